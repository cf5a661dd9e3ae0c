using System;

namespace CYNENIA.Business.Utilites
{
   public class QUserLine
   {
      /// <summary>
      /// This class breaks the give user line into session_name, username, id, 
      /// state, idle time and logon_time and returns as array
      /// </summary>
      /// <param name="Line"></param>
      /// <returns></returns>
      public static string[] Analyze(string Line)
      {
         string newLine = Line.Replace(">", "");
         
         string[] f = new string[20];
         //
         // Get the sessionname
         //
         f[0] = newLine.Substring(0, 20).Trim();
         //
         // Get the remainder of the fields with space as the delimiter
         //
         newLine = newLine.Substring(20, newLine.Length - 20);
         string[] result = newLine.Split( new char[]{' '}); 
         //
         // Copy The result to the string array
         //
         Int32 j=1;

         foreach (string  field in result )
         {
            if (field != "")
            {
               f[j] = field;
               j++;
            }
         }
         return f;

      }
   }
}
