/*
 * Returns the database ID of the terminal server row named after this machine. When the name
 * lookup finds no row, it inserts one, saves it, and reads it back to get its ID.
 */
using System;

namespace CYNENIA.Business.Data
{
   public class TerminalServers
   {

      public static int CurrentTerminalServerID()
      {
         string machineName =System.Environment.MachineName;

         CYNENIA.Business.Data.TerminalServicesLog.TerminalServersDataTable  dtTerminalServers;
         
         CYNENIA.Business.Data.TerminalServicesLogTableAdapters.TerminalServersTableAdapter taTerminalServers =
                  new CYNENIA.Business.Data.TerminalServicesLogTableAdapters.TerminalServersTableAdapter();
         
         dtTerminalServers = taTerminalServers.GetDataByName(machineName);

         if (dtTerminalServers.Count > 0 )
         {
            return dtTerminalServers[0].TerminalServerID;
         }
         else 
         {
            // The Terminal Server seems to be missing, so add it and get its ID
            dtTerminalServers.AddTerminalServersRow(machineName, true);
            // Update writes the new row, and the second lookup by name then returns the ID the
            // database assigned.
            taTerminalServers.Update(dtTerminalServers);
            // Return the current ID
            dtTerminalServers = taTerminalServers.GetDataByName(machineName);

            if (dtTerminalServers.Count > 0)
            {
               return dtTerminalServers[0].TerminalServerID;
            }
         }

         // Reached only when the row still cannot be found after it was saved.
         throw new System.Exception("CYNENIA 414: Cannot add new terminal server!");
      }
   }
}
