using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace WELROFEN.Objects.SSGear
{
    /// <summary>
    /// The fixed Guid is the interface ID that registered COM clients bind to, so changing it
    /// breaks every existing host.
    /// </summary>
    [ComVisible(true)]
    [Guid("09f4225f-15b1-409a-ad59-a670d9eeed51")]
    public interface ISSGear
    {
        /// <summary>
        /// Gets the documentation string of GeneralDoc.
        /// </summary>
        /// <returns>Documentation string</returns>
        string GeneralDocDoc();

        /// <summary>
        /// Gets the documentation string of AllowSelection.
        /// </summary>
        /// <returns>Documentation string</returns>
        string AllowSelectionDoc();

        /// <summary>
        /// Gets the documentation string of BackColor.
        /// </summary>
        /// <returns>Documentation string</returns>
        string BackColorDoc();

        /// <summary>
        /// Gets the documentation string of BackColorIndex.
        /// </summary>
        /// <returns>Documentation string</returns>
        string BackColorIndexDoc();

        /// <summary>
        /// Gets the documentation string of Bold.
        /// </summary>
        /// <returns>Documentation string</returns>
        string BoldDoc();

        /// <summary>
        /// Gets the documentation string of Book.
        /// </summary>
        /// <returns>Documentation string</returns>
        string BookDoc();

        /// <summary>
        /// Gets the documentation string of BookFullName.
        /// </summary>
        /// <returns>Documentation string</returns>
        string BookFullNameDoc();

        /// <summary>
        /// Gets the documentation string of BookName.
        /// </summary>
        /// <returns>Documentation string</returns>
        string BookNameDoc();

        /// <summary>
        /// Gets the documentation string of BookNames.
        /// </summary>
        /// <returns>Documentation string</returns>
        string BookNamesDoc();

        /// <summary>
        /// Gets the documentation string of CalledFromAPL.
        /// </summary>
        /// <returns>Documentation string</returns>
        string CalledFromAPLDoc();

        /// <summary>
        /// Gets the documentation string of ChartDataYScale.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ChartDataYScaleDoc();

        /// <summary>
        /// Gets the documentation string of ChartGridLines.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ChartGridLinesDoc();

        /// <summary>
        /// Gets the documentation string of ChartGridLinesColor.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ChartGridLinesColorDoc();

        /// <summary>
        /// Gets the documentation string of ChartHorizontalGridLines.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ChartHorizontalGridLinesDoc();

        /// <summary>
        /// Gets the documentation string of ChartLegends.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ChartLegendsDoc();

        /// <summary>
        /// Gets the documentation string of ChartLegendPosition.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ChartLegendPositionDoc();

        /// <summary>
        /// Gets the documentation string of ChartLegendVisible.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ChartLegendVisibleDoc();

        /// <summary>
        /// Gets the documentation string of ChartLineWeights.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ChartLineWeightsDoc();

        /// <summary>
        /// Gets the documentation string of ChartMarkerType.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ChartMarkerTypeDoc();

        /// <summary>
        /// Gets the documentation string of ChartMarkerTypes.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ChartMarkerTypesDoc();

        /// <summary>
        /// Gets the documentation string of ChartMarkerSize.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ChartMarkerSizeDoc();

        /// <summary>
        /// Gets the documentation string of ChartPointLabelsBorderColor.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ChartPointLabelsBorderColorDoc();

        /// <summary>
        /// Gets the documentation string of ChartPointLabelsFillColor.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ChartPointLabelsFillColorDoc();

        /// <summary>
        /// Gets the documentation string of ChartPointLabelsFontSize.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ChartPointLabelsFontSizeDoc();

        /// <summary>
        /// Gets the documentation string of ChartPointLabelsPosition.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ChartPointLabelsPositionDoc();

        /// <summary>
        /// Gets the documentation string of ChartPointLabelsVisible.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ChartPointLabelsVisibleDoc();

        /// <summary>
        /// Gets the documentation string of ChartSeries.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ChartSeriesDoc();

        /// <summary>
        /// Gets the documentation string of ChartSeriesEx.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ChartSeriesExDoc();

        /// <summary>
        /// Gets the documentation string of ChartSeriesNames.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ChartSeriesNamesDoc();

        /// <summary>
        /// Gets the documentation string of ChartStyleProperties.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ChartStylePropertiesDoc();

        /// <summary>
        /// Gets the documentation string of ChartTitle.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ChartTitleDoc();

        /// <summary>
        /// Gets the documentation string of ChartTitleFont.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ChartTitleFontDoc();

        /// <summary>
        /// Gets the documentation string of ChartType.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ChartTypeDoc();

        /// <summary>
        /// Gets the documentation string of ChartTypes.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ChartTypesDoc();

        /// <summary>
        /// Gets the documentation string of ChartVerticalGridLines.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ChartVerticalGridLinesDoc();

        /// <summary>
        /// Gets the documentation string of ChartXAxisLabels.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ChartXAxisLabelsDoc();

        /// <summary>
        /// Gets the documentation string of ChartXAxisLabelsFont.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ChartXAxisLabelsFontDoc();

        /// <summary>
        /// Gets the documentation string of ChartXAxisRange.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ChartXAxisRangeDoc();

        /// <summary>
        /// Gets the documentation string of ChartXAxisTitleFont.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ChartXAxisTitleFontDoc();

        /// <summary>
        /// Gets the documentation string of ChartXTitle.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ChartXTitleDoc();

        /// <summary>
        /// Gets the documentation string of ChartYAxisLabelsFont.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ChartYAxisLabelsFontDoc();

        /// <summary>
        /// Gets the documentation string of ChartYAxisRange.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ChartYAxisRangeDoc();

        /// <summary>
        /// Gets the documentation string of ChartYAxisTitleFont.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ChartYAxisTitleFontDoc();

        /// <summary>
        /// Gets the documentation string of ChartYTitle.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ChartYTitleDoc();

        /// <summary>
        /// Gets the documentation string of Col.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ColDoc();

        /// <summary>
        /// Gets the documentation string of ColWidthsFactor.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ColWidthsFactorDoc();

        /// <summary>
        /// Gets the documentation string of Culture.
        /// </summary>
        /// <returns>Documentation string</returns>
        string CultureDoc();

        /// <summary>
        /// Gets the documentation string of Date1904.
        /// </summary>
        /// <returns>Documentation string</returns>
        string Date1904Doc();

        /// <summary>
        /// Gets the documentation string of DecimalSeparator.
        /// </summary>
        /// <returns>Documentation string</returns>
        string DecimalSeparatorDoc();

        /// <summary>
        /// Gets the documentation string of DefaultFont.
        /// </summary>
        /// <returns>Documentation string</returns>
        string DefaultFontDoc();

        /// <summary>
        /// Gets the documentation string of DefaultContextMenu.
        /// </summary>
        /// <returns>Documentation string</returns>
        string DefaultContextMenuDoc();

        /// <summary>
        /// Gets the documentation string of DisplayDotNetError.
        /// </summary>
        /// <returns>Documentation string</returns>
        string DisplayDotNetErrorDoc();

        /// <summary>
        /// Gets the documentation string of DisplayReference.
        /// </summary>
        /// <returns>Documentation string</returns>
        string DisplayReferenceDoc();

        /// <summary>
        /// Gets the documentation string of DoNotDisplayError.
        /// </summary>
        /// <returns>Documentation string</returns>
        string DoNotDisplayErrorDoc();

        /// <summary>
        /// Gets the documentation string of DoubleClickEntersEditMode.
        /// </summary>
        /// <returns>Documentation string</returns>
        string DoubleClickEntersEditModeDoc();

        /// <summary>
        /// Gets the documentation string of EditMode.
        /// </summary>
        /// <returns>Documentation string</returns>
        string EditModeDoc();

        /// <summary>
        /// Gets the documentation string of EnterMovesDown.
        /// </summary>
        /// <returns>Documentation string</returns>
        string EnterMovesDownDoc();

        /// <summary>
        /// Gets the documentation string of EnableProtection.
        /// </summary>
        /// <returns>Documentation string</returns>
        string EnableProtectionDoc();

        /// <summary>
        /// Gets the documentation string of ErrorTrapping.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ErrorTrappingDoc();

        /// <summary>
        /// Gets the documentation string of FindOptions.
        /// </summary>
        /// <returns>Documentation string</returns>
        string FindOptionsDoc();

        /// <summary>
        /// Gets the documentation string of FixedCols.
        /// </summary>
        /// <returns>Documentation string</returns>
        string FixedColsDoc();

        /// <summary>
        /// Gets the documentation string of FixedRows.
        /// </summary>
        /// <returns>Documentation string</returns>
        string FixedRowsDoc();

        /// <summary>
        /// Gets the documentation string of Font.
        /// </summary>
        /// <returns>Documentation string</returns>
        string FontDoc();

        /// <summary>
        /// Gets the documentation string of FontColor.
        /// </summary>
        /// <returns>Documentation string</returns>
        string FontColorDoc();

        /// <summary>
        /// Gets the documentation string of FontColorIndex.
        /// </summary>
        /// <returns>Documentation string</returns>
        string FontColorIndexDoc();

        /// <summary>
        /// Gets the documentation string of FontName.
        /// </summary>
        /// <returns>Documentation string</returns>
        string FontNameDoc();

        /// <summary>
        /// Gets the documentation string of FontSize.
        /// </summary>
        /// <returns>Documentation string</returns>
        string FontSizeDoc();

        /// <summary>
        /// Gets the documentation string of Formula.
        /// </summary>
        /// <returns>Documentation string</returns>
        string FormulaDoc();

        /// <summary>
        /// Gets the documentation string of FormulaBarVisible.
        /// </summary>
        /// <returns>Documentation string</returns>
        string FormulaBarVisibleDoc();

        /// <summary>
        /// Gets the documentation string of GetOptimizedColumnWidths.
        /// </summary>
        /// <returns>Documentation string</returns>
        string GetOptimizedColumnWidthsDoc();

        /// <summary>
        /// Gets the documentation string of GridHeadings.
        /// </summary>
        /// <returns>Documentation string</returns>
        string GridHeadingsDoc();

        /// <summary>
        /// Gets the documentation string of GridLineColor.
        /// </summary>
        /// <returns>Documentation string</returns>
        string GridLineColorDoc();

        /// <summary>
        /// Gets the documentation string of GridLines.
        /// </summary>
        /// <returns>Documentation string</returns>
        string GridLinesDoc();

        /// <summary>
        /// Gets the documentation string of HAlign.
        /// </summary>
        /// <returns>Documentation string</returns>
        string HAlignDoc();

        /// <summary>
        /// Gets the documentation string of HScrollBarVisible.
        /// </summary>
        /// <returns>Documentation string</returns>
        string HScrollBarVisibleDoc();

        /// <summary>
        /// Gets the documentation string of IsDirty.
        /// </summary>
        /// <returns>Documentation string</returns>
        string IsDirtyDoc();

        /// <summary>
        /// Gets the documentation string of Italic.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ItalicDoc();

        /// <summary>
        /// Gets the documentation string of ListSeparator.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ListSeparatorDoc();

        /// <summary>
        /// Gets the documentation string of MaxCol.
        /// </summary>
        /// <returns>Documentation string</returns>
        string MaxColDoc();

        /// <summary>
        /// Gets the documentation string of MaxRow.
        /// </summary>
        /// <returns>Documentation string</returns>
        string MaxRowDoc();

        /// <summary>
        /// Gets the documentation string of MergeCells.
        /// </summary>
        /// <returns>Documentation string</returns>
        string MergeCellsDoc();

        /// <summary>
        /// Gets the documentation string of MessageBoxCaption.
        /// </summary>
        /// <returns>Documentation string</returns>
        string MessageBoxCaptionDoc();

        /// <summary>
        /// Gets the documentation string of Names.
        /// </summary>
        /// <returns>Documentation string</returns>
        string NamesDoc();

        /// <summary>
        /// Gets the documentation string of NbCols.
        /// </summary>
        /// <returns>Documentation string</returns>
        string NbColsDoc();

        /// <summary>
        /// Gets the documentation string of NbRows.
        /// </summary>
        /// <returns>Documentation string</returns>
        string NbRowsDoc();

        /// <summary>
        /// Gets the documentation string of NbSheets.
        /// </summary>
        /// <returns>Documentation string</returns>
        string NbSheetsDoc();

        /// <summary>
        /// Gets the documentation string of NumberFormat.
        /// </summary>
        /// <returns>Documentation string</returns>
        string NumberFormatDoc();

        /// <summary>
        /// Gets the documentation string of Orientation.
        /// </summary>
        /// <returns>Documentation string</returns>
        string OrientationDoc();

        /// <summary>
        /// Gets the documentation string of Palette.
        /// </summary>
        /// <returns>Documentation string</returns>
        string PaletteDoc();

        /// <summary>
        /// Gets the documentation string of PaneScrollCol.
        /// </summary>
        /// <returns>Documentation string</returns>
        string PaneScrollColDoc();

        /// <summary>
        /// Gets the documentation string of PaneScrollRow.
        /// </summary>
        /// <returns>Documentation string</returns>
        string PaneScrollRowDoc();

        /// <summary>
        /// Gets the documentation string of PrintArea.
        /// </summary>
        /// <returns>Documentation string</returns>
        string PrintAreaDoc();

        /// <summary>
        /// Gets the documentation string of PrintBottomMargin.
        /// </summary>
        /// <returns>Documentation string</returns>
        string PrintBottomMarginDoc();

        /// <summary>
        /// Gets the documentation string of PrintFileName.
        /// </summary>
        /// <returns>Documentation string</returns>
        string PrintFileNameDoc();

        /// <summary>
        /// Gets the documentation string of PrinterName.
        /// </summary>
        /// <returns>Documentation string</returns>
        string PrinterNameDoc();

        /// <summary>
        /// Gets the documentation string of PrinterNames.
        /// </summary>
        /// <returns>Documentation string</returns>
        string PrinterNamesDoc();

        /// <summary>
        /// Gets the documentation string of PrintFitToPagesTall.
        /// </summary>
        /// <returns>Documentation string</returns>
        string PrintFitToPagesTallDoc();

        /// <summary>
        /// Gets the documentation string of PrintFitToPagesWide.
        /// </summary>
        /// <returns>Documentation string</returns>
        string PrintFitToPagesWideDoc();

        /// <summary>
        /// Gets the documentation string of PrintFooters.
        /// </summary>
        /// <returns>Documentation string</returns>
        string PrintFootersDoc();

        /// <summary>
        /// Gets the documentation string of PrintFootersMargin.
        /// </summary>
        /// <returns>Documentation string</returns>
        string PrintFootersMarginDoc();

        /// <summary>
        /// Gets the documentation string of PrintHCenter.
        /// </summary>
        /// <returns>Documentation string</returns>
        string PrintHCenterDoc();

        /// <summary>
        /// Gets the documentation string of PrintHeaders.
        /// </summary>
        /// <returns>Documentation string</returns>
        string PrintHeadersDoc();

        /// <summary>
        /// Gets the documentation string of PrintHeadersMargin.
        /// </summary>
        /// <returns>Documentation string</returns>
        string PrintHeadersMarginDoc();

        /// <summary>
        /// Gets the documentation string of PrintGridLines.
        /// </summary>
        /// <returns>Documentation string</returns>
        string PrintGridLinesDoc();

        /// <summary>
        /// Gets the documentation string of PrintLeftMargin.
        /// </summary>
        /// <returns>Documentation string</returns>
        string PrintLeftMarginDoc();

        /// <summary>
        /// Gets the documentation string of PrintLeftToRight.
        /// </summary>
        /// <returns>Documentation string</returns>
        string PrintLeftToRightDoc();

        /// <summary>
        /// Gets the documentation string of PrintMargins.
        /// </summary>
        /// <returns>Documentation string</returns>
        string PrintMarginsDoc();

        /// <summary>
        /// Gets the documentation string of PrintNoColor.
        /// </summary>
        /// <returns>Documentation string</returns>
        string PrintNoColorDoc();

        /// <summary>
        /// Gets the documentation string of PrintPaperSize.
        /// </summary>
        /// <returns>Documentation string</returns>
        string PrintPaperSizeDoc();

        /// <summary>
        /// Gets the documentation string of PrintRightMargin.
        /// </summary>
        /// <returns>Documentation string</returns>
        string PrintRightMarginDoc();

        /// <summary>
        /// Gets the documentation string of PrintScale.
        /// </summary>
        /// <returns>Documentation string</returns>
        string PrintScaleDoc();

        /// <summary>
        /// Gets the documentation string of PrintTitleRows.
        /// </summary>
        /// <returns>Documentation string</returns>
        string PrintTitleRowsDoc();

        /// <summary>
        /// Gets the documentation string of PrintTitleCols.
        /// </summary>
        /// <returns>Documentation string</returns>
        string PrintTitleColsDoc();

        /// <summary>
        /// Gets the documentation string of PrintToFile.
        /// </summary>
        /// <returns>Documentation string</returns>
        string PrintToFileDoc();

        /// <summary>
        /// Gets the documentation string of PrintToPdf.
        /// </summary>
        /// <returns>Documentation string</returns>
        string PrintToPdfDoc();

        /// <summary>
        /// Gets the documentation string of PrintTopMargin.
        /// </summary>
        /// <returns>Documentation string</returns>
        string PrintTopMarginDoc();

        /// <summary>
        /// Gets the documentation string of PrintVCenter.
        /// </summary>
        /// <returns>Documentation string</returns>
        string PrintVCenterDoc();

        /// <summary>
        /// Gets the documentation string of ProtectedBackColor.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ProtectedBackColorDoc();

        /// <summary>
        /// Gets the documentation string of Range.
        /// </summary>
        /// <returns>Documentation string</returns>
        string RangeDoc();

        /// <summary>
        /// Gets the documentation string of RangeSize.
        /// </summary>
        /// <returns>Documentation string</returns>
        string RangeSizeDoc();

        /// <summary>
        /// Gets the documentation string of ReverseSeriesOrder.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ReverseSeriesOrderDoc();

        /// <summary>
        /// Gets the documentation string of Row.
        /// </summary>
        /// <returns>Documentation string</returns>
        string RowDoc();

        /// <summary>
        /// Gets the documentation string of RowCol.
        /// </summary>
        /// <returns>Documentation string</returns>
        string RowColDoc();

        /// <summary>
        /// Gets the documentation string of Sheet.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SheetDoc();

        /// <summary>
        /// Gets the documentation string of SheetName.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SheetNameDoc();

        /// <summary>
        /// Gets the documentation string of SheetNames.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SheetNamesDoc();

        /// <summary>
        /// Gets the documentation string of SheetNo.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SheetNoDoc();

        /// <summary>
        /// Gets the documentation string of ShowBorders.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ShowBordersDoc();

        /// <summary>
        /// Gets the documentation string of SkipAutoFit.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SkipAutoFitDoc();

        /// <summary>
        /// Gets the documentation string of SpreadsheetGearVersion.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SpreadsheetGearVersionDoc();

        /// <summary>
        /// Gets the documentation string of StrikeOut.
        /// </summary>
        /// <returns>Documentation string</returns>
        string StrikeOutDoc();

        /// <summary>
        /// Gets the documentation string of TabMovesDown.
        /// </summary>
        /// <returns>Documentation string</returns>
        string TabMovesDownDoc();

        /// <summary>
        /// Gets the documentation string of TabsVisible.
        /// </summary>
        /// <returns>Documentation string</returns>
        string TabsVisibleDoc();

        /// <summary>
        /// Gets the documentation string of Underline.
        /// </summary>
        /// <returns>Documentation string</returns>
        string UnderlineDoc();

        /// <summary>
        /// Gets the documentation string of UsedRange.
        /// </summary>
        /// <returns>Documentation string</returns>
        string UsedRangeDoc();

        /// <summary>
        /// Gets the documentation string of VAlign.
        /// </summary>
        /// <returns>Documentation string</returns>
        string VAlignDoc();

        /// <summary>
        /// Gets the documentation string of Version.
        /// </summary>
        /// <returns>Documentation string</returns>
        string VersionDoc();

        /// <summary>
        /// Gets the documentation string of VScrollBarVisible.
        /// </summary>
        /// <returns>Documentation string</returns>
        string VScrollBarVisibleDoc();

        /// <summary>
        /// Gets the documentation string of WrapText.
        /// </summary>
        /// <returns>Documentation string</returns>
        string WrapTextDoc();

        /// <summary>
        /// Gets the documentation string of Zoom.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ZoomDoc();

        /// <summary>
        /// Gets the documentation string of About.
        /// </summary>
        /// <returns>Documentation string</returns>
        string AboutDoc();

        /// <summary>
        /// Gets the documentation string of A1toRC.
        /// </summary>
        /// <returns>Documentation string</returns>
        string A1toRCDoc();

        /// <summary>
        /// Gets the documentation string of Add.
        /// </summary>
        /// <returns>Documentation string</returns>
        string AddDoc();

        /// <summary>
        /// Gets the documentation string of AddEx.
        /// </summary>
        /// <returns>Documentation string</returns>
        string AddExDoc();

        /// <summary>
        /// Gets the documentation string of AddAcross.
        /// </summary>
        /// <returns>Documentation string</returns>
        string AddAcrossDoc();

        /// <summary>
        /// Gets the documentation string of AddBook.
        /// </summary>
        /// <returns>Documentation string</returns>
        string AddBookDoc();

        /// <summary>
        /// Gets the documentation string of AddButton.
        /// </summary>
        /// <returns>Documentation string</returns>
        string AddButtonDoc();

        /// <summary>
        /// Gets the documentation string of AddChart.
        /// </summary>
        /// <returns>Documentation string</returns>
        string AddChartDoc();

        /// <summary>
        /// Gets the documentation string of AddChartY2.
        /// </summary>
        /// <returns>Documentation string</returns>
        string AddChartY2Doc();

        /// <summary>
        /// Gets the documentation string of AddCheckBox.
        /// </summary>
        /// <returns>Documentation string</returns>
        string AddCheckBoxDoc();

        /// <summary>
        /// Gets the documentation string of AddColPageBreaks.
        /// </summary>
        /// <returns>Documentation string</returns>
        string AddColPageBreaksDoc();

        /// <summary>
        /// Gets the documentation string of AddComments.
        /// </summary>
        /// <returns>Documentation string</returns>
        string AddCommentsDoc();

        /// <summary>
        /// Gets the documentation string of AddComboBox.
        /// </summary>
        /// <returns>Documentation string</returns>
        string AddComboBoxDoc();

        /// <summary>
        /// Gets the documentation string of AddFilter.
        /// </summary>
        /// <returns>Documentation string</returns>
        string AddFilterDoc();

        /// <summary>
        /// Gets the documentation string of AddListBox.
        /// </summary>
        /// <returns>Documentation string</returns>
        string AddListBoxDoc();

        /// <summary>
        /// Gets the documentation string of AddNA.
        /// </summary>
        /// <returns>Documentation string</returns>
        string AddNADoc();

        /// <summary>
        /// Gets the documentation string of AddPageBreaks.
        /// </summary>
        /// <returns>Documentation string</returns>
        string AddPageBreaksDoc();

        /// <summary>
        /// Gets the documentation string of AddPicture.
        /// </summary>
        /// <returns>Documentation string</returns>
        string AddPictureDoc();

        /// <summary>
        /// Gets the documentation string of AddRowPageBreaks.
        /// </summary>
        /// <returns>Documentation string</returns>
        string AddRowPageBreaksDoc();

        /// <summary>
        /// Gets the documentation string of AddSheet.
        /// </summary>
        /// <returns>Documentation string</returns>
        string AddSheetDoc();

        /// <summary>
        /// Gets the documentation string of AddSpinner.
        /// </summary>
        /// <returns>Documentation string</returns>
        string AddSpinnerDoc();

        /// <summary>
        /// Gets the documentation string of AddTrendLine.
        /// </summary>
        /// <returns>Documentation string</returns>
        string AddTrendLineDoc();

        /// <summary>
        /// Gets the documentation string of AutoFill.
        /// </summary>
        /// <returns>Documentation string</returns>
        string AutoFillDoc();

        /// <summary>
        /// Gets the documentation string of AutoFit.
        /// </summary>
        /// <returns>Documentation string</returns>
        string AutoFitDoc();

        /// <summary>
        /// Gets the documentation string of BeginEdit.
        /// </summary>
        /// <returns>Documentation string</returns>
        string BeginEditDoc();

        /// <summary>
        /// Gets the documentation string of BeginUpdate.
        /// </summary>
        /// <returns>Documentation string</returns>
        string BeginUpdateDoc();

        /// <summary>
        /// Gets the documentation string of BlankZeros.
        /// </summary>
        /// <returns>Documentation string</returns>
        string BlankZerosDoc();

        /// <summary>
        /// Gets the documentation string of Calculate.
        /// </summary>
        /// <returns>Documentation string</returns>
        string CalculateDoc();

        /// <summary>
        /// Gets the documentation string of CancelEdit.
        /// </summary>
        /// <returns>Documentation string</returns>
        string CancelEditDoc();

        /// <summary>
        /// Gets the documentation string of ClearRange.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ClearRangeDoc();

        /// <summary>
        /// Gets the documentation string of ClearSheet.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ClearSheetDoc();

        /// <summary>
        /// Gets the documentation string of ClearSheets.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ClearSheetsDoc();

        /// <summary>
        /// Gets the documentation string of Close.
        /// </summary>
        /// <returns>Documentation string</returns>
        string CloseDoc();

        /// <summary>
        /// Gets the documentation string of CloseBook.
        /// </summary>
        /// <returns>Documentation string</returns>
        string CloseBookDoc();

        /// <summary>
        /// Gets the documentation string of CloseWorkbook.
        /// </summary>
        /// <returns>Documentation string</returns>
        string CloseWorkbookDoc();

        /// <summary>
        /// Gets the documentation string of ColToPix.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ColToPixDoc();

        /// <summary>
        /// Gets the documentation string of Copy.
        /// </summary>
        /// <returns>Documentation string</returns>
        string CopyDoc();

        /// <summary>
        /// Gets the documentation string of CopyPaste.
        /// </summary>
        /// <returns>Documentation string</returns>
        string CopyPasteDoc();

        /// <summary>
        /// Gets the documentation string of CopySheet.
        /// </summary>
        /// <returns>Documentation string</returns>
        string CopySheetDoc();

        /// <summary>
        /// Gets the documentation string of CopySheets.
        /// </summary>
        /// <returns>Documentation string</returns>
        string CopySheetsDoc();

        /// <summary>
        /// Gets the documentation string of CreateContextMenu.
        /// </summary>
        /// <returns>Documentation string</returns>
        string CreateContextMenuDoc();

        /// <summary>
        /// Gets the documentation string of Cut.
        /// </summary>
        /// <returns>Documentation string</returns>
        string CutDoc();

        /// <summary>
        /// Gets the documentation string of Delete.
        /// </summary>
        /// <returns>Documentation string</returns>
        string DeleteDoc();

        /// <summary>
        /// Gets the documentation string of EndEdit.
        /// </summary>
        /// <returns>Documentation string</returns>
        string EndEditDoc();

        /// <summary>
        /// Gets the documentation string of EndUpdate.
        /// </summary>
        /// <returns>Documentation string</returns>
        string EndUpdateDoc();

        /// <summary>
        /// Gets the documentation string of Evaluate.
        /// </summary>
        /// <returns>Documentation string</returns>
        string EvaluateDoc();

        /// <summary>
        /// Gets the documentation string of Export.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ExportDoc();

        /// <summary>
        /// Gets the documentation string of Find.
        /// </summary>
        /// <returns>Documentation string</returns>
        string FindDoc();

        /// <summary>
        /// Gets the documentation string of FindAll.
        /// </summary>
        /// <returns>Documentation string</returns>
        string FindAllDoc();

        /// <summary>
        /// Gets the documentation string of FindNext.
        /// </summary>
        /// <returns>Documentation string</returns>
        string FindNextDoc();

        /// <summary>
        /// Gets the documentation string of GetAlignments.
        /// </summary>
        /// <returns>Documentation string</returns>
        string GetAlignmentsDoc();

        /// <summary>
        /// Gets the documentation string of GetChartStyle.
        /// </summary>
        /// <returns>Documentation string</returns>
        string GetChartStyleDoc();

        /// <summary>
        /// Gets the documentation string of GetCellWidths.
        /// </summary>
        /// <returns>Documentation string</returns>
        string GetCellWidthsDoc();

        /// <summary>
        /// Gets the documentation string of GetCheck.
        /// </summary>
        /// <returns>Documentation string</returns>
        string GetCheckDoc();

        /// <summary>
        /// Gets the documentation string of GetColName.
        /// </summary>
        /// <returns>Documentation string</returns>
        string GetColNameDoc();

        /// <summary>
        /// Gets the documentation string of GetColNum.
        /// </summary>
        /// <returns>Documentation string</returns>
        string GetColNumDoc();

        /// <summary>
        /// Gets the documentation string of GetColPageBreaks.
        /// </summary>
        /// <returns>Documentation string</returns>
        string GetColPageBreaksDoc();

        /// <summary>
        /// Gets the documentation string of GetColWidths.
        /// </summary>
        /// <returns>Documentation string</returns>
        string GetColWidthsDoc();

        /// <summary>
        /// Gets the documentation string of GetColWidthsDouble.
        /// </summary>
        /// <returns>Documentation string</returns>
        string GetColWidthsDoubleDoc();

        /// <summary>
        /// Gets the documentation string of GetDateCells.
        /// </summary>
        /// <returns>Documentation string</returns>
        string GetDateCellsDoc();

        /// <summary>
        /// Gets the documentation string of GetDevMode.
        /// </summary>
        /// <returns>Documentation string</returns>
        string GetDevModeDoc();

        /// <summary>
        /// Gets the documentation string of Get.
        /// </summary>
        /// <returns>Documentation string</returns>
        string GetDoc();

        /// <summary>
        /// Gets the documentation string of GetFormula.
        /// </summary>
        /// <returns>Documentation string</returns>
        string GetFormulaDoc();

        /// <summary>
        /// Gets the documentation string of GetHiddenCols.
        /// </summary>
        /// <returns>Documentation string</returns>
        string GetHiddenColsDoc();

        /// <summary>
        /// Gets the documentation string of GetHiddenRows.
        /// </summary>
        /// <returns>Documentation string</returns>
        string GetHiddenRowsDoc();

        /// <summary>
        /// Gets the documentation string of GetHiddenSheets.
        /// </summary>
        /// <returns>Documentation string</returns>
        string GetHiddenSheetsDoc();

        /// <summary>
        /// Gets the documentation string of GetNames.
        /// </summary>
        /// <returns>Documentation string</returns>
        string GetNamesDoc();

        /// <summary>
        /// Gets the documentation string of GetNextRowPageBreak.
        /// </summary>
        /// <returns>Documentation string</returns>
        string GetNextRowPageBreakDoc();

        /// <summary>
        /// Gets the documentation string of GetNumberFormats.
        /// </summary>
        /// <returns>Documentation string</returns>
        string GetNumberFormatsDoc();

        /// <summary>
        /// Gets the documentation string of GetPageBreaks.
        /// </summary>
        /// <returns>Documentation string</returns>
        string GetPageBreaksDoc();

        /// <summary>
        /// Gets the documentation string of GetProtectedCells.
        /// </summary>
        /// <returns>Documentation string</returns>
        string GetProtectedCellsDoc();

        /// <summary>
        /// Gets the documentation string of GetRange.
        /// </summary>
        /// <returns>Documentation string</returns>
        string GetRangeDoc();

        /// <summary>
        /// Gets the documentation string of GetRowHeights.
        /// </summary>
        /// <returns>Documentation string</returns>
        string GetRowHeightsDoc();

        /// <summary>
        /// Gets the documentation string of GetRowPageBreaks.
        /// </summary>
        /// <returns>Documentation string</returns>
        string GetRowPageBreaksDoc();

        /// <summary>
        /// Gets the documentation string of GetShapeNames.
        /// </summary>
        /// <returns>Documentation string</returns>
        string GetShapeNamesDoc();

        /// <summary>
        /// Gets the documentation string of GetSheetNum.
        /// </summary>
        /// <returns>Documentation string</returns>
        string GetSheetNumDoc();

        /// <summary>
        /// Gets the documentation string of GetUsedRange.
        /// </summary>
        /// <returns>Documentation string</returns>
        string GetUsedRangeDoc();

        /// <summary>
        /// Gets the documentation string of GetUsedRangeCols.
        /// </summary>
        /// <returns>Documentation string</returns>
        string GetUsedRangeColsDoc();

        /// <summary>
        /// Gets the documentation string of GetUsedRangeRows.
        /// </summary>
        /// <returns>Documentation string</returns>
        string GetUsedRangeRowsDoc();

        /// <summary>
        /// Gets the documentation string of HideCols.
        /// </summary>
        /// <returns>Documentation string</returns>
        string HideColsDoc();

        /// <summary>
        /// Gets the documentation string of HideFilterButtons.
        /// </summary>
        /// <returns>Documentation string</returns>
        string HideFilterButtonsDoc();

        /// <summary>
        /// Gets the documentation string of HideFocusRectangle.
        /// </summary>
        /// <returns>Documentation string</returns>
        string HideFocusRectangleDoc();

        /// <summary>
        /// Gets the documentation string of HideRows.
        /// </summary>
        /// <returns>Documentation string</returns>
        string HideRowsDoc();

        /// <summary>
        /// Gets the documentation string of HideSheets.
        /// </summary>
        /// <returns>Documentation string</returns>
        string HideSheetsDoc();

        /// <summary>
        /// Gets the documentation string of HideTooltips.
        /// </summary>
        /// <returns>Documentation string</returns>
        string HideTooltipsDoc();

        /// <summary>
        /// Gets the documentation string of Import.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ImportDoc();

        /// <summary>
        /// Gets the documentation string of ImportPartial.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ImportPartialDoc();

        /// <summary>
        /// Gets the documentation string of IncreaseColWidths.
        /// </summary>
        /// <returns>Documentation string</returns>
        string IncreaseColWidthsDoc();

        /// <summary>
        /// Gets the documentation string of Insert.
        /// </summary>
        /// <returns>Documentation string</returns>
        string InsertDoc();

        /// <summary>
        /// Gets the documentation string of LoadFile.
        /// </summary>
        /// <returns>Documentation string</returns>
        string LoadFileDoc();

        /// <summary>
        /// Gets the documentation string of LoadFilePartial.
        /// </summary>
        /// <returns>Documentation string</returns>
        string LoadFilePartialDoc();

        /// <summary>
        /// Gets the documentation string of Merge.
        /// </summary>
        /// <returns>Documentation string</returns>
        string MergeDoc();

        /// <summary>
        /// Gets the documentation string of Move.
        /// </summary>
        /// <returns>Documentation string</returns>
        string MoveDoc();

        /// <summary>
        /// Gets the documentation string of MoveChart.
        /// </summary>
        /// <returns>Documentation string</returns>
        string MoveChartDoc();

        /// <summary>
        /// Gets the documentation string of Paste.
        /// </summary>
        /// <returns>Documentation string</returns>
        string PasteDoc();

        /// <summary>
        /// Gets the documentation string of PasteSpecial.
        /// </summary>
        /// <returns>Documentation string</returns>
        string PasteSpecialDoc();

        /// <summary>
        /// Gets the documentation string of PasteSpecialDialog.
        /// </summary>
        /// <returns>Documentation string</returns>
        string PasteSpecialDialogDoc();

        /// <summary>
        /// Gets the documentation string of Print.
        /// </summary>
        /// <returns>Documentation string</returns>
        string PrintDoc();

        /// <summary>
        /// Gets the documentation string of PrintPreview.
        /// </summary>
        /// <returns>Documentation string</returns>
        string PrintPreviewDoc();

        /// <summary>
        /// Gets the documentation string of PrintWithCharts.
        /// </summary>
        /// <returns>Documentation string</returns>
        string PrintWithChartsDoc();

        /// <summary>
        /// Gets the documentation string of Protect.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ProtectDoc();

        /// <summary>
        /// Gets the documentation string of ProtectAll.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ProtectAllDoc();

        /// <summary>
        /// Gets the documentation string of ProtectFormulae.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ProtectFormulaeDoc();

        /// <summary>
        /// Gets the documentation string of QuickChart.
        /// </summary>
        /// <returns>Documentation string</returns>
        string QuickChartDoc();

        /// <summary>
        /// Gets the documentation string of RCtoA1.
        /// </summary>
        /// <returns>Documentation string</returns>
        string RCtoA1Doc();

        /// <summary>
        /// Gets the documentation string of RangeExpand.
        /// </summary>
        /// <returns>Documentation string</returns>
        string RangeExpandDoc();

        /// <summary>
        /// Gets the documentation string of RangeOffset.
        /// </summary>
        /// <returns>Documentation string</returns>
        string RangeOffsetDoc();

        /// <summary>
        /// Gets the documentation string of RebuildMaxRowCol.
        /// </summary>
        /// <returns>Documentation string</returns>
        string RebuildMaxRowColDoc();

        /// <summary>
        /// Gets the documentation string of Redo.
        /// </summary>
        /// <returns>Documentation string</returns>
        string RedoDoc();

        /// <summary>
        /// Gets the documentation string of ReleaseLock.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ReleaseLockDoc();

        /// <summary>
        /// Gets the documentation string of RemoveAllCharts.
        /// </summary>
        /// <returns>Documentation string</returns>
        string RemoveAllChartsDoc();

        /// <summary>
        /// Gets the documentation string of RemoveCharts.
        /// </summary>
        /// <returns>Documentation string</returns>
        string RemoveChartsDoc();

        /// <summary>
        /// Gets the documentation string of RemoveColPageBreaks.
        /// </summary>
        /// <returns>Documentation string</returns>
        string RemoveColPageBreaksDoc();

        /// <summary>
        /// Gets the documentation string of RemoveComments.
        /// </summary>
        /// <returns>Documentation string</returns>
        string RemoveCommentsDoc();

        /// <summary>
        /// Gets the documentation string of RemoveControl.
        /// </summary>
        /// <returns>Documentation string</returns>
        string RemoveControlDoc();

        /// <summary>
        /// Gets the documentation string of RemoveControls.
        /// </summary>
        /// <returns>Documentation string</returns>
        string RemoveControlsDoc();

        /// <summary>
        /// Gets the documentation string of RemoveFilters.
        /// </summary>
        /// <returns>Documentation string</returns>
        string RemoveFiltersDoc();

        /// <summary>
        /// Gets the documentation string of RemovePageBreaks.
        /// </summary>
        /// <returns>Documentation string</returns>
        string RemovePageBreaksDoc();

        /// <summary>
        /// Gets the documentation string of RemoveRowPageBreaks.
        /// </summary>
        /// <returns>Documentation string</returns>
        string RemoveRowPageBreaksDoc();

        /// <summary>
        /// Gets the documentation string of RemoveSheet.
        /// </summary>
        /// <returns>Documentation string</returns>
        string RemoveSheetDoc();

        /// <summary>
        /// Gets the documentation string of ReorderSheets.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ReorderSheetsDoc();

        /// <summary>
        /// Gets the documentation string of Replace.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ReplaceDoc();

        /// <summary>
        /// Gets the documentation string of ResumeLayoutGrid.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ResumeLayoutGridDoc();

        /// <summary>
        /// Gets the documentation string of RightJustify.
        /// </summary>
        /// <returns>Documentation string</returns>
        string RightJustifyDoc();

        /// <summary>
        /// Gets the documentation string of RowColToPix.
        /// </summary>
        /// <returns>Documentation string</returns>
        string RowColToPixDoc();

        /// <summary>
        /// Gets the documentation string of RowToPix.
        /// </summary>
        /// <returns>Documentation string</returns>
        string RowToPixDoc();

        /// <summary>
        /// Gets the documentation string of Save.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SaveDoc();

        /// <summary>
        /// Gets the documentation string of SaveAs.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SaveAsDoc();

        /// <summary>
        /// Gets the documentation string of ScrollCol.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ScrollColDoc();

        /// <summary>
        /// Gets the documentation string of ScrollRow.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ScrollRowDoc();

        /// <summary>
        /// Gets the documentation string of ScrollTo.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ScrollToDoc();

        /// <summary>
        /// Gets the documentation string of SelectAll.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SelectAllDoc();

        /// <summary>
        /// Gets the documentation string of SelectChart.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SelectChartDoc();

        /// <summary>
        /// Gets the documentation string of SendKeys.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SendKeysDoc();

        /// <summary>
        /// Gets the documentation string of SetAlignments.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SetAlignmentsDoc();

        /// <summary>
        /// Gets the documentation string of SetBorders.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SetBordersDoc();

        /// <summary>
        /// Gets the documentation string of SetBottomBorders.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SetBottomBordersDoc();

        /// <summary>
        /// Gets the documentation string of SetChartStyle.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SetChartStyleDoc();

        /// <summary>
        /// Gets the documentation string of SetChartSeriesLabels.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SetChartSeriesLabelsDoc();

        /// <summary>
        /// Gets the documentation string of SetCheck.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SetCheckDoc();

        /// <summary>
        /// Gets the documentation string of SetColWidths.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SetColWidthsDoc();

        /// <summary>
        /// Gets the documentation string of SetDevMode.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SetDevModeDoc();

        /// <summary>
        /// Gets the documentation string of SetDevModeEx.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SetDevModeExDoc();

        /// <summary>
        /// Gets the documentation string of SetDefaultFont.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SetDefaultFontDoc();

        /// <summary>
        /// Gets the documentation string of SetHyperlinks.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SetHyperlinksDoc();

        /// <summary>
        /// Gets the documentation string of SetPrintFitToPages.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SetPrintFitToPagesDoc();

        /// <summary>
        /// Gets the documentation string of SetFixedCols.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SetFixedColsDoc();

        /// <summary>
        /// Gets the documentation string of SetFixedRows.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SetFixedRowsDoc();

        /// <summary>
        /// Gets the documentation string of SetFormula.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SetFormulaDoc();

        /// <summary>
        /// Gets the documentation string of SetLeftBorders.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SetLeftBordersDoc();

        /// <summary>
        /// Gets the documentation string of SetName.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SetNameDoc();

        /// <summary>
        /// Gets the documentation string of SetNameValue.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SetNameValueDoc();

        /// <summary>
        /// Gets the documentation string of SetNumberFormats.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SetNumberFormatsDoc();

        /// <summary>
        /// Gets the documentation string of SetPassword.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SetPasswordDoc();

        /// <summary>
        /// Gets the documentation string of SetPattern.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SetPatternDoc();

        /// <summary>
        /// Gets the documentation string of SetPrintFootersFont.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SetPrintFootersFontDoc();

        /// <summary>
        /// Gets the documentation string of SetPrintHeadersFont.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SetPrintHeadersFontDoc();

        /// <summary>
        /// Gets the documentation string of SetPrintTitles.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SetPrintTitlesDoc();

        /// <summary>
        /// Gets the documentation string of SetRange.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SetRangeDoc();

        /// <summary>
        /// Gets the documentation string of SetRightBorders.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SetRightBordersDoc();

        /// <summary>
        /// Gets the documentation string of SetRowHeights.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SetRowHeightsDoc();

        /// <summary>
        /// Gets the documentation string of SetTextOrientation.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SetTextOrientationDoc();

        /// <summary>
        /// Gets the documentation string of SetTopBorders.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SetTopBordersDoc();

        /// <summary>
        /// Gets the documentation string of SetValidation.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SetValidationDoc();

        /// <summary>
        /// Gets the documentation string of SetWrapText.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SetWrapTextDoc();

        /// <summary>
        /// Gets the documentation string of ShowCols.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ShowColsDoc();

        /// <summary>
        /// Gets the documentation string of ShowChartExplorer.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ShowChartExplorerDoc();

        /// <summary>
        /// Gets the documentation string of ShowDesigner.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ShowDesignerDoc();

        /// <summary>
        /// Gets the documentation string of ShowExplorer.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ShowExplorerDoc();

        /// <summary>
        /// Gets the documentation string of ShowFilterButtons.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ShowFilterButtonsDoc();

        /// <summary>
        /// Gets the documentation string of ShowProtectedCells.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ShowProtectedCellsDoc();

        /// <summary>
        /// Gets the documentation string of ShowRows.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ShowRowsDoc();

        /// <summary>
        /// Gets the documentation string of ShowSheets.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ShowSheetsDoc();

        /// <summary>
        /// Gets the documentation string of ShowTooltips.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ShowTooltipsDoc();

        /// <summary>
        /// Gets the documentation string of SortCols.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SortColsDoc();

        /// <summary>
        /// Gets the documentation string of SortRows.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SortRowsDoc();

        /// <summary>
        /// Gets the documentation string of SuspendLayoutGrid.
        /// </summary>
        /// <returns>Documentation string</returns>
        string SuspendLayoutGridDoc();

        /// <summary>
        /// Gets the documentation string of Undo.
        /// </summary>
        /// <returns>Documentation string</returns>
        string UndoDoc();

        /// <summary>
        /// Gets the documentation string of UnMerge.
        /// </summary>
        /// <returns>Documentation string</returns>
        string UnMergeDoc();

        /// <summary>
        /// Gets the documentation string of UnProtect.
        /// </summary>
        /// <returns>Documentation string</returns>
        string UnProtectDoc();

        /// <summary>
        /// Gets the documentation string of UnProtectAll.
        /// </summary>
        /// <returns>Documentation string</returns>
        string UnProtectAllDoc();

        /// <summary>
        /// Gets the documentation string of UnsetPassword.
        /// </summary>
        /// <returns>Documentation string</returns>
        string UnsetPasswordDoc();

        /// <summary>
        /// Gets the documentation string of CellBeginEdit.
        /// </summary>
        /// <returns>Documentation string</returns>
        string CellBeginEditDoc();

        /// <summary>
        /// Gets the documentation string of CellCancelEdit.
        /// </summary>
        /// <returns>Documentation string</returns>
        string CellCancelEditDoc();

        /// <summary>
        /// Gets the documentation string of CellEndEdit.
        /// </summary>
        /// <returns>Documentation string</returns>
        string CellEndEditDoc();

        /// <summary>
        /// Gets the documentation string of MouseClick.
        /// </summary>
        /// <returns>Documentation string</returns>
        string MouseClickDoc();

        /// <summary>
        /// Gets the documentation string of RightClick.
        /// </summary>
        /// <returns>Documentation string</returns>
        string RightClickDoc();

        /// <summary>
        /// Gets the documentation string of ShapeAction.
        /// </summary>
        /// <returns>Documentation string</returns>
        string ShapeActionDoc();

        /// <summary>
        /// With no InterfaceType attribute this COM-visible interface is exposed as dual, so vtable
        /// slots follow declaration order; insert new members only at the end.
        /// </summary>
        bool Visible
        {
            get;
            set;
        }

        bool Enabled
        {
            get;
            set;
        }

        #region Properties
        /// <summary>
        /// A get plus set pair is exposed to COM as a property get and a property put under one
        /// name.
        /// </summary>
        bool AllowSelection
        {
            get;
            set;
        }

        /// <summary>
        /// Get/Set range back color.
        /// 
        /// </summary>
        object BackColor
        {
            get;
            set;
        }

        /// <summary>
        /// Get/Set range back color using background color index.
        /// 
        /// </summary>
        object BackColorIndex
        {
            get;
            set;
        }

        /// <summary>
        /// Get/Set range styles.
        /// 
        /// </summary>
        object Bold
        {
            get;
            set;
        }

        /// <summary>
        /// Get/Set the workbook object currently manipulated.
        /// 
        /// </summary>
        object Book
        {
            get;
            set;
        }

        /// <summary>
        /// The workbook file full name, if any.
        /// 
        /// </summary>
        string BookFullName
        {
            get;
            set;
        }

        /// <summary>
        /// Get/Set the workbook open in SpreadSheetGear currently manipulated.
        /// 
        /// </summary>
        string BookName
        {
            get;
            set;
        }

        /// <summary>
        /// Array with the names of the workbooks open in SpreadSheetGear.
        /// This property isread-only.
        /// 
        /// </summary>
        string[] BookNames
        {
            get;
        }

        /// <summary>
        /// Indicate if representation for blank values is allowed while discovering types in Import and LoadFile.
        /// 
        /// </summary>
        bool CalledFromAPL
        {
            get;
            set;
        }

        /// <summary>
        /// Double properties cross COM as VT_R8; hosts passing integers rely on VARIANT coercion.
        /// </summary>
        double ChartDataYScale
        {
            get;
            set;
        }

        bool ChartGridLines
        {
            get;
            set;
        }

        /// <summary>
        /// Object-typed properties cross COM as VARIANT, so the host may pass any VARIANT type,
        /// including empty or null.
        /// </summary>
        object ChartGridLinesColor
        {
            get;
            set;
        }

        bool ChartHorizontalGridLines
        {
            get;
            set;
        }

        object ChartLegends
        {
            get;
            set;
        }

        string ChartLegendPosition
        {
            get;
            set;
        }

        bool ChartLegendVisible
        {
            get;
            set;
        }

        object ChartLineWeights
        {
            get;
            set;
        }

        object ChartMarkerType
        {
            get;
            set;
        }

        /// <summary>
        /// Read-only array properties are returned to COM as SAFEARRAYs.
        /// </summary>
        string[] ChartMarkerTypes
        {
            get;
        }

        object ChartMarkerSize
        {
            get;
            set;
        }

        object ChartPointLabelsVisible
        {
            get;
            set;
        }

        object ChartPointLabelsBorderColor
        {
            get;
            set;
        }

        object ChartPointLabelsFillColor
        {
            get;
            set;
        }

        object ChartPointLabelsFontSize
        {
            get;
            set;
        }

        object ChartPointLabelsPosition
        {
            get;
            set;
        }

        object ChartSeries
        {
            get;
            set;
        }

        object ChartSeriesEx
        {
            get;
            set;
        }

        object ChartSeriesNames
        {
            get;
            set;
        }

        /// <summary>
        /// Get/Set the chart dimensions in pixels.
        /// </summary>
        int[] ChartSize
        {
            get;
            set;
        }

        string[] ChartStyleProperties
        {
            get;
        }

        string ChartTitle
        {
            get;
            set;
        }

        object ChartTitleFont
        {
            get;
            set;
        }

        string ChartType
        {
            get;
            set;
        }

        string[] ChartTypes
        {
            get;
        }

        bool ChartVerticalGridLines
        {
            get;
            set;
        }

        object ChartXAxisLabels
        {
            get;
            set;
        }

        object ChartXAxisLabelsFont
        {
            get;
            set;
        }

        object ChartXAxisRange
        {
            get;
            set;
        }

        object ChartXAxisTitleFont
        {
            get;
            set;
        }

        string ChartXTitle
        {
            get;
            set;
        }

        object ChartYAxisLabelsFont
        {
            get;
            set;
        }

        object ChartYAxisRange
        {
            get;
            set;
        }

        object ChartYAxisTitleFont
        {
            get;
            set;
        }

        string ChartYTitle
        {
            get;
            set;
        }

        /// <summary>
        /// Get/Set current active cell column.
        /// </summary>
        int Col
        {
            get;
            set;
        }

        /// <summary>
        /// Get/Set optimized column widths width modification factor.
        /// </summary>
        double ColWidthsFactor
        {
            get;
            set;
        }

        /// <summary>
        /// Get/Set application culture.
        /// </summary>
        object Culture
        {
            get;
            set;
        }

        /// <summary>
        /// Get-only members expose no put accessor to COM, so a host assignment fails at call time.
        /// </summary>
        bool Date1904
        {
            get;
        }

        string DecimalSeparator
        {
            get;
        }

        /// <summary>
        /// Set-only: COM hosts get a put accessor but no get, so this value cannot be read back.
        /// </summary>
        object[] DefaultFont
        {
            set;
        }

        bool DefaultContextMenu
        {
            get;
            set;
        }

        /// <summary>
        /// Return .NET exceptions if true when ErrorTrapping is enabled.
        /// 
        /// </summary>
        bool DisplayDotNetError
        {
            get;
            set;
        }

        /// <summary>
        /// Get/Set the state of SpreadsheetGear toolbar (Name box) displaying cell content as A1 or R1C1 when ErrorTrapping is enabled.
        /// 
        /// </summary>
        object[] DisplayReference
        {
            get;
            set;
        }

        /// <summary>
        /// Get/Set the state of SpreadsheetGear toolbar (Name box) displaying cell content as A1 or R1C1 when ErrorTrapping is enabled.
        /// 
        /// </summary>
        string DisplayReferenceString
        {
            get;
            set;
        }

        /// <summary>
        /// Get/Set the state of trapped errors returned in cells.
        /// </summary>
        bool DoNotDisplayError
        {
            get;
            set;
        }

        /// <summary>
        /// Set the state of cell edit behavior on double-click.
        /// </summary>
        bool DoubleClickEntersEditMode
        {
            get;
            set;
        }

        /// <summary>
        /// Get/Set the state of SpreadsheetGear toolbar (Formula bar).
        /// </summary>
        string EditMode
        {
            get;
            set;
        }

        /// <summary>
        /// Get/Set the state of activated protection on the workbook.
        /// </summary>
        bool EnableProtection
        {
            get;
            set;
        }

        /// <summary>
        /// Set the state of cell edit behavior after validating a cell content.
        /// </summary>
        bool EnterMovesDown
        {
            get;
            set;
        }

        /// <summary>
        /// Get/Set the state of error trapping. If error trapping is enabled,
        /// then instead of throwing an exception, the COMException handler will be invoked and information
        /// regarding the caught .NET exception will be returned in the handler (SSGear_COMException).
        /// 
        /// </summary>
        bool ErrorTrapping
        {
            get;
            set;
        }

        /// <summary>
        /// Define FindAll search options.
        /// </summary>
        string FindOptions
        {
            get;
            set;
        }

        /// <summary>
        /// Get/Set the number of columns deactivated in a window scroll bar.
        /// 
        /// </summary>
        int FixedCols
        {
            get;
            set;
        }

        /// <summary>
        /// Get/Set the number of rows deactivated in a window scroll bar.
        /// </summary>
        int FixedRows
        {
            get;
            set;
        }

        /// <summary>
        /// Set range styles.
        /// 
        /// </summary>
        object[] Font
        {
            set;
        }

        /// <summary>
        /// Get/Set font color.
        /// </summary>
        object FontColor
        {
            get;
            set;
        }

        /// <summary>
        /// Get/Set font color using color index.
        /// </summary>
        object FontColorIndex
        {
            get;
            set;
        }

        /// <summary>
        /// Get/Set range font name.
        /// 
        /// </summary>
        object FontName
        {
            get;
            set;
        }

        /// <summary>
        /// Get/Set range font size.
        /// 
        /// </summary>
        object FontSize
        {
            get;
            set;
        }

        object Formula
        {
            get;
            set;
        }

        bool FormulaBarVisible
        {
            get;
            set;
        }

        object FreezePanes
        {
            get;
            set;
        }

        bool GridHeadings
        {
            get;
            set;
        }

        /// <summary>
        /// Get/Set the grid line color in R G B values.
        /// </summary>
        int[] GridLineColor
        {
            get;
            set;
        }

        bool GridLines
        {
            get;
            set;
        }

        /// <summary>
        /// Handle, Hwnd and zHandle are 32-bit ints in the COM contract; changing their type
        /// changes the vtable signature for existing clients.
        /// </summary>
        int Handle
        {
            get;
        }

        int Hwnd
        {
            get;
        }

        /// <summary>
        /// Set the range horizontal alignment.
        /// 
        /// </summary>
        object HAlign
        {
            set;
        }

        bool HScrollBarVisible
        {
            get;
            set;
        }

        bool IsDirty
        {
            get;
            set;
        }

        /// <summary>
        /// Get/Set range styles.
        /// 
        /// </summary>
        object Italic
        {
            get;
            set;
        }

        string ListSeparator
        {
            get;
        }

        /// <summary>
        /// Get/Set the maximum cell column coordinate.
        /// </summary>
        int MaxCol
        {
            get;
            set;
        }

        int[] MaxCols
        {
            get;
        }

        /// <summary>
        /// Get/Set the maximum cell row coordinate.
        /// </summary>
        int MaxRow
        {
            get;
            set;
        }

        int[] MaxRows
        {
            get;
        }

        /// <summary>
        /// A two-dimensional bool array crosses COM as a 2-D SAFEARRAY of VARIANT_BOOL.
        /// </summary>
        bool[,] MergeCells
        {
            get;
        }

        string MessageBoxCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Get the SpreadsheetGear range name content.
        /// 
        /// </summary>
        object[,] Names
        {
            get;
        }

        int NbCols
        {
            get;
        }

        int NbRows
        {
            get;
        }

        int NbSheets
        {
            get;
        }

        /// <summary>
        /// Get/Set the SpreadsheetGear range number format.
        /// </summary>
        object NumberFormat
        {
            get;
            set;
        }

        /// <summary>
        /// Get/Set the range orientation.
        /// 
        /// </summary>
        string Orientation
        {
            get;
            set;
        }

        object[] Palette
        {
            get;
            set;
        }

        object PaneScrollCol
        {
            get;
            set;
        }

        object PaneScrollRow
        {
            get;
            set;
        }

        string PrintArea
        {
            get;
            set;
        }

        double PrintBottomMargin
        {
            get;
            set;
        }

        bool PrintCanDuplex
        {
            get;
        }

        int PrintDuplex
        {
            get;
            set;
        }

        string PrintFileName
        {
            get;
            set;
        }

        string PrinterName
        {
            get;
            set;
        }

        string[] PrinterNames
        {
            get;
        }

        int PrintFitToPagesTall
        {
            get;
            set;
        }

        int PrintFitToPagesWide
        {
            get;
            set;
        }

        object[] PrintFooters
        {
            get;
            set;
        }

        double PrintFootersMargin
        {
            get;
            set;
        }

        bool PrintHCenter
        {
            get;
            set;
        }

        object[] PrintHeaders
        {
            get;
            set;
        }

        double PrintHeadersMargin
        {
            get;
            set;
        }

        bool PrintGridLines
        {
            get;
            set;
        }

        double PrintLeftMargin
        {
            get;
            set;
        }

        bool PrintLeftToRight
        {
            get;
            set;
        }

        object PrintMargins
        {
            get;
            set;
        }

        bool PrintNoColor
        {
            get;
            set;
        }

        string PrintPaperSize
        {
            get;
            set;
        }

        double PrintRightMargin
        {
            get;
            set;
        }

        int PrintScale
        {
            get;
            set;
        }

        string PrintTitleRows
        {
            get;
            set;
        }

        string PrintTitleCols
        {
            get;
            set;
        }

        bool PrintToFile
        {
            get;
            set;
        }

        double PrintTopMargin
        {
            get;
            set;
        }

        bool PrintVCenter
        {
            get;
            set;
        }

        object ProtectedBackColor
        {
            get;
            set;
        }

        /// <summary>
        /// Get/Set the active SpreadsheetGear range selection.
        /// 
        /// </summary>
        object Range
        {
            get;
            set;
        }

        /// <summary>
        /// Get the RangeSelection size in a 2 elements array [rows, cols].
        /// This property is read-only.
        /// </summary>
        int[] RangeSize
        {
            get;
        }

        bool ReverseSeriesOrder
        {
            get;
            set;
        }

        /// <summary>
        /// Get/Set current active cell row.
        /// </summary>
        int Row
        {
            get;
            set;
        }

        /// <summary>
        /// Get/Set the active SpreadsheetGear cell selection content.
        /// 
        /// </summary>
        object RowCol
        {
            get;
            set;
        }

        object ScrollCol
        {
            get;
            set;
        }

        int ScrollRow
        {
            get;
            set;
        }

        object Sheet
        {
            get;
            set;
        }

        string SheetName
        {
            get;
            set;
        }

        string[] SheetNames
        {
            get;
            set;
        }

        int SheetNo
        {
            get;
        }

        bool ShowBorders
        {
            get;
            set;
        }

        bool SkipAutoFit
        {
            get;
            set;
        }

        string SpreadsheetGearVersion
        {
            get;
        }

        /// <summary>
        /// Get/Set range styles.
        /// 
        /// </summary>
        object StrikeOut
        {
            get;
            set;
        }

        bool SuppressEvents
        {
            get;
            set;
        }

        bool TabMovesDown
        {
            get;
            set;
        }

        bool TabsVisible
        {
            get;
            set;
        }

        /// <summary>
        /// Get/Set range styles.
        /// 
        /// </summary>
        object Underline
        {
            get;
            set;
        }

        string UsedRange
        {
            get;
        }

        /// <summary>
        /// Set the range vertical alignment.
        /// 
        /// </summary>
        object VAlign
        {
            set;
        }

        string Version
        {
            get;
        }

        bool VScrollBarVisible
        {
            get;
            set;
        }

        bool WrapText
        {
            get;
            set;
        }

        /// <summary>
        /// Changing the name, type or position of this read-only property alters the vtable layout
        /// seen by existing hosts.
        /// </summary>
        int zHandle
        {
            get;
        }

        int Zoom
        {
            get;
            set;
        }

        #endregion

        /// <summary>
        /// This member sits between the property and method regions, so moving it shifts the vtable
        /// slot of every member after it.
        /// </summary>
        void TestRowHeight(object sheet, double height);

        #region Methods
        //---------------------------
        // Method 
        //---------------------------

        /// <summary>
        /// Displays the SpreadsheetGear About box.
        /// </summary>
        void About();

        /// <summary>
        /// Convert an A1-style reference to row and column numbers.
        /// </summary>
        int[] A1toRC(string range);

        /// <summary>
        /// Add data to SpreadsheetGear starting at the cell given.
        /// 
        /// </summary>
        object Add(object sheet, object address, object data);

        /// <summary>
        /// Add data to SpreadsheetGear starting at the cell given.
        /// 
        /// </summary>
        object AddEx(object sheet, object address, object data);

        /// <summary>
        /// Insert data rows before the input row sheet.
        /// 
        /// </summary>
        void AddAcross(object sheet, object address, string title);

        /// <summary>
        /// Add a new workbook in SpreadsheetGear in memory.
        /// </summary>
        void AddBook(int nbSheets);

        /// <summary>
        /// Create and add a button control to the SpreadsheetGear workbook.
        /// 
        /// </summary>
        void AddButton(object sheet, object address, string name, string caption, double offsetRow, double offsetCol);

        /// <summary>
        /// Method to create and add a new chart object to the SpreadsheetGear sheet.
        /// </summary>
        void AddChart(object sheet, object address, double offsetRow, double offsetCol);

        /// <summary>
        /// The y2Series int array arrives from COM as a SAFEARRAY of 32-bit integers.
        /// </summary>
        void AddChartY2(object sheet, object address, double offsetRow,
           double offsetCol, object sourceAddress, string chartType1, string chartType2, int[] y2Series);

        /// <summary>
        /// Create and add a checkbutton control to the SpreadsheetGear workbook.
        /// 
        /// </summary>
        void AddCheckBox(object sheet, object address, string name, string caption, double value, double offsetRow, double offsetCol);

        /// <summary>
        /// The sheet and address parameters are VARIANTs, so each call may pass a name, a number or
        /// another object.
        /// </summary>
        void AddColPageBreaks(object sheet, object address);

        /// <summary>
        /// Create and add a combobox control to the SpreadsheetGear workbook.
        /// 
        /// </summary>
        void AddComboBox(object sheet, object address, string name, string[] options, double offsetRow, double offsetCol);

        /// <summary>
        /// Insert comment on address.
        /// 
        /// </summary>
        void AddComments(object sheet, object address, object commentTexts);

        /// <summary>
        /// Apply filter to given data with filter criterias provided by the input matrices.
        /// </summary>
        void AddFilter(object sheet, object cellAddress, int field, object crit1, string op, object crit2);

        /// <summary>
        /// Create and add a listbox control to the SpreadsheetGear workbook.
        /// 
        /// </summary>
        void AddListBox(object sheet, object address, string name, string[] options, double offsetRow, double offsetCol);

        /// <summary>
        /// Add data to SpreadsheetGear starting at the cell given.
        /// 
        /// </summary>
        object AddNA(object sheet, object address, object data, string na);

        /// <summary>
        /// Insert row and column page breaks in sheet at address.
        /// </summary>
        void AddPageBreaks(object sheet, object address);

        /// <summary>
        /// Insert a picture at given address.
        /// 
        /// </summary>
        void AddPicture(object sheet, object address, string picture, bool stretch, bool border, double offsetRow, double offsetCol);

        void AddRowPageBreaks(object sheet, object address);

        /// <summary>
        /// Add a new sheet to the active workbook.
        /// </summary>
        void AddSheet(string sheet, string before, string after);

        /// <summary>
        /// Create and add a spinnerbutton control to the SpreadsheetGear workbook.
        /// 
        /// </summary>
        void AddSpinner(object sheet, object address, string name, double min, double max, double inc, double value, double offsetRow, double offsetCol);

        /// <summary>
        /// The int parameters are 32-bit values; hosts passing wider numbers depend on VARIANT
        /// coercion.
        /// </summary>
        void AddTrendLine(string trendLineType, bool displayEquation, bool displayRSquared, int order, int period, int backward, int forward);

        /// <summary>
        /// Autofill the range based on the opening cell selection.
        /// 
        /// </summary>
        void AutoFill(object sheet, object address, string autoFillType);

        /// <summary>
        /// AutoFit cell content to match column width.
        /// </summary>
        void AutoFit(object sheet, object address);

        /// <summary>
        /// The BeginEdit method starts editing the content of the active cell.
        /// 
        /// </summary>
        void BeginEdit();

        /// <summary>
        /// BeginUpdate and EndUpdate are separate calls, so whatever pairing they need is left to
        /// the host.
        /// </summary>
        void BeginUpdate();

        /// <summary>
        /// Controls whether cells with value of 0 are displayed.
        /// </summary>
        void BlankZeros(object sheet, object address, bool blankZeros);

        /// <summary>
        /// Calculate the current dirty content of the current workbook.
        /// </summary>
        void Calculate();

        /// <summary>
        /// Cancel the edit session for the currently active cell.
        /// 
        /// </summary>
        void CancelEdit();

        void ClearRange(object sheet, object address);

        void ClearSheet(object sheet);

        void ClearSheets();

        void Close();

        /// <summary>
        /// Alias of SpreadsheetGear CloseWorkbook(book)
        /// </summary>
        void CloseBook();

        /// <summary>
        /// Close the requested workbook (book).
        /// </summary>
        void CloseWorkbook(object book);

        /// <summary>
        /// Return pixel coordinates of a column coordinate.
        /// </summary>
        object ColToPix(object sheet, object fractionalCol);

        /// <summary>
        /// Copy a range or sheet to the clipboard.
        /// 
        /// </summary>
        void Copy(object sheet, object address);

        /// <summary>
        /// copies the  SourceRange into the DestinationRange.
        /// 
        /// </summary>
        void CopyPaste(object sourceSheet, object sourceAddress, object destSheet, object destAddress);

        /// <summary>
        /// Copy of a worksheet to the active workbook.
        /// 
        /// </summary>
        void CopySheet(object sourceSheet, string workbookName, string password,
           string beforeAfter, object destSheet, bool removeDestSheet);

        /// <summary>
        /// Copy one or more worksheets to similar worksheets in the active or another workbook.
        /// 
        /// </summary>
        void CopySheets(object[] sourceSheets, string workbookName, string password,
           string beforeAfter, object destSheet, bool removeDestSheet);

        /// <summary>
        /// Create the SpreadsheetGear context menu.
        /// </summary>
        void CreateContextMenu(object options);

        /// <summary>
        /// Cut (copy to clipboard and activate delete if no errors occur) a range or sheet.
        /// </summary>
        void Cut(object sheet, object address);

        /// <summary>
        /// Delete a range or sheet (range specification 'full').
        /// </summary>
        void Delete(object sheet, string address, string rowsOrCols);

        /// <summary>
        /// The EndEdit method completes editing of the content of the active cell.
        /// 
        /// </summary>
        void EndEdit();

        /// <summary>
        /// Evaluate value of a SpreadsheetGear cell name.
        /// 
        /// </summary>
        object Evaluate(string name);

        /// <summary>
        /// EndUpdate is declared after Evaluate, and its vtable slot is fixed by that position.
        /// </summary>
        void EndUpdate();

        void Export(string fileName, object data, string password);

        /// <summary>
        /// Perform a Find command in SpreadsheetGear.
        /// </summary>
        string Find(object sheet, object address, string searchText, bool moveto);

        /// <summary>
        /// Return the SpreadsheetGear range cells where the input string is found
        /// based on the search options.
        /// </summary>
        object[,] FindAll(object sheet, object address, string searchText);

        /// <summary>
        /// Restart search using the last search target from last cell selection.
        /// </summary>
        string FindNext();

        /// <summary>
        /// Return the SpreadsheetGear cell content for a given cell selection.
        /// 
        /// </summary>
        object Get(object sheet, object address);

        object[] GetAlignments(object sheet, object address);

        object[,] GetChartStyle(object sheet, int chartNo);

        /// <summary>
        /// Get the check button status.
        /// 
        /// </summary>
        double GetCheck(object sheet, string name);

        /// <summary>
        /// Get the cell widths of the workbook sheet.
        /// </summary>
        int[,] GetCellWidths(object sheet, object address);

        /// <summary>
        /// Convert a column number to a column name.
        /// Return an empty string if NUMBER is negative.
        /// 
        /// </summary>
        string GetColName(int number);

        /// <summary>
        /// Convert a column name to a column number.
        /// Return -1 if NAME is invalid.
        /// 
        /// </summary>
        int GetColNum(string name);

        string GetColPageBreaks(object sheet);

        /// <summary>
        /// Get the column widths of the range in a SpreadsheetGear double array.
        /// 
        /// </summary>
        object GetColWidths(object sheet, object address);

        object GetColWidthsDouble(object sheet, object address);

        /// <summary>
        /// Get the current combobox value of the selected combo box.
        /// </summary>
        string GetComboBoxValue(object sheet, string name);

        /// <summary>
        /// Get date cells within a range.
        /// 
        /// </summary>
        object GetDateCells(object sheet, object address);


        /// <summary>
        /// The returned 2-D object array reaches COM as a 2-D SAFEARRAY of VARIANT.
        /// </summary>
        object[,] GetDevMode(string printerName);

        /// <summary>
        /// Get the formula of the cell in a range.
        /// 
        /// </summary>
        object GetFormula(object sheet, object address);

        /// <summary>
        /// Create a list of columns that are hidden in a SpreadsheetGear sheet.
        /// </summary>
        int[] GetHiddenCols(object sheet);

        /// <summary>
        /// Create a list of rows that are hidden in a SpreadsheetGear sheet.
        /// 
        /// </summary>
        int[] GetHiddenRows(object sheet);

        /// <summary>
        /// return hidden sheets.
        /// </summary>
        int[] GetHiddenSheets();

        /// <summary>
        /// Get the names (Name, RefersToRange) from a SpreadsheetGear workbook or sheet.
        /// 
        /// </summary>
        object[,] GetNames(object sheet);

        string GetNextRowPageBreak(object sheet, int row);

        /// <summary>
        /// Get number format of a range.
        /// 
        /// </summary>
        object GetNumberFormats(object sheet, object address);

        /// <summary>
        /// The tooltips matrix must be a 2-D SAFEARRAY; a one-dimensional array does not marshal to
        /// object[,].
        /// </summary>
        object[] GetOptimizedColumnWidths(object sheet, object address, object[,] tooltips, int maxColWidth12, int maxColWidth);

        string GetPageBreaks(object sheet);

        object[] GetProtectedCells(object sheet);

        /// <summary>
        /// Retrieve the current selection (SpreadsheetGear range).
        /// </summary>
        object GetRange(object sheet);

        /// <summary>
        /// Get the row heights of the range from the SpreadsheetGear sheet.
        /// 
        /// </summary>
        object GetRowHeights(object sheet, object address);

        string GetRowPageBreaks(object sheet);

        string[] GetShapeNames(object sheet, string str);

        /// <summary>
        /// Return the sheet number for a sheet name.
        /// 
        /// </summary>
        object GetSheetNum(object sheet);

        object GetTrimmedUsedRange(object sheet);

        /// <summary>
        /// Retrieve the used range of a sheet or workbook.
        /// 
        /// </summary>
        object GetUsedRange(object sheet);

        /// <summary>
        /// Retrieve the used range of a sheet or workbook.
        /// 
        /// </summary>
        object GetUsedRangeCols(object sheet);

        /// <summary>
        /// Retrieve the used range of a sheet or workbook.
        /// 
        /// </summary>
        object GetUsedRangeRows(object sheet);

        /// <summary>
        /// Hide visible columns in Excel.
        /// </summary>
        void HideCols(object sheet, object cols);

        /// <summary>
        /// Hide visible filter drop arrows in Excel.
        /// </summary>
        void HideFilterButtons(object sheet, object address);

        /// <summary>
        /// Hide Excel cell selection.
        /// </summary>
        void HideFocusRectangle(object activeCell, object scrollCell);

        /// <summary>
        /// Hide visible rows in Excel.
        /// </summary>
        void HideRows(object sheet, object cols);

        /// <summary>
        /// Sets selected sheets invisible.
        /// 
        /// </summary>
        void HideSheets(object sheets);

        void HideTooltips();

        /// <summary>
        /// Import a workbook to the active or in memory workbook.
        /// Import a file invalidates the currently active SpreadsheetGear workbook,
        /// asking if modification should be saved if the workbook has been
        /// altered and needs to be saved. The import method prompts the caller
        /// for file name and password (if the file is workbook protected).
        /// Type of data requested as output parameter.
        /// 
        /// </summary>
        object Import(string fileName, string password);

        object ImportPartial(string fileName, object sheet, object address, string password);

        void IncreaseColWidths(object sheet, double pct);

        /// <summary>
        /// Indent a range of cells in a SpreadsheetGear workbook.
        /// 
        /// </summary>
        void Indent(object sheet, object address, bool indent, int indentLevel);

        /// <summary>
        /// Insert rows or columns in Excel.
        /// </summary>
        void Insert(object sheet, string address, string rowsOrCols);

        /// <summary>
        /// opens the specified workbook into the application.
        /// </summary>
        void LoadFile(string workbookName, string password);

        void LoadFilePartial(string workbookName, object sheet, object address, string password);

        /// <summary>
        /// Merge given selection in SpreadsheetGear.
        /// 
        /// </summary>
        void Merge(object sheet, object address, string halignment, string valignment);

        /// <summary>
        /// Method to move cell cursor to a new selection.
        /// </summary>
        void Move(object sheet, object address);

        void MoveChart(object sheet, object address, double offsetRow,
           double offsetCol);

        void Paste(object sheet, object address);

        /// <summary>
        /// Take the clipboard contents and pastes it using the specified format in a range.
        /// 
        /// </summary>
        void PasteSpecial(object sheet, object address, string pasteType, string operation, bool skipBlanks, bool transpose);

        void PasteSpecialDialog();

        /// <summary>
        /// A bool argument crosses COM as VARIANT_BOOL.
        /// </summary>
        void Print(bool withDialog);

        void PrintToPdf(string printer, string pdfFileName);

        void PrintWithCharts(bool withDialog);

        void PrintPreview(object sheet, object range);

        void Protect(object sheet, object address);

        void ProtectAll(object sheet);

        void ProtectFormulae(object sheet, object address, bool protect);

        /// <summary>
        /// Create a new SpreadsheetGear sheet containing a chart.
        /// 
        /// </summary>
        void QuickChart(object sheet, object address, string type, object[,] values, string title, string xtitle, string ytitle);

        /// <summary>
        /// converts R1C1-style references to A1-style references.
        /// 
        /// </summary>
        string RCtoA1(params object[] rangeSpec);

        /// <summary>
        /// Returns a Range expanded from the current range by a specified number of rows and columns.
        /// 
        /// </summary>
        string RangeExpand(object address, int rows, int cols);

        /// <summary>
        /// Returns a Range whose location is a specified number of rows above, below, or to the side
        /// of the current cell.
        /// 
        /// </summary>
        string RangeOffset(object address, int rows, int cols);

        /// <summary>
        /// Parameterless methods still keep their vtable slot by position, so order matters for
        /// them too.
        /// </summary>
        void RebuildMaxRowCol();

        /// <summary>
        /// Redo last action in SpreadsheetGear.
        /// </summary>
        void Redo();

        void Refresh();

        void RefreshBook();

        void ReleaseLock();

        void RemoveAllCharts(object sheet);

        void RemoveCharts(object sheet);

        void RemoveColPageBreaks(object sheet, object address);

        void RemoveComments(object sheet, object address);

        void RemoveControl(object sheet, string name);

        void RemoveControls(object sheet, string[] name);

        void RemoveFilters(object sheet);

        /// <summary>
        /// Remove row and column page breaks from a sheet (address = 'A1')
        /// or range (row break above address range, column break left of address range).
        /// Address can also be 'all' to remove all sheet page breaks).
        /// </summary>
        void RemovePageBreaks(object sheet, object address);

        void RemoveRowPageBreaks(object sheet, object address);

        /// <summary>
        /// Remove sheets from the active SpreadsheetGear workbook.
        /// </summary>
        void RemoveSheet(object sheet);

        /// <summary>
        /// reorder sheets based on right/left click dragging.
        /// </summary>
        void ReorderSheets(object sheets);

        /// <summary>
        /// Perform a replace operation in SpreadsheetGear.
        /// 
        /// </summary>
        int Replace(object sheet, object address, string searchText, string replaceText, bool partialReplacement);

        void ResumeLayoutGrid();

        void ResizeChart(object sheet, int height, int width);

        /// <summary>
        /// Right justify a range in a Worksheet, used in Sheet method.
        /// 
        /// </summary>
        void RightJustify(object sheet, object address, string allowableCharacters);

        /// <summary>
        /// Get the pixel coordinates of a row/col coordinate.
        /// </summary>
        int[] RowColToPix(object sheet, object fractionalRow, object fractionalCol);

        /// <summary>
        /// Get the pixel coordinates of a row coordinate.
        /// </summary>
        object RowToPix(object sheet, object fractionalRow);

        /// <summary>
        /// Saves the changes made to the Spreadsheet.
        /// 
        /// </summary>
        void Save();

        /// <summary>
        /// Saves the changes made to the Spreadsheet.
        /// 
        /// </summary>
        void SaveAs(string fileName, string password);

        /// <summary>
        /// Scrolls the grid to the visible specified location.
        /// </summary>
        void ScrollTo(object address);

        void SelectAll();

        void SelectChart(object sheet, int chartNo);

        void SendEscape();

        /// <summary>
        /// The window handle is a 32-bit int, matching the width of Handle and Hwnd.
        /// </summary>
        void SendF2(int hwnd);

        void SendKeys(string keys);

        void SetAlignments(object sheet, object address, object halignment, object valignment);

        void SetBackColor(object sheet, object address, object color);

        void SetBorders(object sheet, object range, string insideBorder, object insideBorderColor, string outsideBorder, object outsideBorderColor);

        void SetBottomBorders(object sheet, object range, string bottomBorder, object bottomBorderColor);

        void SetChartStyle(object sheet, int chartNo, object[,] chartStyle);

        void SetChartSeriesLabels(object sheet, object address, int seriesNo,
           string position, int fontSize, object lineColor, object fillColor);

        void SetCheck(object sheet, string name, double value);

        /// <summary>
        /// Set the column widths for a SpreadsheetGear range.
        /// </summary>
        void SetColWidths(object sheet, object colNos, object widths);

        void SetComboBoxValue(object sheet, string name, string value);

        void SetDefaultFont(object sheet, string fontName, double fontSize);

        /// <summary>
        /// SetDevMode and SetDevModeEx take the same device-mode matrix, and the Ex form adds a
        /// parent window handle.
        /// </summary>
        bool SetDevMode(string printerName, object[,] devMode, bool showPrinterPrefDialog);

        bool SetDevModeEx(string printerName, object[,] devMode, bool showPrinterPrefDialog, int parentHwnd);

        void SetFixedCols(object sheet, int cols);

        void SetFixedRows(object sheet, int rows);

        void SetFontColor(object sheet, object address, object color);

        /// <summary>
        /// Set the formula of the cell in a range.
        /// 
        /// </summary>
        void SetFormula(object sheet, object address, object formula);

        void SetHyperlinks(object sheet, object[,] hMat);

        void SetLeftBorders(object sheet, object range, string leftBorder, object leftBorderColor);

        void SetName(object sheet, object range, string name);

        void SetNameValue(string name, object value);

        /// <summary>
        /// Set number format to the cells within a range.
        /// 
        /// </summary>
        void SetNumberFormats(object sheet, object address, object numberFormat);

        void SetPassword(object sheet, string password);

        void SetPattern(object sheet, object address, string patternStyle, object patternColor);

        /// <summary>
        /// Set print layout option controlling the printing of a document on specified number of pages.
        /// </summary>
        void SetPrintFitToPages(int scale, bool fitToPage, int vpages, int hpages);

        void SetPrintFootersFont(string leftFontName, int leftFontSize,
           string centerFontName, int centerFontSize, string rightFontName, int rightFontSize);

        void SetPrintHeadersFont(string leftFontName, int leftFontSize,
           string centerFontName, int centerFontSize, string rightFontName, int rightFontSize);

        void SetPrintTitles(string rows, string cols);

        /// <summary>
        /// Set the active SpreadsheetGear range selection.
        /// 
        /// </summary>
        void SetRange(object sheet, object address);

        void SetRightBorders(object sheet, object range, string rightBorder, object rightBorderColor);

        void SetRowHeights(object sheet, object rowNos, object heights);

        /// <summary>
        /// Set the range text direction orientation.
        /// 
        /// </summary>
        void SetTextOrientation(object sheet, object address, int angle);

        void SetTopBorders(object sheet, object range, string topBorder, object topBorderColor);

        void SetValidation(object sheet, object address, string validationType,
           string validationOperator, object values, string inputMsg, string errorMsg);

        void SetWrapText(object sheet, object address, bool wrapText);

        void ShowCols(object sheet, object cols);

        /// <summary>
        /// Show the chart explorer toolbox to interactively define chart options.
        /// </summary>
        void ShowChartExplorer();

        /// <summary>
        /// Show chart desiner toolbox to interactively define chart options.
        /// </summary>
        void ShowDesigner();

        /// <summary>
        /// Show SpreadsheetGear explorer (Name box, tag Font).
        /// </summary>
        void ShowExplorer();

        /// <summary>
        /// Show hidden filter drop arrows in Excel.
        /// </summary>
        void ShowFilterButtons(object sheet, object address);

        /// <summary>
        /// Highlight all protected cells in the sheet.
        /// 
        /// </summary>
        void ShowProtectedCells(object sheet);

        void ShowRows(object sheet, object cols);

        void ShowSheets(object sheets);

        void ShowTooltips(object sheet, object address, object[,] tooltips);

        /// <summary>
        /// params object[] is exported as a vararg ParamArray, so COM hosts may pass any number of
        /// trailing sort keys.
        /// </summary>
        void SortCols(object sheet, object address, bool caseSensitive, params object[] sortKeys);

        void SortRows(object sheet, object address, bool caseSensitive, params object[] sortKeys);

        void SuspendLayoutGrid();

        /// <summary>
        /// Undo last action in SpreadsheetGear.
        /// </summary>
        void Undo();

        void UnMerge(object sheet, object address);

        void UnProtect(object sheet, object address);

        void UnProtectAll(object sheet);

        void UnsetPassword(object sheet, string password);

        #endregion
    }
}
