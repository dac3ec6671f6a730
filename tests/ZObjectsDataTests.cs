/*
 * Checks the zObjects value wrappers, one group per class: APL-style array extensions and table
 * conversion, zDateTime and zTimeSpan numbers, the dictionary and set wrappers, zRegex and
 * RegexUtil, the two SQLite wrappers and the culture setting. A date travels as a YYYYMMDD number
 * whose fraction digits are HHmmss followed by tenths of a second. A time span travels as a
 * DHHmmss number. Most expected values below are worked out from those layouts. The SQLite class
 * gets a fresh temporary file name for each test and deletes it in Dispose.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using WELROFEN.zObjects;
using Xunit;

namespace Tests
{
    public class ZObjectsExtensionsTests
    {
        [Fact]
        public void AplIndexingIotaGradeAndTranspose()
        {
            int[] v = { 10, 20, 30 };
            // Indices are 0-based and may repeat or reorder: positions 2, 2, 0 of 10 20 30 give 30
            // 30 10.
            Assert.Equal(new[] { 30, 30, 10 }, v.AIndex(new[] { 2, 2, 0 }));
            // AIndexAssign returns a changed copy; the next line shows v still holds 10 20 30.
            Assert.Equal(new[] { 10, 99, 30 }, v.AIndexAssign(1, 99));
            Assert.Equal(new[] { 10, 20, 30 }, v);
            // Two indices with only one value raise an Exception whose message is the APL error
            // name.
            Assert.Equal("LENGTH ERROR", Assert.Throws<Exception>(() => v.AIndexAssign(new[] { 0, 1 }, new[] { 1 })).Message);
            int[,] m = { { 1, 2, 3 }, { 4, 5, 6 } };
            // A null index stands for the whole axis, so row 1 with all columns gives 4 5 6.
            Assert.Equal(new[] { 4, 5, 6 }, m.AIndex(1, (int[])null));
            // All rows are taken with columns 2 then 0, so each row such as {1,2,3} becomes {3,1}.
            Assert.Equal(new[,] { { 3, 1 }, { 6, 4 } }, m.AIndex(null, new[] { 2, 0 }));
            // Counting starts at 0, so 4 gives 0 1 2 3; a vector argument is a rank error instead.
            Assert.Equal(new[] { 0, 1, 2, 3 }, 4.AIota());
            Assert.Equal("RANK ERROR", Assert.Throws<Exception>(() => new[] { 1, 2 }.AIota()).Message);
            // The dyadic form gives each value's first index in the left vector: "b" first sits at
            // 1, and the missing "z" gets the vector's length, 3.
            Assert.Equal(new[] { 1, 3 }, new[] { "a", "b", "b" }.AIota(new[] { "b", "z" }));
            // Grade up gives the indices that sort the vector, and equal values keep their order:
            // index 1 holds the smallest value, then the two 3s follow as 0 then 2.
            Assert.Equal(new[] { 1, 0, 2 }, new[] { 3, 1, 3 }.AGradeUp());
            Assert.Equal(new[,] { { 1, 4 }, { 2, 5 }, { 3, 6 } }, m.Transpose());
        }

        [Fact]
        public void AplCharactersAndDataTables()
        {
            // The two conversions are inverses, so the second one undoes the first.
            Assert.Equal("R‚gl‚", "Réglé".ANSI2AV(true));
            Assert.Equal("Réglé", "R‚gl‚".AV2ANSI(true));
            var dt = new DataTable();
            dt.Columns.Add("n", typeof(long));
            dt.Columns.Add("s", typeof(string));
            dt.Rows.Add(7L, "x");
            // A long column value comes back as the int 7, in a matrix with one row per table row.
            Assert.Equal(new object[,] { { 7, "x" } }, dt.ConvertDataTableToObjectMatrix());
        }
    }

    public class ZObjectsDateTimeTests
    {
        [Fact]
        public void InitFromEachApiForm()
        {
            var d = new zDateTime();
            // An integer on its own is a YYYYMMDD date at midnight.
            d.zInit(20151216);
            Assert.Equal(20151216.0, d.zDate);
            // The fraction digits 1430052 read as 14 h, 30 min and 05 s, and the trailing 2 is
            // tenths of a second, so 200 ms.
            d.zInit(20151216.1430052);
            Assert.Equal(new[] { 14, 30, 5, 200 }, new[] { d.zHour, d.zMinute, d.zSecond, d.zMillisecond });
            // A short array is filled with the earliest values, so year and month give the first
            // day, 20151201.
            d.zInit(new[] { 2015, 12 });
            Assert.Equal(20151201.0, d.zDate);
            d.zInit(2015);
            Assert.Equal(new[] { 2015, 1, 1 }, new[] { d.zYear, d.zMonth, d.zDay });
            Assert.StartsWith("Invalid Argument", Assert.Throws<Exception>(() => d.zInit("20151216")).Message);
        }

        [Fact]
        public void AddCompareParseAndFormat()
        {
            var d = new zDateTime();
            // The array lists year, month, day, hour and minute: 31 January 2016 at 23:00.
            d.zInit(new[] { 2016, 1, 31, 23, 0 });
            // One month after 31 January falls on the last day of February, which in 2016 is the
            // 29th; the time stays 23:00.
            Assert.Equal(20160229.23, d.zAddMonths(1), 6);
            // The result of zAddMonths did not change d: two hours are added to 31 January 23:00
            // again, giving 1 February 01:00.
            Assert.Equal(20160201.01, d.zAddHours(2), 6);
            // The argument is a DHHmmss span: 20030.5 is 2 h 0 min 30.5 s, so 23:00 becomes
            // 01:00:30.5 on the next day, written .0100305.
            Assert.Equal(20160201.0100305, d.zAdd(20030.5), 6);
            Assert.Equal(-1, d.zCompare(20160131, 20160201.12));
            // The time 16:30 comes back as the fraction .163.
            Assert.Equal(20080615.163, (double)d.zParseExact("15/06/2008 16:30", "dd/MM/yyyy HH:mm"), 6);
            Assert.Equal(new[] { 20080615, 20080618 }, d.zParseExact(new[] { "06/15/2008", "06/18/2008" }, "MM/dd/yyyy"));
            Assert.Equal(new[] { "2016-01-05", "2016-01-06" }, d.zFormatDates(new[] { 20160105, 20160106 }, "yyyy-MM-dd"));
            Assert.Equal("14:30", d.zFormatDates(20160105.143, "HH:mm"));
            // The day offsets apply to the held date, and the results carry no time of day.
            Assert.Equal(new[] { 20160201, 20160130 }, d.zAddDaysv(new[] { 1, -1 }));
            // 31 January 23:00 minus 30 January 20:56:56 is 1 day 2 h 3 min 4 s, written 1020304.
            Assert.Equal(1020304.0, d.zSubtract(20160130.2056560), 3);
            Assert.Equal(d.zGetDateTimeFormats("d"), d.zGetDateTimeFormats("dd"));
        }

        [Fact]
        public void TimeSpansUseTheDhhmmssLayout()
        {
            var t = new zTimeSpan();
            // 1020304.5 splits into 1 day, 02 h, 03 min, 04 s and .5 s, which is 500 ms.
            t.zInit(1020304.5);
            Assert.Equal(new[] { 1, 2, 3, 4, 500 }, new[] { t.zDays, t.zHours, t.zMinutes, t.zSeconds, t.zMilliseconds });
            // Half a second more carries 04.5 s over to 05 s.
            Assert.Equal(1020305.0, t.zAdd(0.5));
            Assert.Equal(-1020304.5, t.zNegate());
            // 90 minutes is 1 h 30 min, which the layout writes as 13000.
            Assert.Equal(13000.0, t.zFromMinutes(90));
            // The held span, over a day, is longer than one hour (10000), so the comparison gives
            // 1.
            Assert.Equal(1, t.zCompareTo(10000.0));
            Assert.Equal(20304.0, t.zParseExact("02:03:04", @"hh\:mm\:ss"));
            // "2h" does not fit the format, and the FormatException is not wrapped.
            Assert.Throws<FormatException>(() => t.zParseExact("2h", @"hh\:mm"));
        }
    }

    public class ZObjectsCollectionTests
    {
        [Fact]
        public void DictionaryHoldsValuesByKey()
        {
            var d = new zDictionary();
            d.zAdd("b", 2);
            d.zAdd("a", "one");
            Assert.Equal(2, d.zCount);
            Assert.Equal("one", d.zGet("a"));
            Assert.Null(d.zGet("missing"));
            // Keys come back in the order they were added.
            Assert.Equal(new[] { "b", "a" }, d.zKeys);
            Assert.True(d.zContainsValue(2));
            Assert.True(d.zRemove("b"));
            // Adding a key that already exists throws ArgumentException.
            Assert.Throws<ArgumentException>(() => d.zAdd("a", 3));
            // The host finds the custom methods by the names MainProps lists.
            Assert.Equal(new[] { "zDoc", "zGet" }, ((string[])((object[])d.MainProps)[1]).Skip(9));
        }

        [Fact]
        public void SortedDictionaryKeepsKeysInOrder()
        {
            var d = new zSortedDictionary();
            d.zAdd("b", 2);
            d.zAdd("a", 1);
            // Keys come back sorted, whatever order they were added in.
            Assert.Equal(new[] { "a", "b" }, d.zKeys);
            Assert.Equal(new object[] { 1, 2 }, d.zValues);
            Assert.True(d.zContainsKey("a"));
        }

        [Fact]
        public void HashSetKeepsOneOfEach()
        {
            var h = new zHashSet();
            Assert.True(h.zAdd("x"));
            // A value already in the set is refused with false, so the count below includes "x"
            // only once.
            Assert.False(h.zAdd("x"));
            Assert.True(h.zAdd(1));
            Assert.Equal(2, h.zCount);
            var copy = new object[3];
            // Copying starts at index 1 of the target, which leaves slot 0 null.
            h.zCopyTo(copy, 1);
            Assert.Equal(new object[] { null, "x", 1 }, copy);
            Assert.True(h.zRemove(1));
            Assert.False(h.zContains(1));
        }
    }

    public class ZObjectsRegexTests
    {
        const string Cats = "The cat is out and the cats are gray";

        [Fact]
        public void MatchesAndTheNextMatch()
        {
            var r = new zRegex();
            // The array holds the input and then the pattern, and matching is case-sensitive by
            // default.
            Assert.True(r.zIsMatch(new[] { Cats, "cat" }));
            Assert.False(r.zIsMatch(new[] { Cats, "Cat" }));
            // A third element of 1 makes matching ignore case.
            Assert.True(r.zIsMatch(new object[] { Cats, "Cat", 1 }));
            // A match comes back as a success flag, a 0-based index, a length and the text, so
            // "cat" starts at 4.
            Assert.Equal(new object[] { 1, 4, 3, "cat" }, r.zMatch(new[] { Cats, "cat" }));
            // zNextMatch continues after the last match and finds the "cat" of "cats" at 23; once
            // no match is left, it gives 0 0 0 and an empty text.
            Assert.Equal(new object[] { 1, 23, 3, "cat" }, r.zNextMatch());
            Assert.Equal(new object[] { 0, 0, 0, "" }, r.zNextMatch());
            Assert.Equal(new object[,] { { 1, 4, 3, "cat" }, { 1, 23, 3, "cat" } }, r.zMatches(new[] { Cats, "cat" }));
            // No match gives an empty matrix that still has its four columns.
            Assert.Equal(new object[0, 4], r.zMatches(new[] { Cats, "Cat" }));
        }

        [Fact]
        public void ReplaceSplitAndCase()
        {
            var r = new zRegex();
            Assert.Equal("The dog is out and the dogs are gray", r.zReplace(new[] { Cats, "cat", "dog" }));
            // A case-insensitive replace writes the replacement exactly as given, so both matches
            // become "Dog".
            Assert.Equal("The Dog is out and the Dogs are gray", r.zReplace(new object[] { Cats, "Cat", "Dog", 1 }));
            // zReplaceUpper puts each match in upper case instead of putting a given text in its
            // place.
            Assert.Equal("THE cat", r.zReplaceUpper(new[] { "the cat", "the" }));
            Assert.Equal("the cat", r.zReplaceLower(new[] { "THE cat", "THE" }));
            // Separators of one or more digits split "a1b22c" into three parts.
            Assert.Equal(new[] { "a", "b", "c" }, r.zSplit(new[] { "a1b22c", "[0-9]+" }));
        }

        [Fact]
        public void AplAndUnicodeCharacters()
        {
            var r = new zRegex();
            // Each APL-side character is swapped for its Unicode counterpart, here the arrow and
            // the line end.
            string unicode = r.zAPL2Unicode("a\u0006b\rc");
            Assert.Equal("a←b\nc", unicode);
            Assert.Equal("a\u0006bc", r.zUnicode2APL(unicode));
        }

        [Fact]
        public void RegexUtilFindsLinesAndMatches()
        {
            var u = new RegexUtil();
            // The code is three lines split on carriage returns, and lines are counted from 0.
            string code = "x←1\rcat←2\ry←cat";
            Assert.Equal(new[] { 1, 2 }, u.FindLines2(code, "cat"));
            var found = (object[])u.FindLines(code, "cat");
            // The first part holds the line lengths 3, 5 and 5; the second holds the matching line
            // indices.
            Assert.Equal(new[] { 3, 5, 5 }, found[0]);
            Assert.Equal(new[] { 1, 2 }, found[1]);
            Assert.Equal(new object[,] { { true, 2, 3, "cat" } }, ((object[])found[2])[1]);
            Assert.Equal(found, u.FindMatches(code, "cat"));
            Assert.Equal(new object[0, 4], u.Matches("dog", "cat"));
            // An unbalanced pattern raises the regex parser's ArgumentException.
            Assert.Throws<ArgumentException>(() => u.FindLines2(code, "("));
        }
    }

    public class ZObjectsSQLiteTests : IDisposable
    {
        /// <summary>
        /// A GUID in the name gives every test instance its own database file.
        /// </summary>
        readonly string file = Path.Combine(Path.GetTempPath(), "zobjects-" + Guid.NewGuid().ToString("N") + ".db");

        public void Dispose() => File.Delete(file);

        [Fact]
        public void SQLiteCreatesReadsListsAndDrops()
        {
            var db = new SQLite();
            db.CreateDatabase(file);
            db.OpenDatabase(file);
            db.CreateTable("CREATE TABLE people(name TEXT, age INTEGER)");
            // CreateTable runs any statement, so inserts, updates and deletes go through it as
            // well.
            db.CreateTable("INSERT INTO people VALUES('Sam', 33)");
            db.CreateTable("UPDATE people SET age = 34 WHERE name = 'Sam'");
            // SQLite.GetData gives one matrix row per record.
            Assert.Equal(new object[,] { { "Sam", 34 } }, db.GetData("SELECT * FROM people"));
            db.CreateTable("DELETE FROM people");
            Assert.Equal(0, db.GetData("SELECT * FROM people").GetLength(0));
            Assert.Equal(new[] { "people" }, db.TableNames());
            // The table list is a matrix whose first name sits in row 1, column 0.
            Assert.Equal("people", db.Tables()[1, 0]);
            // Engine errors arrive as an Exception that carries SQLite's own message.
            Assert.StartsWith("SQL logic error", Assert.Throws<Exception>(() => db.GetData("SELECT * FROM nowhere")).Message);
            db.DropDatabase(file);
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void ZSQLiteInsertsUpdatesDeletesAndReadsBack()
        {
            var db = new zSQLite();
            // Before any database is created or opened, the name is empty.
            Assert.Equal("", db.database);
            db.CreateDatabase(file);
            // CreateDatabase refuses an existing file and names it in the message.
            Assert.Equal("File <" + file + "> already exists!", Assert.Throws<Exception>(() => db.CreateDatabase(file)).Message);
            db.CreateTable("CREATE TABLE people(name TEXT, age TEXT)");
            // APL hands a matrix over column by column: names first, then one column a record.
            Assert.True(db.Insert("people", new object[,] { { "name", "Sam", "Ann" }, { "age", 33, 41 } }));
            Assert.True(db.Update("people", new object[,] { { "name", "Sam" }, { "age", 34 } }));
            Assert.True(db.Delete("people", "name = 'Ann'"));
            // zSQLite.GetData gives one row per column, and the TEXT column hands 34 back as the
            // string "34".
            Assert.Equal(new object[,] { { "Sam" }, { "34" } }, db.GetData("SELECT name, age FROM people"));
            // Numbers keep their type in an untyped column; an integer beyond Int32 comes back as a double.
            db.CreateTable("CREATE TABLE sizes(name, size)");
            Assert.True(db.Insert("sizes", new object[,] { { "name", "small", "big" }, { "size", 9.5, 3000000000L } }));
            // 9.5 fails the filter size > 10, which leaves the single big record.
            Assert.Equal(new object[,] { { "big" }, { 3000000000.0 } }, db.GetData("SELECT name, size FROM sizes WHERE size > 10"));
            // tables and tabledefs reflect both tables created on this connection.
            Assert.Equal(new[] { "people", "sizes" }, db.tables);
            Assert.Equal("people", db.tabledefs[1, 0]);
            Assert.Equal(file, db.database);
            // A failing Delete returns false and shows the engine's error in a message box instead
            // of throwing.
            var boxes = Dialogs.CloseWhile(() => Assert.False(db.Delete("nowhere", "1 = 1")));
            Assert.Contains("no such table", Assert.Single(boxes));
            db.CloseDatabase();
            // Closing the database clears its name.
            Assert.Equal("", db.database);
            db.DeleteDatabase(file);
            Assert.False(File.Exists(file));
        }
    }

    public class ZObjectsCultureTests
    {
        [Fact]
        public void CultureSetsTheThreadCultures()
        {
            var z = new zObjects();
            CultureInfo before = Thread.CurrentThread.CurrentCulture, beforeUI = Thread.CurrentThread.CurrentUICulture;
            try
            {
                z.Culture = "fr-FR";
                // Culture reads back as the name and the native display name, the latter converted
                // with ANSI2AV.
                Assert.Equal(new[] { "fr-FR", "français (France)".ANSI2AV(true) }, z.Culture);
                Assert.Equal("fr-FR", CultureInfo.CurrentUICulture.Name);
            }
            finally
            {
                // Restoring both cultures in finally keeps the change from reaching later tests on
                // this thread.
                Thread.CurrentThread.CurrentCulture = before;
                Thread.CurrentThread.CurrentUICulture = beforeUI;
            }
        }
    }
}
