/*
 * Lets a user export a pivot grid and its chart to PDF, RTF, text, XLS and XLSX files or show a
 * print preview, and handles grid events for clicks, cell selection, header drawing, custom
 * summaries, field moves and cell tooltips. The export handlers all follow one pattern: ask for a
 * file name, pick the grid, the chart or both from the clicked menu item's Name, build a composite
 * print document, export it, then report through Changed. Grid events keep the toolbar check
 * states, the tooltips and each PivotField's stored area in step with the grid. A custom summary
 * cell gathers its drill-down values and gets its result from CustomSummary. The *Doc methods
 * return fixed help text for the APL-facing methods and events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using WELROFEN.Excel;
using Microsoft.InteropFormTools;
using DevExpress.XtraPrinting.Shape;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.Data.PivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;

namespace WELROFEN.PivotChart
{
    public partial class PivotChart : System.Windows.Forms.UserControl, IPivotChart
    {
        /// <summary>
        /// Exports to PDF. The part to export comes from the clicked menu item, so one handler can
        /// serve every PDF menu entry.
        /// </summary>
        private void mTBExportToPDF_Click(object sender, EventArgs e)
        {
            SaveFileDialog f = new SaveFileDialog();
            // The filter offers only *.pdf. The chosen path is used as the dialog returns it.
            f.Filter = "PDF File (*.pdf)|*.pdf";
            f.Title = "Export the PivotGrid to a PDF File";

            // Every case that reaches Changed sets this to "grid", "chart" or "both", the same
            // words the ExportTo*Doc help text lists for its what argument.
            string what = "";

            if (f.ShowDialog() == DialogResult.OK)
            {
                // Create a container for the two controls.
                CompositeLink link = new CompositeLink(new PrintingSystem());

                // pivotLink wraps chartControl1 and chartLink wraps pivotGridControl1, so a "grid"
                // export adds chartLink and a "chart" export adds pivotLink.
                PrintableComponentLinkBase pivotLink = new PrintableComponentLinkBase();
                PrintableComponentLinkBase chartLink = new PrintableComponentLinkBase();

                pivotLink.Component = chartControl1;
                chartLink.Component = pivotGridControl1;

                // The cast assumes the sender is a ToolStripMenuItem. Any other sender type throws
                // InvalidCastException before anything is exported.
                switch (((ToolStripMenuItem)sender).Name)
                {
                    // Three item names all give a grid-only export.
                    case "mTBExportToPDF":
                    case "mTBExportToPdf":
                    case "mTBExportToPdfGrid":
                        link.Links.AddRange(new object[] { chartLink });
                        what = "grid";
                        break;
                    case "mTBExportToPdfChart":
                        link.Links.AddRange(new object[] { pivotLink });
                        what = "chart";
                        break;
                    case "mTBExportToPdfBoth":
                        // The grid link comes first, so it is printed before the chart in the same
                        // document.
                        link.Links.AddRange(new object[] { chartLink, pivotLink });
                        what = "both";
                        break;
                    // An unknown item name returns after the user has already chosen a file.
                    // Nothing is written and no Changed event fires.
                    default:
                        return;
                }

                // Builds the pages from the added links. The export on the next line writes those
                // pages, so this call has to come first.
                link.CreateDocument();

                link.PrintingSystem.ExportToPdf(f.FileName);
                // Reports the action with a two-item array: the file path, then "grid", "chart" or
                // "both".
                this.Changed("ExportToPDF", new object[] { f.FileName, what });
            }
        }

        /// <summary>
        /// Exports to RTF in the same way as the PDF handler. Only the item names, the filter and
        /// the export call differ.
        /// </summary>
        private void mTBExportToRTF_Click(object sender, EventArgs e)
        {
            SaveFileDialog f = new SaveFileDialog();
            f.Filter = "RTF File (*.rtf)|*.rtf";
            f.Title = "Export the PivotGrid to a RTF File";

            string what = "";

            if (f.ShowDialog() == DialogResult.OK)
            {
                // Create a container for the two controls.
                CompositeLink link = new CompositeLink(new PrintingSystem());

                PrintableComponentLinkBase pivotLink = new PrintableComponentLinkBase();
                PrintableComponentLinkBase chartLink = new PrintableComponentLinkBase();

                pivotLink.Component = chartControl1;
                chartLink.Component = pivotGridControl1;

                switch (((ToolStripMenuItem)sender).Name)
                {
                    // Unlike PDF, only two item names select the grid here, and no mixed-case
                    // "Rtf" variant without a suffix is accepted.
                    case "mTBExportToRTF":
                    case "mTBExportToRtfGrid":
                        link.Links.AddRange(new object[] { chartLink });
                        what = "grid";
                        break;
                    case "mTBExportToRtfChart":
                        link.Links.AddRange(new object[] { pivotLink });
                        what = "chart";
                        break;
                    case "mTBExportToRtfBoth":
                        link.Links.AddRange(new object[] { chartLink, pivotLink });
                        what = "both";
                        break;
                    default:
                        return;
                }

                link.CreateDocument();

                link.PrintingSystem.ExportToRtf(f.FileName);
                // The payload has the same shape as the PDF export: path, then what.
                this.Changed("ExportToRTF", new object[] { f.FileName, what });
            }
        }

        /// <summary>
        /// Writes only the pivot grid, straight from the grid control. No composite link is used,
        /// so the chart is never included and the menu item's name is not checked.
        /// </summary>
        private void mTBExportToText_Click(object sender, EventArgs e)
        {
            SaveFileDialog f = new SaveFileDialog();
            f.Filter = "Text File (*.txt)|*.txt";
            f.Title = "Export the PivotGrid to a Text File";

            if (f.ShowDialog() == DialogResult.OK)
            {
                this.pivotGridControl1.ExportToText(f.FileName);
                // The file name is passed as a single string, not as an array like the other
                // exports.
                this.Changed("ExportToText", f.FileName);
            }
        }

        /// <summary>
        /// Exports to the older .xls Excel format. It uses the same link, case and event pattern as
        /// PDF and RTF.
        /// </summary>
        private void mTBExportToXLS_Click(object sender, EventArgs e)
        {
            SaveFileDialog f = new SaveFileDialog();
            f.Filter = "XLS File (*.xls)|*.xls";
            f.Title = "Export the PivotGrid to an Excel .XLS File";

            string what = "";

            if (f.ShowDialog() == DialogResult.OK)
            {
                // Create a container for the two controls.
                CompositeLink link = new CompositeLink(new PrintingSystem());

                PrintableComponentLinkBase pivotLink = new PrintableComponentLinkBase();
                PrintableComponentLinkBase chartLink = new PrintableComponentLinkBase();

                pivotLink.Component = chartControl1;
                chartLink.Component = pivotGridControl1;

                // Grid-only cases are "mTBExportToXLS" and "mTBExportToXlsGrid". Chart and both
                // have their own names. Any other name returns without writing a file.
                switch (((ToolStripMenuItem)sender).Name)
                {
                    case "mTBExportToXLS":
                    case "mTBExportToXlsGrid":
                        link.Links.AddRange(new object[] { chartLink });
                        what = "grid";
                        break;
                    case "mTBExportToXlsChart":
                        link.Links.AddRange(new object[] { pivotLink });
                        what = "chart";
                        break;
                    case "mTBExportToXlsBoth":
                        link.Links.AddRange(new object[] { chartLink, pivotLink });
                        what = "both";
                        break;
                    default:
                        return;
                }

                link.CreateDocument();

                link.PrintingSystem.ExportToXls(f.FileName);
                this.Changed("ExportToXLS", new object[] { f.FileName, what });
            }
        }

        /// <summary>
        /// Exports to .xlsx using the same pattern, with item names ending Xlsx*.
        /// </summary>
        private void mTBExportToXLSX_Click(object sender, EventArgs e)
        {
            SaveFileDialog f = new SaveFileDialog();
            f.Filter = "Excel .XSLX File (*.xlsx)|*.xlsx";
            f.Title = "Export the PivotGrid to an Excel .XLSX File";

            string what = "";

            if (f.ShowDialog() == DialogResult.OK)
            {
                // Create a container for the two controls.
                CompositeLink link = new CompositeLink(new PrintingSystem());

                PrintableComponentLinkBase pivotLink = new PrintableComponentLinkBase();
                PrintableComponentLinkBase chartLink = new PrintableComponentLinkBase();

                pivotLink.Component = chartControl1;
                chartLink.Component = pivotGridControl1;

                switch (((ToolStripMenuItem)sender).Name)
                {
                    case "mTBExportToXLSX":
                    case "mTBExportToXlsxGrid":
                        link.Links.AddRange(new object[] { chartLink });
                        what = "grid";
                        break;
                    case "mTBExportToXlsxChart":
                        link.Links.AddRange(new object[] { pivotLink });
                        what = "chart";
                        break;
                    case "mTBExportToXlsxBoth":
                        link.Links.AddRange(new object[] { chartLink, pivotLink });
                        what = "both";
                        break;
                    default:
                        return;
                }

                link.CreateDocument();

                // Only this call differs from the XLS handler, so a change to the case logic has
                // to be made in all four link-based exports.
                link.PrintingSystem.ExportToXlsx(f.FileName);
                this.Changed("ExportToXLSX", new object[] { f.FileName, what });
            }
        }

        /// <summary>
        /// Shows a print preview of the grid, the chart or both instead of writing a file. No save
        /// dialog is shown.
        /// </summary>
        private void mTBExportWithPreview_Click(object sender, EventArgs e)
        {
            // Create a container for the two controls.
            CompositeLink myLink = new CompositeLink(new PrintingSystem());

            PrintableComponentLinkBase pivotLink = new PrintableComponentLinkBase();
            PrintableComponentLinkBase chartLink = new PrintableComponentLinkBase();

            pivotLink.Component = chartControl1;
            chartLink.Component = pivotGridControl1;

            string what = "";

            // The item names here (mTBExportGrid/Chart/Both) are separate from the per-format
            // names. Any other sender returns before a preview is built.
            switch (((ToolStripMenuItem)sender).Name)
            {
                case "mTBExportGrid":
                    myLink.Links.AddRange(new object[] { chartLink });
                    what = "grid";
                    break;
                case "mTBExportChart":
                    myLink.Links.AddRange(new object[] { pivotLink });
                    what = "chart";
                    break;
                case "mTBExportBoth":
                    myLink.Links.AddRange(new object[] { chartLink, pivotLink });
                    what = "both";
                    break;
                default:
                    return;
            }

            // The preview is built from the links directly, without a separate CreateDocument
            // call. Changed runs only after this call returns.
            myLink.ShowPreviewDialog();
            this.Changed("ExportWithPreview", what);
        }

        /// <summary>
        /// Treats a click as a selection change first, so the toolbar checks and tooltips match the
        /// clicked cell before the click itself is reported.
        /// </summary>
        private void pivotGridControl1_CellClick(object sender, PivotCellEventArgs e)
        {
            // Passing null is safe because the selection handler never reads its EventArgs.
            this.pivotGridControl1_CellSelectionChanged(sender, null);
            // Each field name is null when the cell has no field of that kind, for example a
            // row-only grand total. The summary type is always sent as its enum name, followed by
            // the cell's displayed text.
            this.Changed("CellClick", new object[] { e.RowField?.FieldName, e.ColumnField?.FieldName, e.DataField?.FieldName, e.SummaryType.ToString(), e.DisplayText });
        }

        /// <summary>
        /// Syncs the Decimals, Summary Display Type and Summary Type toolbar buttons with the
        /// stored settings of the field under the current selection.
        /// </summary>
        private void pivotGridControl1_CellSelectionChanged(object sender, EventArgs e)
        {
            PivotGridField areaField = GetSelectedField();
            PivotField field = GetPivotFieldByPivotGridField(areaField);
            // With no matching PivotField the handler returns early, so no CellSelectionChanged
            // event is raised.
            if (field == null) return;

            // Resetting selectedItem before each SetCheck means a tooltip is rewritten only if
            // that SetCheck call sets it. Otherwise a match left over from an earlier button would
            // leak into the next tooltip.
            selectedItem = null;
            SetCheck(this.btnTBDecimals, field.Decimals);
            if (selectedItem != null) btnTBDecimals.ToolTipText = "Number of Decimals (" + selectedItem.DecimalsProperName() + ")";

            selectedItem = null;
            SetCheck(this.btnTBSummaryDisplayType, field.SummaryDisplayType);
            // "MSDT" is stripped from the item's ProperName, so the tooltip shows only the rest of
            // the name.
            if (selectedItem != null) btnTBSummaryDisplayType.ToolTipText = "Summary Display Type (" + selectedItem.ProperName().Replace("MSDT", "") + ")";

            selectedItem = null;
            SetCheck(this.btnTBSummaryType, field.SummaryType);
            // "MSummaryType" is stripped in the same way for the summary type tooltip.
            if (selectedItem != null) btnTBSummaryType.ToolTipText = "Summary Type (" + selectedItem.ProperName().Replace("MSummaryType", "") + ")";

            // Raised with an empty string, so handlers get no detail about the new selection.
            this.Changed("CellSelectionChanged", "");
        }

        /// <summary>
        /// Aligns field header values: column field values go to the far side and row field values
        /// to the near side.
        /// </summary>
        private void pivotGridControl1_CustomDrawFieldValue(object sender, PivotCustomDrawFieldValueEventArgs e)
        {
            // Values with no field, such as some grand total headers, keep their default
            // alignment.
            if (e.Field == null) return;

            if (e.Field.IsColumn)
            {
                // Column fields.
                e.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            }
            else
            {
                // Row fields.
                e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            }
        }

        /// <summary>
        /// Computes a cell's value through an APL function. It acts only for the single field held
        /// in customSummaryField, and only while that field's summary type is Custom.
        /// </summary>
        private void PivotGridControl1_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e)
        {
            // Cells of any other data field keep the grid's own summary.
            if (e.DataField != this.customSummaryField.Field) return;
            if (e.DataField.SummaryType != PivotSummaryType.Custom) return;

            // The drill-down source holds the underlying data rows that make up this one cell.
            PivotDrillDownDataSource dill = e.CreateDrillDownDataSource();
            List<double> value = new List<double>();
            for (int i = 0; i < dill.RowCount; i++)
            {
                // Each row's value of the custom field must convert to double. For a cell built
                // from rows 2, 5 and 7 the list becomes [2, 5, 7].
                Double d = Convert.ToDouble(dill[i][this.customSummaryField.Field]);
                value.Add(d);
            }
            // With zero rows CustomValue is never set and no event fires, so the APL function is
            // never called with an empty vector from here.
            if (dill.RowCount > 0)
            {
                // The function name, the user's argument vector and the values are passed on. For
                // the example above this calls CustomSummary(APLFunction, APLFunctionArgument, [2,
                // 5, 7]).
                e.CustomValue = this.CustomSummary(this.customSummaryField.APLFunction, this.customSummaryField.APLFunctionArgument, value.ToArray());
                // Fires once per computed cell, with a second copy of the same values. Heavy
                // listeners slow down every grid recalculation.
                this.Changed("CustomSummary", new object[] { this.customSummaryField.APLFunction, this.customSummaryField.APLFunctionArgument, value.ToArray() });
            }
        }

        /// <summary>
        /// After a field has been dragged to a new area, updates the stored PivotField, column
        /// widths, summary settings, tooltip and chart source to match.
        /// </summary>
        private void pivotGridControl1_FieldAreaChanged(object sender, PivotFieldEventArgs e)
        {
            // The selection is widened to every cell before anything else runs.
            SelectAllCells();
            // The lookup result is used without a null check, so every grid field must have a
            // matching PivotField.
            PivotField pf = GetPivotFieldByPivotGridField(e.Field);
            // Stores the new area as a string, so later calls that read pf.Area see the move.
            pf.Area = e.Field.Area.ConvertPivotAreaToString();
            // Listeners receive the field name and new area before widths and summary types are
            // restored below.
            this.Changed("FieldAreaChanged", new object[] { pf.Name, pf.Area });
            // Widths are recomputed for every field, not only the moved one, because one move can
            // change the layout of all columns.
            foreach (PivotField f in pivotFields)
            {
                SetColumnWidth(f);
            }

            // Only a move into the data area restores the summary settings. Fields moved to row,
            // column or filter areas keep whatever the grid gives them.
            if (e.Field.Area == PivotArea.DataArea)
            {
                // reset both summary types; we lose them when moving fields between areas
                e.Field.SummaryDisplayType = pf.SummaryDisplayType.ConvertStringToSummaryDisplayType();
                e.Field.SummaryType = pf.SummaryType.ConvertStringToSummaryType();
                // Run after the summary types are restored, so the format string matches the
                // restored display type.
                this.AdjustFormatString(pf);
            }

            SetFieldTooltip(pf);

            // Restricts the chart back to the selected cells. FieldAreaChanging turned this off at
            // the start of the drag.
            this.pivotGridControl1.OptionsChartDataSource.SelectionOnly = true;
            // Refits the data header widths to the new layout.
            this.pivotGridControl1.BestFitDataHeaders(true);
        }

        /// <summary>
        /// Runs before a field move. It lets the chart draw from all cells while the layout
        /// changes, and FieldAreaChanged turns selection-only back on afterwards.
        /// </summary>
        private void pivotGridControl1_FieldAreaChanging(object sender, PivotAreaChangingEventArgs e)
        {
            this.pivotGridControl1.OptionsChartDataSource.SelectionOnly = false;
        }

        private void pivotGridControl1_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Builds the tooltip for the grid cell under the mouse. It shows the data field name,
        /// stored summary type, display type, decimals and the cell's raw value, each on its own
        /// line.
        /// </summary>
        private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Only the pivot grid gets tooltips from this handler. Other controls sharing the
            // controller are left alone.
            if (e.SelectedControl == this.pivotGridControl1)
            {
                // get information about the element under the mouse using ControlMousePosition property
                PivotGridHitInfo info = this.pivotGridControl1.CalcHitInfo(e.ControlMousePosition);

                // Any exception, such as a data field with no stored PivotField, is swallowed and
                // leaves e.Info unset, so no tooltip is shown for that cell.
                try
                {
                    // Headers, the field list and empty space get no tooltip.
                    if (info.HitTest == PivotGridHitTest.Cell)
                    {
                        PivotGridField f = info.CellInfo.DataField;
                        // The lookup is by field name, unlike the selection and area handlers,
                        // which look up by grid field.
                        PivotField pf = this.GetPivotFieldByName(f.FieldName);

                        string text = f.FieldName + ":";
                        text += "\n" + pf.SummaryType;
                        text += "\n" + pf.SummaryDisplayType;
                        text += "\n" + pf.Decimals.ToString() + " decimals";
                        text += "\n" + info.CellInfo.Value?.ToString();

                        // The key is the column and row index, for example "2_5" for column 2, row
                        // 5. The tooltip object changes only when the mouse moves to a different
                        // cell.
                        e.Info = new ToolTipControlInfo(info.CellInfo.ColumnIndex + "_" + info.CellInfo.RowIndex, text);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Returns the help text for XAddCustomSummary. Like every *Doc method here, it keeps the
        /// verbatim string's line breaks, and each doubled quote inside it becomes one quote
        /// character.
        /// </summary>
        public string AddCustomSummaryDoc()
        {
            string d = @"The AddCustomSummary method allows to add a Custom Summary function to the Summary Types dropdown.

Syntax:    'ff.pc'⎕wi'*XAddCustomSummary' aplFunctionName

aplFunctionName:  name of an existing APL function in the workspace having created the ff.pc PivotChart instance

Notes:
1. The APL Custom Summary function must be dyadic and return a numeric scalar result 
   - Its right argument is the numeric of values corresponding to the cell to ""summarize""
   - Its optional left argument is a numeric vector (possibly empty) as entered by the user in PivotChart for this Custom Summary function
2. A sample APL Custom Summary function is:

    ∇ r←a Quartile v
[1]   :if⎕monadic
[2]   :orif 0∊⍴a
[3]       r←1⊃Quartiles v
[4]       :if verbose ⋄ ⎕←(⍕r)'←'(⍕1)'Quartile'v ⋄ :endif
[5]   :else
[6]       r←(↑a)⊃Quartiles v
[7]       :if verbose ⋄ ⎕←(⍕r)'←'(⍕a)'Quartile'v ⋄ :endif
[8]   :endif
[9]
    ∇

   Note that an APL Summary function can call any subroutine or set of subroutines as long as it returns a numeric scalar
   In the above case the Quartile Custom Summary function calls:

    ∇ v←n Quartiles v
[1]   ⍝∇ r←n Quartiles v -- Divides <v> into quartiles (Min,LQ,Median,UQ,Max)
[2]   ⍝∇ JDO25feb17
[3]
[4]   :returnif 0∊⍴v
[5]   v←v[(⍋⍋v)⍳1,1⌈⌊0.5+((÷4)×⍴v←,v)×⍳4]
[6]   :if⎕dyadic ⋄ v←n⊃v ⋄ :endif
[7]
    ∇

3. One can use a <verbose> global or semi-global variable to display the values relative to each cell
4. The name of the specified APL function is displayed as a new menu option in the Custom Summary Types PivotChart dropdown
5. The Custom Summary APL function is used only if you define an appropriate onXCustomSummary event handler
   See:  CustomSummaryDoc  for documentation of the onXCustomSummary event

Example:
      'ff.pc'⎕wi'*XAddCustomSummary' 'Quartile'

See Also:
CustomSummary
RemoveCustomSummary

";

            // The text is returned only after ConvertUC2AV, never in its raw form. This is the
            // same final step in every *Doc method.
            return d.ConvertUC2AV();
        }

        /// <summary>
        /// Help for XExportToXLS. Its what values match the ones the XLS menu handler sends through
        /// Changed.
        /// </summary>
        public string ExportToXLSDoc()
        {
            string d = @"The ExportToXLS method allows to export the PivotGrid, the Chart or Both to
an Excel .XLS file

Syntax:   'ff.pc'⎕wi'*XExportToXLS' xlsFileName what

xlsFileName:   the full path of the .XLS Excel file to create
what:          one of: 
               'grid'       to export just the grid
               'chart'      to export just the chart
               'both'       to export both the grid and the chart

Example:
      'ff.pc'⎕wi'*XExportToXLS' 'c:\temp\test.xls' 'both'

See Also:
ExportToXLSX
";

            return d.ConvertUC2AV();
        }

        /// <summary>
        /// Help for XExportToXLSX, with the same grid, chart and both choices as the XLSX menu
        /// handler.
        /// </summary>
        public string ExportToXLSXDoc()
        {
            string d = @"The ExportToXLSX method allows to export the PivotGrid, the Chart or Both to
an Excel .XLSX file

Syntax: 'ff.pc'⎕wi'*XExportToXLSX' xlsxFileName what

xlsxFileName: the full path of the.XLSX Excel file to create
what:          one of: 
               'grid'       to export just the grid
               'chart'      to export just the chart
               'both'       to export both the grid and the chart

Example:
            'ff.pc'⎕wi'*XExportToXLSX' 'c:\temp\test.xlsx' 'both'

See Also:
ExportToXLS
";

            return d.ConvertUC2AV();
        }

        /// <summary>
        /// Help for XGetFieldNamesInArea. It lists the four area names the call accepts.
        /// </summary>
        public string GetFieldNamesInAreaDoc()
        {
            string d = @"The GetFieldNamesInArea method returns all the field names in the specified Area

Syntax:          'ff.pc'⎕wi'*XGetFieldNamesInArea' area

area:   one of 'row' 'col' 'data' 'filter'

Example:
      'ff.pc'⎕wi'*XGetFieldNamesInArea' 'row'
Product  Region
      'ff.pc'⎕wi'*XGetFieldNamesInArea' 'filter'
Month

See Also:
ResetAreas
SetColumnsArea
SetDataArea
SetRowsArea
";

            return d.ConvertUC2AV();
        }

        /// <summary>
        /// Help for XRemoveCustomSummary, including how the menu and the checked item behave after
        /// removal.
        /// </summary>
        public string RemoveCustomSummaryDoc()
        {
            string d = @"The RemoveCustomSummary method allows to remove a Custom Summary APL function from
the Summary Types PivotChart dropdown menu.

Syntax:          'ff.pc'⎕wi'*XRemoveCustomSummary' aplFunctionName

aplFunctionName:  the APL Custom Summary function to remove from the Summary Types PivotCHart menu

Notes:
1. The specified APL function is removed from the Summary Types menu even if the user has
   defined ""arguments"" for it
2. If, after removing this APL function, there are no more Custom Summary APL functions in the
   menu, the separator line is also removed from the menu
3. If the APL function which is being removed was checked in the menu, then the first menu
   item is selected, resulting the PivotGrid content being changed

Example:
      'ff.pc'⎕wi'*XRemoveCustomSummary' 'Quartile' 

See Also:
AddCustomSummary
CustomSummary
";

            return d.ConvertUC2AV();
        }

        /// <summary>
        /// Help for XResetAreas, which moves every field to the filter area.
        /// </summary>
        public string ResetAreasDoc()
        {
            string d = @"The ResetAreas method moves all the PivotGrid fields to the Filter Area

Syntax:          'ff.pc'⎕wi'*XResetAreas'

Example:
      'ff.pc'⎕wi'*XResetAreas'

See Also:
GetFieldNamesInArea
SetColumnsArea
SetDataArea
SetRowsArea
";

            return d.ConvertUC2AV();
        }

        /// <summary>
        /// Help for XSelect. The selection is given as a start row, a start column and counts of
        /// rows and columns.
        /// </summary>
        public string SelectDoc()
        {
            string d = @"The Select method allows to programmatically select cells in the Data Area

Syntax:          'ff.pc'⎕wi'*XSelect' startRow startCol nbRows nbCols

startRow:  the selection starting row
startCol:  the selection starting column
nbRows:    the number of rows to select
nbCols:    the number of columns to select

Example:
      'ff.pc'⎕wi'*XSelect' 1 2 3 4

See Also:
SelectAllCells
";

            return d.ConvertUC2AV();
        }

        /// <summary>
        /// Help for XSetColumnsArea. It takes one sort order per field name, and field names are
        /// case sensitive.
        /// </summary>
        public string SetColumnsAreaDoc()
        {
            string d = @"The SetColumnsArea method install the specified fields in the Column Area

Syntax:          'ff.pc'⎕wi'*XSetColumnsArea' fieldName(s) sortOrders(s)

fieldName(s):  one or more field names to install in the Column Area
sortOrder(s):  either 'ascending' or 'descending' for each specified field name

Note: the fieldname(s) are case sensitive

Example:
      'ff.pc'⎕wi'*XSetColumnsArea' 'Year' 'descending'
      'ff.pc'⎕wi'*XSetColumnsArea' ('Year' 'Month') ('descending' 'ascending')

See Also:
GetFieldNamesInArea
ResetAreas
SetDataArea
SetRowsArea
";

            return d.ConvertUC2AV();
        }

        /// <summary>
        /// Help for XSetDataArea. It lists the accepted summary type and display type words and
        /// gives format string examples.
        /// </summary>
        public string SetDataAreaDoc()
        {
            string d = @"The SetDataArea method install the specified fields in the Data Area

Syntax:          'ff.pc'⎕wi'*XSetDataArea' fieldName(s) summaryType(s) summaryDisplayType(s) formatString(s) pctFormatString(s) reserved

fieldName(s):  one or more field names to install in the Row Area
summaryType(s):  one of 'average' 'count' 'max' 'min' 'stddev' 'stddevp' 'sum' 'var' 'varp' for each specified field
summaryDisplayType(s):  one of '' 'absvar' 'default' 'index' '%col' '%colgt' '%gt' '%row' '%rowgt' '%var' 
                              'rankcoll2s' 'rankcols2l' 'rankrowl2s' 'rankrows2l' 'absolutevariation' 'values'
                              for each specified field
formatString(s): a valid format string such as ""#"" or ""#,### €;-#,### €;''"" for each specified field
pctFormatString(s): a valid format string such as ""#.##%;-#.##%;''"" for each specified field

Note: the fieldname(s) are case sensitive

Example:
      'ff.pc'⎕wi'*XSetDataArea' 'Prices' 'average' '' '#,### €' ''

See Also:
GetFieldNamesInArea
ResetAreas
SetColumnsArea
SetRowsArea
";

            return d.ConvertUC2AV();
        }

        /// <summary>
        /// Help for XSetRowsArea. Its arguments have the same shape as XSetColumnsArea.
        /// </summary>
        public string SetRowsAreaDoc()
        {
            string d = @"The SetRowsArea method install the specified fields in the Row Area

Syntax:          'ff.pc'⎕wi'*XSetRowsArea' fieldName(s) sortOrders(s)

fieldName(s):  one or more field names to install in the Row Area
sortOrder(s):  either 'ascending' or 'descending' for each specified field name

Note: the fieldname(s) are case sensitive

Example:
      'ff.pc'⎕wi'*XSetRowsArea' 'Product' 'ascending'
      'ff.pc'⎕wi'*XSetRowsArea' ('Product' 'Region') ('descending' 'ascending')

See Also:
GetFieldNamesInArea
ResetAreas
SetColumnsArea
SetDataArea
";

            return d.ConvertUC2AV();
        }

        /// <summary>
        /// Help for the onXCustomSummary event. It explains the function name, argument vector and
        /// values triple that PivotGridControl1_CustomSummary passes to CustomSummary for each
        /// cell.
        /// </summary>
        public string CustomSummaryDoc()
        {
            string d = @"The onXCustomSummary event allows you to run APL functions to compute cells in the PivotChart grid control.

Syntax:     'ff.pc'⎕wi'*onXCustomSummary' aplFunctionName

aplFunctionName:   the name of the APL function to run when the onXCustomSummary event fires

Notes:  
1. It is recommended to name your APL function:  CustomSummary
2. Assuming you've named your APL function CustomSummary, this function should be responsible for 
   calling the various Custom Summary APL functions you have added to the PivotChart Summary Types
   menu.
3. The CustomSummary function should read something similar to:

    ∇ CustomSummary;a;f;v
[1]   :try *
[2]       (f a v)←⎕warg
[3]       :select f
[4]       :case'Quartile' ⋄ ⎕wres←a Quartile v ⋄ :return
[5]       :case'Quartile2' ⋄ ⎕wres←a Quartile2 v ⋄ :return
[6]       :endselect
[7]   :catchall
[8]   ⍝   ⎕←⎕dm
[9]   :endtry
[10]  ⍝ Note: the function must in all cases return a numeric scalar
[11]  ⎕wres←0
    ∇

4. Note that the onXCustomSummary event fires for every cell that needs to be calculated in the PivotGrid
5. When the onXCustomSummary event fires, the CustomSummary function receives data from the PivotChart control
   in ⎕warg, such that:
   ⎕warg[1] = name of APL function to run
   ⎕warg[2] = numeric vector (possibly empty): left argument for the APL function to run, provided by the PivotChart user
   ⎕warg[3] = numeric vector of all the values corresponding to the particular PivotGrid cell to calculate
6. You must ensure that the CustomSummary APL function ALWAYS returns a numeric scalar value
7. This result must be set to ⎕wres and is therefore automatically sent back to the PivotGrid in the PivotChart control
   which populates the appropriate cell with it
8. For things to work, you must also add the APL functions called by CustomSummary to the PivotChart Summary Types
   menu, using the XAddCustomSummary method:  for the above CustomSummary methos, you should therefore do:

    ←'ff'⎕wi'*.pc.XAddCustomSummary' 'Quartile'
    ←'ff'⎕wi'*.pc.XAddCustomSummary' 'Quartile2'   

Example:
      'ff.pc'⎕wi'*onXCustomSummary' 'CustomSummary'

See Also:
AddCustomSummary
RemoveCustomSummary
";

            return d.ConvertUC2AV();
        }

        /// <summary>
        /// Help for onXChanged. Its action list includes the names raised in this file, such as
        /// ExportToPDF, CellClick, CustomSummary and FieldAreaChanged.
        /// </summary>
        public string ChangedDoc()
        {
            string d = @"The onXChanged event fires whenever something changes in the PivotCHart user interface, whether
by user action or by program action

Syntax:     'ff.pc'⎕wi'*onXChanged' 'APLHandler'

When this event fires, ⎕warg contains:
- the type of action performed (one of:
    'CellClick'
    'CellSelectionChanged'
    'ChartRotated'
    'ChartType'
    'CopyToClipboard'
    'CustomSummary'
    'Decimals'
    'ExportToCSV'
    'ExportToHTML'
    'ExportToImage'
    'ExportToMHT'
    'ExportToPDF'
    'ExportToRTF'
    'ExportToText'
    'ExportToXLS'
    'ExportToXLSX'
    'ExportWithPreview'
    'ExcelStarted'
    'FieldAreaChanged'
    'HideChart'
    'MoveLegend'
    'ShowChart'
    'ShowLabels'
    'ShowLegend'
    'ShowMarkers'
    'ShowTotals'
    'Skin'
    'SummaryType'
    'SummaryDisplayType'
    'TileHorizontal'
  )
- an array containing information about what has been changed
  This can ba empty, or a scalar (boolean, integer, double) or a string or any appropriate APL array

Note:  this event can be used for:
- performing some additional processing to the normal PivotChart processing when something is changed
- capturing and spying how users use PivotChart and which features they use most

Example:
      'ff.pc'⎕wi'*onXChanged' '⎕←⎕warg'

See Also:
SummaryTypeChanged
";

            return d.ConvertUC2AV();
        }

        /// <summary>
        /// Help for onXSummaryTypeChanged. Its See Also section is empty.
        /// </summary>
        public string SummaryTypeChangedDoc()
        {
            string d = @"The onXSummaryTypeChanged event fires whenever the user changes the SummaryType in the user interface.

Syntax:     'ff.pc'⎕wi'*onXSummaryTypeChanged' 'APLHandler'

When this event fires, ⎕warg contains:
- either the name of the new SummaryType (example: 'sum', 'average', ...)
- or a nested vector containing the name of the new SummaryType and its arguments (example:  'quartile'(0 25 50 ...))

Example:
      'ff.pc'⎕wi'*onXSummaryTypeChanged' '⎕←⎕warg'

See Also:
";

            return d.ConvertUC2AV();
        }

        /// <summary>
        /// Releases the designer's component container only on an explicit dispose, not during
        /// finalization, then lets the base control release itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not components is null, so the base control is always disposed.
            base.Dispose(disposing);
        }
    }
}
