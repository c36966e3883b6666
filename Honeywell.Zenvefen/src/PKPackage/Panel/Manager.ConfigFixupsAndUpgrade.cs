/*
 * Repairs and upgrades panel configuration data, both in FACP objects passed by ref and in the
 * download database reached through OLE DB. installationUpgrade reads the stored version and may
 * swap a modem row through UpdateNewModemInDataBase. It then adds record-of-completion and
 * inspection-testing blob columns to Template and Configuration. For each Configuration row it
 * reloads the panel with getConfigurationData, refreshes its zone and annunciator entries with
 * FillFACPITROCCommonFields, serializes both parts through objBlob and writes them back.
 * changeEventCodesForPrimary and ValidateCanadianOPtion edit a FACP in place, and every non-empty
 * method catches all exceptions, reporting failure only through its return value and keeping edits
 * made before the failure.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using Honeywell.Zenvefen.PKPlus.Application;

namespace Honeywell.Zenvefen.PKPackage.Panel
{
    public partial class Manager
    {
        /// <summary>
        /// Built once, when the class is first used, by concatenating the ConnectionString setting,
        /// a path setting and the Credentials setting from application settings; a missing key
        /// concatenates as an empty string, and settings edited later are not picked up. This one
        /// targets the fixed database path.
        /// </summary>
        internal static string strConnectionStringFixedDB = ConfigurationManager.AppSettings["ConnectionString"] + ConfigurationManager.AppSettings["FixedDBPathConventional"]
                                                             + ConfigurationManager.AppSettings["Credentials"];

        /// <summary>
        /// Same construction aimed at the download database; installationUpgrade,
        /// UpdateNewModemInDataBase and every data layer call in this file use this string.
        /// </summary>
        internal static string strConnectionStringDownloadDB = ConfigurationManager.AppSettings["ConnectionString"] + ConfigurationManager.AppSettings["DownloadDBPathConventional"]
                                                              + ConfigurationManager.AppSettings["Credentials"];

        /// <summary>
        /// Despite its name, sets the zone event codes for both the primary and the secondary
        /// phone. For each configured zone it looks up the zone's function value among the alarm
        /// code's default entries and, on the first match, stores that entry's description. The
        /// FACP is edited in place through ref and nothing is returned.
        /// </summary>
        public void changeEventCodesForPrimary(ref FACP udtFACPForDataPopulation)
        {
            try
            {
                // Communication format "2" selects the branch marked Campus, which updates only
                // the zone alarm codes; any other value, including null, also updates the restoral
                // codes.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
                {
                    #region Campus

                    // The zone index also indexes eventCodes.zones, so that array needs at least
                    // as many entries as inputOutput.zone; a shorter one throws, the catch
                    // returns, and zones already handled keep their new values.
                    for (int intZonecnt = 0; intZonecnt < udtFACPForDataPopulation.ConfigData.inputOutput.zone.Length; intZonecnt++)
                    {
                        string zoneValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZonecnt].zoneFunction.strFeatureValue;
                        for (int intEventCode = 0; intEventCode < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intZonecnt].alarmCode.udtDefault.Length; intEventCode++)
                        {
                            // Plain string equality against the zone function value, so "01" does
                            // not match "1"; when no default matches, that zone's alarm code is
                            // left untouched.
                            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intZonecnt].alarmCode.udtDefault[intEventCode].strVal == zoneValue)
                            {
                                // Both the description and the value receive strDesc, so after
                                // this call strFeatureValue holds the description text rather than
                                // the matched strVal.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intZonecnt].alarmCode.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intZonecnt].alarmCode.udtDefault[intEventCode].strDesc;
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intZonecnt].alarmCode.strFeatureValue = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intZonecnt].alarmCode.udtDefault[intEventCode].strDesc;
                                // Only the first matching default is used.
                                break;
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    #region standard
                    // Zone alarm codes are matched exactly as in the Campus branch.
                    for (int intZonecnt = 0; intZonecnt < udtFACPForDataPopulation.ConfigData.inputOutput.zone.Length; intZonecnt++)
                    {
                        string zoneValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZonecnt].zoneFunction.strFeatureValue;
                        for (int intEventCode = 0; intEventCode < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intZonecnt].alarmCode.udtDefault.Length; intEventCode++)
                        {
                            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intZonecnt].alarmCode.udtDefault[intEventCode].strVal == zoneValue)
                            {
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intZonecnt].alarmCode.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intZonecnt].alarmCode.udtDefault[intEventCode].strDesc;
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intZonecnt].alarmCode.strFeatureValue = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intZonecnt].alarmCode.udtDefault[intEventCode].strDesc;
                                break;
                            }
                        }
                    }
                    // Restoral codes are matched by the same zone function value, walking
                    // zonesRestoral in step with the zone list, so it also needs an entry per
                    // zone.
                    for (int intZonecnt = 0; intZonecnt < udtFACPForDataPopulation.ConfigData.inputOutput.zone.Length; intZonecnt++)
                    {
                        string zoneValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZonecnt].zoneFunction.strFeatureValue;
                        for (int intEventCode = 0; intEventCode < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[intZonecnt].alarmCode.udtDefault.Length; intEventCode++)
                        {
                            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[intZonecnt].alarmCode.udtDefault[intEventCode].strVal == zoneValue)
                            {
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[intZonecnt].alarmCode.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[intZonecnt].alarmCode.udtDefault[intEventCode].strDesc;
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[intZonecnt].alarmCode.strFeatureValue = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[intZonecnt].alarmCode.udtDefault[intEventCode].strDesc;
                                break;
                            }
                        }
                    }
                    #endregion
                }
                // The secondary phone is checked on its own with the same two branches, so primary
                // and secondary may use different formats.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    #region Campus

                    for (int intZonecnt = 0; intZonecnt < udtFACPForDataPopulation.ConfigData.inputOutput.zone.Length; intZonecnt++)
                    {
                        string zoneValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZonecnt].zoneFunction.strFeatureValue;
                        for (int intEventCode = 0; intEventCode < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intZonecnt].alarmCode.udtDefault.Length; intEventCode++)
                        {
                            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intZonecnt].alarmCode.udtDefault[intEventCode].strVal == zoneValue)
                            {
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intZonecnt].alarmCode.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intZonecnt].alarmCode.udtDefault[intEventCode].strDesc;
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intZonecnt].alarmCode.strFeatureValue = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intZonecnt].alarmCode.udtDefault[intEventCode].strDesc;
                                break;
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    #region standard
                    // Same two passes as the primary's standard branch, applied to the secondary
                    // phone.
                    for (int intZonecnt = 0; intZonecnt < udtFACPForDataPopulation.ConfigData.inputOutput.zone.Length; intZonecnt++)
                    {
                        string zoneValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZonecnt].zoneFunction.strFeatureValue;
                        for (int intEventCode = 0; intEventCode < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intZonecnt].alarmCode.udtDefault.Length; intEventCode++)
                        {
                            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intZonecnt].alarmCode.udtDefault[intEventCode].strVal == zoneValue)
                            {
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intZonecnt].alarmCode.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intZonecnt].alarmCode.udtDefault[intEventCode].strDesc;
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intZonecnt].alarmCode.strFeatureValue = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intZonecnt].alarmCode.udtDefault[intEventCode].strDesc;
                                break;
                            }
                        }
                    }

                    for (int intZonecnt = 0; intZonecnt < udtFACPForDataPopulation.ConfigData.inputOutput.zone.Length; intZonecnt++)
                    {
                        string zoneValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZonecnt].zoneFunction.strFeatureValue;
                        for (int intEventCode = 0; intEventCode < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[intZonecnt].alarmCode.udtDefault.Length; intEventCode++)
                        {
                            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[intZonecnt].alarmCode.udtDefault[intEventCode].strVal == zoneValue)
                            {
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[intZonecnt].alarmCode.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[intZonecnt].alarmCode.udtDefault[intEventCode].strDesc;
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[intZonecnt].alarmCode.strFeatureValue = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[intZonecnt].alarmCode.udtDefault[intEventCode].strDesc;
                                break;
                            }
                        }
                    }
                    #endregion
                }
            }
            catch (Exception)
            {
                // Any exception ends the method silently; updates made before it are kept and the
                // caller gets no signal.
                return;
            }
        }

        /// <summary>
        /// When CandianOption is "1", zeros the PAS delay and presignal timers, then resets all
        /// four NAC silence-inhibit values to "0" only when they are mixed. Returns true only when
        /// that reset happens. Example: 1,0,1,0 becomes 0,0,0,0 and returns true; 1,1,1,1 or
        /// 0,0,0,0 return false unchanged. The timers are zeroed before the NAC checks, so they
        /// stay zeroed even when false is returned.
        /// </summary>
        public bool ValidateCanadianOPtion(ref FACP udtFACP)
        {
            try
            {
                if (udtFACP.ConfigData.systemSetup.others.CandianOption.strFeatureValue == "1")
                {
                    udtFACP.ConfigData.systemSetup.timer.pASDelay.strFeatureValue = "0";
                    udtFACP.ConfigData.systemSetup.timer.pASDelay.strFeatureValueDesc = "0";
                    udtFACP.ConfigData.systemSetup.timer.presignal.strFeatureValue = "0";
                    udtFACP.ConfigData.systemSetup.timer.presignal.strFeatureValueDesc = "0";
                    // Exactly four NACs are read; an array with fewer entries throws and the catch
                    // returns false after the timers have already changed.
                    if (udtFACP.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValue == "1"
                        && udtFACP.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValue == "1"
                        && udtFACP.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValue == "1"
                        && udtFACP.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValue == "1")
                    {
                        return false;
                    }
                    if (udtFACP.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValue == "0"
                        && udtFACP.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValue == "0"
                        && udtFACP.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValue == "0"
                        && udtFACP.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValue == "0")
                    {
                        return false;
                    }
                    // Reached for a mix of values or for values other than "0" and "1"; each NAC
                    // gets code "0" with its matching description.
                    udtFACP.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValue = "0";
                    udtFACP.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValueDesc = "No Silence Inhibit";
                    udtFACP.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValue = "0";
                    udtFACP.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValueDesc = "No Silence Inhibit";
                    udtFACP.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValue = "0";
                    udtFACP.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValueDesc = "No Silence Inhibit";
                    udtFACP.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValue = "0";
                    udtFACP.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValueDesc = "No Silence Inhibit";
                    return true;
                }
                else
                {
                    // Any other option value leaves the FACP untouched.
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Upgrades the download database according to the version stored in VersionInfoConv.
        /// Returns 0 when there is no version row, when the version skips the schema steps, or
        /// after a full upgrade, and -1 if any step throws; steps done before a failure are not
        /// rolled back. The connection opened here serves only the schema query and is closed in
        /// finally, while other statements go through the data layer object.
        /// </summary>
        public int installationUpgrade()
        {
            OleDbConnection objconnection = new OleDbConnection(strConnectionStringDownloadDB);
            FACP objFACP = new FACP();
            try
            {
                // Revision 1 is the only template revision the Template update below writes.
                long lngRevisionID = 1;
                string strVersion = "0.93";
                string strQuery = string.Empty;
                OleDbParameter[] dbParameters;
                DataTable dt;
                DataAccessLayerBaseClass objdal = null;
                DataSet ds = new DataSet();
                objconnection = new OleDbConnection(strConnectionStringDownloadDB);
                byte[] blobRecordOfCOmpletion = new byte[10];
                byte[] blobInspectionTesting = new byte[10];
                objdal = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringDownloadDB);
                strQuery = "select * from VersionInfoConv";
                ds = objdal.ExecuteDataSet(strQuery, CommandType.Text);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Only the first row's Version is read.
                    strVersion = ds.Tables[0].Rows[0]["Version"].ToString();
                    // The major version is the first character and the upgrade number the first
                    // three characters, parsed with the invariant culture. Example: "5.20" gives
                    // major 5 and 5.2, so the modem change runs and the upgrade continues; "7.10"
                    // gives 7.1, so the modem change runs and the method returns 0 at the major
                    // check. A version shorter than three characters throws and yields -1.
                    string strAppVersionMajor = strVersion.Substring(0, 1);
                    string strVersionUpgrade = strVersion.Substring(0, 3);
                    if ((Convert.ToDouble(strVersionUpgrade, CultureInfo.InvariantCulture) < 8.1))
                    {
                        // The modem result is ignored, so a failed modem update does not stop the
                        // upgrade.
                        bool n = UpdateNewModemInDataBase();
                    }
                    // At major version 6 or above the schema and blob steps below are skipped.
                    if (Convert.ToInt32(strAppVersionMajor) >= 6) return 0;

                    objconnection.Open();
                    // The column schema is read once, before any ALTER; each later check asks
                    // about a different column, so the snapshot not showing newly added columns
                    // does not affect the checks.
                    dt = objconnection.GetSchema("columns");
                    // Each column is added only when the snapshot lacks it, which lets the upgrade
                    // run again on a partly upgraded database without failing on a duplicate
                    // column.
                    DataRow[] rowsV = dt.Select("COLUMN_NAME='oleTemplateRecordOfCompletion' AND TABLE_NAME='Template' ");

                    if (rowsV.Length == 0)
                    {
                        objdal.ExecuteDataSet("ALTER TABLE Template ADD COLUMN oleTemplateRecordOfCompletion OLEOBJECT", CommandType.Text);

                    }

                    rowsV = dt.Select("COLUMN_NAME='oleTemplateInspectionTesting' AND TABLE_NAME='Template'");
                    if (rowsV.Length == 0)
                    {
                        objdal.ExecuteDataSet("ALTER TABLE Template ADD COLUMN oleTemplateInspectionTesting OLEOBJECT", CommandType.Text);

                    }
                    //function to create blob in s memory
                    bool blnBlobReturn = createROCandITBlob(ref blobRecordOfCOmpletion, ref blobInspectionTesting);

                    // The template blobs hold the serialized record-of-completion and
                    // inspection-testing parts of a newly constructed FACP; if serialization fails
                    // the template update is skipped and the upgrade continues.
                    if (blnBlobReturn)
                    {
                        //updating the templates with Blobs
                        dbParameters = new OleDbParameter[3];

                        // OLE DB binds parameters by position, so this array must follow the order
                        // in which the placeholders appear in the query, whatever their names.
                        dbParameters[0] = new OleDbParameter("@RecordOfCompletion", OleDbType.VarBinary);
                        dbParameters[0].Value = blobRecordOfCOmpletion;

                        dbParameters[1] = new OleDbParameter("@InspectionTesting", OleDbType.VarBinary);
                        dbParameters[1].Value = blobInspectionTesting;

                        dbParameters[2] = new OleDbParameter("@RevisionID", OleDbType.Integer);
                        dbParameters[2].Value = lngRevisionID;

                        // Only template rows with lngPanelRevisionID 1 are updated; the affected
                        // row count is not checked.
                        strQuery = "Update Template SET oleTemplateRecordOfCompletion=@RecordOfCompletion,oleTemplateInspectionTesting=@InspectionTesting where lngPanelRevisionID = @RevisionID";
                        int intResult = objdal.ExecuteQuery(strQuery, dbParameters);
                    }


                    // The Configuration table gets the same pair of blob columns, checked against
                    // the same snapshot.
                    rowsV = dt.Select("COLUMN_NAME='oleRecordOfCompletion' AND TABLE_NAME='Configuration'");
                    if (rowsV.Length == 0)
                    {
                        objdal.ExecuteDataSet("ALTER TABLE Configuration ADD COLUMN oleRecordOfCompletion OLEOBJECT", CommandType.Text);
                    }

                    rowsV = dt.Select("COLUMN_NAME='oleInspectionTesting' AND TABLE_NAME='Configuration'");
                    if (rowsV.Length == 0)
                    {
                        objdal.ExecuteDataSet("ALTER TABLE Configuration ADD COLUMN oleInspectionTesting OLEOBJECT", CommandType.Text);
                    }

                    //updating the panles with Blobs
                    byte[] blobInspectionTesting2;
                    byte[] blobRecordOfCOmpletion2;
                    // These default blobs are replaced inside the loop for each row before
                    // anything is written.
                    blobRecordOfCOmpletion2 = objBlob.SerializeObject(objFACP.recordOfCompletion);
                    blobInspectionTesting2 = objBlob.SerializeObject(objFACP.inspectionTesting);
                    dbParameters = null;

                    DataSet dt2 = new DataSet();
                    // Every configuration row is rewritten, whatever its strConfigType.
                    strQuery = "select * from Configuration";
                    dt2 = objdal.ExecuteDataSet(strQuery, CommandType.Text);
                    if (dt2.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow r in dt2.Tables[0].Rows)
                        {
                            // The same FACP object is reused for every row rather than created
                            // afresh; its revision is reset to 1 before each load.
                            objFACP.intRevisionID = 1;

                            // The row's customer ID is loaded with config type "Saved", and the
                            // zone and annunciator entries are refreshed before serializing, so
                            // the stored blobs follow the loaded configuration.
                            getConfigurationData(Convert.ToInt32(r["lngCustomerID"]), "Saved", ref objFACP);
                            FillFACPITROCCommonFields(ref objFACP);
                            blobRecordOfCOmpletion2 = objBlob.SerializeObject(objFACP.recordOfCompletion);
                            blobInspectionTesting2 = objBlob.SerializeObject(objFACP.inspectionTesting);

                            // Customer, config type and panel revision all come from the row just
                            // read, so each update targets that row.
                            strQuery = "update Configuration set oleRecordOfCompletion=@RecordOfCompletion,oleInspectionTesting=@InspectionTesting where lngCustomerID = @intCustomerID and strConfigType = @strConfigType and lngPanelRevisionID=@lngPanelRevisionID";
                            dbParameters = new OleDbParameter[5];

                            dbParameters[0] = new OleDbParameter("@RecordOfCompletion", OleDbType.VarBinary);
                            dbParameters[0].Value = blobRecordOfCOmpletion2;

                            dbParameters[1] = new OleDbParameter("@InspectionTesting", OleDbType.VarBinary);
                            dbParameters[1].Value = blobInspectionTesting2;

                            // The name's case differs from the query placeholder, which has no
                            // effect because binding is by position.
                            dbParameters[2] = new OleDbParameter("@intCustomerId", OleDbType.Integer);
                            dbParameters[2].Value = r["lngCustomerID"];

                            dbParameters[3] = new OleDbParameter("@strConfigType", OleDbType.VarChar);
                            dbParameters[3].Value = r["strConfigType"];

                            dbParameters[4] = new OleDbParameter("@lngPanelRevisionID", OleDbType.VarChar);
                            dbParameters[4].Value = r["lngPanelRevisionID"];

                            int intResult = objdal.ExecuteQuery(strQuery, dbParameters);

                        }
                    }
                }

            }
            catch (Exception)
            {
                // Any exception, including a failed ALTER or update, yields -1.
                return -1;
            }
            finally
            {
                // Runs on every path, including the early return for major version 6 and above.
                objconnection.Close();
                objFACP = null;
            }
            return 0;
        }

        /// <summary>
        /// Inserts one modem entry with type ID 74, then deletes every row with the other named
        /// modem. Returns true when both statements run and false if either throws; if the insert
        /// succeeds and the delete fails, the inserted row remains.
        /// </summary>
        private bool UpdateNewModemInDataBase()
        {
            try
            {
                DataAccessLayerBaseClass objDataLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringDownloadDB);
                string m1Name = "USRobotics 56k (Model Number 5637)";
                string m1ModemInitStr = "&F;Z;E1;V1;Q0;S7=255;&C1;M0;L0;X4;&K0;S10=255";
                // Values are literals in the SQL text, with No written for both the ysnStandard
                // and ysnSelected columns.
                var strmodemsettingsInsertQuery = "INSERT INTO ModemSettings ([lngModemTypeID], [strModemName], [strModemInitializationString], [ysnStandard], [ysnSelected]) values("
                                                        + 74 + ",'" + m1Name + "','" + m1ModemInitStr + "'," + "No" + "," + "No" + ")";

                // Run through ExecuteDataSet although no rows are expected back.
                objDataLayer.ExecuteDataSet(strmodemsettingsInsertQuery, CommandType.Text);

                string strname = "US Robotic Sportster(14.4K/28.8K Int. & Ext.)";
                var strDeleteQry = "DELETE FROM ModemSettings WHERE  [strModemName] = '" + strname + "'";

                objDataLayer.ExecuteDataSet(strDeleteQry, CommandType.Text);
                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }

        private void UpdateROCITBlobExistingCustomers()
        {

        }

        /// <summary>
        /// Serializes the record-of-completion and inspection-testing parts of a new default FACP
        /// into the two ref arrays, replacing the arrays the caller passed. Returns false on any
        /// exception, in which case the first array may already be replaced while the second is
        /// not.
        /// </summary>
        private bool createROCandITBlob(ref byte[] blobRecordOfCOmpletion, ref byte[] blobInspectionTesting)
        {
            FACP objFACP;
            try
            {
                objFACP = new FACP();
                //function to create blob in the memory
                blobRecordOfCOmpletion = objBlob.SerializeObject(objFACP.recordOfCompletion);
                blobInspectionTesting = objBlob.SerializeObject(objFACP.inspectionTesting);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                objFACP = null;
            }
        }

        /// <summary>
        /// Rebuilds the zone entries of the record-of-completion and inspection-testing lists from
        /// the configured zones and fills annunciator types from the annunciator bus. Existing zone
        /// entries are replaced in place; when there are none, placeholder annunciators and zones
        /// are added first and then replaced the same way. Each stage swallows its own errors and
        /// the method returns 1 regardless, so callers cannot detect a partial rebuild.
        /// </summary>
        public int FillFACPITROCCommonFields(ref FACP objFACP)
        {
            // Used only as the capacity of a recreated annunciator list; the later checks use the
            // literal 8.
            const int ANNUNCIATORS = 8;
            try
            {
                string strZoneDescription = "Zone ";
                if (objFACP.recordOfCompletion.lstZoneInfn.Count != 0)
                {
                    for (int intCount = 0; intCount < objFACP.recordOfCompletion.lstZoneInfn.Count; intCount++)
                    {
                        // Only indices 0 through 10 are processed, so at most 11 zone entries are
                        // rebuilt.
                        if (intCount > 10)
                        { break; }
                        Honeywell.Zenvefen.NFPA.ZoneInformation objROCZoneInfo = new Honeywell.Zenvefen.NFPA.ZoneInformation();
                        Honeywell.Zenvefen.NFPA.ZoneInformation objITZoneInfo = new Honeywell.Zenvefen.NFPA.ZoneInformation();
                        // Null entries are skipped and stay null.
                        if (objFACP.recordOfCompletion.lstZoneInfn[intCount] != null)
                        {
                            // Quantities carry over only when the stored zone type still equals
                            // the configured zone function description, so a zone whose function
                            // changed loses its quantity. The inspection-testing list is read at
                            // the same index, so it must be at least as long, and inputOutput.zone
                            // needs an entry for each processed index.
                            if (objFACP.recordOfCompletion.lstZoneInfn[intCount].zoneType.strFeatureValue == objFACP.ConfigData.inputOutput.zone[intCount].zoneFunction.strFeatureValueDesc)
                            {
                                objROCZoneInfo.quantity.strFeatureValue = objFACP.recordOfCompletion.lstZoneInfn[intCount].quantity.strFeatureValue;
                                objITZoneInfo.quantity.strFeatureValue = objFACP.inspectionTesting.lstZoneInfn[intCount].quantity.strFeatureValue;
                                objROCZoneInfo.zoneType.strFeatureValue = objFACP.ConfigData.inputOutput.zone[intCount].zoneFunction.strFeatureValueDesc;
                                objITZoneInfo.zoneType.strFeatureValue = objFACP.ConfigData.inputOutput.zone[intCount].zoneFunction.strFeatureValueDesc;
                            }
                            else
                            {
                                // Either way the new entries take the current zone function
                                // description as their type.
                                objROCZoneInfo.zoneType.strFeatureValue = objFACP.ConfigData.inputOutput.zone[intCount].zoneFunction.strFeatureValueDesc;
                                objITZoneInfo.zoneType.strFeatureValue = objFACP.ConfigData.inputOutput.zone[intCount].zoneFunction.strFeatureValueDesc;
                            }

                            // The old entry is replaced by the new object, so fields not copied
                            // above, such as zoneDescription, are not carried over.
                            objFACP.recordOfCompletion.lstZoneInfn.RemoveAt(intCount);
                            objFACP.recordOfCompletion.lstZoneInfn.Insert(intCount, objROCZoneInfo);

                            // The inspection-testing list is updated at the same index, giving the
                            // two lists separate objects.
                            objFACP.inspectionTesting.lstZoneInfn.RemoveAt(intCount);
                            objFACP.inspectionTesting.lstZoneInfn.Insert(intCount, objITZoneInfo);
                        }
                    }
                }
                else
                {
                    // The cast expects recordOfCompletion to be this RecordOfCompletion type; an
                    // annunciator list with zero capacity is replaced by one with capacity 8.
                    if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFACP.recordOfCompletion).lstAnnunciatorNFPAInfn.Capacity == 0)
                    {
                        ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFACP.recordOfCompletion).lstAnnunciatorNFPAInfn = new List<Honeywell.Zenvefen.NFPA.Annunciator>(ANNUNCIATORS);
                    }

                    // The bound is the list's Capacity and the add guard is Count <= 8. Example: a
                    // fresh list with capacity 8 gets eight entries, ACS Address 1 to ACS Address
                    // 8, and the capacity stays 8, which ends the loop.
                    for (int annCount = 0; annCount < ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFACP.recordOfCompletion).lstAnnunciatorNFPAInfn.Capacity; annCount++)
                    {
                        if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFACP.recordOfCompletion).lstAnnunciatorNFPAInfn.Count <= 8)
                        {
                            Honeywell.Zenvefen.NFPA.Annunciator objAnnInfo = new Honeywell.Zenvefen.NFPA.Annunciator();
                            objAnnInfo.annDescription.strFeatureValue = "ACS Address " + (annCount + 1);
                            ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFACP.recordOfCompletion).lstAnnunciatorNFPAInfn.Add(objAnnInfo);
                        }
                    }

                    // Placeholders are added up to the zone list's Capacity, ten at most since
                    // Count <= 9 blocks more; an empty list with capacity 0 gets none, and one
                    // with capacity 10 gets Zone 1 to Zone 10.
                    for (int intCount = 0; intCount < objFACP.recordOfCompletion.lstZoneInfn.Capacity; intCount++)
                    {
                        if (objFACP.recordOfCompletion.lstZoneInfn.Count <= 9)
                        {
                            Honeywell.Zenvefen.NFPA.ZoneInformation objInputOutput = new Honeywell.Zenvefen.NFPA.ZoneInformation();
                            objInputOutput.zoneDescription.strFeatureValue = strZoneDescription + (intCount + 1).ToString();
                            objFACP.recordOfCompletion.lstZoneInfn.Add(objInputOutput);
                            // The same placeholder object goes into both lists; the rebuild loop
                            // below replaces each with separate objects.
                            objFACP.inspectionTesting.lstZoneInfn.Add(objInputOutput);
                        }
                    }

                    // Same rebuild as the non-empty branch, now applied to the placeholders just
                    // added.
                    for (int intCount = 0; intCount < objFACP.recordOfCompletion.lstZoneInfn.Count; intCount++)
                    {
                        if (intCount > 10)
                        { break; }
                        Honeywell.Zenvefen.NFPA.ZoneInformation objROCZoneInfo = new Honeywell.Zenvefen.NFPA.ZoneInformation();
                        Honeywell.Zenvefen.NFPA.ZoneInformation objITZoneInfo = new Honeywell.Zenvefen.NFPA.ZoneInformation();
                        if (objFACP.recordOfCompletion.lstZoneInfn[intCount] != null)
                        {
                            if (objFACP.recordOfCompletion.lstZoneInfn[intCount].zoneType.strFeatureValue == objFACP.ConfigData.inputOutput.zone[intCount].zoneFunction.strFeatureValueDesc)
                            {
                                objROCZoneInfo.quantity.strFeatureValue = objFACP.recordOfCompletion.lstZoneInfn[intCount].quantity.strFeatureValue;
                                objITZoneInfo.quantity.strFeatureValue = objFACP.inspectionTesting.lstZoneInfn[intCount].quantity.strFeatureValue;
                                objROCZoneInfo.zoneType.strFeatureValue = objFACP.ConfigData.inputOutput.zone[intCount].zoneFunction.strFeatureValueDesc;
                                objITZoneInfo.zoneType.strFeatureValue = objFACP.ConfigData.inputOutput.zone[intCount].zoneFunction.strFeatureValueDesc;
                            }
                            else
                            {
                                objROCZoneInfo.zoneType.strFeatureValue = objFACP.ConfigData.inputOutput.zone[intCount].zoneFunction.strFeatureValueDesc;
                                objITZoneInfo.zoneType.strFeatureValue = objFACP.ConfigData.inputOutput.zone[intCount].zoneFunction.strFeatureValueDesc;
                            }

                            objFACP.recordOfCompletion.lstZoneInfn.RemoveAt(intCount);
                            objFACP.recordOfCompletion.lstZoneInfn.Insert(intCount, objROCZoneInfo);

                            objFACP.inspectionTesting.lstZoneInfn.RemoveAt(intCount);
                            objFACP.inspectionTesting.lstZoneInfn.Insert(intCount, objITZoneInfo);
                        }
                    }

                }

            }
            catch (Exception)
            {

            }

            //populateing annuciators
            try
            {
                // intArray is the starting annunciator index, so exactly entries 0 to 7 are
                // filled.
                int intArray = 0;
                int intArr = 0;

                // Each annunciator type takes the module type description of the bus address at
                // the same index; fewer than eight annunciators or bus addresses throw, and the
                // catch then also skips the NAC quantity below.
                for (int intAnnCount = intArray; intAnnCount < intArray + 8; intAnnCount++, intArr++)
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFACP.recordOfCompletion).lstAnnunciatorNFPAInfn[intAnnCount].annTypes.strFeatureValue = objFACP.ConfigData.optionModules.annBus.annBusAddr[intAnnCount].moduleType.strFeatureValueDesc;
                }

                //populating Nacs Audible units
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objFACP.recordOfCompletion).nacsAudibleSystems.quantity.strFeatureValue = "4";


            }
            catch (Exception)
            {

            }

            // Returned on every path, whether or not either stage failed; installationUpgrade
            // ignores it.
            return 1;
        }



    }



}
