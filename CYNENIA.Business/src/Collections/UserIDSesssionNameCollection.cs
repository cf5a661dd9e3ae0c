using System.Collections;

namespace CYNENIA.Business.Collections
{
   /// <summary>
   /// The user and session pairs seen in one sample
   /// </summary>
   public class UserIDSesssionNameCollection : CollectionBase
   {
      /// <summary>
      /// Adds the pair of the given user and session
      /// </summary>
      public void Add(int UserID, string SessionName)
      {
         List.Add(new UserIDSessionNamePair(UserID, SessionName));
      }

      /// <summary>
      /// If the pair of the given user and session was added, it will return TRUE, otherwise FALSE
      /// </summary>
      public bool ContainsKey(int UserID, string SessionName)
      {
         UserIDSessionNamePair pair = new UserIDSessionNamePair(UserID, SessionName);
         foreach (UserIDSessionNamePair item in List)
         {
            if (item == pair)
            {
               return true;
            }
         }
         return false;
      }
   }
}
