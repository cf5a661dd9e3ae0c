/*
 * Exercises parts of the thesaurus component: its binary file reader, the line-based DataFile, the
 * dialog property converter, and a first-word helper. Each test instance owns a uniquely named
 * temp file that Dispose deletes. WriteThesaurus fills that file in the layout the reader
 * validates, so the reader tests build their own small thesaurus. Reader tests open and validate
 * first, then look words up, and always Close in finally.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using C1.Win.C1Spell;
using C1.Win.C1Thesaurus;
using Xunit;

namespace Tests.Thesaurus
{
    public class ThesaurusTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own path.
        /// </summary>
        private readonly string path = Path.Combine(Path.GetTempPath(), "c1th_" + Guid.NewGuid().ToString("N") + ".the");

        public void Dispose()
        {
            // File.Delete does not throw when the file was never written, as in the missing-file
            // case.
            File.Delete(path);
        }

        // Writes a thesaurus file as ThesaurusReader reads it: a 130-byte header (language byte at
        // 123, one-based data start, version), the NUL-terminated words, then the data area where
        // each sorted word is a slot -(text offset + 1) followed by +(text offset + 1) per synonym.
        private void WriteThesaurus(byte language, short version, params string[][] entries)
        {
            MemoryStream texts = new MemoryStream();
            // Holds the file offset of each distinct word; a word repeated across entries is
            // stored once and shared.
            Dictionary<string, int> offsets = new Dictionary<string, int>();
            foreach (string[] entry in entries)
            {
                foreach (string word in entry)
                {
                    if (!offsets.ContainsKey(word))
                    {
                        // Offsets count from the start of the file. The first word sits right
                        // after the 130-byte header: for example apple is at 130 and fruit at 136,
                        // since apple plus its NUL is 6 bytes.
                        offsets[word] = 130 + (int)texts.Length;
                        byte[] bytes = Encoding.ASCII.GetBytes(word + "\0");
                        texts.Write(bytes, 0, bytes.Length);
                    }
                }
            }
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                w.Write(new byte[123]);
                w.Write(language);
                // An Int32 at bytes 124 to 127: the one-based start of the data area, one past the
                // last text byte.
                w.Write(130 + (int)texts.Length + 1);
                // An Int16 at bytes 128 and 129, which ends the header at 130.
                w.Write(version);
                w.Write(texts.ToArray());
                // Entries are written in the order given, so callers must pass them sorted by
                // headword.
                foreach (string[] entry in entries)
                {
                    // A negative value opens a headword's slot, and the positive values written
                    // after it are its synonyms.
                    w.Write(-(offsets[entry[0]] + 1));
                    for (int i = 1; i < entry.Length; i++)
                    {
                        w.Write(offsets[entry[i]] + 1);
                    }
                }
            }
        }

        [Fact]
        public void CreatingTheComponentIsRefusedWithoutLicenceKey()
        {
            Assert.Throws<LicenseException>(() => new C1Thesaurus());
        }

        [Fact]
        public void ReaderFindsWordsAndTheirSynonyms()
        {
            // The test expects language byte 3 back as LangFrench and accepts version 1; the
            // headwords are passed in sorted order.
            WriteThesaurus(3, 1,
                new[] { "apple", "fruit" },
                new[] { "cold", "chilly", "cool", "frosty" },
                new[] { "zebra" });
            ThesaurusReader reader = new ThesaurusReader(path);
            try
            {
                // OpenAndValidate comes first, and IsValid then reports its outcome.
                Assert.Equal(FileStatus.Found, reader.OpenAndValidate());
                Assert.True(reader.IsValid());
                Assert.Equal(LanguageEnum.LangFrench, reader.GetLanguage());
                Assert.Equal(1, reader.GetVersion());

                // "apple" is hit in the sampled index, "COLD" by the scan after it, ignoring case.
                Assert.True(reader.FindWordOffset("apple") > 0);
                Assert.Equal(new[] { "fruit" }, Synonyms(reader, "apple"));
                Assert.True(reader.FindWordOffset("COLD") > 0);
                Assert.Equal(new[] { "chilly", "cool", "frosty" }, Synonyms(reader, "cold"));

                // A word not in the file gives -1 and a null synonym collection.
                Assert.Equal(-1, reader.FindWordOffset("bread"));
                Assert.Null(reader.GetSynonyms("bread"));
            }
            finally
            {
                reader.Close();
            }
        }

        /// <summary>
        /// Copies the StringCollection into an array for Assert.Equal. A null collection would
        /// throw here, so this is used only for words that are present.
        /// </summary>
        private static string[] Synonyms(ThesaurusReader reader, string word)
        {
            System.Collections.Specialized.StringCollection found = reader.GetSynonyms(word);
            string[] result = new string[found.Count];
            found.CopyTo(result, 0);
            return result;
        }

        [Theory]
        [InlineData(false, 1, ErrorTypeEnum.CanNotFindFile)]
        [InlineData(true, 2, ErrorTypeEnum.WrongFileVersion)]
        public void ReaderReportsFileErrors(bool writeFile, short version, ErrorTypeEnum expected)
        {
            // Without writing, the path does not exist and CanNotFindFile is expected. With
            // version 2 the file exists but WrongFileVersion is expected.
            if (writeFile)
            {
                WriteThesaurus(0, version, new[] { "cold", "cool" });
            }
            ThesaurusReader reader = new ThesaurusReader(path);
            List<ErrorTypeEnum> raised = new List<ErrorTypeEnum>();
            // Collects every error event so the test can check that exactly one was raised.
            reader.AddErrorHandler((sender, e) => raised.Add(e.ErrorType));
            try
            {
                Assert.NotEqual(FileStatus.Found, reader.OpenAndValidate());
                Assert.False(reader.IsValid());
                Assert.Equal(expected, Assert.Single(raised));
            }
            finally
            {
                // Close is called even though opening failed.
                reader.Close();
            }
        }

        [Fact]
        public void DataFileRereadsTextFromWhereItSeeks_AndClosesAReadWriteFile()
        {
            // Byte offsets: "one" at 0, "two" at 4, "three" at 8, each line ending in \n.
            File.WriteAllText(path, "one\ntwo\nthree\n");
            DataFile file = new DataFile(path);
            Assert.Equal(FileStatus.Found, file.OpenForRead(true));
            Assert.Equal("one", file.ReadTextLine());
            Assert.Equal("two", file.ReadTextLine());
            // ReadFirstTextLine returns the first line without regard to the current position.
            Assert.Equal("one", file.ReadFirstTextLine());
            file.SeekText(8);
            Assert.Equal("three", file.ReadTextLine());
            file.RewindText();
            Assert.Equal("one", file.ReadTextLine());
            file.Close();

            file = new DataFile(path);
            // OpenForReadWrite keeps the existing content, and WriteLine appends at the end using
            // Environment.NewLine rather than the file's \n.
            Assert.Equal(FileStatus.Found, file.OpenForReadWrite(true));
            file.WriteLine("four");
            file.Close();
            Assert.Equal("one\ntwo\nthree\nfour" + Environment.NewLine, File.ReadAllText(path));
        }

        [Fact]
        public void DialogPropertyComesBackFromItsText()
        {
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(DialogProperty));
            DialogProperty property = new DialogProperty();
            property.Title = "Synonyms, antonyms";
            property.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold);
            property.Location = new System.Drawing.Point(10, 20);

            // Makes a round trip through the converter's string form; the comma in the title must
            // survive it.
            DialogProperty back = (DialogProperty)converter.ConvertFrom(converter.ConvertToString(property));
            Assert.Equal("Synonyms, antonyms", back.Title);
            Assert.Equal(property.Font, back.Font);
            Assert.Equal(new System.Drawing.Point(10, 20), back.Location);
        }

        [Theory]
        [InlineData("cold.", "cold")]
        [InlineData("  cold day", "cold")]
        [InlineData("cat", "cat")]
        public void FirstWordStopsAtSeparator(string text, string expected)
        {
            // The word ends at the first separator, such as '.' or a blank. Leading blanks are
            // skipped, and text with no separator is returned whole.
            Assert.Equal(expected, TextUtil.FirstWord(text));
        }
    }
}
