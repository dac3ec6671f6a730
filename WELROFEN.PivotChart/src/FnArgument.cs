using System.Windows.Forms;

namespace WELROFEN.PivotChart
{
    /// <summary>
    /// Asks for the arguments of a custom summary function: numbers separated by blanks.
    /// </summary>
    public class FnArgument : Form
    {
        readonly TextBox arguments = new TextBox { Dock = DockStyle.Top };
        double[] functionArguments = new double[0];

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
        /// The numbers in the box, read once when the dialog closes, so a bad number is reported
        /// once however often the caller reads them; setting it shows them.
        /// </summary>
        public double[] FunctionArguments
        {
            get => functionArguments;
            set => arguments.Text = (functionArguments = value).Dump();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            functionArguments = arguments.Text.ConvertToDoubleArray();
            base.OnFormClosed(e);
        }
    }
}
