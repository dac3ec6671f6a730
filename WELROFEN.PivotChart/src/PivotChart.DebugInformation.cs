using System.Linq;
using System.Windows.Forms;

namespace WELROFEN.PivotChart
{
    public partial class PivotChart
    {
        /// <summary>
        /// Shows the control's state: each field with its area, summary type and display type,
        /// then the chart type and the number of series.
        /// </summary>
        public void ShowDebugInformation()
        {
            string text = string.Join("\n", pivotFields.Select(f =>
                f.Name + ": " + f.Area + ", " + f.SummaryType + ", " + f.SummaryDisplayType + ", " + f.Decimals + " decimals"));
            text += "\n\nChart type: " + pivotChartLayout.ChartType + "\nSeries: " + chartControl1.Series.Count;
            MessageBox.Show(text, GetMessageBoxCaption());
        }
    }
}
