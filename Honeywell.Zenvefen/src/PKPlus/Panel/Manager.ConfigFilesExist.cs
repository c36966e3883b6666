/*
 * Checks whether a customer already has stored configuration of a given type by counting matching
 * ConfigDetails rows in the configuration database.
 */
#region NameSpaces
using System;
using System.Data;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
#endregion


namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        public bool configFilesExists(int iCustomerId, String strConfigurationType)
        {
            try
            {
                // Single quotes in the type are doubled so the value stays inside its SQL literal,
                // and a null type is matched as an empty string.
                String strSQLQuery = "SELECT Count(*) " +
                                     "FROM " + "ConfigDetails" + " " +
                                     "WHERE " + "CustomerId" + " = " + iCustomerId +
                                     " AND ConfigType = " + "'" + (strConfigurationType ?? String.Empty).Replace("'", "''") + "'" + "";

                DataAccessLayerBaseClass dataAccessLayerBaseClassObj = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.SqlServer, strConnectionStringConfigureDB);
                // The scalar count is parsed from its text form, and any row makes the method
                // return true.
                int iRowEffected = Int32.Parse(dataAccessLayerBaseClassObj.ExecuteScalar(strSQLQuery, CommandType.Text).ToString());

                if (iRowEffected > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                // Any failure, such as a connection or parse error, is reported as the files
                // existing.
                return true;
            }
        }

    }
}
