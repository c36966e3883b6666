// Stand-in for System.Data.OleDb.OleDbCommand / OleDbDataAdapter (Mono's OleDb throws
// NotImplementedException). Compiled into the app so it shadows the framework types (CS0436).
// The Jet SQL text is rewritten by JetSql and run on the SQLite connection; parameters bind by position.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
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
            using (SqliteCommand objCommand = CreateSqliteCommand()) return objCommand.ExecuteScalar();
        }

        public DbDataReader ExecuteReader()
        {
            return CreateSqliteCommand().ExecuteReader();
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
                    objReader.GetValues(arrValues);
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
