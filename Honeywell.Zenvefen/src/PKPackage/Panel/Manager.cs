/*
 * Loads panel revision details, feature maps and saved configurations from Access databases into
 * FACP panel objects, saves and checks configuration rows, and merges customers from another
 * database file into the download database. Most methods get a data-access object from
 * DataAccessLayerFactory for either the download database or the fixed database, and report their
 * outcome as an integer code, with -1 for a caught exception. The udtPropFeatureList field is
 * shared state across calls. getData and AppendDataToConfigDB call getConfigurationMap first, then
 * lay feature values over that list, then call fillFACP with the panel object. getData then loads
 * the record-of-completion and inspection-testing blobs and pads their zone and annunciator lists.
 */
namespace Honeywell.Zenvefen.PKPackage.Panel
{
    #region Namespaces
    
    using System;
    using OleDb = System.Data.OleDb;
    using System.Collections;
    using System.Data;
    using Honeywell.Zenvefen.NFPA ;
    using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
    using Honeywell.Zenvefen.PKPlus.Application;
    using System.Configuration;
    
    #endregion

    #region "Class : Manager."
	/// <summary>
	/// This class loads and stores panel configuration data.
	/// </summary>
    public partial class Manager 
    {
        #region Declare Variables
        
        // Variables
        public string strErrorMsg=null;
        /// <summary>
        /// Firmware revision text set by the one-argument constructor or the PanelRevision
        /// property. It stays null when the default constructor is used.
        /// </summary>
        public string strPanelRevision ;
        /// <summary>
        /// Ordered list of FeatureMap entries shared by the methods below. getConfigurationMap
        /// reloads it, the merge and read paths write values into its entries by position, and
        /// fillEventCodes receives it by reference.
        /// </summary>
        public ArrayList udtPropFeatureList = new ArrayList();
        /// <summary>
        /// Reused by every getPanelRevision call. Each call overwrites all six fields and returns
        /// this field.
        /// </summary>
        public PanelRevision udtPanelRevision =new PanelRevision ();
        public ModemSettings[] udtModemSettings;
        public Default[] udtHistoryEventTypes;
        public Default[] udtHistoryEventNumber;
        public Default[] udtHistoryEventZoneTypes;
        public Default[] udtWalktestEventNumber;
        public Default[] udtWalktestEventZoneTypes;
        /// <summary>
        /// Set to true just before each fillEventCodes call in getData, and reset to false before
        /// fillFACP runs.
        /// </summary>
        private bool bUpdateEventCodeFlg = false;
        /// <summary>
        /// Turns record-of-completion and inspection-testing objects into byte arrays and back for
        /// the OLE columns.
        /// </summary>
        private BlobManager objBlob = new BlobManager();
  
        #endregion

        #region Constructors

        public Manager()
        {
        }
        
        public Manager(string strFirmwareVersion)
        {
            // Only stores the text. No revision lookup happens until getPanelRevision is called.
            strPanelRevision = strFirmwareVersion;
        }

        #endregion

        #region Properties

        public string PanelRevision
		
        {
            get { return strPanelRevision; }
            set { strPanelRevision = value; }
        }
        
        #endregion

        #region Utility Methods

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil. A null input becomes an empty string through Convert.ToString.
        /// </summary>
        private static string EscapeSqlLiteral(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Appends one comparison row for the secondary ANN bus feature to arrData, with the target
        /// value marked as not applicable. Returns 0, or -1 if reading the feature chain from
        /// objFacp throws.
        /// </summary>
        public int getFeatureDiffDownload( ref ArrayList arrData,FACP objFacp )
        {
            try
            {
                DiffUpldDownld udtDownld = default(DiffUpldDownld) ;
                udtDownld.strFeatureDesc = "Secondary ANN Bus Enabled";
                // When the description is null, strConfigVal keeps its default of null in the
                // appended row.
                if ((objFacp.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValueDesc) != null)
                {
                    udtDownld.strConfigVal = objFacp.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValueDesc;
                }
                udtDownld.strDnUpVal = "N/A for target Panel";
                arrData.Add(udtDownld);
                return 0;
            }
            catch (System.Exception exp)
            {
                return -1;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Builds the same secondary ANN bus row as getFeatureDiffDownload. Returns 0, or -1 if any
        /// link in the objFacp feature chain throws.
        /// </summary>
        public int getFeatureDiffUpload( ref ArrayList arrData,FACP objFacp )
        {
            try
            {
                DiffUpldDownld udtDownUpload = default(DiffUpldDownld);
                udtDownUpload.strFeatureDesc = "Secondary ANN Bus Enabled";
                udtDownUpload.strConfigVal = objFacp.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValueDesc;
                udtDownUpload.strDnUpVal = "N/A for target Panel";
                return 0;
            }
            catch (System.Exception exp)
            {
                return -1;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies customers, configurations and uploaded data from the Access file at strSourceDB
        /// into the download database in two passes. The first pass takes customers that have a
        /// 'Saved' configuration. The second takes every remaining customer with its uploaded data
        /// but no configuration. Returns true only when every customer, configuration and
        /// second-pass insert succeeded. bIsNacChangeOneCustAtleast comes back true if at least one
        /// configuration was rewritten through the panel validation step.
        /// </summary>
        public bool AppendDataToConfigDB(string strSourceDB ,ref bool bIsNacChangeOneCustAtleast)
        {
            try
            {
                FACP objPanelObject = new FACP();
                Byte[] MS510RoCAttr = new Byte[0];
                Byte[] MS510ITAttr = new Byte[0];
                bIsNacChangeOneCustAtleast = false;
                IDataParameter[] aoParamsRCSave;
                string StrQuery = "";
                bool bCustomerSave = true;
                bool bDataSave = true;
                bool bDataMerge = true;
                ArrayList arrIntCustomerId = new ArrayList();
                int lngCustomerID = 0;
                int lReturnValue = 0;
                int intCustomerid = 0;
                DataSet dsData = new DataSet();
                DataSet ds = new DataSet();
                DataSet dsUploadData = new DataSet();
                DataSet dscustuplprev = new DataSet();
            
                DataAccessLayerBaseClass objSourceDB = null;
                DataAccessLayerBaseClass objTargetDB = null;

                // The source connection string is built from the ConnectionString setting, the
                // file path as the data source, and the Credentials setting, in that order.
                string con = ConfigurationManager.AppSettings["ConnectionString"] + "Data Source="+ strSourceDB + ";" + ConfigurationManager.AppSettings["Credentials"];
                // The join returns one row per saved configuration, so a customer with several
                // saved rows is inserted once for each of them.
                string strSqlSelectAll = "select * from Customer cust,Configuration config where cust.lngCustomerID=config.lngCustomerID and config.strConfigType='Saved'";
                objSourceDB = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.ACCESS, con);
                objTargetDB = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.ACCESS, strConnectionStringDownloadDB);
                dsData = objSourceDB.ExecuteDataSet(strSqlSelectAll, CommandType.Text);
                if (dsData.Tables[0].Rows.Count >0)
                {
                    foreach (DataRow row in dsData.Tables[0].Rows)
                    {
                        // Inserts a new customer row without an id, so the target database assigns
                        // a fresh one.
                        lReturnValue = objTargetDB.ExecuteQuery ("INSERT INTO Customer ( strFirstName, strLastName, strStreet1, strStreet2, strCity, strState, strZipCode, strPhoneNumber, strInUse , strPanelType ,strPanelPhoneNo) Values( '" + EscapeSqlLiteral(row["strFirstName"]) + "','" + EscapeSqlLiteral(row["strLastName"]) + "','" + EscapeSqlLiteral(row["strStreet1"]) + "','" + EscapeSqlLiteral(row["strStreet2"]) + "','"+ EscapeSqlLiteral(row["strCity"]) + "','" + EscapeSqlLiteral(row["strState"])+ "','" + EscapeSqlLiteral(row["strZipCode"]) + "','" + EscapeSqlLiteral(row["strPhoneNumber"]) + "','" + EscapeSqlLiteral(row["strInUse"]) + "','" + EscapeSqlLiteral(row["strPanelType"])  + "','" + EscapeSqlLiteral(row["strPanelPhoneNo"]) + "')");
                        // The source id is read under its qualified column name from the join. It
                        // is recorded whether or not the insert succeeded, so the second pass
                        // skips this customer either way.
                        intCustomerid = Int32.Parse(row["cust.lngCustomerID"].ToString()) ;
                        arrIntCustomerId.Add(intCustomerid);
                        if (lReturnValue > 0)
                        {
                            // The new customer id is taken as the largest id in the target table,
                            // which assumes the row just inserted holds that maximum.
                            StrQuery = "Select MAX (lngCustomerID) FROM Customer";
                            lngCustomerID = Int32.Parse(objTargetDB.ExecuteScalar(StrQuery, CommandType.Text).ToString());
                        }
                        else
                        {
                            bCustomerSave = false;
                            lngCustomerID = 0;
                        }
                        // When the insert fails, lngCustomerID is reset to 0, so the
                        // configuration of this row is skipped here.
                        if (lngCustomerID > 0)
                        {
                            StrQuery = "INSERT INTO Configuration ( lngCustomerID, lngPanelRevisionID, strConfigData, strConfigType, dtmLastModified,  strPanelSecretCode,strPrgrammingPassword,strMaintenancePassword) ";
                            try
                            {
                                // The stored configuration is a semicolon-separated list of
                                // values, one per feature in map order. For example, "1;0;;2"
                                // gives the values "1", "0", "" and "2" to the first four feature
                                // maps.
                                string[] arrVal = (row["strConfigData"].ToString()).Split(';');
                                // The feature map is reloaded for panel revision 1 for each row,
                                // before that row's values are laid over it.
                                getConfigurationMap(1);
                                int intCount = 0;
                                string strData;
                                bool bChk;
                                for (int i = 0; i < udtPropFeatureList.Count; i++)
                                {
                                    FeatureMap udtFeatMap = (FeatureMap)udtPropFeatureList[i];
                                    // Features past the end of the split values keep what
                                    // getConfigurationMap loaded, and surplus values are ignored.
                                    if (intCount < arrVal.Length)
                                    {                                        
                                        udtFeatMap.strFeatureValue = arrVal[intCount++];
                                        if (udtFeatMap.udtDefault.Length != 0)
                                        {
                                            for (int j = 0; j < udtFeatMap.udtDefault.Length; j++)
                                            {
                                                // The description is taken from the first default
                                                // whose strVal equals the value. When none matches,
                                                // the entry keeps the description it already had.
                                                if (udtFeatMap.strFeatureValue == udtFeatMap.udtDefault[j].strVal)
                                                {
                                                    udtFeatMap.strFeatureValueDesc = udtFeatMap.udtDefault[j].strDesc;
                                                    break;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            udtFeatMap.strFeatureValueDesc = udtFeatMap.strFeatureValue;
                                        }
                                        // The entry is put back at the same index so the list
                                        // holds the updated entry and keeps its order.
                                        udtPropFeatureList.RemoveAt(i);
                                        udtPropFeatureList.Insert(i, udtFeatMap);
                                    } 
                                
                                }
                                fillFACP(ref objPanelObject);
                                // When validation returns true, the feature values are refreshed
                                // from the panel object and re-joined. When it returns false, or
                                // anything in this try block throws, the source configuration text
                                // is copied unchanged.
                                bChk = ValidateCanadianOPtion(ref objPanelObject);
                                if (bChk)
                                {                                   
                                    updateFeatureValFromFACP(ref objPanelObject);
                                    string[] arrData = new string[udtPropFeatureList.Count];
                                    int intCountData = 0;
                                    foreach (FeatureMap fMap in udtPropFeatureList)
                                    {
                                        // Empty values are written as a single space, so for
                                        // example the values "1", "" and "2" join to "1; ;2".
                                        if (fMap.strFeatureValue == "")
                                            arrData[intCountData++] = " ";
                                        else
                                            arrData[intCountData++] = fMap.strFeatureValue;
                                    }
                                    strData = string.Join(";", arrData);
                                    bIsNacChangeOneCustAtleast = true;
                                    // The last-modified value is left as the @dtmLastModified
                                    // placeholder and bound below. Both password columns are
                                    // written as empty strings.
                                    StrQuery = StrQuery + "Values(" + lngCustomerID + "," + row["lngPanelRevisionID"] + ",'" + EscapeSqlLiteral(strData) + "','" + EscapeSqlLiteral(row["strConfigType"]) + "',@dtmLastModified,'" + EscapeSqlLiteral(row["cust.strPanelSecretCode"]) + "','" + "" + "','" + "" + "')";
                                }
                                else
                                {
                                    StrQuery = StrQuery + "Values(" + lngCustomerID + "," + row["lngPanelRevisionID"] + ",'" + EscapeSqlLiteral(row["strConfigData"]) + "','" + EscapeSqlLiteral(row["strConfigType"]) + "',@dtmLastModified,'" + EscapeSqlLiteral(row["cust.strPanelSecretCode"]) + "','" + "" + "','" + "" + "')";
                                }
                            }
                            catch(Exception ex)
                            {
                                StrQuery = StrQuery + "Values(" + lngCustomerID + "," + row["lngPanelRevisionID"] + ",'" + EscapeSqlLiteral(row["strConfigData"]) + "','" + EscapeSqlLiteral(row["strConfigType"]) + "',@dtmLastModified,'" + EscapeSqlLiteral(row["cust.strPanelSecretCode"]) + "','" + "" + "','" + "" + "')";
                            }
                            // The last-modified date goes in as a parameter, so no culture formats it.
                            OleDb.OleDbParameter nParamLastModified = new OleDb.OleDbParameter("@dtmLastModified", OleDb.OleDbType.Date);
                            // OleDb binds parameters by position, and this query has only one
                            // placeholder.
                            nParamLastModified.Value = row["dtmLastModified"];
                            // A failed configuration insert clears bDataSave and skips the blob
                            // update for this row.
                            lReturnValue = objTargetDB.ExecuteQuery(StrQuery, new IDataParameter[] { nParamLastModified });
                            if (lReturnValue > 0)
                            {                              
                                // The four parameters must stay in the same order as their
                                // placeholders in the UPDATE text, because OleDb binds them by
                                // position.
                                aoParamsRCSave = new IDataParameter[4];
                                OleDb.OleDbParameter nParamRocSave = new OleDb.OleDbParameter("@RecordOfCompletion", OleDb.OleDbType.VarBinary);
                                try
                                {
                                    // Reading a column that is absent from the source row throws.
                                    // The catch then builds fresh record-of-completion and
                                    // inspection-testing objects and serializes both.
                                    nParamRocSave.Value = row["oleRecordOfCompletion"];
                                }
                                catch (System.Exception ex)
                                {
                                    objPanelObject.recordOfCompletion = new RecordOfCompletionMS510();
                                    objPanelObject.inspectionTesting = new InspectionTestingMS510();
                                    FillFACPITROCCommonFields(ref objPanelObject);
                                    MS510RoCAttr = objBlob.SerializeObject(objPanelObject.recordOfCompletion);
                                    MS510ITAttr = objBlob.SerializeObject(objPanelObject.inspectionTesting);
                                    nParamRocSave.Value = MS510RoCAttr;
                                }
                                aoParamsRCSave[0] = nParamRocSave;

                                OleDb.OleDbParameter nParamITSave = new OleDb.OleDbParameter("@InspectionTesting", OleDb.OleDbType.VarBinary);
                                try
                                {
                                    nParamITSave.Value = row["oleInspectionTesting"];
                                }
                                catch (System.Exception ex)
                                {
                                    // MS510ITAttr is filled only in the record-of-completion catch
                                    // above. If only the inspection column is absent, this
                                    // parameter gets the empty array created at the start of the
                                    // method.
                                    nParamITSave.Value = MS510ITAttr;
                                }
                                aoParamsRCSave[1] = nParamITSave;

                                OleDb.OleDbParameter intParamCustID = new OleDb.OleDbParameter("@intCustomerID", OleDb.OleDbType.Integer);
                                intParamCustID.Value = lngCustomerID;
                                aoParamsRCSave[2] = intParamCustID;

                                OleDb.OleDbParameter strParamConfigType = new OleDb.OleDbParameter("@strConfigTypeOrTemplateName", OleDb.OleDbType.VarChar);
                                strParamConfigType.Value = row["strConfigType"];
                                aoParamsRCSave[3] = strParamConfigType;

                                // The update matches on the new customer id and the configuration
                                // type, so it targets the row inserted just above.
                                StrQuery = "UPDATE Configuration SET oleRecordOfCompletion=@RecordOfCompletion,oleInspectionTesting=@InspectionTesting where lngCustomerID = @intCustomerID and strConfigType = @strConfigTypeOrTemplateName";
                                lReturnValue = objTargetDB.ExecuteQuery(StrQuery, aoParamsRCSave);
                            }
                            else
                            {
                                bDataSave = false;
                            }
                        }

                        
                        #region For Upload Data Table
                        DataSet dsUploadData1 = new DataSet();
                        // Uploaded data is copied even when the customer insert failed, in which
                        // case it goes to customer id 0.
                        strSqlSelectAll = "select * from UploadedData where lngCustomerID= " + row["cust.lngCustomerID"] + "";
                        // The query uses the source customer id, while the inserts below use the
                        // new target id in lngCustomerID.
                        dsUploadData1 = objSourceDB.ExecuteDataSet(strSqlSelectAll, CommandType.Text);
                        if (dsUploadData1.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow drUploadRow in dsUploadData1.Tables[0].Rows)
                            {
                                // Both date columns are written as quoted text built from the
                                // source values, not as parameters.
                                StrQuery = "INSERT INTO UploadedData(lngCustomerID,lngPanelRevisionID,lngUploadedTypeID,strUploadedData,dtmLastClearedDate,dtmUploadedDateTime) VALUES(" + lngCustomerID + "," + drUploadRow["lngPanelRevisionID"] + "," + drUploadRow["lngUploadedTypeID"] + ",'" + EscapeSqlLiteral(drUploadRow["strUploadedData"]) + "','" + EscapeSqlLiteral(drUploadRow["dtmLastClearedDate"]) + "','" + EscapeSqlLiteral(drUploadRow["dtmUploadedDateTime"]) + "')";
                                lReturnValue = objTargetDB.ExecuteQuery(StrQuery, CommandType.Text);
                            }
                        }
                        #endregion
                    }
                }
                // Second pass: every source customer whose id was not recorded in the first pass.
                dsData.Clear();
                // Append Remaining customer data
                strSqlSelectAll = "select * from Customer";
                dsData = objSourceDB.ExecuteDataSet(strSqlSelectAll, CommandType.Text);
                if (dsData.Tables[0].Rows.Count > 0)
                {                                        
                    foreach (DataRow row in dsData.Tables[0].Rows)
                    {
                        intCustomerid = Int32.Parse(row["lngCustomerID"].ToString());
                        // Customers met in the first pass are skipped, even when their insert
                        // there failed.
                        if (arrIntCustomerId.Contains(intCustomerid))
                        {
                            continue;
                        }
                        // Only the customer row and its uploaded data are copied in this pass. No
                        // configuration row is written.
                        lReturnValue = objTargetDB.ExecuteQuery("INSERT INTO Customer ( strFirstName, strLastName, strStreet1, strStreet2, strCity, strState, strZipCode, strPhoneNumber, strInUse , strPanelType,strPanelPhoneNo) Values( '" + EscapeSqlLiteral(row["strFirstName"]) + "','" + EscapeSqlLiteral(row["strLastName"]) + "','" + EscapeSqlLiteral(row["strStreet1"]) + "','" + EscapeSqlLiteral(row["strStreet2"]) + "','" + EscapeSqlLiteral(row["strCity"]) + "','" + EscapeSqlLiteral(row["strState"]) + "','" + EscapeSqlLiteral(row["strZipCode"]) + "','" + EscapeSqlLiteral(row["strPhoneNumber"]) + "','" + EscapeSqlLiteral(row["strInUse"]) + "','" + EscapeSqlLiteral(row["strPanelType"])  + "','" + EscapeSqlLiteral(row["strPanelPhoneNo"]) + "')");
                        if (lReturnValue > 0)
                        {
                            StrQuery = "Select MAX (lngCustomerID) FROM Customer";
                            lngCustomerID = Int32.Parse(objTargetDB.ExecuteScalar(StrQuery, CommandType.Text).ToString());

                            if (lngCustomerID > 0)
                            {
                                DataSet dsUploadData1 = new DataSet();
                                strSqlSelectAll = "select * from UploadedData where lngCustomerID= " + row["lngCustomerID"] + "";
                                dsUploadData1 = objSourceDB.ExecuteDataSet(strSqlSelectAll, CommandType.Text);
                                if (dsUploadData1.Tables[0].Rows.Count > 0)
                                {
                                    foreach (DataRow drUploadRow in dsUploadData1.Tables[0].Rows)
                                    {
                                        StrQuery = "INSERT INTO UploadedData(lngCustomerID,lngPanelRevisionID,lngUploadedTypeID,strUploadedData,dtmLastClearedDate,dtmUploadedDateTime) VALUES(" + lngCustomerID + "," + drUploadRow["lngPanelRevisionID"] + "," + drUploadRow["lngUploadedTypeID"] + ",'" + EscapeSqlLiteral(drUploadRow["strUploadedData"]) + "','" + EscapeSqlLiteral(drUploadRow["dtmLastClearedDate"]) + "','" + EscapeSqlLiteral(drUploadRow["dtmUploadedDateTime"]) + "')";
                                        lReturnValue = objTargetDB.ExecuteQuery(StrQuery, CommandType.Text);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A failed insert here clears bDataMerge, and that customer's uploaded
                            // data is not copied.
                            bDataMerge = false;
                        }
                    }
                }

                if (bDataMerge && bDataSave && bCustomerSave)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                // Any exception ends the merge with false. Nothing in this method undoes rows
                // already inserted into the target.
                return false;
            }
        }

        /// <summary>
        /// Appends each message's English text to udtMessages in ascending intMessageId order, so
        /// list positions follow that order. Returns 0, or -1 with the exception message placed in
        /// strMessage. As a static method it reads the connection string without an instance.
        /// </summary>
        public static int fetchMessages(ref ArrayList udtMessages, ref string strMessage)
        {
            try
            {
                DataSet objMessages = new DataSet();
                
                string strSqlQuery = "SELECT * FROM Messages ORDER BY intMessageId ASC";
                DataAccessLayerBaseClass objTargetDB = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.ACCESS, strConnectionStringFixedDB);
                
                objMessages = objTargetDB.ExecuteDataSet(strSqlQuery, CommandType.Text);
                
                foreach (DataRow drTemp in objMessages.Tables[0].Rows)
                {
                    udtMessages.Add(drTemp["strMessageEnglish"].ToString());
                }
                return 0;
            }
            catch (System.Exception ex)
            {
                strMessage = ex.Message.ToString();          
                return -1;
            }
        }

        /// <summary>
        /// Fills the shared udtPanelRevision from the Panel and PanelRevision tables, matched on
        /// the revision text, and returns it. A null version gives id 0 with blank fields. No
        /// matching row gives id 1 with blank fields. An exception gives id 0. If several rows
        /// match, the last one read wins.
        /// </summary>
        public PanelRevision getPanelRevision(string strFirmwareVersion)
        {
            string strSqlQuery;
            DataAccessLayerBaseClass objTargetDB;
            DataSet objDataSet = new DataSet();
            try
            {
                if (strFirmwareVersion == null)
                {
                    udtPanelRevision.lngPanelRevisionID=0;
                    udtPanelRevision.strAssemblyName=""; 
                    udtPanelRevision.strpanelRevisiontext="";
                    udtPanelRevision.strPanelType = "";
                    udtPanelRevision.lngZones = 0;
                    udtPanelRevision.lngNACs = 0;
                    return udtPanelRevision;
                }
                strSqlQuery = "SELECT PanelRevision.lngPanelRevisionID, PanelRevision.strAssemblyName, Panel.strPanelType, Panel.lngZones, Panel.lngNACs, PanelRevision.strpanelRevisiontext "; 
                strSqlQuery += "FROM Panel INNER JOIN PanelRevision ON Panel.lngPanelID = PanelRevision.lngPanelID"; 
                strSqlQuery = strSqlQuery + " WHERE PanelRevision.strpanelRevisiontext= '" + EscapeSqlLiteral(strFirmwareVersion) + "';";

                objTargetDB = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.ACCESS, strConnectionStringFixedDB );
                objDataSet = objTargetDB.ExecuteDataSet(strSqlQuery, CommandType.Text); 
                if (objDataSet.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow drTemp in objDataSet.Tables[0].Rows)
                    {
                        udtPanelRevision.lngPanelRevisionID = Int32.Parse(drTemp["lngPanelRevisionID"].ToString());
                        udtPanelRevision.strAssemblyName= drTemp["strAssemblyName"].ToString();
                        udtPanelRevision.strpanelRevisiontext = drTemp["strpanelRevisiontext"].ToString()  ;
                        udtPanelRevision.strPanelType = drTemp["strPanelType"].ToString();
                        udtPanelRevision.lngZones = Int32.Parse(drTemp["lngZones"].ToString());
                        udtPanelRevision.lngNACs = Int32.Parse(drTemp["lngNACs"].ToString());
                    }
                }
                else
				{
                    udtPanelRevision.lngPanelRevisionID = 1;
                    udtPanelRevision.strAssemblyName = "";
                    udtPanelRevision.strpanelRevisiontext = "";
                    udtPanelRevision.strPanelType = "";
                    udtPanelRevision.lngZones = 0;
                    udtPanelRevision.lngNACs = 0;
				}
                return udtPanelRevision;
            }
            catch (Exception ex)
            {
                udtPanelRevision.lngPanelRevisionID = 0;
                udtPanelRevision.strAssemblyName = "";
                udtPanelRevision.strpanelRevisiontext = "";
                udtPanelRevision.strPanelType = "";
                udtPanelRevision.lngZones = 0;
                udtPanelRevision.lngNACs = 0;
                return udtPanelRevision;
            }
        }

        /// <summary>
        /// Returns the configuration types stored for one customer and panel revision in a
        /// three-slot array, with unused slots left null. A zero id or any exception returns null,
        /// including a fourth matching row, which overruns the array.
        /// </summary>
        public string[] getConfigurationType(int intCustomerID, int intPanelRevisionID)
        {
            string strSqlQuery;
            DataAccessLayerBaseClass objTargetDB;
            DataSet objDataSet = new DataSet();
            string[] arrConfigType = new string[3];
            int j = 0 ;
            try
            {
                if (intCustomerID == 0)
                    return null;

                if (intPanelRevisionID == 0)
                    return null;
                
                strSqlQuery = "SELECT strConfigType FROM Configuration WHERE lngCustomerID = " + intCustomerID + " AND lngPanelRevisionID = " + intPanelRevisionID;
                objTargetDB = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.ACCESS, strConnectionStringDownloadDB);
                objDataSet = objTargetDB.ExecuteDataSet(strSqlQuery, CommandType.Text);

                if (objDataSet.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow drTemp in objDataSet.Tables[0].Rows)
                    {
                        arrConfigType[j++] = drTemp["strConfigType"].ToString();
                    }
                }
                return arrConfigType;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Fills arlTemplateNames with the names of the templates saved for the panel revision.
        /// Returns 0 on success and -1 on any exception.
        /// </summary>
        public int getTemplateNames(int intPanelRevisionID, ref ArrayList arlTemplateNames)
        {
            OleDb.OleDbConnection objConnection = new OleDb.OleDbConnection(strConnectionStringDownloadDB);
            try
            {
                OleDb.OleDbCommand objCommand = new OleDb.OleDbCommand("SELECT strTemplateName FROM Template WHERE lngPanelRevisionID = @lngPanelRevisionID", objConnection);
                // OleDb matches parameters by position, so this single value fills the one
                // placeholder.
                objCommand.Parameters.AddWithValue("@lngPanelRevisionID", intPanelRevisionID);
                objConnection.Open();
                DataSet objDataSet = new DataSet();
                new OleDb.OleDbDataAdapter(objCommand).Fill(objDataSet);
                foreach (DataRow drTemp in objDataSet.Tables[0].Rows)
                {
                    arlTemplateNames.Add(drTemp["strTemplateName"].ToString());
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
            finally
            {
                // Closing in finally releases the connection on both the success and the failure
                // path.
                objConnection.Close();
            }
        }

        /// <summary>
        /// Loads a template or configuration into objPanelObject. The steps are: feature map,
        /// stored values, event codes for both central station formats, panel fields, the panel
        /// secret code, then the stored blobs, then the zone and annunciator lists. The return
        /// codes are 1 for map failure, 2 for value failure, 5 or 6 for a negative primary or
        /// secondary event-code result, 3 for a nonzero FillNFPAROC result, -1 for an exception and
        /// 0 for success.
        /// </summary>
        public int getData(int intCustomerID, FACPType enmFACPType, string strConfigTypeOrTemplateName, ref FACP objPanelObject)
        {            
            int intRetVal;
            DataSet objDataSet = new DataSet();
            FeatureMap udtFeatMap = new FeatureMap();
            
            #region try
            try
            {
                // The map is chosen by the revision id already set on the panel object, so that id
                // must be set before the call.
                intRetVal = getConfigurationMap(objPanelObject.intRevisionID);
                if (intRetVal != 0)
                {
                    return 1;
                }
                if (enmFACPType == FACPType.Template )
                {
                    intRetVal = fillFeatureValfromDB(intCustomerID, objPanelObject.intRevisionID, FACPType.Template, strConfigTypeOrTemplateName);
                }
                else
                {
                    intRetVal = fillFeatureValfromDB(intCustomerID, objPanelObject.intRevisionID, FACPType.Configuration, strConfigTypeOrTemplateName); 
                }
                
                if (intRetVal != 0)
                {
                    return 2;
                }
                string strcomfmtPrimary="";
                string strcomfmtSecondary="";
                // The two communication formats are found by feature description. If a description
                // is absent, an empty format string is passed to fillEventCodes.
                foreach (FeatureMap udtFeatMapcomfmt in udtPropFeatureList)
				{
                    if(udtFeatMapcomfmt.strFeatureDesc == "Primary Central Station Number Communication Format")
					{
						strcomfmtPrimary=udtFeatMapcomfmt.strFeatureValue ;
                        
					}
                    if(udtFeatMapcomfmt.strFeatureDesc == "Secondary Central Station Number Communication Format")
                    {
                        strcomfmtSecondary = udtFeatMapcomfmt.strFeatureValue;
                    }
					
                }

                bUpdateEventCodeFlg = true;
                intRetVal = fillEventCodes(objPanelObject.intRevisionID, ref udtPropFeatureList, strcomfmtPrimary,"Primary");
                // Only negative results count as failure here. fillFACPwithEventCodes treats any
                // nonzero result from the same call as failure.
                if (intRetVal < 0)
                {
                    return 5;
                }
                bUpdateEventCodeFlg = true;
                intRetVal = fillEventCodes(objPanelObject.intRevisionID, ref udtPropFeatureList,strcomfmtSecondary,"Secondary");
                if (intRetVal < 0)
                {
                    return 6;
                }
                bUpdateEventCodeFlg = false;
                // The results of fillFACP and the first FillNFPAIT are overwritten before they are
                // checked. Only the FillNFPAROC result reaches the test for code 3.
                intRetVal = fillFACP(ref objPanelObject);
                intRetVal = FillNFPAIT(ref objPanelObject);
                intRetVal = FillNFPAROC(ref objPanelObject);
                try
                {
                    // Exceptions from the Canadian option check are swallowed, so they never
                    // change the return code.
                    ValidateCanadianOPtion(ref objPanelObject);

                }
                catch (System.Exception ex)
                {
                }

                if (intRetVal != 0)
                {
                    return 3;
                }
                                
                string strheader = null;
                // The secret-code query is built only for a positive customer id. Otherwise
                // strheader stays null when it is passed to ExecuteDataSet.
                if (intCustomerID > 0)
                {
                    strheader = "SELECT strPanelSecretCode FROM Configuration WHERE lngCustomerID = " + intCustomerID + " AND lngPanelRevisionID= " + objPanelObject.intRevisionID;
                    strheader = strheader == null ? "" : strheader;
                }

                DataAccessLayerBaseClass objSourceDB;
                objSourceDB = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.ACCESS, strConnectionStringDownloadDB);
                objDataSet = objSourceDB.ExecuteDataSet(strheader, CommandType.Text);

                if (objDataSet.Tables[0].Rows.Count > 0)
                {
                    // The first column of the first matching row is used, even if several rows
                    // match.
                    objPanelObject.strPanelSecretCode = objDataSet.Tables[0].Rows[0][0].ToString() ;
                }
                else
                {
                    // Panel Secret code not provioded
                    objPanelObject.strPanelSecretCode = "0000";
                }
                
                // This replaces the record-of-completion and inspection-testing objects with the
                // stored blobs, when a row is found.
                if (enmFACPType == FACPType.Template)
                {
                    intRetVal = fillNFPAData(ref objPanelObject, intCustomerID, objPanelObject.intRevisionID, FACPType.Template, strConfigTypeOrTemplateName);
                }
                else
                {
                    intRetVal = fillNFPAData(ref objPanelObject, intCustomerID, objPanelObject.intRevisionID, FACPType.Configuration, strConfigTypeOrTemplateName);
                }
                // The IT and ROC fills run a second time so they act on the objects just loaded
                // from the blobs. Their results are not checked.
                intRetVal = FillNFPAIT(ref objPanelObject);
                intRetVal = FillNFPAROC(ref objPanelObject);

                FillNFPAZonesAnnunciators(ref objPanelObject);

                return 0;
            }
            #endregion

            #region catch
            catch (System.Exception exp)
            {
                string StrMessage = exp.Message;
                return -1;
            }
            #endregion
        }

        /// <summary>
        /// Pads the zone and annunciator lists of the panel's inspection-testing and
        /// record-of-completion objects with numbered placeholder entries. Any exception is
        /// swallowed, leaving the lists as far as they got.
        /// </summary>
        private void FillNFPAZonesAnnunciators(ref FACP objPanelObject)
        {
            try
            {
                string zoneDescGenericStr = "Zone ";
                // The loop bound is the list's Capacity, which is read again on every pass.
                // Entries are added only while the list holds fewer than 10, each named "Zone "
                // plus its one-based loop index.
                for (int i = 0; i < objPanelObject.inspectionTesting.lstZoneInfn.Capacity; ++i)
                {
                    if (objPanelObject.inspectionTesting.lstZoneInfn.Count > 9) // total capacity is 10
                    {
                        continue;
                    }
                    Honeywell.Zenvefen.NFPA.ZoneInformation zoneObj = new Honeywell.Zenvefen.NFPA.ZoneInformation();
                    zoneObj.zoneDescription.strFeatureValue = zoneDescGenericStr + (i + 1).ToString();
                    objPanelObject.inspectionTesting.lstZoneInfn.Add(zoneObj);
                }


                // A record-of-completion with no annunciator capacity gets a new list with
                // capacity 8.
                if(((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objPanelObject.recordOfCompletion).lstAnnunciatorNFPAInfn.Capacity == 0)
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objPanelObject.recordOfCompletion).lstAnnunciatorNFPAInfn = new System.Collections.Generic.List<Honeywell.Zenvefen.NFPA.Annunciator>(8);
                }

                // With the new eight-slot list, passes 0 to 7 add "ACS Address 1" through "ACS
                // Address 8". Nine is the most this loop adds to before it stops adding.
                for (int i = 0; i < ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objPanelObject.recordOfCompletion).lstAnnunciatorNFPAInfn.Capacity; ++i)
                {
                    if (((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objPanelObject.recordOfCompletion).lstAnnunciatorNFPAInfn.Count > 8)
                    {
                        continue;
                    }
                    Honeywell.Zenvefen.NFPA.Annunciator annObj = new Honeywell.Zenvefen.NFPA.Annunciator();
                    annObj.annDescription.strFeatureValue = "ACS Address " + (i + 1);
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)objPanelObject.recordOfCompletion).lstAnnunciatorNFPAInfn.Add(annObj);
                }

                
                // The record-of-completion zones are padded the same way, up to 10 entries, each
                // named "Zone " plus its one-based index.
                for (int i = 0; i < objPanelObject.recordOfCompletion.lstZoneInfn.Capacity ; ++i)
                {
                    if (objPanelObject.recordOfCompletion.lstZoneInfn.Count > 9) // total capacity is 10
                    {
                        continue;
                    }
                    Honeywell.Zenvefen.NFPA.ZoneInformation zoneObj = new Honeywell.Zenvefen.NFPA.ZoneInformation();
                    zoneObj.zoneDescription.strFeatureValue = zoneDescGenericStr + (i + 1).ToString();
                    objPanelObject.recordOfCompletion.lstZoneInfn.Add(zoneObj);
                    // The same zone object is also added to the inspection list while it has
                    // fewer than 10 entries, so both lists share it.
                    if (objPanelObject.inspectionTesting.lstZoneInfn.Count <= 9)
                    {
                        objPanelObject.inspectionTesting.lstZoneInfn.Add(zoneObj);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Reads the record-of-completion and inspection-testing blobs, from the Template table by
        /// template name or from the Configuration table by type and customer, and deserializes
        /// them onto objPanelObject. Each row read overwrites the last, so the last row wins. No
        /// rows leaves the objects unchanged and still returns 0.
        /// </summary>
        public int fillNFPAData(ref FACP objPanelObject, int intCustomerID, int intPanelRevID, FACPType enmFACPType, string strConfigTypeOrTemplateName)
        {
            DataAccessLayerBaseClass objSourceDB;
            DataSet objDataSet = new DataSet();
            IDataReader dr = null;
            string strTmpl_RecordOfCompletion;
            string strTmpl_InspectionTesting;
            string strTmpl_RecordOfCompletion1;
            string strTmpl_InspectionTesting1;
            Byte[] arrRecordOfCompletion, arrInspectionTesting;

            try
            {
                strTmpl_RecordOfCompletion = "oleTemplateRecordOfCompletion";
                strTmpl_InspectionTesting = "oleTemplateInspectionTesting";
                strTmpl_RecordOfCompletion1 = "oleRecordOfCompletion";
                strTmpl_InspectionTesting1 = "oleInspectionTesting";
                string strSqlQuery = "";
                if (enmFACPType == FACPType.Template)
                {
                    strSqlQuery = "SELECT " + strTmpl_RecordOfCompletion + "," + strTmpl_InspectionTesting + " FROM Template WHERE lngPanelRevisionID = " + intPanelRevID + " And strTemplateName= '" + EscapeSqlLiteral(strConfigTypeOrTemplateName) + "' ";
                }
                else
                {
                    // For a configuration with a customer id of zero or less, no query text is
                    // built and the empty string is passed on.
                    if(intCustomerID > 0)
                    {
                        strSqlQuery = "SELECT " + strTmpl_RecordOfCompletion1 + "," + strTmpl_InspectionTesting1 + " FROM Configuration WHERE strConfigType='" + EscapeSqlLiteral(strConfigTypeOrTemplateName) + "' AND lngPanelRevisionID = " + intPanelRevID;
                        strSqlQuery = strSqlQuery + " AND lngCustomerID =" + intCustomerID;
                    }
                }

                objSourceDB = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.ACCESS, strConnectionStringDownloadDB);
                dr = objSourceDB.ExecuteDataReader(strSqlQuery, CommandType.Text);
                while (dr.Read())
                {
                    if (enmFACPType == FACPType.Template)
                    {
                        // A null blob column reads as DBNull, and the cast to a byte array then
                        // throws. The method then returns -1.
                        arrRecordOfCompletion = (Byte[])dr[strTmpl_RecordOfCompletion];
                        objPanelObject.recordOfCompletion = (RecordOfCompletionMS510)objBlob.deserialize(arrRecordOfCompletion);
                        arrInspectionTesting = (Byte[])dr[strTmpl_InspectionTesting];
                        objPanelObject.inspectionTesting = (InspectionTestingMS510)objBlob.deserialize(arrInspectionTesting);
                    }
                    else
                    {
                        arrRecordOfCompletion = (Byte[])dr[strTmpl_RecordOfCompletion1];
                        objPanelObject.recordOfCompletion = (RecordOfCompletionMS510)objBlob.deserialize(arrRecordOfCompletion);
                        arrInspectionTesting = (Byte[])dr[strTmpl_InspectionTesting1];
                        objPanelObject.inspectionTesting = (InspectionTestingMS510)objBlob.deserialize(arrInspectionTesting);
                    }
                }
                return 0;
            }
            catch (Exception ex)
            {
                return -1;
            }
            finally
            {
                // The reader is closed in finally so it is released on both the success and the
                // failure path.
                if (dr != null)
                {
                    dr.Close();
                    dr = null;
                }
            }
        }

        /// <summary>
        /// Saves only over an existing row. It returns 4 when no configuration exists for this
        /// customer, revision and type, and otherwise returns the result of saveData.
        /// </summary>
        public int saveConfigurationData(int intCustomerID, int intRevisionId, string strConfigType, ref FACP objPanelObject)
        {
            #region try
            try
            {
                string strSqlQuery = "SELECT Count(*) FROM Configuration WHERE lngCustomerID = " + intCustomerID + " AND lngPanelRevisionID = " + intRevisionId + " AND strConfigType = '" + EscapeSqlLiteral(strConfigType) + "' ";
                DataAccessLayerBaseClass objTargetDB;
                objTargetDB = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.ACCESS, strConnectionStringDownloadDB);
                int intExistingRecordCount = Int32.Parse(objTargetDB.ExecuteScalar(strSqlQuery, CommandType.Text).ToString());
                if (intExistingRecordCount == 0)
                {
                    return 4;
                }
                
                return saveData(intCustomerID, FACPType.Configuration, strConfigType, ref objPanelObject);
            }
            #endregion

            #region catch
            catch (System.Exception exp)
            {
                return -1;
            }
            #endregion
        }

        /// <summary>
        /// Delegates to getData as a configuration load and passes its return code through
        /// unchanged.
        /// </summary>
        public int getConfigurationData(int intCustomerID, string strConfigType, ref FACP objPanelObject)
        {
            #region try
            try
            {
                return getData(intCustomerID, FACPType.Configuration, strConfigType, ref objPanelObject);
            }
            #endregion

            #region catch
            catch (System.Exception exp)
            {
                return -1;
            }
            #endregion
        }

        /// <summary>
        /// Adds a configuration only when none exists yet. The revision id is forced to 1 on the
        /// panel object first. Code 4 here means a row already exists, the opposite of its meaning
        /// in saveConfigurationData.
        /// </summary>
        public int addConfigurationData(int intCustomerID, string strConfigType, ref FACP objPanelObject)
        {
            #region try
            try
            {
				//HARD CODED RevisionId to 1
                objPanelObject.intRevisionID = 1;
				
                string strSqlQuery = "SELECT Count(*) FROM Configuration WHERE lngCustomerID = " + intCustomerID + " AND lngPanelRevisionID = " + objPanelObject.intRevisionID + " AND strConfigType = '" + EscapeSqlLiteral(strConfigType) + "' ";
                DataAccessLayerBaseClass objTargetDB;
                objTargetDB = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.ACCESS, strConnectionStringDownloadDB);
                int intExistingRecordCount = Int32.Parse(objTargetDB.ExecuteScalar(strSqlQuery, CommandType.Text).ToString());
                 if (intExistingRecordCount > 0)
                {
                    return 4;
                }
            
                // The panel object goes to addData already carrying revision id 1.
                return addData(intCustomerID, FACPType.Configuration, strConfigType, ref objPanelObject);
            }
            #endregion

            #region catch
            catch (System.Exception exp)
            {
                return -1;
            }
            #endregion
        }

        /// <summary>
        /// Refreshes the event codes of one communication format on the panel object. The return
        /// codes are 1 for map failure, 2 for value failure, 3 for event-code failure, 4 for
        /// fillFACP failure, -1 for an exception and 0 for success.
        /// </summary>
        public int fillFACPwithEventCodes(ref FACP ObjPanel, string strComFmt, int intRevId, string strEventType)
        {
            #region try
            try
            {
                int intRetVal;
                // The map is loaded only when the shared list is empty, so a list left from an
                // earlier call for another revision is reused as is.
                if (udtPropFeatureList.Count == 0)
                {
                    intRetVal = getConfigurationMap(intRevId); 
                    if (intRetVal != 0)
                    {
                        return 1;
                    }
                }
                // Current panel values are copied into the feature list before event codes are
                // filled, so fillEventCodes works on up-to-date values.
                intRetVal = updateFeatureValFromFACP( ref ObjPanel);
                if (intRetVal != 0)
                {
                    return 2;
                }
                intRetVal = fillEventCodes(intRevId, ref udtPropFeatureList, strComFmt, strEventType);
                if (intRetVal != 0)
                {
                    return 3;
                }
                intRetVal = fillFACP(ref ObjPanel);
                if (intRetVal != 0)
                {
                    return 4;
                }
                return 0;
            }
            #endregion

            #region catch
            catch (System.Exception exp)
            {
                return -1;
            }
            #endregion
        }

        /// <summary>
        /// Returns 1 when a configuration row exists for this customer, revision and type, 0 when
        /// none exists, and -1 on an exception.
        /// </summary>
        public int CheckConfigurationExists(int intCustomerID, int intRevId, string strConfigType)
        {
            #region try
            try
            {
                string strSqlQuery = "SELECT Count(*) FROM Configuration WHERE lngCustomerID = " + intCustomerID + " AND lngPanelRevisionID = " + intRevId + " AND strConfigType = '" + EscapeSqlLiteral(strConfigType) + "' ";
                DataAccessLayerBaseClass objTargetDB;
                objTargetDB = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.ACCESS, strConnectionStringDownloadDB);
                int intExistingRecordCount = Int32.Parse(objTargetDB.ExecuteScalar(strSqlQuery, CommandType.Text).ToString());
                if (intExistingRecordCount > 0)
                {
                    return 1;
                }
                return 0; 
            }
            #endregion

            #region catch
            catch (System.Exception exp)
            {
                return -1;
            }
            #endregion
        }

        /// <summary>
        /// Returns 1 when the customer has any configuration row, of any revision or type, 0 when
        /// it has none, and -1 on an exception.
        /// </summary>
        public int CheckConfigurationExistsForCustomer(int intCustomerID)
        {
            #region try
            try
            {
                string strSqlQuery = "SELECT Count(*) FROM Configuration WHERE lngCustomerID = " + intCustomerID ;
                DataAccessLayerBaseClass objTargetDB;
                objTargetDB = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.ACCESS, strConnectionStringDownloadDB);
                int intExistingRecordCount = Int32.Parse(objTargetDB.ExecuteScalar(strSqlQuery, CommandType.Text).ToString());
                if (intExistingRecordCount > 0)
                {
                    return 1;
                }
                return 0;
            }
            #endregion

            #region catch
            catch (System.Exception exp)
            {
                return -1;
            }
            #endregion
        }


        #endregion
      
    }
	#endregion
}
