/*
 * Declares the COM-visible members of CSV and the events it raises, both late-bound with fixed
 * ids. Settings such as BlockSize, NbFields, Silent and DisplayMessage are read-write properties,
 * and each file query takes the file name as a parameter. Progress at id 1 reports a record count
 * and a size as doubles, and DataTransfer at id 2 passes a two-dimensional object array.
 */
using System.Runtime.InteropServices;

namespace Zaldaren.Controls
{
    /// <summary>
    /// The members of CSV that COM clients see.
    /// </summary>
    [Guid("7F3B2C1D-4E5A-4B6C-9D8E-0A1B2C3D4E51")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICSV
    {
        int BlockSize { get; set; }
        /// <summary>
        /// BytesProgress is a long and can be set as well as read.
        /// </summary>
        long BytesProgress { get; set; }
        int NbFields { get; set; }
        bool Silent { get; set; }
        string Version { get; }
        bool DisplayMessage { get; set; }
        double FileSize(string file);
        object[] GetInfo(string inputFileName);
        int GetNbRecords(string file);
        string GetInputSeparator(string file);
        /// <summary>
        /// CSVToMatrix returns an untyped object, while GetInfo returns an object array.
        /// </summary>
        object CSVToMatrix(string inputFileName);
    }

    /// <summary>
    /// The events that CSV raises to COM clients.
    /// </summary>
    [Guid("7F3B2C1D-4E5A-4B6C-9D8E-0A1B2C3D4E52")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICSVEvents
    {
        [DispId(1)]
        void Progress(double nbRecs, double size);
        /// <summary>
        /// DataTransfer passes object[,], a rectangular array, which reaches COM as a
        /// two-dimensional SAFEARRAY.
        /// </summary>
        [DispId(2)]
        void DataTransfer(object[,] result);
    }
}
