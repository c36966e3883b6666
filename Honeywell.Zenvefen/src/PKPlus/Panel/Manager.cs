/*
 * Reads, upgrades and rewrites panel configuration data held in databases reached through an OLE
 * DB data access layer, using connection strings built from application settings. The constructor
 * opens the configuration and fixed databases. SetVersionDetails must run before
 * InstallationUpgrade, which uses the OS name, a settings flag and version strings to decide
 * whether to call UpdateUpgradeChanges. That method rebuilds the Factory Default template for
 * three panel revisions and then rewrites the serialized Record Of Completion and Inspection
 * Testing blobs of every stored configuration. For some detector counts it also remaps event codes
 * through IndexOfEventCodes before writing. getROCITDataFromDB reads those two blobs back into a
 * panel object.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Linq;
using System.Configuration;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.IO;
using Honeywell.Zenvefen.PKPlus.Application;
using Honeywell.Zenvefen.NFPA;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using Honeywell.Zenvefen.PSTools.Globals;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    /// <summary>
    /// This Manager has the Panel revision table and feature value mapping table in the Config database that is being downloaded
    /// </summary>
    public partial class Manager
    {

        #region "Common Fields"

        const string strBaudRate = "08";
        const string strBaudRateFixed = "8";
        /// <summary>
        /// Each connection string joins the shared ConnectionString prefix, a database path setting
        /// and the Credentials suffix, in that order. A missing setting is null and adds nothing to
        /// the concatenation, so the result can lack a path or credentials without any error until
        /// the string is used. These field initializers run before the constructor body, so the
        /// strings are ready when the data layers are created.
        /// </summary>
        internal string strConnectionStringFixedDB =
            ConfigurationManager.AppSettings["ConnectionString"] +
              ConfigurationManager.AppSettings["FixedDBPathAddressable"] +
              ConfigurationManager.AppSettings["Credentials"];

        /// <summary>
        /// Built the same way as the fixed database string, with the TestPath setting as its middle
        /// part.
        /// </summary>
        internal string strConnectionStringTest =
            ConfigurationManager.AppSettings["ConnectionString"] +
              ConfigurationManager.AppSettings["TestPath"] +
              ConfigurationManager.AppSettings["Credentials"];

        /// <summary>
        /// Target of every read and write in this file through dataAccessConfigure, including the
        /// version check and the template and configuration updates.
        /// </summary>
        internal string strConnectionStringConfigureDB =
            ConfigurationManager.AppSettings["ConnectionString"] +
            ConfigurationManager.AppSettings["DownloadDBPathAddressable"] +
            ConfigurationManager.AppSettings["Credentials"];

        /// <summary>
        /// Built the same way, from the DownloadDBPathConventional setting.
        /// </summary>
        internal string strConnectionStringDownloadDB =
            ConfigurationManager.AppSettings["ConnectionString"] +
            ConfigurationManager.AppSettings["DownloadDBPathConventional"] +
            ConfigurationManager.AppSettings["Credentials"];
        public  int nCustomerId;
       

        /// <summary>
        /// Used by IndexOfEventCodes twice: as the lower bound of its second range and as the
        /// offset added for codes 76 to 79.
        /// </summary>
        private const int IEventCodeStarted_9600 = 18;
        private const int IEventCodeEnd_9600 = 28;
        /// <summary>
        /// Created in the constructor from strConnectionStringConfigureDB and shared by the
        /// template, configuration and upgrade methods below.
        /// </summary>
        private Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerBaseClass dataAccessConfigure;

        private DataAccessLayerBaseClass dataAccessDBMigration;

        /// <summary>
        /// Opened in the constructor on the fixed database string.
        /// </summary>
        private DataAccessLayerBaseClass dataAccessFixed;

        public PanelRevisionAddr objPanelRevision = new PanelRevisionAddr();

        DataSet dsPanelRevision;
        DataSet dsFeatureValueMap;
        DataSet dsDeviceTypes;
        DataSet dsEventCodes;
        DataSet dsZoneTypeDescriptions;
        DataSet dsDetectors;
        DataSet dsACS;
        DataSet dsDetectorTypes;
        DataSet dsModules;
        DataSet dsModuletypes;

        DataSet dsZones;
        DataSet dsZoneTypeDesc;
        DataSet dsSystem;
        DataSet dsAdjectiveNoun;

        DataSet dsWalktest;
        DataSet dsHistory;

        /// <summary>
        /// Shared serializer that UpdateROCITBlobExistingCustomers uses for every row;
        /// getROCITDataFromDB creates its own local BlobManager instead.
        /// </summary>
        BlobManager objBlob = new BlobManager();
        public ArrayList arlFeatureValueList = new ArrayList();
        public ArrayList arlFeatureValueListDiffUploadDownload = new ArrayList();

        string strPrimary = "Primary Central Station";
        string strSecondary = "Secondary Central Station";
        string strNotApplicable = "Feature N/A for target panel";
        string strValueConfig = "Value Configured";
        string strValueDownlded = "Value Uploaded/Downloaded";

        DataSet ds = new DataSet();
        string strPriCentralStation = "PrimaryCentralStation";
        string strSecCentralStation = "SecondaryCentralStation";
        /// <summary>
        /// Holds only the first character of the version read from VersionInfoAddr and is set by
        /// InstallationUpgrade before it compares against strVersionNum.
        /// </summary>
        string strVersionDb = "";

        #endregion




        #region "PK+ common methods"
        /// <summary>
        /// Default Constructor
        /// Constructor will connect to the configuration DB
        /// </summary>
        public Manager()
        {
            // Both layers use the Access provider type; no connection is checked here, so a bad
            // path or missing setting shows up only on the first query.
            dataAccessConfigure = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Access, strConnectionStringConfigureDB);
            dataAccessFixed = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Access, strConnectionStringFixedDB);
        }

        /// <summary>
        /// Stores only the first character of the application version, for example "8.1.0" gives
        /// "8", and a two-digit major such as "10.0" gives "1". An empty string makes Substring
        /// throw, and a null string throws as well.
        /// </summary>
        public void SetVersionDetails(string strVersion)
        {
            strVersionNum = strVersion.Substring(0,1);
        }

        /// <summary>
        /// Checks after an installation whether the Config DB has to be upgraded
        /// and, if so, refreshes the Factory Default templates and the existing configurations
        /// </summary>
        /// <returns> 0 -> Upgraded, 1 -> No upgrade done, -1 -> On Error</returns>
        public int InstallationUpgrade(int nPanelId1, int nPanelID2, int nPanelID3, string strVersion)
        {
            try
            {
                string strSQL = "";
                string strTemplate = "Factory Default";
                DataAccessLayerBaseClass dataAccessVersion;
                DataSet dsVersion = new DataSet();
                string strDatabaseUpgrade = ConfigurationManager.AppSettings["DatabaseUpgrade"];
                string strOperatingSystem = "";
                string strWindows7 = "Windows 7";

                // The caller starts from an empty string, and updateOSName leaves it unchanged for
                // Windows NT versions it has no case for, so such systems fall through to the
                // settings flag check.
                updateOSName(ref strOperatingSystem);

                // On Windows 7 the version check runs whatever the DatabaseUpgrade setting says,
                // so the flag reset at the end of UpdateUpgradeChanges doesn't stop a later check
                // here.
                if (strOperatingSystem == strWindows7)
                {
                    dataAccessVersion = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Access, strConnectionStringConfigureDB);
                    strSQL = "select * from VersionInfoAddr";
                    dsVersion = dataAccessVersion.ExecuteDataSet(strSQL, CommandType.Text);
                    // When VersionInfoAddr has no rows on this branch, nothing is upgraded and the
                    // method returns 1.
                    if (dsVersion.Tables[0].Rows.Count > 0)
                    {
                        strVersionDb = dsVersion.Tables[0].Rows[0]["Version"].ToString();
                        // Only the first character of the stored version is kept, so "7.5" becomes
                        // "7" for the comparison with strVersionNum.
                        strVersionDb = strVersionDb.Substring(0, 1);
                        // The first three characters are parsed with the invariant culture so the
                        // dot is always the decimal separator: "8.0.2" gives 8.0, which is below
                        // 8.1 and triggers the upgrade, while "8.1.0" gives 8.1 and goes on to the
                        // major-digit check. A version shorter than three characters throws and
                        // the method returns -1.
                        string strAppVersion = strVersion.Substring(0, 3);
                        if (Convert.ToDouble(strAppVersion, CultureInfo.InvariantCulture) < 8.1)
                        {
                            return UpdateUpgradeChanges(nPanelId1, nPanelID2, nPanelID3, strVersion, strTemplate);
                        }
                        // strVersionNum comes from SetVersionDetails; with a stored "7" and an
                        // application "8" the digits differ and the upgrade runs.
                        if (strVersionDb != strVersionNum)
                        {
                            return UpdateUpgradeChanges(nPanelId1, nPanelID2, nPanelID3, strVersion, strTemplate);
                        }
                    }
                }
                else if (strDatabaseUpgrade.ToUpper() == "TRUE")
                {
                    // Reached only when the DatabaseUpgrade setting upper-cased equals "TRUE", so
                    // "true" and "True" also qualify. A missing setting is null, ToUpper throws,
                    // and the method returns -1.
                    dataAccessVersion = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Access, strConnectionStringConfigureDB);
                    strSQL = "select * from VersionInfoAddr";
                    dsVersion = dataAccessVersion.ExecuteDataSet(strSQL, CommandType.Text);
                    if (dsVersion.Tables[0].Rows.Count > 0)
                    {
                        strVersionDb = dsVersion.Tables[0].Rows[0]["Version"].ToString();
                        strVersionDb = strVersionDb.Substring(0, 1);
                        string strAppVersion = strVersion.Substring(0, 3);
                        if (Convert.ToDouble(strAppVersion, CultureInfo.InvariantCulture) < 8.1)
                        {
                            return UpdateUpgradeChanges(nPanelId1, nPanelID2, nPanelID3, strVersion, strTemplate);
                        }
                        if (strVersionDb != strVersionNum)
                        {
                            return UpdateUpgradeChanges(nPanelId1, nPanelID2, nPanelID3, strVersion, strTemplate);
                        }
                    }
                    else
                    {
                        // Unlike the Windows 7 branch, an empty version table here counts as
                        // needing the upgrade.
                        return UpdateUpgradeChanges(nPanelId1, nPanelID2, nPanelID3, strVersion, strTemplate);
                    }
                }
                // 1 means no upgrade was needed or attempted.
                return 1;
            }
            catch (Exception)
            {
                // Any failure in the check or in UpdateUpgradeChanges, which lets its exceptions
                // propagate, ends up here as -1.
                return -1;
            }
        }

        /// <summary>
        ///  This function will be called to update the PKS panel which do not have proper data in ver. 8.1 and also during RU scenarios
        ///  Deletes the existing Factory DefaultTemplate in ConfigDB and
        ///  Updates the recently modified changes namely voltage Ranges
        /// </summary>
        /// <returns> 0 -> On Success</returns>
        private int UpdateUpgradeChanges(int nPanelId1, int nPanelID2, int nPanelID3, string strVersion, string strTemplate)
        {
            // Columns are added before any template is deleted or inserted, so the inserts below
            // can write to the extended schema.
            AddColumnsInConfigDB(strVersion);

             
            // Each revision is rebuilt by the same sequence: delete its Factory Default template,
            // build a panel object with that revision ID, load the revision's feature value map,
            // fill factory defaults, and insert the template again.
            int nRetVal = deleteTemplateData(strTemplate, nPanelId1);

            if (nRetVal == 0)
            {
                // The two arguments to CreatePanelObject differ per revision: 6 and 40 here, 5 and
                // 40 for the second revision, and 4 and 30 for the third.
                FACP objPanel = FacpObject.CreatePanelObject(6, 40);
                objPanel.intRevisionID = nPanelId1;
                int nRetVal1 = getFeatureValueMap(nPanelId1);
                //Fill with Factory Defaults
                fillFacpWithFactoryDefaults(ref objPanel);
                InsertDefaultTemplate(nPanelId1, "Factory Default", "Yes", ref objPanel);
            }

            nRetVal = deleteTemplateData(strTemplate, nPanelID2);

            if (nRetVal == 0)
            {
                FACP objPanel = FacpObject.CreatePanelObject(5, 40);
                objPanel.intRevisionID = nPanelID2;
                int nRetVal1 = getFeatureValueMap(nPanelID2);
                //Fill with Factory Defaults
                fillFacpWithFactoryDefaults(ref objPanel);
                InsertDefaultTemplate(nPanelID2, "Factory Default", "Yes", ref objPanel);
            }

            nRetVal = deleteTemplateData(strTemplate, nPanelID3);

            // For the third revision a delete result of 1 also leads to a rebuild, while the first
            // two revisions rebuild only when the delete returns 0.
            if (nRetVal == 1 || nRetVal == 0)
            {
                FACP objPanel = FacpObject.CreatePanelObject(4, 30);
                objPanel.intRevisionID = nPanelID3;
                int nRetVal1 = getFeatureValueMap(nPanelID3);
                //Fill with Factory Defaults
                fillFacpWithFactoryDefaults(ref objPanel);
                InsertDefaultTemplate(nPanelID3, "Factory Default", "Yes", ref objPanel);
            }

            // Runs after all three templates are rebuilt and rewrites the blobs of every stored
            // customer configuration.
            UpdateROCITBlobExistingCustomers();

            //Reset the flag so that the upgrade is not repeated on the next application start-up
            int nRetValue = IOManager.writeConfigSettings("DatabaseUpgrade", "false");

            // Returns 0 whatever the delete results were; exceptions from the steps above
            // propagate to InstallationUpgrade, which turns them into -1.
            return 0;
        }

        /// <summary>
        /// Reads the Config stuff from the Config db based on the facptype
        /// and fills the object
        /// Only Record Of Completion and InspectionTesting are filled
        /// </summary>
        public int getROCITDataFromDB(int intCustomerID, FACPType enmFACPType, string strTemplateNameOrConfigType, ref FACP objPanelObject)
        {
            string strSQL = "";
            bool blnDataAvailable = false;
            int nRetVal = 0;
            BlobManager objBlob;
            // A null name becomes an empty string, and single quotes are doubled so that a name
            // such as O'Brien stays inside the SQL string literal.
            string strName = (strTemplateNameOrConfigType ?? "").Replace("'", "''");

            IDataReader dataReader = null;
            try
            {
                // A Template lookup is keyed by template name and the panel object's
                // intRevisionID, so the caller must set the revision ID before calling. A
                // Configuration lookup is keyed by config type and customer ID.
                if (enmFACPType == FACPType.Template)
                {
                    strSQL = "Select * from Template where TemplateName = '" + strName + "'" +"and PanelRevisionId = "  + objPanelObject.intRevisionID;

                    dataReader = dataAccessConfigure.ExecuteDataReader(strSQL, CommandType.Text);
                    objBlob = new BlobManager();

                    // When several rows match, each one overwrites the previous values, so the
                    // last row read wins.
                    while (dataReader.Read())
                    {
                        byte[] byteROC = (byte[])dataReader["TemplateRecordOfCompletion"];
                        objPanelObject.recordOfCompletion = (RecordOfCompletion)objBlob.deserialize(byteROC);

                        byte[] byteIT = (byte[])dataReader["TemplateInspectionTesting"];
                        objPanelObject.inspectionTesting = (InspectionTesting)objBlob.deserialize(byteIT);

                        blnDataAvailable = true;
                    }
                }

                else if (enmFACPType == FACPType.Configuration)
                {
                    // Only the Template and Configuration types run a query; any other type reads
                    // nothing and the method returns 5.
                    strSQL = "Select * from ConfigDetails where ConfigType = '" + strName + "'" + "and CustomerId = "  + intCustomerID;

                    dataReader = dataAccessConfigure.ExecuteDataReader(strSQL, CommandType.Text);
                    objBlob = new BlobManager();

                    while (dataReader.Read())
                    {
                        byte[] byteROC = (byte[])dataReader["RecordOfCompletion"];
                        objPanelObject.recordOfCompletion = (RecordOfCompletion)objBlob.deserialize(byteROC);

                        byte[] byteIT = (byte[])dataReader["InspectionTesting"];
                        objPanelObject.inspectionTesting = (InspectionTesting)objBlob.deserialize(byteIT);


                        blnDataAvailable = true;
                    }
                }
            }
            catch (Exception e)
            {
                // The exception is rethrown, so callers see the exception itself and never receive
                // -1 as a return value.
                nRetVal = -1;
                Console.Write("\n" + e.Message);
                throw e;
            }
            finally
            {
                // The reader is closed on success and on failure alike, so the connection behind
                // it is released even when a blob cast or deserialize throws.
                if (dataReader != null)
                {
                    dataReader.Close();
                    dataReader = null;
                }
            }


            // Returns 5 when no row matched, otherwise 0.
            return blnDataAvailable == false ? 5 : nRetVal;
        }

        /// <summary>
        /// Gets the name of the Operating System the application runs on
        /// </summary>
        /// <param name="strOperatingSystem"></param>
        private void updateOSName(ref string strOperatingSystem)
        {
            //Get the Operating System infirmation.
            OperatingSystem osInfo = Environment.OSVersion;
            // Determine the platform.
            switch (osInfo.Platform)
            {
                // Platform is Windows 95, Windows 98, 
                // Windows 98 Second Edition, or Windows Me.
                case PlatformID.Win32Windows:
                    // On the 9x platform only minor versions 0, 10 and 90 are named; any other
                    // minor gives "Unknown".
                    switch (osInfo.Version.Minor)
                    {
                        case 0:
                            strOperatingSystem = "Windows 95";
                            break;
                        case 10:
                            strOperatingSystem = "Windows 98";
                            break;
                        case 90:
                            strOperatingSystem = "Windows Me";
                            break;
                        default:
                            strOperatingSystem = "Unknown";
                            break;
                    }
                    break;

                // Platform is Windows NT 3.51, Windows NT 4.0, Windows 2000, 
                // or Windows XP.
                case PlatformID.Win32NT:
                    // On NT the major version selects the family and the minor version picks the
                    // release inside it.
                    switch (osInfo.Version.Major)
                    {
                        case 3:
                            strOperatingSystem = "Windows NT 3.51";
                            break;
                        case 4:
                            strOperatingSystem = "Windows NT 4.0";
                            break;
                        case 5:
                            // A major version of 5 with a minor above 2 matches none of these
                            // tests and leaves the caller's string unchanged rather than setting
                            // "Unknown".
                            if (osInfo.Version.Minor == 0)
                                strOperatingSystem = "Windows 2000";

                            else if (osInfo.Version.Minor == 1)
                                strOperatingSystem = "Windows XP";

                            else if (osInfo.Version.Minor == 2)
                                strOperatingSystem = "Windows Server 2003";

                            break;
                        case 6:
                            // Only 6.0 and 6.1 are named here; 6.1 yields the "Windows 7" string
                            // that InstallationUpgrade compares against, and any other 6.x minor
                            // leaves the string unchanged.
                            if (osInfo.Version.Minor == 0)

                                strOperatingSystem = "Windows Vista";

                            else if (osInfo.Version.Minor == 1)

                                strOperatingSystem = "Windows 7";

                            break;
                        default:
                            strOperatingSystem = "Unknown";
                            break;
                    }
                    break;

                // Platforms other than Win32Windows and Win32NT are reported as "Unknown".
                default:
                    strOperatingSystem = "Unknown";
                    break;

            }
        }


        #endregion

        #region "PK+ Specific methods"
        /// <summary>
        /// This method will be called during DB upgradation and RU scenarios.
        /// This method will update the Existing Customers/ on-site's ConfigDB with ROC and IT, as this information is a part of the DB migration.
        /// </summary>
        private void UpdateROCITBlobExistingCustomers()
        {
            try
            {

                // Reassigned for every row from the event-code step, and it decides whether only
                // the two report blobs are written or the system and device blobs as well.
                bool blnValueUpdated = false;
                // One FACP instance is reused for all rows; each row overwrites its four
                // blob-backed members before any of them is used.
                FACP objFacp = new FACP();

                // Each row's ROC and IT blobs are serialized before that row is written.
                byte[] bytROC;
                byte[] bytIT;
                IDataParameter[] actualParams = null;

                DataSet dsConfigSet = new DataSet();
                string strSQL = "select * from ConfigDetails";

                dsConfigSet = dataAccessConfigure.ExecuteDataSet(strSQL, CommandType.Text);
                // An empty ConfigDetails table makes the method do nothing.
                if (dsConfigSet.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow row in dsConfigSet.Tables[0].Rows)
                    {
                        try
                        {
                            byte[] bytSystemConfigData = (byte[])row["SystemInfo"];
                            // SystemInfo and DeviceInfo are cast to byte[] without a DBNull check. A
                            // null in either column throws, and that row is skipped.
                            objFacp.systemConfigData = (SystemConfiguration)objBlob.deserialize(bytSystemConfigData);

                            byte[] bytDeviceConfigData = (byte[])row["DeviceInfo"];
                            objFacp.deviceConfigData = (DeviceConfiguration)objBlob.deserialize(bytDeviceConfigData);

                            // When RecordOfCompletion is DBNull, the ROC and IT of a new FACP are
                            // used as defaults for this row.
                            if (row["RecordOfCompletion"].GetType() != System.DBNull.Value.GetType())
                            {
                                bytROC = (byte[])row["RecordOfCompletion"];
                                objFacp.recordOfCompletion = (RecordOfCompletion)objBlob.deserialize(bytROC);

                                bytIT = (byte[])row["InspectionTesting"];
                                objFacp.inspectionTesting = (InspectionTesting)objBlob.deserialize(bytIT);
                            }
                            else
                            {
                                FACP objDefaultFacp = new FACP();
                                objFacp.recordOfCompletion = objDefaultFacp.recordOfCompletion;
                                objFacp.inspectionTesting = objDefaultFacp.inspectionTesting;
                            }
                            // The detector array length selects the event-code update: 99 or 318
                            // detectors go to FillExtraMNSEventCode, and every other length goes
                            // to FillExtraLiteConnectEventCodes, which changes data only for 50
                            // detectors.
                            if (objFacp.deviceConfigData.detector.Length == 99 || objFacp.deviceConfigData.detector.Length == 318)
                            {
                                blnValueUpdated = FillExtraMNSEventCode(ref objFacp);
                            }
                            else
                            {
                                blnValueUpdated = FillExtraLiteConnectEventCodes(ref objFacp);
                            }

                            // Common fields are filled after the event-code step and before
                            // serialization, so the written blobs include them.
                            FillFACPITROCCommonFields(ref objFacp);
                            FillFACPROCCommonFields(ref objFacp);
                            // The report blobs are serialized anew for every row, whether they
                            // were read from the row or taken from a fresh FACP.
                            bytROC = (byte[])objBlob.SerializeObject(objFacp.recordOfCompletion);
                            bytIT = (byte[])objBlob.SerializeObject(objFacp.inspectionTesting);

                            int nRetValue;
                            // When the event codes didn't change, only the two report blobs are
                            // written back and SystemInfo and DeviceInfo keep their stored bytes.
                            // Any event codes reloaded in memory by the event-code step are then
                            // not saved.
                            if (!blnValueUpdated)
                            {
                                // OLE DB binds parameters by position, not by name, so the array
                                // order must match the placeholder order in the SQL. That is why
                                // the parameter named @intCustomerId still binds to @CustomerId.
                                strSQL = "update ConfigDetails set RecordOfCompletion=@RecordOfCompletion,InspectionTesting=@InspectionTesting where CustomerId = @CustomerId and ConfigType = @strConfigurationName";

                                actualParams = new System.Data.IDataParameter[4];
                                System.Data.OleDb.OleDbParameter param = new System.Data.OleDb.OleDbParameter("@RecordOfCompletion", System.Data.OleDb.OleDbType.VarBinary);
                                param.Value = bytROC;
                                actualParams[0] = param;

                                param = new System.Data.OleDb.OleDbParameter("@InspectionTesting", System.Data.OleDb.OleDbType.VarBinary);
                                param.Value = bytIT;
                                actualParams[1] = param; 

                                // The CustomerId and ConfigType values are copied from the row
                                // being processed, so the update targets exactly the row that was
                                // read.
                                param = new System.Data.OleDb.OleDbParameter("@intCustomerId", System.Data.OleDb.OleDbType.Integer );
                                param.Value = row["CustomerId"];
                                actualParams[2] = param;                            

                                param = new System.Data.OleDb.OleDbParameter("@strConfigurationName", System.Data.OleDb.OleDbType.VarChar);
                                param.Value = row["ConfigType"];
                                actualParams[3] = param;
                            }
                            else
                            {
                                // The system and device objects are serialized again because the
                                // event-code step changed them in memory.
                                bytSystemConfigData = (byte[])objBlob.SerializeObject(objFacp.systemConfigData);
                                bytDeviceConfigData = (byte[])objBlob.SerializeObject(objFacp.deviceConfigData);
                                strSQL = "update ConfigDetails set RecordOfCompletion=@RecordOfCompletion,InspectionTesting=@InspectionTesting,SystemInfo=@SystemConfig, DeviceInfo=@DeviceConfig where CustomerId = @CustomerId and ConfigType = @strConfigurationName";

                                // Six parameters in the order of the SQL placeholders: the four
                                // blobs, then customer ID, then config type.
                                actualParams = new System.Data.IDataParameter[6];
                                System.Data.OleDb.OleDbParameter param = new System.Data.OleDb.OleDbParameter("@RecordOfCompletion", System.Data.OleDb.OleDbType.VarBinary);
                                param.Value = bytROC;
                                actualParams[0] = param;

                                param = new System.Data.OleDb.OleDbParameter("@InspectionTesting", System.Data.OleDb.OleDbType.VarBinary);
                                param.Value = bytIT;
                                actualParams[1] = param;

                                param = new System.Data.OleDb.OleDbParameter("@SystemConfig", System.Data.OleDb.OleDbType.VarBinary);
                                param.Value = bytSystemConfigData;
                                actualParams[2] = param;

                                param = new System.Data.OleDb.OleDbParameter("@DeviceConfig", System.Data.OleDb.OleDbType.VarBinary);
                                param.Value = bytDeviceConfigData;
                                actualParams[3] = param;

                                param = new System.Data.OleDb.OleDbParameter("@intCustomerId", System.Data.OleDb.OleDbType.Integer);
                                param.Value = row["CustomerId"];
                                actualParams[4] = param;

                                param = new System.Data.OleDb.OleDbParameter("@strConfigurationName", System.Data.OleDb.OleDbType.VarChar);
                                param.Value = row["ConfigType"];
                                actualParams[5] = param;

                            }

                            // Each configuration row is updated one at a time. An exception on a row
                            // skips that row only, and the other rows are still updated.
                            nRetValue = dataAccessConfigure.ExecuteQuery(strSQL, actualParams);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

        }

      
        /// <summary>
        /// Reloads the primary and secondary central station event codes from the database for
        /// product group 4, and only for a panel with 50 detectors. When the reload changes the
        /// number of codes, the previous values are written back at their new positions through
        /// IndexOfEventCodes and the descriptions are refreshed. Returns true only in that case. It
        /// returns false when nothing changed or on any exception, including a communication format
        /// that isn't numeric.
        /// </summary>
        public bool FillExtraLiteConnectEventCodes(ref FACP objFacp)
        {
            bool blnValueUpdated = false;
            try
            {

                int index = 0;
                int nTotCount = 0;
                
                string strCS1 = "PrimaryCentralStation" ;
                string strCS2 = "SecondaryCentralStation" ;
               
                int nProdGroupId = 4;
               

                // Both backup arrays take the length of the primary station's event code array.
                EventCodes[] oldPriCSEventCodes = new EventCodes[objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length];
                EventCodes[] oldSecCSEventCodes = new EventCodes[objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length];
               
                if (objFacp != null)
                {
                    int i = 0;
                    // Every other detector count skips all the work and returns false.
                    if (objFacp.deviceConfigData.detector.Length == 50)
                    {
                        for (i = 0; i < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                        {
                            // Copies are made field by field into new EventCodes objects, so the
                            // saved values survive when getEventTypeCodesFromDB replaces the
                            // station's event code arrays.
                            oldPriCSEventCodes[i] = new EventCodes();
                            oldPriCSEventCodes[i].Active.strFeatureValue = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue;
                            oldPriCSEventCodes[i].Active.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValueDesc;
                            oldPriCSEventCodes[i].Restoral.strFeatureValue = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue;
                            oldPriCSEventCodes[i].Restoral.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValueDesc;
                            oldPriCSEventCodes[i].EventDescription.strFeatureValue = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValue;
                            oldPriCSEventCodes[i].EventDescription.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc;
                        }
                        for (i = 0; i < objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; i++)
                        {
                            oldSecCSEventCodes[i] = new EventCodes();
                            oldSecCSEventCodes[i].Active.strFeatureValue = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue;
                            oldSecCSEventCodes[i].Active.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValueDesc;
                            oldSecCSEventCodes[i].Restoral.strFeatureValue = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue;
                            oldSecCSEventCodes[i].Restoral.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValueDesc;
                            oldSecCSEventCodes[i].EventDescription.strFeatureValue = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValue;
                            oldSecCSEventCodes[i].EventDescription.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc;
                        }

                        // Maps the communication format value to a format class for the database
                        // lookup: 14 gives 1, a one-character format gives 2, a two-character
                        // format gives 3, and anything else gives 4. The secondary station is
                        // classified the same way.
                        int strPriformat;
                        if (Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue) == 14)
                        {
                            strPriformat = 1;
                        }
                        else if (IsOneCharFormat(Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            strPriformat = 2;
                        }
                        else if (IsTwoCharFormat(Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            strPriformat = 3;
                        }
                        else
                        {
                            strPriformat = 4;
                        }

                        int strSecFormat;
                        if (Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue) == 14)
                        {
                            strSecFormat = 1;
                        }
                        else if (IsOneCharFormat(Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            strSecFormat = 2;
                        }
                        else if (IsTwoCharFormat(Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            strSecFormat = 3;
                        }
                        else
                        {
                            strSecFormat = 4;
                        }
                        if (objFacp.deviceConfigData.detector.Length == 50)
                        {
                            // Each station is reloaded with its own format class, so the two
                            // stations can receive differently laid out code lists.
                            getEventTypeCodesFromDB(nProdGroupId, strPriformat, strCS1, ref objFacp);
                            getEventTypeCodesFromDB(nProdGroupId, strSecFormat, strCS2, ref objFacp);

                            nTotCount = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length;

                            // Only a change in the primary station's code count counts as an
                            // upgrade. With an unchanged length, the reloaded codes stay in memory
                            // but the method reports false.
                            if (nTotCount != oldPriCSEventCodes.Length)
                            {

                                //Assigning back the values 
                                for (i = 0; i < oldPriCSEventCodes.Length; i++)
                                {
                                    // Old position 73 is not carried over, so that slot keeps the
                                    // freshly loaded code.
                                    if (i == 73)
                                    {
                                        continue;
                                    }
                                    // A single mapped index is used for both stations, with a step
                                    // of 1. For example, old position 20 moves to 30 and old
                                    // position 80 moves to 100.
                                    index = IndexOfEventCodes(i, 1);
                                    objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[index] = oldPriCSEventCodes[i];
                                    objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[index] = oldSecCSEventCodes[i];
                                   
                                }

                                // Descriptions are fetched again after the old values are copied
                                // back, so every slot gets the description that matches its new
                                // position.
                                getEventCodesDescription(nProdGroupId, strCS1, ref objFacp);
                                getEventCodesDescription(nProdGroupId, strCS2, ref objFacp);
                                blnValueUpdated = true;
                            }
                            else
                            {

                                blnValueUpdated = false;
                            }
                        } 
                    }
                }
                return blnValueUpdated;
            }
            catch (Exception exp)
            {
                // Any failure, such as an index outside the reloaded array, reports false and
                // leaves objFacp partly updated.
                return false;
            }
        }
        #endregion
       
       /// <summary>
        /// Need to get the indexing information for the event codes for valid communication format
        ///For example for CID index will differ from indexing of EACIS
       /// </summary>
       /// <param name="intEventCodeNumber"></param>
       /// <param name="nDelta"></param>
       /// <returns></returns>
        internal static int IndexOfEventCodes(int intEventCodeNumber, int nDelta)
        {
            try
            {
                // Maps an old event code position to its new one by ranges scaled by nDelta. With
                // nDelta 1: 0 to 17 stay as they are, 18 to 60 add 10 (18 gives 28), 61 to 71 add
                // 12, 72 to 73 add 14, 74 to 75 add 16, 76 to 79 add 18, 80 gives 100, 81 to 82
                // add 21, and 83 to 92 add 23 (92 gives 115). Negative values and values above the
                // last range come back unchanged.
                if(((intEventCodeNumber>=0)&&!(intEventCodeNumber>17*(nDelta)))){
                }
                else if(((intEventCodeNumber>=IEventCodeStarted_9600*(nDelta))&&!(intEventCodeNumber>60*(nDelta))))
                {
                    // The integer division by nDelta scales a position back to the base numbering
                    // before the offset is added; with nDelta 1 it leaves the value as it is.
                    intEventCodeNumber = intEventCodeNumber / nDelta + 10;
                }
                else if(((intEventCodeNumber>=61*(nDelta))&&!(intEventCodeNumber>71*(nDelta))))
                {
                    intEventCodeNumber = intEventCodeNumber / nDelta + 12;
                }
                else if(((intEventCodeNumber>=72*(nDelta))&&!(intEventCodeNumber>73*(nDelta))))
                {
                    intEventCodeNumber = intEventCodeNumber / nDelta + 14;
                }
                else if(((intEventCodeNumber>=74*(nDelta))&&!(intEventCodeNumber>75*(nDelta))))
                {
                    intEventCodeNumber = intEventCodeNumber / nDelta + 16;
                }
                else if (((intEventCodeNumber >= 76 * (nDelta)) && !(intEventCodeNumber > 79 * (nDelta))))
                {
                    // The offset here is IEventCodeStarted_9600, that is 18, so 76 gives 94 and 79
                    // gives 97.
                    intEventCodeNumber = intEventCodeNumber / nDelta + IEventCodeStarted_9600;
                }
                else if(intEventCodeNumber == 80*(nDelta))
                {
                    intEventCodeNumber = intEventCodeNumber / nDelta + 20;
                }
                else if(((intEventCodeNumber>=81*(nDelta))&&!(intEventCodeNumber>82*(nDelta))))
                {
                    intEventCodeNumber = intEventCodeNumber / nDelta + 21;
                }
                else if (((intEventCodeNumber >= 83 * nDelta) && !(intEventCodeNumber > 92 * nDelta)))
                {
                    intEventCodeNumber = intEventCodeNumber / nDelta + 23;
                }
                // A value that matched no range, including the first one, is returned exactly as
                // it was passed in.
                return intEventCodeNumber;
            }
            catch (Exception e)
            {
                return -1;
            }
        }
    }
}
