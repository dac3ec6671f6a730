using System;
using System.IO;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace WELROFEN.Objects.SSGear
{
    /// <summary>
    /// Reads a workbook (.xls or .xlsx) and hands its cells to the host as a matrix.
    /// </summary>
    public class SSGear
    {
        IWorkbook workbook;

        /// <summary>
        /// opens the specified workbook into the application; password may be "" for none.
        /// </summary>
        public void LoadFile(string workbookName, string password)
        {
            using (var stream = File.OpenRead(workbookName))
                workbook = WorkbookFactory.Create(stream, string.IsNullOrEmpty(password) ? null : password, true);
        }

        /// <summary>
        /// The content of a sheet (-1 for the active one, else its index or name) at an address
        /// (-1 for the used range, else an A1 range such as "B2:D5"), as a matrix of doubles,
        /// strings and booleans; an empty cell gives "".
        /// </summary>
        public object Get(object sheet, object address)
        {
            ISheet ws = sheet is string name ? workbook.GetSheet(name)
                : workbook.GetSheetAt(Convert.ToInt32(sheet) == -1 ? workbook.ActiveSheetIndex : Convert.ToInt32(sheet));
            CellRangeAddress range = address is string a ? CellRangeAddress.ValueOf(a) : UsedRange(ws);
            if (range == null) return new object[0, 0];

            var result = new object[range.LastRow - range.FirstRow + 1, range.LastColumn - range.FirstColumn + 1];
            for (int r = 0; r < result.GetLength(0); r++)
            {
                IRow row = ws.GetRow(range.FirstRow + r);
                for (int c = 0; c < result.GetLength(1); c++)
                {
                    ICell cell = row?.GetCell(range.FirstColumn + c);
                    CellType type = cell == null ? CellType.Blank : cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
                    result[r, c] = type == CellType.Numeric ? cell.NumericCellValue
                        : type == CellType.String ? cell.StringCellValue
                        : type == CellType.Boolean ? (object)cell.BooleanCellValue : "";
                }
            }
            return result;
        }

        static CellRangeAddress UsedRange(ISheet ws)
        {
            int firstCol = int.MaxValue, lastCol = -1;
            for (int r = ws.FirstRowNum; r <= ws.LastRowNum; r++)
            {
                IRow row = ws.GetRow(r);
                if (row == null || row.LastCellNum < 0) continue;
                firstCol = Math.Min(firstCol, row.FirstCellNum);
                lastCol = Math.Max(lastCol, row.LastCellNum - 1);
            }
            return lastCol < 0 ? null : new CellRangeAddress(ws.FirstRowNum, ws.LastRowNum, firstCol, lastCol);
        }
    }
}
