/*
 * Provides the panel Manager's database reads and writes for panel templates, saved
 * configurations, panel revision lookups, connection settings, messages and uploaded panel data.
 * Two OLE DB stores are used. The configure store, reached through strConnectionStringConfigureDB
 * or dataAccessConfigure, holds ConfigDetails, Template, ConnectionSettings, UploadTypeMaster and
 * UploadInfo. The fixed store, reached through strConnectionStringFixedDB or dataAccessFixed,
 * holds PanelRevisionInfo, panelInfo, DeviceTypes, Messages, EventCodes and Faults. Results mostly
 * come back as ManagerErrorCode integers, with data returned through ref parameters. Uploaded FACP
 * sections go through one cycle: insertUploadinfo stores one as a blob keyed by customer and type
 * id, getUploadInfo restores it, UploadFilesExists and setUploadFileFlags report it, and
 * DeleteUploadFiles removes it.
 */
using System;
using System.Collections;
using System.Linq;
using System.Data;

using System.Data.OleDb;
using System.Windows.Forms;
using System.IO.Ports;
using System.Xml.Schema;
using System.Xml.Serialization;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;

using Honeywell.Zenvefen.PKPlus.Application;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        /// <summary>
        /// Rewrites every zone's type value in place. Each current strFeatureValue goes through
        /// FillCorrectZoneTypeLiteConnect, and the integer it returns is stored back as text. The
        /// panel is taken by ref, so the caller's FACP sees the changes. Any exception ends the
        /// loop silently: zones before the failing index stay converted and the rest keep their old
        /// values. A null zone array also ends in the catch, with nothing changed.
        /// </summary>
        private void FillCorrectZoneTypeCodes(ref FACP objPanelObject)
        {
            try
            {
                int correctTypeCode = 0;
                for (int Index = 0; Index < objPanelObject.systemConfigData.inputOutput.zone.Length; Index++)
                {

                    correctTypeCode = FillCorrectZoneTypeLiteConnect(objPanelObject.systemConfigData.inputOutput.zone[Index].zoneType.strFeatureValue);
                    objPanelObject.systemConfigData.inputOutput.zone[Index].zoneType.strFeatureValue = correctTypeCode.ToString();
                }
            }
            catch (Exception ex)
            {


            }
        }

     
        /// <summary>
        /// Replaces the annunciator LED options with a freshly constructed ANNLedOptions, dropping
        /// whatever settings the panel object held before. annBus must already be non-null, since
        /// this line is not guarded.
        /// </summary>
        private void FillAnnLedOptions(ref FACP objFacp)
        {
            objFacp.systemConfigData.annBus.annLedOptions = new ANNLedOptions();
        }

        //Doubles the single quotes of a text value placed in a query
        private static string EscapeSqlText(string strValue)
        {
            // A null value stays null, and concatenating null into a query yields empty text
            // between the quotes. Example: it's becomes it''s, which the SQL engine reads back as
            // the literal it's inside the surrounding single quotes.
            if (strValue == null)
                return null;
            return strValue.Replace("'", "''");
        }

      
        #region PanelManager

        #region getConfigurationType

        /*****************************************************************************
       * QuerySet: getConfigurationType 
       * Description: This function gives the list of configuration types from Configure Database
       * 
       * Parameters:
       *      1. intCustomerID: The customer id
       *      2. intPanelRevisionID: The panel revision id
       * 
       * Returns: Returns list of configuration type in string array
       *****************************************************************************/
        public string[] getConfigurationType(int intCustomerID, int intPanelRevisionID)
        {
            
             
           
            string strQuery;//Store the query
            DataAccessLayerBaseClass edalConfigure;
            DataSet dsConfigType = new DataSet();
            // The result has room for exactly three config types, filled in row order from slot 0.
            // Slots with no matching row stay null. A fourth row would throw on the index, and the
            // catch below turns that into a null return.
            string[] arlConfigType = new string[3];
            int iIndex = 0;
            try
            {

                // A zero in either id is treated as no selection and returns null before any
                // database work is done.
                if (intCustomerID == 0)
                    return null;
                if (intPanelRevisionID == 0)
                    return null;
                //Query formation
                strQuery = "SELECT ConfigType FROM ConfigDetails WHERE CustomerId = " + intCustomerID + " AND PanelRevisionId = " + intPanelRevisionID;

                //Create an instance of edal class for configure db connection
                edalConfigure = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, this.strConnectionStringConfigureDB);


                //Execute the query
                dsConfigType = edalConfigure.ExecuteDataSet(strQuery, CommandType.Text);
                if (dsConfigType.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow rRowConfigType in dsConfigType.Tables[0].Rows)
                    {
                        arlConfigType[iIndex++] = rRowConfigType["ConfigType"].ToString();
                    }
                }
                // For revision ids 4 and 6 with no stored configuration for the customer, slot 1
                // is set to "Saved" while slots 0 and 2 stay null. For those revisions the array
                // therefore carries that entry at position 1 even when the customer has no rows.
                if (intPanelRevisionID == 4 && dsConfigType.Tables[0].Rows.Count == 0)
                    arlConfigType[1] = "Saved";
                else if (intPanelRevisionID == 6 && dsConfigType.Tables[0].Rows.Count == 0)
                    arlConfigType[1] = "Saved";


                return arlConfigType;

            }
            catch (Exception excep)
            {

                // Any database or indexing failure, including more than three rows, is reported as
                // null. That is the same value used for a zero id, so a null result alone does not
                // tell these cases apart.
                return null;
            }
        }

        #endregion

        #region getTemplateCount

        /*****************************************************************************
       * QuerySet: getTemplateCount 
       * Description: This function gets the template count
       * 
       * Parameters: 
       *      1. intPanelRevisionID : The panel revision id
       * 
       * Returns: Returns the Template count if successful else returns -1
       *****************************************************************************/
        public int getTemplateCount(int intPanelRevisionID)
        {
            
            // Counts by loading every Template row of the revision into a DataSet and taking its
            // row count, so the work grows with the number of templates. Zero rows gives 0, and
            // any exception gives -1.
            int iTemplateCount = 0; //Default count is 0
          
            
            DataSet dsTemplate = new DataSet();
            // For a zero revision id no query text is formed, and null is handed to
            // ExecuteDataSet. Whatever that layer does with it decides the result, and an
            // exception there becomes -1.
            string strQuery = null;

            try
            {
                //Form query


                if (intPanelRevisionID != 0)
                    strQuery = "SELECT * FROM Template WHERE PanelRevisionId= " + intPanelRevisionID;

                //Create an instance of edal class
                DataAccessLayerBaseClass edalConfigure = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringConfigureDB);
                //Execute the query
                dsTemplate = edalConfigure.ExecuteDataSet(strQuery, CommandType.Text);

                if (dsTemplate.Tables[0].Rows.Count > 0)
                {
                    //Get the list of template names into string array
                    iTemplateCount = dsTemplate.Tables[0].Rows.Count;
                }



                return iTemplateCount;

            }
            catch (Exception excep)
            {
                iTemplateCount = -1;
                return iTemplateCount;
            }
        }
        #endregion

        #region getTemplateNames

        /*****************************************************************************
       * QuerySet: getTemplateNames 
       * Description: This function gets the template names
       * 
       * Parameters: 
       *      1. strNames : The string array to be filled with template names
       *      2. iPanelVersionId : The panel version id for which template names are required
       * 
       * Returns: Returns 0 if successful, 1 if no template exists, else returns -1
       *****************************************************************************/
        public int getTemplateNames(ref string[] strNames, int iPanelVersionId)
        {
            // The caller must size strNames to at least the number of templates for this revision.
            // getTemplateCount applies the same PanelRevisionId filter and gives that size. A
            // shorter array throws inside the loop, and the method returns Fail with the names
            // before the overflow already written.
            try
            {
                
                //Query
                string strQuery = "SELECT TemplateName FROM Template WHERE PanelRevisionId= " + iPanelVersionId;

                //Create instance of edal class
                DataAccessLayerBaseClass edalConfigure = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringConfigureDB);
                //Execute query
                DataSet dsTemplate = edalConfigure.ExecuteDataSet(strQuery, CommandType.Text);
                // With no templates the method returns noSuchRecordFoundInDataBase and leaves
                // strNames untouched.
                if (dsTemplate.Tables[0].Rows.Count == 0)
                {
                    return (int)ManagerErrorCode.noSuchRecordFoundInDataBase;
                }
                else
                {
                    //Get the list of template names into string array
                    for (int i = 0; i < dsTemplate.Tables[0].Rows.Count; i++)
                    {
                        // Names go in row order from index 0. Slots beyond the row count keep
                        // whatever the caller put there.
                        strNames[i] = dsTemplate.Tables[0].Rows[i][0].ToString();
                    }

                    return (int)ManagerErrorCode.noErrorEncountered;

                }


            }

            catch (Exception excep)
            {
                return (int)ManagerErrorCode.Fail;
            }

        }
        #endregion

        #region configDetailsExist

        /*****************************************************************************
       * QuerySet: configDetailsExist 
       * Description: This function checks whether the configuration exists 
       * 
       * Parameters: 
       *      1. iCustomerId : The customer id for which the configuration is to be checked
       *      
       *      2. iPanelVersionId : The panel version id
       * 
       * Returns: Returns true if the configuration exists, else returns false
       *****************************************************************************/
        public bool ConfigurationExists(int iCustomerId, int iPanelVersionId)
        {
            // Loads all matching ConfigDetails rows just to test whether any exist. A query
            // failure returns false, the same as no configuration. The one-argument overload
            // instead returns true on error.
            try
            {
                
                string strQuery = "SELECT * FROM ConfigDetails WHERE PanelRevisionId= " + iPanelVersionId + " and CustomerId = " + iCustomerId;

                DataAccessLayerBaseClass edalConfigure = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringConfigureDB);
                DataSet dsTemplate = edalConfigure.ExecuteDataSet(strQuery, CommandType.Text);


                if (dsTemplate.Tables[0].Rows.Count == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }


            }

            catch (Exception excep)
            {
                return false;
            }

        }



        #endregion

        #region getPanelTypes

        /*****************************************************************************
       * Class:  getPanelTypes
       * Description: This function gives the list of panel types from Fixed Database
       * 
       * Parameters: 
       * 1. arlPanelTypes   : An Array list to be filled with the various panel types
       * 
       * Returns: Returns 0 if successful, 1 if no record found, else returns -1
       *****************************************************************************/
        public int getPanelTypes(ref ArrayList arlPanelTypes)
        {
            
           
            // Appends every RevisionText in PanelRevisionInfo to the caller's list, in the order
            // the database returns them. The list is not cleared first, so calling twice
            // duplicates entries. An empty table returns noSuchRecordFoundInDataBase with the list
            // unchanged.
            try
            {
                
                string strQuery = "SELECT RevisionText FROM PanelRevisionInfo";


                DataAccessLayerBaseClass edalFixed = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringFixedDB);
                DataSet dsPanelTypes = edalFixed.ExecuteDataSet(strQuery, CommandType.Text);


                if (dsPanelTypes.Tables[0].Rows.Count == 0)
                {
                    return (int)ManagerErrorCode.noSuchRecordFoundInDataBase;
                }
                else
                {

                    //Fill Vector with Query Structure

                    for (int i = 0; i < dsPanelTypes.Tables[0].Rows.Count; i++)
                    {
                        arlPanelTypes.Add(dsPanelTypes.Tables[0].Rows[i][0].ToString());

                    }


                    return (int)ManagerErrorCode.noErrorEncountered;

                }


            }

            catch (Exception excep)
            {

                return (int)ManagerErrorCode.Fail;
            }

        }

        /*****************************************************************************
        * Class:  getPanelTypes
        * Description: This function gives the list of panel types from Fixed Database
        * 
        * Parameters: 
        * 1. arlPanelTypes   : An Array list to be filled with the various panel types
        * 2. panelseries     : The panel series
        * 
        * Returns: Returns 0 if successful, 1 if no record found, else returns -1
        *****************************************************************************/
        public int getPanelTypes(ref ArrayList arlPanelTypes, string panelseries)
        {
            
          
            try
            {
               
                // Same flow as the one-argument overload, except only rows with PanelId above 3
                // are listed and appended.
                string strQuery = "SELECT RevisionText FROM PanelRevisionInfo where PanelId > 3";
                
                DataAccessLayerBaseClass edalFixed = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringFixedDB);
                DataSet dsPanelTypes = edalFixed.ExecuteDataSet(strQuery, CommandType.Text);


                if (dsPanelTypes.Tables[0].Rows.Count == 0)
                {
                    return (int)ManagerErrorCode.noSuchRecordFoundInDataBase;
                }
                else
                {

                    //Fill Vector with Query Structure

                    for (int i = 0; i < dsPanelTypes.Tables[0].Rows.Count; i++)
                    {
                        arlPanelTypes.Add(dsPanelTypes.Tables[0].Rows[i][0].ToString());

                    }


                    return (int)ManagerErrorCode.noErrorEncountered;

                }


            }

            catch (Exception excep)
            {

                return (int)ManagerErrorCode.Fail;
            }

        }
        #endregion

        #region getPanelRevisionAndFirmwareVersion

        /*****************************************************************************
       * Class:  getPanelRevisionAndFirmwareVersion
       * Description: This function gives the panel revision of a panel type. 
       * 
       * Parameters: 
       * 1. strPanelType     : Type of panel
       * 2. objFacp          : Facp object
       * 
       * Returns: Returns 0 if successful, 1 if no record found, else returns -1 (fills the revision ID of objFacp)
       *****************************************************************************/
        public int getPanelRevisionAndFirmwareVersion(string strPanelType, ref FACP objFacp)
        {
            
           
            try
            {
                
                // The panel type text is matched exactly against RevisionText after its single
                // quotes are doubled.
                string strQuery = "SELECT PanelRevisionId , FirmwareVersion FROM PanelRevisionInfo where RevisionText = '" + EscapeSqlText(strPanelType) + "'";
                DataAccessLayerBaseClass edalFixed = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringFixedDB);
                DataSet dsPanelTypes = edalFixed.ExecuteDataSet(strQuery, CommandType.Text);

                if (dsPanelTypes.Tables[0].Rows.Count == 0)
                {
                    return (int)ManagerErrorCode.noSuchRecordFoundInDataBase;
                }
                else
                {

                    // Only intRevisionID on the panel object is written. If several rows share the
                    // revision text, the loop leaves the last row's id in place.
                    for (int i = 0; i < dsPanelTypes.Tables[0].Rows.Count; i++)
                    {
                        objFacp.intRevisionID = Convert.ToInt32(dsPanelTypes.Tables[0].Rows[i][0]);

                    }


                    return (int)ManagerErrorCode.noErrorEncountered;

                }


            }

            catch (Exception excep)
            {

                return (int)ManagerErrorCode.Fail;
            }

        }
        #endregion

        /// <summary>
        /// Answers only whether the text names a row in PanelRevisionInfo: a match gives true, and
        /// no match or any exception gives false. No column of the row is examined, so any revision
        /// text present in that table yields true.
        /// </summary>
        public bool isAddressablePanel(string strPanelType)
        {
          
            try
            {
                
                string strQuery = "SELECT * FROM PanelRevisionInfo where RevisionText = '" + EscapeSqlText(strPanelType) + "'";
                DataAccessLayerBaseClass edalFixed = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringFixedDB);
                DataSet dsPanelTypes = edalFixed.ExecuteDataSet(strQuery, CommandType.Text);

                if ( dsPanelTypes.Tables[0].Rows.Count == 0)
                {
                    return false;
                }
                if (dsPanelTypes.Tables[0].Rows.Count > 0)
                {
                    return true;
                }


            }

            catch (Exception excep)
            {

                return false;
            }
            return false;
        }

        #region getPanelInformation

        /*****************************************************************************
       * QuerySet: getPanelInformation 
       * Description: This function gets the panel information 
       * 
       * Parameters: 
       *      1. strPanelRevisionText : Revision text of the selected panel type
       *      
       *      2. objPanelRevision : object having panel revision information
       *      
       *      
       * Returns: Returns 0 if successful, 1 if no record found, else returns -1
       *****************************************************************************/
        public int getPanelInformation(string strPanelRevisionText, ref PanelRevisionAddr objPanelRevision)
        {
            // Set before the query, so the object holds the requested revision text even when the
            // lookup fails or finds nothing.
            objPanelRevision.strpanelRevisiontext = strPanelRevisionText;
            
            try
            {
               
                // The query is an inner join on PanelId. A revision whose PanelId has no row in
                // panelInfo is not returned, and the method then reports
                // noSuchRecordFoundInDataBase.
                string strQuery = "SELECT p1.PanelRevisionId , p1.FirmwareVersion, p1.PanelId, p2.PanelType " +
                    " FROM PanelRevisionInfo p1, panelInfo p2 "+
              
                    " where  p1.PanelId=p2.PanelId and " +
                    " p1.RevisionText = '" + EscapeSqlText(strPanelRevisionText) + "'";
               

                DataAccessLayerBaseClass edalFixed = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringFixedDB);
                DataSet dsPanelTypes = edalFixed.ExecuteDataSet(strQuery, CommandType.Text);

                if (dsPanelTypes.Tables[0].Rows.Count == 0)
                {
                    return (int)ManagerErrorCode.noSuchRecordFoundInDataBase;
                }
                else
                {

                    // Columns are read by position from the select list: 0 is PanelRevisionId, 1
                    // FirmwareVersion and 2 p1.PanelId, so intPanelType receives the numeric
                    // PanelId. With several matching rows the last row's values win.
                    for (int i = 0; i < dsPanelTypes.Tables[0].Rows.Count; i++)
                    {
                        objPanelRevision.lngPanelRevisionID = Convert.ToInt32(dsPanelTypes.Tables[0].Rows[i][0]);
                        objPanelRevision.strFirmwareVersionID = dsPanelTypes.Tables[0].Rows[i][1].ToString();
                        objPanelRevision.intPanelType = Convert.ToInt32(dsPanelTypes.Tables[0].Rows[i][2]);
                    }


                    return (int)ManagerErrorCode.noErrorEncountered;

                }


            }

            catch (Exception excep)
            {

                return (int)ManagerErrorCode.Fail;
            }

        }
        #endregion

        #region getLastModifiedDate

        /*****************************************************************************
       * QuerySet: getLastModifiedDate 
       * Description: This function checks whether the config type already exists for the customer id 
       * and this function also returns the last modified date of configuration
       * Parameters: 
       *      1. intCustomerId : The customer id
       *      2. strConfigurationType : The configuration type
       *      3. stringDateTime : Filled with the last modified date
       * 
       * Returns: Returns 0 if successful, 1 if no configuration type is given, 2 if not found, else returns -1
       *****************************************************************************/
        public int getLastModifiedDate(int intCustomerId, string strConfigurationType, ref string stringDateTime)
        {
           
            DataSet dsConfigType = new DataSet();
            try
            {
                
                
                // A null configuration type returns 1 without querying. An empty string still runs
                // the query.
                if (strConfigurationType == null)
                {
                    return 1;
                }
               
                string strQuery = "SELECT dtmLastModified FROM ConfigDetails WHERE ConfigType='" + EscapeSqlText(strConfigurationType) + "' And CustomerId = " + intCustomerId ;
                DataAccessLayerBaseClass edalConfigure = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringConfigureDB);
                dsConfigType = edalConfigure.ExecuteDataSet(strQuery, CommandType.Text);
                // The first returned row decides the result. Its dtmLastModified, converted with
                // ToString, goes into stringDateTime and 0 is returned. With no rows the loop body
                // never runs, the method returns 2 and stringDateTime keeps the caller's value.
                foreach (DataRow rRowConfigType in dsConfigType.Tables[0].Rows)
                {
                    if (dsConfigType.Tables[0].Rows.Count > 0)
                    {
                        stringDateTime = rRowConfigType[0].ToString();
                        return 0;
                    }
                    else
                    {
                        return 2;
                    }
                }

                return 2;
            }

            catch(Exception excep)
            {
                // Query failures return Fail, which is an outcome separate from 1 and 2.
                return (int)ManagerErrorCode.Fail;
            }

        }

        #endregion

        #region getPanelInformation

        /*****************************************************************************
        * QuerySet: getPanelInformation 
        * Description: This function gets the panel information 
        * 
        * Parameters: 
        *      1. strPanelType : The panel type
        *      
        *      2. strFirmwareVersion : The firmware version
        *      
        *      3. objPanelRevision : object having panel revision information
        *      
        *      
        * Returns: Returns 0 if successful, 1 if no record found, else returns -1
        *****************************************************************************/
        public int getPanelInformation(string strPanelType, string strFirmwareVersion, ref PanelRevisionAddr objPanelRevision)
        {

            try
            {
              
                // Looks the revision up by panel type and firmware version instead of by revision
                // text. It also reads RevisionText back, so the object ends up with all four
                // values.
                string strQuery = "SELECT p1.PanelRevisionId , p1.FirmwareVersion, p1.PanelId, p2.PanelType,p1.RevisionText " +
                    " FROM PanelRevisionInfo p1, panelInfo p2 " +

                    " where  p1.PanelId=p2.PanelId and " +
                    " p2.PanelType = '" + EscapeSqlText(strPanelType) + "' and p1.FirmwareVersion = '" + EscapeSqlText(strFirmwareVersion) + "'";


                DataAccessLayerBaseClass edalFixed = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringFixedDB);
                DataSet dsPanelTypes = edalFixed.ExecuteDataSet(strQuery, CommandType.Text);

                if (dsPanelTypes.Tables[0].Rows.Count == 0)
                {
                    return (int)ManagerErrorCode.noSuchRecordFoundInDataBase;
                }
                else
                {

                    // Index 2 is again p1.PanelId, while RevisionText is read by column name. With
                    // several matching rows the last row wins.
                    for (int i = 0; i < dsPanelTypes.Tables[0].Rows.Count; i++)
                    {
                        objPanelRevision.lngPanelRevisionID = Convert.ToInt32(dsPanelTypes.Tables[0].Rows[i][0]);
                        objPanelRevision.strFirmwareVersionID = dsPanelTypes.Tables[0].Rows[i][1].ToString();
                        objPanelRevision.intPanelType = Convert.ToInt32(dsPanelTypes.Tables[0].Rows[i][2]);
                        objPanelRevision.strpanelRevisiontext = dsPanelTypes.Tables[0].Rows[i]["RevisionText"].ToString();
                    }

                    return (int)ManagerErrorCode.noErrorEncountered;

                }


            }

            catch (Exception excep)
            {

                return (int)ManagerErrorCode.Fail;
            }

        }
        #endregion


        #region saveTemplateDataToDB

        /*****************************************************************************
       * QuerySet: saveTemplateDataToDB 
       * Description: This function saves the template data to DB
       * 
       * Parameters: 
       *      1. intCustomerID : Customer id
       *      2. intRevisionID : The Panel revision ID
       *      3. strTemplateName : Template Name to be Saved
       *      4. objpanelObject    : The Panel object
       * 
       * Returns: Returns the result of the insertion, 1 if the template already exists, -1 on error
       *****************************************************************************/
        public int addTemplateData(int intCustomerID, int intRevisionID, string strTemplateName, ref FACP objPanelObject)
        {
           
            // Uniqueness is checked per revision only: a template name already used under the same
            // revision is refused whatever the customer id. The COUNT(*) from ExecuteScalar is
            // parsed from its text form.
            try
            {
                //Create the check query                
                string strQuery = "Select COUNT(*) from Template where TemplateName = '"
                + EscapeSqlText(strTemplateName) + "' AND PanelRevisionId= " + intRevisionID;

                //Create the edal class object for checking the uniqueness
                DataAccessLayerBaseClass edalConfigure = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringConfigureDB);

                //Execute the query
                int iTemplateExistence = int.Parse(edalConfigure.ExecuteScalar(strQuery, CommandType.Text).ToString());


                // A name already in use returns noSuchRecordFoundInDataBase, which here signals
                // that the name is taken. Otherwise the panel is stored through insertDataToDB as
                // FACPType.Template under the given name with "No", and that call's result is
                // returned unchanged.
                if (iTemplateExistence > 0)
                {
                    //Template already exists
                    return (int)ManagerErrorCode.noSuchRecordFoundInDataBase;
                }
                else
                {
                    //Store the configuration details
                    return this.insertDataToDB(intCustomerID, FACPType.Template, strTemplateName, "No", ref objPanelObject);
                }
            }

            catch (Exception excep)
            {
                // A failure in either the uniqueness check or the insert returns Fail.
                return (int)ManagerErrorCode.Fail;
            }


        }
        #endregion

        #region deleteTemplateData

        /*****************************************************************************
       * QuerySet: deleteTemplateData 
       * Description: This function deletes the template data
       * 
       * Parameters: 
       *      1. strTemplateName : Template Name to be deleted
       *      2. iRevisionId : The Panel revision ID
       * 
       * Returns: Returns 0 if successful, 1 if not found, 2 if nothing was deleted, else returns -1
       *****************************************************************************/
        public int deleteTemplateData(string strTemplateName, int iRevisionId)
        {
           
            string strQuery;

            PanelRevisionAddr objPanelRevision = new PanelRevisionAddr();
            try
            {
                //Create the edal class object for checking the uniqueness
                DataAccessLayerBaseClass edalConfigure = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringConfigureDB);
                DataSet dsConfigureQueryResult = new DataSet();

                // The name is trimmed before escaping in both the check and the delete. Leading or
                // trailing spaces in the argument therefore still match a stored name without
                // them.
                strQuery = "Select * from Template WHERE PanelRevisionId = " + iRevisionId
                + "" + " And  TemplateName = '"
                + EscapeSqlText(strTemplateName.Trim()) + "'"; // Query to check whether the template exists


                //Get the dataset
                dsConfigureQueryResult = edalConfigure.ExecuteDataSet(strQuery, CommandType.Text);


                // The delete only runs after the existence check finds the template. A missing
                // template returns noSuchRecordFoundInDataBase.
                if (dsConfigureQueryResult.Tables[0].Rows.Count == 0)
                {
                    return (int)ManagerErrorCode.noSuchRecordFoundInDataBase;
                }
                else
                {
                    strQuery = "DELETE FROM Template WHERE PanelRevisionID = "
                    + iRevisionId + " And ";
                    strQuery = strQuery + " TemplateName = '" + EscapeSqlText(strTemplateName.Trim()) + "'";

                    // ExecuteQuery returns the affected row count. Zero rows after a successful
                    // check, for example when the row vanished in between, returns 2.
                    int iUpdateCount = edalConfigure.ExecuteQuery(strQuery);
                    if (iUpdateCount > 0)
                    {
                        return (int)ManagerErrorCode.noErrorEncountered;
                    }
                    else
                    {
                        return 2;
                    }

                }


            }

            catch (Exception excep)
            {

                // The message is written to the console, and the caller only receives Fail.
                Console.WriteLine(excep.Message);
                return (int)ManagerErrorCode.Fail;
            }

        }

        #endregion

        #region getDeviceTypesFromDB
        /*****************************************************************************
      * QuerySet: getDeviceTypesFromDB 
      * Description: This function gets the Device Types From DB
      * 
      * Parameters: 
      *      1. intPanelRevisionId : The Panel Revision id
      *      2. arlIOType          : array list for IO Type
      *      3. arlDeviceTypeVal   : array list for the Device types
      *      4. objFacp            : Facp Object
      * 
      * Returns: Returns 0 if successful else returns 1
      *****************************************************************************/
        public int getInputOutputDeviceTypesFromDB(int intPanelRevisionId, ref ArrayList arlIOType, ref ArrayList arlDeviceTypeVal, ref FACP objFacp)
        {
            
            try
            {
                // Uses the shared dataAccessFixed connection and replaces the shared dsDeviceTypes
                // field. The last query's rows therefore stay available on the instance after
                // return.
                dsDeviceTypes = new DataSet();
                //Create the query
                string strQuery = "SELECT * FROM DeviceTypes WHERE PanelRevisionId = " + intPanelRevisionId;

                //Execute the query
                dsDeviceTypes = dataAccessFixed.ExecuteDataSet(strQuery, CommandType.Text);
                if (dsDeviceTypes.Tables[0].Rows.Count > 0)
                {
                    // Each row adds one entry to each list, so arlIOType[i] and
                    // arlDeviceTypeVal[i] describe the same device type. The lists are appended
                    // to, not cleared, and an empty result still counts as success.
                    foreach (DataRow drDeviceTypes in dsDeviceTypes.Tables[0].Rows)
                    {
                        arlIOType.Add(Convert.ToInt32(drDeviceTypes["InputOrOutputType"]));
                        arlDeviceTypeVal.Add(Convert.ToInt32(drDeviceTypes["DeviceTypeCode"]));
                    }
                }

                return (int)ManagerErrorCode.noErrorEncountered;
            }
            catch (Exception excep)
            {
                // Failure returns the literal 1 rather than Fail. The lists may be left partly
                // filled.
                return 1;
            }

        }
        #endregion

        #region getConnectionSettings

        /*****************************************************************************
      * QuerySet: getConnectionSettings 
      * Description: This function gets the connection settings
      * 
      * Parameters: 
      *      1. strConnectionSettings : The string array to be filled with connection settings
      * 
      * Returns: Returns 0 if successful else returns -1
      ****************************************************************************/

        public int getConnectionSettings(ref string[] strConnectionSettings)
        {
            try
            {
                
                //create query
                DataSet dsConnection = new DataSet();
                 

                // Only the single row with Id 1 is read. The caller's array needs at least six
                // slots, filled in this order: port, call-wait disable prefix, outside line
                // prefix, initialization string, hang-up string, dial number. A shorter array
                // throws, and the method returns Fail.
                string strQuery = "SELECT * FROM ConnectionSettings WHERE Id = 1";

                DataAccessLayerBaseClass edalConfigure = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringConfigureDB);
                dsConnection = edalConfigure.ExecuteDataSet(strQuery, CommandType.Text);
                // If that row is missing, the array is left unchanged and the method still returns
                // noErrorEncountered.
                if (dsConnection.Tables[0].Rows.Count > 0)
                {
                    strConnectionSettings[0] = dsConnection.Tables[0].Rows[0]["Port"].ToString();
                    strConnectionSettings[1] = dsConnection.Tables[0].Rows[0]["PrefixDisableCallWait"].ToString();
                    strConnectionSettings[2] = dsConnection.Tables[0].Rows[0]["PrefixOutsideLine"].ToString();
                    strConnectionSettings[3] = dsConnection.Tables[0].Rows[0]["InitializationString"].ToString();
                    strConnectionSettings[4] = dsConnection.Tables[0].Rows[0]["HangupString"].ToString();
                    strConnectionSettings[5] = dsConnection.Tables[0].Rows[0]["DialNumber"].ToString();
                }

                return (int)ManagerErrorCode.noErrorEncountered;
            }

            catch (Exception excep)
            {
                return (int)ManagerErrorCode.Fail;
            }


        }
        #endregion

        #region fetchMessages

        /*****************************************************************************
       * QuerySet: fetchMessages 
       * Description: This function fetches the messages from db
       * 
       * Parameters: 
       *      1. udtMessages : The array list to be filled with messages
       * 
       * Returns: Returns 0 if successful else returns -1
       ****************************************************************************/
        public int fetchMessages(ref ArrayList udtMessages)
        {
            

            try
            {
                DataSet dsMessages = new DataSet();
                // Ordering by MessageId makes list order follow id order, starting at the list's
                // next free index. Only the English text column is kept, and entries are appended
                // to whatever the list already holds.
                string strQuery = "SELECT * FROM Messages ORDER BY MessageId ASC";

                dsMessages = dataAccessFixed.ExecuteDataSet(strQuery, CommandType.Text);

                foreach (DataRow drMessageDetails in dsMessages.Tables[0].Rows)
                {

                    udtMessages.Add(drMessageDetails["Message_English"].ToString());


                }


                return (int)ManagerErrorCode.noErrorEncountered; ;
            }



            catch (Exception excep)
            {
                return (int)ManagerErrorCode.Fail;
            }



        }
        #endregion
        #region getUploadTypeId

        /// <summary>
        /// Maps an upload type description to its id in UploadTypeMaster through the shared
        /// dataAccessConfigure connection. No match returns 0, several matches return the last
        /// row's id, and any exception returns -1.
        /// </summary>
        public int getUploadTypeId(string UploadTypeDesc)
        {

            int UploadTypeID = 0;
            try
            {
                DataSet dsUploadTypeId = new DataSet();
                string strQuery = "SELECT UploadTypeId FROM UploadTypeMaster where UploadTypeDescription = '" + EscapeSqlText(UploadTypeDesc) + "'";

                dsUploadTypeId = dataAccessConfigure.ExecuteDataSet(strQuery, CommandType.Text);

                if (dsUploadTypeId.Tables[0].Rows.Count > 0)
                    {
               
                        foreach (DataRow drUploadInfo in dsUploadTypeId.Tables[0].Rows)
                        {

                            UploadTypeID = Convert.ToInt32(drUploadInfo["UploadTypeId"]);
                        }
                        
                    }
            
                
                return UploadTypeID;
            }
            catch (Exception excep)
            {
                UploadTypeID = -1;
                return UploadTypeID;
            }
            

        }
        #endregion

        #region getUploadInfo

        /// <summary>
        /// Reads back the blobs that insertUploadinfo writes. Each UploadInfo row for the customer
        /// and type is deserialized by a new BlobManager and stored on the matching FACP field.
        /// Type ids map as 1 historyData, 2 walktestData, 3 systemStatusData, 4 deviceStatus and 5
        /// detectorSensitivity, the same mapping insertUploadinfo uses. Other ids read the rows but
        /// set nothing.
        /// </summary>
        public int getUploadInfo(int iCustomerID, int iUploadTypeId , ref FACP objFacp)
        {

            string strQuery = null;

            IDataReader reader = null;
            
            BlobManager blob;
            int result = 0;
            try
            {

                strQuery = "Select * from UploadInfo where CustomerId = " + iCustomerID + " and UploadTypeId = " + iUploadTypeId + "";
                
                reader = dataAccessConfigure.ExecuteDataReader(strQuery, CommandType.Text);
                blob = new BlobManager();


                // Each row overwrites the same field, so with several rows the last one read wins.
                // With no rows the FACP is left as it was and 0 is returned.
                while (reader.Read())
                {
                    
                    
                       
                        // The column must hold a byte array; a DBNull value makes this cast throw.
                        Byte[] result1 = (Byte[])reader["UploadInfo"];
                           
                        
                        if (iUploadTypeId == 1)
                        {

                            objFacp.historyData = (History)blob.deserialize(result1);
                            
                        }
                        else if (iUploadTypeId == 2)
                        {
                            objFacp.walktestData = (WalkTest)blob.deserialize(result1);
                            
                        }
                        if (iUploadTypeId == 3)
                        {
                            
                            objFacp.systemStatusData = (SystemStatus)blob.deserialize(result1);
                        }

                        if (iUploadTypeId == 4)
                        {
                           
                            objFacp.deviceStatus=(DeviceStatus)blob.deserialize(result1);
                        }
                        if (iUploadTypeId == 5)
                        {
                            
                            objFacp.detectorSensitivity=(DetectorSensitivity)blob.deserialize(result1);
                        }
                        
                }

            }

            catch (Exception excep)
            {
                result = (int)ManagerErrorCode.Fail;
                // Unlike most methods in this class, failures are rethrown to the caller instead
                // of being turned into a return code.
                throw excep;
            }
            finally
            {
               
                // Runs on both success and failure, so the reader is closed even when
                // deserialization throws.
                if (reader != null)
                {
                    reader.Close();
                    reader = null;

                }


            }

            return result;

        }
        #endregion



        #region uploadFilesExist

        /*****************************************************************************
      * QuerySet: uploadFilesExist 
      * Description: This function checks whether the uploaded files exists
      *  
      * Parameters: 
      *      1. iCustomerId : The customer id
      *     
      * 
      * Returns: Returns true if upload files exist or on error, else returns false
      *****************************************************************************/
        public bool UploadFilesExists(int iCustomerId)
        {
            // Counts UploadInfo rows for the customer across all upload types. A failure returns
            // true, the same as having uploads.
            try
            {

                //Get the data
                string strQuery = "SELECT Count(*) FROM UploadInfo WHERE CustomerId = " + iCustomerId;

                DataAccessLayerBaseClass edalUpload = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringConfigureDB);
                // The scalar COUNT(*) result is parsed from its text form; a null scalar would
                // throw here and lead to the true returned by the catch.
                int iCount = int.Parse(edalUpload.ExecuteScalar(strQuery, CommandType.Text).ToString());
                if (iCount > 0)
                {
                    return true;
                }
            }

            catch (Exception excep)
            {
                return true;
            }
            return false;

        }

        #endregion

        #region configurationFilesExist

        /*****************************************************************************
      * QuerySet: configurationFilesExist 
      * Description: This function checks whether the configuration files exists
      *  
      * Parameters: 
      *      1. iCustomerId : The customer id
      *     
      * 
      * Returns: Returns true if configurations exist or on error, else returns false
      *****************************************************************************/
        public bool ConfigurationExists(int iCustomerId)
        {
            try
            {

                //Get the data
                string strQuery = "SELECT Count(*) FROM ConfigDetails WHERE CustomerId = " + iCustomerId;

                DataAccessLayerBaseClass edalConfig = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringConfigureDB);
                int iCount = int.Parse(edalConfig.ExecuteScalar(strQuery, CommandType.Text).ToString());
                if (iCount > 0)
                {
                    return true;
                }
            }

            catch (Exception excep)
            {
                //Return true in error cause the upload button should be disabled
                return true;
            }
            return false;

        }

        #endregion


        /// <summary>
        /// Same check narrowed to one upload type. insertUploadinfo uses it to choose between
        /// update and insert. A failure also returns true here.
        /// </summary>
        public bool UploadFilesExists(int iCustomerId, int iUploadTypeId)
        {
            try
            {

                //Get the data
                string strQuery = "SELECT Count(*) FROM UploadInfo WHERE CustomerId = " + iCustomerId +
                    " AND UploadTypeId = "+iUploadTypeId;

                DataAccessLayerBaseClass edalUpload = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringConfigureDB);
                int iCount = int.Parse(edalUpload.ExecuteScalar(strQuery, CommandType.Text).ToString());
                if (iCount > 0)
                {
                    return true;
                }
            }

            catch (Exception excep)
            {
                return true;
            }
            return false;

        }


        #region insertUploadinfo

      
        /*****************************************************************************
     * Class:  insertUploadinfo
     * Description: This function inserts/upadates uploadinfo table with history data
     *              or the panel log
     * 
     * Parameters: 
     * 1. iCustomerId        : Current customer
     * 2. iUploadTypeId      : Type if upload - history, panel log or walk test
     * 3. objFacp            : deserialized facp structure
     * 
     * Returns: Returns the number of affected rows or -1 on error
     *****************************************************************************/
        public int insertUploadinfo(int iCustomerId, int iUploadTypeId, FACP objFacp)
        {
            string strQuery = null;
            int result = 0;

            Byte[] source = null;
            IDataParameter[] parameters = null;

            try
            {
                // The type id picks which FACP section is serialized through the shared objBlob.
                // An id outside 1 to 5 leaves source null, and that null becomes the parameter
                // value.
                if (iUploadTypeId == 1)
                {
                    source = objBlob.SerializeObject(objFacp.historyData);

                }
                else if (iUploadTypeId == 2)
                {
                    source = objBlob.SerializeObject(objFacp.walktestData);
                }
                else if (iUploadTypeId == 3)
                {
                    source = objBlob.SerializeObject(objFacp.systemStatusData);
                }
                else if (iUploadTypeId == 4)
                {
                    source = objBlob.SerializeObject(objFacp.deviceStatus);
                }
                else if (iUploadTypeId == 5)
                {
                    source = objBlob.SerializeObject(objFacp.detectorSensitivity);
                }

                // Upsert step: an existing row for this customer and type has its blob replaced,
                // and otherwise a new row is inserted. Because UploadFilesExists returns true on
                // error, a failed existence check leads to the update statement.
                if (UploadFilesExists(iCustomerId, iUploadTypeId))
                {

                    strQuery = "update UploadInfo set UploadInfo = @blobUploadInfo where CustomerId = " + iCustomerId + " and UploadTypeId = " + iUploadTypeId + "";
                }
                else
                {

                    strQuery = "insert into UploadInfo(customerId,UploadTypeId,UploadInfo) values (" + iCustomerId + "," + iUploadTypeId + ",@blobUploadInfo)";
                }


                parameters = new IDataParameter[1];

                // The serialized bytes travel as a VarBinary parameter instead of being spliced
                // into the statement text. Customer and type ids are integers concatenated
                // directly.
                OleDbParameter blob = new OleDbParameter("@blobUploadInfo", OleDbType.VarBinary);
                blob.Value = source;
                parameters[0] = blob;

                // Returns the affected row count from ExecuteQuery, or Fail if serialization or
                // the statement throws.
                result = dataAccessConfigure.ExecuteQuery(strQuery, parameters);

            }

            catch (Exception excep)
            {
                result = (int)ManagerErrorCode.Fail; // Error in Inserting Data
            }

            return result;

        }

        #endregion


        #region getEventCodesDescription

        public int getEventCodesDescription(int intPanelRevisionId,string strSource, ref FACP objFacp)
        {
            string strQuery = null;
            string tmpStr = null;
            // Both revision groups produce a query on PanelRevisionId alone, so the descriptions
            // come back in the order the database returns them.
            if ((intPanelRevisionId == 5) || (intPanelRevisionId == 6))
            {
               strQuery = "SELECT Description" +
                    " FROM EventCodes" +
                    " WHERE PanelRevisionId = " + intPanelRevisionId;
            }
            else strQuery = "SELECT Description" +
                " FROM EventCodes" +
                " WHERE PanelRevisionId = " + intPanelRevisionId;
            try
            {
                // Replaces the shared dsEventCodes field with the result read over the shared
                // dataAccessFixed connection.
                dsEventCodes = new DataSet();
                //Execute the query
                dsEventCodes = dataAccessFixed.ExecuteDataSet(strQuery, CommandType.Text);
                int index = 0;
                if (dsEventCodes.Tables[0].Rows.Count > 0)
                {
                    // Row k fills eventCodes[k] of the chosen central station. Any strSource other
                    // than the two names sets nothing but still walks the rows; a null strSource
                    // throws. More rows than the eventCodes array holds also throws. In both
                    // throwing cases the method returns Fail, with earlier descriptions already
                    // written.
                    foreach (DataRow drEventCodes in dsEventCodes.Tables[0].Rows)
                    {
                        if (strSource.Equals("PrimaryCentralStation"))
                        {
                            objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[index].EventDescription.
                                strFeatureValueDesc = drEventCodes["Description"].ToString();
                        }
                        else if (strSource.Equals("SecondaryCentralStation"))
                        {
                            objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[index].EventDescription.
                                strFeatureValueDesc = drEventCodes["Description"].ToString();
                        }
                        index++;
                    }
                }

                return (int)ManagerErrorCode.noErrorEncountered;
            }
            catch (Exception exception)
            {
                return (int)ManagerErrorCode.Fail;
            }
        }
        #endregion

        #region fillFacpWithFaultDescription

        public bool fillFacpWithFaultDescription(int intPanelRevisionId, ref FACP objFacp)
        {
            
            string strQuery = null;
            // Ordering by FaultNumber makes row k the k-th fault, which is written to
            // panelFault[k].strFaultName. systemStatusData and its panelFault array must already
            // exist and hold at least as many entries as there are faults.
            strQuery = "SELECT FaultName" +
                    " FROM Faults" +
                    " WHERE PanelRevisionId = " + intPanelRevisionId + " ORDER BY FaultNumber ASC";
            try
            {
                DataSet dsFaultDetails = new DataSet();
                //Execute the query
                dsFaultDetails = dataAccessFixed.ExecuteDataSet(strQuery, CommandType.Text);
                int index = 0;
                if (dsFaultDetails.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow drFaultDetails in dsFaultDetails.Tables[0].Rows)
                    {
                        objFacp.systemStatusData.panelStatus.panelFault[index].strFaultName =
                                drFaultDetails["FaultName"].ToString();
                        index ++;
                    }
                }

                // True is returned even when the revision has no faults. Exceptions are rethrown
                // rather than mapped to false.
                return true;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
        #endregion

        #region deleteUploadFiles

        /*****************************************************************************
       * QuerySet: deleteUploadFiles 
       * Description: This function deletes the upload files for a particular customer id
       * 
       * Parameters: 
       *      1. intCustomerId : the customer id for who the upload file is to be deleted
       *      2. iUploadTypeId : the upload type to be deleted
       * 
       * Returns: Returns 0 if successful, 1 if not found, 4 if nothing was deleted, else returns -1
       ****************************************************************************/
        public int DeleteUploadFiles(int intCustomerId, int iUploadTypeId)
        {
            //Create check query
            try
            {

                // Counts first, so a missing upload returns noSuchRecordFoundInDataBase without
                // issuing the delete.
                string strQuery = "Select COUNT(*) from UploadInfo where CustomerId = " + intCustomerId + " and UploadTypeId =" + iUploadTypeId + "";

                //Execute query
                int iCount = int.Parse(dataAccessConfigure.ExecuteScalar(strQuery, CommandType.Text).ToString());
                if (iCount == 0)
                {
                    return (int)ManagerErrorCode.noSuchRecordFoundInDataBase;
                }

                //Now do the delete
                strQuery = "DELETE * FROM UploadInfo where CustomerId = " + intCustomerId + " and UploadTypeId =" + iUploadTypeId + "";
                // Zero affected rows after a positive count returns UploadFilesDeleteFail. Any
                // exception in either step returns Fail.
                int iUpdateCount = dataAccessConfigure.ExecuteQuery(strQuery);
                if (iUpdateCount > 0)
                {
                    return (int)ManagerErrorCode.noErrorEncountered;
                }
                else
                {
                    return (int)ManagerErrorCode.UploadFilesDeleteFail;
                }


            }

            catch (Exception excep)
            {
                return (int)ManagerErrorCode.Fail;
            }

        }
      
        #endregion

        /// <summary>
        /// Same count-then-delete flow and return codes as the two-argument overload, but it
        /// removes every upload type stored for the customer.
        /// </summary>
        public int DeleteUploadFiles(int intCustomerId)
        {
            try
            {

                string strQuery = "Select COUNT(*) from UploadInfo where CustomerId = " + intCustomerId;

                //Execute query
                int iCount = int.Parse(dataAccessConfigure.ExecuteScalar(strQuery, CommandType.Text).ToString());
                if (iCount == 0)
                {
                    return (int)ManagerErrorCode.noSuchRecordFoundInDataBase;
                }

                //Now do the delete
                strQuery = "DELETE * FROM UploadInfo where CustomerId = " + intCustomerId ;
                int iUpdateCount = dataAccessConfigure.ExecuteQuery(strQuery);
                if (iUpdateCount > 0)
                {
                    return (int)ManagerErrorCode.noErrorEncountered;
                }
                else
                {
                    return (int)ManagerErrorCode.UploadFilesDeleteFail;
                }


            }

            catch (Exception excep)
            {
                return (int)ManagerErrorCode.Fail;
            }

        }

        #region setUploadFileFlags

        /*****************************************************************************
       * QuerySet: setUploadFileFlags 
       * Description: This function sets the flags whether the upload file exists
       * 
       * Parameters: 
       *      1. objUploadDataEnable : the object whose flags are to be set
       *      2. iCustomerId : the customer id for which flags are to be set
       * 
       * Returns: Returns 0 if successful, 1 if no upload exists, else returns -1
       ****************************************************************************/
        public int setUploadFileFlags(ref UploadDataEnable objUploadDataEnable, int iCustomerId)
        {
            
            // Only the history, system status and walk test flags are cleared up front.
            // blnPointStatusData and blnDetectorSensitivity keep the values the caller passed in
            // unless a matching row sets them. The one exception is the no-rows path, which also
            // clears blnDetectorSensitivity.
            try
            {
                //Initially set all flags to false
                objUploadDataEnable.blnHistoryData = false;
                objUploadDataEnable.blnSystemStatusData = false;
                objUploadDataEnable.blnWalkTestData = false;

                //Create a query
                string strQuery = "SELECT UploadTypeId FROM UploadInfo WHERE CustomerId= " + iCustomerId;
                
                DataAccessLayerBaseClass edalConfigure = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringConfigureDB);

                DataSet dsConfigure = edalConfigure.ExecuteDataSet(strQuery, CommandType.Text);



                // With no uploads at all the method clears the flags and returns
                // noSuchRecordFoundInDataBase.
                if (dsConfigure.Tables[0].Rows.Count == 0)
                {
                    objUploadDataEnable.blnHistoryData = false;
                    objUploadDataEnable.blnSystemStatusData = false;
                    objUploadDataEnable.blnWalkTestData = false;
                    objUploadDataEnable.blnDetectorSensitivity = false;
                    return (int)ManagerErrorCode.noSuchRecordFoundInDataBase;
                }

                // Each row's UploadTypeId is compared as text: 1 history, 2 walk test, 3 system
                // status, 4 point status, 5 detector sensitivity. These match the ids
                // insertUploadinfo and getUploadInfo use. Flags are only ever set to true in this
                // loop, so duplicate rows change nothing and unknown ids are ignored.
                for (int Index = 0; Index < dsConfigure.Tables[0].Rows.Count; Index++)
                {
                    if (dsConfigure.Tables[0].Rows[Index][0].ToString() == "1")
                    {
                        objUploadDataEnable.blnHistoryData = true;
                    }
                    else if (dsConfigure.Tables[0].Rows[Index][0].ToString() == "2")
                    {
                        objUploadDataEnable.blnWalkTestData = true;
                    }
                    else if (dsConfigure.Tables[0].Rows[Index][0].ToString() == "3")
                    {
                        objUploadDataEnable.blnSystemStatusData = true;
                    }
                    else if (dsConfigure.Tables[0].Rows[Index][0].ToString() == "4")
                    {
                        objUploadDataEnable.blnPointStatusData = true;
                    }
                    else if (dsConfigure.Tables[0].Rows[Index][0].ToString() == "5")
                    {
                        objUploadDataEnable.blnDetectorSensitivity = true;
                    }
                    
                }
            }

            catch (Exception excep)
            {
                return (int)ManagerErrorCode.Fail;
            }
            // Success returns the literal 0 rather than a ManagerErrorCode member.
            return 0;

        }

        #endregion
        #endregion

       
    }
}
