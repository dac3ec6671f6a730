// Stand-in for iTextSharp.text.pdf.PdfReader (iTextSharp's parser, not served for this use):
// opens the document with PdfPig.
using UglyToad.PdfPig;

namespace iTextSharp.text.pdf
{
    public class PdfReader
    {
        internal readonly PdfDocument Document;

        public PdfReader(string filename)
        {
            Document = PdfDocument.Open(filename);
        }

        public int NumberOfPages => Document.NumberOfPages;

        public void Close() => Document.Dispose();
    }
}
