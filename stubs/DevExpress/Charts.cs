// Stand-in for DevExpress.XtraCharts (commercial, not served by any registry): the chart control,
// its titles, series, views, diagram, legend and markers, holding their values. The chart is
// bound to nothing and renders nothing; its export says so.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraCharts.Native
{
    // The parts name this namespace in a using directive and use none of its types.
    internal static class Namespace { }
}

namespace DevExpress.XtraCharts
{
    public enum LegendAlignmentHorizontal { LeftOutside, Left, Center, Right, RightOutside }

    public enum LegendAlignmentVertical { TopOutside, Top, Center, Bottom, BottomOutside }

    public enum MarkerKind { Square, Diamond, Triangle, InvertedTriangle, Circle, Plus, Cross, Star, Pentagon, Hexagon }

    public enum ResolveOverlappingMode { None, Default, HideOverlapped, JustifyAroundPoint, JustifyAllAroundPoint }

    public enum TextOrientation { Horizontal, BottomToTop }

    public class ChartTitle
    {
        public string Text { get; set; } = "";
        public Font Font { get; set; }
    }

    public class Legend
    {
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; } = LegendAlignmentHorizontal.RightOutside;
        public LegendAlignmentVertical AlignmentVertical { get; set; } = LegendAlignmentVertical.Top;
        public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default;
    }

    public class SeriesLabel
    {
        public string TextPattern { get; set; } = "";
        public TextOrientation TextOrientation { get; set; }
        public DefaultBoolean LineVisibility { get; set; } = DefaultBoolean.Default;
        public int LineLength { get; set; } = 10;
        public StringAlignment TextAlignment { get; set; } = StringAlignment.Center;
        public int ResolveOverlappingMinIndent { get; set; }
    }

    public class Marker
    {
        public MarkerKind Kind { get; set; } = MarkerKind.Circle;
        public int Size { get; set; } = 8;
    }

    /// <summary>
    /// The views here hold marker settings at most, and many hold nothing. DevExpress views carry
    /// many more appearance options.
    /// </summary>
    public class SeriesViewBase
    {
    }

    public class PointSeriesView : SeriesViewBase
    {
        public Marker PointMarkerOptions { get; } = new Marker();
    }

    public class LineSeriesView : PointSeriesView
    {
        public Marker LineMarkerOptions { get; } = new Marker();
        public DefaultBoolean MarkerVisibility { get; set; } = DefaultBoolean.Default;
    }

    public class RadarPointSeriesView : SeriesViewBase
    {
        public Marker PointMarkerOptions { get; } = new Marker();
    }

    public class RadarLineSeriesView : RadarPointSeriesView
    {
        public Marker LineMarkerOptions { get; } = new Marker();
        public DefaultBoolean MarkerVisibility { get; set; } = DefaultBoolean.Default;
    }

    public class RadarAreaSeriesView : RadarLineSeriesView
    {
        public Marker MarkerOptions { get; } = new Marker();
    }

    public class AreaSeriesView : SeriesViewBase { }
    public class Area3DSeriesView : SeriesViewBase { }
    public class BubbleSeriesView : SeriesViewBase { }
    public class CandleStickSeriesView : SeriesViewBase { }
    public class DoughnutSeriesView : SeriesViewBase { }
    public class Doughnut3DSeriesView : SeriesViewBase { }
    public class FullStackedBarSeriesView : SeriesViewBase { }
    public class FullStackedBar3DSeriesView : SeriesViewBase { }
    public class Line3DSeriesView : SeriesViewBase { }
    public class ManhattanBarSeriesView : SeriesViewBase { }
    public class PieSeriesView : SeriesViewBase { }
    public class Pie3DSeriesView : SeriesViewBase { }
    public class SideBySideBarSeriesView : SeriesViewBase { }
    public class SideBySideBar3DSeriesView : SeriesViewBase { }
    public class SideBySideFullStackedBarSeriesView : SeriesViewBase { }
    public class SideBySideFullStackedBar3DSeriesView : SeriesViewBase { }
    public class SideBySideStackedBarSeriesView : SeriesViewBase { }
    public class SideBySideStackedBar3DSeriesView : SeriesViewBase { }
    public class SplineSeriesView : LineSeriesView { }
    public class Spline3DSeriesView : SeriesViewBase { }
    public class SplineAreaSeriesView : SeriesViewBase { }
    public class SplineArea3DSeriesView : SeriesViewBase { }
    public class StackedAreaSeriesView : SeriesViewBase { }
    public class StackedArea3DSeriesView : SeriesViewBase { }
    public class StackedBarSeriesView : SeriesViewBase { }
    public class StackedBar3DSeriesView : SeriesViewBase { }
    public class StackedLineSeriesView : LineSeriesView { }
    public class StackedLine3DSeriesView : SeriesViewBase { }
    public class StackedSplineAreaSeriesView : SeriesViewBase { }
    public class StackedSplineArea3DSeriesView : SeriesViewBase { }
    public class StepAreaSeriesView : SeriesViewBase { }
    public class StepArea3DSeriesView : SeriesViewBase { }
    public class StepLineSeriesView : LineSeriesView { }
    public class StepLine3DSeriesView : SeriesViewBase { }

    public class Series
    {
        public string Name { get; set; } = "";
        public SeriesViewBase View { get; set; } = new SideBySideBarSeriesView();
        public SeriesLabel Label { get; } = new SeriesLabel();
        public DefaultBoolean LabelsVisibility { get; set; } = DefaultBoolean.Default;
        public bool ShowInLegend { get; set; } = true;
    }

    public class SeriesCollection : List<Series>
    {
    }

    public class ChartTitleCollection : List<ChartTitle>
    {
    }

    public class ResolveOverlappingOptions
    {
        public bool AllowRotate { get; set; }
    }

    public class AxisLabel
    {
        public int Angle { get; set; }
        public ResolveOverlappingOptions ResolveOverlappingOptions { get; } = new ResolveOverlappingOptions();
    }

    public class Axis
    {
        public AxisLabel Label { get; } = new AxisLabel();
    }

    public class Diagram
    {
    }

    public class XYDiagram : Diagram
    {
        public Axis AxisX { get; } = new Axis();
        public bool Rotated { get; set; }
    }

    public class PivotGridDataSourceOptions
    {
        public int UpdateDelay { get; set; }
        public int MaxAllowedSeriesCount { get; set; }
        public bool AutoBindingSettingsEnabled { get; set; }
        public bool AutoLayoutSettingsEnabled { get; set; }
    }

    public class CustomDrawSeriesEventArgs : EventArgs
    {
        public CustomDrawSeriesEventArgs(Series series) { Series = series; }

        public Series Series { get; }
    }

    public delegate void CustomDrawSeriesEventHandler(object sender, CustomDrawSeriesEventArgs e);

    public class CustomizeResolveOverlappingModeEventArgs : EventArgs
    {
        public ResolveOverlappingMode ResolveOverlappingMode { get; set; }
    }

    public delegate void CustomizeResolveOverlappingModeEventHandler(object sender, CustomizeResolveOverlappingModeEventArgs e);

    /// <summary>
    /// Unlike the DevExpress ChartControl, this one never raises CustomDrawSeries or
    /// PivotChartingCustomizeResolveOverlappingMode, and it only stores DataSource and DataAdapter.
    /// So handlers and bound data have no visible effect.
    /// </summary>
    public class ChartControl : Control
    {
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public Series SeriesTemplate { get; } = new Series();
        public Legend Legend { get; } = new Legend();
        public Diagram Diagram { get; set; } = new XYDiagram();
        public object DataSource { get; set; }
        public object DataAdapter { get; set; }
        public PivotGridDataSourceOptions PivotGridDataSourceOptions { get; } = new PivotGridDataSourceOptions();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public event CustomDrawSeriesEventHandler CustomDrawSeries;
        public event CustomizeResolveOverlappingModeEventHandler PivotChartingCustomizeResolveOverlappingMode;

        /// <summary>
        /// Throws on every call, where DevExpress writes the rendered chart to filePath in the
        /// given format.
        /// </summary>
        public void ExportToImage(string filePath, System.Drawing.Imaging.ImageFormat format) => throw new NotSupportedException("The DevExpress stand-in renders no chart.");
    }
}
