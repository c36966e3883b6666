using System.Data;
using System.Data.OleDb;

namespace Honeywell.Zenvefen.PKPackage.Data.DataAccess
{
    /// <summary>
    /// Runs SQL on an Access database through OleDb. Each call opens its own connection and closes
    /// it before returning. A failing statement throws; the callers catch it and return their error code.
    /// </summary>
    public class DataAccessLayerBaseClass
    {
        private readonly string strConnectionString;

        public DataAccessLayerBaseClass(string strConnectionString)
        {
            this.strConnectionString = strConnectionString;
        }

        private OleDbCommand CreateCommand(string strCommandText, CommandType enmCommandType, IDataParameter[] arrParameters)
        {
            OleDbCommand objCommand = new OleDbCommand(strCommandText, new OleDbConnection(strConnectionString));
            objCommand.CommandType = enmCommandType;
            if (arrParameters != null)
                foreach (IDataParameter objParameter in arrParameters)
                    objCommand.Parameters.AddWithValue(objParameter.ParameterName, objParameter.Value);
            objCommand.Connection.Open();
            return objCommand;
        }

        public DataSet ExecuteDataSet(string strCommandText)
        {
            return ExecuteDataSet(strCommandText, CommandType.Text);
        }

        public DataSet ExecuteDataSet(string strCommandText, CommandType enmCommandType)
        {
            DataSet dsResult = new DataSet();
            OleDbCommand objCommand = CreateCommand(strCommandText, enmCommandType, null);
            try
            {
                new OleDbDataAdapter(objCommand).Fill(dsResult);
            }
            finally
            {
                objCommand.Connection.Close();
            }
            return dsResult;
        }

        /// <summary>Returns the number of rows the statement affected.</summary>
        public int ExecuteQuery(string strCommandText)
        {
            return ExecuteQuery(strCommandText, CommandType.Text, null);
        }

        public int ExecuteQuery(string strCommandText, CommandType enmCommandType)
        {
            return ExecuteQuery(strCommandText, enmCommandType, null);
        }

        /// <summary>The parameters bind by position, in the order of the markers in the SQL.</summary>
        public int ExecuteQuery(string strCommandText, IDataParameter[] arrParameters)
        {
            return ExecuteQuery(strCommandText, CommandType.Text, arrParameters);
        }

        private int ExecuteQuery(string strCommandText, CommandType enmCommandType, IDataParameter[] arrParameters)
        {
            OleDbCommand objCommand = CreateCommand(strCommandText, enmCommandType, arrParameters);
            try
            {
                return objCommand.ExecuteNonQuery();
            }
            finally
            {
                objCommand.Connection.Close();
            }
        }

        /// <summary>Returns the first column of the first row, or null when there is no row.</summary>
        public object ExecuteScalar(string strCommandText, CommandType enmCommandType)
        {
            OleDbCommand objCommand = CreateCommand(strCommandText, enmCommandType, null);
            try
            {
                return objCommand.ExecuteScalar();
            }
            finally
            {
                objCommand.Connection.Close();
            }
        }

        /// <summary>
        /// The rows are read at once and the connection is closed before the reader is returned,
        /// so a reader the caller leaves open holds no lock on the database file.
        /// </summary>
        public IDataReader ExecuteDataReader(string strCommandText, CommandType enmCommandType)
        {
            return ExecuteDataSet(strCommandText, enmCommandType).Tables[0].CreateDataReader();
        }
    }
}
