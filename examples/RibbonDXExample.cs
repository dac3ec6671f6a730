/*
 * Installs French localizers for the bar and editor strings and prints a few strings they give. It
 * then paints one ribbon page header through MyRibbonViewInfo's header painter into a 120 by 30
 * PNG in the temp folder. The localizers stay in static Active properties for the rest of the
 * process.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors.Controls;
using WELROFEN.Objects.RibbonDX;

namespace Examples
{
    static class RibbonDXExample
    {
        public static void Run()
        {
            BarLocalizer.Active = new FrenchBarLocalizer();
            Localizer.Active = new FrenchEditorsLocalizer();
            Console.WriteLine("bar localizer: " + BarLocalizer.Active.Language);
            Console.WriteLine("  CustomizeButton: " + BarLocalizer.Active.GetLocalizedString(BarString.CustomizeButton));
            Console.WriteLine("  CloseButton: " + BarLocalizer.Active.GetLocalizedString(BarString.CloseButton));
            Console.WriteLine("editors localizer: " + Localizer.Active.Language);
            Console.WriteLine("  XtraMessageBoxYesButtonText: " + Localizer.Active.GetLocalizedString(StringId.XtraMessageBoxYesButtonText));

            // One page header of a ribbon, painted as the ribbon paints it.
            var viewInfo = new MyRibbonViewInfo(new RibbonControl());
            var page = new RibbonPage { Text = "Fichier", Tag = new object[] { "ApplicationMenu", new[] { 43, 87, 154 }, 100 } };
            // The page's bounds match the bitmap's 120 by 30 size, so the header fills the image.
            viewInfo.Header.Pages.Add(new RibbonPageViewInfo(page, new Rectangle(0, 0, 120, 30)));
            string path = Path.Combine(Path.GetTempPath(), "ribbon-page-header.png");
            using (var bitmap = new Bitmap(120, 30))
            {
                // The cache is declared after the graphics, so it is disposed first, and both are
                // gone before Save writes the bitmap.
                using (Graphics g = Graphics.FromImage(bitmap))
                using (var cache = new GraphicsCache(g))
                {
                    // A new Bitmap starts fully transparent, so it is cleared to white before the
                    // header is drawn over it.
                    g.Clear(Color.White);
                    viewInfo.Header.Painter.DrawObject(cache, viewInfo.Header);
                }
                bitmap.Save(path, ImageFormat.Png);
            }
            Console.WriteLine("page header drawn to " + path);
        }
    }
}
