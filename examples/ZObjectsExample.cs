/*
 * Calls a few members of each zObjects class in turn and prints each result: dates, time spans, a
 * sorted dictionary, regex, SQLite, a context menu, the documentation generator, HTML validation,
 * SMTP and FTP. zNextMatch takes no input, so it depends on what zMatch left in the same zRegex.
 * The SQLite file in the temp folder is deleted before and after use. The last two steps need the
 * local mail and FTP servers to be running.
 */
using System;
using System.IO;
using System.Linq;
using WELROFEN.zObjects;

namespace Examples
{
    static class ZObjectsExample
    {
        public static void Run()
        {
            Console.WriteLine("zObjects version " + new zObjectsVersion().zVersion);

            var date = new zDateTime();
            date.zInit(new[] { 2015, 12, 16, 14, 30 });
            Console.WriteLine("zDateTime 2015 12 16 14 30: " + date.zDate + ", plus one month " + date.zAddMonths(1) + ", day of year " + date.zDayOfYear);

            var span = new zTimeSpan();
            span.zInit(1020304.5);
            Console.WriteLine("zTimeSpan 1020304.5: " + span.zTotalHours + " hours");

            var dict = new zSortedDictionary();
            dict.zAdd("pear", 12);
            dict.zAdd("apple", 3);
            Console.WriteLine("zSortedDictionary keys: " + string.Join(" ", dict.zKeys));

            var regex = new zRegex();
            const string text = "The cat is out and the cats are gray";
            // zMatch returns a plain object, which is cast to object[] so that Join prints its
            // elements. A result of any other type would throw InvalidCastException here.
            Console.WriteLine("zMatch cat: " + string.Join(" ", (object[])regex.zMatch(new[] { text, "cat" })));
            Console.WriteLine("zNextMatch: " + string.Join(" ", (object[])regex.zNextMatch()));
            Console.WriteLine("zReplace: " + regex.zReplace(new[] { text, "cat", "dog" }));

            string file = Path.Combine(Path.GetTempPath(), "zobjects-example.db");
            // File.Delete does nothing when the file is missing. So each run starts from a fresh
            // database, even after a run that stopped before DeleteDatabase.
            File.Delete(file);
            var db = new zSQLite();
            db.CreateDatabase(file);
            db.CreateTable("CREATE TABLE fruit(name TEXT, qty TEXT)");
            db.Insert("fruit", new object[,] { { "name", "apple", "pear" }, { "qty", 3, 12 } });
            object[,] rows = db.GetData("SELECT name, qty FROM fruit ORDER BY name");
            // The result is read with the column as the first index and the row as the second, so
            // GetLength(1) is the row count.
            for (int r = 0; r < rows.GetLength(1); r++)
                Console.WriteLine("zSQLite row: " + rows[0, r] + " " + rows[1, r]);
            Console.WriteLine("zSQLite tables: " + string.Join(" ", db.tables));
            db.DeleteDatabase(file);

            var menu = new zContextMenu();
            menu.zItems = new object[] { "Open", "§Save§CtrlS", new object[] { "Export", new[] { "CSV", "PDF" } } };
            // An object array item prints as its caption, then " > ", then its string array of
            // sub-items ("Export > CSV, PDF" here). Any other item prints as itself.
            foreach (object item in (object[])menu.zItems)
                Console.WriteLine("zContextMenu item: " + (item is object[] sub ? sub[0] + " > " + string.Join(", ", (string[])sub[1]) : item));

            // zGenerate reads the .NET XML documentation from the folder ZOBJECTS_XMLDOC_FOLDER names.
            foreach (string line in new zGenerate().Generate("System.Timers.Timer").SkipWhile(l => !l.Contains("interface")).Take(6))
                Console.WriteLine("zGenerate: " + line);

            object[,] warnings = new zHtml().zValidate("<p>hello\n<b>world</p>");
            // Each warning is one column of the result: row 1 is the line, row 2 the column, row 3
            // the message, and row 0 is printed ahead of them.
            for (int i = 0; i < warnings.GetLength(1); i++)
                Console.WriteLine("zHtml: " + warnings[0, i] + " line " + warnings[1, i] + " column " + warnings[2, i] + ": " + warnings[3, i]);

            // The local servers of .ci/servers: SMTP on 127.0.0.1:2525, FTP on 127.0.0.1:2121.
            var smtp = new zSmtpClient { zHost = "127.0.0.1", zPort = 2525 };
            smtp.zSend("jane@sender.example", "john@rcpt.example", "zObjects example", "Hello from zSmtpClient");
            Console.WriteLine("zSmtpClient: sent one mail to 127.0.0.1:2525");
            var ftp = new zFtpWebRequest();
            ftp.zCreate("ftp://127.0.0.1:2121", "ftptest", "ftptest");
            Console.WriteLine("zFtpWebRequest list: " + string.Join(" ", ftp.zListDirectory("")));
        }
    }
}
