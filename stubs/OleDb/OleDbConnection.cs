// Stand-in for System.Data.OleDb.OleDbConnection (Mono's OleDb throws NotImplementedException).
// Compiled into the app so it shadows the framework type (CS0436). It takes a Jet connection string
// "Provider=...;Data Source=<path>;..." and opens the SQLite file at that path through Mono.Data.Sqlite,
// with the foreign keys (the Access relations) enforced, as Jet does.
using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection
    {
        internal SqliteConnection objSqlite;

        public OleDbConnection(string strConnectionString)
        {
            ConnectionString = strConnectionString;
        }

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return objSqlite == null ? ConnectionState.Closed : objSqlite.State; }
        }

        // The path after "Data Source=", backslashes turned to '/', relative to the program's folder.
        internal string DataSourcePath
        {
            get
            {
                foreach (string strPart in (ConnectionString ?? "").Split(';'))
                {
                    int intEq = strPart.IndexOf('=');
                    if (intEq > 0 && strPart.Substring(0, intEq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    {
                        string strPath = strPart.Substring(intEq + 1).Trim().Replace('\\', '/');
                        return Path.IsPathRooted(strPath) ? strPath : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, strPath);
                    }
                }
                return "";
            }
        }

        public void Open()
        {
            string strPath = DataSourcePath;
            if (!File.Exists(strPath))
                throw new FileNotFoundException("Could not find file '" + strPath + "'.", strPath);
            objSqlite = new SqliteConnection("Data Source=" + strPath + ";Version=3;Default Timeout=30");
            objSqlite.Open();
            using (SqliteCommand objPragma = new SqliteCommand("PRAGMA foreign_keys = ON", objSqlite))
                objPragma.ExecuteNonQuery();
        }

        public void Close()
        {
            if (objSqlite != null) objSqlite.Close();
        }

        // "tables": TABLE_CATALOG, TABLE_SCHEMA, TABLE_NAME, TABLE_TYPE; "columns": TABLE_CATALOG,
        // TABLE_SCHEMA, TABLE_NAME, COLUMN_NAME, ORDINAL_POSITION - the leading columns of the OLE DB rowsets.
        public DataTable GetSchema(string strCollection)
        {
            bool blnColumns = strCollection.Equals("columns", StringComparison.OrdinalIgnoreCase);
            if (!blnColumns && !strCollection.Equals("tables", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("The requested collection (" + strCollection + ") is not defined.");
            DataTable dtSchema = new DataTable(strCollection);
            foreach (string strName in new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", blnColumns ? "COLUMN_NAME" : "TABLE_TYPE" })
                dtSchema.Columns.Add(strName, typeof(string));
            if (blnColumns) dtSchema.Columns.Add("ORDINAL_POSITION", typeof(long));
            foreach (string strTable in JetSql.GetTableNames(objSqlite))
            {
                if (!blnColumns)
                {
                    dtSchema.Rows.Add(null, null, strTable, "TABLE");
                    continue;
                }
                int intOrdinal = 1;
                foreach (string strColumn in JetSql.GetColumnNames(objSqlite, strTable))
                    dtSchema.Rows.Add(null, null, strTable, strColumn, intOrdinal++);
            }
            return dtSchema;
        }

        // Only the Tables rowset is asked for; restriction 3 is TABLE_TYPE ("TABLE" for every SQLite table).
        public DataTable GetOleDbSchemaTable(Guid udtSchema, object[] arrRestrictions)
        {
            if (udtSchema != OleDbSchemaGuid.Tables)
                throw new ArgumentException("Schema rowset not supported.");
            DataTable dtTables = GetSchema("tables");
            if (arrRestrictions != null && arrRestrictions.Length > 3 && arrRestrictions[3] != null && arrRestrictions[3].ToString() != "TABLE")
                dtTables.Rows.Clear();
            return dtTables;
        }
    }

    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }
}
