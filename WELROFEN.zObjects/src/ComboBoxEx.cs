/*
 * A ComboBox that paints its own drop-down items. Highlighted items get the system selection
 * background, and the other items get a gradient from DropDownBackColor to white. Every item is
 * outlined in DropDownBorderColor so that the stacked items form one framed box. All drawing
 * happens in the DrawItem handler attached in the constructor, and the handler skips the edit
 * portion.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WELROFEN.zObjects;

[ToolboxBitmap(typeof(ComboBox))]
internal class ComboBoxEx : ComboBox
{
    public ComboBoxEx()
    {
        // OwnerDrawFixed makes the control raise DrawItem for each item at one fixed height, which
        // the border logic below depends on.
        DrawMode = DrawMode.OwnerDrawFixed;
        DrawItem += ComboBoxEx_DrawItem;

        DropDownBorderColor = Color.Red;
        DropDownBackColor = Color.Yellow;
    }

    [Category("Appearance")]
    [Description("The border color of the drop down list")]
    [DefaultValue(typeof(Color), "Red")]
    public Color DropDownBorderColor { get; set; }

    [Category("Appearance")]
    [Description("The background color of the drop down list")]
    [DefaultValue(typeof(Color), "Yellow")]
    public Color DropDownBackColor { get; set; }

    private void ComboBoxEx_DrawItem(object? sender, DrawItemEventArgs e)
    {
        // Index is -1 when there is no item to paint, and Items[-1] would throw.
        if (e.Index < 0)
            return;
        if ((e.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit)
            return;

        if ((e.State & DrawItemState.Focus) == DrawItemState.Focus
            || (e.State & DrawItemState.Selected) == DrawItemState.Selected
            || ((e.State & DrawItemState.HotLight) == DrawItemState.HotLight))
        {
            e.DrawBackground();
        }
        else
        {
            // The gradient runs at a 30 degree angle across the item's bounds.
            var brush = new LinearGradientBrush(new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height),
                DropDownBackColor, Color.White, 30);
            e.Graphics.FillRectangle(brush, e.Bounds);
        }

        e.Graphics.DrawString(Items[e.Index].ToString(), Font, Brushes.Black,
            new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height));

        if ((e.State & DrawItemState.Focus) == DrawItemState.Focus)
            e.DrawFocusRectangle();

        var borderPen = new Pen(DropDownBorderColor, 1.0F);

        // Only the first item draws a top edge and only the last item draws a bottom edge, while
        // every item draws its left and right edges. The -1 keeps the lines inside Bounds: with
        // Left 0 and Width 100, the right edge lands on x 99.
        if (e.Index == 0)
        {
            var p0 = new Point(e.Bounds.Left, e.Bounds.Top);
            var p1 = new Point(e.Bounds.Left + e.Bounds.Width - 1, e.Bounds.Top);

            e.Graphics.DrawLine(borderPen, p0, p1);
        }

        var p2 = new Point(e.Bounds.Left, e.Bounds.Top);
        var p3 = new Point(e.Bounds.Left, e.Bounds.Top + e.Bounds.Height - 1);
        e.Graphics.DrawLine(borderPen, p2, p3);

        var p4 = new Point(e.Bounds.Left + e.Bounds.Width - 1, e.Bounds.Top);
        var p5 = new Point(e.Bounds.Left + e.Bounds.Width - 1, e.Bounds.Top + e.Bounds.Height - 1);
        e.Graphics.DrawLine(borderPen, p4, p5);

        if (e.Index == Items.Count - 1)
        {
            var p6 = new Point(e.Bounds.Left, e.Bounds.Top + e.Bounds.Height - 1);
            var p7 = new Point(e.Bounds.Left + e.Bounds.Width - 1, e.Bounds.Top + e.Bounds.Height - 1);
            e.Graphics.DrawLine(borderPen, p6, p7);
        }
    }
}
