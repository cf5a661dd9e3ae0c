using System;
using System.Collections;

namespace CYNENIA.Business.Reports
{
    /// <summary>
    /// The activity collections of one user's report body, kept in order of their time
    /// </summary>
    public class BodyData
    {
        private SortedList _data = new SortedList();

        public void Add(DateTime CurrentTime, ActivityCollection ActivCol)
        {
            _data[CurrentTime] = ActivCol;
        }
    }
}
