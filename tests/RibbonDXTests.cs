/*
 * Tests of WELROFEN.Objects.RibbonDX: the two French DevExpress localizers, MyRibbonViewInfo's
 * page header painting, and the caption and APL text helpers. PaintHeader draws one page header
 * onto a white 200 by 40 bitmap, so the tests can read pixels to see whether the page's Tag made
 * the painter fill it.
 */
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors.Controls;
using WELROFEN.Objects.RibbonDX;
using Xunit;

namespace Tests
{
    public class RibbonDXTests
    {
        [Fact]
        public void BarLocalizerIsFrenchAndFallsBackToTheBaseText()
        {
            BarLocalizer localizer = new FrenchBarLocalizer();
            Assert.Equal("French", localizer.Language);
            Assert.Equal("Annuler", localizer.GetLocalizedString(BarString.CancelButton));
            Assert.Equal("Minimiser le Ruban (Ctrl+F1)", localizer.GetLocalizedString(BarString.CollapseRibbonSuperTipHeader));
            // An id outside the enum must give whatever the base BarLocalizer gives, so anything
            // untranslated falls back to the base text.
            Assert.Equal(new BarLocalizer().GetLocalizedString((BarString)(-1)), localizer.GetLocalizedString((BarString)(-1)));
        }

        [Fact]
        public void EditorsLocalizerIsFrenchAndFallsBackToTheBaseText()
        {
            Localizer localizer = new FrenchEditorsLocalizer();
            Assert.Equal("French", localizer.Language);
            Assert.Equal("Oui", localizer.GetLocalizedString(StringId.XtraMessageBoxYesButtonText));
            Assert.Equal("Ré-essayer", localizer.GetLocalizedString(StringId.XtraMessageBoxRetryButtonText));
            Assert.Equal(new Localizer().GetLocalizedString((StringId)(-1)), localizer.GetLocalizedString((StringId)(-1)));
            // Not every entry becomes French: the not-equal operator stays "<>".
            Assert.Equal("<>", localizer.GetLocalizedString(StringId.FilterCriteriaToStringBinaryOperatorNotEqual));
            Assert.Equal("Fichiers XML (*.xml)|*.xml", localizer.GetLocalizedString(StringId.SaveLayoutDialogFileFilter));
        }

        static Bitmap PaintHeader(object tag)
        {
            // A new bitmap starts transparent, so Clear(White) gives the known background the
            // tests compare against.
            var bitmap = new Bitmap(200, 40);
            using (Graphics g = Graphics.FromImage(bitmap))
            using (var cache = new GraphicsCache(g))
            {
                g.Clear(Color.White);
                var viewInfo = new MyRibbonViewInfo(new RibbonControl());
                // The rectangle covers the whole bitmap, and the Tag set here decides how the
                // header is painted.
                viewInfo.Header.Pages.Add(new RibbonPageViewInfo(new RibbonPage { Text = "Fichier", Tag = tag }, new Rectangle(0, 0, 200, 40)));
                viewInfo.Header.Painter.DrawObject(cache, viewInfo.Header);
            }
            return bitmap;
        }

        [Fact]
        public void ApplicationMenuPageHeaderIsFilledWithTheTagsColour()
        {
            // The Tag holds "ApplicationMenu", an RGB int array and a third number; with 100, the
            // pixel at (2,2) is exactly that colour, fully opaque.
            Assert.Equal(Color.FromArgb(255, 200, 20, 40), PaintHeader(new object[] { "ApplicationMenu", new[] { 200, 20, 40 }, 100 }).GetPixel(2, 2));
            // With 128 and black, the red channel lands between 120 and 135, about halfway between
            // black and the white background.
            Color half = PaintHeader(new object[] { "ApplicationMenu", new[] { 0, 0, 0 }, 128 }).GetPixel(2, 2);
            Assert.InRange(half.R, 120, 135);
            Bitmap captioned = PaintHeader(new object[] { "ApplicationMenu", new[] { 0, 0, 0 }, 100 });
            bool white = false;
            // Any pixel from row 5 down with red above 200 shows that a light caption was drawn
            // over the black fill.
            for (int x = 0; x < 200; x++) for (int y = 5; y < 40; y++) white |= captioned.GetPixel(x, y).R > 200;
            Assert.True(white);
        }

        [Fact]
        public void AnyOtherPageHeaderIsLeftAlone()
        {
            // A null tag, another first entry, or a colour that is not an int array must each
            // leave the header unpainted; every 7th column of every 3rd row is sampled.
            foreach (object tag in new object[] { null, new object[] { "Other", new[] { 200, 20, 40 }, 100 }, new object[] { "ApplicationMenu", "red", 100 } })
            {
                Bitmap bitmap = PaintHeader(tag);
                for (int x = 0; x < 200; x += 7) for (int y = 0; y < 40; y += 3)
                    Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(x, y).ToArgb());
            }
        }

        [Fact]
        public void AplTextHelpers()
        {
            string av = "Réglé à côté".ANSI2AV(true);
            // é, à and ô map to ‚, … and “.
            Assert.Equal("R‚gl‚ … c“t‚", av);
            Assert.Equal("Réglé à côté", av.AV2ANSI(true));
            // With false, AV2ANSI returns its input unchanged.
            Assert.Equal(av, av.AV2ANSI(false));
            // A character that one swap writes is not swapped again by a later entry.
            Assert.Equal("ä¬", "„†".AV2ANSI(true));
            // Only the last parenthesised group is removed, with the space before it, so an
            // earlier group stays.
            Assert.Equal("Save", "Save (Ctrl+S)".NormalizeCaption());
            Assert.Equal("Open (recent)", "Open (recent) (Ctrl+O)".NormalizeCaption());
            // NormalizeName keeps the shortcut's letters but drops the brackets and the plus sign.
            Assert.Equal("Save CtrlS", "Save (Ctrl+S)".NormalizeName());
        }
    }
}
