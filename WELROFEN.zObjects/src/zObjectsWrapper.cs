using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Net.Mail;
using System.DirectoryServices.AccountManagement;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Data.OleDb;
using System.Management;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// Interface for COM Automation
    [Guid("B2A4C6E9-E2F3-4EA7-99A8-4A622DF63495")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzObjects
    {
        /// <summary>Gets or sets the field value of Culture.</summary>
        object Culture { get; set; }

        /// <summary>
        /// Returns the Culture documentation as a single string, unlike the zDoc members of the
        /// control interfaces, which return string arrays.
        /// </summary>
        string CultureDoc();

        /// <summary>
        /// This interface is dispatch-only, so hosts bind these members by name, and renaming one
        /// breaks existing scripts.
        /// </summary>
        string GetEmailAddress();

        string GetEmailAddress2();

        string GetEmailAddress3();
    }

    /// Interface for COM Automation
    [Guid("38F2A475-7142-499B-B548-C2437915DC41")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzObjectsVersion
    {
        /// <summary>Gets the string value of zVersion.</summary>
        string zVersion { get; }

    }

}
