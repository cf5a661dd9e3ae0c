/*
 * Wraps one FileStream with optional text and binary readers and writers that all sit on it and
 * share its position. A caller sets the path, opens through one of the Open variants, which report
 * Found, NotFound or Skipped, and then uses line-based text calls, typed binary reads and writes,
 * or raw byte reads. The readers and writers come from the open call when createReaders is true,
 * or from the Create methods later; most operations check that the one they need exists and throw
 * otherwise. Offsets are absolute byte positions from the start of the file, and calls without an
 * offset continue from the shared position. Close releases the writers, then the readers, then the
 * stream.
 */
using System;
using System.IO;

namespace C1.Win.C1Spell
{
    // Define C1File IO Class
    internal class DataFile
	{
		/////////////////
		// DECLARATION //
		/////////////////
		#region DECLARE

		// FileStream Object for C1File
        private System.IO.FileStream fileStream;

		// StreamReader Object for C1File
        private System.IO.StreamReader streamReader;

		// BinaryReader Object for C1File
        private System.IO.BinaryReader binaryReader;

		// BinaryWriter Object for C1File
        private System.IO.BinaryWriter binaryWriter;

		// StreamWriter Object for C1File
        private System.IO.StreamWriter streamWriter;

		// String File Path
        private string filePath;

		// Create readers / writers on open
        private bool createReaders;

		#endregion

		//////////////////
		// CONSTRUCTORS //
		//////////////////
		#region CONSTRUCTORS

		// Default Constructor
        public DataFile()
		{
			// Init sets every stream field to null and the path to the empty string, which is the
			// state Open rejects until FilePath is assigned.
			this.Init();
		}

		// Preset File Path
        public DataFile(string path)
		{
			this.Init();
            // Assigned after Init, since Init would reset it; the file itself is not touched until
            // one of the open methods runs.
            filePath = path;
		}

		#endregion

		/////////////
		// HELPERS //
		/////////////
		#region HELPERS

		// Init
        private void Init()
        {
            fileStream = null;
            streamReader = null;
            binaryReader = null;
            binaryWriter = null;
            streamWriter = null;
            filePath = "";
        }
		#endregion

		///////////////////
		// FILE OPERATOR //
		///////////////////
		#region FILEOPERATOR

		// OpenFile
        public FileStatus Open(System.IO.FileMode mode, System.IO.FileAccess access, System.IO.FileShare share)
		{
			// True for Create, CreateNew, Append and OpenOrCreate, which make a missing file; Open
			// and Truncate leave it false, so only those two can end in NotFound.
			bool canCreate = false;

			// Error-Check
            if (filePath == "") {
                // A path that was never set is treated as a usage error and throws, unlike a
                // missing file, which is reported through FileStatus.
                throw new System.Exception("File path is not initialized.");
            }

			// File Mode IO Creation Check
            if (mode == System.IO.FileMode.Create || mode == System.IO.FileMode.CreateNew || mode == System.IO.FileMode.Append || mode == System.IO.FileMode.OpenOrCreate) {
                canCreate = true;
            }

			// IF CAN NOT OPEN T/T FILE [Read]
            if (!System.IO.File.Exists(filePath) && !canCreate) {
                // Example: OpenForWrite on a missing file uses FileMode.Open, so it stops here and
                // no FileStream is created.
                return FileStatus.NotFound;
            }

			// Open File Operator
            try {
                // Any exception from the FileStream constructor, whether sharing, access or path,
                // is reported only as Skipped.
                fileStream = new System.IO.FileStream(filePath, mode, access, share);
            } catch {
                // A constructor that throws assigns nothing, so a non-null fileStream here is one
                // left from an earlier successful open on this object, and that stream is closed.
                if (fileStream != null) {
                    fileStream.Close();
                }

                return FileStatus.Skipped;
            }

			// Reader/Writer Creation Check
            if (!createReaders) {
                // Found with createReaders false means only the FileStream exists; the Create
                // methods further down can attach readers and writers to it later.
                return FileStatus.Found;
            }

			// Make R/W Object 
            switch (access) {
                // Access picks the objects: Read builds the two readers, Write the two writers and
                // ReadWrite all four. All of them wrap the same fileStream, so a seek or read
                // through one moves the position for the others.
                case System.IO.FileAccess.Read:
                    // A StreamReader reads ahead into its own buffer, so after a ReadLine the
                    // shared position can lie beyond the text returned; binary and raw reads then
                    // start from that later position.
                    streamReader = new System.IO.StreamReader(fileStream);
                    binaryReader = new System.IO.BinaryReader(fileStream);
                    break;

                case System.IO.FileAccess.ReadWrite:
                    streamReader = new System.IO.StreamReader(fileStream);
                    binaryReader = new System.IO.BinaryReader(fileStream);
                    // StreamWriter and BinaryWriter keep output in memory until flushed; the write
                    // methods below flush after every call.
                    streamWriter = new System.IO.StreamWriter(fileStream);
                    binaryWriter = new System.IO.BinaryWriter(fileStream);
                    break;

                case System.IO.FileAccess.Write:
                    streamWriter = new System.IO.StreamWriter(fileStream);
                    binaryWriter = new System.IO.BinaryWriter(fileStream);
                    break;
            }

            return FileStatus.Found;
		}

		// Open File [Read]
        public FileStatus OpenForRead(bool createReaders)
        {
            // Stored on the field because Open reads createReaders instead of taking it as an
            // argument.
            this.createReaders = createReaders;
            // Open mode with Read access: a missing file gives NotFound.
            return this.Open(System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
		}

		// OpenFile[Write]
        public FileStatus OpenForWrite(bool createReaders)
        {
            this.createReaders = createReaders;
            // Uses FileMode.Open, so a missing file gives NotFound; FileShare.Write lets other
            // handles write the file but not read it.
            return this.Open(System.IO.FileMode.Open, System.IO.FileAccess.Write, System.IO.FileShare.Write);
		}

		// Open File [Read/Write]
        public FileStatus OpenForReadWrite(bool createReaders)
        {
            this.createReaders = createReaders;
            // OpenOrCreate never gives NotFound: a missing file is created empty, and an existing
            // one is opened with its contents kept.
            return this.Open(System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite);
		}

		// OpenFile[Write]
        public FileStatus OpenOrCreateForWrite(bool createReaders)
        {
            this.createReaders = createReaders;
            // Like OpenForWrite, but a missing file is created; existing bytes stay and are
            // overwritten only where the offset writes land.
            return this.Open(System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write, System.IO.FileShare.Write);
		}

		// OpenFile[Create/Write]
        public FileStatus CreateForWrite(bool createReaders)
        {
            this.createReaders = createReaders;
            // FileMode.Create truncates an existing file to length zero, so all its earlier
            // contents are lost.
            return this.Open(System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.Write);
		}
		#endregion

		// READING metho
        public byte[] ReadRawBytesAt(long offset, long count, out long bytesRead)
		{
            // Negative values throw before anything is read; offset counts bytes from the start of
            // the file.
            if (offset < 0 || count < 0) {
                throw new System.ArgumentOutOfRangeException();
            }

            // Bytes come from the StreamReader's base stream and not through the reader itself, so
            // no text decoding is applied; the reader is needed only as the way to reach that
            // stream.
            if (streamReader == null) {
                throw new Exception("StreamReader is not initialized.");
            }

            // A count beyond int range fails here or in the (int) cast below; the long parameter does
            // not allow larger reads.
            byte[] buffer = new byte[count];

            // A seek past the end is allowed; the read below then returns 0 and the method returns
            // null.
            streamReader.BaseStream.Seek(offset, SeekOrigin.Begin);

            // Stream.Read may return fewer bytes than asked even before the end, so callers use
            // bytesRead rather than the buffer length.
            bytesRead = streamReader.BaseStream.Read(buffer, 0, (int)count);

            // Example: offset 100 and count 50 on a 120-byte file give bytesRead 20 and a 50-byte
            // buffer whose last 30 bytes are zero. At or past the end, Read returns 0 and the
            // caller gets null.
            if (bytesRead <= 0) {
                return null;
            }

            return buffer;
        }

        public byte[] ReadRawBytes(long count, out long bytesRead)
        {
            if (count < 0) {
                throw new ArgumentOutOfRangeException();
            }

            if (streamReader == null) {
                throw new Exception("StreamReader is not initialized.");
            }

            // Works like ReadRawBytesAt but starts at the shared stream's current position, which
            // reads and writes through any of the readers or writers also move.
            byte[] buffer = new byte[count];

            bytesRead = streamReader.BaseStream.Read(buffer, 0, (int)count);

            if (bytesRead <= 0) {
                return null;
            }

            return buffer;
        }

        public byte[] ReadBinaryBytesAt(long offset, int count)
        {
            // Each unboxing cast in these wrappers matches the type that ReadValue boxes for that
            // kind, so it succeeds for its own kind.
            return (byte[])this.ReadValue(offset, count, BinaryValueKind.C1FT_BYTE_ARR);
        }

        public byte[] ReadBinaryBytes(int count)
        {
            // An offset of -1 tells ReadValue to skip the seek and read from the current position.
            return this.ReadBinaryBytesAt(-1, count);
        }

        public char[] ReadBinaryCharsAt(long offset, int count)
        {
            return (char[])this.ReadValue(offset, count, BinaryValueKind.C1FT_CHAR_ARR);
        }

        public char[] ReadBinaryChars(int count)
        {
            return this.ReadBinaryCharsAt(-1, count);
        }

        public short ReadInt16At(long offset)
        {
            // count is ignored for scalar kinds; the width read comes from the BinaryReader method
            // that ReadValue picks.
            return (short)this.ReadValue(offset, 0, BinaryValueKind.C1FT_SHORT);
        }

        public short ReadInt16()
        {
            return this.ReadInt16At(-1);
        }

        public int ReadInt32At(long offset)
        {
            return (int)this.ReadValue(offset, 0, BinaryValueKind.C1FT_INT);
        }

        public int ReadInt32()
        {
            return this.ReadInt32At(-1);
        }

        public long ReadInt64At(long offset)
        {
            return (long)this.ReadValue(offset, 0, BinaryValueKind.C1FT_LONG);
        }

        public long ReadInt64()
        {
            return this.ReadInt64At(-1);
        }

        public bool ReadBooleanAt(long offset)
        {
            // ReadBoolean takes one byte and gives true for any nonzero value.
            return (bool)this.ReadValue(offset, 0, BinaryValueKind.C1FT_BOOLEAN);
        }

        public bool ReadBoolean()
        {
            return this.ReadBooleanAt(-1);
        }

        public float ReadSingleAt(long offset)
        {
            return (float)this.ReadValue(offset, 0, BinaryValueKind.C1FT_FLOAT);
        }

        public float ReadSingle()
        {
            return this.ReadSingleAt(-1);
        }

        public double ReadDoubleAt(long offset)
        {
            return (double)this.ReadValue(offset, 0, BinaryValueKind.C1FT_DOUBLE);
        }

        public double ReadDouble()
        {
            return this.ReadDoubleAt(-1);
        }

        public byte ReadByteAt(long offset)
        {
            return (byte)this.ReadValue(offset, 0, BinaryValueKind.C1FT_BYTE);
        }

        public byte ReadByte()
        {
            return this.ReadByteAt(-1);
        }

        public char ReadCharAt(long offset)
        {
            // A char is decoded with the BinaryReader's encoding, which is UTF-8 for a reader
            // built from a stream alone, so one char can span one to three bytes.
            return (char)this.ReadValue(offset, 0, BinaryValueKind.C1FT_CHAR);
        }

        public char ReadChar()
        {
            return this.ReadCharAt(-1);
        }

        // Read Method
        private object ReadValue(long offset, int count, BinaryValueKind kind)
        {
            // 이진 리드를 초기화 시키지 않으면 그냥 예외로 넘긴다...
            if (binaryReader == null) {
                throw new System.Exception("BinaryReader is not initialized.");
            }

            // Read-Position 설정
            if (offset >= 0) {
                // Negative offsets skip the seek; the wrappers without At pass -1 so that reading
                // continues from the current position.
                binaryReader.BaseStream.Seek(offset, System.IO.SeekOrigin.Begin);
            }

            // Object Declare
            object value = new object();

            // A kind not listed here leaves value as a plain object, and the caller's unboxing
            // cast then throws InvalidCastException.
            switch (kind) {
                case BinaryValueKind.C1FT_BOOLEAN:
                    value = binaryReader.ReadBoolean();
                    break;

                case BinaryValueKind.C1FT_INT:
                    // BinaryReader reads multi-byte numbers little-endian: the bytes 05 00 00 00
                    // give 5.
                    value = binaryReader.ReadInt32();
                    break;

                case BinaryValueKind.C1FT_LONG:
                    value = binaryReader.ReadInt64();
                    break;

                case BinaryValueKind.C1FT_SHORT:
                    value = binaryReader.ReadInt16();
                    break;

                case BinaryValueKind.C1FT_FLOAT:
                    value = binaryReader.ReadSingle();
                    break;

                case BinaryValueKind.C1FT_DOUBLE:
                    value = binaryReader.ReadDouble();
                    break;

                case BinaryValueKind.C1FT_BYTE:
                    value = binaryReader.ReadByte();
                    break;

                case BinaryValueKind.C1FT_CHAR:
                    value = binaryReader.ReadChar();
                    break;

                case BinaryValueKind.C1FT_BYTE_ARR:
                    // ReadBytes and ReadChars return fewer items than count at end of stream instead
                    // of throwing; scalar reads throw EndOfStreamException.
                    value = binaryReader.ReadBytes(count);
                    break;

                case BinaryValueKind.C1FT_CHAR_ARR:
                    value = binaryReader.ReadChars(count);
                    break;
            }

            return value;
        }

        public bool IsBinaryAtEnd()
        {
            // True only when the position equals the length exactly; a seek beyond the end gives
            // false.
            return binaryReader.BaseStream.Position == binaryReader.BaseStream.Length;
        }

        // Get Read Position
        public long GetBinaryPosition()
        {
            // This is the position of the shared stream, so raw reads, text reads and writes all
            // change it.
            return binaryReader.BaseStream.Position;
        }

        // WRITING....
        public void WriteInt16At(long offset, short value)
        {
            // Every write form takes an explicit offset; unlike the reads, no form continues from
            // the current position.
            this.WriteValue(offset, value, BinaryValueKind.C1FT_SHORT);
        }

        public void WriteInt32At(long offset, int value)
        {
            this.WriteValue(offset, value, BinaryValueKind.C1FT_INT);
        }

        public void WriteInt64At(long offset, long value)
        {
            this.WriteValue(offset, value, BinaryValueKind.C1FT_LONG);
        }

        public void WriteBooleanAt(long offset, bool value)
        {
            this.WriteValue(offset, value, BinaryValueKind.C1FT_BOOLEAN);
        }

        public void WriteByteAt(long offset, byte value)
        {
            this.WriteValue(offset, value, BinaryValueKind.C1FT_BYTE);
        }

        public void WriteBytesAt(long offset, byte[] value)
        {
            this.WriteValue(offset, value, BinaryValueKind.C1FT_BYTE_ARR);
        }

        public void WriteCharAt(long offset, char value)
        {
            this.WriteValue(offset, value, BinaryValueKind.C1FT_CHAR);
        }

        public void WriteCharsAt(long offset, char[] value)
        {
            this.WriteValue(offset, value, BinaryValueKind.C1FT_CHAR_ARR);
        }

        public void WriteDoubleAt(long offset, double value)
        {
            this.WriteValue(offset, value, BinaryValueKind.C1FT_DOUBLE);
        }

        public void WriteSingleAt(long offset, float value)
        {
            this.WriteValue(offset, value, BinaryValueKind.C1FT_FLOAT);
        }
		
		// Write Method
        private void WriteValue(long offset, object value, BinaryValueKind kind)
        {
            // Offsets must be zero or more; writing at an offset beyond the current length extends
            // the file.
            if (offset < 0) {
                throw new ArgumentOutOfRangeException();
            }

            // 이진 라이터를 초기화 시키지 않으면 그냥 예외로 넘긴다...
            if (binaryWriter == null) {
                throw new System.Exception("BinaryWriter is not initialized.");
            }

            // Write Position 설정
            binaryWriter.BaseStream.Seek(offset, SeekOrigin.Begin);

            switch (kind) {
                case BinaryValueKind.C1FT_SHORT:
                    // Example: WriteInt32At(8, 5) writes 05 00 00 00 at bytes 8 to 11. The cast on
                    // value must match the kind, or it throws InvalidCastException.
                    binaryWriter.Write((short)value);
                    break;

                case BinaryValueKind.C1FT_INT:
                    binaryWriter.Write((int)value);
                    break;

                case BinaryValueKind.C1FT_LONG:
                    binaryWriter.Write((long)value);
                    break;

                case BinaryValueKind.C1FT_BOOLEAN:
                    binaryWriter.Write((bool)value);
                    break;

                case BinaryValueKind.C1FT_BYTE:
                    binaryWriter.Write((byte)value);
                    break;

                case BinaryValueKind.C1FT_BYTE_ARR:
                    // Byte and char arrays are written with no length prefix, so whoever reads
                    // them back must know the count; a null array throws ArgumentNullException.
                    binaryWriter.Write((byte[])value);
                    break;

                case BinaryValueKind.C1FT_CHAR:
                    binaryWriter.Write((char)value);
                    break;

                case BinaryValueKind.C1FT_CHAR_ARR:
                    // Chars are encoded with the writer's encoding, UTF-8 by default, so the byte
                    // count can be larger than the array length.
                    binaryWriter.Write((char[])value);
                    break;

                case BinaryValueKind.C1FT_DOUBLE:
                    binaryWriter.Write((double)value);
                    break;

                case BinaryValueKind.C1FT_FLOAT:
                    binaryWriter.Write((float)value);
                    break;
            }

            // Flushing after each write puts the bytes into the file stream at once, so a read
            // through a reader on the same stream sees them.
            binaryWriter.Flush();
        }

		// Fallow BinaryReader Seek
        public long RewindBinary()
        {
            // 이진 리드를 초기화 시키지 않으면 그냥 예외로 넘긴다...
            if (binaryReader == null) {
                throw new System.Exception("BinaryReader is not initialized.");
            }

            // Returns the new position, which is 0.
            return binaryReader.BaseStream.Seek(0, System.IO.SeekOrigin.Begin);
        }

        public long SeekBinaryEnd()
        {
            // 이진 리드를 초기화 시키지 않으면 그냥 예외로 넘긴다...
            if (binaryReader == null) {
                throw new System.Exception("BinaryReader is not initialized.");
            }

            // Returns the new position, which equals the file length in bytes.
            return this.binaryReader.BaseStream.Seek(0, System.IO.SeekOrigin.End);
        }

        public long SeekBinary(long offset)
        {
            if (offset < 0) {
                throw new System.ArgumentOutOfRangeException();
            }

            // 이진 리드를 초기화 시키지 않으면 그냥 예외로 넘긴다...
            if (binaryReader == null) {
                throw new System.Exception("BinaryReader is not initialized.");
            }

            // Returns offset; a seek past the end is allowed, and a later scalar read there throws
            // EndOfStreamException.
            return binaryReader.BaseStream.Seek(offset, System.IO.SeekOrigin.Begin);
        }

		// Fallow StreamReader Seek
        public long RewindText()
        {
            // StreamReader 를 초기화 시키지 않으면 그냥 예외로 넘긴다...
            if (streamReader == null) {
                throw new System.Exception("StreamReader is not initialized.");
            }

            // The reader's buffer holds text from the old position, so it is dropped.
            streamReader.DiscardBufferedData();

            return streamReader.BaseStream.Seek(0, System.IO.SeekOrigin.Begin);
        }

        public long SeekTextEnd()
        {
            // StreamReader 를 초기화 시키지 않으면 그냥 예외로 넘긴다...
            if (streamReader == null) {
                throw new System.Exception("StreamReader is not initialized.");
            }

            // Returns the file length in bytes, which is where the shared stream is left.
            return this.streamReader.BaseStream.Seek(0, System.IO.SeekOrigin.End);
        }

        public long SeekText(long offset)
        {
            // offset is a byte position, not a line or character index; with multi-byte text it
            // must land on the start of a character for ReadLine to decode correctly.
            if (offset < 0) {
                throw new System.ArgumentOutOfRangeException();
            }

            // StreamReader 를 초기화 시키지 않으면 그냥 예외로 넘긴다...
            if (streamReader == null) {
                throw new System.Exception("StreamReader is not initialized.");
            }

            streamReader.DiscardBufferedData();

            return this.streamReader.BaseStream.Seek(offset, System.IO.SeekOrigin.Begin);
        }

		// StreamReader 위치 비교
        public bool HasTextLine()
        {
            // StreamReader 를 초기화 시키지 않으면 그냥 예외로 넘긴다...
            if (streamReader == null) {
                throw new System.Exception("StreamReader is not initialized.");
            }

            // Peek returns -1 when no character is left, so this is false only at the end of the
            // text; it does not consume the character.
            if (this.streamReader.Peek() <= -1) return false;

            return true;
        }

        public string ReadFirstTextLine()
        {
            // StreamReader 를 초기화 시키지 않으면 그냥 예외로 넘긴다...
            if (streamReader == null) {
                throw new System.Exception("StreamReader is not initialized.");
            }

            // The buffered text is dropped with the seek, so ReadLine starts from the first line.
            this.streamReader.BaseStream.Seek(0, System.IO.SeekOrigin.Begin);
            this.streamReader.DiscardBufferedData();

            // Returns null for an empty file; the line terminator is not part of the result.
            return this.streamReader.ReadLine();
        }

        public string ReadTextLine()
        {
            // StreamReader 를 초기화 시키지 않으면 그냥 예외로 넘긴다...
            if (streamReader == null) {
                throw new System.Exception("StreamReader is not initialized.");
            }

            // Continues from where the previous ReadLine stopped and returns null once the text is
            // used up.
            return this.streamReader.ReadLine();
        }

        public long GetTextLength()
        {
            // StreamReader 를 초기화 시키지 않으면 그냥 예외로 넘긴다...
            if (streamReader == null) {
                throw new System.Exception("StreamReader is not initialized.");
            }

            // Gives the length in bytes, not characters, and leaves the stream at its end, so
            // RewindText or SeekText is needed before reading again.
            return this.streamReader.BaseStream.Seek(0, System.IO.SeekOrigin.End);
        }

		//-------------------------------------------
		// StreamWriter Operator
		//-------------------------------------------

		// Stream Write New Line Insert
        public void WriteNewLine()
        {
            // StreamWriter를 초기화 시키지 않으면 그냥 예외로 넘긴다...
            if (streamWriter == null) {
                throw new System.Exception("StreamWriter is not initialized.");
            }

            // Every text write appends at the end, whatever position earlier reads or seeks left,
            // and the stream stays at the new end afterwards.
            streamWriter.BaseStream.Seek(0, System.IO.SeekOrigin.End);
            streamWriter.WriteLine();
            streamWriter.Flush();
        }

		// Stream Write
        public void WriteLine(string text)
        {
            // StreamWriter를 초기화 시키지 않으면 그냥 예외로 넘긴다...
            if (streamWriter == null) {
                throw new System.Exception("StreamWriter is not initialized.");
            }

            // Because each write flushes, the writer holds no pending output when this seek moves
            // the stream, so nothing lands at an old position.
            streamWriter.BaseStream.Seek(0, System.IO.SeekOrigin.End);
            // The text is followed by the writer's NewLine string; a null text writes just the
            // line end.
            streamWriter.WriteLine(text);
            streamWriter.Flush();
        }

		//-------------------------------------------
		// Get/Set Method
		//-------------------------------------------

		// File Path Get/Set
        public string FilePath
        {
            get
            {
                return filePath;
            }
            set
            {
                // Changing the path affects only the next open; a stream that is already open
                // keeps its file.
                filePath = value;
            }
        }

		// Create Readers/Writers on open Get/Set
        public bool CreateReaders
        {
            get
            {
                return createReaders;
            }
            set
            {
                // Open reads this flag, and the Open helpers overwrite it with their own argument
                // before they call Open.
                createReaders = value;
            }
        }
		//-------------------------------------------
		// Ease Method
		//-------------------------------------------

		// Reader
        public void CreateTextReader()
        {
            // These need an open stream: with fileStream null, the constructors throw
            // ArgumentNullException. The new object shares the stream and its position with the
            // others.
            streamReader = new System.IO.StreamReader(fileStream);
        }

        public void CreateBinaryReader()
        {
            binaryReader = new System.IO.BinaryReader(fileStream);
        }

		// Writer     
        public void CreateTextWriter()
        {
            streamWriter = new System.IO.StreamWriter(fileStream);
        }

        public void CreateBinaryWriter()
        {
            binaryWriter = new System.IO.BinaryWriter(fileStream);
        }

		// Close
        public void CloseTextReader()
        {
            if (streamReader != null) {
                // Closing a StreamReader, BinaryReader, StreamWriter or BinaryWriter also closes
                // the stream under it, so after any of these the others on the same stream can no
                // longer be used.
                streamReader.Close();
                streamReader = null;
            }
        }

        public void CloseBinaryReader()
        {
            if (binaryReader != null) {
                binaryReader.Close();
                binaryReader = null;
            }
        }

        public void CloseTextWriter()
        {
            if (streamWriter != null) {
                streamWriter.Close();
                streamWriter = null;
            }
        }

        public void CloseBinaryWriter()
        {
            if (binaryWriter != null) {
                binaryWriter.Close();
                binaryWriter = null;
            }
        }

		// Close All Reader/Writer Object
        public void Close()
        {
            // Writers close first, so they flush while the shared stream is still open; a
            // reader's close then shuts it.
            this.CloseTextWriter();
            this.CloseBinaryWriter();
            this.CloseTextReader();
            this.CloseBinaryReader();

            // FileStream tolerates a repeated Close, and this also closes a stream opened with
            // createReaders false, which has no reader to close it.
            if (fileStream != null) {
                fileStream.Close();
                fileStream = null;
            }
        }
	}
}
