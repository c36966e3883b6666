/*
 * Sample routines that read and write PK databases through OleDB data access layers obtained from
 * DataAccessLayerFactory. Each method builds or reuses a layer stored in a shared Manager field
 * (dataAccessDBMigration, dataAccessFixed or dataAccessConfigure), runs one query and returns 0 on
 * success. Layers persist between calls, so the insert methods depend on fields set earlier.
 * Errors are written to the console, then either reported as -1 or rethrown.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Xml.Schema;
using System.Configuration;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using Honeywell.Zenvefen.PKPlus.Application;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        public int getCustomerInfoFromPKDatabase(ref DataSet dsCustomer, String strFileName)
        {
            try
            {
                string query = "Select * from Customer";
                // The file name is appended straight after the configured ConnectionString prefix,
                // so that prefix must end where a new OleDB keyword can begin, for example with a
                // semicolon.
                string connectStr = ConfigurationManager.AppSettings["ConnectionString"] + "Data Source=" + strFileName;
                dataAccessDBMigration = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDB, connectStr);
                dsCustomer = dataAccessDBMigration.ExecuteDataSet(query,CommandType.Text);
            }
            catch (Exception ex)
            { 
                // Failures here are swallowed and reported as -1 rather than thrown.
                Console.Write("\n" + ex.Message);
                return (-1);
            }
            // Returns 0 when the read succeeds and -1 when it fails; on
            // failure dsCustomer keeps whatever it held when passed in.
            return (0);
        }
        public int getDataTest()
        {
            int returnVal=0;
            try
            {
                string query = "Select * from Features";
                // Replaces dataAccessFixed with a new layer over strConnectionStringFixedDB;
                // InsertData later reuses whichever layer was assigned last.
                dataAccessFixed = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDB, strConnectionStringFixedDB);
                
                // Walks the first table of the shared ds field; if ds holds no tables, the indexer
                // throws and the catch block logs and rethrows.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach(DataRow row in ds.Tables[0].Rows)
                    {
                        String featureName = row["FeatureName"].ToString();
                    }
                   
                }
                
                
            }
            catch (Exception ex)
            {
                // The exception is rethrown after logging, so callers see the exception rather
                // than -1.
                returnVal = (-1);
                Console.Write("\n" + ex.Message); 
                throw ex;
            }
            return (returnVal);
        }

        public int getDataForReader()
        {
            int returnVal=0;
            try
            {

                string query = "Select * from Features";
                dataAccessFixed = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDB, strConnectionStringFixedDB);

                // The reader is forward-only: each Read advances one row until it returns false.
                IDataReader da = dataAccessFixed.ExecuteDataReader(query, CommandType.Text);
                while (da.Read())
                {
                    String featureName = da["FeatureName"].ToString();
                }
                da.Close();

                   
            }
            catch (Exception ex)
            {
                returnVal = (-1);
                Console.Write("\n" + ex.Message); 
                throw ex;
            }
            finally
            {
            }
            return (returnVal);
        }
        public int InsertData()
        {
            int returnVal=0;
            try
            {
                string query = "INSERT INTO temp VALUES(10)";

                // Uses dataAccessFixed as last assigned, so getDataTest, getDataForReader or other
                // code setting that field must run first.
                int rslt = dataAccessFixed.ExecuteQuery(query);
           }

            catch (Exception ex)
            {
                returnVal = (-1);
                Console.Write("\n" + ex.Message); 
                throw ex;
            }
            return (returnVal);
        }
        public int InsertDataForBlob()
        {
            int returnVal = 0;
            MyObject myObject = new MyObject();
            myObject.n1 = 90;
            myObject.n2 = 77;
            myObject.str = "trial";
            

            BlobManager sbm = new BlobManager();
            try
            {
                // The sample object, with fields 90, 77 and "trial", is serialized by BlobManager
                // into the byte array stored as the blob.
                byte[] blobArray = sbm.SerializeObject(myObject);
                string query = "insert into Info (ObjInfo) values (@blob)";

                IDataParameter[] parameters = new IDataParameter[1];
                // OleDB binds parameters by position, so the array order, not the @blob name,
                // decides which value fills the placeholder.
                OleDbParameter parameter1 = new OleDbParameter("@blob",OleDbType.VarBinary);
                parameter1.Value = blobArray;
                parameters[0] = parameter1;
                // dataAccessConfigure is not assigned in these methods and must be set before this
                // call.
                int rslt = dataAccessConfigure.ExecuteQuery(query, parameters);
            }
            catch (Exception ex)
            {
                returnVal = -1;
                Console.Write("\n" + ex.Message); 
                throw ex;
            }
            return (returnVal);

        }
    }
}
