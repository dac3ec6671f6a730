/*
 * Combines a DevExpress pivot grid and a chart bound to it in one user control that COM exposes,
 * so an ActiveX host can drive it through plain string and integer properties and receive
 * parameterless Click and DblClick callbacks. The constructor checks the license first and throws
 * before any child control exists if the check fails. It then builds the designer controls, wires
 * the click and focus translation handlers, creates the chart in the second split panel with the
 * pivot grid as its data source, and applies the starting display state. The legend position and
 * marker setters trim and lower-case their input, store it, and push the matching DevExpress enum
 * into the chart. The companion array properties list the keys those setters accept. WndProc and
 * ValidationHandler together raise the Enter, Leave and validation events that an ActiveX host
 * does not deliver on its own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Security.Permissions;
using DevExpress.Utils.Drawing;
using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;

using WELROFEN.License;

namespace WELROFEN.PivotChart
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid(ClassId)]
    [ComVisible(true)]
    [ComSourceInterfaces(typeof(IPivotChartEvents))]
    public partial class PivotChart : UserControl, IPivotChart
    {
        #region Member Variables

        /// <summary>
        /// COM class identifier applied through the Guid attribute on the class. COM hosts locate
        /// the registered control by this value, so changing it means existing registrations no
        /// longer match.
        /// </summary>
        public const string ClassId = "bb878b30-747e-4ad0-a32f-34eaff669892";
        /// <summary>
        /// Public GUID constants kept beside ClassId. Within this class only ClassId is applied
        /// through an attribute.
        /// </summary>
        public const string InterfaceId = "c0021ddd-e116-4cec-b25a-08f1f918dd98";
        public const string EventsId = "fdf5beb6-1d13-4e81-9f04-64e2ffdebd56";

        /// <summary>
        /// Created, filled with product descriptors and checked in the constructor before any UI is
        /// built.
        /// </summary>
        private License.License license;

        /// <summary>
        /// A tab between cells and CR LF between lines form tab-separated text.
        /// </summary>
        private const string CellDelimiter = "\t";
        private const string LineDelimiter = "\r\n";

        /// <summary>
        /// Starts as null. Nothing in the constructor fills it.
        /// </summary>
        private DataTable dt = null;
        private List<PivotField> pivotFields = null;
        /// <summary>
        /// Replaced with a new PivotChartLayout in the constructor after the chart options are set.
        /// </summary>
        private PivotChartLayout pivotChartLayout = null;

        /// <summary>
        /// Built in code by the constructor rather than by the designer, then docked to fill the
        /// second split panel.
        /// </summary>
        private DevExpress.XtraCharts.ChartControl chartControl1;
        /// <summary>
        /// Holds the chart's diagram cast to XYDiagram. The cast in the constructor throws
        /// InvalidCastException if the diagram is of another type.
        /// </summary>
        private XYDiagram diagram;

        private ToolStripMenuItem selectedItem = null;
        private ToolStripMenuItem mSummaryTypeCustom = null;
        private bool ismSummaryType_Click;

        /// <summary>
        /// Hold the last value given to ChartLegendHPosition and ChartLegendVPosition after
        /// trimming and lower-casing, even when it matched no known key. They stay null until first
        /// assigned, because the constructor sets the legend alignment directly and not through
        /// these properties.
        /// </summary>
        private string chartLegendHPosition;
        private string chartLegendVPosition;
        /// <summary>
        /// Stays 0 until ChartMarkerSize is assigned. The setter stores the value without a range
        /// check.
        /// </summary>
        private int chartMarkerSize;
        /// <summary>
        /// Starts at 1.
        /// </summary>
        private float chartScale = 1;
        /// <summary>
        /// Backing value for ChartMarkerType, held in lower case.
        /// </summary>
        private string markerType;
        private string overlappingMode;

        /// <summary>
        /// Integer that is cast to ResolveOverlappingMode each time the chart asks for an
        /// overlapping mode. At its default of 0 it maps to whichever enum member has the value 0.
        /// </summary>
        private int rom;
        #endregion

        #region Controls

        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripDropDownButton btnTBFile;
        private ToolStripMenuItem mTBLoadLayout;
        private ToolStripMenuItem mTBSaveLayout;
        private ToolStripMenuItem mTBSaveLayoutAs;
        private ToolStripSeparator toolStripMenuItem10;
        private ToolStripMenuItem mTBExportGrid;
        private ToolStripMenuItem mTBExportChart;
        private ToolStripMenuItem mTBExportBoth;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem mTBExportToCSV;
        private ToolStripMenuItem mTBExportToText;
        private ToolStripMenuItem mTBExportToImage;
        private ToolStripMenuItem mTBExportToBMP;
        private ToolStripMenuItem mTBExportToEMF;
        private ToolStripMenuItem mTBExportToGIF;
        private ToolStripMenuItem mTBExportToJPG;
        private ToolStripMenuItem mTBExportToPNG;
        private ToolStripMenuItem mTBExportToTIFF;
        private ToolStripMenuItem mTBExportToWMF;
        private ToolStripMenuItem mTBExportToHTML;
        private ToolStripMenuItem mTBExportToHtmlGrid;
        private ToolStripMenuItem mTBExportToHtmlChart;
        private ToolStripSeparator toolStripMenuItem13;
        private ToolStripMenuItem mTBExportToHtmlBoth;
        private ToolStripMenuItem mTBExportToMHT;
        private ToolStripMenuItem mTBExportToMhtGrid;
        private ToolStripMenuItem mTBExportToMhtChart;
        private ToolStripSeparator toolStripMenuItem14;
        private ToolStripMenuItem mTBExportToMhtBoth;
        private ToolStripMenuItem mTBExportToPDF;
        private ToolStripMenuItem mTBExportToPdfGrid;
        private ToolStripMenuItem mTBExportToPdfChart;
        private ToolStripSeparator toolStripMenuItem15;
        private ToolStripMenuItem mTBExportToPdfBoth;
        private ToolStripMenuItem mTBExportToRTF;
        private ToolStripMenuItem mTBExportToRtfGrid;
        private ToolStripMenuItem mTBExportToRtfChart;
        private ToolStripSeparator toolStripMenuItem16;
        private ToolStripMenuItem mTBExportToRtfBoth;
        private ToolStripMenuItem mTBExportToXLS;
        private ToolStripMenuItem mTBExportToXlsGrid;
        private ToolStripMenuItem mTBExportToXlsChart;
        private ToolStripSeparator toolStripMenuItem17;
        private ToolStripMenuItem mTBExportToXlsBoth;
        private ToolStripMenuItem mTBExportToXLSX;
        private ToolStripMenuItem mTBExportToXlsxGrid;
        private ToolStripMenuItem mTBExportToXlsxChart;
        private ToolStripSeparator toolStripMenuItem18;
        private ToolStripMenuItem mTBExportToXlsxBoth;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripLabel toolStripLabel1;
        private ToolStripDropDownButton btnTBSummaryType;
        private ToolStripMenuItem mSummaryTypeAverage;
        private ToolStripMenuItem mSummaryTypeCount;
        private ToolStripMenuItem mSummaryTypeMax;
        private ToolStripMenuItem mSummaryTypeMin;
        private ToolStripMenuItem mSummaryTypeStdDev;
        private ToolStripMenuItem mSummaryTypeStdDevp;
        private ToolStripMenuItem mSummaryTypeSum;
        private ToolStripMenuItem mSummaryTypeVar;
        private ToolStripMenuItem mSummaryTypeVarp;
        private ToolStripDropDownButton btnTBSummaryDisplayType;
        private ToolStripMenuItem mSDTAbsoluteVariation;
        private ToolStripMenuItem mSDTIndex;
        private ToolStripMenuItem mSDTPercentOfColumn;
        private ToolStripMenuItem mSDTPercentOfColumnGrandTotal;
        private ToolStripMenuItem mSDTPercentOfGrandTotal;
        private ToolStripMenuItem mSDTPercentOfRow;
        private ToolStripMenuItem mSDTPercentOfRowGrandTotal;
        private ToolStripMenuItem mSDTPercentVariation;
        private ToolStripMenuItem mSDTRankInColumnLargestToSmallest;
        private ToolStripMenuItem mSDTRankInColumnSmallestToLargest;
        private ToolStripMenuItem mSDTRankInRowLargestToSmallest;
        private ToolStripMenuItem mSDTRankInRowSmallestToLargest;
        private ToolStripMenuItem mSDTValues;
        private ToolStripDropDownButton btnTBDecimals;
        private ToolStripMenuItem mTBdecimals0;
        private ToolStripMenuItem mTBdecimals1;
        private ToolStripMenuItem mTBdecimals2;
        private ToolStripMenuItem mTBdecimals3;
        private ToolStripMenuItem mTBdecimals4;
        private ToolStripMenuItem mTBdecimals5;
        private ToolStripMenuItem mTBdecimals6;
        private ToolStripMenuItem mTBfullDecimals;
        private ToolStripButton btnTBAddRemoveTotals;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripLabel toolStripLabel2;
        private ToolStripDropDownButton btnTBChartType;
        private ToolStripMenuItem mCTArea;
        private ToolStripMenuItem mCTLine;
        private ToolStripMenuItem mCTSpline;
        private ToolStripMenuItem mCTStackedArea;
        private ToolStripMenuItem mCTStackedLine;
        private ToolStripMenuItem mCTStackedBar;
        private ToolStripMenuItem mCTFullStackedBar;
        private ToolStripMenuItem mCTSideBySideBar;
        private ToolStripMenuItem mCTSideBySideStackedBar;
        private ToolStripMenuItem mCTSideBySideFullStackedBar;
        private ToolStripMenuItem mCTStepArea;
        private ToolStripMenuItem mCTStepLine;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem mCTArea3D;
        private ToolStripMenuItem mCTLine3D;
        private ToolStripMenuItem mCTSpline3D;
        private ToolStripMenuItem mCTSplineArea3D;
        private ToolStripMenuItem mCTStackedSplineArea3D;
        private ToolStripMenuItem mCTPie3D;
        private ToolStripMenuItem mCTDoughnut3D;
        private ToolStripMenuItem mCTStackedArea3D;
        private ToolStripMenuItem mCTStackedLine3D;
        private ToolStripMenuItem mCTManhattanBar;
        private ToolStripMenuItem mCTStackedBar3D;
        private ToolStripMenuItem mCTFullStackedBar3D;
        private ToolStripMenuItem mCTSideBySideBar3D;
        private ToolStripMenuItem mCTSideBySideStackedBar3D;
        private ToolStripMenuItem mCTSideBySideFullStackedBar3D;
        private ToolStripMenuItem mCTStepArea3D;
        private ToolStripMenuItem mCTStepLine3D;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem mCTBubble;
        private ToolStripMenuItem mCTCandleStick;
        private ToolStripMenuItem mCTPoints;
        private ToolStripMenuItem mCTRadarArea;
        private ToolStripMenuItem mCTRadarLine;
        private ToolStripMenuItem mCTRadarPoint;
        private ToolStripButton btnTBShowChart;
        private ToolStripButton btnTBHideChart;
        private ToolStripButton btnTBTile;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnTBRotateChart;
        private ToolStripButton btnTBShowLegend;
        private ToolStripButton btnTBMoveLegend;
        private ToolStripButton btnTBShowLabels;
        private ToolStripButton btnTBShowMarkers;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripLabel toolStripLabel4;
        private ToolStripButton btnTBCopyToClipboard;
        private ToolStripButton btnTBStartExcel;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripLabel toolStripLabel3;
        private ToolStripDropDownButton btnTBSkins;
        private ToolStripMenuItem mSkinDefault;
        private ToolStripMenuItem mSkinDevxDark;
        private ToolStripMenuItem mSkinMetropolis;
        private ToolStripMenuItem mSkinVS2010;
        private ToolStripMenuItem mSkinVS2013Blue;
        private ToolStripMenuItem mSkinVS2013Light;
        private ToolStripMenuItem mSkinOffice2010Blue;
        private ToolStripMenuItem mSkinOffice2010Black;
        private ToolStripMenuItem mSkinOffice2013Gray;
        private ToolStripMenuItem mSkinCaramel;
        private ToolStripMenuItem mSkinMoneyTwins;
        private ToolStripMenuItem mSkinLilian;
        private ToolStripMenuItem mSkiniMaginary;
        private ToolStripMenuItem mSkinBlack;
        private ToolStripMenuItem mSkinBlue;
        private ToolStripMenuItem mSkinTheAsphaltWorld;
        private ToolStripMenuItem mSkinCoffee;
        private ToolStripMenuItem mSkinLiquidSky;
        private ToolStripMenuItem mSkinLondonLiquidSky;
        private ToolStripMenuItem mSkinGlassOceans;
        private ToolStripMenuItem mSkinStardust;
        private ToolStripMenuItem mSkinXmas2008Blue;
        private ToolStripMenuItem mSkinValentine;
        private ToolStripMenuItem mSkinMcSkin;
        private ToolStripButton btnTBHelp;
        /// <summary>
        /// Its Panel2 receives the chart in the constructor.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private PivotGridControl pivotGridControl1;
        /// <summary>
        /// Assigned to the pivot grid's ToolTipController in the constructor.
        /// </summary>
        private DevExpress.Utils.ToolTipController toolTipController1;
        private ToolStripMenuItem mCTDoughnut;
        private ToolStripMenuItem mCTSplineArea;
        private ToolStripMenuItem mCTStackedSplineArea;
        private ToolStripMenuItem mCTPie;
        private ToolStripSeparator toolStripMenuItem4;
        #endregion

        #region ComDeclare...

        /// <summary>
        /// Runs during COM registration of the assembly and hands the type to
        /// ComRegistration.RegisterControl.
        /// </summary>
        [ComRegisterFunction()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static void Register(Type t)
        {
            ComRegistration.RegisterControl(t);
        }

        /// <summary>
        /// Counterpart of Register. It runs during COM unregistration and hands the type to
        /// ComRegistration.UnregisterControl.
        /// </summary>
        [ComUnregisterFunction()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static void Unregister(Type t)
        {
            ComRegistration.UnregisterControl(t);
        }
        #endregion

        #region ...StandardInterface

        // Called when an mouse-click to the control is detected.
        public new event ClickEventHandler Click;

        // Called when an mouse-double-click to the control is detected.
        public new event DblClickEventHandler DblClick;

        // Handles the standard Click event and translates it to
        // the old VCL-style events.
        private void InteropUserControl_Click(object sender, EventArgs e)
        {
            // The null check keeps this from throwing when no COM client has subscribed.
            if (Click != null)
                Click();
        }

        // Handles the standard DblClick event and translates it to
        // the old VCL-style events.
        private void InteropUserControl_DblClick(object sender, EventArgs e)
        {
            // The same null guard as the click handler. It is wired to the WinForms DoubleClick
            // event in the constructor.
            if (DblClick != null)
                DblClick();
        }

        // This property makes it possible to set and get the visibility of the control with VB6 syntax.
        public new bool Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value;
            }
        }

        // This property makes it possible to enable the control with VB6 syntax.
        public new bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
            }
        }

        // This property makes it possible to set and get the foreground color of the control with VB6 syntax.
        public int ForegroundColor
        {
            get
            {
                // ActiveXControlHelpers converts between the OLE color integer that COM hosts pass
                // and System.Drawing.Color, in both directions.
                return ActiveXControlHelpers.GetOleColorFromColor(base.ForeColor);
            }
            set
            {
                base.ForeColor = ActiveXControlHelpers.GetColorFromOleColor(value);
            }
        }

        // This property makes it possible to set and get the background color of the control with VB6 syntax.
        public int BackgroundColor
        {
            get
            {
                // Uses the same OLE color conversion as ForegroundColor, applied to BackColor.
                return ActiveXControlHelpers.GetOleColorFromColor(base.BackColor);
            }
            set
            {
                base.BackColor = ActiveXControlHelpers.GetColorFromOleColor(value);
            }
        }

        /// <summary>
        /// Wired to LostFocus in the constructor. It passes the whole control to
        /// ActiveXControlHelpers.HandleFocus.
        /// </summary>
        private void InteropUserControl_LostFocus(object sender, EventArgs e)
        {
            ActiveXControlHelpers.HandleFocus(this);
        }

        // WARNING!!! DO NOT CHANGE THIS CODE!
        // This is used for VB6 focus handling.
        [SecurityPermission(SecurityAction.LinkDemand, UnmanagedCode = true)]
        protected override void WndProc(ref Message m)
        {
            // Raises Enter as soon as this window receives focus.
            if (m.Msg == 0x0007) // WM_SETFOCUS
                OnEnter(EventArgs.Empty);
            else if (m.Msg == 0x0210) // WM_PARENTNOTIFY
            {
                // For WM_PARENTNOTIFY, WParam carries the child's mouse message. A left or right
                // button press on a child while focus lies outside this control raises Enter, so
                // entry is signalled before the click is handled.
                switch(m.WParam.ToInt32()) 
                { 
                    case 0x0201: // WM_LBUTTONDOWN
                    case 0x0204: // WM_RBUTTONDOWN
                    {
                        if (!ContainsFocus)
                            OnEnter(EventArgs.Empty); 
                        break;
                    }
                }
            }
            else if (m.Msg == 0x0002) // WM_DESTROY
            {
                // Disposes the control when its window is destroyed. The IsDisposed and Disposing
                // checks stop Dispose from running a second time.
                if (!IsDisposed && !Disposing)
                    Dispose();
            }
            
            // Every message still reaches the base implementation, including those handled above,
            // so default processing is never skipped.
            base.WndProc(ref m);
        }

        // This is used for VB6 focus handling.
        private void InteropUserControl_ControlAdded(object sender, ControlEventArgs e)
        {
            // Each child that is added, such as the toolbar or the split container, is passed with
            // ValidationHandler to WireUpHandlers. Focus leaving any child can therefore trigger
            // this control's own Leave and validation.
            ActiveXControlHelpers.WireUpHandlers(e.Control, new EventHandler(ValidationHandler));
        }

        // This is used for VB6 focus handling.
        internal void ValidationHandler(object sender, EventArgs e)
        {
            // Returns while focus is still somewhere inside this control, for example when moving
            // from grid to toolbar. Leave therefore fires only when focus has left the control as
            // a whole.
            if (ContainsFocus)
                return;

            // Leave is raised before validation, and it is raised even when CausesValidation is
            // false.
            OnLeave(e);

            if (CausesValidation)
            {
                CancelEventArgs ce = new CancelEventArgs();
                OnValidating(ce);
                // When a Validating subscriber cancels and a child was active, focus goes back to
                // that child and Validated is not raised. When the subscriber cancels but
                // ActiveControl is null, the else branch still raises Validated.
                if (ce.Cancel && ActiveControl != null)
                {
                    ActiveControl.Focus();

                    return;
                }
                else
                    OnValidated(e);
            }
        }
        #endregion
 
        #region ...Properties...

        /// <summary>
        /// Created when the field is initialized, which happens before the constructor body and its
        /// license check run.
        /// </summary>
        private CustomSummaryField customSummaryField = new CustomSummaryField();
        #endregion

        #region ...Constructor...
        public PivotChart()
        {
            // The license object receives its product descriptors before IsValid is called, so the
            // check sees them.
            license = new License.License();
            license.FirstCopyrightYear = "2012";
            license.LicenseTested = false;
            license.LicenseValidated = false;
            license.MessageBoxCaption = MessageBoxCaption;
            license.DesignMode = this.DesignMode;
            license.DependentProduct = "DevExpress WinForms Subscription";
            license.DependentProductURL = "https://www.devexpress.com/Subscriptions/buy.xml";
            license.DependentProductInfo = "(choose: WinForms)";
            license.Product = "WELROFEN.PivotChart";
            // If the check fails, construction stops with an exception before InitializeComponent
            // runs. No child controls exist, and the host's attempt to create the control fails.
            if (!license.IsValid())
            {
                throw new System.Exception("The product license is not valid!");
            }
            
            // Must run before the lines below, because they use designer fields such as
            // mTBLoadLayout, pivotGridControl1 and splitContainerControl1.
            InitializeComponent();

            // VB6 focus handling code 
            DoubleClick += new EventHandler(InteropUserControl_DblClick);
            // Attaches to base.Click because the public Click is a COM event of a different
            // delegate type that hides it.
            base.Click += new EventHandler(InteropUserControl_Click);
            LostFocus += new EventHandler(InteropUserControl_LostFocus);
            ControlAdded += new ControlEventHandler(InteropUserControl_ControlAdded);

            OnCreateControl();
            CalledFromAPL = true;

            // Hides the load, save and save-as layout items in the file menu.
            mTBLoadLayout.Visible = false;
            mTBSaveLayout.Visible = false;
            mTBSaveLayoutAs.Visible = false;

            // Registers the bonus skin set before Skin is assigned further down.
            DevExpress.UserSkins.BonusSkins.Register();
            this.DoubleBuffered = true;

            toolStripMenuItem4.Visible = false;
            // The chart takes its data from all pivot cells rather than only the selected ones.
            pivotGridControl1.OptionsChartDataSource.SelectionOnly = false;
            pivotGridControl1.ToolTipController = toolTipController1;

            btnTBSummaryType.ToolTipText = "Summary Type";
            btnTBSummaryDisplayType.ToolTipText = "Summary Display Type";
            btnTBDecimals.ToolTipText = "Number of Decimals";
            btnTBChartType.ToolTipText = "Chart Type";
            btnTBMoveLegend.ToolTipText = "Legend Position";
            btnTBCopyToClipboard.ToolTipText = "Copy Selected Cells to Clipboard";
            btnTBStartExcel.ToolTipText = "Copy the Whole PivotGrid to Excel";
            btnTBSkins.ToolTipText = "Skin";

            EnableColumnFit = true;

            // chart
            chartControl1 = new DevExpress.XtraCharts.ChartControl();
            chartControl1.Dock = DockStyle.Fill;
            chartControl1.DataAdapter = null;
            chartControl1.DataSource = pivotGridControl1;

            // Hides from the legend whatever series exist at this point. Series that the pivot
            // binding creates later are not affected by this loop.
            for (int i = 0; i < chartControl1.Series.Count; i++)
            {
                chartControl1.Series[i].ShowInLegend = false;
            }
            splitContainerControl1.Panel2.Controls.Add(chartControl1);

            // Sets the starting legend position directly. It matches the default branches of the
            // two position setters, while their backing fields remain null.
            chartControl1.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.RightOutside;
            chartControl1.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.Top;

            diagram = (XYDiagram)chartControl1.Diagram;
            // Lets the X axis labels rotate when they would otherwise overlap.
            diagram.AxisX.Label.ResolveOverlappingOptions.AllowRotate = true;

            // With a delay of 0 the chart follows grid changes without waiting. Automatic binding
            // and layout let the chart derive its series setup from the pivot data.
            chartControl1.PivotGridDataSourceOptions.UpdateDelay = 0;
            chartControl1.PivotGridDataSourceOptions.AutoBindingSettingsEnabled = true;
            chartControl1.PivotGridDataSourceOptions.AutoLayoutSettingsEnabled = true;
            pivotChartLayout = new PivotChartLayout();

            // The starting display state is applied through the public properties, so the same
            // setters that a host calls run here as well.
            Skin = "default";
            IsTileHorizontal = true;
            IsShowTotals = true;
            IsChartMaximized = false;
            IsGridMaximized = false;
            IsChartRotated = false;
            IsShowLabels = false;
            IsShowLegend = true;
            IsShowMarkers = false;
            // Sets MaxAllowedSeries to 12.
            MaxAllowedSeries = 12;

            // Subscribes the control's own handlers to its public events, so they run alongside
            // any COM subscriber whenever these events are raised.
            CustomSummary += PivotChart_CustomSummary;
            SummaryTypeChanged += PivotChart_SummaryTypeChanged;
            Changed += PivotChart_Changed;

            // Subscribes to pivot grid events for field-value drawing, field area moves, cell
            // selection, cell clicks and custom summaries.
            pivotGridControl1.CustomDrawFieldValue += pivotGridControl1_CustomDrawFieldValue;
            pivotGridControl1.FieldAreaChanging += pivotGridControl1_FieldAreaChanging;
            pivotGridControl1.FieldAreaChanged += pivotGridControl1_FieldAreaChanged;
            pivotGridControl1.CellSelectionChanged += pivotGridControl1_CellSelectionChanged;
            pivotGridControl1.CellClick += pivotGridControl1_CellClick;
            pivotGridControl1.CustomSummary += PivotGridControl1_CustomSummary;

            // Chart events for series drawing and for choosing the overlapping mode. The
            // overlapping-mode handler reads the rom field.
            chartControl1.CustomDrawSeries += chartControl1_CustomDrawSeries;
            chartControl1.PivotChartingCustomizeResolveOverlappingMode += ChartControl1_PivotChartingCustomizeResolveOverlappingMode;
           
        }
        #endregion

        #region ...PivotChart Event...
        /// <summary>
        /// Casts rom to ResolveOverlappingMode. Casting an out-of-range integer to an enum does not
        /// throw in C#, so the catch, which sets None, only takes effect if assigning the property
        /// throws.
        /// </summary>
        private void ChartControl1_PivotChartingCustomizeResolveOverlappingMode(object sender, DevExpress.XtraCharts.CustomizeResolveOverlappingModeEventArgs e)
        {
            try
            {
                e.ResolveOverlappingMode = (DevExpress.XtraCharts.ResolveOverlappingMode)rom;
            }
            catch
            {
                e.ResolveOverlappingMode = DevExpress.XtraCharts.ResolveOverlappingMode.None;
            }
        }
        /// <summary>
        /// Returns a new array on each call, so a caller that changes the returned array does not
        /// affect later calls.
        /// </summary>
        public string[] AreaTypes
        {
            get
            {
                return new string[] { "col", "data", "filter", "row" };
            }
        }
        public bool CalledFromAPL{get;set;}
        /// <summary>
        /// A null value is ignored and leaves both the stored string and the legend unchanged.
        /// </summary>
        public string ChartLegendHPosition
        {
            get
            {
                return chartLegendHPosition;
            }
            set
            {
                if (value == null)
                {
                    return;
                }
                // Example: "  Left " is stored as "left" and maps to Left. "middle" is stored as
                // "middle", so the getter returns "middle", but the legend is set to RightOutside.
                chartLegendHPosition = value.Trim().ToLower();
                switch(chartLegendHPosition)
                {
                    case "rightoutside":
                    {
                        chartControl1.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.RightOutside;
                        break;
                    }
                    case "right":
                    {
                        chartControl1.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
                        break;
                    }
                    case "center":
                    {
                        chartControl1.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
                        break;
                    }
                    case "left":
                    {
                        chartControl1.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Left;
                        break;
                    }
                    case "leftoutside":
                    {
                        chartControl1.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.LeftOutside;
                        break;
                    }
                    default:
                    {
                        chartControl1.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.RightOutside;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Lists exactly the keys that the ChartLegendHPosition setter matches, in the order of its
        /// cases.
        /// </summary>
        public string[] ChartLegendHPositions
        {
            get
            {
                return new string[] { "rightoutside", "right", "center", "left", "leftoutside" };
            }
        }
        /// <summary>
        /// A null value is ignored. Any other value is trimmed and lower-cased before matching.
        /// </summary>
        public string ChartLegendVPosition
        {
            get
            {
                return chartLegendVPosition;
            }
            set
            {
                if (value == null)
                {
                    return;
                }
                chartLegendVPosition = value.Trim().ToLower();
                // Unknown keys fall back to Top, not TopOutside, while the unrecognized string
                // itself is still stored.
                switch (chartLegendVPosition)
                {
                    case "topoutside":
                    {
                        chartControl1.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.TopOutside;
                        break;
                    }
                    case "top":
                    {
                        chartControl1.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.Top;
                        break;
                    }
                    case "center":
                    {
                        chartControl1.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.Center;
                        break;
                    }
                    case "bottom":
                    {
                        chartControl1.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.Bottom;
                        break;
                    }
                    case "bottomoutside":
                    {
                        chartControl1.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.BottomOutside;
                        break;
                    }
                    default:
                    {
                        chartControl1.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.Top;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Lists the keys that the ChartLegendVPosition setter matches. A new array is returned on
        /// each call.
        /// </summary>
        public string[] ChartLegendVPositions
        {
            get
            {
                return new string[] { "topoutside", "top", "center", "bottom", "bottomoutside" };
            }
        }
        /// <summary>
        /// Applies the size only to series that exist at assignment time. Series added afterwards,
        /// for example by pivot rebinding, do not receive it from this setter.
        /// </summary>
        public int ChartMarkerSize
        {
            get
            {
                return chartMarkerSize;
            }
            set
            {
                chartMarkerSize = value;
                for (int i = 0; i < chartControl1.Series.Count; i++)
                {
                    DevExpress.XtraCharts.Series cs = chartControl1.Series[i];
                    // The first matching type check wins. Point, line, radar area and radar line
                    // views receive the size, and any other view, such as bar, area or pie, is
                    // skipped.
                    if (cs.View is DevExpress.XtraCharts.PointSeriesView)
                    {
                        ((DevExpress.XtraCharts.PointSeriesView)cs.View).PointMarkerOptions.Size = value;
                    }
                    else if (cs.View is DevExpress.XtraCharts.LineSeriesView)
                    {
                        ((DevExpress.XtraCharts.LineSeriesView)cs.View).LineMarkerOptions.Size = value;
                    }
                    else if (cs.View is DevExpress.XtraCharts.RadarAreaSeriesView)
                    {
                        ((DevExpress.XtraCharts.RadarAreaSeriesView)cs.View).MarkerOptions.Size = value;
                    }
                    else if (cs.View is DevExpress.XtraCharts.RadarLineSeriesView)
                    {
                        ((DevExpress.XtraCharts.RadarLineSeriesView)cs.View).LineMarkerOptions.Size = value;
                    }
                }
                // Refreshes the chart so the new marker sizes appear.
                chartControl1.Refresh();
            }
        }
        /// <summary>
        /// A null value is ignored. Unknown names are stored as given but apply a circle marker, so
        /// "Hex" is stored as "hex" and its series get Circle.
        /// </summary>
        public string ChartMarkerType
        {
            get
            {
                return markerType;
            }
            set
            {
                if (value == null)
                {
                    return;
                }
                markerType = value.Trim().ToLower();
                DevExpress.XtraCharts.MarkerKind mk;
                switch (markerType)
                {
                    case "circle"           : { mk = DevExpress.XtraCharts.MarkerKind.Circle          ; break; }
                    case "cross"            : { mk = DevExpress.XtraCharts.MarkerKind.Cross           ; break; }
                    case "diamond"          : { mk = DevExpress.XtraCharts.MarkerKind.Diamond         ; break; }
                    case "hexagon"          : { mk = DevExpress.XtraCharts.MarkerKind.Hexagon         ; break; }
                    case "invertedtriangle" : { mk = DevExpress.XtraCharts.MarkerKind.InvertedTriangle; break; }
                    case "pentagon"         : { mk = DevExpress.XtraCharts.MarkerKind.Pentagon        ; break; }
                    case "plus"             : { mk = DevExpress.XtraCharts.MarkerKind.Plus            ; break; }
                    case "square"           : { mk = DevExpress.XtraCharts.MarkerKind.Square          ; break; }
                    case "star"             : { mk = DevExpress.XtraCharts.MarkerKind.Star            ; break; }
                    case "triangle"         : { mk = DevExpress.XtraCharts.MarkerKind.Triangle        ; break; }
                    default                 : { mk = DevExpress.XtraCharts.MarkerKind.Circle          ; break; }
                }
                // The marker kind reaches only the series present at assignment time, using the
                // same type order as the size setter.
                for (int i = 0; i < chartControl1.Series.Count; i++)
                {
                    DevExpress.XtraCharts.Series cs = chartControl1.Series[i];
                    if (cs.View is DevExpress.XtraCharts.PointSeriesView)
                    {
                        ((DevExpress.XtraCharts.PointSeriesView)cs.View).PointMarkerOptions.Kind = mk;
                    }
                    else if (cs.View is DevExpress.XtraCharts.LineSeriesView)
                    {
                        // For line and radar views, choosing a marker kind also sets IsShowMarkers
                        // to true, once per matching series. Point views are left as they are.
                        IsShowMarkers = true;
                        ((DevExpress.XtraCharts.LineSeriesView)cs.View).LineMarkerOptions.Kind = mk;
                    }
                    else if (cs.View is DevExpress.XtraCharts.RadarAreaSeriesView)
                    {
                        IsShowMarkers = true;
                        ((DevExpress.XtraCharts.RadarAreaSeriesView)cs.View).MarkerOptions.Kind = mk;
                    }
                    else if (cs.View is DevExpress.XtraCharts.RadarLineSeriesView)
                    {
                        IsShowMarkers = true;
                        ((DevExpress.XtraCharts.RadarLineSeriesView)cs.View).LineMarkerOptions.Kind = mk;
                    }
                }
                // Refreshes the chart so the new marker kinds appear.
                chartControl1.Refresh();
            }
        }
        /// <summary>
        /// Lists the marker names that the ChartMarkerType setter maps to their own MarkerKind. Any
        /// other name applies Circle.
        /// </summary>
        public string[] ChartMarkerTypes
        {
            get
            {
                return new string[] { 
                    "circle", 
                    "cross", 
                    "diamond", 
                    "hexagon", 
                    "invertedtriangle", 
                    "pentagon", 
                    "plus", 
                    "square", 
                    "star", 
                    "triangle" };
            }
        }
        #endregion

        #region ...PivotChart Custom...
        /// <summary>
        /// The constructor subscribes these events to PivotChart_CustomSummary,
        /// PivotChart_SummaryTypeChanged and PivotChart_Changed.
        /// </summary>
        public event CustomSummaryEvent CustomSummary;
        public event SummaryTypeChangedEvent SummaryTypeChanged;
        public event ChangedEvent Changed;
        #endregion
    }
}
