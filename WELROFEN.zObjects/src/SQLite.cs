/*
 * A COM-visible wrapper around System.Data.SQLite for creating, opening, listing and querying
 * database files. OpenDatabase must run first, because it sets ConString and opens the shared
 * connection that CreateTable uses. GetData instead opens its own connection from ConString for
 * each query and returns the rows as an object matrix. TableNames and Tables both read
 * sqlite_master and leave the internal sqlite_sequence table out of their results.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects;

/// <summary>
/// COM clients find the class through the fixed Guid and ProgId. ClassInterfaceType.None exposes
/// only ISQLite, and ISQLiteEvents is the event source interface.
/// </summary>
[Guid("9519F93C-98F9-41EC-AE27-C371C0DF3D36")]
[ComSourceInterfaces(typeof(ISQLiteEvents))]
[ClassInterface(ClassInterfaceType.None)]
[ProgId("WELROFEN.zObjects.SQLite")]
public class SQLite : ISQLite
{
    #region [fields]

    private SQLiteConnection? con;
    private SQLiteCommand? cmd;

    #endregion

    #region [properties]

    public string? ConString { get; set; }

    public string? OpenedDb { get; set; }

    public string SQLiteVersion
    {
        get
        {
            // An in-memory database is enough to ask the library for its SQLite version, so no
            // file has to be open.
            const string ConStr = "Data Source=:memory:";
            const string Cmd = "SELECT SQLITE_VERSION()";
            using var con = new SQLiteConnection(ConStr);
            con.Open();

            using var cmd = new SQLiteCommand(Cmd, con);
            return cmd.ExecuteScalar().ToString()!;
        }
    }
    #endregion

    #region [methods]

    public void CreateDatabase(string fileName)
    {
        // A null fileName is passed on as an empty string.
        SQLiteConnection.CreateFile(fileName ?? "");
    }

    public void CreateTable(string command)
    {
        // con is null until OpenDatabase has been called.
        cmd = new SQLiteCommand(command, con);
        cmd.ExecuteNonQuery();
    }

    public string CreateTableDoc()
    {
        return "The SQL syntax is:\r\n" +
               "CREATE TABLE tblName(\r\n" +
               "    colName1 colType {PRIMARY KEY} {AUTOINCREMENT} { NOT NULL} {UNIQUE} {FOREIGN KEY} {CHECK(expression)} {DEFAULT value},\r\n" +
               "    ...,\r\n" +
               "    colNameN colType {PRIMARY KEY} {AUTOINCREMENT} { NOT NULL} {UNIQUE} {FOREIGN KEY} {CHECK(expression)} {DEFAULT value},\r\n" +
               "    PRIMARY KEY(colName1, ..., colnameX),\r\n" +
               "    FOREIGN KEY(colNamei)\r\n" +
               "        REFERENCES tblName2(colNamei)\r\n" +
               "            ON DELETE CASCADE\r\n" +
               "            ON UPDATE NO ACTION\r\n" +
               ");\r\n" +
               "colNames:  TEXT, NUMERIC, INTEGER, REAL, DECIMAL(length,decimals), BLOB\r\n";
    }

    public void DropDatabase(string fileName)
    {
        File.Delete(fileName);
    }

    public void OpenDatabase(string fileName)
    {
        // ConString is kept so that GetData can open separate connections to the same file later.
        ConString = "Data Source=" + fileName + ";Version=3;";
        OpenedDb = fileName;

        con = new SQLiteConnection(ConString);
        con.Open();
    }

    public string[] TableNames()
    {
        var names = GetData("SELECT tbl_name FROM sqlite_master WHERE type='table' ORDER BY name");
        // At most one row can be sqlite_sequence, since table names are unique. skipped shrinks
        // the result by one, and j shifts every later row up by one. Example: rows a,
        // sqlite_sequence, z give the result a, z, with z moved from index 2 to index 1.
        var skipped = 0;
        for (var i = 0; i < names.GetLength(0); i++)
            if ((((string)names[i, 0])!).Trim().ToLower() == "sqlite_sequence") skipped = 1;
        var result = new string[names.GetLength(0) - skipped];
        var j = 0;
        for (var i = 0; i < names.GetLength(0); i++)
            if ((((string)names[i, 0])!).Trim().ToLower() == "sqlite_sequence") j = 1;
            else result[i - j] = names[i, 0].ToString()!;

        return result;
    }

    public object[,] Tables()
    {
        // SELECT * returns type, name, tbl_name, rootpage and sql, so the name in column 1 is
        // where sqlite_sequence is matched.
        var names = GetData("SELECT * FROM sqlite_master WHERE type='table' ORDER BY name");

        var skipped = 0;
        for (var i = 0; i < names.GetLength(0); i++)
            if ((((string)names[i, 1])!).Trim().ToLower() == "sqlite_sequence") skipped = 1;
        var result = new object[names.GetLength(0) - skipped, names.GetLength(1)];
        var j = 0;
        for (var i = 0; i < names.GetLength(0); i++)
            if ((((string)names[i, 1])!).Trim().ToLower() == "sqlite_sequence") j = 1;
            else
            {
                result[i - j, 0] = names[i, 0];
                result[i - j, 1] = names[i, 1];
                result[i - j, 2] = names[i, 2];
                // rootpage is converted to int, and newlines in the CREATE statement become spaces
                // so that each statement stays on one line.
                result[i - j, 3] = Convert.ToInt32(names[i, 3]);
                result[i - j, 4] = ((string)names[i, 4])!.Replace("\n", " ");
            }

        // Transposed, each table becomes a column and each sqlite_master field becomes a row.
        return result.Transpose();
    }

    [SuppressMessage("Security", "CA2100:Review SQL queries for security vulnerabilities", Justification = "<Pending>")]
    public object[,] GetData(string sql)
    {
        return GetDataTable(sql).ConvertDataTableToObjectMatrix();
    }

    [SuppressMessage("Security", "CA2100:Review SQL queries for security vulnerabilities", Justification = "<Pending>")]
    private DataTable GetDataTable(string sql)
    {
        var dt = new DataTable();
        try
        {
            // A fresh connection from ConString is used rather than con, so queries only work once
            // OpenDatabase has set ConString.
            var cnn = new SQLiteConnection(ConString);
            cnn.Open();
            var mycommand = new SQLiteCommand(cnn)
            {
                CommandText = sql
            };
            var reader = mycommand.ExecuteReader();
            dt.Load(reader);
            reader.Close();
            cnn.Close();
        }
        catch (Exception e)
        {
            // Only the message is passed on, so the caller sees a plain Exception without the
            // original type or stack trace.
            throw new Exception(e.Message);
        }

        return dt;
    }

    #endregion
}
