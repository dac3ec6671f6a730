using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    ///<summary>SQLite database object.  Uses the open source, stand alone ADO.NET, sqlite3 database engine as the database.</summary>
    ///<remarks>SQLite is an intelligent, open source relational database engine that provides the core of many commercial embeded database offerings.
    ///When used as a flatfile database it is both fast and dependable.</remarks>   
    /// <version version="11.2.3233">Inherited from object instead of Object.</version>
    [Guid("FF6FC5BB-764A-4D03-81D0-EC8FF8F26DBF")]
    [ComSourceInterfaces(typeof(IzSQLiteEvents))]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WELROFEN.zObjects.zSQLite")]
    public class zSQLite : IzSQLite
    {
        /// <summary>
        /// Replaced by CreateDatabase, OpenDatabase and DeleteDatabase; each method that runs SQL
        /// uses whichever connection is current, so it must be open first.
        /// </summary>
        private SQLiteConnection sqlcon;

        /// <summary>Database object contructor.
        /// <para>No parameters.</para>
        /// <para>Example: Dim db as New zObjects.zSQLite or Dim db as New zObjects.zSQLite()</para></summary>
        public zSQLite()
        {
            // An empty connection lets the database property and the State checks run before any
            // file is opened.
            sqlcon = new SQLiteConnection();
        }


        /// <summary>Returns full name of the SQLite database that's currently open. Empty if no database has been openned or created.</summary>
        public string database
        {
            get
            {
                // A connection that is not open has no file.
                return (sqlcon.State == System.Data.ConnectionState.Open ? sqlcon.FileName : "");
            }
        }

        ///<summary>Schema definition for existing tables.</summary>
        public object[,] tabledefs
        {
            get
            {
                // Each column of the result is one row of sqlite_master: index 0 type, 1 name, 2
                // tbl_name, 3 rootpage, 4 sql.
                object[,] t0 = GetData("SELECT * FROM sqlite_master WHERE type='table' AND name <> 'sqlite_sequence' ORDER BY name");
                // Same shape as the query result, so any slot skipped below stays null at the end.
                object[,] t1 = new object[t0.GetLength(0), t0.GetLength(1)];
                int j = 0;
                // Walks result columns, which hold the rows because the matrix is column-major.
                for (int i = 0; i < t0.GetLength(1); i++)
                {
                    // Once a sqlite_sequence row is seen, every later row shifts left by one so
                    // the copy stays packed.
                    if (((string)t0[1, i]).Trim().ToLower() == "sqlite_sequence")
                        j = 1;
                    else
                    {
                        t1[0, i - j] = t0[0, i];
                        t1[1, i - j] = t0[1, i];
                        t1[2, i - j] = t0[2, i];
                        // rootpage arrives as Int32 already from the matrix conversion; this keeps
                        // it an Int32 for COM callers.
                        t1[3, i - j] = Convert.ToInt32(t0[3, i]);
                        // Newlines in the CREATE statement are flattened so each definition reads
                        // on one line.
                        t1[4, i - j] = ((string)t0[4, i]).Replace("\n", " ");
                    }
                }
                return (t1);
            }
        }

        ///<summary>List of existing tables.</summary>
        public string[] tables
        {
            get
            {
                // Result is one column per table, so the count of tables is GetLength(1).
                object[,] t0 = GetData("SELECT name FROM sqlite_master WHERE type='table' AND name <> 'sqlite_sequence' ORDER BY name");
                string[] t1 = new string[t0.GetLength(1)];
                int j = 0;
                for (int i = 0; i < t0.GetLength(1); i++)
                {
                    // Same packing shift as in tabledefs.
                    if (((string)t0[0, i]).Trim().ToLower() == "sqlite_sequence")
                        j = 1;
                    else
                        t1[i - j] = (string)t0[0, i];
                }
                return (t1);
            }
        }

        ///<summary>Close the sqlite database.</summary>
        ///<remarks> Close the database. This automatically commits all outstanding database activity and the engine releases the file handles for that database so that other programs can use them.</remarks>   
        ///<example> ign_db.CloseDatabase()</example>
        public void CloseDatabase()
        {
            // Closing only when open avoids an error when nothing was opened.
            if (sqlcon != null && sqlcon.State == System.Data.ConnectionState.Open)
            {
                sqlcon.Close();
            }
        }


        ///<summary>Create a database of the given name and open it.</summary>
        ///<remarks>An exception is generated if the database exists or if it is unable to create the database.</remarks>
        ///<param name="fileName">(String) Name of the database that you want to create.</param>   
        ///<example> ign_db.CreateDatabase("data.db")</example>
        public void CreateDatabase(String fileName)
        {
            // Trimming first makes the existence check and the new file use the same name.
            fileName = fileName.Trim();
            if (!System.IO.File.Exists(fileName))
            {
                SQLiteConnection.CreateFile(fileName);
                // Pooling is off so that Close releases the file handle.
                sqlcon = new SQLiteConnection("Data Source=" + fileName + ";Pooling=False;");
                sqlcon.Open();
            }
            else
                throw (new Exception("File <" + fileName + "> already exists!"));
        }


        ///<summary>Create and execute a sql command for the open database.</summary>
        ///<remarks>This is a general command for table manipulation or execution. An exception is generated if no database is open.</remarks>
        ///<param name="sqlcommand">(String) sql command.</param>
        ///<example> ign_db.CreateTable("Create table People(Name, Age, Height);")</example>
        public void CreateTable(string sqlcommand)
        {
            // Throws before building a command if no database is open.
            if (!(sqlcon.State == System.Data.ConnectionState.Open))
                throw (new Exception("Please use CreateDatabase or OpenDatabase first!"));
            SQLiteCommand cmd = new SQLiteCommand(sqlcommand, sqlcon);
            cmd.ExecuteNonQuery();
        }


        /// <summary>Deletes the rows of the table that match the where clause.</summary>
        /// <param name="tableName">(String) Name of the table to delete from.</param>
        /// <param name="where">(String) Delete clause</param>
        /// <returns>(Boolean) True if successful otherwise false.</returns>
        /// <remarks></remarks>
        /// <example>ign_db.Delete("People","Age > 21.5")</example>
        public bool Delete(String tableName, String where)
        {
            bool t0 = true;
            try
            {
                // Table name and clause go into the SQL text unchanged, so the caller must give
                // valid SQL fragments.
                ExecuteNonQuery(String.Format("delete from {0} where {1};", tableName, where));
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box and reported as false rather than thrown.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                t0 = false;
            }
            return (t0);
        }

        /// <summary>Delete a database file. Doesn't save any concurrent saves to the file!</summary>
        /// <param name="fileName">(String) Name of the database to delete.</param>
        /// <remarks>Use with caution.</remarks>
        /// <version version="11.1.2984">Fixed deletion problem.. sqlite doesn't immediately release files after saving which would cause deletion problems.</version>
        /// <example>ign_db.DeleteDatabase("data.db")</example>
        public void DeleteDatabase(String fileName)
        {
            try
            {
                // Close may fail on a connection that was never opened; deletion goes on
                // regardless.
                sqlcon.Close();
            }
            catch { }
            // Pools, then two GC and finalizer passes, drop any connection objects that still hold
            // the file.
            SQLiteConnection.ClearAllPools();
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers(); 
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
            bool t0 = false;
            int tries = 1;
            // Up to three tries, waiting 100, 200 then 300 ms before each, for about 600 ms in
            // all.
            while (tries < 4 && !t0)
            {
                try
                {
                    System.Threading.Thread.Sleep(tries * 100);
                    System.IO.File.Delete(fileName);
                    t0 = true;
                }
                catch (System.IO.IOException)
                {
                    // Only IOException leads to a retry; other errors, such as access denied, pass
                    // straight to the caller.
                    tries += 1;
                }
            }
            if (!t0)
                throw new System.IO.IOException("Unable to delete file <" + fileName + ">!");
            // A fresh closed connection puts the object back in its no-database state.
            sqlcon = new SQLiteConnection();
        }

        /// <summary>Execute a sql command on the open database.</summary>
        /// <param name="sql">(String) sql command to send to the SQlite engine.</param>
        /// <returns>(Int) The number of rows affected.</returns>
        public int ExecuteNonQuery(String sql)
        {
            SQLiteCommand cmd = new SQLiteCommand(sqlcon);
            cmd.CommandText = sql;
            int iret = cmd.ExecuteNonQuery();
            return (iret);
        }


        /// <summary>Returns the column definitions of the specified table in a 2d array.</summary>
        /// <param name="tableName">(string) Name of the table whose columns will be retrieved.</param>
        /// <returns>(Object[][]) 2d array of the column information, empty if it could not be read.</returns>
        /// <remarks></remarks>
        public object[,] GetColumns(string tableName)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            using (SQLiteCommand cmd = new SQLiteCommand(sqlcon))
            {
                // Get all columns:
                cmd.CommandText = "PRAGMA table_info(" + tableName + ")";
                SQLiteDataAdapter da0 = null;
                try
                {
                    da0 = new SQLiteDataAdapter(cmd);
                    da0.Fill(dt);
                    // One column per table column; row 1 holds the names.
                    return(ConvertDataTableToObjectMatrix(dt));
                }
                catch (Exception) { }
            }
            return (new object[0, 0]);
        }

        /// <summary>Returns the data found in the specified table in a 2d array.</summary>
        /// <param name="sql">(string) sql string.</param>
        /// <returns>(Object[][]) 2d array of the result from the sql signed command.</returns>
        /// <remarks></remarks>
        public object[,] GetData(string sql)
        {
            return(ConvertDataTableToObjectMatrix(GetDataTable(sql)));
        }


        /// <summary>Insert a single value or multiple values into the database.</summary>
        /// <param name="tableName">(String) Name of the table to insert data into.</param>
        /// <param name="data">Object[,] that contains the column names and column values. Values can be String, Double, Integer or Boolean.</param>
        /// <returns>(Boolean) True if the value was successfully inserted.</returns>
        /// <remarks>Generic inserting. Returns true if completed successfully.</remarks>
        /// <example>Dim values as Object = [,] [["Name","Age","PhotoTaken"],["Sam",33.4,False]]
        /// ign_db.Insert("People",values)</example>
        public bool Insert(String tableName, System.Object[,] data)
        {
            // Input arrives as [row, column] in the example layout; after transposing, row 0 holds
            // the column names and each later row holds one record.
            data = Extensions.Transpose(data);
            string cnames, vals;
            using (SQLiteCommand cmd = new SQLiteCommand(sqlcon))
            using (SQLiteTransaction trx = sqlcon.BeginTransaction())
            {
                // set up loop to insert rows:
                for (int i = 1; i < data.GetLength(0); i++)
                {
                    cnames = "";
                    vals = "";
                    // The same command is reused for each row, so old parameters must be cleared.
                    cmd.Parameters.Clear();
                    for (int j = 0; j < data.GetLength(1); j++)
                    {
                        cnames += string.Format(" {0},", data[0, j].ToString());
                        vals += string.Format(" @p{0},", j);
                        // Each value is bound with its own type, so a Double 33.4 is stored as a number.
                        cmd.Parameters.AddWithValue("@p" + j, data[i, j]);
                    }
                    // Drops the trailing comma, e.g. " Name, Age," becomes " Name, Age".
                    cnames = cnames.Substring(0, cnames.Length - 1);
                    vals = vals.Substring(0, vals.Length - 1);
                    try
                    {
                        cmd.CommandText = string.Format("insert into {0}({1}) values({2});", tableName, cnames, vals);
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                        // Returning here disposes the transaction without Commit, so earlier rows
                        // in this call are rolled back.
                        return (false);
                    }
                }
                // All rows are committed together only if every insert succeeded.
                trx.Commit();
                return (true);
            }
        }

        /// <summary>Open a SQLite database.</summary>
        /// <param name="fileName">Full file name, including path.</param>
        /// <remarks>
        /// <para>Any database that is currently open is closed first.</para>
        /// </remarks>
        /// <example> ign_db.OpenDatabase("data.db")</example>
        public void OpenDatabase(String fileName)
        {
            // Only an open connection is closed; the new one replaces it.
            CloseDatabase();
            sqlcon = new SQLiteConnection("Data Source=" + fileName + ";Pooling=False;");
            sqlcon.Open();
        }


        /// <summary>Update an existing row with new data.</summary>
        /// <param name="tableName">(String) Name of the table to update.</param>
        /// <param name="data">Object[,] that contains the column names and column values where where the first column name and value is the primary match that is used to find the <b>row</b> to modify..</param>
        /// <returns>(Boolean) True for a successful modification, false otherwise.</returns>
        /// <remarks></remarks>
        /// <example>
        /// <para>Dim values as Object = [,] [["Name","Age","PhotoTaken"],["Sam",33.4,False]]</para>
        /// <para>ign_db.Update("People",values)</para></example>
        public bool Update(string tableName, System.Object[,] data)
        {
            // After transposing, row 0 holds the column names, column 0 is the match key, and each
            // later row is one update.
            data = Extensions.Transpose(data);
            string t0, t1;
            using (SQLiteCommand cmd = new SQLiteCommand(sqlcon))
            using (SQLiteTransaction trx = sqlcon.BeginTransaction())
            {
                // set up loop to update rows:
                for (int i = 1; i < data.GetLength(0); i++)
                {
                    t0 = "";
                    cmd.Parameters.Clear();
                    // Starts at 1 because column 0 is the key and goes in the where clause, not in
                    // set.
                    for (int j = 1; j < data.GetLength(1); j++)
                    {
                        t0 += string.Format(" {0} = @p{1},", data[0, j].ToString(), j);
                        cmd.Parameters.AddWithValue("@p" + j, data[i, j]);
                    }
                    // With a single column t0 is empty here and Substring throws, which is outside
                    // the try.
                    t0 = t0.Substring(0, t0.Length - 1);
                    // Key parameter @p0 does not clash with the set parameters, which start at
                    // @p1.
                    t1 = data[0, 0]?.ToString() + " = @p0";
                    cmd.Parameters.AddWithValue("@p0", data[i, 0]);
                    try
                    {
                        cmd.CommandText = string.Format("update {0} set {1} where {2};", tableName, t0, t1);
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                        // Returning without Commit rolls back all updates made in this call.
                        return (false);
                    }
                }
                trx.Commit();
                return (true);
            }
        }



        /// <summary>
        /// Output is [column, row], e.g. 3 columns by 5 rows gives object[3,5]. Int64 values are
        /// narrowed to Int32, or to Double beyond the Int32 range.
        /// </summary>
        private object[,] ConvertDataTableToObjectMatrix(System.Data.DataTable dt)
        {
            object[,] t0 = new object[dt.Columns.Count, dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                System.Data.DataRow row = dt.Rows[i];
                for (int j = 0; j < dt.Columns.Count; j++)
                    if (row[j] is System.Int64)
                        t0[j, i] = (Int64)row[j] >= Int32.MinValue && (Int64)row[j] <= Int32.MaxValue ? (object)Convert.ToInt32((Int64)row[j]) : Convert.ToDouble((Int64)row[j]);
                    else
                        t0[j, i] = row[j];
            }
            return (t0);
        }

        private System.Data.DataTable GetDataTable(String sql)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {
                SQLiteCommand mycommand = new SQLiteCommand(sqlcon);
                mycommand.CommandText = sql;
                SQLiteDataReader reader = mycommand.ExecuteReader();
                dt.Load(reader);
                reader.Close();
            }
            catch (Exception e)
            {
                // Only the message is kept; the original exception type and stack are lost.
                throw new Exception(e.Message);
            }
            return (dt);
        }
    }
}
