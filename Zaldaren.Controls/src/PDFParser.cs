/*
 * Extracts text and tables from PDF files for COM clients through several engines: iTextSharp page
 * text, Bytescout text, CSV, table-detection and structured extraction, and SautinSoft
 * PDF-to-Excel conversion. For the Bytescout text and table-detection methods, a source that looks
 * like a URL is first downloaded into a MemoryStream by ConvertToStream and rewound before
 * loading; anything else is opened as a file. ExtractPdfTables pairs iTextSharp with
 * CSVTextExtractionStrategy, which writes each page as quoted comma-separated lines, and CleanUp
 * turns that text into a filtered string grid. The table detector is kept in a field created by
 * the two table-detection methods, so ColumnDetection reads "" and ignores writes until one of
 * them has run. Several methods show failures in a message box and return an empty result instead
 * of throwing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Bytescout.PDFExtractor;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.parser;
using SautinSoft;
using Microsoft.InteropFormTools;
using WELROFEN.Objects.SSGear;

namespace Zaldaren.Controls
{
    /// <summary>
    /// The fixed GUID and ProgId identify the class to COM clients; ClassInterfaceType.None exposes
    /// only the members of IPDFParser, and IPDFParserEvents is declared as the event source.
    /// </summary>
    [Guid("462540DC-576B-483B-AB15-8F663CCAE4C9")]
    [ProgId("Zaldaren.Controls.PDFParser")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IPDFParserEvents))]

    public class PDFParser : IPDFParser
    {
        /// <summary>
        /// Replaced by each call of ExtractPdfTablesPE or ExtractPdfTablesPE2, and read and written
        /// by ColumnDetection.
        /// </summary>
        TableDetector tdetector;
        XLSExtractor extractor;

        public PDFParser()
            : base()
        {
            // Comma by default; only the Bytescout CSV methods pass this to CSVExtractor, while
            // CleanUp always splits on ',' whatever this holds.
            CSVSeparatorSymbol = ",";
        }

        public string CSVSeparatorSymbol { get; set; }
        /// <summary>
        /// Maps the detector's current mode to its name; with no detector yet, or a mode outside
        /// these four, the result is "".
        /// </summary>
        public string ColumnDetection {
            get { if (tdetector == null) return "";
                return tdetector.ColumnDetectionMode == ColumnDetectionMode.BorderedTables ? "BorderedTables" :
                    (tdetector.ColumnDetectionMode == ColumnDetectionMode.Borders ? "Borders" :
                    (tdetector.ColumnDetectionMode == ColumnDetectionMode.ContentGroups ? "ContentGroups" :
                    (tdetector.ColumnDetectionMode == ColumnDetectionMode.ContentGroupsAndBorders ? "ContentGroupsAndBorders" : "")));          
            }
            set { if (tdetector == null) return;
                // Matching ignores case and surrounding spaces, so " Borders " selects Borders; an
                // unknown name leaves the mode unchanged.
                switch (value.Trim().ToLower())
                {
                    case "borderedtables": tdetector.ColumnDetectionMode = ColumnDetectionMode.BorderedTables; break;
                    case "borders": tdetector.ColumnDetectionMode = ColumnDetectionMode.Borders; break;
                    case "contentgroups": tdetector.ColumnDetectionMode = ColumnDetectionMode.ContentGroups; break;
                    case "contentgroupsandborders": tdetector.ColumnDetectionMode = ColumnDetectionMode.ContentGroupsAndBorders; break;
                }
            }
        }
        /// <summary>
        /// Reports the version of the assembly holding this class, not of any PDF library.
        /// </summary>
        public string Version => Assembly.GetExecutingAssembly().GetName().Version.ToString();

        /// <summary>
        /// Copies the whole response body into the given stream and leaves its position at the end,
        /// so callers must seek back to 0 before reading; request failures propagate to the
        /// caller's catch.
        /// </summary>
        void ConvertToStream(string fileUrl, Stream stream)
        {
            var req = (HttpWebRequest)WebRequest.Create(fileUrl);
            var resp = (HttpWebResponse)req.GetResponse();
            try
            {
                Stream respStream = resp.GetResponseStream();
                respStream.CopyTo(stream, 4096);
            }
            finally { resp.Close(); }
        }


        /// <summary>
        /// Concatenates the text of every page with no separator between pages; iTextSharp numbers
        /// pages from 1, hence the loop bounds.
        /// </summary>
        public string ExtractPdfText(string inFileName)
        {
            // Created outside the try, so a file that cannot be opened throws to the caller
            // instead of reaching the message box.
            var reader = new PdfReader(inFileName);
            try
            {
                var sb = new StringBuilder(4000);
                for (var i = 1; i <= reader.NumberOfPages; i++)
                {
                    sb.Append(PdfTextExtractor.GetTextFromPage(reader, i));
                }

                return sb.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.MessageEx());
                return "";
            }
            finally { reader.Close(); }
        }

        public string ExtractPdfTextPE(string srcFileName)
        {
            string srcLow = srcFileName.Trim().ToLower();

            // Any forward slash counts as a URL: "C:\docs\a.pdf" is loaded as a file, but
            // "C:/docs/a.pdf" is sent to WebRequest.
            bool bIsUrl = srcLow.Contains("http:") || srcLow.Contains("https:") || srcLow.Contains(@"/");

            MemoryStream ms = null;

            try
            {
                var textExtractor = new TextExtractor();
                textExtractor.RegistrationName = "demo";
                textExtractor.RegistrationKey = "demo";

                if (bIsUrl)
                {
                    ms = new MemoryStream();
                    ConvertToStream(srcFileName.Trim(), ms);
                    // Rewinds past the bytes just written by ConvertToStream so the extractor
                    // reads from the start.
                    ms.Seek(0, SeekOrigin.Begin);
                    textExtractor.LoadDocumentFromStream(ms);
                }
                else textExtractor.LoadDocumentFromFile(srcFileName);

                return textExtractor.GetText();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.MessageEx());
                return "";
            }
            finally
            {
                if (ms != null) ms.Dispose();
            }
        }

        /// <summary>
        /// Builds quoted comma-separated text for all pages and hands it to CleanUp, returning its
        /// grid.
        /// </summary>
        public object ExtractPdfTables(string srcFilename)
        {
            var res = new StringBuilder();

            var reader = new PdfReader(srcFilename);

            for (int i = 1; i <= reader.NumberOfPages; i++)
            {
                // A fresh strategy per page, because the strategy accumulates everything it
                // renders in its own StringBuilder.
                ITextExtractionStrategy its = new CSVTextExtractionStrategy();
                var ss = PdfTextExtractor.GetTextFromPage(reader, i, its);

                // AppendLine keeps the last line of one page from joining the first line of the
                // next.
                res.AppendLine(ss);
            }
            reader.Close();

            return CleanUp(res.ToString());
        }

        object CleanUp(string result)
        {
            // Keeps only lines with at least one comma: "\"Name\",\"Qty\"" yields two fields and
            // is kept, while "\"Title\"" yields one and is dropped.
            var lines = new List<string[]>();
            char[] cSplit = { '\n' };
            string[] lineSplit = result.Split(cSplit);
            for (int i = 0; i < lineSplit.Length; i++)
            {
                char[] tmp = { ',' };
                string[] line = lineSplit[i].Split(tmp);
                if (line.Length > 1)
                {
                    lines.Add(line);
                }
            }

            // The widest kept line sets the column count; shorter lines are padded with "" below
            // so the grid is rectangular.
            int maxCols = 0;
            for (int i = 0; i < lines.Count; i++)
            {
                maxCols = Math.Max(maxCols, lines[i].Length);
            }

            var alldata = new string[lines.Count, maxCols];
            for (int i = 0; i < lines.Count; i++)
            {
                var line = lines[i];
                for (int j = 0; j < maxCols; j++)
                {
                    if (j < line.Length)
                    {
                        // Strips CR, LF and tab, trims, then removes one leading and one trailing
                        // quote when at least two characters remain, so "\"12.5\"" becomes 12.5
                        // while a lone quote character stays as it is.
                        alldata[i, j] = line[j].Replace("\r", "").Replace("\n", "").Replace("\t", "").Trim();
                        if (alldata[i,j].Length >= 2)
                        {
                            if (alldata[i,j].Substring(0, 1) == "\"") alldata[i,j] = alldata[i,j].Substring(1);
                            if (alldata[i,j].Substring(alldata[i,j].Length - 1, 1) == "\"") alldata[i,j] = alldata[i,j].Substring(0, alldata[i,j].Length - 1);
                        }

                        alldata[i, j] = alldata[i, j].Trim();
                    }
                    else alldata[i, j] = "";
                }
            }

            // Row filter: a row is dropped if any cell exceeds 36 characters, if no cell is longer
            // than one character, or if any cell is an integer followed by ':' or '.'.
            var useRows = new List<int>();

            for (int row = 0; row < alldata.GetLength(0); row++)
            {
                bool bUse = true;
                bool bNotZero = true;
                bool bNotNum = false;
                for (int col = 0; col < alldata.GetLength(1); col++)
                {
                    // A single overlong cell rejects the whole row, and the break skips checking
                    // its remaining cells.
                    if (alldata[row, col].Length > 36)
                    {
                        bUse = false;
                        break;
                    }

                    // Example: ["a","b",""] never clears bNotZero and is dropped, while
                    // ["Total","5"] clears it and is kept.
                    if (alldata[row, col].Length > 1)
                        bNotZero = false;

                    if (alldata[row, col].Length > 1)
                    {
                        // Catches numbering such as "12." or "3:"; "12.5" does not qualify because
                        // "12." fails to parse as an integer, so the row survives.
                        if (":.".Contains(alldata[row, col].Substring(alldata[row, col].Length - 1, 1)))
                        {
                            if (int.TryParse(alldata[row, col].Substring(0, alldata[row, col].Length - 1), out int number))
                                bNotNum = true;
                        }
                    }
                }

                if (bUse && !bNotZero && !bNotNum) useRows.Add(row);
            }


            // Copies the kept rows in their original order with the full column width.
            var alldata2 = new string[useRows.Count, alldata.GetLength(1)];
            for (int row = 0; row < alldata2.GetLength(0); row++)
            {
                for (int col = 0; col < alldata2.GetLength(1); col++)
                {
                    alldata2[row, col] = alldata[useRows[row], col];
                }
            }

            // The filtered grid is returned through Transpose rather than in row order.
            return alldata2.Transpose();
        }

        /* How To Extract Tables From PDF document - with PDF Extractor SDK
         * https://www.pdfrest.com/how-to-extract-tables-from-pdf-document-with-pdf-extractor-sdk/ */
        public object ExtractPdfTablesPE(string srcFileName, int minRows, int minCols)
        {
            string srcLow = srcFileName.Trim().ToLower();

            bool bIsUrl = srcLow.Contains("http:") || srcLow.Contains("https:") || srcLow.Contains(@"/");

            MemoryStream ms = null;
            // Zero-based page index, updated before each page so the error message can name where
            // extraction failed.
            int page = 0;

            try
            {
                var csvExtractor = new CSVExtractor();
                csvExtractor.RegistrationName = "demo";
                csvExtractor.RegistrationKey = "demo";

                csvExtractor.CSVSeparatorSymbol = CSVSeparatorSymbol;

                // A new detector per call replaces the field, so ColumnDetection reflects the most
                // recent extraction.
                tdetector = new TableDetector();
                tdetector.RegistrationKey = "demo";
                tdetector.RegistrationName = "demo";
                tdetector.DetectionMinNumberOfColumns = minCols;
                tdetector.DetectionMinNumberOfRows = minRows;
                // Here grouping by rows is set on the detector; ExtractPdfTablesPE2 sets it on the
                // CSV extractor instead.
                tdetector.LineGroupingMode = LineGroupingMode.GroupByRows;                

                if (bIsUrl)
                {
                    ms = new MemoryStream();
                    ConvertToStream(srcFileName.Trim(), ms);
                    ms.Seek(0, SeekOrigin.Begin);
                    csvExtractor.LoadDocumentFromStream(ms);
                    // Both objects load from the same MemoryStream.
                    tdetector.LoadDocumentFromStream(ms);
                }
                else
                {
                    csvExtractor.LoadDocumentFromFile(srcFileName);
                    tdetector.LoadDocumentFromFile(srcFileName);
                }

                // Bytescout pages are numbered from 0, unlike iTextSharp's from 1.
                int pageCount = tdetector.GetPageCount();

                var result = new List<string>();

                for (int i = 0; i < pageCount; i++)
                {
                    page = i;
                    int tables = 1;

                    // For each table found on a page, restricts the CSV extractor to the table's
                    // rectangle and takes the page's CSV from that area, so the result holds one
                    // CSV string per table in page order.
                    if (tdetector.FindTable(i))
                    {
                        do
                        {
                            csvExtractor.SetExtractionArea(tdetector.GetFoundTableRectangle_Left(), tdetector.GetFoundTableRectangle_Top(),
                                tdetector.GetFoundTableRectangle_Width(), tdetector.GetFoundTableRectangle_Height());
                            var csv = csvExtractor.GetCSVFromPage(i);
                            result.Add(csv);

                            tables++;
                        } while (tdetector.FindNextTable());
                    }
                }

                // Returns an empty array when no page has a table.
                return result.ToArray();
            }
            catch (Exception ex)
            {
                // The page shown is the zero-based index of the page being processed.
                MessageBox.Show("Crashed on page: " + page.ToString() + "\n" + ex.MessageEx());
                return new string[0];
            }
            finally
            {
                if (ms != null) ms.Dispose();
            }
        }

        /* How To Extract Tables From PDF document - with PDF Extractor SDK
         * https://www.pdfrest.com/how-to-extract-tables-from-pdf-document-with-pdf-extractor-sdk/ */
        public object ExtractPdfTablesPE2(string srcFileName, int minRows, int minCols)
        {
            string srcLow = srcFileName.Trim().ToLower();

            bool bIsUrl = srcLow.Contains("http:") || srcLow.Contains("https:") || srcLow.Contains(@"/");

            MemoryStream ms = null;
            int page = 0;

            try
            {
                var csvExtractor = new CSVExtractor();
                csvExtractor.RegistrationName = "demo";
                csvExtractor.RegistrationKey = "demo";

                csvExtractor.CSVSeparatorSymbol = CSVSeparatorSymbol;
                // Rows are grouped by the CSV extractor here, and the detector searches for
                // bordered tables only.
                csvExtractor.LineGroupingMode = LineGroupingMode.GroupByRows;

                tdetector = new TableDetector();
                tdetector.RegistrationKey = "demo";
                tdetector.RegistrationName = "demo";
                tdetector.DetectionMinNumberOfColumns = minCols;
                tdetector.DetectionMinNumberOfRows = minRows;
                tdetector.ColumnDetectionMode = ColumnDetectionMode.BorderedTables;

                if (bIsUrl)
                {
                    ms = new MemoryStream();
                    ConvertToStream(srcFileName.Trim(), ms);
                    ms.Seek(0, SeekOrigin.Begin);
                    csvExtractor.LoadDocumentFromStream(ms);
                    tdetector.LoadDocumentFromStream(ms);
                }
                else
                {
                    csvExtractor.LoadDocumentFromFile(srcFileName);
                    tdetector.LoadDocumentFromFile(srcFileName);
                }

                int pageCount = tdetector.GetPageCount();

                var result = new List<string>();

                for (int i = 0; i < pageCount; i++)
                {
                    page = i;
                    int tables = 1;

                    // This overload returns each table's bounds directly as a RectangleF, which is
                    // passed whole to SetExtractionArea.
                    if (tdetector.FindTable(i, out RectangleF rectangle))
                    {
                        do
                        {
                            csvExtractor.SetExtractionArea(rectangle);
                            var csv = csvExtractor.GetCSVFromPage(i);
                            result.Add(csv);

                            tables++;
                        } while (tdetector.FindNextTable(out rectangle));
                    }
                }

                return result.ToArray();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Crashed on page: " + page.ToString() + "\n" + ex.MessageEx());
                return new string[0];
            }
            finally
            {
                if (ms != null) ms.Dispose();
                // The detector is disposed on return, though the field still refers to it
                // afterwards.
                if (tdetector != null) tdetector.Dispose();
                if (extractor != null) extractor.Dispose();
            }
        }

        public object ExtractPdfTablesSS(string srcFileName, bool showExcel)
        {
            /* How To Convert PDF to Excel using .NET
             * https://sautinsoft.com/products/pdf-focus/help/net/developer-guide/convert-pdf-to-excel-in-csharp.php */

            var src = srcFileName;
            // The workbook is written beside the source under the same name with .xls, replacing
            // any file already there.
            var dest = Path.ChangeExtension(src, ".xls");

            var pdf = new PdfFocus();

            pdf.Serial = "YOUR-SERIAL";
            // Non-tabular content is left out of the workbook and page layout is kept.
            pdf.ExcelOptions.ConvertNonTabularDataToSpreadsheet = false;
            pdf.ExcelOptions.PreservePageLayout = true;

            // Without showExcel the conversion runs in memory, the workbook is saved and reloaded
            // through SSGear, and the value of Get(-1, -1) is returned; a PDF with no pages or a
            // null conversion gives an empty grid.
            if (!showExcel)
            {

                byte[] data = File.ReadAllBytes(src);
                byte[] xlsData = null;

                pdf.OpenPdf(data);
                if (pdf.PageCount > 0)
                {
                    xlsData = pdf.ToExcel();

                    if (xlsData != null)
                    {
                        File.WriteAllBytes(dest, xlsData);

                        var script = new SSGear();
                        script.LoadFile(dest, "");
                        return script.Get(-1, -1);
                    }
                    else return new string[0,0];
                }
                else return new string[0,0];
            }
            else {
                // With showExcel the workbook is written straight to disk and opened in the
                // associated application only when ToExcel returns 0; the caller always gets an
                // empty grid.
                pdf.OpenPdf(src);
                if (pdf.PageCount > 0)
                {
                    int result = pdf.ToExcel(dest);

                    if (result == 0)
                    {
                        //Open the created Excel file in your associated application.
                        System.Diagnostics.Process.Start(dest);
                    }
                }

                return new string[0, 0];
            }
        }
        
        /// <summary>
        /// Returns the whole document as one string when it has pages, but an empty two-dimensional
        /// array otherwise, so callers must check the returned type.
        /// </summary>
        public object ExtractPdfTextSS(string srcFileName)
        {
            var src = srcFileName;
            var destExcel = Path.ChangeExtension(src, ".xls");
            var destText = Path.ChangeExtension(src, ".txt");

            var pdf = new PdfFocus();
            pdf.Serial = "YOUR-SERIAL";

            byte[] data = File.ReadAllBytes(src);
            byte[] xlsData = null;


            pdf.OpenPdf(data);

            if (pdf.PageCount > 0)
            {
                return pdf.ToText();
            }
            else return new string[0,0];
        }

        /// <summary>
        /// For every page, PrepareStructure must run before rows and cells are queried; each row
        /// becomes a string array of its cells, and rows from all pages are flattened into one
        /// array with no page boundaries, their lengths varying with each row's column count.
        /// </summary>
        public object ExtractTables_Structure(string srcFileName)
        {
            //A simple example of structured extraction is below.
            //https://bytescout.com/blog/2018/09/the-example-of-structured-pdf-text-extraction-.net-sdk.html

            var extractor = new StructuredExtractor();
            extractor.RegistrationName = "demo";
            extractor.RegistrationKey = "demo";

            extractor.LoadDocumentFromFile(srcFileName);
            List<Object> data = new List<Object>();
            for (int i = 0; i < extractor.GetPageCount(); i++)
            {
                extractor.PrepareStructure(i);

                //Collect rows in each pages and collect columns of rows in row.
                for (int rowCount = extractor.GetRowCount(i), sigcol = 0, row = 0; row < rowCount; row++)
                {
                    int col = extractor.GetColumnCount(i, row);
                    string[] columns = new string[col];
                    for (int c = 0; c < col; c++)
                    {
                        columns[c] = extractor.GetCellValue(i, row, c);
                    }
                    data.Add(columns);
                    sigcol += col;
                }
            }

            return data.ToArray();
        }

        public string VersionDoc()
        {
            return Doc.VersionDoc();
        }
    }

    /// <summary>
    /// iTextSharp calls RenderText for each text chunk on a page; this strategy starts a new line
    /// when a chunk leaves the previous baseline, inserts a comma when the horizontal gap exceeds
    /// half a space width, and otherwise merges the chunk into the current quoted field.
    /// </summary>
    public class CSVTextExtractionStrategy : ITextExtractionStrategy
    {

        /// <summary>
        /// Baseline endpoints of the previous chunk, compared against each new chunk's start.
        /// </summary>
        private iTextSharp.text.pdf.parser.Vector lastStart;
        private iTextSharp.text.pdf.parser.Vector lastEnd;

        private StringBuilder result = new StringBuilder();

        public CSVTextExtractionStrategy()
        {

        }

        public void BeginTextBlock() { }

        public void EndTextBlock() { }

        public string GetResultantText()
        {
            return result.ToString();
        }

        /// <summary>
        /// The new chunk's baseline start is tested against the previous chunk's baseline to choose
        /// among a new line, a new field and continuing the current field.
        /// </summary>
        public void RenderText(TextRenderInfo renderInfo)
        {
            bool firstRender = (result.Length == 0);
            bool hardReturn = false;

            iTextSharp.text.pdf.parser.LineSegment segment = renderInfo.GetBaseline();

            iTextSharp.text.pdf.parser.Vector start = segment.GetStartPoint();
            iTextSharp.text.pdf.parser.Vector end = segment.GetEndPoint();

            if (!firstRender)
            {
                iTextSharp.text.pdf.parser.Vector x0 = start;
                iTextSharp.text.pdf.parser.Vector x1 = lastStart;
                iTextSharp.text.pdf.parser.Vector x2 = lastEnd;

                // see http://mathworld.wolfram.com/Point-LineDistance2-Dimensional.html
                float dist = (x2.Subtract(x1)).Cross((x1.Subtract(x0))).LengthSquared / x2.Subtract(x1).LengthSquared;

                float sameLineThreshold = 1f;

                if (dist > sameLineThreshold)
                    hardReturn = true;

            }

            if (hardReturn)
            {
                result.Append(Environment.NewLine);
            }
            else if (!firstRender)
            {
                // A comma is only considered when neither side already supplies a space.
                if ((result[result.Length - 1] != ' ') && (renderInfo.GetText().Length > 0) && (renderInfo.GetText()[0] != ' '))
                {

                    //add comma when we notice a space between words
                    float dist = lastEnd.Subtract(start).Length;

                    if (dist > renderInfo.GetSingleSpaceWidth() / 2.0f)
                    {
                        result.Append(',');
                    }
                }

            }

            // A trailing quote means no newline or comma was added, so the closing quote is
            // removed and the text continues the same field: "ab" then c gives "abc".
            if (!firstRender && result[result.Length - 1] == '"')
            {
                result.Remove(result.Length - 1, 1);
                result.Append(renderInfo.GetText() + "\"");
            }
            else
            {
                result.Append("\"" + renderInfo.GetText() + "\"");
            }

            // Stored after every chunk so the next call compares against the most recent baseline.
            lastStart = start;
            lastEnd = end;
        }

        /// <summary>
        /// Images are ignored; only text reaches the result.
        /// </summary>
        public void RenderImage(ImageRenderInfo renderInfo) { }
    }
}
