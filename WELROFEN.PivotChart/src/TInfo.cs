/*
 * Shows one borderless message window, kept out of the taskbar, over a control and closes it on
 * Hide; the static field holds that window, so a second Show replaces the first.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WELROFEN.PivotChart
{
    /// <summary>
    /// A "please wait" popup over a control, shown until Hide.
    /// </summary>
    public static class TInfo
    {
        static Form popup;

        public static void Show(Control owner, string text, Color backColor, Color foreColor, bool topMost, int borderWidth, int opacityPercent)
        {
            // Closes any popup still open, so at most one exists at a time.
            Hide();
            // The form's back colour shows only in the Padding around the label, which draws a
            // border of borderWidth pixels in the text colour.
            popup = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                StartPosition = FormStartPosition.CenterParent,
                ShowInTaskbar = false,
                TopMost = topMost,
                BackColor = foreColor,
                Padding = new Padding(borderWidth),
                Size = new Size(320, 60),
            };
            // A percent of 0 or less leaves the popup opaque; 75 gives Opacity 0.75.
            if (opacityPercent > 0) popup.Opacity = opacityPercent / 100.0;
            popup.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, BackColor = backColor, ForeColor = foreColor, TextAlign = ContentAlignment.MiddleCenter });
            if (owner != null)
            {
                Rectangle r = owner.RectangleToScreen(owner.ClientRectangle);
                popup.StartPosition = FormStartPosition.Manual;
                // Centres on the owner's client area in screen coordinates: a client 400 wide at
                // x=100 puts the 320-wide popup at x=140.
                popup.Location = new Point(r.Left + (r.Width - popup.Width) / 2, r.Top + (r.Height - popup.Height) / 2);
            }
            popup.Show();
            // Paints at once, so the text shows even while the caller keeps the UI thread busy.
            popup.Refresh();
        }

        public static void Hide()
        {
            popup?.Close();
            popup = null;
        }
    }
}
