/*
 * Holds a fixed-size array of word entries, each a word with two non-negative numbers, and looks
 * entries up by word using a case-insensitive invariant comparison. IndexEntry carries the word
 * and the numbers and orders itself by word. Both the hand-written binary search and
 * Array.BinarySearch rely on that ordering, so the array must already be sorted by it; the setters
 * do not reorder anything. EntryIndex checks each index against Count before touching the array.
 */
using System;

namespace C1.Win.C1Spell
{
    #region TreeNode

    /// <summary>
    /// IComparable lets Array.BinarySearch order entries through CompareWord when no comparer is
    /// given.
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

        public IndexEntry( string word )
        {
            this.word = word;
            position = 0;
            offset = 0;
        }

        public IndexEntry(string word, long position)
        {
            // Only the numbers are checked; word may be any string, null included.
            if (position < 0) 
                throw new ArgumentException("Augument Out of Range");

            this.word = word;
            this.position = position;
            offset = 0;
        }

        public IndexEntry( string word,long position, long offset )
        {
            // Both numbers must be zero or more, and the same rule is kept by the Position and
            // Offset setters.
            if ( position < 0 || offset < 0 ) { throw new ArgumentException("Augument Out of Range"); }

            this.word = word;
            this.position = position;
            this.offset = offset;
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

        public int CompareWord(IndexEntry other)
        {
            // Case is ignored, so "Apple" and "apple" compare equal and each finds the other; a
            // null word sorts before any string.
            return string.Compare(this.Word, other.Word, true, System.Globalization.CultureInfo.InvariantCulture);
        }

		// Comparable Interface Implement
        int IComparable.CompareTo( object obj )
        {
            // Comparing with anything but an IndexEntry throws InvalidCastException.
            return this.CompareWord((IndexEntry)obj);
        }
	}

	#endregion

    #region EntryIndex

    internal class EntryIndex
    {
        protected int count;
        protected IndexEntry[] entries;

        public EntryIndex()
        {
            count = 0;
            // Count stays 0, so every accessor that checks the index throws.
            entries = null;
        }

        /// <summary>
        /// Every slot gets an empty entry, so the Set methods can write fields without null checks;
        /// size 0 gives an empty array.
        /// </summary>
        public EntryIndex(int size)
        {
            if (size < 0) { throw new ArgumentException("Augument Out of Range"); }

            count = size;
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

        public IndexEntry GetEntry(int index)
        {
            // A valid index is in the range 0 to Count - 1; the other accessors below apply the
            // same check.
            if (index < 0 || index >= count) { throw new ArgumentException("Augument Out of Range"); }

            return entries[index];
        }

        public string GetWord(int index)
        {
            if (index < 0 || index >= count) { throw new ArgumentException("Augument Out of Range"); }

            return entries[index].Word;
        }

        public long GetPosition(int index)
        {
            if (index < 0 || index >= count) { throw new ArgumentException("Augument Out of Range"); }

            return entries[index].Position;
        }

        public long GetOffset(int index)
        {
            if (index < 0 || index >= count) { throw new ArgumentException("Augument Out of Range"); }

            return entries[index].Offset;
        }

        public void SetEntry(int index, IndexEntry entry)
        {
            if (index < 0 || index >= count) { throw new ArgumentException("Augument Out of Range"); }

            // The reference itself is stored, so later changes the caller makes to entry show up
            // in the index.
            entries[index] = entry;
        }

        public void SetEntryValues(int index, string word, long position, long offset)
        {
            if (index < 0 || index >= count) { throw new ArgumentException("Augument Out of Range"); }

            entries[index].Word = word;
            // The fields are set one by one and each setter validates its value, so a negative
            // position throws after Word has already changed.
            entries[index].Position = position;
            entries[index].Offset = offset;
        }

        public void SetWord(int index, string word)
        {
            if (index < 0 || index >= count) { throw new ArgumentException("Augument Out of Range"); }

            entries[index].Word = word;
        }

        public void SetPosition(int index, long position)
        {
            if (index < 0 || index >= count) { throw new ArgumentException("Augument Out of Range"); }

            entries[index].Position = position;
        }

        public void SetOffset(int index, long offset)
        {
            if (index < 0 || index >= count) { throw new ArgumentException("Augument Out of Range"); }

            entries[index].Offset = offset;
        }

        // Binary search by word [returns nearest index if not found]
        public bool FindEntryByWord(string word, out int index)
        {
            // Wraps the word in a temporary entry; with no match, index is the nearest probed
            // slot, as FindEntry describes.
            return this.FindEntry(new IndexEntry(word), out index);
        }

        /// <summary>
        /// Binary search over [low, high). On a miss, index is the last probed index, the nearest
        /// neighbour, not always the insertion point. For count 0 entries[0] throws, and for a null
        /// array too.
        /// </summary>
        public bool FindEntry(IndexEntry target, out int index)
        {
            int middle;
            int low = 0;
            int high = count;

            while (true)
            {
                // Example with ant, bee, cat, dog and target "cow": middle 2 (cat) is less, so low
                // becomes 2; middle 3 (dog) is greater, so high becomes 3; middle 2 again with low
                // + 1 >= high, so the result is false with index 2.
                middle = (low + high) / 2;
                int compare = target.CompareWord(entries[middle]);

                if (compare == 0)
                {
                    index = middle;
                    return true;
                }

                // The check comes after the comparison, so the last remaining slot is still tested
                // before the search gives up.
                if (low + 1 >= high)
                {
                    index = middle;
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

        public int IndexOfEntry(IndexEntry entry)
        {
            // Searches the whole array; on a miss, Array.BinarySearch returns the bitwise
            // complement of the insertion point, a negative number, unlike FindEntry's nearest
            // index.
            return Array.BinarySearch<IndexEntry>(entries, entry);
        }

        public int IndexOfWord(string word)
        {
            return this.IndexOfEntry(new IndexEntry(word));
        }

        public bool ContainsWord(string word)
        {
            // A negative result from IndexOfWord means the word is not present.
            if (this.IndexOfWord(word) < 0) return false;

            return true;
        }
    }

    #endregion
}
