using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using Xunit;

namespace Tests
{
    // Data-access layer (PKPackage/Data/DataAccess) on the OleDb (Jet) stand-in. The databases are the files that
    // Honeywell.Zenvefen/Database/make-databases.sh makes in the test output folder
    // (Database\*.mdb); a relative Data Source resolves against the test's base directory.
    // The parameters are plain IDataParameter objects: the layer binds them by position.
    public class DataAccessTests
    {
        // A copy of the conventional configuration database, so the rows written here stay out of the other tests.
        private static readonly string strConventionalDB = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + CopyOfDatabase() + ";User ID=Admin;Password=;";

        private static string CopyOfDatabase()
        {
            string strCopy = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".mdb");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "ConfigureDB_Conventional.mdb"), strCopy);
            return strCopy;
        }

        private static int InsertCustomer(DataAccessLayerBaseClass objDal, string strFirstName)
        {
            objDal.ExecuteQuery("INSERT INTO Customer ( strFirstName, strLastName, strPanelSecretCode, strInUse ) Values( '" + strFirstName + "', 'O''Brien', '1111', '')");
            return int.Parse(objDal.ExecuteScalar("Select MAX (lngCustomerID) FROM Customer", CommandType.Text).ToString());
        }

        // Job: rows written through the layer are read back as a data set, a scalar and through a reader.
        [Fact]
        public void RowsWritten_AreReadBackAsDataSetScalarAndReader()
        {
            DataAccessLayerBaseClass objDal = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConventionalDB);
            string strName = Guid.NewGuid().ToString("N");
            int intId = InsertCustomer(objDal, strName);

            DataSet dsCustomer = objDal.ExecuteDataSet("SELECT * FROM Customer WHERE lngCustomerID = " + intId, CommandType.Text);
            Assert.Equal(strName, dsCustomer.Tables[0].Rows[0]["strFirstName"]);
            Assert.Equal("O'Brien", dsCustomer.Tables[0].Rows[0]["strLastName"]);

            byte[] arrBlob = { 1, 2, 3, 250 };
            int intRows = objDal.ExecuteQuery("INSERT INTO Configuration ( lngCustomerID, strConfigType, oleRecordOfCompletion ) Values(" + intId + ", @strConfigType, @RecordOfCompletion)",
                new IDataParameter[] { new SqlParameter("@strConfigType", "Saved"), new SqlParameter("@RecordOfCompletion", arrBlob) });
            Assert.Equal(1, intRows);
            Assert.Equal("1", objDal.ExecuteScalar("SELECT Count(*) FROM Configuration WHERE lngCustomerID = " + intId, CommandType.Text).ToString());

            IDataReader drConfig = objDal.ExecuteDataReader("SELECT strConfigType, oleRecordOfCompletion FROM Configuration WHERE lngCustomerID = " + intId, CommandType.Text);
            Assert.True(drConfig.Read());
            Assert.Equal("Saved", drConfig["strConfigType"]);
            Assert.Equal(arrBlob, (byte[])drConfig["oleRecordOfCompletion"]);
            drConfig.Close();
        }

        // Rule: the Jet forms the tree writes run as Jet runs them.
        [Fact]
        public void JetForms_RunAsJetRunsThem()
        {
            DataAccessLayerBaseClass objDal = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, strConventionalDB);
            string strName = Guid.NewGuid().ToString("N");
            int intId = InsertCustomer(objDal, strName);
            DateTime dtmNow = DateTime.Now;

            // #date# literal; @names bound by position (the second name is not the one in the SQL).
            objDal.ExecuteQuery("INSERT INTO Configuration ( lngCustomerID, lngPanelRevisionID, strConfigData, strConfigType, dtmLastModified, strPanelSecretCode ) Values(" + intId + ",1,@strConfigData,@strConfigType,#" + dtmNow + "#,'2222')",
                new IDataParameter[] { new SqlParameter("@strConfigData", "1;;5"), new SqlParameter("@lngCustomerID", "Saved") });

            // SET table.column, then a text compare that ignores case.
            Assert.Equal(1, objDal.ExecuteQuery("UPDATE Customer SET Customer.strPanelPhoneNo = '555' WHERE Customer.lngCustomerID= " + intId));
            Assert.Equal("555", objDal.ExecuteScalar("SELECT strPanelPhoneNo from Customer WHERE strFirstName = '" + strName.ToUpper() + "'", CommandType.Text));

            // select * over a comma join: a column both tables hold comes back as alias.column.
            DataRow drJoined = objDal.ExecuteDataSet("select * from Customer cust,Configuration config where cust.lngCustomerID=config.lngCustomerID and config.strConfigType='SAVED' and cust.lngCustomerID = " + intId, CommandType.Text).Tables[0].Rows[0];
            Assert.Equal("1111", drJoined["cust.strPanelSecretCode"]);
            Assert.Equal("2222", drJoined["config.strPanelSecretCode"]);
            Assert.Equal("1;;5", drJoined["strConfigData"]);
            Assert.Equal(dtmNow.ToString(), drJoined["dtmLastModified"].ToString());

            // Bare No for a Yes/No column, then True in a compare.
            objDal.ExecuteDataSet("INSERT INTO ModemSettings ([strModemName], [strModemInitializationString], [ysnStandard], [ysnSelected]) values('" + strName + "','&F'," + "No" + "," + "No" + ")", CommandType.Text);
            Assert.Equal(1, objDal.ExecuteQuery("UPDATE ModemSettings SET ysnSelected = " + true.ToString() + " Where (strModemName = '" + strName + "')"));
            Assert.Equal("0", objDal.ExecuteScalar("SELECT COUNT(*) FROM ModemSettings WHERE strModemName = '" + strName + "' AND ysnStandard = " + true.ToString(), CommandType.Text).ToString());

            // DELETE *
            Assert.Equal(1, objDal.ExecuteQuery("DELETE * FROM Configuration WHERE lngCustomerID = " + intId));
            Assert.Equal(1, objDal.ExecuteQuery("Delete * FROM ModemSettings WHERE strModemName = '" + strName + "'"));
        }

        // Rule: text is read back whole, as Jet hands it back: a value holding NUL characters (the panel's
        // bytes in an uploaded configuration) is stored and read in full, as a data set and as a scalar.
        [Fact]
        public void TextHoldingNul_IsReadBackWhole()
        {
            DataAccessLayerBaseClass objDal = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, strConventionalDB);
            int intId = InsertCustomer(objDal, Guid.NewGuid().ToString("N"));
            string strConfigData = "1;\0\0\0\0;Main Street Plant;\u00e9";
            objDal.ExecuteQuery("INSERT INTO Configuration ( lngCustomerID, strConfigData, strConfigType ) Values(" + intId + ", @strConfigData, 'Saved')",
                new IDataParameter[] { new SqlParameter("@strConfigData", strConfigData) });
            string strSelect = "SELECT strConfigData FROM Configuration WHERE lngCustomerID = " + intId;
            Assert.Equal(strConfigData, objDal.ExecuteDataSet(strSelect, CommandType.Text).Tables[0].Rows[0]["strConfigData"]);
            Assert.Equal(strConfigData, objDal.ExecuteScalar(strSelect, CommandType.Text));
        }

        // Error path: a failing statement throws, which the callers catch to return their error code.
        [Fact]
        public void FailingStatement_Throws()
        {
            DataAccessLayerBaseClass objDal = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Access, strConventionalDB);
            Assert.ThrowsAny<Exception>(() => objDal.ExecuteQuery("UPDATE Customer SET strNoSuchColumn = '1'"));
            Assert.ThrowsAny<Exception>(() => objDal.ExecuteDataSet(null));

            DataAccessLayerBaseClass objMissing = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Access, "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Database\\NoSuchFile.mdb;");
            Assert.ThrowsAny<Exception>(() => objMissing.ExecuteScalar("SELECT Count(*) FROM Customer", CommandType.Text));
        }
    }
}
