/*
 * Walks one Nfe1 instance through a file's life in a temp folder, printing the state after each
 * step: create, append, write at an offset, read, copy, truncate, move, replace and delete. Each
 * step works on files left by the step before, so the calls must run in this order.
 */
using System;
using System.IO;
using System.Text;
using AlbeTix.Nfe;

namespace Examples
{
    static class NfeExample
    {
        public static void Run()
        {
            // The encoding is set when the object is built, before any file call runs.
            var nfe = new Nfe1 { NfeEncoding = Encoding.UTF8 };
            string dir = Path.Combine(Path.GetTempPath(), "nfe-example");
            // Directory.CreateDirectory does nothing when the folder already exists, so repeated
            // runs reuse it.
            Directory.CreateDirectory(dir);
            string a = Path.Combine(dir, "a.txt"), b = Path.Combine(dir, "b.txt"), c = Path.Combine(dir, "c.txt");
            // All three names are deleted first, so that each run starts without files left behind
            // by an earlier run.
            foreach (var f in new[] { a, b, c }) nfe.NfeDelete(f);

            nfe.NfeCreate(a, FileAccess.ReadWrite, FileShare.None);
            Console.WriteLine("created: " + nfe.NfeExists(a));
            nfe.NfeAppend("abcdef", a);
            nfe.NfeWrite("XY", a, 2);
            // A count of 100 is larger than anything this example writes, so each of these reads
            // covers the whole file.
            Console.WriteLine("write XY at 2: " + nfe.NfeRead(a, 0, 100));
            nfe.NfeAppend("-tail", a);
            Console.WriteLine("append: " + nfe.NfeRead(a, 0, 100));
            Console.WriteLine("read from offset 4, 3 chars: " + nfe.NfeRead(a, 4, 3));
            // The last write time of a is passed into NfeDateTimetoAplTs, and the parts of the
            // result are joined with spaces for printing.
            Console.WriteLine("written (APL ⎕TS): " + string.Join(" ", nfe.NfeDateTimetoAplTs(nfe.NfeGetLastWriteTime(a))));
            nfe.NfeCopy(a, b, true);
            Console.WriteLine("copy: " + nfe.NfeRead(b, 0, 100));
            nfe.NfeTruncate(b);
            Console.WriteLine("truncate: \"" + nfe.NfeRead(b, 0, 100) + "\"");
            // Moving b to c creates c, which the replace below needs as its destination.
            nfe.NfeMove(b, c);
            Console.WriteLine("move: b exists " + nfe.NfeExists(b) + ", c exists " + nfe.NfeExists(c));
            // a is passed as the replacing file and c as the file being replaced, and the next
            // line prints whether a still exists afterwards.
            nfe.NfeReplace(a, c, null, true);
            Console.WriteLine("replace: c = " + nfe.NfeRead(c, 0, 100) + ", a exists " + nfe.NfeExists(a));
            nfe.NfeDelete(c);
            Console.WriteLine("delete: c exists " + nfe.NfeExists(c));
        }
    }
}
