namespace CYNENIA.Business.Collections
{
   /// <summary>
   /// This class will be used for Logoff and Disconnected sessions
   /// </summary>
   public class UserIDSessionNamePair 
   {
      #region Private Data Members

      /// <summary>
      /// Both fields stay settable after construction, so two pairs that once compared equal can
      /// later differ.
      /// </summary>
      private int _userID;
      private string _sessionName;

      #endregion Private Data Members
      /// <summary>
      /// User ID of the Session
      /// </summary>
      public int UserID 
      {
         get { return _userID; }
         set { _userID = value; }
      }
      
      /// <summary>
      /// Session Name of the session
      /// </summary>
      public string SessionName
      {
         get { return _sessionName; }
         set { _sessionName = value; }
      }
      
      /// <summary>
      /// This constructor will do all the initialization part
      /// </summary>
      /// <param name="UserID">User ID used for UserIDSessionNamePair</param>
      /// <param name="SessionName">SessionName used for UserIDSessionNamePair</param>
      public UserIDSessionNamePair(int UserID, string SessionName)
      {
         _userID = UserID;
         _sessionName = SessionName;
      }
      
      /// <summary>
      /// This class (Overloaded) ad the given 2 UserIDSessionNamePair are SAME or not.
      /// </summary>
      /// <param name="us1">This will be a left hand side variable</param>
      /// <param name="us2">This will be a right hand side variable</param>
      /// <returns>If both the UserIDSessionNamePair are SAME, it will return TRUE, otherwise FALSE</returns>
      public static bool operator ==(UserIDSessionNamePair us1, UserIDSessionNamePair us2)
      {
         // A null pair equals only another null.
         if ((object)us1 == null || (object)us2 == null)
         {
            return (object)us1 == (object)us2;
         }
         // Session names compare with string ==, which is ordinal and case-sensitive, and two null
         // names count as equal. Only these operators compare by value; Equals still compares
         // references.
         if (us1._userID == us2._userID && us1._sessionName == us2._sessionName)
         {
            return true;
         }
         return false;
      }

      /// <summary>
      /// This class (Overloaded) ad the given 2 UserIDSessionNamePair are SAME or not.
      /// </summary>
      /// <param name="us1">This will be a left hand side variable</param>
      /// <param name="us2">This will be a right hand side variable</param>
      /// <returns>If both the UserIDSessionNamePair are NOT SAME, it will return TRUE, otherwise FALSE</returns>
      public static bool operator !=(UserIDSessionNamePair us1, UserIDSessionNamePair us2)
      {
         // Kept as the exact negation of ==, including the null cases.
         if ((object)us1 == null || (object)us2 == null)
         {
            return (object)us1 != (object)us2;
         }
         if (us1._userID != us2._userID || us1._sessionName != us2._sessionName)
         {
            return true;
         }
         return false;
      }
   }
}
