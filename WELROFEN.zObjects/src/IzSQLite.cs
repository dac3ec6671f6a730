/*
 * Declares the dispatch interface for an SQLite wrapper: properties to read the database string
 * and its tables, and methods to open, create, close and delete database files, create tables and
 * run SQL. Table data crosses as object[,], which COM sees as a two-dimensional SAFEARRAY of
 * VARIANTs. The events interface declares no events.
 */
using System;
using System.Data.SQLite;
using System.Runtime.InteropServices;


namespace WELROFEN.zObjects
{
    [Guid("abef977f-e980-4a13-940a-de1f13227158")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzSQLite
    {
        string database { get;  }

        object[,] tabledefs { get; }

        string[] tables { get; }

        void CloseDatabase();

        void CreateDatabase(string fileName);

        void CreateTable(string tableName);

        bool Delete(string tableName, string where);

        void DeleteDatabase(string fileName);

        int ExecuteNonQuery(string sql);

        object[,] GetColumns(string tableName);

        object[,] GetData(string sql);

        bool Insert(string tableName, object[,] data);

        void OpenDatabase(string fileName);

        bool Update(string tableName, object[,] data);
    }

    [Guid("1121C4DD-07CA-43A2-8C54-5E6E71023F97")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzSQLiteEvents
    {
    }
}
