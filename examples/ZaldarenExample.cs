/*
 * Writes a semicolon-separated CSV and a one-page PDF table into the current folder, overwriting
 * any earlier run's files. It reads both back through Zaldaren's CSV and PDFParser and prints the
 * separator, record count, text and tables. Print shows a matrix with its first index as the row.
 */
using System;
using System.IO;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using Zaldaren.Controls;

namespace Examples
{
    static class ZaldarenExample
    {
        public static void Run()
        {
            File.WriteAllText("fruit.csv", "name;qty;price\nApple;3;1.5\nPear;12;0.75\n");
            var csv = new CSV { DisplayMessage = false };
            Console.WriteLine("CSV separator: " + csv.GetInputSeparator("fruit.csv") + ", records: " + csv.GetNbRecords("fruit.csv"));
            Print((object[,])csv.CSVToMatrix("fruit.csv"));

            // A one-page PDF with a small table; PDFParser takes a name in the current folder.
            var builder = new PdfDocumentBuilder();
            // A4 size in points. Text rows step down 20 points from y=700 and columns sit 100
            // points apart from x=60, so the Plum row's "7" lands at (160, 640).
            var page = builder.AddPage(595, 842);
            var font = builder.AddStandard14Font(Standard14Font.Helvetica);
            string[][] rows = { new[] { "Name", "Qty", "Price" }, new[] { "Apple", "3", "1.50" }, new[] { "Pear", "12", "0.75" }, new[] { "Plum", "7", "2.25" } };
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < 3; c++)
                    page.AddText(rows[r][c], 10, new PdfPoint(60 + c * 100, 700 - r * 20), font);
            File.WriteAllBytes("fruit.pdf", builder.Build());

            var parser = new PDFParser();
            Console.WriteLine("PDF text:\n" + parser.ExtractPdfText("fruit.pdf"));
            foreach (string table in (string[])parser.ExtractPdfTablesPE("fruit.pdf", 2, 2))
                Console.WriteLine("PDF table as CSV:\n" + table);
            Console.WriteLine("PDF table through a workbook:");
            Print((object[,])parser.ExtractPdfTablesSS("fruit.pdf", false));
        }

        /// <summary>
        /// Convert.ToString turns a null cell into an empty string, so cells that are missing still
        /// keep their column in the printed line.
        /// </summary>
        static void Print(object[,] m)
        {
            for (int i = 0; i < m.GetLength(0); i++)
            {
                var row = new string[m.GetLength(1)];
                for (int j = 0; j < row.Length; j++) row[j] = Convert.ToString(m[i, j]);
                Console.WriteLine("  " + string.Join(" | ", row));
            }
        }
    }
}
