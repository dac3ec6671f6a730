/*
 * Declares the COM-visible members of PDFParser and its event interface, both late-bound with
 * fixed ids. There are two string settings, CSVSeparatorSymbol and ColumnDetection, and a set of
 * extraction methods that each take a source file name. ExtractPdfText and ExtractPdfTextPE return
 * a string. ExtractPdfTextSS and every table extraction return an untyped object.
 */
using System.Runtime.InteropServices;

namespace Zaldaren.Controls
{
    /// <summary>
    /// The members of PDFParser that COM clients see.
    /// </summary>
    [Guid("7F3B2C1D-4E5A-4B6C-9D8E-0A1B2C3D4E53")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPDFParser
    {
        string CSVSeparatorSymbol { get; set; }
        string ColumnDetection { get; set; }
        string Version { get; }
        string ExtractPdfText(string inFileName);
        string ExtractPdfTextPE(string srcFileName);
        object ExtractPdfTables(string srcFilename);
        /// <summary>
        /// ExtractPdfTablesPE and ExtractPdfTablesPE2 also take minRows and minCols as integer
        /// limits, and ExtractPdfTablesSS takes a showExcel flag.
        /// </summary>
        object ExtractPdfTablesPE(string srcFileName, int minRows, int minCols);
        object ExtractPdfTablesPE2(string srcFileName, int minRows, int minCols);
        object ExtractPdfTablesSS(string srcFileName, bool showExcel);
        object ExtractPdfTextSS(string srcFileName);
        object ExtractTables_Structure(string srcFileName);
        string VersionDoc();
    }

    /// <summary>
    /// Event interface of PDFParser, which raises no events.
    /// </summary>
    [Guid("7F3B2C1D-4E5A-4B6C-9D8E-0A1B2C3D4E54")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPDFParserEvents
    {
    }
}
