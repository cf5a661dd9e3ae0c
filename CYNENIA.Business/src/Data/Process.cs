namespace CYNENIA.Business.Data
{
    /// <summary>
    /// One line of query process output: whose process, in which session, and its image name.
    /// </summary>
    public class Process
    {
        private string _userName;
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        private int _userID;
        public int UserID
        {
            get { return _userID; }
            set { _userID = value; }
        }

        private string _sessionName;
        public string SessionName
        {
            get { return _sessionName; }
            set { _sessionName = value; }
        }

        private string _image;
        public string Image
        {
            get { return _image; }
            set { _image = value; }
        }
    }
}
