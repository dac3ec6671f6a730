/*
 * Handles the toolbar and menu clicks of the pivot chart control. Each handler changes the chart,
 * the grid or a layout property, and most then report the action by name with its new value
 * through Changed. The legend button steps the legend through a fixed loop of 24 alignment
 * positions, one way on a plain click and the other way with Shift. Summary, decimal, chart-type
 * and skin handlers read their choice from the clicked menu item's Name by stripping a fixed
 * prefix or suffix and lowercasing the rest, so item names must keep that pattern. Handlers that
 * act on a field take it from GetSelectedField and do nothing when it returns null, while export
 * handlers ask for a file name first and write the grid, the chart or both.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Security.Permissions;
using DevExpress.PivotGrid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraCharts;
using DevExpress.Utils;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraPrinting;
using WELROFEN.Excel;
using DevExpress.XtraCharts.Native;
using System.Runtime.InteropServices.ComTypes;

namespace WELROFEN.PivotChart
{
    public partial class PivotChart : System.Windows.Forms.UserControl, IPivotChart
    {
        // *********************
        // * Control Methods   *
        // *********************

        private void btnTBMoveLegend_Click(object sender, EventArgs e)
        {
            // Only Shift on its own counts, because the test is equality, so Shift held with Ctrl
            // or Alt takes the plain-click path.
            bool shiftKeyPressed = Control.ModifierKeys == Keys.Shift;
            // The current alignment is read once here, and every branch below decides from these
            // two values rather than from the legend after it has been changed, so one click moves
            // exactly one step.
            LegendAlignmentHorizontal halign = chartControl1.Legend.AlignmentHorizontal;
            LegendAlignmentVertical valign = chartControl1.Legend.AlignmentVertical;
            string halignStr = halign.ToString().ToLower();
            string valignStr = valign.ToString().ToLower();

            // Branches are tested in order and the first match wins, so RightOutside with
            // BottomOutside is handled here and not by the BottomOutside branch below. The outer
            // loop runs around the RightOutside column, BottomOutside row, LeftOutside column and
            // TopOutside row. The inner loop runs around the Right, Bottom, Left and Top edges
            // inside the plot.
            if (halign == LegendAlignmentHorizontal.RightOutside)
            {
                // Shift moves up the right outside column. Bottom goes to Center and Center goes
                // to Top. From Top the legend jumps inside to Right with Top, and from TopOutside
                // it moves onto the top row at Right with TopOutside.
                if (shiftKeyPressed)
                {
                    switch (valign)
                    {
                        case LegendAlignmentVertical.TopOutside:
                            {
                                chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Right;
                                halignStr = "right";
                                break;
                            }
                        case LegendAlignmentVertical.Top:
                            {
                                chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Top;
                                valignStr = "top";
                                chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Right;
                                halignStr = "right";
                                break;
                            }
                        case LegendAlignmentVertical.Center:
                            {
                                chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Top;
                                valignStr = "top";
                                break;
                            }
                        case LegendAlignmentVertical.Bottom:
                            {
                                chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Center;
                                valignStr = "center";
                                break;
                            }
                        case LegendAlignmentVertical.BottomOutside:
                            {
                                chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Bottom;
                                valignStr = "bottom";
                                break;
                            }
                    }
                }
                else
                {
                    // A plain click moves down the right outside column, TopOutside to Top to
                    // Center to Bottom to BottomOutside. From BottomOutside it turns the corner to
                    // Right with BottomOutside, where the next branch carries on leftwards.
                    switch (valign)
                    {
                        case LegendAlignmentVertical.TopOutside:
                            {
                                chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Top;
                                valignStr = "top";
                                break;
                            }
                        case LegendAlignmentVertical.Top:
                            {
                                chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Center;
                                valignStr = "center";
                                break;
                            }
                        case LegendAlignmentVertical.Center:
                            {
                                chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Bottom;
                                valignStr = "bottom";
                                break;
                            }
                        case LegendAlignmentVertical.Bottom:
                            {
                                chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
                                valignStr = "bottomoutside";
                                break;
                            }
                        case LegendAlignmentVertical.BottomOutside:
                            {
                                chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Right;
                                halignStr = "right";
                                break;
                            }
                    }
                }
            }
            else if (valign == LegendAlignmentVertical.BottomOutside)
            {
                // This branch is reached only when the horizontal alignment is not RightOutside.
                // Shift walks the bottom row rightwards, LeftOutside to Left to Center to Right,
                // and from Right into the corner RightOutside with BottomOutside.
                if (shiftKeyPressed)
                {
                    switch (halign)
                    {
                        case LegendAlignmentHorizontal.LeftOutside:
                            {
                                chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Left;
                                halignStr = "left";
                                break;
                            }
                        case LegendAlignmentHorizontal.Left:
                            {
                                chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
                                halignStr = "center";
                                break;
                            }
                        case LegendAlignmentHorizontal.Center:
                            {
                                chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Right;
                                halignStr = "right";
                                break;
                            }
                        case LegendAlignmentHorizontal.Right:
                            {
                                chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.RightOutside;
                                halignStr = "rightoutside";
                                break;
                            }
                    }
                }
                else
                {
                    // A plain click walks the bottom row leftwards, Right to Center to Left to
                    // LeftOutside. From the LeftOutside corner it climbs to LeftOutside with
                    // Bottom, which the next branch handles.
                    switch (halign)
                    {
                        case LegendAlignmentHorizontal.Right:
                            {
                                chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
                                halignStr = "center";
                                break;
                            }
                        case LegendAlignmentHorizontal.Center:
                            {
                                chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Left;
                                halignStr = "left";
                                break;
                            }
                        case LegendAlignmentHorizontal.Left:
                            {
                                chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.LeftOutside;
                                halignStr = "leftoutside";
                                break;
                            }
                        case LegendAlignmentHorizontal.LeftOutside:
                            {
                                chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Bottom;
                                valignStr = "bottom";
                                break;
                            }
                    }
                }
            }
            else if (halign == LegendAlignmentHorizontal.LeftOutside)
            {
                // Shift moves down the left outside column one step per click, TopOutside to Top
                // to Center to Bottom to BottomOutside. That ends in the bottom-left corner, which
                // the branch above handles.
                if (shiftKeyPressed)
                {
                    switch (valign)
                    {
                        case LegendAlignmentVertical.TopOutside:
                            {
                                chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Top;
                                valignStr = "top";
                                break;
                            }
                        case LegendAlignmentVertical.Top:
                            {
                                chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Center;
                                valignStr = "center";
                                break;
                            }
                        case LegendAlignmentVertical.Center:
                            {
                                chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Bottom;
                                valignStr = "bottom";
                                break;
                            }
                        case LegendAlignmentVertical.Bottom:
                            {
                                chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
                                valignStr = "bottomoutside";
                                break;
                            }
                    }
                }
                else
                {
                    // A plain click climbs the left outside column, Bottom to Center to Top to
                    // TopOutside. From that corner it turns onto the top row at Left with
                    // TopOutside.
                    switch (valign)
                    {
                        case LegendAlignmentVertical.Bottom:
                            {
                                chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Center;
                                valignStr = "center";
                                break;
                            }
                        case LegendAlignmentVertical.Center:
                            {
                                chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Top;
                                valignStr = "top";
                                break;
                            }
                        case LegendAlignmentVertical.Top:
                            {
                                chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.TopOutside;
                                valignStr = "topoutside";
                                break;
                            }
                        case LegendAlignmentVertical.TopOutside:
                            {
                                chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Left;
                                halignStr = "left";
                                break;
                            }
                    }
                }
            }
            else if (valign == LegendAlignmentVertical.TopOutside)
            {
                // Shift walks the top row leftwards, Right to Center to Left, and from Left into
                // the corner LeftOutside with TopOutside.
                if (shiftKeyPressed)
                {
                    switch (halign)
                    {
                        case LegendAlignmentHorizontal.Right:
                            {
                                chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
                                halignStr = "center";
                                break;
                            }
                        case LegendAlignmentHorizontal.Center:
                            {
                                chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Left;
                                halignStr = "left";
                                break;
                            }
                        case LegendAlignmentHorizontal.Left:
                            {
                                chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.LeftOutside;
                                halignStr = "leftoutside";
                                break;
                            }
                    }
                }
                else
                {
                    // A plain click walks the top row rightwards, Left to Center to Right. It then
                    // drops inside the plot to Right with Top, which starts the inner loop.
                    switch (halign)
                    {
                        case LegendAlignmentHorizontal.Left:
                            {
                                chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
                                halignStr = "center";
                                break;
                            }
                        case LegendAlignmentHorizontal.Center:
                            {
                                chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Right;
                                halignStr = "right";
                                break;
                            }
                        case LegendAlignmentHorizontal.Right:
                            {
                                chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Top;
                                valignStr = "top";
                                break;
                            }
                    }
                }
            }
            else if (halign == LegendAlignmentHorizontal.Right)
            {
                // Inside positions start here, with horizontal Right and an inside vertical. Shift
                // takes Top to Center with Top and Bottom to Right with Center. From Center the
                // legend leaves the inner loop for the RightOutside with TopOutside corner, and
                // both axes are set in one step.
                if (shiftKeyPressed)
                {
                    switch (valign)
                    {
                        case LegendAlignmentVertical.Top:
                            {
                                chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
                                halignStr = "center";
                                break;
                            }
                        case LegendAlignmentVertical.Center:
                            {
                                chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.TopOutside;
                                valignStr = "topoutside";
                                chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.RightOutside;
                                halignStr = "rightoutside";
                                break;
                            }
                        case LegendAlignmentVertical.Bottom:
                            {
                                chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Center;
                                valignStr = "center";
                                break;
                            }
                    }
                }
                else
                {
                    // A plain click moves down the right side, Top to Center to Bottom. From
                    // Bottom it turns along the bottom edge to Center with Bottom.
                    switch (valign)
                    {
                        case LegendAlignmentVertical.Top:
                            {
                                chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Center;
                                valignStr = "center";
                                break;
                            }
                        case LegendAlignmentVertical.Center:
                            {
                                chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Bottom;
                                valignStr = "bottom";
                                break;
                            }
                        case LegendAlignmentVertical.Bottom:
                            {
                                chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
                                halignStr = "center";
                                break;
                            }
                    }
                }
            }
            else if (valign == LegendAlignmentVertical.Bottom)
            {
                // Only Center and Left reach this branch with Bottom, because Right with Bottom is
                // caught by the Right branch above. Shift moves Left to Center and Center to Right
                // along the bottom edge.
                if (shiftKeyPressed)
                {
                    switch (halign)
                    {
                        case LegendAlignmentHorizontal.Center:
                            {
                                chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Right;
                                halignStr = "right";
                                break;
                            }
                        case LegendAlignmentHorizontal.Right:
                            {
                                chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Center;
                                valignStr = "center";
                                break;
                            }
                        case LegendAlignmentHorizontal.Left:
                            {
                                chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
                                halignStr = "center";
                                break;
                            }
                    }
                }
                else
                {
                    // A plain click moves leftwards along the bottom edge. Center goes to Left,
                    // and Left with Bottom climbs to Left with Center.
                    if (halign == LegendAlignmentHorizontal.Left)
                    {
                        chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Center;
                        valignStr = "center";
                    }
                    else if (halign == LegendAlignmentHorizontal.Center)
                    {
                        chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Left;
                        halignStr = "left";
                    }
                }
            }
            else if (halign == LegendAlignmentHorizontal.Left)
            {
                // Only Top and Center reach this branch with Left, because Left with Bottom is
                // caught by the Bottom branch above. Shift moves down, Top to Center and Center to
                // Bottom.
                if (shiftKeyPressed)
                {
                    switch (valign)
                    {
                        case LegendAlignmentVertical.Top:
                            {
                                chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Center;
                                valignStr = "center";
                                break;
                            }
                        case LegendAlignmentVertical.Center:
                            {
                                chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Bottom;
                                valignStr = "bottom";
                                break;
                            }
                        case LegendAlignmentVertical.Bottom:
                            {
                                chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
                                halignStr = "center";
                                break;
                            }
                    }
                }
                else
                {
                    // A plain click climbs the left side. Left with Top turns right onto Center
                    // with Top, and Center goes up to Top.
                    if (valign == LegendAlignmentVertical.Top)
                    {
                        chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
                        halignStr = "center";
                    }
                    else if (valign == LegendAlignmentVertical.Center)
                    {
                        chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Top;
                        valignStr = "top";
                    }
                }
            }
            else if (valign == LegendAlignmentVertical.Top)
            {
                // Only Center with Top reaches this branch, because every other horizontal paired
                // with Top is caught earlier. Shift moves it to Left with Top.
                if (shiftKeyPressed)
                {
                    if (halign == LegendAlignmentHorizontal.Left)
                    {
                        chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Center;
                        valignStr = "center";
                    }
                    else if (halign == LegendAlignmentHorizontal.Center)
                    {
                        chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Left;
                        halignStr = "left";
                    }
                }
                else
                {
                    // A plain click from Center with Top closes the inner loop and returns to the
                    // RightOutside with TopOutside corner, so repeated clicks cycle through all 24
                    // positions.
                    if (halign == LegendAlignmentHorizontal.Center)
                    {
                        chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.RightOutside;
                        halignStr = "rightoutside";
                        chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.TopOutside;
                        valignStr = "topoutside";
                    }
                }
            }

            // The strings are rebuilt from the legend itself, so what is reported always matches
            // the alignment now in force, with enum names lowercased; RightOutside, for example,
            // becomes rightoutside. A position that no branch handles, such as Center with Center,
            // leaves the legend where it was and is reported unchanged.
            halign = chartControl1.Legend.AlignmentHorizontal;
            valign = chartControl1.Legend.AlignmentVertical;
            halignStr = halign.ToString().ToLower();
            valignStr = valign.ToString().ToLower();

            // The host receives the event name and a two-item array, horizontal first and vertical
            // second.
            Changed("MoveLegend", new string[] {halignStr, valignStr});
        }

        private void btnTBRotateChart_Click(object sender, EventArgs e)
        {
            // Each toggle button inverts its bool property and then reports the resulting value,
            // so the reported value is always the state after the click.
            IsChartRotated = !IsChartRotated;
            Changed("ChartRotated",IsChartRotated);
        }

        private void btnTBShowChart_Click(object sender, EventArgs e)
        {
            // Same toggle scheme, reported under ShowChart with the new maximized state.
            IsChartMaximized = !IsChartMaximized;
            Changed("ShowChart",IsChartMaximized);
        }

        private void btnTBShowLabels_Click(object sender, EventArgs e)
        {
            // Same toggle scheme for label display. The series drawing handler below reads the
            // layout's IsShowLabels on every redraw.
            IsShowLabels = !IsShowLabels;
            Changed("ShowLabels",IsShowLabels);
        }

        void DisplayLabels()
        {
        }

        private void btnTBShowLegend_Click(object sender, EventArgs e)
        {
            // Same toggle scheme, reported under ShowLegend.
            IsShowLegend = !IsShowLegend;
            Changed("ShowLegend", IsShowLegend);
        }

        private void btnTBShowMarkers_Click(object sender, EventArgs e)
        {
            // Same toggle scheme, reported under ShowMarkers.
            IsShowMarkers = !IsShowMarkers;
            Changed("ShowMarkers",IsShowMarkers);
        }

        private void btnTBSkins_ButtonClick(object sender, EventArgs e)
        {
            // The skin name is the clicked item's Name without the ToolStripMenuItem suffix,
            // lowercased, so an item named BlueToolStripMenuItem selects blue. The cast throws if
            // the handler is attached to anything other than a ToolStripMenuItem.
            var itm = (ToolStripMenuItem)sender;
            Skin = itm.Name.Replace("ToolStripMenuItem", "").Trim().ToLower();
            Changed("Skin",Skin);
        }

        private void btnTBStartExcel_Click(object sender, EventArgs e)
        {
            // The wait cursor and the notice stay up through the export and the start of Excel.
            // Both are undone at the end, or earlier when the old file cannot be deleted.
            Cursor = Cursors.WaitCursor;
            TInfo.Show(this, "Starting Excel... Please Wait...", Color.FromArgb(192, 255, 192), Color.Black, false, 1, 0);
            // The workbook always goes to the same fixed name in the user's local application data
            // folder, so each start replaces the previous export rather than adding files.
            string excelFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "pivotChart.xlsx");
            // The previous export at the same path is deleted first, so the workbook always holds
            // the current grid. While Excel still has it open it cannot be deleted: that is told.
            try { if (File.Exists(excelFile)) File.Delete(excelFile); }
            catch (IOException ex) { TInfo.Hide(); Cursor = Cursors.Default; MessageBox.Show(ex.MessageEx()); return; }
            // The grid is written as currently laid out. TExcel then opens the file, calls AutoFit
            // and makes the application visible so the user can work in it.
            pivotGridControl1.ExportToXlsx(excelFile);
            var excel = new TExcel(); 
            excel.Open(excelFile, false);
            excel.AutoFit();
            excel.Visible = true;
            TInfo.Hide();
            Cursor = Cursors.Default;
            // ExcelStarted is reported with the constant 1, not with the file path.
            Changed("ExcelStarted",1);
        }

        private void btnTBSummaryDisplayType_ButtonClick(object sender, EventArgs e)
        {
            // The display type is the item's Name without its ToolStripMenuItem suffix,
            // lowercased. With no selected field the click does nothing and nothing is reported
            // here.
            string displayType = ((ToolStripMenuItem)sender).Name.Replace("ToolStripMenuItem", "").Trim().ToLower();
            PivotGridField field = GetSelectedField();
            if (field == null)
                return;
            // The field is identified by FieldName, so SetSummaryDisplayType must find the field
            // again by that name.
            SetSummaryDisplayType(field.FieldName, displayType);
        }

        private void btnTBSummaryType_ButtonClick(object sender, EventArgs e)
        {
            // Same naming scheme as the display-type button. The summary name is passed on as
            // text, and this path opens no argument dialog.
            string summaryType = ((ToolStripMenuItem)sender).Name.Replace("ToolStripMenuItem", "").Trim().ToLower();
            PivotGridField field = GetSelectedField();
            if (field == null)
                return;
            SetSummaryType(field.FieldName, summaryType);
        }

        private void btnTBSummaryType_DropDownOpening(object sender, EventArgs e)
        {
            // The list shows toolStripMenuItem4 only when it holds more than ten items. The count
            // is checked each time the list opens, so items added later are taken into account.
            toolStripMenuItem4.Visible = btnTBSummaryType.DropDownItems.Count > 10;
        }

        private void btnTBTile_Click(object sender, EventArgs e)
        {
            IsTileHorizontal = !IsTileHorizontal;
            Changed("TileHorizontal",IsTileHorizontal);
        }

        private void chartControl1_CustomDrawSeries(object sender, CustomDrawSeriesEventArgs e)
        {
            // This runs for each series as the chart draws it, and sets that series' label format
            // and visibility from the pivot grid's data-area fields.
            var valueFields = pivotGridControl1.GetFieldsByArea(PivotArea.DataArea);
            var fieldNames = valueFields.Select(f => f.FieldName).ToArray();
            // With several data fields, a series is matched to a field when its name contains the
            // field name. If the name contains more than one, the last match in data-area order
            // wins, because each match overwrites the label settings. A series that matches none
            // keeps its labels as they were.
            if (valueFields.Count > 1)
            {
                for (int i = 0; i < fieldNames.Length; i++)
                {
                    if (e.Series.Name.Contains(fieldNames[i]))
                    {
                        // The pattern wraps the field's cell format string in a value placeholder,
                        // so a format string n2 gives {V:n2} and the chart labels show the same
                        // number format as the grid cells.
                        e.Series.Label.TextPattern = "{V:" + valueFields[i].CellFormat.FormatString + "}";
                        // Visibility is re-applied from the layout flag on every draw, so a label
                        // toggle takes effect at the next redraw.
                        e.Series.LabelsVisibility = pivotChartLayout.IsShowLabels ? DefaultBoolean.True : DefaultBoolean.False;
                        e.Series.Label.TextOrientation = TextOrientation.Horizontal;
                    }
                }
            }
            else if (valueFields.Count == 1)
            {
                // A single data field applies to every series without any name matching. With no
                // data field, nothing is changed.
                e.Series.Label.TextPattern = "{V:" + valueFields[0].CellFormat.FormatString + "}";
                e.Series.LabelsVisibility = pivotChartLayout.IsShowLabels ? DefaultBoolean.True : DefaultBoolean.False;
                e.Series.Label.TextOrientation = TextOrientation.Horizontal;
            }
        }

        private void mSummaryDisplayType_Click(object sender, EventArgs e)
        {
            // Context-menu items here carry an mSDT prefix instead of the toolbar's suffix. What
            // remains after it is removed, lowercased, is the display type.
            string displayType = ((ToolStripMenuItem)sender).Name.Replace("mSDT", "").Trim().ToLower();
            PivotGridField field = GetSelectedField();
            if (field == null)
                return;
            // This ends in the same call as the toolbar display-type button, so both routes behave
            // alike once the name is parsed.
            SetSummaryDisplayType(field.FieldName, displayType);
        }

        private void mTBChartType_Click(object sender, EventArgs e)
        {
            var itm = (ToolStripMenuItem)sender;
            // The chart type is the item Name without its mCT prefix, lowercased, so an item named
            // mCTLine gives line.
            ChartType = itm.Name.Replace("mCT","").Trim().ToLower();
            // The parsed type string is what gets reported, not the chart's own view type.
            Changed("ChartType",ChartType);
        }

        private void mTBdecimals_Click(object sender, EventArgs e)
        {
            // After mTB is removed and the rest lowercased, the names decimals0 through decimals6
            // map to 0 to 6 digits.
            string decimals = ((ToolStripMenuItem)sender).Name.Replace("mTB", "").Trim().ToLower();
            int digits;
            switch (decimals)
            {
                case "decimals0":
                    digits = 0;
                    break;
                case "decimals1":
                    digits = 1;
                    break;
                case "decimals2":
                    digits = 2;
                    break;
                case "decimals3":
                    digits = 3;
                    break;
                case "decimals4":
                    digits = 4;
                    break;
                case "decimals5":
                    digits = 5;
                    break;
                case "decimals6":
                    digits = 6;
                    break;
                // Any other item name falls back to 16 digits.
                default:
                    digits = 16;
                    break;
            }
            // The digit count is worked out before the field check, but nothing is applied unless
            // a field is selected.
            PivotGridField field = GetSelectedField();
            if (field == null)
                return;
            // The field is passed by FieldName, as in the summary handlers.
            SetDecimals(field.FieldName, digits);
        }

        private void mTBSkins_Click(object sender, EventArgs e)
        {
            var itm = (ToolStripMenuItem)sender;
            // This follows the same scheme as the toolbar skin button, but menu items carry an
            // mSkin prefix instead of a suffix.
            Skin = itm.Name.Replace("mSkin","").Trim().ToLower();
            Changed("Skin",Skin);
        }

        private void mSummaryType_Click(object sender, EventArgs e)
        {
            // These nine names are the built-in summaries. Any other name taken from the item is
            // treated as a function that may need arguments from the user.
            var summaryTypes = new string[] { "average", "count", "max", "min", "stddev", "stddevp", "sum", "var", "varp" };

            ToolStripMenuItem itm = (ToolStripMenuItem)sender;
            // The summary type is the item Name without the mSummaryType prefix, lowercased, so
            // mSummaryTypeSum gives sum.
            string summaryType = itm.Name.Replace("mSummaryType", "").Trim().ToLower();

            PivotGridField field = GetSelectedField();
            if(field == null)
                return;

            // required to properly identify the function and obtain
            // its arguments from the function property
            customSummaryField = new CustomSummaryField();
            // The function name comes from the item's display text, not its Name, and starts with
            // an empty argument array.
            customSummaryField.Field =  field;
            customSummaryField.APLFunction =  itm.Text.GetFunctionName();
            customSummaryField.APLFunctionArgument = new double[] {};

            FnArgument argDialog = null;
            // Only names outside the built-in list open the argument dialog. It is seeded with the
            // arguments currently written in the item's text, and the arguments are read back from
            // it after it closes.
            if (!summaryTypes.Contains(summaryType))
            {
                argDialog = new FnArgument();
                argDialog.StartPosition = FormStartPosition.CenterParent;
                argDialog.FunctionArguments = itm.Text.GetFunctionArguments().ConvertToDoubleArray();
                argDialog.ShowDialog(this);
                customSummaryField.APLFunctionArgument =  argDialog.FunctionArguments;
                // The item text is rewritten as the function name followed by the chosen arguments
                // in parentheses, so the next dialog starts from them. With no arguments, only the
                // function name is left.
                if (argDialog.FunctionArguments.Length > 0)
                    itm.Text = itm.Text.GetFunctionName() + " (" + argDialog.FunctionArguments.Dump().Trim() + ")";
                else
                    itm.Text = itm.Text.GetFunctionName();
            }

            // The flag is raised only around the SetSummaryType call and cleared right after it
            // returns.
            ismSummaryType_Click = true;
            SetSummaryType(field.FieldName, summaryType);
            ismSummaryType_Click = false;

            // Built-in summaries, which open no dialog, and custom functions left with no
            // arguments report an empty argument string and a two-item array of field name and
            // summary type.
            if (argDialog == null || (argDialog != null && argDialog.FunctionArguments.Length == 0))
            {
                SummaryTypeChanged(field.FieldName, summaryType, "");
                Changed("SummaryType", new string[] { field.FieldName, summaryType });
            }
            else
            {
                // Otherwise the arguments are passed to SummaryTypeChanged and also reported as a
                // third array item.
                SummaryTypeChanged(field.FieldName, summaryType, argDialog.FunctionArguments);
                Changed("SummaryType", new object[] { field.FieldName, summaryType, argDialog.FunctionArguments });
            }
        }

        private void mTBExportToCSV_Click(object sender, EventArgs e)
        {
            // Nothing is written or reported unless the user confirms a file name.
            var saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "CSV Text Delimited File (*.csv)|*.csv";
            saveFileDialog.Title = "Export the PivotGrid to a CSV File";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                pivotGridControl1.ExportToCsv(saveFileDialog.FileName);
                Changed("ExportToCSV",saveFileDialog.FileName);
            }
        }

        private void mTBExportToHTML_Click(object sender, EventArgs e)
        {
            var saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "HTML File (*.html)|*.html";
            saveFileDialog.Title = "Export the PivotGrid to an HTML File";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // A composite link on a new printing system lets the grid and the chart be
                // rendered into one document. Only the links added below are included.
                CompositeLink compositeLink = new CompositeLink(new PrintingSystem());
                PrintableComponentLinkBase chartLink = new PrintableComponentLinkBase();
                PrintableComponentLinkBase gridLink = new PrintableComponentLinkBase();
                chartLink.Component = chartControl1;
                gridLink.Component = pivotGridControl1;

                // The clicked item's Name picks the content. The plain HTML item and the Grid item
                // export the grid only, Chart exports the chart only, and Both exports the grid
                // followed by the chart. An unknown name returns before anything is written, even
                // though a file was chosen.
                switch (((ToolStripMenuItem)sender).Name)
                {
                    case "mTBExportToHTML":
                    case "mTBExportToHtmlGrid":
                        {
                            compositeLink.Links.AddRange(new object[] { gridLink });
                            break;
                        }
                    case "mTBExportToHtmlChart":
                        {
                            compositeLink.Links.AddRange(new object[] { chartLink });
                            break;
                        }
                    case "mTBExportToHtmlBoth":
                        {
                            compositeLink.Links.AddRange(new object[] { gridLink, chartLink });
                            break;
                        }
                    default:
                        return;
                }
                // The document is built from the links before the printing system can export it.
                compositeLink.CreateDocument();
                compositeLink.PrintingSystem.ExportToHtml(saveFileDialog.FileName);
                // The chosen path is reported only after the file has been written.
                Changed("ExportToHTML", saveFileDialog.FileName);
            }
        }

        private void mTBExportToImage_Click(object sender, EventArgs e)
        {
            string filter, title;
            System.Drawing.Imaging.ImageFormat imageFormat;
            // The item Name selects the dialog filter, the title and the image format together.
            // Any unknown name falls back to PNG.
            switch (((ToolStripMenuItem)sender).Name)
            {
                case "mTBExportToBMP":
                    filter = "Bitmap Images (*.bmp)|*.bmp";
                    title = "Save Chart as a Bitmap .BMP Image";
                    imageFormat = System.Drawing.Imaging.ImageFormat.Bmp;
                    break;
                case "mTBExportToEMF":
                    filter = "Metafile Images (*.emf)|*.emf";
                    title = "Save Chart as a Metafile .EMF Image";
                    imageFormat = System.Drawing.Imaging.ImageFormat.Emf;
                    break;
                case "mTBExportToGIF":
                    filter = "GIF Images (*.gif)|*.gif";
                    title = "Save Chart as a .GIF Image";
                    imageFormat = System.Drawing.Imaging.ImageFormat.Gif;
                    break;
                case "mTBExportToJPG":
                    filter = "JPEG Images (*.jpg)|*.jpg";
                    title = "Save Chart as a .JPG Image";
                    imageFormat = System.Drawing.Imaging.ImageFormat.Jpeg;
                    break;
                case "mTBExportToPNG":
                    filter = "PNG Images (*.png)|*.png";
                    title = "Save Chart as a .PNG Image";
                    imageFormat = System.Drawing.Imaging.ImageFormat.Png;
                    break;
                case "mTBExportToTIFF":
                    filter = "TIFF Images (*.tiff)|*.tiff";
                    title = "Save Chart as a .TIFF Image";
                    imageFormat = System.Drawing.Imaging.ImageFormat.Tiff;
                    break;
                case "mTBExportToWMF":
                    filter = "Windows Metafile Images (*.wmf)|*.wmf";
                    title = "Save Chart as a Windows Metafile .WMF Image";
                    imageFormat = System.Drawing.Imaging.ImageFormat.Wmf;
                    break;
                default:
                    filter = "PNG Images (*.png)|*.png";
                    title = "Save Chart as a .PNG Image";
                    imageFormat = System.Drawing.Imaging.ImageFormat.Png;
                    break;
            }
            var saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = filter;
            saveFileDialog.Title = title;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Only the chart is written, in the format picked above, whatever extension the
                // user types.
                chartControl1.ExportToImage(saveFileDialog.FileName, imageFormat);
                Changed("ExportToImage",saveFileDialog.FileName);
            }
        }

        private void mTBExportToMHT_Click(object sender, EventArgs e)
        {
            var saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "MHT File (*.mht)|*.mht";
            saveFileDialog.Title = "Export the PivotGrid to an MHT File";
            // This records which content was exported so it can be reported with the path. It
            // stays empty only when the dialog is cancelled, and then nothing is reported.
            string IsExportTo = "";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                CompositeLink compositeLink = new CompositeLink(new PrintingSystem());
                PrintableComponentLinkBase chartLink = new PrintableComponentLinkBase();
                PrintableComponentLinkBase gridLink = new PrintableComponentLinkBase();
                chartLink.Component = chartControl1;
                gridLink.Component = pivotGridControl1;

                // The selection works as in the HTML export. The plain MHT item and the Grid item
                // give the grid only, Chart gives the chart, Both gives grid then chart, and an
                // unknown name returns without writing.
                switch (((ToolStripMenuItem)sender).Name)
                {
                    case "mTBExportToMHT":
                    case "mTBExportToMhtGrid":
                        {
                            compositeLink.Links.AddRange(new object[] { gridLink });
                            IsExportTo = "grid";
                            break;
                        }
                    case "mTBExportToMhtChart":
                        {
                            compositeLink.Links.AddRange(new object[] { chartLink });
                            IsExportTo = "chart";
                            break;
                        }
                    case "mTBExportToMhtBoth":
                        {
                            compositeLink.Links.AddRange(new object[] { gridLink, chartLink });
                            IsExportTo = "both";
                            break;
                        }
                    default:
                        return;
                }
                // The document is built from the chosen links before the MHT export runs.
                compositeLink.CreateDocument();
                compositeLink.PrintingSystem.ExportToMht(saveFileDialog.FileName);
                // Unlike the HTML export, the report carries the content choice of grid, chart or
                // both alongside the path.
                Changed("ExportToMHT", new string[]{ saveFileDialog.FileName, IsExportTo });
            }
        }
    }
}
