/*
 * Records user and process pairs as comma-joined string keys in a Hashtable, so a membership test
 * is a single key lookup.
 */
using System.Collections;

namespace CYNENIA.Business.Collections
{
   /// <summary>
   /// The user and process pairs seen in one sample
   /// </summary>
   public class ProcessList
   {
      private Hashtable _userProcesses = new Hashtable();

      public void Add(int ProcessID, int UserID)
      {
         // Hashtable.Add throws on a key it already holds, so one pair can't be added twice.
         _userProcesses.Add(Key(UserID, ProcessID), null);
      }

      public bool ContainsUserProcessKey(int UserID, int ProcessID)
      {
         return _userProcesses.ContainsKey(Key(UserID, ProcessID));
      }

      private static string Key(int UserID, int ProcessID)
      {
         // User 7 and process 12 give "7,12". The comma keeps user 1 with process 23 apart from
         // user 12 with process 3.
         return UserID.ToString() + "," + ProcessID.ToString();
      }
   }
}
