/*
 * Reads panel device types, download differences, panel revisions and templates from the
 * databases, and copies them into FACP objects or into caller lists for the Manager. The
 * device-type queries fill the detector, module and user-defined type arrays of the panel's device
 * configuration. The download-difference methods match configured detectors and modules, or ANN
 * bus feature rows, against tables of values that change on download, and build comparison records
 * from them. Query results go through shared DataSet fields such as dsDeviceTypes and
 * dsFeatureValueMap, which each call replaces. The ANN bus load leaves its rows in
 * arlFeatureValueListDiffUploadDownload before FillArraysConfiguredDownloaded runs, and templates
 * and configurations are written to the configure database after existence checks.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using Honeywell.Zenvefen.PKPlus.Application;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        /// <summary>
        /// Fills the detector, module and user-defined type arrays of objFacp.deviceConfigData from
        /// the DeviceTypes rows of one panel revision. Returns 0 when the query and copy finish,
        /// including when no rows match. Returns 1 when any exception occurs, and entries written
        /// before the exception stay in the arrays.
        /// </summary>
        public int getDeviceTypesFromDB(int intPanelRevisionId, ref FACP objFacp)
        {
            try
            {
                // dsDeviceTypes is a shared field, and this call replaces whatever an earlier
                // device-type or difference query left in it.
                dsDeviceTypes = new DataSet();

                // Each target array has its own counter starting at 0, so positions in one array
                // do not depend on rows of another kind.
                int iDetectorTypeCount = 0;
                int iModuleTypeCount = 0;
                string strInstalledOnly = "Yes";
                int iUserdefinedTypeCount = 0;
                string strselectquery = null;

                
                // For an uploaded configuration, only rows flagged IsExists are read, so types the
                // panel lacks are left out. Otherwise every type of the revision is read, and
                // IsExists then decides bIsPresent on user-defined types.
                if (objFacp.systemConfigData.boolUploadedConfig)
                {
                    // true.ToString() puts the text True into the SQL, so the condition reads
                    // IsExists = True.
                    strselectquery = "SELECT * FROM DeviceTypes WHERE PanelRevisionId = " + intPanelRevisionId + " and IsExists = " + true.ToString() + " order by DeviceTypeCode";
                }
                else
                {
                    strselectquery = "SELECT * FROM DeviceTypes WHERE PanelRevisionId = " + intPanelRevisionId + " order by DeviceTypeCode";
                }
                dsDeviceTypes = dataAccessFixed.ExecuteDataSet(strselectquery, CommandType.Text);

                if (dsDeviceTypes.Tables[0].Rows.Count > 0)
                {
                    // Rows arrive in DeviceTypeCode order, so array positions follow code order.
                    foreach (DataRow dr in dsDeviceTypes.Tables[0].Rows)
                    {
                        // DeviceType 0 goes to detector types and 1 to module types. Other values
                        // reach neither array, but such a row can still become a user-defined type
                        // below.
                        if (Convert.ToInt32(dr["DeviceType"]) == 0)
                        {
                            // Once the detector array is full, further detector rows are skipped.
                            // The continue also skips the CustomType check, so such a row is not
                            // added as a user-defined type either. Example: with a 10-slot array,
                            // the 11th detector row is dropped while module rows still go on being
                            // copied.
                            if (iDetectorTypeCount > objFacp.deviceConfigData.udtDetectorTypes.Length - 1)
                            {
                               continue;
                            }
                            objFacp.deviceConfigData.udtDetectorTypes[iDetectorTypeCount] = new Default();
                            objFacp.deviceConfigData.udtDetectorTypes[iDetectorTypeCount].strDesc = dr["DeviceTypeDescription"].ToString();
                            objFacp.deviceConfigData.udtDetectorTypes[iDetectorTypeCount].strVal = dr["DeviceTypeCode"].ToString();
                            iDetectorTypeCount++;
                        }
                        else if (Convert.ToInt32(dr["DeviceType"]) == 1)
                        {
                            // The module array has no length check here. A module row past its end
                            // throws, and the catch returns 1.
                            objFacp.deviceConfigData.udtModuleTypes[iModuleTypeCount] = new Default();
                            objFacp.deviceConfigData.udtModuleTypes[iModuleTypeCount].strDesc = dr["DeviceTypeDescription"].ToString();
                            objFacp.deviceConfigData.udtModuleTypes[iModuleTypeCount].strVal = dr["DeviceTypeCode"].ToString();
                            iModuleTypeCount++;
                        }

                        // CustomType is tested apart from DeviceType. A custom detector or module
                        // therefore lands both in its own array and in udtUserdefinedTypes, each
                        // at its own counter.
                        if (Convert.ToInt32(dr["CustomType"]) == 1)
                        {
                            objFacp.deviceConfigData.udtUserdefinedTypes[iUserdefinedTypeCount] = new DefaultUserType();
                            objFacp.deviceConfigData.udtUserdefinedTypes[iUserdefinedTypeCount].strDesc = dr["DeviceTypeDescription"].ToString();
                            objFacp.deviceConfigData.udtUserdefinedTypes[iUserdefinedTypeCount].strVal = dr["DeviceTypeCode"].ToString();
                            // S831 changes: Note-This Bit is used to highlight the Pink Highlights

                            // The IsExists bit decides whether this device has to be highlighted 
                            // or not. This bit is set to false in case of Upload and Compare
                            // where we come to know about devices which are not present in this           
                            // facp configuration. In all other cases in bIsPresent should be 
                            // true.
                            if (dr["IsExists"].Equals(false))
                                objFacp.deviceConfigData.udtUserdefinedTypes[iUserdefinedTypeCount].bIsPresent = false;
                            else
                                objFacp.deviceConfigData.udtUserdefinedTypes[iUserdefinedTypeCount].bIsPresent = true;
                            iUserdefinedTypeCount++;
                        }
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                // Return code 1 is the only failure signal, because the exception itself is
                // dropped.
                return 1;
            }

        }
        /// <summary>
        ///  Summary description : This Method is Overloaded which will fetches 
        ///                        all the different DeviceTypes which are to be 
        ///                        to be loaded into UI for the selected disposition.
        /// </summary>
        /// <param name="intPanelRevisionId">Defines Panel Revision</param>
        /// <param name="objFacp">FACP Object</param>
        /// <param name="bCommFlag">true if communicator</param>
        /// <returns></returns>
        public int getDeviceTypesFromDB(int intPanelRevisionId, ref FACP objFacp, bool bCommFlag)
        {
            // Does the same copy as the two-argument overload, with three differences. The query
            // always keeps only IsExists rows, no bound is applied to the detector array, and
            // bIsPresent is not set here on user-defined entries.
            try
            {
                dsDeviceTypes = new DataSet();

                int iDetectorTypeCount = 0;
                int iModuleTypeCount = 0;
                string strInstalledOnly = "Yes";
                int iUserdefinedTypeCount = 0;
                string strselectquery = null;

                strselectquery = "SELECT * FROM DeviceTypes WHERE PanelRevisionId = " + intPanelRevisionId + " and IsExists = " + true.ToString() + " order by DeviceTypeCode";
         
                dsDeviceTypes = dataAccessFixed.ExecuteDataSet(strselectquery, CommandType.Text);

                if (dsDeviceTypes.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dsDeviceTypes.Tables[0].Rows)
                    {
                        // A detector row past the end of udtDetectorTypes throws here, so the
                        // method returns 1 with the earlier entries filled.
                        if (Convert.ToInt32(dr["DeviceType"]) == 0)
                        {
                            objFacp.deviceConfigData.udtDetectorTypes[iDetectorTypeCount] = new Default();
                            objFacp.deviceConfigData.udtDetectorTypes[iDetectorTypeCount].strDesc = dr["DeviceTypeDescription"].ToString();
                            objFacp.deviceConfigData.udtDetectorTypes[iDetectorTypeCount].strVal = dr["DeviceTypeCode"].ToString();
                            iDetectorTypeCount++;
                        }
                        else if (Convert.ToInt32(dr["DeviceType"]) == 1)
                        {
                            objFacp.deviceConfigData.udtModuleTypes[iModuleTypeCount] = new Default();
                            objFacp.deviceConfigData.udtModuleTypes[iModuleTypeCount].strDesc = dr["DeviceTypeDescription"].ToString();
                            objFacp.deviceConfigData.udtModuleTypes[iModuleTypeCount].strVal = dr["DeviceTypeCode"].ToString();
                            iModuleTypeCount++;
                        }

                        // As in the other overload, a custom row is counted in both its kind array
                        // and the user-defined array.
                        if (Convert.ToInt32(dr["CustomType"]) == 1)
                        {
                            objFacp.deviceConfigData.udtUserdefinedTypes[iUserdefinedTypeCount] = new DefaultUserType();
                            objFacp.deviceConfigData.udtUserdefinedTypes[iUserdefinedTypeCount].strDesc = dr["DeviceTypeDescription"].ToString();
                            objFacp.deviceConfigData.udtUserdefinedTypes[iUserdefinedTypeCount].strVal = dr["DeviceTypeCode"].ToString();

                            iUserdefinedTypeCount++;
                        }
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                return 1;
            }

        }
        
        /// <summary>
        /// Fills arrDeviceTypeDownloaded with ModulesDetectorsDiff records for configured devices
        /// whose type changes on download to the given panel firmware. Firmware IDs 1, 2, 3, 5, 6
        /// and 7 use the DeviceTypeDiffDownloaded table. ID 4 and any other value leave the list
        /// empty and still return 0.
        /// </summary>
        public int getDeviceTypeDifferencesForDownload(int nPanelFirmwareID, ref ArrayList arrDeviceTypeDownloaded, FACP objFACP)
        {                       

            try
            {
                // The list is cleared first, so an ID with no lookup returns an empty list rather
                // than the records of an earlier call.
                arrDeviceTypeDownloaded.Clear();
                ArrayList arrDeviceTypesPolledPanel = new ArrayList();
                ArrayList arrDeviceDescPolledPanel = new ArrayList();
               

                switch (nPanelFirmwareID)
                {
                    case 1:
                        getDeviceTypeDiffFromDB(nPanelFirmwareID, ref arrDeviceTypeDownloaded, objFACP);

                        break;
                    case 2:
                        getDeviceTypeDiffFromDB(nPanelFirmwareID, ref arrDeviceTypeDownloaded, objFACP);

                        break;
                    case 3:
                        getDeviceTypeDiffFromDB(nPanelFirmwareID, ref arrDeviceTypeDownloaded, objFACP);

                        break;
                    case 4:
                        //9600
                        break;
                    case 5:
                        getDeviceTypeDiffFromDB(nPanelFirmwareID, ref arrDeviceTypeDownloaded, objFACP);

                        break;
                    case 6:
                        getDeviceTypeDiffFromDB(nPanelFirmwareID, ref arrDeviceTypeDownloaded, objFACP);

                        break;
                    case 7:
                        getDeviceTypeDiffFromDB(nPanelFirmwareID, ref arrDeviceTypeDownloaded, objFACP);

                        break;
                 }

            }
            catch (Exception)
            {
                // Only an exception outside the helper reaches this point, such as one from Clear
                // on the caller's list. The helper catches its own exceptions and returns nothing,
                // so its failures show only as fewer records.
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Loads the DeviceTypeDiffDownloaded rows of one firmware ID into three lists kept at the
        /// same index: type code, description and downloaded description. It then adds one record
        /// for each configured detector and module whose type code appears in the table. Any
        /// exception is swallowed, and the records added so far stay in the list.
        /// </summary>
        private void getDeviceTypeDiffFromDB(int nPanelFirmwareID, ref ArrayList arrDeviceTypeDownloaded, FACP objFACP)
        {
            try
            {
                arrDeviceTypeDownloaded.Clear();               
                int i = 0;
                ArrayList devconfigTypeCodesArrayList = new ArrayList();
                ArrayList devconfigDescArrayList = new ArrayList();
                ArrayList valDownloadedDescArrayList = new ArrayList();             

                dsDeviceTypes = new DataSet();                
                string strselectquery = null;                
                
                // The firmware ID is joined into the SQL as a number, and rows come in
                // DeviceTypeCode order.
                strselectquery = "SELECT * FROM DeviceTypeDiffDownloaded WHERE PanelFirmwareID = " + nPanelFirmwareID + " order by DeviceTypeCode";
                dsDeviceTypes = dataAccessFixed.ExecuteDataSet(strselectquery, CommandType.Text);
                
                // With no rows for the firmware, the method returns at once and the list stays
                // empty.
                if (dsDeviceTypes.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dsDeviceTypes.Tables[0].Rows)
                    {
                        devconfigTypeCodesArrayList.Add(dr["DeviceTypeCode"].ToString());
                        devconfigDescArrayList.Add(dr["DeviceTypeDescription"].ToString());
                        valDownloadedDescArrayList.Add(dr["ValDownloadedDesc"].ToString());
                    }
                }
                else
                {
                    return;
                }
                //compare device configdate with devicetypesdiff downloaded

                for (int h = 0; h < objFACP.deviceConfigData.detector.Length; h++)
                {
                    // Only slots with a non-null address count as configured devices.
                    if (objFACP.deviceConfigData.detector[h].DeviceAddress.strFeatureValue != null)
                    {
                        // The device's type code, held in DeviceTypeDescription.strFeatureValue,
                        // is matched against the table's codes. strFeatureValueDesc supplies the
                        // configured text shown beside the downloaded one.
                        if (devconfigTypeCodesArrayList.Contains(objFACP.deviceConfigData.detector[h].DeviceTypeDescription.strFeatureValue))
                        {
                            ModulesDetectorsDiff adftest = new ModulesDetectorsDiff();
                            adftest.strAddress = objFACP.deviceConfigData.detector[h].DeviceAddress.strFeatureValue;
                            adftest.strLoop = objFACP.deviceConfigData.detector[h].LoopId.strFeatureValue;
                            adftest.strModorDet = "Detector";
                            adftest.strTypeConfigured = objFACP.deviceConfigData.detector[h].DeviceTypeDescription.strFeatureValueDesc;
                            // IndexOf gives the first match, so a code listed twice in the table
                            // uses the first row's downloaded description. The same index is valid
                            // for valDownloadedDescArrayList because the three lists were filled
                            // together. Example: codes [A, B] with downloaded [X, Y], and a
                            // detector of type B, give strTypeDownloaded Y.
                            i = devconfigTypeCodesArrayList.IndexOf(objFACP.deviceConfigData.detector[h].DeviceTypeDescription.strFeatureValue);
                            adftest.strTypeDownloaded = valDownloadedDescArrayList[i].ToString();
                            arrDeviceTypeDownloaded.Add(adftest);
                        }
                    }
                }
                // Modules go through the same match after all detectors. Detector records
                // therefore come first in the list, labelled Detector, followed by module records
                // labelled Module.
                for (int h = 0; h < objFACP.deviceConfigData.module.Length; h++)
                {
                    if (objFACP.deviceConfigData.module[h].DeviceAddress.strFeatureValue != null)
                    {
                        if (devconfigTypeCodesArrayList.Contains(objFACP.deviceConfigData.module[h].DeviceTypeDescription.strFeatureValue))
                        {
                            ModulesDetectorsDiff adftest = new ModulesDetectorsDiff();
                            adftest.strAddress = objFACP.deviceConfigData.module[h].DeviceAddress.strFeatureValue;
                            adftest.strLoop = objFACP.deviceConfigData.module[h].LoopId.strFeatureValue;
                            adftest.strModorDet = "Module";
                            adftest.strTypeConfigured = objFACP.deviceConfigData.module[h].DeviceTypeDescription.strFeatureValueDesc;
                            i = devconfigTypeCodesArrayList.IndexOf(objFACP.deviceConfigData.module[h].DeviceTypeDescription.strFeatureValue);
                            adftest.strTypeDownloaded = valDownloadedDescArrayList[i].ToString();
                            arrDeviceTypeDownloaded.Add(adftest);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the ZoneTypesDescription rows of a revision into the shared dsZoneTypeDescriptions
        /// field. Returns true once the query succeeds, whether or not any rows match. Any
        /// exception is rethrown to the caller.
        /// </summary>
        public bool getZoneTypeDescription(int intPanelRevisionId, string strConfigType, FACP objFacp)
        {
            try
            {
                dsZoneTypeDescriptions = new DataSet();

                string strselectquery = "SELECT * FROM ZoneTypesDescription WHERE PanelRevisionId = " + intPanelRevisionId;
                dsZoneTypeDescriptions = dataAccessFixed.ExecuteDataSet(strselectquery, CommandType.Text);

                if (dsZoneTypeDescriptions.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dsZoneTypeDescriptions.Tables[0].Rows)
                    {
                    }
                }
                return true;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Returns the id, assembly name and revision text of the newest revision of a panel type,
        /// in a new PanelRevisionAddr. With no matching rows, the object comes back with its
        /// default field values. A non-numeric PanelRevisionId or a query error is rethrown.
        /// </summary>
        public PanelRevisionAddr getLatestPanelRevision(string strPanelType)
        {
            try
            {               
                PanelRevisionAddr objPanelRevisionAddr = new PanelRevisionAddr();

                dsPanelRevision = new DataSet();
                // Rows come in PanelRevisionId order, so the loop leaves the values of the newest
                // revision of the panel type.
                string strselectquery = "SELECT * FROM PanelRevisionInfo WHERE PanelId = (Select PanelId from PanelInfo where PanelType =  '" + EscapeSqlText(strPanelType) + "' ) ORDER BY PanelRevisionId";

                dsPanelRevision = dataAccessFixed.ExecuteDataSet(strselectquery, CommandType.Text);

                if (dsPanelRevision.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dsPanelRevision.Tables[0].Rows)
                    {
                        // Each row overwrites all three fields. Example: revisions 3, 5 and 8
                        // leave 8 with its own assembly name and text.
                        objPanelRevisionAddr.lngPanelRevisionID = int.Parse(dr["PanelRevisionId"].ToString());
                        objPanelRevisionAddr.strAssemblyName = dr["AssemblyName"].ToString();
                        objPanelRevisionAddr.strpanelRevisiontext = dr["RevisionText"].ToString();
                    }
                }
                return objPanelRevisionAddr;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Counts the factory-default templates of a revision in the configure database, using a
        /// Jet data access layer built for this call from strConnectionStringConfigureDB. Returns
        /// true for a count above 0.
        /// </summary>
        public bool DefaultTemplateExists(int iPanelRevisionId)
        {
            try
            {
                string strselectquery = "SELECT Count(*) FROM Template WHERE PanelRevisionId = " + iPanelRevisionId + " and FactoryDefault = 'Yes' ";
                DataAccessLayerBaseClass configurepdbhandle = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Jet, strConnectionStringConfigureDB);
                int iDefaulTemplate = int.Parse(configurepdbhandle.ExecuteScalar(strselectquery, CommandType.Text).ToString());

                if ((iDefaulTemplate> 0))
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
                // A failed count also reports true, so InsertDefaultTemplate then takes its UPDATE
                // path. When no default exists, that UPDATE changes no row.
                return true;
            }
           
        }

        /// <summary>
        /// Serializes four parts of the panel object with objBlob: system, device, record of
        /// completion and inspection testing. It saves them as one Template row of the revision and
        /// returns 0 once the statement runs. Any exception is written to the console and rethrown,
        /// so the caller gets the exception rather than a return code.
        /// </summary>
        public int InsertDefaultTemplate(int iPanelRevisionId, string strTemplateName, string strFactoryYesorNo, ref FACP objPanelObject)
        {
            int retVal = 0;

            string strInsertTemplate = null;
            try
            {
                // Serialization runs before the existence check, so a failure in any of the four
                // parts stops the method before the database is touched.
                byte[] objSystemInfoToBlob = objBlob.SerializeObject(objPanelObject.systemConfigData);
                byte[] objDeviceInfoToBlob = objBlob.SerializeObject(objPanelObject.deviceConfigData);
                byte[] objRecordOfCompletionToBlob = objBlob.SerializeObject(objPanelObject.recordOfCompletion);
                byte[] objInspectionTestingToBlob = objBlob.SerializeObject(objPanelObject.inspectionTesting);

                // If a factory default already exists for this revision, it is overwritten instead
                // of a second one being added. The UPDATE changes only the revision's rows whose
                // FactoryDefault is 'Yes', so the user's templates of the revision stay.
                if (DefaultTemplateExists(iPanelRevisionId))
                {
                    // The check ignores strFactoryYesorNo. A call with No while a default exists
                    // also comes here, and turns the existing default row into a non-default one
                    // named strTemplateName.
                    strInsertTemplate = "UPDATE Template SET FactoryDefault = @strFactoryYesorNo, TemplateName = @strTemplateName, "
                        + "TemplateSystemData = @blobsystemConfig, TemplateDeviceInfo = @blobDeviceConfig, "
                        + "TemplateRecordOfCompletion = @RecordOfCompletion, TemplateInspectionTesting = @InspectionTesting "
                        + "WHERE PanelRevisionId = " + iPanelRevisionId + " and FactoryDefault = 'Yes' ";
                }
                else
                {
                    // Only the revision id is joined into the SQL text; the strings and blobs go
                    // through parameters.
                    strInsertTemplate = "insert into Template(PanelRevisionId,FactoryDefault,TemplateName,TemplateSystemData,TemplateDeviceInfo,TemplateRecordOfCompletion,TemplateInspectionTesting) "
                    + " values (" + iPanelRevisionId + ",@strFactoryYesorNo,@strTemplateName,@blobsystemConfig,@blobDeviceConfig,@RecordOfCompletion,@InspectionTesting)";
                }

                // OleDb binds parameters by position, not by name. This array's order must
                // therefore match the placeholder order, which both statements keep: factory flag,
                // name, then the four blobs in serialization order.
                IDataParameter[] arBlobparams = new IDataParameter[] { 
                    new OleDbParameter("@strFactoryYesorNo", OleDbType.VarChar) ,
                    new OleDbParameter("@strTemplateName", OleDbType.VarChar) ,
                    new OleDbParameter("@blobsystemConfig", OleDbType.VarBinary) ,
                    new OleDbParameter("@blobDeviceConfig", OleDbType.VarBinary),
                    new OleDbParameter("@RecordOfCompletion", OleDbType.VarBinary),
                    new OleDbParameter("@InspectionTesting", OleDbType.VarBinary)} ;

                arBlobparams[0].Value = strFactoryYesorNo;
                arBlobparams[1].Value = strTemplateName;
                arBlobparams[2].Value = objSystemInfoToBlob;
                arBlobparams[3].Value = objDeviceInfoToBlob;
                arBlobparams[4].Value = objRecordOfCompletionToBlob;
                arBlobparams[5].Value = objInspectionTestingToBlob;

                int nRetVal = dataAccessConfigure.ExecuteQuery(strInsertTemplate, arBlobparams);
            }
            catch (Exception ex)
            {
                retVal = -1;
                Console.Write("\n" + ex.Message);
                throw ex;
            }
            return retVal;
        }

        /// <summary>
        /// Adjusts the central-station communicator settings of the panel object, then checks for
        /// an existing configuration. Returns 3 if the customer already has a configuration of this
        /// type for the panel revision, or otherwise the result of insertDataToDB. The settings
        /// change happens before the name check, so it stays in the caller's object even when 3 or
        /// -1 comes back.
        /// </summary>
        public int insertConfigurationData(int intCustomerID, string strConfigType, FACPType enmFacpType, string strFactoryYesorNo, ref FACP objPanelObject)
        {

            // A null communicator index leaves the settings as they are. Any other index besides
            // 2, or 1 with a path type other than CELLULAR, also changes nothing.
            if (objPanelObject.systemConfigData.communicatorSettings.centralStation.communicator_index.strFeatureValue == null)
            {
                //Don't add any changes as those will get overridden in following lines

            }
            else if (objPanelObject.systemConfigData.communicatorSettings.centralStation.communicator_index.strFeatureValue == "2")
            {
                // Index 2 enables the communicator and sets the primary format to 2, with its
                // matching text.
                objPanelObject.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValue = "1";
                objPanelObject.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc = "True";
                objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = "2";

                //case of dual path , User selects app as 2(Gold Standard) the communator needs to be enabled and Primary Communication Format
                //is selected as Ademco Contact ID
                objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc = "ADEMCO CONTACT ID";
            }
            else if ((objPanelObject.systemConfigData.communicatorSettings.centralStation.communicator_index.strFeatureValue == "1") && (objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.COMM_PATHS_TYPE.strFeatureValueDesc == "CELLULAR"))
            {
                // Index 1 on a cellular path enables the communicator and sets the primary format
                // to 9, with its matching text.
                objPanelObject.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValue = "1";
                objPanelObject.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc = "True";
                objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = "9";

                //case of Cellular communication , User selected Align say "Alarmnet-G" the communator needs to be enabled and Primary Communication Format
                //is selected as CCP-Alaram-Newt-G
                objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc = "CCP_ALARMNET_G";
            }

            try
            {
                // Single quotes in strConfigType are doubled so the name stays one SQL string, and
                // a null type is compared as an empty string. Example: Main's Hall becomes Main''s
                // Hall.
                string strselectquery = "SELECT Count(*) FROM ConfigDetails WHERE CustomerID = " + intCustomerID + " AND PanelRevisionID = " + objPanelObject.intRevisionID + " AND ConfigType = '" + (strConfigType ?? "").Replace("'", "''") + "' ";
                // A separate Jet layer on the configure database runs the count, as in
                // DefaultTemplateExists.
                DataAccessLayerBaseClass configurepdbhandle = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Jet, strConnectionStringConfigureDB);
                int iTotalConfigCount = int.Parse(configurepdbhandle.ExecuteScalar(strselectquery, CommandType.Text).ToString());

                if ( (iTotalConfigCount > 0))
                {
                    return 3;   //  3- CONFG_NAME_EXISTS Configname already in the db
                }

                return insertDataToDB(intCustomerID, enmFacpType, strConfigType, strFactoryYesorNo, ref objPanelObject);
            }
            catch (Exception)
            {
                // A failure of either the count or insertDataToDB becomes -1, so this code alone
                // does not tell the two apart.
                return -1;

            }

        }

        /// <summary>
        /// Loads the feature differences for the firmware through getFeaturesDiffDownload, passing
        /// whether the communicator is DACT and whether the panel object is a Facp9200. It then
        /// runs FillArraysConfiguredDownloaded with the caller's list and panel object. Returns 0
        /// when both calls finish and -1 if either throws.
        /// </summary>
        public int getFeatureDifferencesForDownload(int nPanelFirmwareID, ref ArrayList udtArrayConfiguredDownloadedFeatures, ref FACP objFACP, bool bIsDACT)
        {
            /* nPanelFirmwareID -   (FXNO_CCP2K =1),(FXNO_FCP540 =2),(FXNO_PVT2 =3),(FX_9600 =4) ,
                                     (FXNO_FCP_PVTR554= 5),(FXNO_CCPR554 =6)
                                     //bIsDACT Variable will be set to TRUE when the communicator is DACT,
                                       it will be false if CCP and controller no other communicator be used in 9200*/
            bool bIs9200 = false;
            // The 9200 flag comes from the runtime type of the panel object, so a subclass of
            // Facp9200 also counts.
            if (objFACP is Facp9200)
            {
                bIs9200 = true;
            }
            
            else
            {
                bIs9200 = false;
            }
            try
            {
                getFeaturesDiffDownload(nPanelFirmwareID, bIsDACT, bIs9200);
                FillArraysConfiguredDownloaded(ref udtArrayConfiguredDownloadedFeatures, ref objFACP);
            }
            catch (Exception)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Runs the same two steps without the DACT and 9200 flags. Unlike the feature variant, it
        /// returns 1 on success and -1 on an exception, so callers must test for 1 here.
        /// </summary>
        public int getOptiondataDifferencesForDownload(int nPanelFirmwareID, ref ArrayList udtArrayConfiguredDownloadedFeatures, FACP objFACP)
        {

            /* nPanelFirmwareID -   (FXNO_CCP2K =1),(FXNO_FCP540 =2),(FXNO_PVT2 =3),(FX_9600 =4) ,
                                     (FXNO_FCP_PVTR554= 5),(FXNO_CCPR554 =6)       */
            try
            {
                // This overload is called without the DACT and 9200 flags. It clears the list only
                // after rows arrive, so on -2 or -3 the list is cleared here.
                if (getFeaturesDiffDownload(nPanelFirmwareID) != 0)
                    this.arlFeatureValueListDiffUploadDownload.Clear();
                FillArraysConfiguredDownloaded(ref udtArrayConfiguredDownloadedFeatures, ref objFACP);
                return 1;
            }
            catch (Exception)
            {
                return -1;
            }

        }

        /// <summary>
        /// Runs the ANN bus load below, which rebuilds arlFeatureValueListDiffUploadDownload, and
        /// then FillArraysConfiguredDownloaded with the caller's list and panel object. Returns 1
        /// on success and -1 on an exception.
        /// </summary>
        public int getANNBusDifferencesForDownload(int nPanelFirmwareID, ref ArrayList udtArrayConfiguredDownloadedFeatures, FACP objFACP)
        {
            /* nPanelFirmwareID -   (FXNO_CCP2K =1),(FXNO_FCP540 =2),(FXNO_PVT2 =3),(FX_9600 =4) ,
                                     (FXNO_FCP_PVTR554= 5),(FXNO_CCPR554 =6)       */

            try
            {
                // After a -2 or -3 result of the ANN bus load, the list is cleared before the fill
                // step.
                if (getANNBusFeaturesDiffDownload(nPanelFirmwareID) != 0)
                    this.arlFeatureValueListDiffUploadDownload.Clear();
                FillArraysConfiguredDownloaded(ref udtArrayConfiguredDownloadedFeatures, ref objFACP);
                return 1;
            }
            catch (Exception)
            {
                return -1;
            }
        }

                
        /// <summary>
        /// Reads the FeaturesDiffDownload rows of category 17 for the firmware, ordered by
        /// FeatureID. It rebuilds arlFeatureValueListDiffUploadDownload with one
        /// FeatureMapDiffDownload per row, holding the configured value choices and the downloaded
        /// value. Returns 0 on success.
        /// </summary>
        private int getANNBusFeaturesDiffDownload(int nPanelFirmwareID)
        {
            // -2 Selected FirmwareID invalid
            // -3 Result set0 count less than 1

            char[] sepchar = new char[1];
            sepchar[0] = ';';
            string s1 = "";
            string s2 = "";
            // The ID is checked before any query, so no DataSet is replaced on this path.
            if (nPanelFirmwareID <= 0)
            {
                return -2;
            }
            try
            {
                dsFeatureValueMap = new DataSet();
                Default[] tempval;
                string strselectquery = "";             
                strselectquery = "SELECT * FROM FeaturesDiffDownload f WHERE f.PanelFirmwareId= " + nPanelFirmwareID + " and f.FeatureCategoryId=17 order by f.FeatureID";
                
                dsFeatureValueMap = dataAccessFixed.ExecuteDataSet(strselectquery, CommandType.Text);
                if (dsFeatureValueMap.Tables[0].Rows.Count > 0)
                {
                    // The shared list is cleared only once rows exist, so with no rows or a bad ID
                    // it keeps its old entries; the public wrappers clear it on those codes. If a
                    // later row throws, the entries added so far remain until a wrapper clears
                    // them.
                    this.arlFeatureValueListDiffUploadDownload.Clear();                    
                    foreach (DataRow dr in dsFeatureValueMap.Tables[0].Rows)
                    {
                        FeatureMapDiffDownload tempfeaturevaldiffupld = new FeatureMapDiffDownload();
                       
                        // int.Parse throws on a non-numeric FeatureID, which ends the loop with
                        // -3.
                        tempfeaturevaldiffupld.intFeatureID = int.Parse(dr["FeatureID"].ToString());
                        tempfeaturevaldiffupld.strFeatureName = dr["FeatureName"].ToString();
                        tempfeaturevaldiffupld.strGroupDesc = dr["FeatureCategoryName"].ToString();

                        //Code for Value Format                       

                        s1 = dr["Value"].ToString();
                        // Value holds choices separated by ';', each either desc:val or a single
                        // text used as both. Example: Off:0;On:1 gives {Off, 0} and {On, 1}, and
                        // Auto gives {Auto, Auto}.
                        string[] s3 = s1.Split(sepchar);
                        // The array has one slot per piece and is never empty, since splitting
                        // even an empty string yields one piece with empty text.
                        Default[] udtDefault = new Default[s3.Length];
                        for (int u = 0; u < s3.Length; u++)
                        {
                            udtDefault[u] = new Default();
                        }
                        for (int v = 0; v < s3.Length; v++)
                        {
                            if (s3[v].Contains(":"))
                            {
                                udtDefault[v].strDesc = s3[v].Substring(0, s3[v].IndexOf(':'));
                                // Only the first colon splits a piece, so A:B:C gives desc A and
                                // value B:C.
                                udtDefault[v].strVal = s3[v].Substring(s3[v].IndexOf(':') + 1, (s3[v].Length - (s3[v].IndexOf(':') + 1)));
                            }
                            else
                            {
                                if (s3.Length != 0)
                                {
                                    udtDefault[v].strVal = s3[v];
                                    udtDefault[v].strDesc = s3[v];
                                }
                            }
                        }
                        
                        tempfeaturevaldiffupld.udtDefault = udtDefault;
                        // The first choice becomes the configured value and its text. Example:
                        // Off:0;On:1 gives value 0 with text Off.
                        if (tempfeaturevaldiffupld.udtDefault[0].strDesc != null)
                        {
                            tempfeaturevaldiffupld.strFeatureValue = tempfeaturevaldiffupld.udtDefault[0].strVal;
                            tempfeaturevaldiffupld.strFeatureValueDesc=tempfeaturevaldiffupld.udtDefault[0].strDesc;
                        }                        

                        //Down Loaded Value Format                       

                        s2 = dr["ValueDownloaded"].ToString();
                        // ValueDownloaded is parsed the same way, but each piece overwrites the
                        // downloaded fields, so the last piece wins. Example: Off:0;On:1 leaves
                        // value 1 with text On.
                        s3 = s2.Split(sepchar);
                        tempval = new Default[s3.Length];
                        for (int u = 0; u < s3.Length; u++)
                        {
                            tempval[u] = new Default();
                        }
                        for (int v = 0; v < s3.Length; v++)
                        {
                            if (s3[v].Contains(":"))
                            {
                                tempfeaturevaldiffupld.strFeatureValueDownloadedDesc = s3[v].Substring(0, s3[v].IndexOf(':'));
                                tempfeaturevaldiffupld.strFeatureValueDownloaded = s3[v].Substring(s3[v].IndexOf(':') + 1, (s3[v].Length - (s3[v].IndexOf(':') + 1)));
                            }
                            else
                            {
                                if (s3.Length != 0)
                                {
                                    tempfeaturevaldiffupld.strFeatureValueDownloadedDesc = s3[v];
                                    tempfeaturevaldiffupld.strFeatureValueDownloaded = s3[v];
                                }
                            }
                        }
                        
                        // Entries are added in FeatureID order, following the query's ORDER BY.
                        this.arlFeatureValueListDiffUploadDownload.Add(tempfeaturevaldiffupld);
                    }
                    int iAfterAddCount;
                    iAfterAddCount = this.arlFeatureValueListDiffUploadDownload.Count;                   

                }
                else
                {
                    // -3 covers both an empty result and any exception, so the code alone does not
                    // tell them apart.
                    return -3;
                }

            }
            catch (Exception)
            {
                return -3;
                
            }
            return 0;

        }


    }
}
