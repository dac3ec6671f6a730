/*
 * Public and helper members of a user control that pairs a pivot grid with a chart bound to its
 * selection. Data enters through Populate, either as a layout matrix or as a typed list; Populate
 * builds a DataTable, then creates one grid field per column and a matching PivotField wrapper
 * kept in pivotFields. The public setters find a wrapper by name, update its string settings, and
 * then call private overloads that push those settings into the grid field. The area-change
 * handlers are detached while fields are rebuilt, and the chart is set to follow only the selected
 * cells once loading ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Resources;
using System.Data;
using System.ComponentModel;
using System.Text.RegularExpressions;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using DevExpress.XtraPrintingLinks;
using Drawing = System.Drawing;

namespace WELROFEN.PivotChart
{
    public partial class PivotChart : UserControl, IPivotChart
    {
        /// <summary>
        /// Builds a new array on each read and sorts it alphabetically, so callers always get the
        /// skin names in sorted order.
        /// </summary>
        public string[] Skins =>
            new string[] {
                "default", "devxdark", "metropolis", "vs2010", "vs2013blue", "vs2013light", "office2010blue",
                "office2010black", "office2013gray",
                "caramel", "moneytwins", "lilian", "imaginary", "black",
                "blue", "theasphaltworld", "coffee", "liquidsky", "londonliquidsky", "glassoceans",
                "stardust", "xmas2008blue", "valentine", "mcskin"
            }.OrderBy(x => x).ToArray();
        /// <summary>
        /// Reads and writes the split container directly, so the value is never cached here.
        /// </summary>
        public int SplitterPosition { get => splitContainerControl1.SplitterPosition; set => splitContainerControl1.SplitterPosition = value; }
        /// <summary>
        /// Returned in the order written here; unlike Skins, this list is not sorted.
        /// </summary>
        public string[] SummaryDisplayTypes =>
            new string[] {
                "absvar", "default", "index", "%col", "%colgt", "%gt", "%row", "%rowgt", "%var", "rankcoll2s", "rankcols2l", "rankrowl2s", "rankrows2l"
            };
        public string[] SummaryTypes =>
            new string[] {
                "average", "count", "custom", "max", "min", "stddev", "stddevp", "sum", "var", "varp"
            };
        public bool ToolbarVisible { get => toolStrip1.Visible; set => toolStrip1.Visible = value; }
        /// <summary>
        /// Formats the executing assembly version as Major.Minor, with the minor part padded to two
        /// digits; for example, 3.5 becomes "3.05".
        /// </summary>
        public string Version
        {
            get
            {
                Version version = Assembly.GetExecutingAssembly().GetName().Version;
                return version.Major.ToString() + "." + version.Minor.ToString("D2");
            }
        }
        /// <summary>
        /// The label angle is stored as 360 minus the given value, and the getter undoes this;
        /// setting 30 stores 330, and reading gives 30 again.
        /// </summary>
        public int XAngle { get => 360 - diagram.AxisX.Label.Angle; set => diagram.AxisX.Label.Angle = 360 - value; }

        public void About()
        {
            license.About();
        }

        /// <summary>
        /// Adds a drop-down entry whose name and text are both the given function, handled by the
        /// same click handler as the built-in summary types. mSummaryTypeCustom holds only the most
        /// recently added entry. Once the drop-down has more than nine items, toolStripMenuItem4 is
        /// made visible.
        /// </summary>
        public void AddCustomSummary(string APLFunction)
        {
            mSummaryTypeCustom = new ToolStripMenuItem();
            mSummaryTypeCustom.Name = APLFunction;
            mSummaryTypeCustom.Text = APLFunction;
            mSummaryTypeCustom.Click += mSummaryType_Click;
            btnTBSummaryType.DropDownItems.Add(mSummaryTypeCustom);
            if (btnTBSummaryType.DropDownItems.Count > 9)
            {
                toolStripMenuItem4.Visible = true;
            }
        }

        /// <summary>
        /// Walks the grid's selection rectangle, with X as column and Y as row, and joins each
        /// cell's display text. For a 2×2 selection holding a, b, c, d, the result is a,
        /// CellDelimiter, b, LineDelimiter, c, CellDelimiter, d.
        /// </summary>
        public void CopyToClipboard()
        {
            PivotGridCells cells = pivotGridControl1.Cells;
            Rectangle selection = cells.Selection;
            string res = "";
            // The bounds are inclusive. With a zero-width or zero-height selection, a max falls
            // below its start, the loops never run, and an empty string is copied.
            int ymax = selection.Y + selection.Height - 1;
            int xmax = selection.X + selection.Width - 1;
            for (int y = selection.Y; y <= ymax; y++)
            {
                for (int x = selection.X; x <= xmax; x++)
                {
                    res += cells.GetCellInfo(x, y).DisplayText;
                    // Cells are separated by CellDelimiter and rows by LineDelimiter, with no trailing
                    // separator, so the text pastes into spreadsheets as a grid.
                    if (x < xmax)
                    {
                        res += CellDelimiter;
                    }
                }
                if (y < ymax)
                {
                    res += LineDelimiter;
                }
            }
            // The text goes on the clipboard before the Changed notification carries the same text
            // to listeners.
            Clipboard.SetDataObject(res);
            Changed("CopyToClipboard", res);
        }

        /// <summary>
        /// Exports only the grid. The chart is not part of CSV output.
        /// </summary>
        public void ExportToCSV(string fileName)
        {
            pivotGridControl1.ExportToCsv(fileName);
        }

        /// <summary>
        /// Builds a composite print document from the chart, the grid or both, then writes it as
        /// XLS. The selector is trimmed and lowercased, so " Both " works; any other value returns
        /// without writing a file. With "both", the grid comes before the chart.
        /// </summary>
        public void ExportToXLS(string fileName, string what)
        {
            CompositeLink link = new CompositeLink(new PrintingSystem());
            PrintableComponentLinkBase link1 = new PrintableComponentLinkBase();
            PrintableComponentLinkBase link2 = new PrintableComponentLinkBase();
            link1.Component = chartControl1;
            link2.Component = pivotGridControl1;
            switch (what.Trim().ToLower())
            {
                case "grid":
                    link.Links.AddRange(new object[] { link2 });
                    break;
                case "chart":
                    link.Links.AddRange(new object[] { link1 });
                    break;
                case "both":
                    link.Links.AddRange(new object[] { link2, link1 });
                    break;
                default:
                    return;
            }
            link.CreateDocument();
            link.PrintingSystem.ExportToXls(fileName);
        }

        /// <summary>
        /// Picks the grid, chart or both exactly as ExportToXLS does, and differs only in writing
        /// the XLSX format.
        /// </summary>
        public void ExportToXLSX(string fileName, string what)
        {
            CompositeLink link = new CompositeLink(new PrintingSystem());
            PrintableComponentLinkBase link1 = new PrintableComponentLinkBase();
            PrintableComponentLinkBase link2 = new PrintableComponentLinkBase();
            link1.Component = chartControl1;
            link2.Component = pivotGridControl1;
            switch (what.Trim().ToLower())
            {
                case "grid":
                    link.Links.AddRange(new object[] { link2 });
                    break;
                case "chart":
                    link.Links.AddRange(new object[] { link1 });
                    break;
                case "both":
                    link.Links.AddRange(new object[] { link2, link1 });
                    break;
                default:
                    return;
            }
            link.CreateDocument();
            link.PrintingSystem.ExportToXlsx(fileName);
        }

        /// <summary>
        /// Sets the included filter values of a field from a scalar or an array of string, int,
        /// double or DateTime. The value is turned into an object array because ValuesIncluded
        /// takes object[]. Any other type leaves the filter unchanged. The update sits between
        /// BeginUpdate and EndUpdate, so the grid refreshes once. Any exception, including an
        /// unknown field name, is caught and discarded.
        /// </summary>
        public void FilterValues(string columnName, object filterValues)
        {
            PivotGridField pivotField = GetPivotGridField(columnName);
            try
            {
                pivotGridControl1.BeginUpdate();
                if (filterValues is string)
                {
                    pivotField.FilterValues.ValuesIncluded = new object[1]
                    {(string) filterValues };
                }
                else if (filterValues is string[])
                {
                    // Copying element by element yields a true object[]. For the int, double and
                    // DateTime branches below, this also boxes each value.
                    string[] filterValues1 = (string[])filterValues;
                    object[] objArray = new object[filterValues1.Length];
                    for (int index = 0; index < filterValues1.Length; ++index)
                    {
                        objArray[index] = filterValues1[index];
                    }
                    pivotField.FilterValues.ValuesIncluded = objArray;
                }
                else if (filterValues is int)
                {
                    pivotField.FilterValues.ValuesIncluded = new object[1]
                    {(int) filterValues };
                }
                else if (filterValues is int[])
                {
                    int[] filterValues1 = (int[])filterValues;
                    object[] objArray = new object[filterValues1.Length];
                    for (int index = 0; index < filterValues1.Length; ++index)
                    {
                        objArray[index] = filterValues1[index];
                    }
                    pivotField.FilterValues.ValuesIncluded = objArray;
                }
                else if (filterValues is double)
                {
                    pivotField.FilterValues.ValuesIncluded = new object[1]
                    {(double) filterValues };
                }
                else if (filterValues is double[])
                {
                    double[] filterValues1 = (double[])filterValues;
                    object[] objArray = new object[filterValues1.Length];
                    for (int index = 0; index < filterValues1.Length; ++index)
                    {
                        objArray[index] = filterValues1[index];
                    }
                    pivotField.FilterValues.ValuesIncluded = objArray;
                }
                else if (filterValues is DateTime)
                {
                    pivotField.FilterValues.ValuesIncluded = new object[1]
                    {(DateTime) filterValues };
                }
                else if (filterValues is DateTime[])
                {
                    DateTime[] filterValues1 = (DateTime[])filterValues;
                    object[] objArray = new object[filterValues1.Length];
                    for (int index = 0; index < filterValues1.Length; ++index)
                    {
                        objArray[index] = filterValues1[index];
                    }
                    pivotField.FilterValues.ValuesIncluded = objArray;
                }
            }
            catch
            {
            }
            finally
            {
                // Runs even after a caught exception, so BeginUpdate is always paired with
                // EndUpdate.
                pivotGridControl1.EndUpdate();
            }
        }

        /// <summary>
        /// Builds one row per field holding the field name and its included values, then hands the
        /// matrix to the Transpose extension before returning it. The field order follows
        /// FieldNames.
        /// </summary>
        public object[,] GetAllFilterValues()
        {
            string[] fieldNames = FieldNames;
            object[,] matrix = new object[fieldNames.Length, 2];
            for (int row = 0; row < matrix.GetLength(0); row++)
            {
                matrix[row, 0] = fieldNames[row];
                matrix[row, 1] = GetFilterValues(fieldNames[row]);
            }
            return matrix.Transpose<object>();
        }

        /// <summary>
        /// The area text is converted by ConvertStringToPivotArea. The names come back in the order
        /// the grid lists the fields of that area.
        /// </summary>
        public string[] GetFieldNamesInArea(string area)
        {
            PivotArea pivotArea = area.ConvertStringToPivotArea();
            return pivotGridControl1.GetFieldsByArea(pivotArea).Select(f => f.FieldName).ToArray();
        }

        /// <summary>
        /// Looks the field up case-insensitively in the grid's own field list. An unknown name
        /// yields null there, so reading FilterValues throws.
        /// </summary>
        public object[] GetFilterValues(string columnName)
        {
            return GetPivotGridField(columnName).FilterValues.ValuesIncluded;
        }

        /// <summary>
        /// The setters store format strings after AV2ANSI(true). This getter returns the stored
        /// string passed through ANSI2AV(true).
        /// </summary>
        public string GetFormatString(string fieldName)
        {
            return GetPivotFieldByName(fieldName).FormatString.ANSI2AV(true);
        }

        public string GetPctFormatString(string fieldName)
        {
            return GetPivotFieldByName(fieldName).PctFormatString.ANSI2AV(true);
        }

        /// <summary>
        /// Reads the display type from the grid field itself, not from the wrapper's string, so it
        /// reflects what the grid is actually using.
        /// </summary>
        public string GetSummaryDisplayType(string fieldName)
        {
            return GetPivotFieldByName(fieldName).Field.SummaryDisplayType.ConvertSummaryDisplayTypeToString();
        }

        /// <summary>
        /// Like GetSummaryDisplayType, this reads the live grid field and converts its enum value
        /// to text.
        /// </summary>
        public string GetSummaryType(string fieldName)
        {
            return GetPivotFieldByName(fieldName).Field.SummaryType.ConvertSummaryTypeToString();
        }

        /// <summary>
        /// Unless CalledFromAPL is set, the layout is transposed first. CreateDataTable and
        /// CreateFields then read attributes by row: row 0 holds names, row 1 the typed column
        /// arrays, and rows 2 to 8 the area, summary type, display type, width, percent format,
        /// format and sort order. Each column of the layout describes one field.
        /// </summary>
        public void Populate(object[,] layout)
        {
            if (!CalledFromAPL)
            {
                layout = layout.Transpose();
            }
            try
            {
                // Chart data is taken from all cells while fields are rebuilt. It is restricted to
                // the selection only after SelectAllCells, so the chart starts out showing the
                // whole grid.
                pivotGridControl1.OptionsChartDataSource.SelectionOnly = false;
                // The area handlers are removed so that creating and placing fields does not fire
                // them; they are re-added once the data source is bound.
                pivotGridControl1.FieldAreaChanging -= pivotGridControl1_FieldAreaChanging;
                pivotGridControl1.FieldAreaChanged -= pivotGridControl1_FieldAreaChanged;
                // This overload assigns the class field dt. The generic overload stores its table
                // in a local variable of the same name instead.
                dt = CreateDataTable(layout);
                CreateFields(layout);
                pivotGridControl1.DataSource = dt;
                pivotGridControl1.FieldAreaChanged += pivotGridControl1_FieldAreaChanged;
                pivotGridControl1.FieldAreaChanging += pivotGridControl1_FieldAreaChanging;
                SelectAllCells();
                pivotGridControl1.OptionsChartDataSource.SelectionOnly = true;
                pivotGridControl1.BestFitDataHeaders(true);
            }
            catch (Exception e)
            {
                // Any failure during loading is reported in a message box instead of being thrown
                // to the caller.
                MessageBox.Show(e.MessageEx());
            }
        }

        /// <summary>
        /// Builds one column per public property of T and places every field in the filter area
        /// with default settings. The load steps match the matrix overload, but there is no
        /// try/catch here, so exceptions reach the caller.
        /// </summary>
        public void Populate<T>(List<T> data)
        {
            pivotGridControl1.OptionsChartDataSource.SelectionOnly = false;
            pivotGridControl1.FieldAreaChanging -= pivotGridControl1_FieldAreaChanging;
            pivotGridControl1.FieldAreaChanged -= pivotGridControl1_FieldAreaChanged;
            DataTable dt = CreateDataTable(data);
            CreateFields(dt);
            pivotGridControl1.DataSource = dt;
            pivotGridControl1.FieldAreaChanged += pivotGridControl1_FieldAreaChanged;
            pivotGridControl1.FieldAreaChanging += pivotGridControl1_FieldAreaChanging;
            SelectAllCells();
            pivotGridControl1.OptionsChartDataSource.SelectionOnly = true;
            pivotGridControl1.BestFitDataHeaders(true);
        }

        /// <summary>
        /// Matches drop-down items by GetFunctionName of their text, trimmed and compared without
        /// case; the first match wins. If the matched item is checked, the first drop-down item is
        /// clicked before removal, so the field falls back to that summary type. When nothing
        /// matches, nothing changes, and the placeholder item created here is never added.
        /// </summary>
        public void RemoveCustomSummary(string aplFunction)
        {
            ToolStripMenuItem item = new ToolStripMenuItem();
            bool found = false;
            foreach (object o in btnTBSummaryType.DropDownItems)
            {
                if (o is ToolStripMenuItem)
                {
                    item = (ToolStripMenuItem)o;
                    if (item.Text.GetFunctionName().Trim().ToLower() == aplFunction.Trim().ToLower())
                    {
                        found = true;
                        break;
                    }
                }
            }
            if ((found) && (item.Checked))
            {
                btnTBSummaryType.DropDownItems[0].PerformClick();
            }
            if (found)
            {
                btnTBSummaryType.DropDownItems.Remove(item);
            }
        }

        /// <summary>
        /// Moves every field to the filter area. Using the list position as the area index keeps
        /// the fields in their creation order.
        /// </summary>
        public void ResetAreas()
        {
            for (int i = 0; i < pivotFields.Count; i++)
            {
                SetArea(pivotFields[i].Field.FieldName, "filter", i);
            }
        }

        /// <summary>
        /// Hides the inherited method and simply forwards to the base control.
        /// </summary>
        private void ResumeLayout()
        {
            base.ResumeLayout();
        }

        /// <summary>
        /// Writes only the chart, which matches ExportToXLS with "chart".
        /// </summary>
        public void SaveChartToXls(string fileName)
        {
            CompositeLink link = new CompositeLink(new PrintingSystem());
            PrintableComponentLinkBase link1 = new PrintableComponentLinkBase();
            PrintableComponentLinkBase link2 = new PrintableComponentLinkBase();
            link1.Component = chartControl1;
            link2.Component = pivotGridControl1;
            link.Links.AddRange(new object[] { link1 });
            link.CreateDocument();
            link.PrintingSystem.ExportToXls(fileName);
        }

        /// <summary>
        /// Row and col are 1-based, and -1 for rows or cols means the full count. The rectangle
        /// starts at col-1 and row-1, clamped at 0, and its size is clipped to what remains. For
        /// example, with 10 columns, col 8 and cols 5, X is 7 and the width is min(5, 10+1-8)=3.
        /// With cols -1 and col 3, the width is min(10, 8)=8.
        /// </summary>
        public void Select(int row, int col, int rows, int cols)
        {
            if (cols == -1)
            {
                cols = pivotGridControl1.Cells.ColumnCount;
            }
            if (rows == -1)
            {
                rows = pivotGridControl1.Cells.RowCount;
            }
            int maxRows = pivotGridControl1.Cells.RowCount;
            int maxCols = pivotGridControl1.Cells.ColumnCount;
            pivotGridControl1.Cells.Selection = new Rectangle(Math.Max(0, col - 1), Math.Max(0, row - 1), Math.Min(cols, maxCols + 1 - col), Math.Min(rows, maxRows + 1 - row));
        }

        /// <summary>
        /// Selects every cell. Because Populate turns on SelectionOnly afterwards, the chart then
        /// shows the whole grid.
        /// </summary>
        public void SelectAllCells()
        {
            pivotGridControl1.Cells.Selection = new Rectangle(0, 0, pivotGridControl1.Cells.ColumnCount, pivotGridControl1.Cells.RowCount);
        }

        /// <summary>
        /// Stores the area text on the wrapper, then the private overload converts it, sets the
        /// position and reapplies the column width. An unknown name only shows a message.
        /// </summary>
        public void SetArea(string fieldName, string area, int areaIndex)
        {
            PivotField pivotField = GetPivotFieldByName(fieldName);
            if (pivotField != null)
            {
                pivotField.Area = area;
                SetArea(pivotField, areaIndex);
            }
            else
            {
                MessageBox.Show("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// The current EnableColumnFit value is saved, forced to true for the private call, and
        /// then restored, so the caller's setting survives the call.
        /// </summary>
        public void SetColumnWidth(string fieldName, int columnWidth)
        {
            PivotField pivotField = GetPivotFieldByName(fieldName);
            if (pivotField != null)
            {
                pivotField.Width = columnWidth;
                bool ecf = this.EnableColumnFit;
                this.EnableColumnFit = true;
                SetColumnWidth(pivotField);
                this.EnableColumnFit = ecf;
            }
            else
            {
                MessageBox.Show("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Pairs each name with the sort order at the same index, so sortOrders must be at least as
        /// long as fieldNames. The area index is the array position, so fields appear in the order
        /// given. An unknown name shows a message and the loop goes on, leaving a gap at its index.
        /// Other fields are not moved out of the column area first.
        /// </summary>
        public void SetColumnsArea(string[] fieldNames, string[] sortOrders)
        {
            for (int i = 0; i < fieldNames.Length; i++)
            {
                PivotField pivotField = GetPivotFieldByName(fieldNames[i]);
                if (pivotField != null)
                {
                    pivotField.Area = "col";
                    pivotField.SortOrder = sortOrders[i];
                    SetArea(pivotField, i);
                    SetSortOrder(pivotField);
                }
                else
                {
                    MessageBox.Show("Unknown field " + fieldNames[i]);
                }
            }
        }

        /// <summary>
        /// Takes five parallel arrays indexed together, so each must be at least as long as
        /// fieldNames. For each field, the wrapper's strings are set first and then pushed to the
        /// grid in order: area, summary type, display type and format.
        /// </summary>
        public void SetDataArea(string[] fieldNames, string[] summaryTypes, string[] summaryDisplayTypes, string[] formatStrings, string[] pctFormatStrings)
        {
            string[] rowFieldNames = GetFieldNamesInArea("row");
            string rowFieldName = "";
            if (rowFieldNames.Length >= 1)
            {
                rowFieldName = rowFieldNames[0];
            }
            for (int i = 0; i < fieldNames.Length; i++)
            {
                PivotField pivotField = GetPivotFieldByName(fieldNames[i]);
                if (pivotField != null)
                {
                    pivotField.Area = "data";
                    pivotField.SummaryType = summaryTypes[i];
                    pivotField.SummaryDisplayType = summaryDisplayTypes[i];
                    pivotField.FormatString = formatStrings[i].AV2ANSI(true);
                    pivotField.PctFormatString = pctFormatStrings[i].AV2ANSI(true);
                    SetArea(pivotField, i);
                    SetSummaryType(pivotField);
                    SetSummaryDisplayType(pivotField);
                    SetFormatString(pivotField);
                    // The raw percent string is passed here because the public SetPctFormatString
                    // applies AV2ANSI(true) itself.
                    SetPctFormatString(fieldNames[i], pctFormatStrings[i]);
                }
                else
                {
                    MessageBox.Show("Unknown field " + fieldNames[i]);
                }
            }
        }

        /// <summary>
        /// selectedItem is cleared before SetCheck, so the tooltip changes only if the check step
        /// sets it again; otherwise the tooltip keeps its old text. Listeners get the field name
        /// and decimals through Changed, and the field's own tooltip is refreshed last.
        /// </summary>
        public void SetDecimals(string fieldName, int decimals)
        {
            PivotField pivotField = GetPivotFieldByName(fieldName);
            if (pivotField != null)
            {
                pivotField.Decimals = decimals;
                selectedItem = null;
                SetCheck(btnTBDecimals, decimals);
                SetDecimals(pivotField);
                Changed("Decimals", new object[] { fieldName, decimals });
                if (selectedItem != null)
                {
                    btnTBDecimals.ToolTipText = "Number of Decimals (" + selectedItem.DecimalsProperName() + ")";
                }
                SetFieldTooltip(pivotField);
            }
            else
            {
                MessageBox.Show("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Converts the text with AV2ANSI(true) before storing it, then applies it to the grid
        /// field.
        /// </summary>
        public void SetFormatString(string fieldName, string formatString)
        {
            PivotField pivotField = GetPivotFieldByName(fieldName);
            if (pivotField != null)
            {
                pivotField.FormatString = formatString.AV2ANSI(true);
                SetFormatString(pivotField);
            }
            else
            {
                MessageBox.Show("Unknown field: " + fieldName);
            }
        }

        public void SetPctFormatString(string fieldName, string pctFormatString)
        {
            PivotField pivotField = GetPivotFieldByName(fieldName);
            if (pivotField != null)
            {
                pivotField.PctFormatString = pctFormatString.AV2ANSI(true);
                SetFormatString(pivotField);
            }
            else
            {
                MessageBox.Show("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// ResetAreas runs first, so every field not named here ends up in the filter area,
        /// including column and data fields. Call this before SetColumnsArea or SetDataArea when
        /// building a full layout. Names pair with sort orders by index, as in SetColumnsArea.
        /// </summary>
        public void SetRowsArea(string[] fieldNames, string[] sortOrders)
        {
            ResetAreas();
            for (int i = 0; i < fieldNames.Length; i++)
            {
                PivotField pivotField = GetPivotFieldByName(fieldNames[i]);
                if (pivotField != null)
                {
                    pivotField.Area = "row";
                    pivotField.SortOrder = sortOrders[i];
                    SetArea(pivotField, i);
                    SetSortOrder(pivotField);
                    Changed("RowsArea", new object[] { fieldNames, sortOrders });
                }
                else
                {
                    MessageBox.Show("Unknown field " + fieldNames[i]);
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as SetDecimals: clear selectedItem, check the matching menu
        /// entry, apply the value, notify, and update the tooltip only if an entry was found. The
        /// tooltip shows the entry's proper name with "MSDT" removed.
        /// </summary>
        public void SetSummaryDisplayType(string fieldName, string summaryDisplayType)
        {
            PivotField pivotField = GetPivotFieldByName(fieldName);
            if (pivotField != null)
            {
                pivotField.SummaryDisplayType = summaryDisplayType;
                selectedItem = null;
                SetCheck(btnTBSummaryDisplayType, summaryDisplayType);
                SetSummaryDisplayType(pivotField);
                Changed("SummaryDisplayType", new string[] { fieldName, summaryDisplayType });
                if (selectedItem != null)
                {
                    btnTBSummaryDisplayType.ToolTipText = "Summary Display Type (" + selectedItem.ProperName().Replace("MSDT", "") + ")";
                }
            }
            else
            {
                MessageBox.Show("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// While ismSummaryType_Click is set, the SummaryTypeChanged and Changed notifications are
        /// skipped, but the field and the check mark are still updated. The tooltip drops
        /// "MSummaryType" from the entry's proper name.
        /// </summary>
        public void SetSummaryType(string fieldName, string summaryType)
        {
            PivotField pivotField = GetPivotFieldByName(fieldName);
            if (pivotField != null)
            {
                pivotField.SummaryType = summaryType;
                selectedItem = null;
                SetCheck(btnTBSummaryType, summaryType);
                SetSummaryType(pivotField);
                if (!ismSummaryType_Click)
                {
                    SummaryTypeChanged(fieldName, summaryType, "");
                    Changed("SummaryType", new string[] { fieldName, summaryType });
                }
                if (selectedItem != null)
                {
                    btnTBSummaryType.ToolTipText = "Summary Type (" + selectedItem.ProperName().Replace("MSummaryType", "") + ")";
                }
            }
            else
            {
                MessageBox.Show("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// An empty sortOrder or a blank data field name makes this a no-op. Conditions is a flat
        /// list of name and value pairs, so an odd length throws. Parsing stops at the first empty
        /// name; for example, {"Region", "North", "", 0} gives one condition. Only "ascending"
        /// sorts ascending, and any other non-empty value sorts descending.
        /// </summary>
        public void SortBySummaryInfo(string rowFieldName, string dataFieldName, object[] conditions, string sortOrder)
        {
            if ((sortOrder == "") || (dataFieldName.Trim() == ""))
            {
                return;
            }
            if (conditions.Length % 2 != 0)
            {
                throw new Exception("LENGTH ERROR:  The second argument must have an even number of elements!");
            }
            PivotGridField pivotField = GetPivotGridField(rowFieldName);
            GetPivotGridField(dataFieldName);
            // Sorting by summary is enabled on both the field and the grid, because the sort
            // settings set next need both.
            pivotField.Options.AllowSortBySummary = DevExpress.Utils.DefaultBoolean.True;
            pivotGridControl1.OptionsCustomization.AllowSortBySummary = true;
            pivotField.SortBySummaryInfo.FieldName = dataFieldName;
            pivotField.SortBySummaryInfo.Conditions.Clear();
            for (int i = 0; i < conditions.Length / 2; i++)
            {
                // Each name must be a string, or the cast throws. An unknown name gives a null
                // field to the condition.
                string fieldName = (string)conditions[2 * i];
                object fieldValue = conditions[1 + 2 * i];
                if (fieldName == "")
                {
                    break;
                }
                PivotGridField pgf = GetPivotGridField(fieldName);
                pivotField.SortBySummaryInfo.Conditions.Add(new PivotGridFieldSortCondition(pgf, fieldValue));
            }
            pivotField.SortOrder = sortOrder == "ascending" ? PivotSortOrder.Ascending : PivotSortOrder.Descending;
        }

        private void SuspendLayout()
        {
            base.SuspendLayout();
        }

        /// <summary>
        /// Rewrites a format string so that it shows a given number of decimals.
        /// </summary>
        private string AdaptFormatString(string formatString, int decimals)
        {
            string origFS = formatString;
            if (!formatString.Contains(";") && (!formatString.Contains(".")))
            {
                formatString = formatString.TrimEnd() + ".";
            }
            if (!formatString.Contains(";"))
            {
                formatString = formatString + ";-" + formatString + ";' '";
            }
            // Replaces each p with any digits after it by p plus decimals, and each dot followed
            // by a run of # or 0 by a dot plus that many zeros. For example, "#,##0.00" with 3
            // becomes "#,##0.000", and "p2" with 1 becomes "p1". With 0, "#,##0.00" becomes
            // "#,##0.". A negative count makes Enumerable.Repeat throw.
            return Regex.Replace(Regex.Replace(origFS, "[pP][0-9]*", "p" + decimals.ToString()), "[.][#0]*", "." + new string(Enumerable.Repeat('0', decimals).ToArray()));
        }

        /// <summary>
        /// Expects the attribute rows described in Populate. The row count comes from the length of
        /// the first column's array; if that array is not bool, string, int or double, the count
        /// stays 0 and only the columns are created. Errors are shown in a message box, and
        /// whatever table was built so far is returned.
        /// </summary>
        private DataTable CreateDataTable(object[,] layout)
        {
            DataTable dt = new DataTable();
            try
            {
                int nRows = 0;
                int nCols = layout.GetLength(1);
                if (layout[1, 0] is bool[])
                {
                    nRows = ((bool[])layout[1, 0]).Length;
                }
                else
                if (layout[1, 0] is string[])
                {
                    nRows = ((string[])layout[1, 0]).Length;
                }
                else
                if (layout[1, 0] is int[])
                {
                    nRows = ((int[])layout[1, 0]).Length;
                }
                else
                if (layout[1, 0] is double[])
                {
                    nRows = ((double[])layout[1, 0]).Length;
                }
                // The values are staged row by row, so each table row can be added as one object
                // array in column order.
                object[,] mat = new object[nRows, nCols];
                for (int c = 0; c < nCols; c++)
                {
                    if (layout[1, c] is bool[])
                    {
                        dt.Columns.Add((string)layout[0, c], typeof(bool));
                        bool[] col = (bool[])layout[1, c];
                        // Every column array is read up to the first column's length, so a shorter
                        // array throws and ends the load through the catch.
                        for (int r = 0; r < nRows; r++)
                        {
                            mat[r, c] = col[r];
                        }
                    }
                    else
                    if (layout[1, c] is string[])
                    {
                        dt.Columns.Add((string)layout[0, c], typeof(string));
                        string[] col = (string[])layout[1, c];
                        for (int r = 0; r < nRows; r++)
                        {
                            mat[r, c] = col[r];
                        }
                    }
                    else
                    if (layout[1, c] is int[])
                    {
                        dt.Columns.Add((string)layout[0, c], typeof(int));
                        int[] col = (int[])layout[1, c];
                        for (int r = 0; r < nRows; r++)
                        {
                            mat[r, c] = col[r];
                        }
                    }
                    else
                    if (layout[1, c] is double[])
                    {
                        dt.Columns.Add((string)layout[0, c], typeof(double));
                        double[] col = (double[])layout[1, c];
                        for (int r = 0; r < nRows; r++)
                        {
                            mat[r, c] = col[r];
                        }
                    }
                }
                for (int r = 0; r < nRows; r++)
                {
                    object[] objs = new object[nCols];
                    for (int c = 0; c < nCols; c++)
                    {
                        objs[c] = mat[r, c];
                    }
                    dt.Rows.Add(objs);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.MessageEx());
            }
            return dt;
        }

        /// <summary>
        /// Creates one column per property that TypeDescriptor reports for T. A Nullable&lt;X&gt;
        /// property gets a column of type X, because DataTable columns cannot be typed as Nullable.
        /// Reusing the values buffer for every item works because each Rows.Add copies the values
        /// into a new row.
        /// </summary>
        public DataTable CreateDataTable<T>(List<T> data)
        {
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(typeof(T));
            DataTable table = new DataTable();
            for (int i = 0; i < props.Count; i++)
            {
                PropertyDescriptor prop = props[i];
                if (prop.PropertyType.IsGenericType && prop.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
                {
                    table.Columns.Add(prop.Name, prop.PropertyType.GetGenericArguments()[0]);
                }
                else
                {
                    table.Columns.Add(prop.Name, prop.PropertyType);
                }
            }
            object[] values = new object[props.Count];
            foreach (T item in data)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    values[i] = props[i].GetValue(item);
                }
                table.Rows.Add(values);
            }
            return table;
        }

        /// <summary>
        /// Clears both the grid fields and pivotFields, then rebuilds them in the same order, so
        /// index i in pivotFields matches grid field i after a successful build. Area, summary
        /// types and sort order are trimmed and lowercased, and width must be a boxed int or the
        /// cast throws. An unknown area string puts the field in the column area.
        /// </summary>
        private void CreateFields(object[,] layout)
        {
            try
            {
                pivotGridControl1.Fields.Clear();
                pivotFields = new List<PivotField>();
                for (int c = 0; c < layout.GetLength(1); c++)
                {
                    PivotGridField pivotGridField;
                    PivotField pivotField = new PivotField()
                    {
                        Name = (string)layout[0, c],
                        Area = ((string)layout[2, c]).Trim().ToLower(),
                        SummaryType = ((string)layout[3, c]).Trim().ToLower(),
                        SummaryDisplayType = ((string)layout[4, c]).Trim().ToLower(),
                        Width = (int)layout[5, c],
                        PctFormatString = ((string)layout[6, c]).AV2ANSI(true),
                        FormatString = ((string)layout[7, c]).AV2ANSI(true),
                        SortOrder = ((string)layout[8, c]).Trim().ToLower()
                    };
                    switch (pivotField.Area)
                    {
                        case "row":
                            pivotGridField = CreatePivotGridField(pivotField, PivotArea.RowArea);
                            break;

                        case "col":
                            pivotGridField = CreatePivotGridField(pivotField, PivotArea.ColumnArea);
                            break;

                        case "filter":
                            pivotGridField = CreatePivotGridField(pivotField, PivotArea.FilterArea);
                            break;

                        // Only data fields get their summary settings applied here; other areas
                        // keep the grid's defaults.
                        case "data":
                            pivotGridField = CreatePivotGridField(pivotField, PivotArea.DataArea);
                            SetSummaryType(pivotField);
                            SetSummaryDisplayType(pivotField);
                            break;

                        default:
                            pivotGridField = CreatePivotGridField(pivotField, PivotArea.ColumnArea);
                            break;
                    }
                    pivotGridControl1.Fields.Add(pivotGridField);
                    pivotFields.Add(pivotField);
                    SetFieldTooltip(pivotField);
                    SetSortOrder(pivotField);
                    SetColumnWidth(pivotField);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.MessageEx());
            }
        }

        /// <summary>
        /// Every column becomes a filter field with fixed defaults: width 200, "p2" for percent
        /// format, "###" for format, and empty summary settings. SortOrder is not set, so no sort
        /// is applied.
        /// </summary>
        public void CreateFields(DataTable dt)
        {
            pivotGridControl1.Fields.Clear();
            pivotFields = new List<PivotField>();
            for (int c = 0; c < dt.Columns.Count; c++)
            {
                PivotGridField pivotGridField;
                PivotField pivotField = new PivotField()
                {
                    Name = dt.Columns[c].ColumnName,
                    Area = "filter",
                    SummaryType = "",
                    SummaryDisplayType = "",
                    Width = 200,
                    PctFormatString = "p2",
                    FormatString = "###"
                };
                // The field name is the data column name, which is what the name lookups later
                // compare against.
                pivotGridField = pivotGridField = CreatePivotGridField(pivotField, PivotArea.FilterArea);
                pivotGridControl1.Fields.Add(pivotGridField);
                pivotFields.Add(pivotField);
                SetFieldTooltip(pivotField);
                SetColumnWidth(pivotField);
            }
        }

        /// <summary>
        /// Stores the new grid field on the wrapper before returning it; the setters reach the grid
        /// only through this link.
        /// </summary>
        private PivotGridField CreatePivotGridField(PivotField pivotField, PivotArea pivotArea)
        {
            PivotGridField pivotGridField = new PivotGridField(pivotField.Name, pivotArea);
            pivotField.Field = pivotGridField;
            return pivotGridField;
        }

        /// <summary>
        /// A null or blank caption falls back to the default name with the version, for example
        /// "WELROFEN.PivotChart v3.05".
        /// </summary>
        private string GetMessageBoxCaption()
        {
            if ((MessageBoxCaption == null) || (MessageBoxCaption.Trim() == ""))
            {
                return "WELROFEN.PivotChart v" + Version;
            }
            return MessageBoxCaption;
        }

        /// <summary>
        /// A linear search that trims and ignores case, comparing against the grid field's
        /// FieldName rather than the wrapper's Name. The first match wins, and null means unknown;
        /// every public setter shows a message in that case.
        /// </summary>
        private PivotField GetPivotFieldByName(string fieldName)
        {
            for (int i = 0; i < pivotFields.Count; i++)
            {
                if (pivotFields[i].Field.FieldName.Trim().ToLower() == fieldName.Trim().ToLower())
                {
                    return pivotFields[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Uses the same trimmed, case-insensitive match over the grid's own Fields collection, so
        /// it works even for fields without a wrapper. It returns null when nothing matches.
        /// </summary>
        private PivotGridField GetPivotGridField(string columnName)
        {
            PivotGridField pivotGridField;
            PivotGridField desiredField = null;
            for (int i = 0; i < pivotGridControl1.Fields.Count; i++)
            {
                pivotGridField = pivotGridControl1.Fields[i];
                if (pivotGridField.FieldName.Trim().ToLower() == columnName.Trim().ToLower())
                {
                    desiredField = pivotGridField;
                    break;
                }
            }
            return desiredField;
        }

        /// <summary>
        /// Unlike the two lookups above, this comparison is exact and case-sensitive. A null
        /// argument returns null straight away.
        /// </summary>
        private PivotField GetPivotFieldByPivotGridField(PivotGridField pivotGridField)
        {
            if (pivotGridField == null)
            {
                return null;
            }
            for (int i = 0; i < pivotFields.Count; i++)
            {
                if (pivotFields[i].Field.FieldName == pivotGridField.FieldName)
                {
                    return pivotFields[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Treats grid columns as cycling through the data fields in area order. With 3 data fields
        /// and focused column 7, 7 % 3 = 1 picks the second data field. With no data fields, it
        /// returns null before the modulo can divide by zero.
        /// </summary>
        private PivotGridField GetSelectedField()
        {
            int col = pivotGridControl1.Cells.FocusedCell.X;
            List<PivotGridField> dataFields = pivotGridControl1.GetFieldsByArea(PivotArea.DataArea);
            if (dataFields.Count == 0)
            {
                return null;
            }
            return dataFields[col % dataFields.Count];
        }

        /// <summary>
        /// Converts the wrapper's area text, sets the position within that area, and then reapplies
        /// the column width for the field's new place.
        /// </summary>
        private void SetArea(PivotField pivotField, int areaIndex)
        {
            pivotField.Field.Area = pivotField.Area.ConvertStringToPivotArea();
            pivotField.Field.AreaIndex = areaIndex;
            SetColumnWidth(pivotField);
        }

        /// <summary>
        /// Records the item in selectedItem for the callers' tooltip updates and checks only that
        /// item. Separators and other non-menu items are skipped, and if the item is not in the
        /// list, every entry ends up unchecked.
        /// </summary>
        private void SetCheck(ToolStripDropDownButton splitButton, ToolStripMenuItem menuItem)
        {
            selectedItem = menuItem;
            foreach (object o in splitButton.DropDown.Items)
            {
                if (o is ToolStripMenuItem)
                {
                    ((ToolStripMenuItem)o).Checked = o == menuItem;
                }
            }
        }
    }
}
