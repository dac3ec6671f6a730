// Stand-in for the DevExpress pivot grid (DevExpress.XtraPivotGrid, DevExpress.Data.PivotGrid and
// DevExpress.PivotGrid; commercial, not served by any registry): the types and members that the
// parts use. Values are held, the fields collection holds what is added and the events can be
// raised; there is no pivot engine, so the grid computes no cells, and no exporter.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.PivotGrid;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.Data.PivotGrid
{
    public enum PivotSummaryType { Count, Sum, Min, Max, Average, StdDev, StdDevp, Var, Varp, Custom }

    public enum PivotSummaryDisplayType
    {
        Default, AbsoluteVariation, PercentVariation, PercentOfColumn, PercentOfRow, PercentOfColumnGrandTotal,
        PercentOfRowGrandTotal, PercentOfGrandTotal, RankInColumnSmallestToLargest, RankInColumnLargestToSmallest,
        RankInRowSmallestToLargest, RankInRowLargestToSmallest, Index
    }
}

namespace DevExpress.PivotGrid
{
    // The parts name this namespace in a using directive and use none of its types.
    internal static class Namespace { }
}

namespace DevExpress.XtraPivotGrid.Data
{
    // The parts name this namespace in a using directive and use none of its types.
    internal static class Namespace { }
}

namespace DevExpress.XtraPivotGrid.Customization
{
    // The parts name this namespace in a using directive and use none of its types.
    internal static class Namespace { }
}

namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }

    public enum PivotSortOrder { Ascending, Descending }

    public enum PivotGridHitTest { None, Cell }

    public class PivotGridFieldFilterValues
    {
        public object[] ValuesIncluded { get; set; } = new object[0];
    }

    public class PivotGridFieldOptions
    {
        public DefaultBoolean AllowSortBySummary { get; set; } = DefaultBoolean.Default;
    }

    public class PivotGridFieldSortCondition
    {
        /// <summary>
        /// The field and value are dropped in this stub, whereas DevExpress keeps them on the
        /// condition as its Field and Value.
        /// </summary>
        public PivotGridFieldSortCondition(PivotGridField field, object value) { }
    }

    public class PivotGridFieldSortBySummaryInfo
    {
        public string FieldName { get; set; } = "";
        public List<PivotGridFieldSortCondition> Conditions { get; } = new List<PivotGridFieldSortCondition>();
    }

    public class PivotGridFieldToolTips
    {
        public string HeaderText { get; set; } = "";
    }

    public class PivotGridField
    {
        public PivotGridField() { }
        public PivotGridField(string fieldName, PivotArea area) { FieldName = fieldName; Area = area; }

        public string FieldName { get; set; } = "";
        public PivotArea Area { get; set; }
        public int AreaIndex { get; set; }
        public int Width { get; set; } = 100;
        public bool IsColumn => Area == PivotArea.ColumnArea;
        public PivotSummaryType SummaryType { get; set; } = PivotSummaryType.Sum;
        public PivotSummaryDisplayType SummaryDisplayType { get; set; }
        public PivotSortOrder SortOrder { get; set; }
        public FormatInfo CellFormat { get; } = new FormatInfo();
        public PivotGridFieldFilterValues FilterValues { get; } = new PivotGridFieldFilterValues();
        public PivotGridFieldOptions Options { get; } = new PivotGridFieldOptions();
        public PivotGridFieldSortBySummaryInfo SortBySummaryInfo { get; } = new PivotGridFieldSortBySummaryInfo();
        public PivotGridFieldToolTips ToolTips { get; } = new PivotGridFieldToolTips();
    }

    public class PivotGridFieldCollection : List<PivotGridField>
    {
    }

    public class PivotGridOptionsChartDataSource
    {
        public bool SelectionOnly { get; set; }
    }

    public class PivotGridOptionsView
    {
        /// <summary>
        /// Both totals methods are empty here, whereas in DevExpress they switch the grid's row,
        /// column and grand totals on or off.
        /// </summary>
        public void ShowAllTotals() { }
        public void HideAllTotals() { }
    }

    public class PivotGridOptionsCustomization
    {
        public bool AllowSortBySummary { get; set; }
    }

    public class PivotGridCells
    {
        public int RowCount { get; set; }
        public int ColumnCount { get; set; }
        public Rectangle Selection { get; set; }
        public Point FocusedCell { get; set; }

        /// <summary>The grid computes no cells: every cell is empty.</summary>
        public PivotCellBaseEventArgs GetCellInfo(int columnIndex, int rowIndex) => new PivotCellBaseEventArgs { DisplayText = "" };
    }

    public class PivotCellBaseEventArgs : EventArgs
    {
        public PivotGridField DataField { get; set; }
        public PivotGridField RowField { get; set; }
        public PivotGridField ColumnField { get; set; }
        public string DisplayText { get; set; }
        public PivotSummaryType SummaryType { get; set; }
    }

    public class PivotCellEventArgs : PivotCellBaseEventArgs
    {
    }

    public delegate void PivotCellEventHandler(object sender, PivotCellEventArgs e);

    public class PivotFieldEventArgs : EventArgs
    {
        public PivotFieldEventArgs(PivotGridField field) { Field = field; }

        public PivotGridField Field { get; }
    }

    public delegate void PivotFieldEventHandler(object sender, PivotFieldEventArgs e);

    public class PivotAreaChangingEventArgs : PivotFieldEventArgs
    {
        public PivotAreaChangingEventArgs(PivotGridField field) : base(field) { }
    }

    public delegate void PivotAreaChangingEventHandler(object sender, PivotAreaChangingEventArgs e);

    public class PivotCustomDrawFieldValueEventArgs : EventArgs
    {
        public PivotGridField Field { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public delegate void PivotCustomDrawFieldValueEventHandler(object sender, PivotCustomDrawFieldValueEventArgs e);

    public class PivotDrillDownDataRow
    {
        readonly Dictionary<PivotGridField, object> values;

        public PivotDrillDownDataRow(Dictionary<PivotGridField, object> values) { this.values = values; }

        public object this[PivotGridField field] => values.TryGetValue(field, out object v) ? v : null;
    }

    public class PivotDrillDownDataSource
    {
        readonly List<PivotDrillDownDataRow> rows;

        public PivotDrillDownDataSource(List<PivotDrillDownDataRow> rows) { this.rows = rows; }

        public int RowCount => rows.Count;

        public PivotDrillDownDataRow this[int index] => rows[index];
    }

    public class PivotGridCustomSummaryEventArgs : EventArgs
    {
        readonly PivotDrillDownDataSource drillDown;

        public PivotGridCustomSummaryEventArgs(PivotGridField dataField, PivotDrillDownDataSource drillDown)
        {
            DataField = dataField;
            this.drillDown = drillDown;
        }

        public PivotGridField DataField { get; }
        public object CustomValue { get; set; }

        public PivotDrillDownDataSource CreateDrillDownDataSource() => drillDown;
    }

    public delegate void PivotGridCustomSummaryEventHandler(object sender, PivotGridCustomSummaryEventArgs e);

    public class PivotCellInfo
    {
        public PivotGridField DataField { get; set; }
        public int ColumnIndex { get; set; }
        public int RowIndex { get; set; }
        public object Value { get; set; }
    }

    public class PivotGridHitInfo
    {
        public PivotGridHitTest HitTest { get; set; }
        public PivotCellInfo CellInfo { get; set; }
    }

    public class PivotGridControl : Control
    {
        public PivotGridFieldCollection Fields { get; } = new PivotGridFieldCollection();
        public object DataSource { get; set; }
        public PivotGridCells Cells { get; } = new PivotGridCells();
        public PivotGridOptionsChartDataSource OptionsChartDataSource { get; } = new PivotGridOptionsChartDataSource();
        public PivotGridOptionsView OptionsView { get; } = new PivotGridOptionsView();
        public PivotGridOptionsCustomization OptionsCustomization { get; } = new PivotGridOptionsCustomization();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public ToolTipController ToolTipController { get; set; }

        /// <summary>
        /// Nothing in this stub raises any of these events, while the DevExpress grid raises them
        /// as fields move, custom summaries are computed, and cells are drawn, selected or clicked.
        /// </summary>
        public event PivotFieldEventHandler FieldAreaChanged;
        public event PivotAreaChangingEventHandler FieldAreaChanging;
        public event PivotGridCustomSummaryEventHandler CustomSummary;
        public event PivotCustomDrawFieldValueEventHandler CustomDrawFieldValue;
        public event EventHandler CellSelectionChanged;
        public event PivotCellEventHandler CellClick;

        /// <summary>
        /// These four are empty here, whereas DevExpress holds back repainting between BeginUpdate
        /// and EndUpdate and its BestFit methods resize columns to fit their content.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void BestFit(PivotGridField field) { }
        public void BestFitDataHeaders(bool considerFieldValues) { }

        public List<PivotGridField> GetFieldsByArea(PivotArea area) => Fields.FindAll(f => f.Area == area);

        /// <summary>The grid computes no cells, so no point hits one.</summary>
        public PivotGridHitInfo CalcHitInfo(Point point) => new PivotGridHitInfo { HitTest = PivotGridHitTest.None };

        /// <summary>
        /// DevExpress writes the grid to the named file, while each export in this stub throws
        /// NotSupportedException instead.
        /// </summary>
        public void ExportToCsv(string filePath) => throw new NotSupportedException("The DevExpress stand-in has no exporters.");
        public void ExportToText(string filePath) => throw new NotSupportedException("The DevExpress stand-in has no exporters.");
        public void ExportToXlsx(string filePath) => throw new NotSupportedException("The DevExpress stand-in has no exporters.");
    }
}
