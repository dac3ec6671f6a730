using System;
using System.Windows.Forms;

namespace Examples
{
    static class PivotChartExample
    {
        // A host puts the control on its form; the licence check in its constructor refuses here.
        public static void Run()
        {
            using (var form = new Form { Text = "PivotChart host" })
            {
                try
                {
                    var chart = new WELROFEN.PivotChart.PivotChart { Dock = DockStyle.Fill };
                    form.Controls.Add(chart);
                    Console.WriteLine("PivotChart created");
                }
                catch (Exception e)
                {
                    Console.WriteLine("PivotChart refused: " + e.Message);
                }
            }
        }
    }
}
