/*
 * Reads a binary thesaurus file through the DataFile base class. OpenAndValidate opens the file
 * and reads the header, which checks the version and header length, maps the language code and
 * samples 512 words at evenly spaced offsets into an index. FindWordOffset uses that index to find
 * a starting point, then scans forward word by word. It leaves the match position in wordOffset,
 * which GetSynonyms then uses and resets, so the two calls must come in that order. Errors reach
 * only handlers that were attached with AddErrorHandler before opening.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;

namespace C1.Win.C1Thesaurus
{
	internal class ThesaurusReader : C1.Win.C1Spell.DataFile
	{
		private const int MaxWordLength = 50;
		private const int IndexSize = 512;
		private const int MaxScanSlots = 128;
		private const int SlotSize = 4;
		private LanguageEnum language;
		private int dataStart;
		private short version;
		private ThesaurusIndex index;
		private int dataEnd;
		private bool valid;
		internal ThesaurusEntry currentLookup;
		private int wordOffset;
		private ThesErrorEventHandler errorHandler;
		
		public ThesaurusReader( string path ) : base( path )
		{
			this.index = new ThesaurusIndex( IndexSize );
		}
		
		public C1.Win.C1Spell.FileStatus OpenAndValidate()
		{
			// NotFound and Skipped are reported as different error types. A header failure also
			// returns Skipped, which C1Thesaurus treats as unavailable.
			C1.Win.C1Spell.FileStatus status = base.OpenForRead( true );
			if ( status == C1.Win.C1Spell.FileStatus.NotFound )
			{
				ThesErrorEventArgs args = new ThesErrorEventArgs( ErrorTypeEnum.CanNotFindFile, "" );
				this.RaiseThesError( args );
				return status;
			}
			if ( status == C1.Win.C1Spell.FileStatus.Skipped )
			{
				ThesErrorEventArgs args = new ThesErrorEventArgs( ErrorTypeEnum.CanNotOpenFile, "" );
				this.RaiseThesError( args );
				return status;
			}
			if (this.ReadHeader())
			{
				this.valid = true;
				return status;
			}
			this.valid = false;
			return C1.Win.C1Spell.FileStatus.Skipped;
		}

		public bool IsValid()
		{
			return this.valid;
		}
		
		/// <summary>
		/// Returns the file offset of the word's slot, or -1 if the word is not there. The input is
		/// trimmed and lower-cased with the invariant culture, and an exact index hit returns the
		/// sampled position directly.
		/// </summary>
		public int FindWordOffset( string word )
		{
			int entryIndex = 0;
			int endOffset = 0;
			string candidate = "";
			this.wordOffset = 0;
			word = word.Trim();
			word = word.ToLower( CultureInfo.InvariantCulture );
			if (this.index.FindEntryByWord( word, out entryIndex ))
			{
				this.wordOffset = (int) this.index.GetPosition( entryIndex );
				return this.wordOffset;
			}
			// On a miss, the scan runs from the position of the sample that FindEntryByWord
			// reports to the next sample's position. For the last sample, it runs to one slot
			// before the end of the data.
			int position = (int) this.index.GetPosition( entryIndex );
			if ( entryIndex < IndexSize - 1 )
			{
				endOffset = (int) this.index.GetPosition( entryIndex + 1 );
			}
			else
			{
				endOffset = this.dataEnd - SlotSize;
			}
			bool found = false;
			while ( position < endOffset )
			{
				// The scan steps one slot past the current word before reading the next one. It
				// stops at a case-insensitive match, or at the first candidate that sorts after
				// the word, so it depends on the data being sorted.
				position += SlotSize;
				position = this.ReadWordAt( position, out candidate );
				if ( string.Compare( word, candidate, true, CultureInfo.InvariantCulture ) == 0 )
				{
					found = true;
					break;
				}
				if ( string.Compare( word, candidate, true, CultureInfo.InvariantCulture ) < 0 )
				{
					found = false;
					break;
				}
			}
			if ( found )
			{
				this.wordOffset = position;
			}
			// When the word is not found, wordOffset stays 0, which makes the next GetSynonyms
			// call return null.
			if ( !found )
			{
				return -1;
			}
			return this.wordOffset;
		}
		
		private bool ReadHeader()
		{
			int languageCode = this.ReadByteAt( 123 );
			this.dataStart = this.ReadInt32();
			this.dataStart--;
			this.version = this.ReadInt16();
			if ( this.version != 1 )
			{
				ThesErrorEventArgs args = new ThesErrorEventArgs( ErrorTypeEnum.WrongFileVersion, "" );
				this.RaiseThesError( args );
				return false;
			}
			int headerEnd = (int)this.GetBinaryPosition();
			// If the stream position after the header reads is not exactly 130, the file is
			// rejected as invalid.
			if ( headerEnd != 130 )
			{
				ThesErrorEventArgs args = new ThesErrorEventArgs( ErrorTypeEnum.InvalidFile, "" );
				this.RaiseThesError( args );
				return false;
			}
			// A code outside 0 to 8 leaves the language field unchanged.
			switch ( languageCode )
			{
				case 0:
					this.language = LanguageEnum.LangEnglish;
					break;
				case 1:
					this.language = LanguageEnum.LangSpanish;
					break;
				case 2:
					this.language = LanguageEnum.LangGerman;
					break;
				case 3:
					this.language = LanguageEnum.LangFrench;
					break;
				case 4:
					this.language = LanguageEnum.LangItalian;
					break;
				case 5:
					this.language = LanguageEnum.LangDutch;
					break;
				case 6:
					this.language = LanguageEnum.LangSwedish;
					break;
				case 7:
					this.language = LanguageEnum.LangNorway;
					break;
				case 8:
					this.language = LanguageEnum.LangIceland;
					break;
			}
			this.dataEnd = (int) base.GetTextLength();
			int position = 0;
			string word = "";
			for ( int i = 0; i < IndexSize; i++ )
			{
				// The index samples are evenly spaced across the data. For example, with dataStart
				// 1000 and dataEnd 52200 the step is 51200 / 512 = 100, so sample 3 starts at 1300
				// and ReadWordAt then moves forward to the next word.
				position = i * ( ( this.dataEnd - this.dataStart ) / IndexSize ) + this.dataStart;
				position = this.ReadWordAt( position, out word );
				if ( position < 0 )
				{
					return false;
				}
				this.index.SetWord( i, word );
				this.index.SetPosition( i, position );
			}
			return true;
		}

		/// <summary>
		/// The offset is first rounded up to a 4-byte slot boundary measured from dataStart; with
		/// dataStart 1000, offset 1006 becomes 1008. The method then reads up to 128 slots looking
		/// for a negative value, which marks a word whose text is at -value - 1. For example, -5001
		/// points to offset 5000. It returns the marking slot's offset, or -1 with an empty word if
		/// no negative value was found.
		/// </summary>
		private int ReadWordAt( int offset, out string word )
		{
			int value = 0;
			int relative = offset - this.dataStart;
			while ( (relative % SlotSize) != 0)
			{
				relative++;
			}
			offset = relative + this.dataStart;
			this.SeekBinary( offset );
			int slot = 0;
			for ( slot = 0; slot < MaxScanSlots; slot++ )
			{
				value = this.ReadInt32();
				if ( value < 0 )
				{
					break;
				}
			}
			if ( slot == MaxScanSlots )
			{
				word = "";
				return -1;
			}
			int textOffset = value * -1 - 1;
			long bytesRead;
			byte[] bytes = this.ReadRawBytesAt( textOffset, MaxWordLength, out bytesRead );
			word = this.ExtractWord( bytes, 0 );
			word = word.Trim();
			return offset + slot * SlotSize;
		}

		/// <summary>
		/// Each byte becomes one char. The word must end with a zero byte within 50 bytes;
		/// otherwise the method returns an empty string.
		/// </summary>
		private string ExtractWord( byte[] bytes, long start )
		{
			if ((start < 0L) || (start >= MaxWordLength))
			{
				throw new ArgumentException( "Augument Out of Range" );
			}
			string text = "";
			bool terminated = false;
			for ( int i = 0; i < MaxWordLength; i++ )
			{
				if ( bytes[start + i] != 0 )
				{
					text += ((char) bytes[start + i]).ToString( CultureInfo.InvariantCulture );
				}
				else
				{
					terminated = true;
					break;
				}
			}
			if ( !terminated )
			{
				return "";
			}
			return text;
		}

		/// <summary>
		/// Unlike ExtractWord, this stops at the end of the array or at a zero byte, and the result
		/// is trimmed.
		/// </summary>
		internal string BytesToText( byte[] bytes )
		{
			string text = "";
			for ( int i = 0; i < bytes.Length && bytes[i] != 0; i++ )
			{
				text += ((char) bytes[i]).ToString( CultureInfo.InvariantCulture );
			}
			text = text.Trim();
			return text;
		}
		
		/// <summary>
		/// Uses the wordOffset left by the last successful FindWordOffset and resets it to 0, so a
		/// second call without a new lookup returns null. It also returns null when the entry fails
		/// to load.
		/// </summary>
		public System.Collections.Specialized.StringCollection GetSynonyms( string word )
		{
			if ( this.wordOffset == 0 )
			{
				return null;
			}
			this.currentLookup = new ThesaurusEntry( word, this.wordOffset );
			this.wordOffset = 0;
			bool loaded = this.currentLookup.LoadWords( this );
			if ( !loaded )
			{
				return null;
			}
			return this.currentLookup.GetWords();
		}
		
		public LanguageEnum GetLanguage()
		{
			return this.language;
		}

		public short GetVersion()
		{
			return this.version;
		}

		public void AddErrorHandler( ThesErrorEventHandler handler )
		{
			this.errorHandler += handler;
		}
		
		public void RemoveErrorHandler( ThesErrorEventHandler handler )
		{
			this.errorHandler -= handler;
		}
		
		public virtual void RaiseThesError( ThesErrorEventArgs e )
		{
			if ( this.errorHandler != null )
			{
				this.errorHandler( this, e );
			}
		}
	}
}
