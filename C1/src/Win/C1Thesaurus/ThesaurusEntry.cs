using System;
using System.Collections.Specialized;

namespace C1.Win.C1Thesaurus
{
    internal class ThesaurusEntry : C1.Win.C1Spell.IndexEntry
    {
        ////////////////
        //DECLARATION //
        ////////////////
        #region DECLARE

		// Static Member
        private const int MaxWordLength = 50;
        /// <summary>
        /// Size in bytes of each Int32 slot in a word record.
        /// </summary>
        private const int PositionSize = 4;

		// Member Var
        private int rootPosNum;					// Start Word Number of RootPos

		// Thesaurus String Collection
        private StringCollection words;

		#endregion

		//////////////////
		// CONSTRUCTORS //
		//////////////////
		#region CONSTRUCTORS

        public ThesaurusEntry(string word, long position) : base(word, position)
        {
            offset = 0;
            rootPosNum = 0;
            this.words = new StringCollection();
        }

        /// <summary>
        /// Copies word and position only; the offset resets to 0 and the synonym list starts empty.
        /// </summary>
        public ThesaurusEntry(C1.Win.C1Spell.IndexEntry entry)
        {
            word = entry.Word;
            position = entry.Position;
            offset = 0;
            rootPosNum = 0;
            this.words = new StringCollection();
        }

		#endregion

		///////////////
		// MEMBER... //
		///////////////
		#region MEMBER_SetGet

		// RootPos Num / This val can not be positive
        public int RootPosNum
        {
            get
            {
                return rootPosNum;
            }
            set
            {
                // Root references are stored as negative numbers in the file, so only zero or
                // negatives are valid.
                if (value > 0) {
                    throw new ArgumentException("RootPosNum can not be positive.");
                }

                rootPosNum = value;
            }
        }

		// Get Collection
        public StringCollection GetWords()
        {
            return this.words;
        }

        // How many Thesaurus list?
        public int GetWordCount()
        {
            return this.words.Count;
        }
        #endregion

		/////////////
		// METHODS //
		/////////////
		#region METHODS

		// Find Root Word Position [-1 if none]
        public int FindWordIndex(ThesaurusReader reader)
        {
            if (!reader.IsValid()) {
                throw new Exception("ThesFile is not initialized.");
            }

            int nCurPos = (int)position;

            // A negative value at the record start points to a root word; zero or more means the
            // word is its own root.
            int rootReference = reader.ReadInt32At(nCurPos);

			// 뿌리 단어가 없다...
            if (rootReference >= 0) {
                return -1;
            }

			// 상대 연표에서 음수로 기리키고 있음... 절대 연표로 그냥 바꿔준다...
            return (rootReference * -1 - 1);
        }

		// Get Thesaururs Str list 
        public bool LoadWords(ThesaurusReader reader)
        {
            if (!reader.IsValid())
            {
                throw new Exception("ThesFile is not initialized.");
            }

            int nCurPos = (int)position;

            int rootPos = 0;
            bool isEnd = false;

			// 뿌리단어의 처음 시작점에서 첫 4 바이트는 단어 수이다...그러므로 4 바이트를 넘긴다...
            while (!isEnd)
            {
                // Each step skips one 4-byte slot; the first skip passes the record's leading
                // count field.
                nCurPos = nCurPos + PositionSize;
                reader.SeekBinary(nCurPos);

                // 파일 씨킹이 끝이 났나 검사...
                if (reader.IsBinaryAtEnd())
                {
                    isEnd = true;
                    break;
                }

                // 연표 읽기...
                rootPos = reader.ReadInt32();
                // A zero or negative slot ends the list; stored positions are one-based, so 0 can
                // mark the end.
                if (rootPos == 0 || rootPos < 0)
                {
                    isEnd = true;
                    break;
                }

				// 처음 위치에서 +1된 위치를 기리킨다...이걸 다시 -1해줘서 위치시킨다...
                rootPos--;

                byte[] readBuf;
                long readBufLen = 0;
                string strBuf = "";

                // Reads a fixed 50 bytes (MaxWordLength); BytesToText stops at the word's zero
                // byte.
                readBuf = reader.ReadRawBytesAt(rootPos, MaxWordLength, out readBufLen);

				// 데이타가 제대로 들어갔나 검사...
                if (readBufLen > 0)
                {
                    strBuf = reader.BytesToText(readBuf);

                    this.words.Add(strBuf);
                }
                else
                {
                    // A position past the end of the file stops loading; words already added stay
                    // in the collection.
                    return false;
                }
            }

            return true;
        }
        #endregion
    }
}
