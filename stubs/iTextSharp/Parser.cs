// Stand-in for iTextSharp.text.pdf.parser (iTextSharp's text extraction, not served for this use):
// PdfTextExtractor hands each text-showing operation of a page, read by PdfPig, to the strategy as
// one TextRenderInfo with its baseline, as iTextSharp's parser does.
using System;
using System.Linq;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.DocumentLayoutAnalysis.TextExtractor;

namespace iTextSharp.text.pdf.parser
{
    public interface ITextExtractionStrategy
    {
        void BeginTextBlock();
        void EndTextBlock();
        string GetResultantText();
        void RenderText(TextRenderInfo renderInfo);
        void RenderImage(ImageRenderInfo renderInfo);
    }

    public static class PdfTextExtractor
    {
        /// <summary>The page's text in content order.</summary>
        public static string GetTextFromPage(PdfReader reader, int pageNumber)
        {
            return ContentOrderTextExtractor.GetText(reader.Document.GetPage(pageNumber), false);
        }

        /// <summary>Hands the page's text chunks, then its images, to the strategy and returns its result.</summary>
        public static string GetTextFromPage(PdfReader reader, int pageNumber, ITextExtractionStrategy strategy)
        {
            Page page = reader.Document.GetPage(pageNumber);
            strategy.BeginTextBlock();
            foreach (var chunk in page.Letters.GroupBy(l => l.TextSequence))
                strategy.RenderText(new TextRenderInfo(chunk.ToList()));
            strategy.EndTextBlock();
            foreach (var image in page.GetImages())
                strategy.RenderImage(new ImageRenderInfo());
            return strategy.GetResultantText();
        }
    }

    public class TextRenderInfo
    {
        readonly System.Collections.Generic.List<Letter> letters;

        internal TextRenderInfo(System.Collections.Generic.List<Letter> letters) { this.letters = letters; }

        public string GetText() => string.Concat(letters.Select(l => l.Value));

        public LineSegment GetBaseline()
        {
            var first = letters[0].StartBaseLine;
            var last = letters[letters.Count - 1].EndBaseLine;
            return new LineSegment(new Vector((float)first.X, (float)first.Y, 1), new Vector((float)last.X, (float)last.Y, 1));
        }

        /// <summary>The width of a space in the chunk's font and size.</summary>
        public float GetSingleSpaceWidth()
        {
            Letter space = letters.FirstOrDefault(l => l.Value == " ");
            if (space != null) return (float)space.Width;
            Letter l0 = letters[0];
            var font = l0.GetFont();
            double width = font == null ? 0 : font.GetBoundingBox(' ').Width * font.GetFontMatrix().A * l0.PointSize;
            return (float)(width > 0 ? width : l0.PointSize * 0.25);
        }
    }

    /// <summary>An image on the page; the parts render none.</summary>
    public class ImageRenderInfo
    {
    }

    public class LineSegment
    {
        readonly Vector start, end;

        public LineSegment(Vector start, Vector end) { this.start = start; this.end = end; }

        public Vector GetStartPoint() => start;
        public Vector GetEndPoint() => end;
    }

    public class Vector
    {
        readonly float x, y, z;

        public Vector(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public Vector Subtract(Vector v) => new Vector(x - v.x, y - v.y, z - v.z);

        public Vector Cross(Vector v) => new Vector(y * v.z - z * v.y, z * v.x - x * v.z, x * v.y - y * v.x);

        public float LengthSquared => x * x + y * y + z * z;

        public float Length => (float)Math.Sqrt(LengthSquared);
    }
}
