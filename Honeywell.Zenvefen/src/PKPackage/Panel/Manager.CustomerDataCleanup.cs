using System;
using System.Data;
using System.Data.Common;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;

namespace Honeywell.Zenvefen.PKPackage.Panel
{
    public partial class Manager
    {
        /// <summary>
        /// Function to check for any existing uploaded data for the given customer
        /// </summary>
        /// <param name="intCustomerID"></param>
        /// <returns></returns>
        public int CheckUploadDataOfCustomer(int intCustomerID)
        {
            int intReturn = 0;

            try
            {
                String SQLCheckUploadDataQuery = "Select COUNT(*) from UploadedData where lngCustomerID = " + intCustomerID;
                DataAccessLayerBaseClass objDataAccessLayerBaseClass =
                  DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Oracle, strConnectionStringDownloadDB);
                // The count comes back as an object and is parsed through its text. A value that
                // does not parse throws and ends in -1.
                int lngCount = int.Parse(objDataAccessLayerBaseClass.ExecuteScalar(SQLCheckUploadDataQuery, CommandType.Text).ToString());
                // Any count above zero gives 1, and zero gives 0.
                if (lngCount > 0)
                { intReturn = 1; }
                return intReturn;
            }
            catch (Exception e)
            {
                // Any exception, including a failed connection, is reported as -1.
                return intReturn = -1;
            }
        }

        /// <summary>
        /// Function to check for and delete any existing configuration and uploaded data for the given customer
        /// </summary>
        /// <param name="intCustomerID"></param>
        /// <returns></returns>        
        public int CheckAndDeleteConfig(int intCustomerID)
        {

            try
            {                
                int intReturn = CheckConfigurationExistsForCustomer(intCustomerID);
                if (intReturn == 1)
                {
                    intReturn = deleteConfigDataOfCustomer(intCustomerID);
                    if (intReturn < 0)
                    {
                        return 1;
                    }
                }
                // A failed configuration delete returns above; otherwise only the upload check
                // or upload delete decides the value returned below.
                intReturn = CheckUploadDataOfCustomer(intCustomerID);
                if (intReturn == 1)
                {
                    intReturn = deleteUploadDataOfCustomer(intCustomerID);
                }
                // A negative value from the upload check or delete gives 1 here, and any other
                // value gives 0.
                if (intReturn < 0)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception e)
            {
                // -1 is returned only when an exception reaches this method, since errors inside
                // the upload check come back as -1.
                return -1;
            }
        }
    }
}
