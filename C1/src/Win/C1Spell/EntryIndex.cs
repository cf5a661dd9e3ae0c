using System;

namespace C1.Win.C1Spell
{
    #region TreeNode

    /// <summary>
    /// One index record: the word, its file position and an offset. Order compares only the word,
    /// case-insensitive and culture-invariant.
    /// </summary>
    internal class IndexEntry : System.IComparable {

        protected string word;			// Root String, Page String etc ...
        protected long position;		// Str Start Position
		protected long offset;			// Page Number

        public IndexEntry()
        {
            word = "";
            position = 0;
            offset = 0;
        }

        public IndexEntry( string A_0 )
        {
            word = A_0;
            position = 0;
            offset = 0;
        }

        public IndexEntry(string A_0, long A_1)
        {
            if (A_1 < 0) 
                throw new ArgumentException("Augument Out of Range");

            word = A_0;
            position = A_1;
            offset = 0;
        }

        public IndexEntry( string A_0,long A_1, long A_2 )
        {
            if ( A_1 < 0 || A_2 < 0 ) { throw new ArgumentException("Augument Out of Range"); }

            word = A_0;
            position = A_1;
            offset = A_2;
        }

		//-------------------------------------------
		// Set/Get Method
		//-------------------------------------------

		// Root String Set/Get method
        public string Word
        {
            get
            {
                return word;
            }
            set
            {
                word = value;
            }
        }

		// Str Start Position Set/Get method
        public long Position
        {
            get
            {
                return position;
            }
            set
            {
                if (value < 0) { throw new ArgumentException("Augument Out of Range"); }

                position = value;
            }
        }

		// Page Index Set/Get method
        public long Offset
        {
            get
            {
                return offset;
            }
            set
            {
                if (value < 0) { throw new ArgumentException("Augument Out of Range"); }

                offset = value;
            }
        }

		//-------------------------------------------
		// Compare Method
		//-------------------------------------------

        public int CompareWord(IndexEntry A_0)
        {
            // Ignores case, so "Word" and "word" are equal; search and sort depend on this same
            // ordering.
            int result = string.Compare(this.Word, A_0.Word, true, System.Globalization.CultureInfo.InvariantCulture);

            return result;
        }

		// Comparable Interface Implement
        int IComparable.CompareTo( object A_0 )
        {
            // A non-IndexEntry argument throws InvalidCastException; null throws when its Word is
            // read.
            return this.CompareWord((IndexEntry)A_0);
        }
	}

	#endregion

    #region EntryIndex

    internal class EntryIndex
    {
        protected int count;
        /// <summary>
        /// Binary search assumes entries are sorted by CompareWord; callers must fill them in that
        /// order.
        /// </summary>
        protected IndexEntry[] entries;

        public EntryIndex()
        {
            count = 0;
            entries = null;
        }

        /// <summary>
        /// Every slot gets an empty entry so the setters can write fields with no null checks; the
        /// size is fixed for life.
        /// </summary>
        public EntryIndex(int A_0)
        {
            if (A_0 < 0) { throw new ArgumentException("Augument Out of Range"); }

            count = A_0;
            entries = new IndexEntry[count];

            for (int i = 0; i < count; i++)
            {
                entries[i] = new IndexEntry();
            }
        }

        // Entry Count
        public int Count
        {
            get
            {
                return count;
            }
        }

        public IndexEntry GetEntry(int A_0)
        {
            if (A_0 < 0 || A_0 >= count) { throw new ArgumentException("Augument Out of Range"); }

            return entries[A_0];
        }

        public string GetWord(int A_0)
        {
            if (A_0 < 0 || A_0 >= count) { throw new ArgumentException("Augument Out of Range"); }

            return entries[A_0].Word;
        }

        public long GetPosition(int A_0)
        {
            if (A_0 < 0 || A_0 >= count) { throw new ArgumentException("Augument Out of Range"); }

            return entries[A_0].Position;
        }

        public long GetOffset(int A_0)
        {
            if (A_0 < 0 || A_0 >= count) { throw new ArgumentException("Augument Out of Range"); }

            return entries[A_0].Offset;
        }

        public void SetEntry(int A_0, IndexEntry A_1)
        {
            if (A_0 < 0 || A_0 >= count) { throw new ArgumentException("Augument Out of Range"); }

            entries[A_0] = A_1;
        }

        public void SetEntryValues(int A_0, string A_1, long A_2, long A_3)
        {
            if (A_0 < 0 || A_0 >= count) { throw new ArgumentException("Augument Out of Range"); }

            entries[A_0].Word = A_1;
            entries[A_0].Position = A_2;
            entries[A_0].Offset = A_3;
        }

        public void SetWord(int A_0, string A_1)
        {
            if (A_0 < 0 || A_0 >= count) { throw new ArgumentException("Augument Out of Range"); }

            entries[A_0].Word = A_1;
        }

        public void SetPosition(int A_0, long A_1)
        {
            if (A_0 < 0 || A_0 >= count) { throw new ArgumentException("Augument Out of Range"); }

            entries[A_0].Position = A_1;
        }

        public void SetOffset(int A_0, long A_1)
        {
            if (A_0 < 0 || A_0 >= count) { throw new ArgumentException("Augument Out of Range"); }

            entries[A_0].Offset = A_1;
        }

        // Binary search by word [returns nearest index if not found]
        public bool FindEntryByWord(string A_0, out int A_1)
        {
            IndexEntry entry = new IndexEntry(A_0);
            return this.FindEntry(entry, out A_1);
        }

        /// <summary>
        /// Binary search over [low, high). On a miss A_1 is the last probed index, the nearest
        /// neighbour, not always the insertion point. For count 0 entries[0] throws, and for a null
        /// array too.
        /// </summary>
        public bool FindEntry(IndexEntry A_0, out int A_1)
        {
            int middle;
            int low = 0;
            int high = count;

            while (true)
            {
                // Example: count 4 probes 2, then 1 or 3, then stops once low + 1 >= high.
                middle = (low + high) / 2;
                int compare = A_0.CompareWord(entries[middle]);

                if (compare == 0)
                {
                    A_1 = middle;
                    return true;
                }

                // Checked after comparing middle, so the last single candidate is still compared
                // before a miss is reported.
                if (low + 1 >= high)
                {
                    A_1 = middle;
                    return false;
                }

                if (compare > 0)
                {
                    low = middle;
                }

                if (compare < 0)
                {
                    high = middle;
                }
            }
        }

        public int IndexOfEntry(IndexEntry A_0)
        {
            // Array.BinarySearch uses the IComparable above and returns a negative complement when
            // the word is missing.
            return Array.BinarySearch<IndexEntry>(entries, A_0);
        }

        public int IndexOfWord(string A_0)
        {
            IndexEntry entry = new IndexEntry(A_0);
            return this.IndexOfEntry(entry);
        }

        public bool ContainsWord(string A_0)
        {
            if (this.IndexOfWord(A_0) < 0) return false;

            return true;
        }
    }

    #endregion
}
