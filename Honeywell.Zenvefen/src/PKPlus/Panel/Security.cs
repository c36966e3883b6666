using System;
using System.Data;
using System.Data.OleDb;
using System.Configuration;

using Honeywell.Zenvefen.PKPackage.Data.DataAccess;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    /// <summary>
    /// Keeps the panel secret code of each customer (CustomerInfo.PanelSecretCode), the download
    /// password state (AppSettings.DownloadPassword) and the modem COM port (ConnectionSettings.Port)
    /// in the addressable configuration database. The methods return 0 on success and -1 on failure.
    /// </summary>
    public static class Security
    {
        private static string strConnectionStringConfigureDB
        {
            get
            {
                return ConfigurationManager.AppSettings["ConnectionString"] +
                    ConfigurationManager.AppSettings["DownloadDBPathAddressable"] +
                    ConfigurationManager.AppSettings["Credentials"];
            }
        }

        /// <summary>
        /// Stores the secret code for the customer. Returns -1 when no such customer exists.
        /// </summary>
        public static int updateSecreteCode(int intCustomerId, string strSecretCode)
        {
            try
            {
                DataAccessLayerBaseClass objDataAccessLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringConfigureDB);
                IDataParameter[] arrParams = new IDataParameter[2];
                arrParams[0] = new OleDbParameter("@PanelSecretCode", (object)strSecretCode ?? DBNull.Value);
                arrParams[1] = new OleDbParameter("@CustomerId", intCustomerId);
                int intRows = objDataAccessLayer.ExecuteQuery("UPDATE CustomerInfo SET PanelSecretCode = @PanelSecretCode WHERE CustomerId = @CustomerId", arrParams);
                return intRows > 0 ? 0 : -1;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Returns the secret code stored for the customer, or null when none is stored.
        /// </summary>
        public static string getSecreteCode(int intCustomerId)
        {
            OleDbConnection objConnection = new OleDbConnection(strConnectionStringConfigureDB);
            try
            {
                OleDbCommand objCommand = new OleDbCommand("SELECT PanelSecretCode FROM CustomerInfo WHERE CustomerId = @CustomerId", objConnection);
                objCommand.Parameters.AddWithValue("@CustomerId", intCustomerId);
                objConnection.Open();
                object objCode = objCommand.ExecuteScalar();
                if (objCode == null || objCode == DBNull.Value || objCode.ToString().Length == 0)
                    return null;
                return objCode.ToString();
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                objConnection.Close();
            }
        }

        /// <summary>
        /// Stores whether the download password is enabled.
        /// </summary>
        public static int SetDownloadPasswordState(bool boolState)
        {
            try
            {
                DataAccessLayerBaseClass objDataAccessLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringConfigureDB);
                IDataParameter[] arrParams = new IDataParameter[1];
                arrParams[0] = new OleDbParameter("@DownloadPassword", boolState);
                int intRows = objDataAccessLayer.ExecuteQuery("UPDATE AppSettings SET DownloadPassword = @DownloadPassword", arrParams);
                return intRows > 0 ? 0 : -1;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Reads whether the download password is enabled. With no settings row boolState is left
        /// unchanged.
        /// </summary>
        public static int GetDownloadPasswordState(ref bool boolState)
        {
            try
            {
                DataAccessLayerBaseClass objDataAccessLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringConfigureDB);
                object objState = objDataAccessLayer.ExecuteScalar("SELECT DownloadPassword FROM AppSettings", CommandType.Text);
                if (objState != null && objState != DBNull.Value)
                    boolState = Convert.ToBoolean(objState);
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Reads the COM port of the connection settings (row Id 1). Returns -1 when there is none.
        /// </summary>
        public static int GetCommPort(ref string strCommPort)
        {
            try
            {
                DataAccessLayerBaseClass objDataAccessLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringConfigureDB);
                object objPort = objDataAccessLayer.ExecuteScalar("SELECT Port FROM ConnectionSettings WHERE Id = 1", CommandType.Text);
                if (objPort == null || objPort == DBNull.Value)
                    return -1;
                strCommPort = objPort.ToString();
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }
    }
}
