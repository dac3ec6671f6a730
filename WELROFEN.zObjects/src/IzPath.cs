using System.Windows.Forms;
using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// Interface for COM Automation
    [Guid("2310D971-50C9-4C7E-8212-14EA325D69BF")]
    public interface IzPath
    {
        /// <summary>Retrieves field MainProps of the parent.</summary>
        object MainProps { get; }

        /// <summary>Invokes the ChangeExtension method.</summary>
        string zChangeExtension(string path, string extension);

        /// <summary>Invokes the Combine method.</summary>
        string zCombine(string path1, string path2);

        /// <summary>Invokes the Combine method.</summary>
        string zCombine(string path1, string path2, string path3);

        /// <summary>Invokes the Combine method.</summary>
        string zCombine(string path1, string path2, string path3, string path4);

        /// <summary>Invokes the Combine method.</summary>
        string zCombine(string[] paths);

        /// <summary>Invokes the Equals method.</summary>
        bool zEquals(object obj);

        /// <summary>Invokes the GetDirectoryName method.</summary>
        string zGetDirectoryName(string path);

        /// <summary>Invokes the GetExtension method.</summary>
        string zGetExtension(string path);

        /// <summary>Invokes the GetFileName method.</summary>
        string zGetFileName(string path);

        /// <summary>Invokes the GetFileNameWithoutExtension method.</summary>
        string zGetFileNameWithoutExtension(string path);

        /// <summary>Invokes the GetFullPath method.</summary>
        string zGetFullPath(string path);

        /// <summary>Invokes the GetInvalidFileNameChars method.</summary>
        string zGetInvalidFileNameChars();

        /// <summary>Invokes the GetInvalidPathChars method.</summary>
        string zGetInvalidPathChars();

        /// <summary>Invokes the GetPathRoot method.</summary>
        string zGetPathRoot(string path);

        /// <summary>Invokes the GetRandomFileName method.</summary>
        string zGetRandomFileName();

        /// <summary>Invokes the GetTempFileName method.</summary>
        string zGetTempFileName();

        /// <summary>Invokes the GetTempPath method.</summary>
        string zGetTempPath();

        /// <summary>Invokes the HasExtension method.</summary>
        bool zHasExtension(string path);

        /// <summary>Invokes the IsPathRooted method.</summary>
        bool zIsPathRooted(string path);

        /// <summary>Retrieve the Documentation. Provide element name for specific element documentation.</summary>
        string[] zDoc(string element);

    }

}
