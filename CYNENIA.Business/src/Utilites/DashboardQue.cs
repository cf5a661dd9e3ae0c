using System.Collections.Generic;

namespace CYNENIA.Business.Utilites
{
    /// <summary>
    /// This custom collection contains DashboardPair entries, that represent the point in time in
    /// the daily service for which the Dashboard numbers are calculated
    /// </summary>
    public class DashboardQue : Que
    {
        #region "Constructors"
        /// <summary>
        /// The constructor accepts an integer capacity and calls its parent constructor with it
        /// </summary>
        /// <param name="Capacity"></param>
        public DashboardQue(int Capacity)
            : base(Capacity)
        {
            // The queue is pre-filled with Capacity zero pairs, so Values always returns a full
            // series even before any real samples are added.
            for (int i = 0; i < Capacity; i++)
            {
                this.Add(new DashboardPair(0, 0));
            }
        }
        #endregion

        #region "Public Methods"
        /// <summary>
        /// This method is passed two integers then uses those to create a new DashboardPair to push
        /// into the que
        /// </summary>
        /// <param name="Active"></param>
        /// <param name="Idle"></param>
        public void Add(int Active, int Idle)
        {
            this.Add(new DashboardPair(Active, Idle));
        }

        /// <summary>
        /// Returns the last modified value of the que, similar to the way Stack returns its last added value
        /// </summary>
        /// <returns></returns>
        public DashboardPair DashboardPeek()
        {
            // Returns the most recently added pair.
            return (DashboardPair)base.Peek();
        }

        /// <summary>
        /// Returns an array of DashboardPair objects in the order they were added. 
        /// First object returneded was the first one added.
        /// </summary>
        /// <returns></returns>
        public DashboardPair[] Values()
        {
            // the size of the new array is the same size as the queue
            int count = this.Count;
            DashboardPair[] values = new DashboardPair[count];
            // we start with the last index of the new array, and from there decrease it by one,
            // that way the peek is always the last index
            int index = count - 1; 
            // Values are written from the end of the array backwards; this relies on the
            // enumeration order of Que.
            foreach (DashboardPair pair in this)
            {
                values[index] = pair;
                index--;
            }
            return values;
        }
        #endregion
    }
}
