using System;
using System.Linq;
using System.Windows.Forms;
using WELROFEN.PivotChart.Properties;
using WELROFEN.License;
using System.Drawing;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using System.Runtime.InteropServices;
using DevExpress.Utils;
using DevExpress.LookAndFeel;

namespace WELROFEN.PivotChart
{
    #region COM VISIBLE INTERFACE

    #region IPivotChart

    /// <summary>
    /// Represents a PivotChart UserControl that can be used in your WinForms app as well as exposed via COM to your VB 6.0 or APL app
    /// </summary>
    [ComVisible(true), Guid("A18A3624-6B47-4835-A019-88300CB862F2")]
    public interface IPivotChart : ILicense
	{
        /// <summary>
        /// Gets and sets the subtitle of the chart
        /// </summary>
        string ChartSubTitle { get; set; }

        /// <summary>
        /// Gets and sets the chart title
        /// </summary>
        string ChartTitle { get; set; }

        /// <summary>
        /// Gets and sets the current chart type of the chart
        /// </summary>
        string ChartType { get; set; }

        /// <summary>
        /// Gets an array of all the possible chart types a chart can be
        /// </summary>
        string[] ChartTypes { get; }

        /// <summary>
        /// When true, adjusts the column size to fit the content if content is bigger.  This keeps you from not seeing part of the content.
        /// </summary>
        bool EnableColumnFit { get; set; }
        /// <summary>
        /// Gets a list of all valid field names in the pivot table that can be used for rows/columns/data
        /// </summary>
        string[] FieldNames { get; }

        /// <summary>
        /// Gets a HWND value that tells you the control's window handle (HWND)
        /// </summary>
        int Handle { get; }

        /// <summary>
        /// Specifies if the chart is maximized or not.  To maximized the chart, the grid will not be visible at all.
        /// When this is used, IsGridMaximized is false too
        /// </summary>
        bool IsChartMaximized { get; set; }

        /// <summary>
        /// Specifies if the chart should rotate or not
        /// </summary>
        bool IsChartRotated { get; set; }

        /// <summary>
        /// Specifies if the grid is maximized or not.  To maximize the grid, the chart will not be visible at all.
        /// When this is used, IsChartMaximized is false too
        /// </summary>
        bool IsGridMaximized { get; set; }

        /// <summary>
        /// Specifies if we should show the labels on the series used or hide them
        /// </summary>
        bool IsShowLabels { get; set; }

        /// <summary>
        /// Specifies if the lines connecting the series labels to their points are visible
        /// </summary>
        bool IsLabelLineVisible { get; set; }

        /// <summary>
        /// Specifies if the series labels are drawn vertically
        /// </summary>
        bool IsLabelVertical { get; set; }

        /// <summary>
        /// Specifies if we should show the legend control of the chart or hide it
        /// </summary>
        bool IsShowLegend { get; set; }

        /// <summary>
        /// Specifies if the markers (points) on line/curve charts should be displayed or not
        /// </summary>
        bool IsShowMarkers { get; set; }

        /// <summary>
        /// Specifies if the grid should add or remove the totals/subtotals from the grid
        /// </summary>
        bool IsShowTotals { get; set; }

        /// <summary>
        /// Specifies if the chart should be displayed horizontally or vertically on the screen
        /// </summary>
        bool IsTileHorizontal { get; set; }

        /// <summary>
        /// Number of pixels to draw on the chart to indicate which value the label is associated with
        /// </summary>
        int LabelLineLength { get; set; }

        /// <summary>
        /// Specifies where the label should display on the chart.  (one of the values below):
        ///     Beyound Point Center, Bottom, Center, Left, Right, To Dot Line, Top 
        /// </summary>
        string LabelPosition { get; set; }

        /// <summary>
        /// The pattern used when displaying the label.  You can use one of the commands:
        ///     {A} - Absolute Value
        ///     {C} - Category
        ///     {S} - Series Name
        ///     {V} - Value
        /// </summary>
        string LabelTextPattern { get; set; }

        int MaxAllowedSeries { get; set; }

        string MessageBoxCaption { get; set; }

        int OverlappingMinIndent { get; set; }
        /// <summary>
        /// Specifies how a chart control processes a label overlap situation.
        ///     Default - Available in 3D and 4D Doughnut, Pie, and Funnel series views. These series try to arrange labels in their respective area using the "Circular" layout. If there is not enough free space for the default layout to arrange labels, the Stacked layout is applied.
        ///     HideOverlapped - Specifies that labels are processed in the default label rendering order and labels that overlap previously rendered labels are hidden
        ///     JustifyAllAroundPoint - In Bar series, labels are placed at the maximum possible distance from the anchor points (specified by the PointOptions.ResolveOverlappingMinIndent property).
        ///     JustifyAroundPoint - Labels are placed at a distance from the anchor point(0 by default,starting from the point). The distance between an anchor point and a label can be changed using the PointOptions.ResolveOverlappingMinIndent property.
        ///     None - Labels aren't processed for overlapping, so they can overlap each other
        /// </summary>
        string OverlappingMode { get; set; }

        /// <summary>
        /// Gets an array of valid overlapping values 
        /// </summary>
        string[] OverlappingModes { get; }

        /// <summary>
        /// Displaying information related to the messages that we send to the chart
        /// </summary>
        void ShowDebugInformation ();

        /// <summary>
        /// Gets and sets the skin of the grid, the chart and the splitter by its short name (for example default, devxdark, vs2010)
        /// </summary>
        string Skin { get; set; }
    }
    #endregion
    #region IPivotChartEvents
    /// <summary>
    /// PivotGrid / Chart events that VB  6.0 or APL can implement to get events from the control
    /// </summary>
	[ComVisible(true), Guid("BC62D6EC-69A6-4462-8ECD-28C003CB958C")]
	public interface IPivotChartEvents
	{
        /// <summary>
        /// Event to fire when something bad happens that requires us to tell the end user
        /// </summary>
        [DispId(107)]
        void OnError (string msg, string infoMessage, string errorNumber,
            string errorLine, string fileName, string methodName, string timestamp,
            string version, string appTitle, string bitVersion, string debugMessage,
            string errorSource, string errorBuild, string stackFrame);

        /// <summary>
        /// Event to fire when the grid is selection changes
        /// </summary>
        [DispId(108)]
        void OnPivotGridSelectionChanged ();

        /// <summary>
        /// Event to fire when the mouse click server-mode specific
        /// </summary>
        [DispId(110)]
        void OnShowServerModeError (string err);
    }
    #endregion

    #endregion

    /// <summary>
    /// A managed control than can help show pivot charts graphically on WinForms Apps and can easily be exposed to COM so that VB 6.0 or APL can use it
    /// </summary>
    public partial class PivotChart : System.Windows.Forms.UserControl, IPivotChart
    {
        #region Properties
        /// <summary>
        /// Gets and sets the subtitle of the chart
        /// </summary>
        public string ChartSubTitle
        {
            get
            {
                // The subtitle is the second title, after the main title at index 0.
                if (chartControl1.Titles.Count > 1)
                    return chartControl1.Titles[1].Text;
                else
                    return "";
            }
            set
            {
                if (value == null) return;
                // Captures the current main title text before the subtitle object is built; the
                // same text is written back through ChartTitle just before the subtitle is added.
                string temp = ChartTitle;
                ChartTitle other = new ChartTitle();
                other.Text = value;
                other.Font = new Font("Arial", 12, FontStyle.Bold);
                // Writing ChartTitle clears every title and adds a single 18pt title, so this
                // drops any subtitle already present. After the next line the chart holds exactly
                // two titles: the main title at index 0 and this subtitle at index 1.
                ChartTitle = temp;
                // The subtitle is appended after the main title, so Titles[0] stays the main
                // title. Setting the subtitle twice therefore replaces it, because the reset in
                // the previous line clears the old one first.
                chartControl1.Titles.Add(other);

            }
        }

        /// <summary>
        /// Gets and sets the chart title
        /// </summary>
        public string ChartTitle
        {
            get
            {
                if (chartControl1.Titles.Count > 0)
                    return chartControl1.Titles[0].Text;
                else
                    return "";
            }
            set
            {
                // A null string arriving through COM is ignored and the current title is kept; an
                // empty string still replaces it with a blank title.
                if (value == null) return;
                ChartTitle temp = new ChartTitle();
                temp.Text = value;
                temp.Font = new Font("Arial", 18, FontStyle.Bold);
                // Clearing removes every title, including the subtitle, so any subtitle must be
                // added again after the title has been set.
                chartControl1.Titles.Clear();
                chartControl1.Titles.Add(temp);
            }
        }

        /// <summary>
        /// Gets and sets the current chart type of the chart
        /// </summary>
        public string ChartType
        {
            get
            {
                return pivotChartLayout.ChartType;
            }
            set
            {
                // Null is ignored. Any other value is trimmed and lowercased before it is stored,
                // so " Pie3D " is stored as "pie3d" and matches the case labels in the switch
                // below.
                if (value == null) return;
                // The normalized name is stored before the switch runs, so an unknown name is
                // still kept and returned by the getter even though no case changes the view or
                // the menu check.
                pivotChartLayout.ChartType = value.Trim().ToLower();

                try
                {
                    // The chart is hidden while the view and labels are rebuilt and shown again at
                    // the end of the try block, or after an ArgumentException. After any other
                    // exception it stays hidden.
                    chartControl1.Visible = false;

                    // It is cleared so that the tooltip update after the switch only happens when
                    // a case called SetCheck. For an unknown name the tooltip keeps its previous
                    // text.
                    selectedItem = null;
                    // The 3D cases set this flag to false, but it is forced back to true further
                    // down before it is read, so every chart type gets the same label visibility.
                    bool isShowLabels = true;
                    switch (pivotChartLayout.ChartType)
                    {
                        case "area3d":
                            chartControl1.SeriesTemplate.View = new Area3DSeriesView();
                            isShowLabels = false;
                            SetCheck(btnTBChartType, mCTArea3D);
                            break;
                        case "area":
                            chartControl1.SeriesTemplate.View = new AreaSeriesView();
                            SetCheck(btnTBChartType, mCTArea);
                            break;
                        case "bubble":
                            chartControl1.SeriesTemplate.View = new BubbleSeriesView();
                            SetCheck(btnTBChartType, mCTBubble);
                            break;
                        case "candlestick":
                            chartControl1.SeriesTemplate.View = new CandleStickSeriesView();
                            SetCheck(btnTBChartType, mCTCandleStick);
                            break;
                        case "doughnut3d":
                            chartControl1.SeriesTemplate.View = new Doughnut3DSeriesView();
                            SetCheck(btnTBChartType, mCTDoughnut3D);
                            break;
                        case "doughnut":
                            chartControl1.SeriesTemplate.View = new DoughnutSeriesView();
                            SetCheck(btnTBChartType, mCTDoughnut);
                            break;
                        case "fullstackedbar3d":
                            chartControl1.SeriesTemplate.View = new FullStackedBar3DSeriesView();
                            isShowLabels = false;
                            SetCheck(btnTBChartType, mCTFullStackedBar3D);
                            break;
                        case "fullstackedbar":
                            chartControl1.SeriesTemplate.View = new FullStackedBarSeriesView();
                            SetCheck(btnTBChartType, mCTFullStackedBar);
                            break;
                        case "line3d":
                            chartControl1.SeriesTemplate.View = new Line3DSeriesView();
                            isShowLabels = false;
                            SetCheck(btnTBChartType, mCTLine3D);
                            break;
                        case "line":
                            chartControl1.SeriesTemplate.View = new LineSeriesView();
                            SetCheck(btnTBChartType, mCTLine);
                            break;
                        case "manhattanbar":
                            chartControl1.SeriesTemplate.View = new ManhattanBarSeriesView();
                            isShowLabels = false;
                            SetCheck(btnTBChartType, mCTManhattanBar);
                            break;
                        case "pie3d":
                            chartControl1.SeriesTemplate.View = new Pie3DSeriesView();
                            SetCheck(btnTBChartType, mCTPie3D);
                            break;
                        case "pie":
                            chartControl1.SeriesTemplate.View = new PieSeriesView();
                            SetCheck(btnTBChartType, mCTPie);
                            break;
                        case "points":
                            chartControl1.SeriesTemplate.View = new PointSeriesView();
                            SetCheck(btnTBChartType, mCTPoints);
                            break;
                        case "radararea":
                            chartControl1.SeriesTemplate.View = new RadarAreaSeriesView();
                            SetCheck(btnTBChartType, mCTRadarArea);
                            break;
                        case "radarline":
                            chartControl1.SeriesTemplate.View = new RadarLineSeriesView();
                            SetCheck(btnTBChartType, mCTRadarLine);
                            break;
                        case "radarpoint":
                            chartControl1.SeriesTemplate.View = new RadarPointSeriesView();
                            SetCheck(btnTBChartType, mCTRadarPoint);
                            break;
                        case "sidebysidebar3d":
                            chartControl1.SeriesTemplate.View = new SideBySideBar3DSeriesView();
                            isShowLabels = false;
                            SetCheck(btnTBChartType, mCTSideBySideBar3D);
                            break;
                        case "sidebysidebar":
                            chartControl1.SeriesTemplate.View = new SideBySideBarSeriesView();
                            SetCheck(btnTBChartType, mCTSideBySideBar);
                            break;
                        case "sidebysidefullstackedbar3d":
                            chartControl1.SeriesTemplate.View = new SideBySideFullStackedBar3DSeriesView();
                            isShowLabels = false;
                            SetCheck(btnTBChartType, mCTSideBySideFullStackedBar3D);
                            break;
                        case "sidebysidefullstackedbar":
                            chartControl1.SeriesTemplate.View = new SideBySideFullStackedBarSeriesView();
                            SetCheck(btnTBChartType, mCTSideBySideFullStackedBar);
                            break;
                        case "sidebysidestackedbar3d":
                            chartControl1.SeriesTemplate.View = new SideBySideStackedBar3DSeriesView();
                            isShowLabels = false;
                            SetCheck(btnTBChartType, mCTSideBySideStackedBar3D);
                            break;
                        case "sidebysidestackedbar":
                            chartControl1.SeriesTemplate.View = new SideBySideStackedBarSeriesView();
                            SetCheck(btnTBChartType, mCTSideBySideStackedBar);
                            break;
                        case "spline3d":
                            chartControl1.SeriesTemplate.View = new Spline3DSeriesView();
                            isShowLabels = false;
                            SetCheck(btnTBChartType, mCTSpline3D);
                            break;
                        case "splinearea3d":
                            chartControl1.SeriesTemplate.View = new SplineArea3DSeriesView();
                            isShowLabels = false;
                            SetCheck(btnTBChartType, mCTSplineArea3D);
                            break;
                        case "splinearea":
                            chartControl1.SeriesTemplate.View = new SplineAreaSeriesView();
                            SetCheck(btnTBChartType, mCTSplineArea);
                            break;
                        case "spline":
                            chartControl1.SeriesTemplate.View = new SplineSeriesView();
                            SetCheck(btnTBChartType, mCTSpline);
                            break;
                        case "stackedarea3d":
                            chartControl1.SeriesTemplate.View = new StackedArea3DSeriesView();
                            isShowLabels = false;
                            SetCheck(btnTBChartType, mCTStackedArea3D);
                            break;
                        case "stackedarea":
                            chartControl1.SeriesTemplate.View = new StackedAreaSeriesView();
                            SetCheck(btnTBChartType, mCTStackedArea);
                            break;
                        case "stackedbar3d":
                            chartControl1.SeriesTemplate.View = new StackedBar3DSeriesView();
                            isShowLabels = false;
                            SetCheck(btnTBChartType, mCTStackedBar3D);
                            break;
                        case "stackedbar":
                            chartControl1.SeriesTemplate.View = new StackedBarSeriesView();
                            SetCheck(btnTBChartType, mCTStackedBar);
                            break;
                        case "stackedline3d":
                            chartControl1.SeriesTemplate.View = new StackedLine3DSeriesView();
                            isShowLabels = false;
                            SetCheck(btnTBChartType, mCTStackedLine3D);
                            break;
                        case "stackedline":
                            chartControl1.SeriesTemplate.View = new StackedLineSeriesView();
                            SetCheck(btnTBChartType, mCTStackedLine);
                            break;
                        case "stackedsplinearea3d":
                            chartControl1.SeriesTemplate.View = new StackedSplineArea3DSeriesView();
                            isShowLabels = false;
                            SetCheck(btnTBChartType, mCTStackedSplineArea3D);
                            break;
                        case "stackedsplinearea":
                            chartControl1.SeriesTemplate.View = new StackedSplineAreaSeriesView();
                            SetCheck(btnTBChartType, mCTStackedSplineArea);
                            break;
                        case "steparea3d":
                            chartControl1.SeriesTemplate.View = new StepArea3DSeriesView();
                            isShowLabels = false;
                            SetCheck(btnTBChartType, mCTStepArea3D);
                            break;
                        case "steparea":
                            chartControl1.SeriesTemplate.View = new StepAreaSeriesView();
                            SetCheck(btnTBChartType, mCTStepArea);
                            break;
                        case "stepline3d":
                            chartControl1.SeriesTemplate.View = new StepLine3DSeriesView();
                            isShowLabels = false;
                            SetCheck(btnTBChartType, mCTStepLine3D);
                            break;
                        case "stepline":
                            chartControl1.SeriesTemplate.View = new StepLineSeriesView();
                            SetCheck(btnTBChartType, mCTStepLine);
                            break;
                    }
                    // For example, when the checked item's ProperName is "MCTPie3D", the tooltip
                    // becomes "ChartType (Pie3D)".
                    if (selectedItem != null)
                        btnTBChartType.ToolTipText = "ChartType (" + selectedItem.ProperName().Replace("MCT", "") + ")";
                    
                    Legend legend = chartControl1.Legend;
                    // Any stored type whose name contains "3d" takes this branch, including an
                    // unknown name such as "foo3d". Both branches set the same legend alignment
                    // and differ only in the scale factor.
                    if (pivotChartLayout.ChartType.Contains("3d"))
                    {
                        legend.AlignmentHorizontal = LegendAlignmentHorizontal.RightOutside;
                        legend.AlignmentVertical = LegendAlignmentVertical.Top;
                        // Scale is applied to the control's current size, so it is scaled by what
                        // brings it from its present scale to twice its size.
                        chartControl1.Scale(new SizeF(2 / chartScale, 2 / chartScale));
                        chartScale = 2;
                    }
                    else
                    {
                        legend.AlignmentHorizontal = LegendAlignmentHorizontal.RightOutside;
                        legend.AlignmentVertical = LegendAlignmentVertical.Top;
                        chartControl1.Scale(new SizeF(1 / chartScale, 1 / chartScale));
                        chartScale = 1;
                    }
                    // This overrides the per-type flag from the switch, so the tooltip and label
                    // visibility that follow depend only on pivotChartLayout.IsShowLabels.
                    isShowLabels = true;
                    btnTBShowLabels.ToolTipText = isShowLabels ? "Hide Series Labels" : "Show Series Labels";

                    // Hiding and then showing the toolbar button forces it to repaint so the new
                    // tooltip text takes effect; the same pair of lines appears in the other
                    // setters.
                    btnTBShowLabels.Visible = false;
                    btnTBShowLabels.Visible = true;

                    for (int i = 0; i < chartControl1.Series.Count; i++)
                        chartControl1.Series[i].LabelsVisibility = pivotChartLayout.IsShowLabels && isShowLabels ? DefaultBoolean.True : DefaultBoolean.False;

                    // Running the setters again reapplies the stored label, legend and marker
                    // settings to the new view. This matters most for markers, which exist only on
                    // line and radar views.
                    IsShowLabels = pivotChartLayout.IsShowLabels;
                    IsShowLegend = pivotChartLayout.IsShowLegend;
                    // Markers are applied per series, so series created with the new view get the
                    // stored marker state here.
                    IsShowMarkers = pivotChartLayout.IsShowMarkers;

                    chartControl1.Visible = true;
                }
                catch (System.OutOfMemoryException ex)
                {
                    string msg = "Not enough Windows memory to produce this chart!" + "\n\nYou may try to start APL with a smaller workspace size "
                        + "to leave more memory for Windows!" + "\n\nYou may need to restart this procedure if you see red lines in the chart area";
                    string eMessage = ex.Message;
                    MessageBox.Show(msg);
                }
                catch (ArgumentException   ex)
                {
                    string msg = ex.Message;
                    MessageBox.Show(msg);
                    chartControl1.Visible = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.MessageEx());
                }
            }
        }

        /// <summary>
        /// Gets an array of all the possible chart types a chart can be
        /// </summary>
        public string[] ChartTypes
        {
            // A new array is built on every read, in the same order as the cases in the ChartType
            // setter; a new case needs a matching entry here.
            get
            {
                return new string[] 
                {
                    "area3d",
                    "area",
                    "bubble",
                    "candlestick",
                    "doughnut3d",
                    "doughnut",
                    "fullstackedbar3d", 
                    "fullstackedbar",
                    "line3d",
                    "line",
                    "manhattanbar",
                    "pie3d",
                    "pie",
                    "points",
                    "radararea", 
                    "radarline",
                    "radarpoint",
                    "sidebysidebar3d", 
                    "sidebysidebar", 
                    "sidebysidefullstackedbar3d",
                    "sidebysidefullstackedbar",
                    "sidebysidestackedbar3d",
                    "sidebysidestackedbar",
                    "spline3d",
                    "splinearea3d",
                    "splinearea",
                    "spline",
                    "stackedarea3d",
                    "stackedarea",
                    "stackedbar3d",
                    "stackedbar",
                    "stackedline3d",
                    "stackedline",
                    "stackedsplinearea3d",
                    "stackedsplinearea",
                    "steparea3d",
                    "steparea",
                    "stepline3d",
                    "stepline"
                };
            }
        }

        /// <summary>
        /// When true, adjusts the column size to fit the content if content is bigger.  This keeps you from not seeing part of the content.
        /// </summary>
        public bool EnableColumnFit { get; set; }

        /// <summary>
        /// Gets a list of all valid field names in the pivot table that can be used for rows/columns/data
        /// </summary>
        public string[] FieldNames
        {
            get
            {
                // The names are sorted alphabetically, so their order does not follow the field
                // order in the grid.
                return pivotFields.OrderBy(x => x.Name).Select(x => x.Name).ToArray();
            }
        }

        /// <summary>
        /// Gets a HWND value that tells you the control's window handle (HWND)
        /// </summary>
        public int Handle
        {
            get
            {
                // The handle is narrowed to 32 bits for COM callers. On a 64-bit process, ToInt32
                // throws OverflowException if the handle value does not fit in 32 bits.
                return base.Handle.ToInt32();
            }
        }

        /// <summary>
        /// Specifies if the chart is maximized or not.  To maximized the chart, the grid will not be visible at all.
        /// When this is used, IsGridMaximized is false too
        /// </summary>
        public bool IsChartMaximized
        {
            get
            {
                return pivotChartLayout.IsChartMaximized;
            }
            set
            {
                pivotChartLayout.IsChartMaximized = value;

                if (value)
                    btnTBShowChart.ToolTipText = "Unmaximize the Chart";
                else
                    btnTBShowChart.ToolTipText = "Maximize the Chart";

                if (value)
                    btnTBHideChart.ToolTipText = "Maximize the Grid";
                else
                    btnTBHideChart.ToolTipText = "Maximize the Grid";

                btnTBShowChart.Visible = false;
                btnTBShowChart.Visible = true;

                btnTBHideChart.Visible = false;
                btnTBHideChart.Visible = true;

                // The collapsed panel must be chosen before SetPanelCollapsed is called. Panel1 is
                // collapsed here, which leaves the chart panel visible.
                if (value)
                    splitContainerControl1.CollapsePanel = SplitCollapsePanel.Panel1;
                splitContainerControl1.SetPanelCollapsed(value);
                // CollapsePanel is reset to None only after the panel has been expanded, because
                // clearing it first would leave nothing to expand.
                if (!value)
                    splitContainerControl1.CollapsePanel = SplitCollapsePanel.None;

                // Only the stored flag is cleared here. The grid button's tooltip text and the
                // splitter are not otherwise changed, and the rule that only one side can be
                // maximized is kept through this shared layout state.
                pivotChartLayout.IsGridMaximized = false;
            }
        }

        /// <summary>
        /// Specifies if the chart should rotate or not
        /// </summary>
        public bool IsChartRotated
        {
            get
            {
                return pivotChartLayout.IsChartRotated;
            }
            set
            {
                pivotChartLayout.IsChartRotated = value;
     
                if (value)
                    btnTBRotateChart.ToolTipText = "Make the chart vertical";
                else
                    btnTBRotateChart.ToolTipText = "Make the chart horizontal";

                btnTBRotateChart.Visible = false;
                btnTBRotateChart.Visible = true;

                try
                {
                    // The diagram may not support rotation for the current view, so any failure is
                    // ignored and only the stored flag changes.
                    diagram.Rotated = pivotChartLayout.IsChartRotated;
                }
                catch { }
                
            }
        }

        /// <summary>
        /// Specifies if the grid is maximized or not.  To maximize the grid, the chart will not be visible at all.
        /// When this is used, IsChartMaximized is false too
        /// </summary>
        public bool IsGridMaximized
        {
            get
            {
                return pivotChartLayout.IsGridMaximized;
            }
            set
            {
                pivotChartLayout.IsGridMaximized = value;

                if (value)
                    btnTBHideChart.ToolTipText = "Unmaximize the Grid";
                else
                    btnTBHideChart.ToolTipText = "Maximize the Grid";

                if (value)
                    btnTBShowChart.ToolTipText = "Maximize the Chart";
                else
                    btnTBShowChart.ToolTipText = "Maximize the Chart";

                btnTBShowChart.Visible = false;
                btnTBShowChart.Visible = true;

                btnTBHideChart.Visible = false;
                btnTBHideChart.Visible = true;

                // This mirrors IsChartMaximized but collapses Panel2, so the grid panel stays
                // visible.
                if (value)
                    splitContainerControl1.CollapsePanel = SplitCollapsePanel.Panel2;
                splitContainerControl1.SetPanelCollapsed(value);
                if (!value)
                    splitContainerControl1.CollapsePanel = SplitCollapsePanel.None;

                // This clears the chart flag so that the two maximized states never both read
                // true.
                pivotChartLayout.IsChartMaximized = false;
            }
        }

        /// <summary>
        /// Specifies if we should show the labels on the series used or hide them
        /// </summary>
        public bool IsShowLabels
        {
            get
            {
                return pivotChartLayout.IsShowLabels;
            }
            set
            {
                pivotChartLayout.IsShowLabels = value;
                // The flag is fixed to true, so label visibility follows the value alone.
                bool isShowLabels = true;

                for (int i = 0; i < chartControl1.Series.Count; i++)
                    chartControl1.Series[i].LabelsVisibility = pivotChartLayout.IsShowLabels && isShowLabels ? DefaultBoolean.True : DefaultBoolean.False;

                if (value && isShowLabels)
                    btnTBShowLabels.ToolTipText = "Hide Series Labels";
                else
                    btnTBShowLabels.ToolTipText = "Show Series Labels";
                btnTBShowLabels.Visible = false;
                btnTBShowLabels.Visible = true;
            }
        }

        /// <summary>
        /// Specifies if the lines connecting the series labels to their points are visible
        /// </summary>
        public bool IsLabelLineVisible
        {
            get
            {
                // When there are no series, the getter reports false, and the setter below has no
                // effect because there is nothing to loop over.
                if (chartControl1.Series.Count == 0)
                    return false;
                // Only the first series is read, on the assumption that the setter keeps every
                // series the same.
                return chartControl1.Series[0].Label.LineVisibility == DefaultBoolean.True;
            }
            set
            {
                // This applies only to the series that currently exist. Series created later keep
                // their default setting until the property is set again.
                for (int i = 0; i < chartControl1.Series.Count; i++)
                    chartControl1.Series[i].Label.LineVisibility = value ? DefaultBoolean.True : DefaultBoolean.False;
            }
        }

        /// <summary>
        /// Specifies if the series labels are drawn vertically
        /// </summary>
        public bool IsLabelVertical
        {
            get
            {
                if (chartControl1.Series.Count == 0)
                    return false;
                return chartControl1.Series[0].Label.TextOrientation == TextOrientation.BottomToTop;
            }
            set
            {
                // True means bottom-to-top text; false means horizontal. No other orientation can
                // be set through this property.
                for (int i = 0; i < chartControl1.Series.Count; i++)
                    chartControl1.Series[i].Label.TextOrientation = value == true ? 
                        TextOrientation.BottomToTop : TextOrientation.Horizontal;
            }
        }

        /// <summary>
        /// Specifies if we should show the legend control of the chart or hide it
        /// </summary>
        public bool IsShowLegend
        {
            get
            {
                return pivotChartLayout.IsShowLegend;
            }
            set
            {
                pivotChartLayout.IsShowLegend = value;
                if (value)
                    btnTBShowLegend.ToolTipText = "Hide Legend";
                else
                    btnTBShowLegend.ToolTipText = "Show Legend";

                btnTBShowLegend.Visible = false;
                btnTBShowLegend.Visible = true;               

                chartControl1.Legend.Visibility = pivotChartLayout.IsShowLegend ? DefaultBoolean.True : DefaultBoolean.False;
            }
        }

        /// <summary>
        /// Specifies if the markers (points) on line/curve charts should be displayed or not
        /// </summary>
        public bool IsShowMarkers
        {
            get
            {
                return pivotChartLayout.IsShowMarkers;
            }
            set
            {
                pivotChartLayout.IsShowMarkers = value;

                if (value)
                    btnTBShowMarkers.ToolTipText = "Hide Markers";
                else
                    btnTBShowMarkers.ToolTipText = "Show Markers";

                btnTBShowMarkers.Visible = false;
                btnTBShowMarkers.Visible = true;

                for (int i = 0; i < chartControl1.Series.Count; i++)
                {
                    Series series = chartControl1.Series[i];
                    // Only line-derived and radar area/line views have markers. Other views, such
                    // as bar or pie, are skipped without any change.
                    if (series.View is LineSeriesView)
                        ((LineSeriesView)series.View).MarkerVisibility =
                            pivotChartLayout.IsShowMarkers ? DefaultBoolean.True : DefaultBoolean.False;
                    else if (series.View is RadarAreaSeriesView)
                        ((RadarAreaSeriesView)series.View).MarkerVisibility =
                            pivotChartLayout.IsShowMarkers ? DefaultBoolean.True : DefaultBoolean.False;
                    else if (series.View is RadarLineSeriesView)
                        ((RadarLineSeriesView)series.View).MarkerVisibility =
                            pivotChartLayout.IsShowMarkers ? DefaultBoolean.True : DefaultBoolean.False;
                }
            }
        }

        /// <summary>
        /// Specifies if the grid should add or remove the totals/subtotals from the grid
        /// </summary>
        public bool IsShowTotals
        {
            get
            {
                return pivotChartLayout.IsShowTotals;
            }
            set
            {
                pivotChartLayout.IsShowTotals = value;
                // This changes every total and subtotal in the grid at once, not one field at a
                // time.
                if (pivotChartLayout.IsShowTotals)
                    pivotGridControl1.OptionsView.ShowAllTotals();
                else
                    pivotGridControl1.OptionsView.HideAllTotals();
                if (pivotChartLayout.IsShowTotals)
                    btnTBAddRemoveTotals.ToolTipText = "Hide All Totals";
                else
                    btnTBAddRemoveTotals.ToolTipText = "Show all Totals";

                btnTBAddRemoveTotals.Visible = false;
                btnTBAddRemoveTotals.Visible = true;
            }
        }

        /// <summary>
        /// Specifies if the chart should be displayed horizontally or vertically on the screen
        /// </summary>
        public bool IsTileHorizontal
        {
            get
            {
                return pivotChartLayout.IsTileHorizontal;
            }
            set
            {
                pivotChartLayout.IsTileHorizontal = value;

                // A horizontal tile stacks the panels top and bottom, which is why the splitter's
                // Horizontal property is set to the opposite of the value.
                if (value)
                {
                    btnTBTile.Image = Resources.TileVertically;
                    btnTBTile.ToolTipText = "Tile Vertically";
                    splitContainerControl1.Horizontal = false;
                }
                else
                {
                    btnTBTile.Image = Resources.TileHorizontally;
                    btnTBTile.ToolTipText = "Tile Horizontally";
                    splitContainerControl1.Horizontal = true;
                }
                btnTBTile.Visible = false;
                btnTBTile.Visible = true;
            }
        }

        /// <summary>
        /// Number of pixels to draw on the chart to indicate which value the label is associated with
        /// </summary>
        public int LabelLineLength
        {
            get
            {
                // When there are no series, this returns -1, which marks that no value is
                // available.
                if (chartControl1.Series.Count == 0)
                    return -1;
                else
                    return chartControl1.Series[0].Label.LineLength;
            }
            set
            {
                for (int i = 0; i < chartControl1.Series.Count; i++)
                    chartControl1.Series[i].Label.LineLength = value;
            }
        }

        /// <summary>
        /// Specifies where the label should display on the chart.  (one of the values below):
        ///     Beyound Point Center, Bottom, Center, Left, Right, To Dot Line, Top 
        /// </summary>
        public string LabelPosition
        {
            get
            {
                if (chartControl1.Series.Count == 0)
                    return "";
                else
                    return chartControl1.Series[0].Label.TextAlignment.FromStringAlignment();
            }
            set
            {
                // The conversion of the text happens on each pass through the loop. When there are
                // no series, the value is not converted at all, so an invalid name is silently
                // ignored.
                for (int i = 0; i < chartControl1.Series.Count; i++)
                    chartControl1.Series[i].Label.TextAlignment = value.ToStringAlignment();
            }
        }

        /// <summary>
        /// The pattern used when displaying the label.  You can use one of the commands:
        ///     {A} - Absolute Value
        ///     {C} - Category
        ///     {S} - Series Name
        ///     {V} - Value
        /// </summary>
        public string LabelTextPattern
        {
            get
            {
                // The getter returns an empty string when there are no series, even though the
                // setter writes to the series template, which is present even without series.
                if (chartControl1.Series.Count == 0)
                    return "";
                else
                    return chartControl1.SeriesTemplate.Label.TextPattern;
            }
            set
            {
                // Setting the pattern on the template affects series generated from the pivot
                // data.
                chartControl1.SeriesTemplate.Label.TextPattern = value;
            }
        }

        public int MaxAllowedSeries
        {
            get
            {
                return pivotChartLayout.MaxAllowedSeries;
            }
            set
            {
                pivotChartLayout.MaxAllowedSeries = value;
                // The value is stored first and then passed to the chart's pivot data source as
                // its series-count limit.
                chartControl1.PivotGridDataSourceOptions.MaxAllowedSeriesCount = pivotChartLayout.MaxAllowedSeries;
            }
        }

        public string MessageBoxCaption { get; set; }

        public int OverlappingMinIndent
        {
            get
            {
                // Only the first series holds this indent. Reading and writing both use Series[0],
                // and when there are no series a read returns 0 and a write is ignored.
                if (chartControl1.Series.Count > 0)
                    return chartControl1.Series[0].Label.ResolveOverlappingMinIndent;
                else
                    return 0;
            }
            set
            {
                if (chartControl1.Series.Count > 0)
                {
                    chartControl1.Series[0].Label.ResolveOverlappingMinIndent = value;
                    chartControl1.Refresh();
                }
            }
        }

        /// <summary>
        /// Specifies how a chart control processes a label overlap situation.
        ///     Default - Available in 3D and 4D Doughnut, Pie, and Funnel series views. These series try to arrange labels in their respective area using the "Circular" layout. If there is not enough free space for the default layout to arrange labels, the Stacked layout is applied.
        ///     HideOverlapped - Specifies that labels are processed in the default label rendering order and labels that overlap previously rendered labels are hidden
        ///     JustifyAllAroundPoint - In Bar series, labels are placed at the maximum possible distance from the anchor points (specified by the PointOptions.ResolveOverlappingMinIndent property).
        ///     JustifyAroundPoint - Labels are placed at a distance from the anchor point(0 by default,starting from the point). The distance between an anchor point and a label can be changed using the PointOptions.ResolveOverlappingMinIndent property.
        ///     None - Labels aren't processed for overlapping, so they can overlap each other
        /// </summary>
        public string OverlappingMode
        {
            get
            {
                return overlappingMode;
            }
            set
            {
                // The raw text is stored and returned by the getter as given, while the comparison
                // below is made on the trimmed, lowercased text. A null value throws at the Trim
                // call after the field has already been assigned.
                overlappingMode = value;
                ResolveOverlappingMode newROM;
                switch (value.Trim().ToLower())
                {
                    case "none":
                        newROM = ResolveOverlappingMode.None;
                        break;
                    case "hideoverlapped":
                        newROM = ResolveOverlappingMode.HideOverlapped;
                        break;
                    case "justifyallaroundpoint":
                        newROM = ResolveOverlappingMode.JustifyAllAroundPoint;
                        break;
                    case "justifyaroundpoint":
                        newROM = ResolveOverlappingMode.JustifyAroundPoint;
                        break;
                    // Any unrecognized text falls back to Default, including the literal
                    // "default".
                    default:
                        newROM = ResolveOverlappingMode.Default;
                        break;
                }
                // The chosen mode is kept as an integer in the rom field; this setter does not
                // apply it to any series label.
                rom = (int)newROM;
                chartControl1.Refresh();
            }
        }

        public string[] OverlappingModes
        {
            get
            {
                // The modes are sorted alphabetically on each read; that order already matches the
                // listed order.
                return (new string[5]
                {
                    "Default",
                    "HideOverlapped",
                    "JustifyAllAroundPoint",
                    "JustifyAroundPoint",
                    "None"
				}).OrderBy(x => x).ToArray();
            }
        }

        /// <summary>
        /// Gets and sets the skin of the grid, the chart and the splitter by its short name (for example default, devxdark, vs2010)
        /// </summary>
        public string Skin
        {
            get
            {
                return pivotChartLayout.Skin;
            }
            set
            {
                // The skin name is trimmed and lowercased so it can match the case labels below. A
                // null value throws here, before any change is made.
                pivotChartLayout.Skin = value.Trim().ToLower();
                string skinName;
                selectedItem = null;
                switch (pivotChartLayout.Skin)
                {
                    case "default":
                        skinName = "DevExpress Style";
                        SetCheck(btnTBSkins, mSkinDefault);
                        break;
                    case "devxdark":
                        skinName = "DevExpress Dark Style";
                        SetCheck(btnTBSkins, mSkinDevxDark);
                        break;
                    case "metropolis":
                        skinName = "Metropolis";
                        SetCheck(btnTBSkins, mSkinMetropolis);
                        break;
                    case "vs2010":
                        skinName = "VS2010";
                        SetCheck(btnTBSkins, mSkinVS2010);
                        break;
                    case "vs2013blue":
                        skinName = "Visual Studio 2013 Blue";
                        SetCheck(btnTBSkins, mSkinVS2013Blue);
                        break;
                    case "vs2013light":
                        skinName = "Visual Studio 2013 Light";
                        SetCheck(btnTBSkins, mSkinVS2013Light);
                        break;
                    case "office2010blue":
                        skinName = "Office 2010 Blue";
                        SetCheck(btnTBSkins, mSkinOffice2010Blue);
                        break;
                    case "office2010black":
                        skinName = "Office 2010 Black";
                        SetCheck(btnTBSkins, mSkinOffice2010Black);
                        break;
                    case "office2013gray":
                        skinName = "Office 2013 Dark Gray";
                        SetCheck(btnTBSkins, mSkinOffice2013Gray);
                        break;
                    case "caramel":
                        skinName = "Caramel";
                        SetCheck(btnTBSkins, mSkinCaramel);
                        break;
                    case "moneytwins":
                        skinName = "Money Twins";
                        SetCheck(btnTBSkins, mSkinMoneyTwins);
                        break;
                    case "lilian":
                        skinName = "Lilian";
                        SetCheck(btnTBSkins, mSkinLilian);
                        break;
                    case "imaginary":
                        skinName = "iMaginary";
                        SetCheck(btnTBSkins, mSkiniMaginary);
                        break;
                    case "black":
                        skinName = "Black";
                        SetCheck(btnTBSkins, mSkinBlack);
                        break;
                    case "blue":
                        skinName = "Blue";
                        SetCheck(btnTBSkins, mSkinBlue);
                        break;
                    case "theasphaltworld":
                        skinName = "The Asphalt World";
                        SetCheck(btnTBSkins, mSkinTheAsphaltWorld);
                        break;
                    case "coffee":
                        skinName = "Coffee";
                        SetCheck(btnTBSkins, mSkinCoffee);
                        break;
                    case "liquidsky":
                        skinName = "Liquid Sky";
                        SetCheck(btnTBSkins, mSkinLiquidSky);
                        break;
                    case "londonliquidsky":
                        skinName = "London Liquid Sky";
                        SetCheck(btnTBSkins, mSkinLondonLiquidSky);
                        break;
                    case "glassoceans":
                        skinName = "Glass Oceans";
                        SetCheck(btnTBSkins, mSkinGlassOceans);
                        break;
                    case "stardust":
                        skinName = "Stardust";
                        SetCheck(btnTBSkins, mSkinStardust);
                        break;
                    case "xmas2008blue":
                        skinName = "Xmas 2008 Blue";
                        SetCheck(btnTBSkins, mSkinXmas2008Blue);
                        break;
                    case "valentine":
                        skinName = "Valentine";
                        SetCheck(btnTBSkins, mSkinValentine);
                        break;
                    case "mcskin":
                        skinName = "McSkin";
                        SetCheck(btnTBSkins, mSkinMcSkin);
                        break;
                    // An unknown name falls back to the default skin, but the stored Skin keeps
                    // the unknown text.
                    default:
                        skinName = "DevExpress Style";
                        SetCheck(btnTBSkins, mSkinDefault);
                        break;
                }
                if (selectedItem != null)
                    btnTBSkins.ToolTipText = "Skin (" + selectedItem.ProperName().Replace("MSkin", "") + ")";
                // The default look-and-feel and the XP theme are turned off on each control so
                // that the skin name takes effect. The grid, the chart and the splitter each get
                // the same skin separately.
                pivotGridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
                pivotGridControl1.LookAndFeel.UseWindowsXPTheme = false;

                pivotGridControl1.LookAndFeel.Style = LookAndFeelStyle.Skin;
                pivotGridControl1.LookAndFeel.SkinName = skinName;

                chartControl1.LookAndFeel.UseDefaultLookAndFeel = false;
                chartControl1.LookAndFeel.UseWindowsXPTheme = false;

                chartControl1.LookAndFeel.Style = LookAndFeelStyle.Skin;
                chartControl1.LookAndFeel.SkinName = skinName;

                splitContainerControl1.LookAndFeel.UseDefaultLookAndFeel = false;
                splitContainerControl1.LookAndFeel.UseWindowsXPTheme = false;
                splitContainerControl1.LookAndFeel.Style = LookAndFeelStyle.Skin;
                splitContainerControl1.LookAndFeel.SkinName = skinName;
            }
        }
        #endregion
    }
}
