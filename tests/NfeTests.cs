/*
 * xUnit tests of Nfe1's file operations. xUnit makes a new instance for each test, so each test
 * gets its own temporary folder from the constructor, which Dispose deletes with its contents. The
 * expectations fix that offsets and lengths count characters of NfeEncoding, not bytes. They also
 * fix that failures surface as plain Exception objects whose message names the failing operation,
 * and that reading or writing needs NfeEncoding set first.
 */
using System;
using System.IO;
using System.Text;
using AlbeTix.Nfe;
using Xunit;

namespace Tests
{
    public class NfeTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "nfe-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// UTF-8 matches what FileWith writes, so the two-byte é and ç count as one character each
        /// in offsets.
        /// </summary>
        readonly Nfe1 nfe = new Nfe1 { NfeEncoding = Encoding.UTF8 };

        public NfeTests() { Directory.CreateDirectory(dir); }
        public void Dispose() { Directory.Delete(dir, true); }

        string FileWith(string name, string text)
        {
            string p = Path.Combine(dir, name);
            // No byte-order mark, so the file holds only the text's bytes and character offsets
            // start at its first letter.
            File.WriteAllText(p, text, new UTF8Encoding(false));
            return p;
        }

        string Text(string p) => File.ReadAllText(p);

        [Fact]
        public void CreateMakesAnEmptyFileAndExistsSeesIt()
        {
            string p = Path.Combine(dir, "new.txt");
            Assert.False(nfe.NfeExists(p));
            nfe.NfeCreate(p, FileAccess.ReadWrite, FileShare.None);
            Assert.True(nfe.NfeExists(p));
            Assert.Equal(0, new FileInfo(p).Length);
        }

        [Fact]
        public void AppendAddsToTheEnd()
        {
            string p = FileWith("a.txt", "abc");
            nfe.NfeAppend("déf", p);
            Assert.Equal("abcdéf", Text(p));
        }

        [Fact]
        public void ReadSkipsCharactersThenTakesTheLength()
        {
            string p = FileWith("a.txt", "aéçdef");
            // Skipping 2 characters of "aéçdef" leaves "çdef", of which 3 are taken; a length past
            // the end is cut short, and an offset past the end gives an empty string.
            Assert.Equal("çde", nfe.NfeRead(p, 2, 3));
            Assert.Equal("ef", nfe.NfeRead(p, 4, 100));
            Assert.Equal("", nfe.NfeRead(p, 10, 3));
        }

        [Fact]
        public void WriteOverwritesAtTheCharacterOffset()
        {
            string p = FileWith("a.txt", "abcdef");
            // Writing overwrites without shifting: at offset 2, "XY" replaces "cd"; at offset 5 of
            // the six-character "abXYef", "123" replaces "f" and grows the file to eight
            // characters.
            nfe.NfeWrite("XY", p, 2);
            Assert.Equal("abXYef", Text(p));
            nfe.NfeWrite("123", p, 5);
            Assert.Equal("abXYe123", Text(p));
        }

        [Fact]
        public void TruncateEmptiesTheFile()
        {
            string p = FileWith("a.txt", "abcdef");
            nfe.NfeTruncate(p);
            Assert.Equal(0, new FileInfo(p).Length);
        }

        [Fact]
        public void CopyMoveReplaceAndDelete()
        {
            string a = FileWith("a.txt", "one"), b = Path.Combine(dir, "b.txt"), c = Path.Combine(dir, "c.txt");
            nfe.NfeCopy(a, b, false);
            Assert.Equal("one", Text(b));
            nfe.NfeMove(b, c);
            Assert.False(File.Exists(b));
            Assert.Equal("one", Text(c));
            string d = FileWith("d.txt", "two"), backup = Path.Combine(dir, "backup.txt");
            // Replace puts d's content in c, saves c's old content to the backup file and removes
            // d.
            nfe.NfeReplace(d, c, backup, true);
            Assert.Equal("two", Text(c));
            Assert.Equal("one", Text(backup));
            Assert.False(File.Exists(d));
            nfe.NfeDelete(c);
            Assert.False(File.Exists(c));
        }

        [Fact]
        public void TimeGettersReportTheFileTimes()
        {
            string p = FileWith("a.txt", "x");
            var when = new DateTime(2020, 5, 6, 7, 8, 9, DateTimeKind.Utc);
            File.SetLastWriteTimeUtc(p, when);
            // The getter reports local time, so the UTC value is compared after ToLocalTime.
            Assert.Equal(when.ToLocalTime(), nfe.NfeGetLastWriteTime(p));
        }

        [Fact]
        public void DateTimeToAplTsIsYearToMillisecond()
        {
            // Seven integers: year, month, day, hour, minute, second and millisecond.
            Assert.Equal(new[] { 2021, 3, 4, 14, 5, 9, 250 }, nfe.NfeDateTimetoAplTs(new DateTime(2021, 3, 4, 14, 5, 9, 250)));
        }

        [Fact]
        public void EachOperationRethrowsWithItsOwnPrefix()
        {
            string missing = Path.Combine(dir, "missing.txt"), there = FileWith("there.txt", "x");
            Assert.StartsWith("AlbeTix.Nfe.NfeRead(): Cannot access file:", Assert.Throws<Exception>(() => nfe.NfeRead(missing, 0, 1)).Message);
            // Copying a file onto itself fails, and the message starts with the copy operation's
            // own prefix.
            Assert.StartsWith("AlbeTix.Nfe.NfeCopy(): ", Assert.Throws<Exception>(() => nfe.NfeCopy(there, there, false)).Message);
        }

        [Fact]
        public void ReadOrWriteBeforeEncodingIsSetFails()
        {
            string p = FileWith("a.txt", "abc");
            var bare = new Nfe1();
            Assert.StartsWith("AlbeTix.Nfe.NfeRead(): ", Assert.Throws<Exception>(() => bare.NfeRead(p, 0, 1)).Message);
            Assert.StartsWith("AlbeTix.Nfe.NfeAppend(): ", Assert.Throws<Exception>(() => bare.NfeAppend("x", p)).Message);
            // The failed append leaves the file as it was.
            Assert.Equal("abc", Text(p));
        }
    }
}
