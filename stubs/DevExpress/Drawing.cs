// Stand-in for DevExpress.Utils appearance and drawing (commercial, not served by any registry):
// AppearanceObject holds a font and text options; GraphicsCache draws for real on a System.Drawing.Graphics.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// Holds only the horizontal alignment. DevExpress TextOptions also carries vertical alignment,
    /// word wrapping and trimming.
    /// </summary>
    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObject
    {
        public Font Font { get; set; } = Control.DefaultFont;
        public TextOptions TextOptions { get; } = new TextOptions();
    }
}

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache : IDisposable
    {
        readonly Dictionary<Color, SolidBrush> brushes = new Dictionary<Color, SolidBrush>();
        readonly Graphics graphics;

        public GraphicsCache(Graphics graphics) { this.graphics = graphics; }

        public Brush GetSolidBrush(Color color)
        {
            if (!brushes.TryGetValue(color, out SolidBrush brush))
                brushes[color] = brush = new SolidBrush(color);
            return brush;
        }

        public void FillRectangle(Brush brush, Rectangle rect) => graphics.FillRectangle(brush, rect);

        public SizeF CalcTextSize(string text, Font font, StringFormat format, int maxWidth) => graphics.MeasureString(text, font, maxWidth, format);

        public void DrawString(string text, Font font, Brush brush, Rectangle bounds, StringFormat format) => graphics.DrawString(text, font, brush, bounds, format);

        public void Dispose()
        {
            foreach (SolidBrush brush in brushes.Values) brush.Dispose();
            brushes.Clear();
        }
    }
}
