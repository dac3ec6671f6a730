/*
 * COM dispatch interfaces of the SQLite helper: ISQLite gives its properties and methods to
 * late-bound clients, and ISQLiteEvents declares no members.
 */
using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// Being IDispatch only, the interface is called by member name, so renaming a member breaks
    /// callers even when the Guid stays the same.
    /// </summary>
    [Guid("7FEA19A1-F207-48EC-A4CC-DDABA4D30532")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISQLite
    {
        string ConString { get; set; }
        string OpenedDb { get; set; }
        string SQLiteVersion { get; }
        void CreateDatabase(string fileName);
        void CreateTable(string command);
        string CreateTableDoc();
        void DropDatabase(string fileName);
        void OpenDatabase(string fileName);
        string[] TableNames();
        /// <summary>
        /// Two-dimensional object arrays reach a COM client as two-dimensional SAFEARRAYs of
        /// variants.
        /// </summary>
        object[,] Tables();
        object[,] GetData(string sql);
    }

    [Guid("23B98CA3-9415-451E-8348-07A3C8561CD2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISQLiteEvents
    {
    }
}
