// Stand-in for System.Data.OleDb.OleDbCommand / OleDbDataAdapter (Mono's OleDb throws
// NotImplementedException). Compiled into the app so it shadows the framework types (CS0436).
// The Jet SQL text is rewritten by JetSql and run on the SQLite connection; parameters bind by position.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Reflection;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand
    {
        private readonly OleDbParameterCollection objParameters = new OleDbParameterCollection();

        public OleDbCommand(string strCommandText, OleDbConnection objConnection)
        {
            CommandText = strCommandText;
            Connection = objConnection;
        }

        public string CommandText { get; set; }
        public CommandType CommandType { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters { get { return objParameters; } }

        private SqliteCommand CreateSqliteCommand()
        {
            if (Connection == null || Connection.State != ConnectionState.Open)
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection.");
            SqliteCommand objCommand = Connection.objSqlite.CreateCommand();
            int intMarkers;
            objCommand.CommandText = JetSql.Translate(CommandText, Connection.objSqlite, out intMarkers);
            if (intMarkers > objParameters.Count)
                throw new InvalidOperationException("No value given for one or more required parameters.");
            for (int i = 0; i < intMarkers; i++)
                objCommand.Parameters.Add(new SqliteParameter("@p" + i, JetSql.ToSqliteValue(objParameters[i].Value)));
            return objCommand;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand objCommand = CreateSqliteCommand()) return objCommand.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand objCommand = CreateSqliteCommand())
            using (SqliteDataReader objReader = objCommand.ExecuteReader())
                return objReader.FieldCount > 0 && objReader.Read() ? GetWholeValue(objReader, 0) : null;
        }

        // The reader disposes the command when it closes (Mono.Data.Sqlite defers a command disposed while
        // its reader is open): a statement left to the GC is finalized on the finalizer thread, after the
        // connection closed, which Mono.Data.Sqlite does not survive.
        public DbDataReader ExecuteReader()
        {
            using (SqliteCommand objCommand = CreateSqliteCommand()) return objCommand.ExecuteReader();
        }

        // Jet hands back the whole text it stored, NULs included; Mono.Data.Sqlite reads text only up to its
        // first NUL (sqlite3_column_text) and offers a value's bytes for blobs only. Text is read here by its
        // length through Mono's own SQLiteBase.GetBytes (sqlite3_column_bytes, sqlite3_column_blob), as UTF-8.
        private static readonly FieldInfo fldStatement = typeof(SqliteDataReader).GetField("_activeStatement", BindingFlags.Instance | BindingFlags.NonPublic);
        private static readonly FieldInfo fldSqlite = fldStatement.FieldType.GetField("_sql", BindingFlags.Instance | BindingFlags.NonPublic);
        private static readonly MethodInfo mthGetBytes = fldSqlite.FieldType.GetMethod("GetBytes", BindingFlags.Instance | BindingFlags.NonPublic);

        internal static object GetWholeValue(DbDataReader objReader, int intOrdinal)
        {
            object objValue = objReader.GetValue(intOrdinal);
            if (!(objValue is string))
                return objValue;
            object objStatement = fldStatement.GetValue(objReader);
            object objSqlite = fldSqlite.GetValue(objStatement);
            byte[] arrText = new byte[(long)mthGetBytes.Invoke(objSqlite, new object[] { objStatement, intOrdinal, 0, null, 0, 0 })];
            mthGetBytes.Invoke(objSqlite, new object[] { objStatement, intOrdinal, 0, arrText, 0, arrText.Length });
            return Encoding.UTF8.GetString(arrText);
        }
    }

    public sealed class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter AddWithValue(string strParameterName, object objValue)
        {
            OleDbParameter objParameter = new OleDbParameter(strParameterName, objValue);
            Add(objParameter);
            return objParameter;
        }
    }

    public sealed class OleDbDataAdapter
    {
        public OleDbDataAdapter(OleDbCommand objSelectCommand)
        {
            SelectCommand = objSelectCommand;
        }

        public OleDbCommand SelectCommand { get; set; }

        // Fills one table "Table" with every row of the first result (none for a statement that returns no rows).
        public int Fill(DataSet dsTarget)
        {
            using (DbDataReader objReader = SelectCommand.ExecuteReader())
            {
                if (objReader.FieldCount == 0) return 0;
                List<object[]> lstRows = new List<object[]>();
                while (objReader.Read())
                {
                    object[] arrValues = new object[objReader.FieldCount];
                    for (int i = 0; i < arrValues.Length; i++) arrValues[i] = OleDbCommand.GetWholeValue(objReader, i);
                    lstRows.Add(arrValues);
                }
                DataTable dtTable = dsTarget.Tables.Add("Table");
                for (int i = 0; i < objReader.FieldCount; i++)
                {
                    Type typColumn = objReader.GetFieldType(i);
                    foreach (object[] arrValues in lstRows)
                        if (!(arrValues[i] is DBNull) && !typColumn.IsInstanceOfType(arrValues[i])) typColumn = typeof(object);
                    // SQLite names a column of a bracketed join "name:1"; Jet gives the plain name.
                    string strBase = System.Text.RegularExpressions.Regex.Replace(objReader.GetName(i), ":[0-9]+$", "");
                    string strName = strBase;
                    for (int intSuffix = 1; dtTable.Columns.Contains(strName); intSuffix++) strName = strBase + intSuffix;
                    dtTable.Columns.Add(strName, typColumn);
                }
                foreach (object[] arrValues in lstRows) dtTable.Rows.Add(arrValues);
                return lstRows.Count;
            }
        }
    }
}
