using System.Windows.Forms;

namespace WELROFEN.PivotChart
{
    /// <summary>
    /// Asks for the arguments of a custom summary function: numbers separated by blanks.
    /// </summary>
    public class FnArgument : Form
    {
        readonly TextBox arguments = new TextBox { Dock = DockStyle.Top };

        public FnArgument()
        {
            Text = "Function arguments";
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(arguments);
            Controls.Add(ok);
            AcceptButton = ok;
            ClientSize = new System.Drawing.Size(300, 60);
            FormBorderStyle = FormBorderStyle.FixedDialog;
        }

        /// <summary>
        /// The numbers in the box; setting it shows them.
        /// </summary>
        public double[] FunctionArguments
        {
            get => arguments.Text.ConvertToDoubleArray();
            set => arguments.Text = value.Dump();
        }
    }
}
