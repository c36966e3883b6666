/*
 * Upgrades and merges stored panel configuration data. FillExtraMNSEventCode reloads a panel's
 * communicator event-code tables from the database. It then writes the panel's earlier codes back
 * over them, so that only new slots keep the freshly loaded values. UpgradeDB adds any missing
 * columns and version tables to the configure and download Access databases, checking the OLE DB
 * schema first. AppendDataToConfigDB copies customers, saved configurations and upload records
 * from another database into the configure database. On the way, it converts older panel revisions
 * onto factory-default templates. Exceptions are caught inside each method and become return
 * values or are ignored.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Honeywell.Zenvefen.PKPlus.Panel ;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using Honeywell.Zenvefen.PKPlus.Application;
using Honeywell.Zenvefen.NFPA;
using System.IO;
using System.Configuration;
using System.Resources;



namespace Honeywell.Zenvefen.PKPlus.Panel
{
	/// <summary>
	/// This class represents all the business services related to FACP
	/// </summary>
	public partial class Manager
	{
        #region Methods
        /// <summary>
        /// Snapshots the primary and secondary central-station event codes, then reloads both
        /// tables from the database for the panel's detector-array size and mapped communication
        /// formats. It then restores the snapshot over the reloaded arrays. Returns true only when
        /// the reload changed the primary code count and the detector array has length 99 or 318;
        /// in that case new slots keep their freshly loaded values. Any other outcome puts the old
        /// codes back from index 0. The objFacp arrays are changed in place through the ref
        /// parameter.
        /// </summary>
        public bool FillExtraMNSEventCode(ref FACP objFacp)
        {
            // The catch block returns this flag as it stands, so an exception thrown after it is
            // set to true still makes the method return true.
            bool flag = false;
            try
            {
                // Indices of the reloaded primary/secondary arrays that keep their fresh values in
                // the 99-detector branch; every other index takes the next old code in sequence.
                List<int> lstNotFillEventCodes = new List<int>();
                lstNotFillEventCodes.AddRange(new int[] { 71, 72, 98, 102, 103 });

                // Number of trailing codes taken from the fresh load and kept at the end of the
                // arrays in the 318-detector branch.
                int cntHexevnt = 3;
                int cntHexSupevnt = 8;
                int cntOldEvents = 5;
                string strPriAlarmEventCode = "PrimaryCentralStation";
                string strSecAlarmEventCode = "SecondaryCentralStation";
                int cntEvnt = 9;
                // Passed as the panel revision id for both event-code loads in the 99-detector
                // branch and for the device-type load that follows.
                int cntSupEvnt = 8;
                // Passed as the panel revision id to getDefaultModuleDeviceTypesFromDB in the
                // 318-detector branch.
                int cntSuperPanelOldEvnt = 5;
                int intPrimaryFormat = 1;
                int intSecondaryFormat = 1;
                int intPrimaryEvnCount;
                int i = 0;
                int j = 0;
                // Both snapshot arrays take their size from the primary count before the reload,
                // so they hold the old layout. The secondary copy loop therefore needs a secondary
                // array no longer than the primary one; otherwise the index throws and the catch
                // returns false.
                EventCodes[] EventsArrayForOldFormat = new EventCodes[objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length];
                EventCodes[] SEventsArrayForOldFormat = new EventCodes[objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length];
                EventCodes[] HexEvents = new EventCodes[cntHexevnt];
                EventCodes[] SHexEvents = new EventCodes[cntHexevnt];

                //Keep a copy of the current primary event codes
                EventCodes[] primaryEventCodes = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes;
                // New EventCodes objects are built field by field, so the snapshot shares no
                // instances with the arrays the reload may rewrite.
                for (i = 0; i < primaryEventCodes.Length; i++)
                {
                    EventCodes objCopy = new EventCodes();
                    objCopy.Active.strFeatureValue = primaryEventCodes[i].Active.strFeatureValue;
                    objCopy.Active.strFeatureValueDesc = primaryEventCodes[i].Active.strFeatureValueDesc;
                    objCopy.Restoral.strFeatureValue = primaryEventCodes[i].Restoral.strFeatureValue;
                    objCopy.Restoral.strFeatureValueDesc = primaryEventCodes[i].Restoral.strFeatureValueDesc;
                    objCopy.EventDescription.strFeatureValue = primaryEventCodes[i].EventDescription.strFeatureValue;
                    objCopy.EventDescription.strFeatureValueDesc = primaryEventCodes[i].EventDescription.strFeatureValueDesc;
                    EventsArrayForOldFormat[i] = objCopy;
                }

                //Keep a copy of the current secondary event codes
                EventCodes[] secondaryEventCodes = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes;
                for (i = 0; i < secondaryEventCodes.Length; i++)
                {
                    EventCodes objCopy = new EventCodes();
                    objCopy.Active.strFeatureValue = secondaryEventCodes[i].Active.strFeatureValue;
                    objCopy.Active.strFeatureValueDesc = secondaryEventCodes[i].Active.strFeatureValueDesc;
                    objCopy.Restoral.strFeatureValue = secondaryEventCodes[i].Restoral.strFeatureValue;
                    objCopy.Restoral.strFeatureValueDesc = secondaryEventCodes[i].Restoral.strFeatureValueDesc;
                    objCopy.EventDescription.strFeatureValue = secondaryEventCodes[i].EventDescription.strFeatureValue;
                    objCopy.EventDescription.strFeatureValueDesc = secondaryEventCodes[i].EventDescription.strFeatureValueDesc;
                    SEventsArrayForOldFormat[i] = objCopy;
                }

                // Maps the stored format number to the category used by the event-code load: 14
                // gives 1 without checking the helpers, a one-character format gives 2, a
                // two-character format gives 3, and any other value gives 4. A null string
                // converts to 0 and is then classified by the helpers; non-numeric text throws and
                // ends in the catch.
                int intPrimaryFormatValue = Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                if (intPrimaryFormatValue == 14)
                    intPrimaryFormat = 1;
                else if (IsOneCharFormat(intPrimaryFormatValue))
                    intPrimaryFormat = 2;
                else if (IsTwoCharFormat(intPrimaryFormatValue))
                    intPrimaryFormat = 3;
                else
                    intPrimaryFormat = 4;

                // Same mapping for the secondary station, which may end up in a different category
                // from the primary.
                int intSecondaryFormatValue = Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                if (intSecondaryFormatValue == 14)
                    intSecondaryFormat = 1;
                else if (IsOneCharFormat(intSecondaryFormatValue))
                    intSecondaryFormat = 2;
                else if (IsTwoCharFormat(intSecondaryFormatValue))
                    intSecondaryFormat = 3;
                else
                    intSecondaryFormat = 4;

                // The detector array length selects the branch. A length other than 99, 318 or 50
                // skips every reload and leaves flag false, so the old codes are simply written
                // back.
                if (objFacp.deviceConfigData.detector.Length == 99)//addr
                {
                    // Both stations are reloaded with the same revision id but each with its own
                    // format category, and both loads replace data on objFacp.
                    getEventTypeCodesFromDB(cntSupEvnt, intPrimaryFormat, strPriAlarmEventCode, ref objFacp);
                    getEventTypeCodesFromDB(cntSupEvnt, intSecondaryFormat, strSecAlarmEventCode, ref objFacp);

                    intPrimaryEvnCount = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length;
                    // An unchanged primary count means the reload added no slots, so flag stays
                    // false and the snapshot later overwrites everything from index 0.
                    if (intPrimaryEvnCount == EventsArrayForOldFormat.Length)
                    {
                        flag = false;
                    }
                    else
                    {
                        //Hex Extra Events 
                        if (EventsArrayForOldFormat.Length <= 108)
                        {
                            lstNotFillEventCodes.Add(113);
                            lstNotFillEventCodes.Add(114);
                            lstNotFillEventCodes.Add(115);
                        }
                        flag = true;
                    }
                    if (flag)
                    {
                        // The module-type description is refreshed only after a count change.
                        getDefaultModuleDeviceTypesFromDB(cntSupEvnt, ref objFacp);
                    }
                }
                else if (objFacp.deviceConfigData.detector.Length == 318)//addr5
                {
                    // Here the panel's own intRevisionID, not a fixed value, selects the
                    // event-code rows.
                    getEventTypeCodesFromDB(objFacp.intRevisionID, intPrimaryFormat, strPriAlarmEventCode, ref objFacp);
                    getEventTypeCodesFromDB(objFacp.intRevisionID, intSecondaryFormat, strSecAlarmEventCode, ref objFacp);
                    intPrimaryEvnCount = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length;
                    if (intPrimaryEvnCount == EventsArrayForOldFormat.Length)
                    {
                        flag = false;
                    }
                    else
                    {
                        // Saves the last three freshly loaded codes of both stations before the
                        // snapshot is copied over the start of the arrays. The secondary array is
                        // indexed by the primary length, so both stations need at least that many
                        // codes.
                        i = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length - cntHexevnt;
                        j = 0;
                        for (; i < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++, j++)
                        {
                            HexEvents[j] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i];
                            SHexEvents[j] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i];
                        }
                        flag = true;
                    }
                    if (flag)
                    {
                        getDefaultModuleDeviceTypesFromDB(cntSuperPanelOldEvnt, ref objFacp);
                    }
                }
                else if (objFacp.deviceConfigData.detector.Length == 50)//noaddr
                {
                    flag = false;
                }

                if (flag)
                {
                    if (objFacp.deviceConfigData.detector.Length == 99)
                    {
                        for (int k = 0, j1 = 0; k < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; k++)
                        {
                            // k walks the new indices and j1 the old snapshot. j1 advances only on
                            // filled slots, so old codes keep their order and skip over the
                            // protected indices. If there are more unprotected slots than old
                            // codes, j1 runs past the snapshot and the catch returns true.
                            if (!lstNotFillEventCodes.Contains(k))
                            {
                                objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[k] = EventsArrayForOldFormat[j1];
                                objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[k] = SEventsArrayForOldFormat[j1++];
                            }
                            else
                            {
                                continue;// jump it
                            }
                        }
                    }
                    else
                    {
                        // The old codes go back from index 0, and then the three saved codes go
                        // into the last three slots. For example, with 100 old codes and 103 new
                        // ones, indices 0 to 99 hold old codes and 100 to 102 hold the fresh
                        // trailing codes.
                        EventsArrayForOldFormat.CopyTo(objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes, 0);
                        SEventsArrayForOldFormat.CopyTo(objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes, 0);
                        HexEvents.CopyTo(objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes, objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length - cntHexevnt);
                        SHexEvents.CopyTo(objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes, objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length - cntHexevnt);
                    }
                }
                else
                {
                    // With no count change, or with no reload at all, this puts the snapshot back
                    // over the arrays from index 0.
                    EventsArrayForOldFormat.CopyTo(objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes, 0);
                    SEventsArrayForOldFormat.CopyTo(objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes, 0);
                }
                return flag;
            }
            catch (Exception ex)
            {
                return flag;
            }
        }
        /// <summary>
        /// Refreshes one module-type description from the DeviceTypes table for the given revision
        /// id and stores the query result in the shared dsDeviceTypes field. An uploaded
        /// configuration selects every row flagged IsExists; the bool concatenates as the text
        /// True. Any other configuration selects only the row whose DeviceTypeCode equals
        /// MNSLOOPTYPE. Returns 0 when no exception occurs, even if nothing was written, and 1 on
        /// any exception.
        /// </summary>
        public int getDefaultModuleDeviceTypesFromDB(int intPanelRevisionId, ref FACP objFacp)
        {
            try
            {
                int MNSLOOPTYPE = 63;
                // Index into udtModuleTypes that receives the description.
                int intSigsen = 35;
                dsDeviceTypes = new DataSet();
                string sql = "";
                if (objFacp.systemConfigData.boolUploadedConfig)
                    sql = "SELECT * FROM DeviceTypes WHERE PanelRevisionId = " + intPanelRevisionId + " and IsExists = " + true + " order by DeviceTypeCode";
                else
                    sql = "SELECT * FROM DeviceTypes WHERE PanelRevisionId = " + intPanelRevisionId + " and DeviceTypeCode = " + MNSLOOPTYPE + " order by DeviceTypeCode";
                dsDeviceTypes = dataAccessFixed.ExecuteDataSet(sql, CommandType.Text);
                // The description is written only when exactly one row comes back and its
                // DeviceType is 1. Zero or several rows leave udtModuleTypes untouched.
                if (dsDeviceTypes.Tables[0].Rows.Count == 1)
                {
                    foreach (DataRow dr in dsDeviceTypes.Tables[0].Rows)
                    {                      
                        if (Convert.ToInt32(dr["DeviceType"]) == 1)
                        {
                            objFacp.deviceConfigData.udtModuleTypes[intSigsen].strDesc = dr["DeviceTypeDescription"].ToString();
                        }
                    }
                }
                return (0);
            }
            catch (Exception ex)
            {
                return (1);
            }
        }
        /// <summary>
        /// Reports whether the ConfigDetails table of the configure database has a
        /// RecordOfCompletion column, read from the OLE DB "columns" schema collection. Any
        /// exception, such as a failed open, returns false. The finally block closes the connection
        /// after the return value has been computed.
        /// </summary>
        private bool IsROCITDataPresent()
        {
            System.Data.OleDb.OleDbConnection objOleDbConnection = new OleDbConnection(strConnectionStringConfigureDB);

            try
            {
                Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerBaseClass clsDataAccessMaster = Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerFactory.GetDataAccessLayer(Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataProviderType.Access, strConnectionStringConfigureDB);
                DataTable dtColumns = new DataTable();
                DataSet dsDummy = new DataSet();

                objOleDbConnection.Open();
                dtColumns = objOleDbConnection.GetSchema("columns");
                DataRow[] rows = dtColumns.Select("COLUMN_NAME='RecordOfCompletion' AND TABLE_NAME='ConfigDetails'");

                if (rows.Length != 0)
                    return true;
                else
                    return false;

            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                objOleDbConnection.Close();
            }
        }

        /// <summary>
        /// Schema upgrade of an older configuration database, run once its factory default templates
        /// are rebuilt: adds the columns and the version table that newer versions read.
        /// </summary>
        public void UpgradeDB()
        {
            // strVersionNum is the text that AddColumnsInConfigDB writes into both version tables.
            AddColumnsInConfigDB(strVersionNum);
        }

        /// <summary>
        /// Runs two phases: first the configure database, then the download database. In each phase
        /// an OLE DB connection reads the schema, and the ALTER and CREATE statements go through a
        /// separate data-access object built on the same connection string. Each column or table is
        /// added only when the schema shows it missing, but both version tables are rewritten with
        /// strVersion on every call. An exception outside the inner try blocks silently skips the
        /// remaining steps.
        /// </summary>
        private void AddColumnsInConfigDB(string strVersion)
        {
            try
            {
                #region ConfigDB
                System.Data.OleDb.OleDbConnection objOleDbConnection = new OleDbConnection(strConnectionStringConfigureDB);
                Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerBaseClass clsDataAccessMaster = Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerFactory.GetDataAccessLayer(Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataProviderType.Access, strConnectionStringConfigureDB);
                DataTable dtColumns = new DataTable();
                DataSet dsDummy = new DataSet();

                objOleDbConnection.Open();
                // The column schema is read once and reused for every check below, so all checks
                // see the database as it was before this call.
                dtColumns = objOleDbConnection.GetSchema("columns");
                // Select applies a DataTable filter expression to the schema rows. No match means
                // the column does not exist yet, so it is added.
                DataRow[] rows = dtColumns.Select("COLUMN_NAME='dtmLastModified' AND TABLE_NAME='ConfigDetails'");

                if (rows.Length == 0)
                    dsDummy = clsDataAccessMaster.ExecuteDataSet("ALTER TABLE ConfigDetails ADD COLUMN dtmLastModified DATETIME", CommandType.Text);

                rows = dtColumns.Select("COLUMN_NAME='dtmCleared' AND TABLE_NAME='UploadInfo'");

                if (rows.Length == 0)
                    dsDummy = clsDataAccessMaster.ExecuteDataSet("ALTER TABLE UploadInfo ADD COLUMN dtmCleared DATETIME", CommandType.Text);

                rows = dtColumns.Select("COLUMN_NAME='dtmUploaded' AND TABLE_NAME='UploadInfo'");

                if (rows.Length == 0)
                    dsDummy = clsDataAccessMaster.ExecuteDataSet("ALTER TABLE UploadInfo ADD COLUMN dtmUploaded DATETIME", CommandType.Text);
                #region Added New Columns for new Template CR changes
                // These blob columns hold the serialized record-of-completion and inspection data
                // that AppendDataToConfigDB inserts into ConfigDetails.
                rows = dtColumns.Select("COLUMN_NAME='RecordOfCompletion' AND TABLE_NAME='ConfigDetails'");

                if (rows.Length == 0)
                    clsDataAccessMaster.ExecuteDataSet("ALTER TABLE ConfigDetails ADD COLUMN RecordOfCompletion OLEOBJECT", CommandType.Text);

                rows = dtColumns.Select("COLUMN_NAME='InspectionTesting' AND TABLE_NAME='ConfigDetails'");

                if (rows.Length == 0)
                    clsDataAccessMaster.ExecuteDataSet("ALTER TABLE ConfigDetails ADD COLUMN InspectionTesting OLEOBJECT", CommandType.Text);

                rows = dtColumns.Select("COLUMN_NAME='TemplateRecordOfCompletion' AND TABLE_NAME='Template'");

                if (rows.Length == 0)
                    clsDataAccessMaster.ExecuteDataSet("ALTER TABLE Template ADD COLUMN TemplateRecordOfCompletion OLEOBJECT", CommandType.Text);

                rows = dtColumns.Select("COLUMN_NAME='TemplateInspectionTesting' AND TABLE_NAME='Template'");

                if (rows.Length == 0)
                    clsDataAccessMaster.ExecuteDataSet("ALTER TABLE Template ADD COLUMN TemplateInspectionTesting OLEOBJECT", CommandType.Text);

                #endregion
                #region Added New Table for F/W Version(for2.4 Version of the SMP)
                // The version-table step has its own try, so a failure there is ignored and the
                // download-database phase still runs.
                try
                {
                    dtColumns.Clear();
                    // Switches from the column schema to the table schema, because this check
                    // looks for a whole table.
                    dtColumns = objOleDbConnection.GetSchema("tables");

                    rows = dtColumns.Select("TABLE_NAME='VersionInfoAddr'");

                    if (rows.Length == 0)
                    {
                        // On first creation, one row is inserted. The update that follows then
                        // runs on every call and sets Version in every row to strVersion. Single
                        // quotes are doubled so that a value containing an apostrophe stays inside
                        // the SQL string literal.
                        dsDummy = clsDataAccessMaster.ExecuteDataSet("Create TABLE VersionInfoAddr(Version Text)", CommandType.Text);
                        clsDataAccessMaster.ExecuteDataSet("Insert into VersionInfoAddr(Version) values ('" + strVersion.Replace("'", "''") + "')", CommandType.Text);
                    }
                    clsDataAccessMaster.ExecuteDataSet("Update VersionInfoAddr SET Version ='" + strVersion.Replace("'", "''") + "'", CommandType.Text);
                }
                catch (Exception excep)
                { }
                #endregion

                objOleDbConnection.Close();
                #endregion
                dtColumns.Clear();
                dsDummy.Clear();
                #region Download/Convert CR
                #region DownLoadDB
                // Second phase: the same check-then-alter pattern on the download database, with
                // its own connection and data-access object.
                objOleDbConnection = new OleDbConnection(strConnectionStringDownloadDB);
                clsDataAccessMaster = Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerFactory.GetDataAccessLayer(Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataProviderType.Access, strConnectionStringDownloadDB);
                objOleDbConnection.Open();
                dtColumns = objOleDbConnection.GetSchema("columns");

                rows = dtColumns.Select("COLUMN_NAME='dtmDateTimeModified' AND TABLE_NAME='AppEventLog'");

                if (rows.Length == 0)
                    dsDummy = clsDataAccessMaster.ExecuteDataSet("ALTER TABLE AppEventLog ADD COLUMN dtmDateTimeModified DATETIME", CommandType.Text);
                #region V2.4

                #region Added New Table for F/W Version(for2.4 Version of the SMP)
                // Same create-insert-update sequence as the configure database, but for
                // VersionInfoConv, again isolated in its own try.
                try
                {
                    dtColumns.Clear();
                    dtColumns = objOleDbConnection.GetSchema("tables");
                    rows = dtColumns.Select("TABLE_NAME='VersionInfoConv'");

                    if (rows.Length == 0)
                    {
                        dsDummy = clsDataAccessMaster.ExecuteDataSet("Create TABLE VersionInfoConv(Version Text)", CommandType.Text);
                        clsDataAccessMaster.ExecuteDataSet("Insert into VersionInfoConv(Version) values ('" + strVersion.Replace("'", "''") + "')", CommandType.Text);
                    }
                    clsDataAccessMaster.ExecuteDataSet("Update VersionInfoConv SET Version ='" + strVersion.Replace("'", "''") + "'", CommandType.Text);
                }
                catch (Exception excep)
                { }
                #endregion
                #endregion
                objOleDbConnection.Close();
                #endregion
                #endregion
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Converts a value to text and doubles every single quote so it can sit inside a quoted
        /// SQL literal; for example, it's becomes it''s. A null or DBNull value converts to an
        /// empty string.
        /// </summary>
        private static string EscapeSqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        //This is to merge the new Configuration with the old Configuration
        public bool AppendDataToConfigDB(string strSourceDB, ref bool bIsNacChangeOneCustAtleast)
        {
            try
            {
                bIsNacChangeOneCustAtleast = false;
                bool isSuccess = false;
                IDataParameter[] parameters = null;
                ArrayList lstIdsToCompare = new ArrayList();
                int intCustId = 0;
                int intCount = 0;
                int nCustId = 0;
                DataSet dsDummy = new DataSet();
                DataSet dsTemp1 = new DataSet();
                DataSet dsTemp2 = new DataSet();
                DataSet dsTemp3 = new DataSet();

                Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerBaseClass clsDataAccessMaster;
                Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerBaseClass clsDataAccessSlave;

                // The ConfigurationManager setting is joined directly before "Data Source=", so it
                // has to end with a separator for the path to parse as its own key.
                string consString = System.Configuration.ConfigurationManager.AppSettings["ConnectionString"] + "Data Source=" + strSourceDB + ";" + System.Configuration.ConfigurationManager.AppSettings["Credentials"];
                bool boolPanelOldInputBack = false;
                bool bCustomerInfo = true;
                bool bConfigDetails = true;
                bool bUploadInfo = true;
                // One row per saved configuration, with the customer columns joined in. A customer
                // with several saved configurations produces several rows, and each row inserts a
                // new CustomerInfo record.
                string sql = "select * from CustomerInfo cust,ConfigDetails config where cust.CustomerId=config.CustomerId and config.ConfigType='Saved'";
                clsDataAccessMaster = Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerFactory.GetDataAccessLayer(Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataProviderType.Access, consString);
                clsDataAccessSlave = Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerFactory.GetDataAccessLayer(Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataProviderType.Access, strConnectionStringConfigureDB);
                dsDummy = clsDataAccessMaster.ExecuteDataSet(sql, CommandType.Text);

                // These flags let each of the two rejection messages appear at most once per
                // merge, however many rows of that panel type the source holds.
                bool is636 = true;
                bool is510 = true;
                if (dsDummy.Tables[0].Rows.Count >= 0)
                {
                    foreach (DataRow dr in dsDummy.Tables[0].Rows)
                    {
                        // Rejected panel types are skipped before their ids reach lstIdsToCompare.
                        // The second pass applies the same PanelType test, so these rows are never
                        // copied.
                        if (dr["PanelType"].ToString().Contains("636"))//636 panel
                        {
                            if (is636)
                                MessageBox.Show("The import of 636 Pt Addr. and Convention panel Configuration is not supported with this Tool.", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            is636 = false;
                            continue;
                        }
                        else if (dr["PanelType"].ToString().Contains("5/10"))//CONVENTIONAL
                        {
                            if (is510)
                                MessageBox.Show("The import of Convention panel Configuration is not supported with this Tool.", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            is510 = false;
                            continue;
                        }
                        else
                        {  //Insert CustomerInfo
                            // All text columns pass through EscapeSqlText. Version is built from
                            // the literals 1 and 0, and boolMigrationFlag is concatenated
                            // unquoted, as the text of the source value.
                            intCount = clsDataAccessSlave.ExecuteQuery("INSERT INTO CustomerInfo ( FirstName,LastName,Address1, Address2, City, State, Zip, Phone, Contact, PanelSecretCode, PanelType, strInUse, PanelPhoneNumber, Version , boolMigrationFlag) Values( '" + EscapeSqlText(dr["FirstName"]) + "','" + EscapeSqlText(dr["LastName"]) + "','" + EscapeSqlText(dr["Address1"]) + "', '" + EscapeSqlText(dr["Address2"]) + "', '" + EscapeSqlText(dr["City"]) + "', '" + EscapeSqlText(dr["State"]) + "', '" + EscapeSqlText(dr["Zip"]) + "', '" + EscapeSqlText(dr["Phone"]) + "', '" + EscapeSqlText(dr["Contact"]) + "', '" + EscapeSqlText(dr["PanelSecretCode"]) + "', '" + EscapeSqlText(dr["PanelType"]) + "', '" + EscapeSqlText(dr["strInUse"]) + "', '" + EscapeSqlText(dr["PanelPhoneNumber"]) + "', ' " + 1 + "." + 0 + "', "+ dr["boolMigrationFlag"] + ")");
                            // The source id is remembered so that the second pass does not copy
                            // this customer again.
                            nCustId = Int32.Parse(dr["cust.CustomerId"].ToString());
                            lstIdsToCompare.Add(nCustId);
                            if (intCount > 0)
                            {
                                // The new customer's id is taken as MAX(CustomerId) just after the
                                // insert, which assumes the inserted row has the largest id in the
                                // table.
                                string sqlmax = "Select MAX (CustomerId) FROM CustomerInfo";
                                intCustId = int.Parse(clsDataAccessSlave.ExecuteScalar(sqlmax, CommandType.Text).ToString());
                            }
                            else
                                bCustomerInfo = false;

                            if (intCustId > 0)
                            {
                                FACP objFacp = new FACP();
                                Manager objManager = new Manager();
                                // Casting a null blob to byte[] throws, and the outer catch then
                                // ends the whole merge with false.
                                byte[] obSysConfig = (byte[])dr["SystemInfo"];
                                byte[] bDeviceConfig = (byte[])dr["DeviceInfo"];
                                byte[] bRecordOfCompletion = new byte[0];
                                byte[] bInspectionTestingConfig = new byte[0];
                                objFacp.systemConfigData = (SystemConfiguration)objBlob.deserialize(obSysConfig);
                                objFacp.deviceConfigData = (DeviceConfiguration)objBlob.deserialize(bDeviceConfig);
                                #region old fm7200
                                // Revisions 6 and 4 are moved to 8 and 9 through the dedicated
                                // panel converters. Revisions 8, 9 and 10 keep their number and go
                                // through ImportedAndOldDBUpgrade. In every case, a fresh default
                                // configuration is built first and the saved one is converted into
                                // it. Any other revision is inserted with its original blobs.
                                if (dr["PanelRevisionID"].ToString().Equals("6"))
                                {
                                    FACP objOldFacp = new FacpES200();
                                    objOldFacp.ConfigurationType = "Saved";
                                    objOldFacp.PanelRevisionId = 8;
                                    // The row's PanelRevisionID is overwritten so that the
                                    // ConfigDetails insert below stores the converted revision.
                                    dr["PanelRevisionID"] = 8;
                                    //get default config
                                    objManager.getConfigurationDataFromDBForUpgrade(nCustId, FACPType.Template, "Factory Default", ref objOldFacp);
                                    objManager.fillFacpWithFactoryDefaults(ref objOldFacp);
                                    objManager.fillFacpWithFactoryDefaultsSecondaryAnnBus(ref objOldFacp);
                                    objManager.FillFacpWithDefaults(ref objOldFacp);
                                    //do conversion
                                    PanelConversion200 objOldTo200Convertor = new PanelConversion200();
                                    objOldTo200Convertor.Do200PanelConversion(ref objFacp, ref objOldFacp);
                                    // The converted configuration replaces the original blobs, and
                                    // these are the bytes the insert below stores.
                                    obSysConfig = objBlob.SerializeObject(objOldFacp.systemConfigData);
                                    bDeviceConfig = objBlob.SerializeObject(objOldFacp.deviceConfigData);
                                }
                                else if (dr["PanelRevisionID"].ToString().Equals("4"))
                                {
                                    FACP objOldFacp = new FacpES50();
                                    objOldFacp.ConfigurationType = "Saved";
                                    objOldFacp.PanelRevisionId = 9;
                                    dr["PanelRevisionID"] = 9;
                                    //get default config
                                    objManager.getConfigurationDataFromDBForUpgrade(nCustId, FACPType.Template, "Factory Default", ref objOldFacp);
                                    objManager.fillFacpWithFactoryDefaults(ref objOldFacp);
                                    objManager.fillFacpWithFactoryDefaultsSecondaryAnnBus(ref objOldFacp);
                                    objManager.FillFacpWithDefaults(ref objOldFacp);
                                    //do conversion
                                    PanelConversion50 objOldTo50Convertor = new PanelConversion50();
                                    objOldTo50Convertor.Do50PanelConversion(ref objFacp, ref objOldFacp);
                                    obSysConfig = objBlob.SerializeObject(objOldFacp.systemConfigData);
                                    bDeviceConfig = objBlob.SerializeObject(objOldFacp.deviceConfigData);
                                }
                                else if (dr["PanelRevisionID"].ToString().Equals("8"))
                                {
                                    FACP objOldFacp = new FacpES200();
                                    objOldFacp.ConfigurationType = "Saved";
                                    objOldFacp.PanelRevisionId = 8;
                                    dr["PanelRevisionID"] = 8;
                                    //get default config
                                    objManager.getConfigurationDataFromDBForUpgrade(nCustId, FACPType.Template, "Factory Default", ref objOldFacp);
                                    objManager.fillFacpWithFactoryDefaults(ref objOldFacp);
                                    objManager.fillFacpWithFactoryDefaultsSecondaryAnnBus(ref objOldFacp);
                                    objManager.FillFacpWithDefaults(ref objOldFacp);
                                    //do conversion
                                    PKPackage.GUI.CustomerDetail.ImportedAndOldDBUpgrade(ref objFacp, ref objOldFacp);
                                    obSysConfig = objBlob.SerializeObject(objOldFacp.systemConfigData);
                                    bDeviceConfig = objBlob.SerializeObject(objOldFacp.deviceConfigData);
                                }
                                else if (dr["PanelRevisionID"].ToString().Equals("9"))
                                {
                                    FACP objOldFacp = new FacpES50();
                                    objOldFacp.ConfigurationType = "Saved";
                                    objOldFacp.PanelRevisionId = 9;
                                    dr["PanelRevisionID"] = 9;
                                    //get default config
                                    objManager.getConfigurationDataFromDBForUpgrade(nCustId, FACPType.Template, "Factory Default", ref objOldFacp);
                                    objManager.fillFacpWithFactoryDefaults(ref objOldFacp);
                                    objManager.fillFacpWithFactoryDefaultsSecondaryAnnBus(ref objOldFacp);
                                    objManager.FillFacpWithDefaults(ref objOldFacp);
                                    //do conversion
                                    PKPackage.GUI.CustomerDetail.ImportedAndOldDBUpgrade(ref objFacp, ref objOldFacp);
                                    obSysConfig = objBlob.SerializeObject(objOldFacp.systemConfigData);
                                    bDeviceConfig = objBlob.SerializeObject(objOldFacp.deviceConfigData);
                                }
                                else if (dr["PanelRevisionID"].ToString().Equals("10"))
                                {
                                    FACP objOldFacp = new FacpES1000();
                                    objOldFacp.ConfigurationType = "Saved";
                                    objOldFacp.PanelRevisionId = 10;
                                    dr["PanelRevisionID"] = 10;
                                    //get default config
                                    objManager.getConfigurationDataFromDBForUpgrade(nCustId, FACPType.Template, "Factory Default", ref objOldFacp);
                                    objManager.fillFacpWithFactoryDefaults(ref objOldFacp);
                                    objManager.fillFacpWithFactoryDefaultsSecondaryAnnBus(ref objOldFacp);
                                    objManager.FillFacpWithDefaults(ref objOldFacp);
                                    //do conversion
                                    PKPackage.GUI.CustomerDetail.ImportedAndOldDBUpgrade(ref objFacp, ref objOldFacp);
                                    obSysConfig = objBlob.SerializeObject(objOldFacp.systemConfigData);
                                    bDeviceConfig = objBlob.SerializeObject(objOldFacp.deviceConfigData);
                                }
                                #endregion
                                //Insert Config Details
                                sql = "insert into ConfigDetails (CustomerID, PanelRevisionID,ConfigType, SystemInfo, DeviceInfo, Loop1, Loop2,dtmLastModified,RecordOfCompletion,InspectionTesting) values (@intCustomerId,@iPanelRevisionId,@strConfigurationName,@blobSystemConfig,@blobDeviceConfig,@Loop1,@Loop2,@dtmLastModified,@RecordOfCompletion,@InspectionTesting)";
                                parameters = new IDataParameter[10];
                                OleDbParameter ocustid = new OleDbParameter("@intCustomerId", OleDbType.Integer);
                                ocustid.Value = intCustId;
                                parameters[0] = ocustid;

                                OleDbParameter ocustid2 = new OleDbParameter("@iPanelRevisionId", OleDbType.Integer);
                                ocustid2.Value = int.Parse(dr["PanelRevisionID"].ToString());
                                parameters[1] = ocustid2;

                                OleDbParameter ocustid3 = new OleDbParameter("@strConfigurationName", OleDbType.VarChar);
                                ocustid3.Value = dr["ConfigType"].ToString();
                                parameters[2] = ocustid3;

                                OleDbParameter ocustid4 = new OleDbParameter("@blobSystemConfig", OleDbType.VarBinary);
                                ocustid4.Value = obSysConfig;
                                parameters[3] = ocustid4;

                                OleDbParameter ocustid5 = new OleDbParameter("@blobDeviceConfig", OleDbType.VarBinary);
                                ocustid5.Value = bDeviceConfig;
                                parameters[4] = ocustid5;

                                OleDbParameter ocustid6 = new OleDbParameter("@Loop1", OleDbType.Integer);
                                ocustid6.Value = int.Parse(dr["Loop1"].ToString());
                                parameters[5] = ocustid6;

                                OleDbParameter ocustid7 = new OleDbParameter("@Loop2", OleDbType.Integer);
                                ocustid7.Value = int.Parse(dr["Loop2"].ToString());
                                parameters[6] = ocustid7;

                                OleDbParameter ocustid8 = new OleDbParameter("@dtmLastModified", OleDbType.Date);
                                // A null source date converts to an empty string and is replaced
                                // by the current time as text.
                                ocustid8.Value = dr["dtmLastModified"].ToString();
                                if (ocustid8.Value.ToString() == "")
                                {
                                    ocustid8.Value = DateTime.Now.ToString();
                                }
                                parameters[7] = ocustid8;

                                OleDbParameter ocustid9 = new OleDbParameter("@RecordOfCompletion", OleDbType.VarBinary);
                                // Indexing a DataRow by a column it lacks throws. When the source
                                // predates the RecordOfCompletion column, the catch builds fresh
                                // RecordOfCompletion and InspectionTesting objects, fills their
                                // common fields, and serializes both.
                                try
                                {
                                    ocustid9.Value = dr["RecordOfCompletion"];// To check the Field is exists in a existing  DB (Throw exception)
                                }
                                catch (Exception ex)
                                {
                                    //Adding RecordOfCompletion
                                    objFacp.recordOfCompletion = new RecordOfCompletion();
                                    objFacp.inspectionTesting = new InspectionTesting();
                                    objFacp.intRevisionID = int.Parse(dr["PanelRevisionID"].ToString());
                                    FillFACPITROCCommonFields(ref objFacp);
                                    FillFACPROCCommonFields(ref objFacp);

                                    bRecordOfCompletion = objBlob.SerializeObject(objFacp.recordOfCompletion);
                                    bInspectionTestingConfig = objBlob.SerializeObject(objFacp.inspectionTesting);
                                    ocustid9.Value = bRecordOfCompletion;
                                }
                                parameters[8] = ocustid9;

                                OleDbParameter ocustid10 = new OleDbParameter("@InspectionTesting", OleDbType.VarBinary);
                                try
                                {
                                    ocustid10.Value = dr["InspectionTesting"];// To check the Field is exists in a existing  DB (Throw exception)
                                }
                                catch (Exception ex)
                                {
                                    // bInspectionTestingConfig is filled only by the catch above.
                                    // If the source has RecordOfCompletion but not
                                    // InspectionTesting, this column gets an empty byte array.
                                    ocustid10.Value = bInspectionTestingConfig;
                                }
                                parameters[9] = ocustid10;

                                // A zero row count clears bConfigDetails, but the merge still goes
                                // on to the upload rows and the following customers.
                                intCount = clsDataAccessSlave.ExecuteQuery(sql, parameters);
                                if (intCount > 0)
                                { }
                                else
                                    bConfigDetails = false;
                            }

                            parameters = null;
                            DataSet dsUploadInfo = new DataSet();
                            // Upload rows are looked up by the source customer id and re-inserted
                            // under the new id. UploadTypeId is concatenated into the SQL, and the
                            // blob is passed as a parameter.
                            sql = "select * from UploadInfo where customerId= " + dr["cust.CustomerId"];
                            dsUploadInfo = clsDataAccessMaster.ExecuteDataSet(sql, CommandType.Text);

                            if (dsUploadInfo.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow drUploadInfo in dsUploadInfo.Tables[0].Rows)
                                {
                                    string uploadInfo = "insert into UploadInfo(customerId,UploadTypeId,UploadInfo) values (" + intCustId + "," + drUploadInfo["UploadTypeId"] + ",@blobUploadInfo)";
                                    parameters = new IDataParameter[1];
                                    OleDbParameter objUploadInfo = new OleDbParameter("@blobUploadInfo", OleDbType.VarBinary);
                                    objUploadInfo.Value = drUploadInfo["UploadInfo"];
                                    parameters[0] = objUploadInfo;

                                    intCount = clsDataAccessSlave.ExecuteQuery(uploadInfo, parameters);
                                }
                            }
                        }

                    }
                    //This is for new added Config
                    dsDummy.Clear();
                    // Second pass over every source customer: those already copied and those of
                    // the rejected panel types are skipped. The rest, which have no saved
                    // configuration, get a CustomerInfo row and their upload rows but no
                    // ConfigDetails row.
                    sql = "select * from CustomerInfo";
                    dsDummy = clsDataAccessMaster.ExecuteDataSet(sql, CommandType.Text);
                    if (dsDummy.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in dsDummy.Tables[0].Rows)
                        {
                            nCustId = Int32.Parse(dr["CustomerId"].ToString());

                            if (lstIdsToCompare.Contains(nCustId))//Customer already exists
                                continue;
                            else if (dr["PanelType"].ToString().Contains("636") || dr["PanelType"].ToString().Contains("5/10"))
                            {
                                continue;
                            }
                            // A failed insert here clears bUploadInfo rather than bCustomerInfo.
                            intCount = clsDataAccessSlave.ExecuteQuery("INSERT INTO CustomerInfo ( FirstName,LastName,Address1, Address2, City, State, Zip, Phone, Contact, PanelSecretCode, PanelType, strInUse, PanelPhoneNumber,Version, boolMigrationFlag) Values( '" + EscapeSqlText(dr["FirstName"]) + "','" + EscapeSqlText(dr["LastName"]) + "','" + EscapeSqlText(dr["Address1"]) + "', '" + EscapeSqlText(dr["Address2"]) + "', '" + EscapeSqlText(dr["City"]) + "', '" + EscapeSqlText(dr["State"]) + "', '" + EscapeSqlText(dr["Zip"]) + "', '" + EscapeSqlText(dr["Phone"]) + "', '" + EscapeSqlText(dr["Contact"]) + "', '" + EscapeSqlText(dr["PanelSecretCode"]) + "', '" + EscapeSqlText(dr["PanelType"]) + "', '" + EscapeSqlText(dr["strInUse"]) + "', '" + EscapeSqlText(dr["PanelPhoneNumber"]) + "', ' " + 1 + "." + 0 + "', " + dr["boolMigrationFlag"] + ")");
                            if (intCount > 0)
                            {
                                string sqlmax = "Select MAX (CustomerId) FROM CustomerInfo";
                                intCustId = int.Parse(clsDataAccessSlave.ExecuteScalar(sqlmax, CommandType.Text).ToString());

                                if (intCustId > 0)
                                {
                                    parameters = null;
                                    DataSet dsUploadInfo = new DataSet();
                                    sql = "select * from UploadInfo where customerId= " + dr["CustomerId"];
                                    dsUploadInfo = clsDataAccessMaster.ExecuteDataSet(sql, CommandType.Text);

                                    if (dsUploadInfo.Tables[0].Rows.Count > 0)
                                    {
                                        foreach (DataRow drUploadInfo in dsUploadInfo.Tables[0].Rows)
                                        {
                                            string uploadInfo = "insert into UploadInfo(customerId,UploadTypeId,UploadInfo) values (" + intCustId + "," + drUploadInfo["UploadTypeId"] + ",@blobUploadInfo)";
                                            parameters = new IDataParameter[1];
                                            OleDbParameter objUploadInfo = new OleDbParameter("@blobUploadInfo", OleDbType.VarBinary);
                                            objUploadInfo.Value = drUploadInfo["UploadInfo"];
                                            parameters[0] = objUploadInfo;

                                            intCount = clsDataAccessSlave.ExecuteQuery(uploadInfo, parameters);
                                        }
                                    }
                                }
                            }
                            else
                                bUploadInfo = false;
                        }
                    }
                    // All three flags must still be true. Any failed insert makes the method fall
                    // through to return false.
                    if (bCustomerInfo && bConfigDetails && bUploadInfo)
                        return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                // Any exception, including a failed cast, parse or query, ends the merge with
                // false.
                return false;
            }
        }
        #endregion Methods
    }
}
