// Stand-in for Bytescout.PDFExtractor (commercial PDF SDK, not served by any registry): the
// extractors and members that Zaldaren.Controls.PDFParser calls, handing on to PdfPig for text and
// to Tabula for tables. Rectangles are in points from the page's top-left corner. The
// registration values are held and unlock nothing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Tabula;
using Tabula.Detectors;
using Tabula.Extractors;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.DocumentLayoutAnalysis.TextExtractor;

namespace Bytescout.PDFExtractor
{
    public enum ColumnDetectionMode { ContentGroupsAndBorders, ContentGroups, Borders, BorderedTables }

    public enum LineGroupingMode { GroupByRows }

    public class BaseExtractor : IDisposable
    {
        protected PdfDocument document;

        public string RegistrationName { get; set; }
        public string RegistrationKey { get; set; }
        public LineGroupingMode LineGroupingMode { get; set; }

        public void LoadDocumentFromFile(string fileName)
        {
            Dispose();
            document = PdfDocument.Open(fileName);
        }

        /// <summary>Loads the whole document that the stream holds, from its start.</summary>
        public void LoadDocumentFromStream(Stream stream)
        {
            Dispose();
            var copy = new MemoryStream();
            if (stream.CanSeek) stream.Seek(0, SeekOrigin.Begin);
            stream.CopyTo(copy);
            document = PdfDocument.Open(copy.ToArray());
        }

        public int GetPageCount() => document.NumberOfPages;

        public void Dispose()
        {
            document?.Dispose();
            document = null;
        }

        /// <summary>Page pageIndex (from 0) for Tabula.</summary>
        protected PageArea Page(int pageIndex) => ObjectExtractor.Extract(document, pageIndex + 1);

        /// <summary>
        /// The rows of cell texts of the table in an area of a page: the ruled table that overlaps
        /// the area most where the page has ruling lines, else the area's text by its alignment.
        /// </summary>
        protected static string[][] TableOf(PageArea page, PdfRectangle area)
        {
            Table table = null;
            if (page.HorizontalRulings.Count > 0 && page.VerticalRulings.Count > 0)
            {
                var wanted = new TableRectangle(area);
                table = new SpreadsheetExtractionAlgorithm().Extract(page)
                    .Where(t => t.Intersects(wanted)).OrderByDescending(t => t.OverlapRatio(wanted)).FirstOrDefault();
            }
            table = table ?? new BasicExtractionAlgorithm().Extract(page.GetArea(area)).FirstOrDefault() ?? Table.EMPTY;
            return table.Rows.Select(row => row.Select(c => c.GetText().Trim()).ToArray()).ToArray();
        }

        protected static PdfRectangle FromTopLeft(PageArea page, double left, double top, double width, double height)
        {
            double pageTop = page.PdfPage.Height;
            return new PdfRectangle(left, pageTop - top - height, left + width, pageTop - top);
        }
    }

    public class TextExtractor : BaseExtractor
    {
        /// <summary>The text of every page in content order, a line break between pages.</summary>
        public string GetText()
        {
            return string.Join(Environment.NewLine, document.GetPages().Select(p => ContentOrderTextExtractor.GetText(p, false)));
        }
    }

    public class CSVExtractor : BaseExtractor
    {
        RectangleF? area;

        public string CSVSeparatorSymbol { get; set; } = ",";

        public void SetExtractionArea(float left, float top, float width, float height)
        {
            area = new RectangleF(left, top, width, height);
        }

        public void SetExtractionArea(RectangleF rectangle) => area = rectangle;

        /// <summary>The table of the extraction area (or of the whole page) as CSV lines.</summary>
        public string GetCSVFromPage(int pageIndex)
        {
            PageArea page = Page(pageIndex);
            PdfRectangle bounds = area is RectangleF r ? FromTopLeft(page, r.Left, r.Top, r.Width, r.Height) : page.BoundingBox;
            return string.Join("\r\n", TableOf(page, bounds).Select(row => string.Join(CSVSeparatorSymbol, row.Select(Quote))));
        }

        string Quote(string cell)
        {
            return cell.Contains(CSVSeparatorSymbol) || cell.Contains("\"") || cell.Contains("\n")
                ? "\"" + cell.Replace("\"", "\"\"") + "\"" : cell;
        }
    }

    public class TableDetector : BaseExtractor
    {
        List<RectangleF> found = new List<RectangleF>();
        int current;

        public ColumnDetectionMode ColumnDetectionMode { get; set; } = ColumnDetectionMode.ContentGroupsAndBorders;
        public int DetectionMinNumberOfColumns { get; set; }
        public int DetectionMinNumberOfRows { get; set; }

        /// <summary>
        /// Finds the tables of a page that have at least the minimum rows and columns: only ruled
        /// ones in BorderedTables mode, else those that the text's layout shows too.
        /// </summary>
        public bool FindTable(int pageIndex)
        {
            PageArea page = Page(pageIndex);
            IDetectionAlgorithm detector = ColumnDetectionMode == ColumnDetectionMode.BorderedTables
                ? (IDetectionAlgorithm)new SpreadsheetDetectionAlgorithm() : new SimpleNurminenDetectionAlgorithm();
            found = detector.Detect(page)
                .Where(r => { var rows = TableOf(page, r.BoundingBox); return rows.Length >= DetectionMinNumberOfRows && rows.Length > 0 && rows.Max(c => c.Length) >= DetectionMinNumberOfColumns; })
                .Select(r => new RectangleF((float)r.BoundingBox.Left, (float)(page.PdfPage.Height - r.BoundingBox.Top), (float)r.BoundingBox.Width, (float)r.BoundingBox.Height))
                .ToList();
            current = 0;
            return found.Count > 0;
        }

        public bool FindTable(int pageIndex, out RectangleF rectangle)
        {
            bool any = FindTable(pageIndex);
            rectangle = any ? found[0] : RectangleF.Empty;
            return any;
        }

        public bool FindNextTable() => ++current < found.Count;

        public bool FindNextTable(out RectangleF rectangle)
        {
            bool any = FindNextTable();
            rectangle = any ? found[current] : RectangleF.Empty;
            return any;
        }

        public float GetFoundTableRectangle_Left() => found[current].Left;
        public float GetFoundTableRectangle_Top() => found[current].Top;
        public float GetFoundTableRectangle_Width() => found[current].Width;
        public float GetFoundTableRectangle_Height() => found[current].Height;
    }

    public class StructuredExtractor : BaseExtractor
    {
        readonly Dictionary<int, string[][]> structure = new Dictionary<int, string[][]>();

        /// <summary>Reads a page's text into rows and columns.</summary>
        public void PrepareStructure(int pageIndex)
        {
            PageArea page = Page(pageIndex);
            structure[pageIndex] = TableOf(page, page.BoundingBox);
        }

        public int GetRowCount(int pageIndex) => structure[pageIndex].Length;
        public int GetColumnCount(int pageIndex, int row) => structure[pageIndex][row].Length;
        public string GetCellValue(int pageIndex, int row, int column) => structure[pageIndex][row][column];
    }

    public class XLSExtractor : BaseExtractor
    {
    }
}
