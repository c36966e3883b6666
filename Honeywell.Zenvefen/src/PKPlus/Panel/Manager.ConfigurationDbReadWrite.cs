/*
 * Writes a panel's configuration or template to a SQLCe database and reads it back into an FACP
 * object passed by reference. The write path serializes four parts through objBlob: system
 * configuration, device configuration, record of completion and inspection testing. It binds those
 * byte arrays as parameters and runs an insert or update through a data access layer it stores in
 * the shared dataAccessConfigure field. The read methods query Template or ConfigDetails through
 * that same field and deserialize the four blobs back onto the panel. They then run a fixed chain
 * of fill and lookup steps, and the first step that fails stops the chain with its own negative
 * code. FillFACP turns a configuration name into the right table and load.
 * ValidateCanadianNACSilInhibit changes NAC and alarm settings when the Canadian option is on.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        /// <summary>
        /// Insert data to DB.
        /// IF enumType=Template then the panel strConfigType should be Template Name.
        /// IF enumType=Configuration then the panel strConfigType should be Configuration Type.
        /// </summary>
        /// <param name="intCustomerID"></param>
        /// <param name="enmFACPType"></param>
        /// <param name="strConfigType"></param>
        /// <param name="PanelObject"></param>
        /// <returns></returns>
        internal int insertDataToDB(int intCustomerID, FACPType enmFACPType, string strConfigTypeOrTemplateName, string strFactoryYesorNo, ref FACP objPanelObject)
        {
            // The query and parameter array stay null unless enmFACPType is Configuration or
            // Template; each of those two branches sets both.
            string strQuery = null;
            IDataParameter[] AParams = null;

            //serialize fields to byte stream.
            byte[] sysconfig_byteArray = objBlob.SerializeObject(objPanelObject.systemConfigData);
            // The system and device configuration are serialized as they stand, before the
            // defaults below, so only the record of completion and inspection testing parts can be
            // created here.
            byte[] deviceconfig_byteArray = objBlob.SerializeObject(objPanelObject.deviceConfigData);

            // A missing record of completion becomes an empty one so that a real object is
            // serialized; because objPanelObject is passed by ref, the caller also sees the new
            // instance.
            if (objPanelObject.recordOfCompletion == null)
            {
                objPanelObject.recordOfCompletion = new Honeywell.Zenvefen.NFPA.RecordOfCompletion();
            }
            // The common-field fillers run only when inspection testing was missing, so a panel
            // that already has inspection testing but lacked a record of completion keeps the
            // empty record from above without its common fields.
            if (objPanelObject.inspectionTesting == null)
            {
                objPanelObject.inspectionTesting = new Honeywell.Zenvefen.NFPA.InspectionTesting();
                // Both fillers run after the new inspection testing object exists and before
                // serialization, so the filled values are what gets stored.
                FillFACPITROCCommonFields(ref objPanelObject);
                FillFACPROCCommonFields(ref objPanelObject);
            }
            //serialize the record of completion and inspection testing object
            byte[] recordOfCompletion_byteArray = objBlob.SerializeObject(objPanelObject.recordOfCompletion);
            // Both NFPA parts are serialized only after the null checks above, so these byte
            // arrays come from non-null objects.
            byte[] inspectionTesting_byteArray = objBlob.SerializeObject(objPanelObject.inspectionTesting);

            // Configuration rows carry the customer ID, revision and a timestamp; the template
            // branch below stores no customer ID or timestamp and adds a factory flag instead.
            if (enmFACPType.Equals(Panel.FACPType.Configuration))
            {
                //insert data to config DB.
                strQuery = "insert into ConfigDetails (CustomerID, PanelRevisionID,ConfigType, SystemInfo, DeviceInfo, dtmLastModified,RecordOfCompletion,InspectionTesting) values (@intCustomerId,@iPanelRevisionId,@strConfigurationName,@blobSystemConfig,@blobDeviceConfig,@dtmLastModified,@RecordOfCompletion,@InspectionTesting)";

                // There are eight slots, one per placeholder, filled in the same order the
                // placeholders appear in the values list.
                AParams = new IDataParameter[8];

                OleDbParameter oleDBParameter_CustomerID = new OleDbParameter("@intCustomerId", OleDbType.Integer);
                oleDBParameter_CustomerID.Value = intCustomerID;
                AParams[0] = oleDBParameter_CustomerID;

                OleDbParameter oleDBParameter_panelRevisionId = new OleDbParameter("@iPanelRevisionId", OleDbType.Integer);
                oleDBParameter_panelRevisionId.Value = objPanelObject.intRevisionID;
                AParams[1] = oleDBParameter_panelRevisionId;

                // This parameter carries the configuration type or template name string, whatever
                // its variable name says.
                OleDbParameter oleDBParameter_intCustomerId = new OleDbParameter("@strConfigurationName", OleDbType.VarChar);
                oleDBParameter_intCustomerId.Value = strConfigTypeOrTemplateName;
                AParams[2] = oleDBParameter_intCustomerId;

                OleDbParameter oleDBParameter_blobSystemConfig = new OleDbParameter("@blobSystemConfig", OleDbType.VarBinary);
                oleDBParameter_blobSystemConfig.Value = sysconfig_byteArray;
                AParams[3] = oleDBParameter_blobSystemConfig;

                OleDbParameter oleDBParameter_blobDeviceConfig = new OleDbParameter("@blobDeviceConfig", OleDbType.VarBinary);
                oleDBParameter_blobDeviceConfig.Value = deviceconfig_byteArray;
                AParams[4] = oleDBParameter_blobDeviceConfig;

                // The modification time is the local clock at the moment of insert.
                OleDbParameter oleDBParameter_dtmLastModified = new OleDbParameter("@dtmLastModified", OleDbType.Date);
                oleDBParameter_dtmLastModified.Value = System.DateTime.Now;
                AParams[5] = oleDBParameter_dtmLastModified;

                OleDbParameter oleDBParameter_ROCobject = new OleDbParameter("@RecordOfCompletion", OleDbType.VarBinary);
                oleDBParameter_ROCobject.Value = recordOfCompletion_byteArray;
                AParams[6] = oleDBParameter_ROCobject;

                OleDbParameter oleDBParameter_InspectionTesting = new OleDbParameter("@InspectionTesting", OleDbType.VarBinary);
                oleDBParameter_InspectionTesting.Value = inspectionTesting_byteArray;
                AParams[7] = oleDBParameter_InspectionTesting;
            }
            else if (enmFACPType.Equals(Panel.FACPType.Template))
            {

                //insert data into Template DB.
                strQuery = "insert into Template(PanelRevisionId,FactoryDefault,TemplateName,TemplateSystemData,TemplateDeviceInfo,TemplateRecordOfCompletion,TemplateInspectionTesting) values (@iPanelRevisionId,@strFactoryYesorNo,@strTemplateName,@blobsystemConfig,@blobDeviceConfig,@RecordOfCompletion,@InspectionTesting)";

                // There are seven slots; with no customer or timestamp column, strFactoryYesorNo
                // takes the second position right after the revision ID.
                AParams = new IDataParameter[7];

                OleDbParameter oleDBParameter_panelRevisionId = new OleDbParameter("@iPanelRevisionId", OleDbType.Integer);
                oleDBParameter_panelRevisionId.Value = objPanelObject.intRevisionID;
                AParams[0] = oleDBParameter_panelRevisionId;

                // The factory flag is stored as the caller's string, and its value is not checked
                // here.
                OleDbParameter oleDBParameter_FactoryDefault = new OleDbParameter("@strFactoryYesorNo", OleDbType.VarChar);
                oleDBParameter_FactoryDefault.Value = strFactoryYesorNo;
                AParams[1] = oleDBParameter_FactoryDefault;

                OleDbParameter oleDBParameter_strTemplateName = new OleDbParameter("@strTemplateName", OleDbType.VarChar);
                oleDBParameter_strTemplateName.Value = strConfigTypeOrTemplateName;
                AParams[2] = oleDBParameter_strTemplateName;

                // The placeholder is spelled blobsystemConfig here, and this parameter name
                // matches the template query text.
                OleDbParameter oleDBParameter_blobsystemConfig = new OleDbParameter("@blobsystemConfig", OleDbType.VarBinary);
                oleDBParameter_blobsystemConfig.Value = sysconfig_byteArray;
                AParams[3] = oleDBParameter_blobsystemConfig;

                OleDbParameter oleDBParameter_deviceInfo = new OleDbParameter("@blobDeviceConfig", OleDbType.VarBinary);
                oleDBParameter_deviceInfo.Value = deviceconfig_byteArray;
                AParams[4] = oleDBParameter_deviceInfo;

                OleDbParameter oleDBParameter_ROCobject = new OleDbParameter("@RecordOfCompletion", OleDbType.VarBinary);
                oleDBParameter_ROCobject.Value = recordOfCompletion_byteArray;
                AParams[5] = oleDBParameter_ROCobject;

                OleDbParameter oleDBParameter_InspectionTesting = new OleDbParameter("@InspectionTesting", OleDbType.VarBinary);
                oleDBParameter_InspectionTesting.Value = inspectionTesting_byteArray;
                AParams[6] = oleDBParameter_InspectionTesting;
            }

            //execute the query
            dataAccessConfigure = PKPackage.Data.DataAccess.DataAccessLayerFactory.GetDataAccessLayer(PKPackage.Data.DataAccess.DataProviderType.SQLCe, strConnectionStringConfigureDB);
            // dataAccessConfigure has just been replaced with a new SQLCe layer built from
            // strConnectionStringConfigureDB, and the read methods below query through whatever
            // instance that field holds.
            int DBResult = dataAccessConfigure.ExecuteQuery(strQuery, AParams);

            // ExecuteQuery's result is compared with 1, and either branch returns 0.
            if (DBResult == 1)
            {
                //new record is created.
                return 0;
            }
            else
            {
                //failed to insert record.
                return 0;
            }
        }


        /// <summary>
        /// Update the config data to DB.
        /// </summary>
        /// <param name="intCustomerID"></param>
        /// <param name="strConfigType"></param>
        /// <param name="PanelObject"></param>
        /// <returns></returns>
        internal int updateDataToDB(int intCustomerID, string strConfigType, ref FACP objPanelObject)
        {
            // Only ConfigDetails rows are updated; CustomerID, PanelRevisionID and dtmLastModified
            // keep the values written at insert.
            string strQuery = null;
            IDataParameter[] AParams = null;

            //serialize fields to byte stream.
            byte[] sysconfig_byteArray = objBlob.SerializeObject(objPanelObject.systemConfigData);
            byte[] deviceconfig_byteArray = objBlob.SerializeObject(objPanelObject.deviceConfigData);
            //serialize the record of completion and inspection testing object
            byte[] recordOfCompletion_byteArray = objBlob.SerializeObject(objPanelObject.recordOfCompletion);
            // Unlike the insert, no null check or default filling runs here, so the NFPA parts are
            // serialized exactly as the caller holds them.
            byte[] inspectionTesting_byteArray = objBlob.SerializeObject(objPanelObject.inspectionTesting);

            //update DB.
            strQuery = "update ConfigDetails set SystemInfo = @blobSystemConfig, DeviceInfo = @blobDeviceConfig,RecordOfCompletion=@RecordOfCompletion, InspectionTesting= @InspectionTesting where CustomerId = @CustomerId and ConfigType = @strConfigurationName";

            // The six slots follow the placeholder order in the query text: the four SET blobs
            // take slots 0 to 3, then the customer ID takes slot 4 and the configuration type slot
            // 5 from the WHERE clause.
            AParams = new IDataParameter[6];

            OleDbParameter oleDBParameter_blobSystemConfig = new OleDbParameter("@blobSystemConfig", OleDbType.VarBinary);
            oleDBParameter_blobSystemConfig.Value = sysconfig_byteArray;
            AParams[0] = oleDBParameter_blobSystemConfig;

            OleDbParameter oleDBParameter_blobDevice = new OleDbParameter("@blobDeviceConfig", OleDbType.VarBinary);
            oleDBParameter_blobDevice.Value = deviceconfig_byteArray;
            AParams[1] = oleDBParameter_blobDevice;

            // The customer ID goes into slot 4 and the configuration type into slot 5, so the
            // WHERE values stay after the four SET values whatever order these blocks are written
            // in.
            OleDbParameter oleDBParameter_intCustomerId = new OleDbParameter("@intCustomerId", OleDbType.Integer);
            oleDBParameter_intCustomerId.Value = intCustomerID;
            AParams[4] = oleDBParameter_intCustomerId;

            OleDbParameter oleDBParameter_strConfigurationName = new OleDbParameter("@strConfigurationName", OleDbType.VarChar);
            oleDBParameter_strConfigurationName.Value = strConfigType;
            AParams[5] = oleDBParameter_strConfigurationName;

            // Slots 2 and 3 are filled last, but in the array they sit between the device blob and
            // the customer ID.
            OleDbParameter oleDBParameter_ROCobject = new OleDbParameter("@RecordOfCompletion", OleDbType.VarBinary);
            oleDBParameter_ROCobject.Value = recordOfCompletion_byteArray;
            AParams[2] = oleDBParameter_ROCobject;

            OleDbParameter oleDBParameter_InspectionTesting = new OleDbParameter("@InspectionTesting", OleDbType.VarBinary);
            oleDBParameter_InspectionTesting.Value = inspectionTesting_byteArray;
            AParams[3] = oleDBParameter_InspectionTesting;

            //execute the query
            dataAccessConfigure = PKPackage.Data.DataAccess.DataAccessLayerFactory.GetDataAccessLayer(PKPackage.Data.DataAccess.DataProviderType.SQLCe, strConnectionStringConfigureDB);
            // The data access field is rebuilt from strConnectionStringConfigureDB before the
            // update, just as in the insert.
            int DBResult = dataAccessConfigure.ExecuteQuery(strQuery, AParams);

            // Returns 0 only when ExecuteQuery reports exactly 1; any other value, such as 0 or 2,
            // gives -1.
            if (DBResult == 1)
            {
                //new record is created.
                return 0;
            }
            else
            {
                //failed to insert record.
                return -1;
            }

        }

        /// <summary>
        /// Get Facp config/template data from DB. 
        /// If enumType=Template, strTemplateNameOrConfigType should be template name.
        /// If enumType=Config, strTemplateNameOrConfigType should be config type.
        /// </summary>
        /// <param name="intCustomerID"></param>
        /// <param name="enmFACPType"></param>
        /// <param name="strTemplateNameOrConfigType"></param>
        /// <param name="PanelObject"></param>
        public int getConfigurationDataFromDB(int intCustomerID, FACPType enmFACPType, string strTemplateNameOrConfigType, ref FACP objPanelObject)
        {
            // Return codes: 0 when a row was read and every step succeeded, 5 when no row matched
            // and no step failed, -2 for the feature map, -4 for the default, ROC, IT and
            // annunciator fills, -6 for event code or device type lookups, -7 for user-defined
            // device types and -5 for uploaded descriptions.
            string strQuery;
            // Set by any row read, this flag only affects the final return, which comes after all
            // post-processing has run, so the fill steps also run when no row was found.
            bool rcount = false;

            //query the DB and fill all the details in FACP object
            IDataReader dataReader = null;
            // The reader is closed in finally, so it is released on every early negative return
            // and on an exception as well as on success.
            try
            {
                //execute the query
                if (enmFACPType == Panel.FACPType.Template)
                {
                    //get data from Template DB.
                    strQuery = "Select * from Template where TemplateName = '" + (strTemplateNameOrConfigType ?? string.Empty).Replace("'", "''") + "'and PanelRevisionId = " + objPanelObject.intRevisionID;
                    //returns sqlwrapper sets the datareader into iDataReader. call the close method once done using IDataReader.clsoe() method.
                    dataReader = this.dataAccessConfigure.ExecuteDataReader(strQuery, global::System.Data.CommandType.Text);

                    // The name is embedded in the SQL text with single quotes doubled (A'B becomes
                    // 'A''B') and null turned into an empty string; the revision ID is appended as
                    // a bare number.
                    Honeywell.Zenvefen.PKPlus.Application.BlobManager objBM = new Application.BlobManager();
                    // Each matching row overwrites all four parts, so with several rows the last
                    // one read wins, and with none the panel keeps what it had.
                    while (dataReader.Read())
                    {
                        // The cast needs a binary value; a DBNull column throws
                        // InvalidCastException, which ends in the catch below.
                        byte[] byteSystemData = (byte[])dataReader["TemplateSystemData"];
                        //Deserialize the the system configuration
                        objPanelObject.systemConfigData = (Panel.SystemConfiguration)objBM.deserialize(byteSystemData);

                        byte[] byteDeviceData = (byte[])dataReader["TemplateDeviceInfo"];
                        //Deserialize the device configuration
                        objPanelObject.deviceConfigData = (Panel.DeviceConfiguration)objBM.deserialize(byteDeviceData);

                        byte[] byteROCData = (byte[])dataReader["TemplateRecordOfCompletion"];
                        //Deserialize the record of completion.
                        objPanelObject.recordOfCompletion = (Honeywell.Zenvefen.NFPA.RecordOfCompletion)objBM.deserialize(byteROCData);

                        byte[] byteITData = (byte[])dataReader["TemplateInspectionTesting"];
                        //Deserialize the inspection testing.
                        objPanelObject.inspectionTesting = (Honeywell.Zenvefen.NFPA.InspectionTesting)objBM.deserialize(byteITData);

                        // Marks that at least one template row was read; after the loop, secondary
                        // central station event type codes are loaded for templates only.
                        rcount = true;
                    }

                    // Set the Secondary Central Station Event Type Codes
                    getEventTypeCodesFromDB(objPanelObject.intRevisionID, 4, "SecondaryCentralStation", ref objPanelObject);

                }
                else if (enmFACPType == Panel.FACPType.Configuration)
                {
                    //get data from Configuration DB.
                    strQuery = "Select * from ConfigDetails where ConfigType = '" + (strTemplateNameOrConfigType ?? string.Empty).Replace("'", "''") + "'and CustomerId = " + intCustomerID;
                    //returns sqlwrapper sets the datareader into iDataReader. call the close method once done using IDataReader.clsoe() method.
                    dataReader = this.dataAccessConfigure.ExecuteDataReader(strQuery, global::System.Data.CommandType.Text);

                    // Configuration rows are looked up by type name and customer ID with the same
                    // quote doubling, and with no revision filter.
                    Honeywell.Zenvefen.PKPlus.Application.BlobManager objBM = new Application.BlobManager();
                    // This loop maps the same four fields from the ConfigDetails column names, and
                    // no event type code call follows it.
                    while (dataReader.Read())
                    {
                        byte[] byteSystemData = (byte[])dataReader["SystemInfo"];
                        //Deserialize the the system configuration
                        objPanelObject.systemConfigData = (Panel.SystemConfiguration)objBM.deserialize(byteSystemData);

                        byte[] byteDeviceData = (byte[])dataReader["DeviceInfo"];
                        //Deserialize the device configuration
                        objPanelObject.deviceConfigData = (Panel.DeviceConfiguration)objBM.deserialize(byteDeviceData);

                        byte[] byteROCData = (byte[])dataReader["RecordOfCompletion"];
                        //Deserialize the record of completion.
                        objPanelObject.recordOfCompletion = (Honeywell.Zenvefen.NFPA.RecordOfCompletion)objBM.deserialize(byteROCData);

                        byte[] byteITData = (byte[])dataReader["InspectionTesting"];
                        //Deserialize the inspection testing.
                        objPanelObject.inspectionTesting = (Honeywell.Zenvefen.NFPA.InspectionTesting)objBM.deserialize(byteITData);

                        rcount = true;
                    }

                }

                //get hardwired feature map
                int iResult = getFeatureValueMap(objPanelObject.intRevisionID);

                // The feature map is loaded for both types, even when no row was found, and a
                // negative result stops everything with -2.
                if (iResult < 0)
                {
                    return -2;
                }

                //fill the remaining details which are not stored in DB but needed
                iResult = FillFacpWithDefaults(ref objPanelObject);
                // Each fill step works on the panel as the previous step left it; the first
                // negative result returns at once, so later steps never run and the panel stays
                // partly filled.
                if (iResult < 0)
                {
                    return -4;
                }

                //Fill the common fileds for NFPA ROC.
                iResult = FillNFPAROC(ref objPanelObject);
                // -4 is shared by the default, ROC, IT and annunciator fills, so the caller cannot
                // tell which of them failed.
                if (iResult < 0)
                {
                    return -4;
                }
                //Fill the common fileds for NFPA IT.
                iResult = FillNFPAIT(ref objPanelObject);
                if (iResult < 0)
                {
                    return -4;
                }
                //Fill the common fields for Annunciator.
                iResult = FillAnnunciators(ref objPanelObject);
                if (iResult < 0)
                {
                    return -4;
                }

                //if it is uploaded config, fill description for groups and values currently containing only values.
                if (objPanelObject.systemConfigData.boolUploadedConfig)
                {
                    // Retrieve PrimaryCentralStation Event Codes
                    iResult = getEventCodesDescription(objPanelObject.intRevisionID, "PrimaryCentralStation", ref objPanelObject);
                    // For uploaded configurations only, this block fills primary then secondary
                    // central station event code descriptions, then device types, then
                    // user-defined device types, and last the group and value descriptions.
                    if (iResult < 0)
                    {
                        return -6;
                    }
                    // retrieve SecondaryCentralStation Event Codes for config
                    iResult = getEventCodesDescription(objPanelObject.intRevisionID, "SecondaryCentralStation", ref objPanelObject);
                    if (iResult < 0)
                    {
                        return -6;
                    }

                    // Device types are loaded here, before the uploaded user-defined device types
                    // are handled and before descriptions are filled.
                    iResult = getDeviceTypesFromDB(objPanelObject.intRevisionID, ref objPanelObject);
                    if (iResult < 0)
                    {
                        return -6;
                    }
					
					//push uploaded userDefinedDeviceTypes to the programmed list of hashtable
					iResult = handleUploadedUserdefinedDeviceTypes(ref objPanelObject);
                    // -7 is used only for the user-defined device type step.
                    if (iResult < 0)
                    {
                        return -7;
                    }
                    // Filling the descriptions is the last step of the uploaded block and reports
                    // failure as -5.
                    iResult = FillUploadedFacpWithDescription(ref objPanelObject);
                    if (iResult < 0)
                    {
                        return -5;
                    }
                }

				//Check and Update Ascii DACT features.
                validateAsciiDACTFeatures(ref objPanelObject);

				// If FACP is not PKP then validating FACP for Canadian and NAC sil inhibit
                if (objPanelObject.intRevisionID != 5)
                {
				    // This step is skipped when intRevisionID is 5; for every other revision the
				    // Canadian rule runs, and its true or false result is not used here.
				    ValidateCanadianNACSilInhibit(ref objPanelObject);
                }

            }
            catch (Exception oEx)
            {
                // The message is written to the console and the exception is rethrown, so callers
                // get the exception rather than a code; the finally block still closes the reader.
                System.Console.Write("\n" + oEx.Message);
                throw oEx;
            }
            finally
            {
                if (dataReader != null)
                {
                    dataReader.Close();
                    dataReader = null;
                }

            }

            // Reached only when no step returned a negative code; a missing row gives 5, which
            // FillFACP treats as success because it is not negative.
            if (!rcount)
            {
                //no record found.
                return 5;
            }

            return 0;
        }

        /// <summary>
        /// Get Facp config/template data from DB. 
        /// If enumType=Template, strTemplateNameOrConfigType should be template name.
        /// If enumType=Config, strTemplateNameOrConfigType should be config type.
        /// </summary>        
        /// <param name="enmFACPType"></param>
        /// <param name="strTemplateNameOrConfigType"></param>        
        /// <param name="PanelObject"></param>
        public int getConfigurationDataFromDBForUpgrade(int intCustomerID, FACPType enmFACPType, string strTemplateNameOrConfigType, ref FACP objPanelObject)
        {
            // Same return codes as getConfigurationDataFromDB, but only the Template type reads a
            // row; for Configuration no query runs, so rcount stays false and the result is 5 if
            // the fill steps succeed.
            string strQuery;
            bool rcount = false;

            //query the DB and fill all the details in FACP object
            IDataReader dataReader = null;
            try
            {
                //execute the query
                if (enmFACPType == Panel.FACPType.Template)
                {
                    //get data from Template DB.
                    strQuery = "Select * from Template where TemplateName = '" + (strTemplateNameOrConfigType ?? string.Empty).Replace("'", "''") + "'and PanelRevisionId = " + objPanelObject.intRevisionID;
                    //returns sqlwrapper sets the datareader into iDataReader. call the close method once done using IDataReader.clsoe() method.
                    dataReader = this.dataAccessConfigure.ExecuteDataReader(strQuery, global::System.Data.CommandType.Text);

                    // The quote doubling and column mapping match the template branch of
                    // getConfigurationDataFromDB, but no event type codes are loaded after this
                    // loop.
                    Honeywell.Zenvefen.PKPlus.Application.BlobManager objBM = new Application.BlobManager();
                    while (dataReader.Read())
                    {
                        byte[] byteSystemData = (byte[])dataReader["TemplateSystemData"];
                        //Deserialize the the system configuration
                        objPanelObject.systemConfigData = (Panel.SystemConfiguration)objBM.deserialize(byteSystemData);

                        byte[] byteDeviceData = (byte[])dataReader["TemplateDeviceInfo"];
                        //Deserialize the device configuration
                        objPanelObject.deviceConfigData = (Panel.DeviceConfiguration)objBM.deserialize(byteDeviceData);

                        byte[] byteROCData = (byte[])dataReader["TemplateRecordOfCompletion"];
                        //Deserialize the record of completion.
                        objPanelObject.recordOfCompletion = (Honeywell.Zenvefen.NFPA.RecordOfCompletion)objBM.deserialize(byteROCData);

                        byte[] byteITData = (byte[])dataReader["TemplateInspectionTesting"];
                        //Deserialize the inspection testing.
                        objPanelObject.inspectionTesting = (Honeywell.Zenvefen.NFPA.InspectionTesting)objBM.deserialize(byteITData);

                        rcount = true;
                    }
                }

                //get hardwired feature map
                int iResult = getFeatureValueMap(objPanelObject.intRevisionID);

                // The steps that follow are the same as in getConfigurationDataFromDB and return
                // the same codes, apart from the order of the uploaded block.
                if (iResult < 0)
                {
                    return -2;
                }

                //fill the remaining details which are not stored in DB but needed
                iResult = FillFacpWithDefaults(ref objPanelObject);
                if (iResult < 0)
                {
                    return -4;
                }

                //Fill the common fileds for NFPA ROC.
                iResult = FillNFPAROC(ref objPanelObject);
                if (iResult < 0)
                {
                    return -4;
                }
                //Fill the common fileds for NFPA IT.
                iResult = FillNFPAIT(ref objPanelObject);
                if (iResult < 0)
                {
                    return -4;
                }
                //Fill the common fields for Annunciator.
                iResult = FillAnnunciators(ref objPanelObject);
                if (iResult < 0)
                {
                    return -4;
                }

                //if it is uploaded config, fill description for groups and values currently containing only values.
                if (objPanelObject.systemConfigData.boolUploadedConfig)
                {
                    //push uploaded userDefinedDeviceTypes to the programmed list of hashtable
                    iResult = handleUploadedUserdefinedDeviceTypes(ref objPanelObject);
                    // In this variant, uploaded user-defined device types are handled and
                    // descriptions filled before the event codes and device types are read.
                    if (iResult < 0)
                    {
                        return -7;
                    }

                    iResult = FillUploadedFacpWithDescription(ref objPanelObject);
                    if (iResult < 0)
                    {
                        return -5;
                    }
                    // Retrieve PrimaryCentralStation Event Codes
                    iResult = getEventCodesDescription(objPanelObject.intRevisionID, "PrimaryCentralStation", ref objPanelObject);
                    if (iResult < 0)
                    {
                        return -6;
                    }
                    // retrieve SecondaryCentralStation Event Codes for config
                    iResult = getEventCodesDescription(objPanelObject.intRevisionID, "SecondaryCentralStation", ref objPanelObject);
                    if (iResult < 0)
                    {
                        return -6;
                    }

                    iResult = getDeviceTypesFromDB(objPanelObject.intRevisionID, ref objPanelObject);
                    if (iResult < 0)
                    {
                        return -6;
                    }

                    // The user-defined device type step runs a second time here, after
                    // getDeviceTypesFromDB, and both calls report failure as -7.
                    iResult = handleUploadedUserdefinedDeviceTypes(ref objPanelObject);
                    if (iResult < 0)
                    {
                        return -7;
                    }
                }

				//Check and Update Ascii DACT features.
                validateAsciiDACTFeatures(ref objPanelObject);

                // If FACP is not PKP then validating FACP for Canadian and NAC sil inhibit
                if (objPanelObject.intRevisionID != 5)
                {
                    // As in the other loader, this check is skipped only for revision ID 5.
                    ValidateCanadianNACSilInhibit(ref objPanelObject);
                }

            }
            catch (Exception oEx)
            {
                System.Console.Write("\n" + oEx.Message);
                // The exception is logged to the console and rethrown, and the reader is still
                // closed in finally.
                throw oEx;
            }
            finally
            {
                if (dataReader != null)
                {
                    dataReader.Close();
                    dataReader = null;
                }

            }

            // No template row, or a Configuration request, ends here with 5 once all steps have
            // passed.
            if (!rcount)
            {
                //no record found.
                return 5;
            }

            return 0;
        }

        /// <summary>
        /// This function will validate the Canadian NAC sil inhibit
        /// if Canadian is TRUE:
        ///     Clear positive alarm sequence and alarm presignal
        ///     If the NACs differ in one minute silence inhibit:
        ///         Set OneMinuteSilenceInhibit = FALSE on all NACs
        /// </summary>
        /// <returns>true if the NAC settings were changed</returns>
        public Boolean ValidateCanadianNACSilInhibit(ref FACP objPanelObject)
        {
            // Any exception in the body, such as a null feature object or a NAC array shorter than
            // the indexes used, is caught and gives false, and settings changed before the throw
            // stay changed.
            try
            {
                // Only the exact string "1" turns the rule on; any other value skips all changes
                // and returns false.
                if (objPanelObject.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue == "1") // canadian option enabled
                {
                    //clear positive alarm sequence and presignal
                    objPanelObject.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValueDesc = "0";
                    // Clearing positive alarm sequence and presignal does not by itself make the
                    // method return true, since only a NAC change does; these descriptions are set
                    // to "0" while the NAC descriptions below use "False".
                    objPanelObject.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValue = "0";
                    objPanelObject.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValueDesc = "0";
                    objPanelObject.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValue = "0";

                    // A two-NAC array is compared directly; any other length is handled as four
                    // NACs at indexes 0 to 3, NACs past index 3 are never read or changed, and a
                    // length under 4 throws into the catch.
                    if (objPanelObject.systemConfigData.inputOutput.nacs.Length == 2)
                    {
                        // NACs with the same setting are left alone, so both "1" or both "0"
                        // returns false.
                        if (objPanelObject.systemConfigData.inputOutput.nacs[0].oneminuteSilenceInhibit.strFeatureValue == "1" && objPanelObject.systemConfigData.inputOutput.nacs[1].oneminuteSilenceInhibit.strFeatureValue == "1")
                        {
                            return false;
                        }
                        else if (objPanelObject.systemConfigData.inputOutput.nacs[0].oneminuteSilenceInhibit.strFeatureValue == "0" && objPanelObject.systemConfigData.inputOutput.nacs[1].oneminuteSilenceInhibit.strFeatureValue == "0")
                        {
                            return false;
                        }
                        else
                        {
                            // Mixed values, or any value other than "0" and "1", land here; for
                            // example NAC0 "1" and NAC1 "0" both become "0" with description
                            // "False", and true is returned.
                            objPanelObject.systemConfigData.inputOutput.nacs[0].oneminuteSilenceInhibit.strFeatureValue = "0";
                            objPanelObject.systemConfigData.inputOutput.nacs[0].oneminuteSilenceInhibit.strFeatureValueDesc = "False";
                            objPanelObject.systemConfigData.inputOutput.nacs[1].oneminuteSilenceInhibit.strFeatureValue = "0";
                            objPanelObject.systemConfigData.inputOutput.nacs[1].oneminuteSilenceInhibit.strFeatureValueDesc = "False";
                            return true;
                        }
                    }
                    else
                    {
                        // The same rule applies over four NACs: all "1" or all "0" leaves them
                        // unchanged.
                        if (objPanelObject.systemConfigData.inputOutput.nacs[0].oneminuteSilenceInhibit.strFeatureValue == "1" && objPanelObject.systemConfigData.inputOutput.nacs[1].oneminuteSilenceInhibit.strFeatureValue == "1" && objPanelObject.systemConfigData.inputOutput.nacs[2].oneminuteSilenceInhibit.strFeatureValue == "1" && objPanelObject.systemConfigData.inputOutput.nacs[3].oneminuteSilenceInhibit.strFeatureValue == "1")
                        {
                            return false;
                        }
                        else if (objPanelObject.systemConfigData.inputOutput.nacs[0].oneminuteSilenceInhibit.strFeatureValue == "0" && objPanelObject.systemConfigData.inputOutput.nacs[1].oneminuteSilenceInhibit.strFeatureValue == "0" && objPanelObject.systemConfigData.inputOutput.nacs[2].oneminuteSilenceInhibit.strFeatureValue == "0" && objPanelObject.systemConfigData.inputOutput.nacs[3].oneminuteSilenceInhibit.strFeatureValue == "0")
                        {
                            return false;
                        }
                        else
                        {
                            // For example, values 1, 1, 0, 1 are all set to "0" with description
                            // "False", and the method returns true.
                            objPanelObject.systemConfigData.inputOutput.nacs[0].oneminuteSilenceInhibit.strFeatureValue = "0";
                            objPanelObject.systemConfigData.inputOutput.nacs[0].oneminuteSilenceInhibit.strFeatureValueDesc = "False";
                            objPanelObject.systemConfigData.inputOutput.nacs[1].oneminuteSilenceInhibit.strFeatureValue = "0";
                            objPanelObject.systemConfigData.inputOutput.nacs[1].oneminuteSilenceInhibit.strFeatureValueDesc = "False";
                            objPanelObject.systemConfigData.inputOutput.nacs[2].oneminuteSilenceInhibit.strFeatureValue = "0";
                            objPanelObject.systemConfigData.inputOutput.nacs[2].oneminuteSilenceInhibit.strFeatureValueDesc = "False";
                            objPanelObject.systemConfigData.inputOutput.nacs[3].oneminuteSilenceInhibit.strFeatureValue = "0";
                            objPanelObject.systemConfigData.inputOutput.nacs[3].oneminuteSilenceInhibit.strFeatureValueDesc = "False";
                            return true;
                        }
                    }


                }
                // Reached when the Canadian option is not "1", after clearing nothing.
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Loads a panel by name through getConfigurationDataFromDB. "Factory Default" and any
        /// unrecognised name are read from Template by name and the panel's revision ID, while
        /// "Saved", "Downloaded" and "Uploaded" read the customer's ConfigDetails row of that type.
        /// It returns -2 if the feature map fails, -3 for any negative load result, and otherwise
        /// 0.
        /// </summary>
        public int FillFACP(int intCustomerID, string strTemplateNameOrConfigType, ref FACP objFacp)
        {
            // ConfigurationType is assigned below before any lookup, so it holds the requested
            // name even when loading fails.
            int result = 0;

            // set configuration or template name
            objFacp.ConfigurationType = strTemplateNameOrConfigType;

            //get hardwired feature map
            result = getFeatureValueMap(objFacp.intRevisionID);

            // The feature map is loaded here and again inside getConfigurationDataFromDB for the
            // same revision ID.
            if (result < 0)
            {
                return -2;
            }
            // Matching is exact and case-sensitive, so "saved" does not match "Saved" and is read
            // as a user template name.
            if (strTemplateNameOrConfigType == "Factory Default")//fill from factory default
            {
                result = this.getConfigurationDataFromDB(intCustomerID, Panel.FACPType.Template, "Factory Default", ref objFacp);
            }
            else if (strTemplateNameOrConfigType == "Saved")//fill from db saved
            {
                result = this.getConfigurationDataFromDB(intCustomerID, Panel.FACPType.Configuration, strTemplateNameOrConfigType, ref objFacp);
            }
            else if (strTemplateNameOrConfigType == "Downloaded") //fill from db downloaded
            {
                result = this.getConfigurationDataFromDB(intCustomerID, Panel.FACPType.Configuration, strTemplateNameOrConfigType, ref objFacp);
            }
            else if (strTemplateNameOrConfigType == "Uploaded") //fill from db uploaded
            {
                result = this.getConfigurationDataFromDB(intCustomerID, Panel.FACPType.Configuration, strTemplateNameOrConfigType, ref objFacp);
            }
            else //user defined template
            {
                // Any name not listed above is treated as the name of a template stored for this
                // panel revision.
                result = this.getConfigurationDataFromDB(intCustomerID, Panel.FACPType.Template, strTemplateNameOrConfigType, ref objFacp);
            }


            // Only negative results become -3; the 5 for no matching row is not negative and ends
            // as 0. For example, a customer with no "Saved" row still gets 0, with the panel
            // holding its earlier data plus the fill steps.
            if (result < 0)
            {
                return -3;
            }

            return 0;
        }

    }
}
