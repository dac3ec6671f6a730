/*
 * These xUnit tests cover the CSV reader and the PDF parser from Zaldaren.Controls. The CSV tests
 * write small files and check three things: which separator is guessed, the field and record
 * counts, and the matrix and events from CSVToMatrix. The PDF tests first draw a three-column
 * table with the PdfPig writer. They then pass it through each extraction engine and compare the
 * text, grid or CSV that comes back against the same Rows. xUnit builds a new instance for each
 * test, so each test gets its own file names and deletes its files in Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using Xunit;
using Zaldaren.Controls;

namespace Tests
{
    public class ZaldarenCsvTests : IDisposable
    {
        /// <summary>
        /// The GUID in "N" form makes the temp name unique for each test instance.
        /// </summary>
        readonly string file = Path.Combine(Path.GetTempPath(), "zaldaren-" + Guid.NewGuid().ToString("N") + ".csv");
        public void Dispose() => File.Delete(file);

        [Fact]
        public void GetInfoGuessesTheSeparatorAndFieldCount()
        {
            File.WriteAllText(file, "name;qty;city\nApple;3;Paris\nPear;12;Lyon\n");
            var csv = new CSV();
            // GetInfo returns the separator and the number of fields per line, as an object array.
            Assert.Equal(new object[] { ";", 3 }, csv.GetInfo(file));
            Assert.Equal(";", csv.GetInputSeparator(file));
            Assert.Equal(3, csv.GetNbRecords(file));
            Assert.Equal(new FileInfo(file).Length, csv.FileSize(file));
            // Decimal points and quotes are not taken for the separator.
            File.WriteAllText(file, "1.2;\"ab\"\n3.4;\"cd\"\n");
            Assert.Equal(new object[] { ";", 2 }, csv.GetInfo(file));
            // Many short lines, and a file of 2 GB or more, are sampled as any other.
            File.WriteAllText(file, string.Concat(Enumerable.Repeat(";\n", 30000)));
            // Each of the 30000 lines holds one ';', so there are two fields.
            Assert.Equal(new object[] { ";", 2 }, csv.GetInfo(file));
            using (var stream = new FileStream(file, FileMode.Create))
            {
                stream.Write(new byte[] { (byte)'a', (byte)';', (byte)'b', 10, (byte)'c', (byte)';', (byte)'d', 10 }, 0, 8);
                // 3L << 30 is 3,221,225,472 bytes, which is past int.MaxValue. The file keeps the
                // eight bytes written above, and the extension that follows reads as zero bytes.
                stream.SetLength(3L << 30);
            }
            Assert.Equal(new object[] { ";", 2 }, csv.GetInfo(file));
        }

        [Fact]
        public void GetInfoFindsNoSeparatorWhenNoCharacterRepeatsEvenly()
        {
            File.WriteAllText(file, "a,b\nc\n");
            // The comma occurs once in the first line and never in the second. With no evenly
            // repeating character, the result is an empty separator and 0 fields.
            Assert.Equal(new object[] { "", 0 }, new CSV().GetInfo(file));
        }

        [Fact]
        public void CsvToMatrixPutsNumbersAndStringsInPlaceAndRaisesItsEvents()
        {
            File.WriteAllText(file, "Apple,3,Paris\nPear,12,\nPlum,7,Nice");
            var csv = new CSV { DisplayMessage = false };
            var transfers = new List<object[,]>();
            var progress = new List<double[]>();
            csv.DataTransfer += m => transfers.Add(m);
            csv.Progress += (n, size) => progress.Add(new[] { n, size });

            var result = (object[,])csv.CSVToMatrix(file);

            // The first index is the column and the second is the row. Numeric fields come back as
            // double, and an empty last field comes back as "".
            Assert.Equal(new object[,] { { "Apple", "Pear", "Plum" }, { 3.0, 12.0, 7.0 }, { "Paris", "", "Nice" } }, result);
            // DataTransfer fires once and hands over the same array that CSVToMatrix returns.
            Assert.Same(result, Assert.Single(transfers));
            // Progress fires once, and its first argument is 3, the number of lines read.
            Assert.Equal(3, Assert.Single(progress)[0]);
            // The input had no final line break, so this checks that one has been added to the
            // file itself.
            Assert.EndsWith("Nice\n", File.ReadAllText(file));
            // A file of one column has no separator: each line is its one field.
            File.WriteAllText(file, "12\n345\n");
            Assert.Equal(new object[,] { { 12.0, 345.0 } }, csv.CSVToMatrix(file));
        }
    }

    public class ZaldarenPdfTests : IDisposable
    {
        /// <summary>
        /// The header row and three data rows feed both the drawn PDF and every expected value
        /// below.
        /// </summary>
        static readonly string[][] Rows =
        {
            new[] { "Name", "Qty", "Price" }, new[] { "Apple", "3", "1.50" }, new[] { "Pear", "12", "0.75" }, new[] { "Plum", "7", "2.25" },
        };

        // PDFParser reads any name with a "/" as a URL, so the files stand in the current folder.
        readonly List<string> files = new List<string>();
        readonly PDFParser parser = new PDFParser();

        /// <summary>
        /// File.Delete does not throw for a path that was never created, so the .xls entry is
        /// harmless when no workbook appears.
        /// </summary>
        public void Dispose() => files.ForEach(File.Delete);

        /// <summary>
        /// Each page is 595 by 842 points with the title at y 780. Row r has its cell bottom at 720
        /// - r*20, and its text sits 6 points higher, 4 points in from the left edge; for Pear (r =
        /// 2) that is a box at y 680 and text at y 686.
        /// </summary>
        string TablePdf(bool bordered, int pages = 1)
        {
            var builder = new PdfDocumentBuilder();
            var font = builder.AddStandard14Font(Standard14Font.Helvetica);
            double[] xs = { 60, 180, 260, 340 };
            for (int p = 0; p < pages; p++)
            {
                var page = builder.AddPage(595, 842);
                page.AddText("Fruit price list", 14, new PdfPoint(60, 780), font);
                for (int r = 0; r < Rows.Length; r++)
                    for (int c = 0; c < 3; c++)
                    {
                        if (bordered) page.DrawRectangle(new PdfPoint(xs[c], 720 - r * 20), xs[c + 1] - xs[c], 20, 0.5, false);
                        page.AddText(Rows[r][c], 10, new PdfPoint(xs[c] + 4, 726 - r * 20), font);
                    }
            }
            string name = "zaldaren-" + Guid.NewGuid().ToString("N") + ".pdf";
            File.WriteAllBytes(name, builder.Build());
            files.Add(name);
            // The matching .xls name is listed as well, so a workbook written beside the PDF under
            // that name is removed too.
            files.Add(Path.ChangeExtension(name, ".xls"));
            return name;
        }

        /// <summary>
        /// Rows are joined with CRLF, with no break after the last row.
        /// </summary>
        static string Csv(string separator) => string.Join("\r\n", Rows.Select(r => string.Join(separator, r)));

        [Fact]
        public void TextEnginesReturnTheCells()
        {
            string pdf = TablePdf(true);
            foreach (string text in new[] { parser.ExtractPdfText(pdf), parser.ExtractPdfTextPE(pdf), (string)parser.ExtractPdfTextSS(pdf) })
            {
                Assert.Contains("Fruit price list", text);
                // Each engine must give the cells of one row on one line, separated by single
                // spaces.
                Assert.Contains("Pear 12 0.75", text);
            }
        }

        [Fact]
        public void TextPeDownloadsAUrl()
        {
            string pdf = TablePdf(false);
            // The server returns the PDF bytes whatever path is requested, so "table.pdf" is
            // arbitrary.
            using (var http = new LocalHttp(req => File.ReadAllBytes(pdf)))
                Assert.Contains("Plum 7 2.25", parser.ExtractPdfTextPE(http.Url + "table.pdf"));
        }

        [Fact]
        public void ITextTablesKeepTheRowsWithColumnsTransposed()
        {
            var grid = (string[,])parser.ExtractPdfTables(TablePdf(false));
            // As in the CSV matrix, the first index is the column.
            Assert.Equal(new[,] { { "Name", "Apple", "Pear", "Plum" }, { "Qty", "3", "12", "7" }, { "Price", "1.50", "0.75", "2.25" } }, grid);
        }

        [Fact]
        public void PdfExtractorTablesComeBackAsCsv()
        {
            string bordered = TablePdf(true), plain = TablePdf(false);
            Assert.Equal(new[] { Csv(",") }, (string[])parser.ExtractPdfTablesPE(plain, 2, 2));
            parser.CSVSeparatorSymbol = ";";
            // Changing CSVSeparatorSymbol changes the separator in the output.
            Assert.Equal(new[] { Csv(";") }, (string[])parser.ExtractPdfTablesPE2(bordered, 2, 2));
        }

        [Fact]
        public void StructureGivesTheRowsOfEachPage()
        {
            var rows = ((object[])parser.ExtractTables_Structure(TablePdf(true))).Cast<string[]>().ToArray();
            Assert.Equal(Rows, rows);
        }

        [Fact]
        public void PdfFocusTablesOfEveryPageAreReadBackFromTheWorkbook()
        {
            var grid = (object[,])parser.ExtractPdfTablesSS(TablePdf(false, 2), false);
            object[,] table = { { "Name", "Qty", "Price" }, { "Apple", 3.0, 1.5 }, { "Pear", 12.0, 0.75 }, { "Plum", 7.0, 2.25 } };
            // The two pages give two 4-row tables at rows 0 and 5, and row 4 between them is not
            // checked.
            Assert.Equal(9, grid.GetLength(0));
            foreach (int first in new[] { 0, 5 })
                for (int r = 0; r < 4; r++)
                    for (int c = 0; c < 3; c++)
                        Assert.Equal(table[r, c], grid[first + r, c]);
        }

        [Fact]
        public void AMissingFileGivesTheEmptyResultAfterItsMessage()
        {
            string result = null;
            // The call runs while the message box is closed. Exactly one box must appear, naming
            // the file, and the result is "".
            var boxes = Dialogs.CloseWhile(() => result = parser.ExtractPdfTextPE("missing.pdf"));
            Assert.Equal("", result);
            Assert.Contains("missing.pdf", Assert.Single(boxes));
        }
    }
}
