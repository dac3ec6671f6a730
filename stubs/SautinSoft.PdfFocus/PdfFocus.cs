// Stand-in for SautinSoft.PdfFocus (commercial PDF converter, not served by any registry): the
// members that Zaldaren.Controls.PDFParser calls. Text comes from PdfPig, tables from Tabula, and
// the workbook is an .xls written with NPOI. The serial is held and unlocks nothing.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Tabula;
using Tabula.Detectors;
using Tabula.Extractors;
using UglyToad.PdfPig;
using UglyToad.PdfPig.DocumentLayoutAnalysis.TextExtractor;

namespace SautinSoft
{
    public class PdfFocus
    {
        byte[] pdf;

        public class CExcelOptions
        {
            /// <summary>When false only the tables of each page go to the workbook; when true the whole page's text does.</summary>
            public bool ConvertNonTabularDataToSpreadsheet { get; set; } = true;
            public bool PreservePageLayout { get; set; }
        }

        public string Serial { get; set; }
        public CExcelOptions ExcelOptions { get; } = new CExcelOptions();

        public void OpenPdf(byte[] data) => pdf = data;
        public void OpenPdf(string fileName) => pdf = File.ReadAllBytes(fileName);

        public int PageCount
        {
            get { using (var doc = PdfDocument.Open(pdf)) return doc.NumberOfPages; }
        }

        public string ToText()
        {
            using (var doc = PdfDocument.Open(pdf))
                return string.Join(Environment.NewLine, doc.GetPages().Select(p => ContentOrderTextExtractor.GetText(p, false)));
        }

        /// <summary>An .xls workbook with one sheet; the tables of every page stand one under another, numbers as numbers.</summary>
        public byte[] ToExcel()
        {
            var book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Tables");
            int r0 = 0;
            using (var doc = PdfDocument.Open(pdf))
            {
                for (int p = 1; p <= doc.NumberOfPages; p++)
                {
                    PageArea page = ObjectExtractor.Extract(doc, p);
                    var areas = ExcelOptions.ConvertNonTabularDataToSpreadsheet
                        ? new[] { page } : new SimpleNurminenDetectionAlgorithm().Detect(page).Select(r => page.GetArea(r.BoundingBox)).ToArray();
                    foreach (PageArea area in areas)
                    {
                        foreach (Tabula.Table table in new BasicExtractionAlgorithm().Extract(area))
                        {
                            foreach (var row in table.Rows)
                            {
                                IRow xlRow = sheet.CreateRow(r0++);
                                for (int c = 0; c < row.Count; c++)
                                {
                                    string text = row[c].GetText().Trim();
                                    if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out double number))
                                        xlRow.CreateCell(c).SetCellValue(number);
                                    else
                                        xlRow.CreateCell(c).SetCellValue(text);
                                }
                            }
                            r0++;
                        }
                    }
                }
            }
            using (var ms = new MemoryStream())
            {
                book.Write(ms);
                return ms.ToArray();
            }
        }

        /// <summary>Writes the workbook to a file; 0 when it was written.</summary>
        public int ToExcel(string fileName)
        {
            try
            {
                File.WriteAllBytes(fileName, ToExcel());
                return 0;
            }
            catch (Exception)
            {
                return 1;
            }
        }
    }
}
