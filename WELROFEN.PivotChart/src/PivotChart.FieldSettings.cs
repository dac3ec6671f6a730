/*
 * Maps a pivot field's settings (summary type, summary display type, decimal count, width and sort
 * order) from a PivotField onto its DevExpress PivotGridField, and keeps the toolbar drop-downs
 * checked to match. Every format decision uses one test: a display type containing '%' or
 * "percent" uses the percentage string kept in PctFormatString, and any other uses FormatString.
 * Each string is either adapted from its stored value or built from Decimals. SetSummaryType and
 * SetSummaryDisplayType write the grid field first and only then rebuild the tooltip and cell
 * format, because both read the new values back from the field. The toolbar handlers flip or
 * derive a setting and report it through Changed as a name plus the new value.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.Data.PivotGrid;
using DevExpress.XtraPivotGrid;

/*
 * Standard Deviation 
 * Standard Deviation (n-1)
 * Standard Deviation (n)
 * Variance
 * Variance (n-1)
 * Variance (n)
 */

namespace WELROFEN.PivotChart
{
    public partial class PivotChart : UserControl, IPivotChart
    {
        /// <summary>
        /// Finds the drop-down item that matches menuOption for the toolbar button named by
        /// splitButton, and passes that item back to SetCheck. menuOption must be a string for the
        /// summary type and display type buttons, and a boxed int for the decimals button; any
        /// other type makes the cast throw. A button with any other name does nothing.
        /// </summary>
        private void SetCheck(ToolStripDropDownButton splitButton, object menuOption)
        {
            string tbName = splitButton.Name;

            switch (tbName)
            {
                case "btnTBSummaryType":

                    //SummaryType
                    foreach (var item in btnTBSummaryType.DropDownItems)
                    {
                        if (item is ToolStripMenuItem)
                        {
                            ToolStripMenuItem menuItem = (ToolStripMenuItem)item;

                            // Menu captions are turned into the short codes that callers pass. For
                            // example, "Variance (n)" becomes "varp", and a caption with no
                            // special case, such as "Sum", is only lowercased to "sum".
                            var sType = menuItem.Text.Trim();
                            switch (sType)
                            {
                                case "Standard Deviation (n-1)":
                                    sType = "stddev";
                                    break;
                                case "Standard Deviation (n)":
                                    sType = "stddevp";
                                    break;
                                case "Variance (n-1)":
                                    sType = "var";
                                    break;
                                case "Variance (n)":
                                    sType = "varp";
                                    break;
                            }
                            sType = sType.ToLower();

                            // There is no break after a match, so the loop keeps going over the
                            // remaining items. An item is passed on if either its code or its
                            // GetFunctionName form equals menuOption.
                            if (sType == (string)menuOption)
                                SetCheck(splitButton, menuItem);
                            if (sType.GetFunctionName() == (string)menuOption)
                                SetCheck(splitButton, menuItem);
                        }
                    }
                    return;

                // The switch is case sensitive, so callers must pass lowercase text. Both the
                // short codes (for example "%col") and the full lowercase enum-style names (for
                // example "percentofcolumn") lead to the same menu item.
                case "btnTBSummaryDisplayType":

                    //SummaryDisplayType
                    switch ((string)menuOption)
                    {
                        case "absvar":
                            SetCheck(splitButton, this.mSDTAbsoluteVariation);
                            return;
                        // The empty string and "default" both select the plain Values item.
                        case "default":
                        case "":
                            SetCheck(splitButton, this.mSDTValues);
                            return;
                        case "index":
                            SetCheck(splitButton, this.mSDTIndex);
                            return;
                        case "%col":
                            SetCheck(splitButton, this.mSDTPercentOfColumn);
                            return;
                        case "%colgt":
                            SetCheck(splitButton, this.mSDTPercentOfColumnGrandTotal);
                            return;
                        case "%gt":
                            SetCheck(splitButton, this.mSDTPercentOfGrandTotal);
                            return;
                        case "%row":
                            SetCheck(splitButton, this.mSDTPercentOfRow);
                            return;
                        case "%rowgt":
                            SetCheck(splitButton, this.mSDTPercentOfRowGrandTotal);
                            return;
                        case "%var":
                            SetCheck(splitButton, this.mSDTPercentVariation);
                            return;
                        case "rankcoll2s":
                            SetCheck(splitButton, this.mSDTRankInColumnLargestToSmallest);
                            return;
                        case "rankcols2l":
                            SetCheck(splitButton, this.mSDTRankInColumnSmallestToLargest);
                            return;
                        case "rankrowl2s":
                            SetCheck(splitButton, this.mSDTRankInRowLargestToSmallest);
                            return;
                        case "rankrows2l":
                            SetCheck(splitButton, this.mSDTRankInRowSmallestToLargest);
                            return;

                        case "absolutevariation":
                            SetCheck(splitButton, this.mSDTAbsoluteVariation);
                            return;
                        case "values":
                            SetCheck(splitButton, this.mSDTValues);
                            return;
                        case "percentofcolumn":
                            SetCheck(splitButton, this.mSDTPercentOfColumn);
                            return;
                        case "percentofcolumngrandtotal":
                            SetCheck(splitButton, this.mSDTPercentOfColumnGrandTotal);
                            return;
                        case "percentofgrandtotal":
                            SetCheck(splitButton, this.mSDTPercentOfGrandTotal);
                            return;
                        case "percentofrow":
                            SetCheck(splitButton, this.mSDTPercentOfRow);
                            return;
                        case "percentofrowgrandtotal":
                            SetCheck(splitButton, this.mSDTPercentOfRowGrandTotal);
                            return;
                        case "percentvariation":
                            SetCheck(splitButton, this.mSDTPercentVariation);
                            return;
                        case "rankincolumnlargesttosmallest":
                            SetCheck(splitButton, this.mSDTRankInColumnLargestToSmallest);
                            return;
                        case "rankincolumnsmallesttolargest":
                            SetCheck(splitButton, this.mSDTRankInColumnSmallestToLargest);
                            return;
                        case "rankinrowlargesttosmallest":
                            SetCheck(splitButton, this.mSDTRankInRowLargestToSmallest);
                            return;
                        case "rankinrowsmallesttolargest":
                            SetCheck(splitButton, this.mSDTRankInRowSmallestToLargest);
                            return;
                        // Any unrecognised code selects Absolute Variation, not Values.
                        default:
                            SetCheck(splitButton, this.mSDTAbsoluteVariation);
                            return;
                    }

                case "btnTBDecimals":
                    //Change decimals
                    switch ((int)menuOption)
                    {
                        case 0:
                            SetCheck(splitButton, this.mTBdecimals0);
                            return;
                        case 1:
                            SetCheck(splitButton, this.mTBdecimals1);
                            return;
                        case 2:
                            SetCheck(splitButton, this.mTBdecimals2);
                            return;
                        case 3:
                            SetCheck(splitButton, this.mTBdecimals3);
                            return;
                        case 4:
                            SetCheck(splitButton, this.mTBdecimals4);
                            return;
                        case 5:
                            SetCheck(splitButton, this.mTBdecimals5);
                            return;
                        case 6:
                            SetCheck(splitButton, this.mTBdecimals6);
                            return;
                        default:
                            SetCheck(splitButton, this.mTBfullDecimals);
                            return;
                    }

                default:
                    break;
            }
        }


        /// <summary>
        /// A Width of -1 means automatic: the column is best-fitted only when EnableColumnFit is
        /// on, and otherwise keeps its current width. Any other value is copied to the grid field
        /// as a fixed width.
        /// </summary>
        private void SetColumnWidth(PivotField pivotField)
        {
            if (pivotField.Width == -1)
            {
                if (EnableColumnFit)
                    pivotGridControl1.BestFit(pivotField.Field);
            }
            else
                pivotField.Field.Width = pivotField.Width;
        }

        /// <summary>
        /// Builds the format string for the field's decimal count, stores it on the PivotField, and
        /// passes it to SetPctFormatString or SetFormatString by field name. It then runs
        /// AdjustFormatString. The string is stored first so that AdjustFormatString takes the
        /// "already has a string" branch and adapts that string rather than rebuilding it.
        /// </summary>
        private void SetDecimals(PivotField pivotField)
        {
            // Codes such as "%row" and full names such as "percentofrow" both count as percentage
            // displays. "absvar" and "index" do not.
            if (pivotField.SummaryDisplayType.Contains('%') || pivotField.SummaryDisplayType.Contains("percent"))
            {
                //Result is displayed as a percentage

                //To report 2 decimals, String representation: "Placeholder.00%"

                string decimals;

                // An existing string keeps its own layout and is handed to AdaptFormatString
                // together with the new decimal count. The fixed table below is used only when
                // nothing is stored yet.
                if (pivotField.PctFormatString != "")
                {
                    decimals = pivotField.PctFormatString;
                    decimals = AdaptFormatString(decimals, pivotField.Decimals);
                }
                else
                {
                    switch (pivotField.Decimals)
                    {
                        case 0:
                            // The three sections are for positive, negative and zero values; zero
                            // prints as a single space. The '%' multiplies by 100, so with two
                            // decimals 0.1234 shows as "12.34%". Because '#' drops a leading zero,
                            // 0.005 shows as ".50%".
                            decimals = "#.%;-#.%;' '";
                            break;

                        case 1:
                            decimals = "#.0%;-#.0%;' '";
                            break;

                        case 2:
                            decimals = "#.00%;-#.00%;' '";
                            break;

                        case 3:
                            decimals = "#.000%;-#.000%;' '";
                            break;

                        case 4:
                            decimals = "#.0000%;-#.0000%;' '";
                            break;

                        case 5:
                            decimals = "#.00000%;-#.00000%;' '";
                            break;

                        case 6:
                            decimals = "#.000000%;-#.000000%;' '";
                            break;

                        default:
                            // Decimal counts above 6, and negative counts, get sixteen fixed
                            // decimal places.
                            decimals = "#.0000000000000000%;-#.0000000000000000%;' '";
                            break;
                    }
                }

                pivotField.PctFormatString = decimals;
                SetPctFormatString(pivotField.Field.FieldName, decimals);
            }
            else
            {
                //Result is numeric
                string decimals;

                if (pivotField.FormatString != "")
                {
                    decimals = pivotField.FormatString;
                    decimals = AdaptFormatString(decimals, pivotField.Decimals);
                }
                else
                {
                    switch (pivotField.Decimals)
                    {
                        case 0:
                            // With the '#.' pattern, 1234.6 rounds to "1235". With two decimals
                            // ("#.00"), 0.5 shows as ".50", because '#' suppresses the leading
                            // zero.
                            decimals = "#.;-#.;' '"; //0 decimals
                            break;

                        case 1:
                            decimals = "#.0;-#.0;' '"; //1 decimals
                            break;

                        case 2:
                            decimals = "#.00;-#.00;' '"; //2 decimals
                            break;

                        case 3:
                            decimals = "#.000;-#.000;' '"; //3 decimals
                            break;
                        case 4:
                            decimals = "#.0000;-#.0000;' '"; //4 decimals
                            break;
                        case 5:
                            decimals = "#.00000;-#.00000;' '"; //5 decimals
                            break;
                        case 6:
                            decimals = "#.000000;-#.000000;' '"; //6 decimals
                            break;
                        default:
                            decimals = "#.0000000000000000;-#.0000000000000000;' '"; //All decimals
                            break;
                    }
                }

                pivotField.FormatString = decimals;
                SetFormatString(pivotField.Field.FieldName, decimals);
            }

            //Adjust column width
            pivotGridControl1.BestFit(pivotField.Field);

            //Apply
            AdjustFormatString(pivotField);
        }

        /// <summary>
        /// Applies the stored string as it is, without adapting it to Decimals. The percentage test
        /// decides which of the two stored strings is used.
        /// </summary>
        private void SetFormatString(PivotField pivotField)
        {
            if (pivotField.SummaryDisplayType.Contains('%') || pivotField.SummaryDisplayType.Contains("percent"))
                pivotField.Field.CellFormat.FormatString = pivotField.PctFormatString;
            else
                pivotField.Field.CellFormat.FormatString = pivotField.FormatString;
        }

        /// <summary>
        /// Only the exact lowercase values "ascending" and "descending" change the grid. Any other
        /// value leaves the field's current sort order in place.
        /// </summary>
        private void SetSortOrder(PivotField pivotField)
        {
            PivotGridField field = GetPivotGridField(pivotField.Name);

            switch (pivotField.SortOrder)
            {
                case "ascending":
                    pivotField.Field.SortOrder = PivotSortOrder.Ascending;
                    break;
                case "descending":
                    pivotField.Field.SortOrder = PivotSortOrder.Descending;
                    break;
                default:
                    break;
            }
        }

        private void SetSummaryDisplayType(PivotField pivotField)
        {
            //Sets the way the summary value is calculated from the underlying
            //summary values and then formatted.

            pivotField.Field.SummaryDisplayType = pivotField.SummaryDisplayType.ConvertStringToSummaryDisplayType();

            // The tooltip and the format both read Field.SummaryDisplayType, so they must run
            // after the assignment above.
            SetFieldTooltip(pivotField);

            AdjustFormatString(pivotField);
        }

        private void SetSummaryType(PivotField pivotField)
        {
            //Sets the way the summary value is calculated from the underlying values
            //in the current data set.
            pivotField.Field.SummaryType = PivotSummaryType.Count; //Dummy

            // The string code is converted through ConvertStringToSummaryType. This assignment
            // comes after the Count assignment above, so the converted type is what remains on the
            // field.
            pivotField.Field.SummaryType = pivotField.SummaryType.ConvertStringToSummaryType();

            // customSummaryField is given the same summary type as the field just changed, so it
            // follows whichever field was set last.
            customSummaryField.SummaryType = pivotField.Field.SummaryType;

            SetFieldTooltip(pivotField);

            // This must come after the SummaryType assignment, because AdjustFormatString switches
            // to whole-number formatting when the field's type is Count.
            AdjustFormatString(pivotField);
        }

        private void SetFieldTooltip(PivotField pivotField)
        {
            // Data-area fields get a four-line header tooltip: the field name, the full summary
            // type name, the full display type name, and for example "2 decimals". Fields in other
            // areas show only their name.
            if (pivotField.Field.Area == PivotArea.DataArea)
            {
                string _decimals = pivotField.Decimals.ToString();
                string _summaryType = pivotField.Field.SummaryType.ConvertSummaryTypeToFullString();
                string displayType = pivotField.Field.SummaryDisplayType.ConvertSummaryDisplayTypeToFullString();

                pivotField.Field.ToolTips.HeaderText = $"{pivotField.Field.FieldName}:\n" +
                                                        $"{_summaryType}\n" +
                                                        $"{displayType}\n" +
                                                        $"{pivotField.Decimals} decimals";
            }
            else
                pivotField.Field.ToolTips.HeaderText = pivotField.Field.FieldName;
        }

        /// <summary>
        /// Chooses and applies the cell format. The tests run in a fixed order: percentage displays
        /// come first, then index or rank displays, then Count summaries, then ordinary numbers. A
        /// Count field shown as "%col" therefore still gets a percentage format.
        /// </summary>
        private void AdjustFormatString(PivotField pivotField)
        {
            // FormatType is set to Numeric so that the format string below is applied as a numeric
            // pattern.
            pivotField.Field.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            string formatString;

            if (pivotField.SummaryDisplayType.Contains('%') || pivotField.SummaryDisplayType.Contains("percent"))
            {
                //Result is displayed as a percentage
                formatString = ComputePctFormatString(pivotField);

                pivotField.Field.CellFormat.FormatString = formatString;
            }
            else if (pivotField.SummaryDisplayType.Contains("index") || pivotField.SummaryDisplayType.Contains("rank"))
            {
                // A plain "#" rounds to a whole number; 3.6 shows as "4", whatever Decimals is set
                // to.
                pivotField.Field.CellFormat.FormatString = formatString = "#"; //0 decimals
            }
            else if (pivotField.Field.SummaryType == PivotSummaryType.Count)
            {
                pivotField.Field.CellFormat.FormatString = formatString = "#"; //0 decimals
            }
            else
            {
                formatString = ComputeFormatString(pivotField);
                pivotField.Field.CellFormat.FormatString = formatString;
            }

            //Adjust column width
            pivotGridControl1.BestFit(pivotField.Field);
        }

        public void AdjustChartFormatString()
        {
        }

        private void AdjustChartFormatString(PivotField pivotField)
        {
        }

        /// <summary>
        /// Returns the numeric format string, either adapted from FormatString or picked from the
        /// decimal table, and writes it back to FormatString. Repeated calls therefore adapt the
        /// previous result rather than starting again from the table.
        /// </summary>
        private string ComputeFormatString(PivotField pivotField)
        {
            string decimals;

            if (pivotField.FormatString != "")
            {
                decimals = pivotField.FormatString;
                decimals = AdaptFormatString(decimals, pivotField.Decimals);
            }
            else
            {
                switch (pivotField.Decimals)
                {
                    case 0:
                        decimals = "#.;-#.;' '";
                        break;
                    case 1:
                        decimals = "#.0;-#.0;' '";
                        break;
                    case 2:
                        decimals = "#.00;-#.00;' '";
                        break;
                    case 3:
                        decimals = "#.000;-#.000;' '";
                        break;
                    case 4:
                        decimals = "#.0000;-#.0000;' '";
                        break;
                    case 5:
                        decimals = "#.00000;-#.00000;' '";
                        break;
                    case 6:
                        decimals = "#.000000;-#.000000;' '";
                        break;
                    default:
                        decimals = "#.0000000000000000;-#.0000000000000000;' '";
                        break;
                }
            }

            pivotField.FormatString = decimals;
            return decimals;
        }

        /// <summary>
        /// The percentage counterpart of ComputeFormatString: it reads and writes PctFormatString
        /// and uses the same table with '%' added to each section.
        /// </summary>
        private string ComputePctFormatString(PivotField pivotField)
        {
            string decimals;

            if (pivotField.PctFormatString != "")
            {
                decimals = pivotField.PctFormatString;
                decimals = AdaptFormatString(decimals, pivotField.Decimals);
            }
            else
            {
                switch (pivotField.Decimals)
                {
                    case 0:
                        decimals = "#.%;-#.%;' '";
                        break;
                    case 1:
                        decimals = "#.0%;-#.0%;' '";
                        break;
                    case 2:
                        decimals = "#.00%;-#.00%;' '";
                        break;
                    case 3:
                        decimals = "#.000%;-#.000%;' '";
                        break;
                    case 4:
                        decimals = "#.0000%;-#.0000%;' '";
                        break;
                    case 5:
                        decimals = "#.00000%;-#.00000%;' '";
                        break;
                    case 6:
                        decimals = "#.000000%;-#.000000%;' '";
                        break;
                    default:
                        decimals = "#.0000000000000000%;-#.0000000000000000%;' '";
                        break;
                }
            }

            pivotField.PctFormatString = decimals;
            return decimals;
        }

        #region Events

        /// <summary>
        /// Returns 0 whatever arguments it is given.
        /// </summary>
        private int PivotChart_CustomSummary(string aplFunction, double[] aplFunctionArgument, object data)
        {
            return 0;
        }

        private void PivotChart_SummaryTypeChanged(string fieldName, string summaryType, object argValues)
        {
        }

        private void PivotChart_Changed(string whatChanged, object whatValues)
        {
        }

        #endregion Events

        #region UI events

        /// <summary>
        /// Flips the totals flag and reports the new value under the name "ShowTotals".
        /// </summary>
        private void btnTBAddRemoveTotals_Click(object sender, EventArgs e)
        {
            //Add/Remove totals

            IsShowTotals = !IsShowTotals;
            Changed("ShowTotals", IsShowTotals);
        }

        private void btnTBChartType_ButtonClick(object sender, EventArgs e)
        {
            // The sender must be a ToolStripMenuItem; for any other sender, item is null and the
            // next line throws.
            ToolStripMenuItem item = sender as ToolStripMenuItem;

            // The chart type comes from the item's name. For example, "BarToolStripMenuItem"
            // becomes "bar". Replace removes every occurrence of the suffix, not only the last
            // one.
            ChartType = item.Name.Replace("ToolStripMenuItem", "").Trim().ToLower();

            Changed("ChartType", ChartType);
        }

        private void btnTBCopyToClipboard_Click(object sender, EventArgs e)
        {
            //Copy dump table to clipboard
            CopyToClipboard();
        }

        private void btnTBHelp_Click(object sender, EventArgs e)
        {
            About();
        }

        private void btnTBHideChart_Click(object sender, EventArgs e)
        {
            //Show/Hide chart

            IsGridMaximized = !IsGridMaximized;

            Changed("HideChart", IsGridMaximized);
        }

        #endregion UI events
    }
}
