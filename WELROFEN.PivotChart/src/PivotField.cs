using DevExpress.Data.PivotGrid;
using DevExpress.XtraPivotGrid;

namespace WELROFEN.PivotChart
{
    /// <summary>
    /// The host's settings of one grid field, as the layout gives them, beside the field they set.
    /// </summary>
    public class PivotField
    {
        public string Name { get; set; }
        public string Area { get; set; }
        public string SummaryType { get; set; }
        public string SummaryDisplayType { get; set; }
        public int Width { get; set; }
        public string PctFormatString { get; set; }
        public string FormatString { get; set; }
        public string SortOrder { get; set; }
        public int Decimals { get; set; }
        public PivotGridField Field { get; set; }
    }

    /// <summary>
    /// The control's layout state behind its Is* properties, ChartType, Skin and MaxAllowedSeries.
    /// </summary>
    public class PivotChartLayout
    {
        public string ChartType { get; set; } = "";
        public string Skin { get; set; } = "";
        public int MaxAllowedSeries { get; set; }
        public bool IsChartMaximized { get; set; }
        public bool IsChartRotated { get; set; }
        public bool IsGridMaximized { get; set; }
        public bool IsShowLabels { get; set; }
        public bool IsShowLegend { get; set; }
        public bool IsShowMarkers { get; set; }
        public bool IsShowTotals { get; set; }
        public bool IsTileHorizontal { get; set; }
    }

    /// <summary>
    /// The data field whose summary the host computes, with the APL function and its arguments.
    /// </summary>
    public class CustomSummaryField
    {
        public PivotGridField Field { get; set; }
        public string APLFunction { get; set; }
        public double[] APLFunctionArgument { get; set; } = new double[0];
        public PivotSummaryType SummaryType { get; set; }
    }

    public delegate void ClickEventHandler();

    public delegate void DblClickEventHandler();

    /// <summary>
    /// Asks the host to summarise a cell's values with an APL function; the host's answer is the cell value.
    /// </summary>
    public delegate int CustomSummaryEvent(string aplFunction, double[] aplFunctionArgument, object data);

    public delegate void SummaryTypeChangedEvent(string fieldName, string summaryType, object functionArguments);

    public delegate void ChangedEvent(string what, object value);
}
