/*
 * Stores and reloads a panel's feature settings and its record-of-completion and
 * inspection-testing data in the Template or Configuration table of the download database. The
 * methods share udtPropFeatureList. addData and saveData call getConfigurationMap to load it for a
 * revision, then updateFeatureValFromFACP to copy the panel's values into it, and finally join the
 * values with semicolons into one text column. fillFeatureValfromDB does the reverse, splitting
 * that column back into the list by position. The two report objects are serialized through
 * objBlob and written as binary columns, and every method reports an integer code.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Xml.Serialization;
using BlobManager = Honeywell.Zenvefen.PKPlus.Application.BlobManager;
using DataAccessLayer = Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerBaseClass;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
namespace Honeywell.Zenvefen.PKPackage.Panel
{
    public partial class Manager
    {
        /// <summary>
        /// Inserts a new Template or Configuration row for the panel and then writes its two report
        /// blobs. It returns 0 on success, 1 if the map could not be loaded, 2 if the panel's
        /// values could not be copied into the feature list, 3 if the insert affected no rows, and
        /// -1 if anything threw. objPanelObject is passed by ref and is changed here: missing
        /// report objects are created, its revision is set to 1 and, for a configuration, a missing
        /// code is filled in.
        /// </summary>
        internal int addData(int intCustomerID, FACPType enmFACPType, string strConfigTypeOrTemplateName, ref FACP objPanelObject)
        {
            try
            {
                // Both report objects must exist before serialization. New ones are created only
                // when missing, and the common fields are filled only when the inspection object
                // is new, so existing data is kept.
                if (null == objPanelObject.recordOfCompletion) objPanelObject.recordOfCompletion = new Honeywell.Zenvefen.NFPA.RecordOfCompletionMS510();
                if (null == objPanelObject.inspectionTesting)
                {
                    objPanelObject.inspectionTesting = new Honeywell.Zenvefen.NFPA.InspectionTestingMS510();
                    FillFACPITROCCommonFields(ref objPanelObject);
                }

                int retVal;

                string strSQLStatement;
                string strDataToSave;

                // The blobs are serialized here, before any database work, and the same bytes are
                // reused by the second statement after the insert.
                byte[] recordOfCompletion = objBlob.SerializeObject(objPanelObject.recordOfCompletion);
                byte[] inspectionTesting = objBlob.SerializeObject(objPanelObject.inspectionTesting);

                // Every insert uses revision 1, whatever the object held, so the map lookup and
                // the stored row both carry revision 1.
                objPanelObject.intRevisionID = 1; // make addTemplate same as addConfiguration
                // The order matters: the feature list is loaded for the revision first, and only
                // then can updateFeatureValFromFACP copy the panel's settings into it.
                retVal = getConfigurationMap(objPanelObject.intRevisionID);
                if (retVal != 0)
                {
                    return 1; //Map Get error
                }

                retVal = updateFeatureValFromFACP(ref objPanelObject);
                if (retVal != 0)
                {
                    return 2;  //add configuration error
                }

                IDataParameter[] parameters = null;

                // One slot per feature, in list order. fillFeatureValfromDB maps values back by
                // this position, so the list must be in the same order when reading.
                string[] strValues = new string[udtPropFeatureList.Count];
                int intCount = 0;

                foreach (FeatureMap udtFeatureMap in udtPropFeatureList)
                {
                    // Empty values are stored as a single space so no slot is empty. For values 1,
                    // empty, 3 the joined text is "1; ;3", and on reload that slot comes back as
                    // the space rather than an empty string.
                    if (udtFeatureMap.strFeatureValue == "")
                        strValues[intCount++] = " ";
                    else
                        strValues[intCount++] = udtFeatureMap.strFeatureValue;
                }

                strDataToSave = string.Join(";", strValues);

                // Only the revision and the flag are concatenated into the SQL; the name and the
                // data go in as parameters. OLE DB binds parameters by position, so each array's
                // order must follow the order of the placeholders in its statement.
                if (enmFACPType == FACPType.Template)
                {
                    strSQLStatement = "INSERT INTO Template ( lngPanelRevisionID, ysnFactoryDefaultFlg, strTemplateName, strTemplateData ) ";
                    strSQLStatement += "Values(" + objPanelObject.intRevisionID + "," + false + ", @strTemplateName";
                    strSQLStatement += ", @strTemplateData)";

                    parameters = new IDataParameter[2];
                    OleDbParameter oleDBParameter = new OleDbParameter("@strTemplateName", OleDbType.VarChar);
                    // A null name is saved as an empty string.
                    oleDBParameter.Value = strConfigTypeOrTemplateName ?? "";
                    parameters[0] = oleDBParameter;

                    oleDBParameter = new OleDbParameter("@strTemplateData", OleDbType.LongVarChar);
                    oleDBParameter.Value = strDataToSave;
                    parameters[1] = oleDBParameter;
                }
                else
                {
                    // A configuration with no panel code gets a default before it is saved with
                    // the row.
                    if (null == objPanelObject.strPanelSecretCode) objPanelObject.strPanelSecretCode = "0000";
                    strSQLStatement = "INSERT INTO Configuration ( lngCustomerID, lngPanelRevisionID, strConfigData, strConfigType, dtmLastModified,  strPanelSecretCode,strPrgrammingPassword,strMaintenancePassword) ";
                    // The date goes in as a parameter, as in the update below, so no culture
                    // formats it.
                    strSQLStatement += "Values(" + intCustomerID + "," + objPanelObject.intRevisionID + ",@strConfigData,@strConfigType,@dtmLastModified,@strPanelSecretCode,'','')";

                    parameters = new IDataParameter[4];
                    OleDbParameter oleDBParameter = new OleDbParameter("@strConfigData", OleDbType.LongVarChar);
                    oleDBParameter.Value = strDataToSave;
                    parameters[0] = oleDBParameter;

                    oleDBParameter = new OleDbParameter("@strConfigType", OleDbType.VarChar);
                    oleDBParameter.Value = strConfigTypeOrTemplateName ?? "";
                    parameters[1] = oleDBParameter;

                    oleDBParameter = new OleDbParameter("@dtmLastModified", OleDbType.Date);
                    oleDBParameter.Value = DateTime.Now;
                    parameters[2] = oleDBParameter;

                    oleDBParameter = new OleDbParameter("@strPanelSecretCode", OleDbType.VarChar);
                    oleDBParameter.Value = objPanelObject.strPanelSecretCode;
                    parameters[3] = oleDBParameter;
                }
                // A Jet data-access object for the download database; the same object runs both
                // the insert and the blob update.
                DataAccessLayer objDataAccess = Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Jet, strConnectionStringDownloadDB);
                int intInsertResult = objDataAccess.ExecuteQuery(strSQLStatement, parameters);

                // The code update and the blob write happen only after the insert changed at least
                // one row.
                if (intInsertResult > 0)
                {
                    // A template panel may still have a null code here, since the default above is
                    // applied only for configurations. A null code or one of at most one character
                    // is replaced by the default before updateSecretCodeIfUnset is called for the
                    // customer.
                    if (null != objPanelObject.strPanelSecretCode && objPanelObject.strPanelSecretCode.Length > 1)
                        updateSecretCodeIfUnset(objPanelObject.strPanelSecretCode, intCustomerID);
                    else
                        updateSecretCodeIfUnset("0000", intCustomerID);

                    //Now Updating the RecordOfCompletion and InspectionTesting BLOB field
                    if (enmFACPType == FACPType.Template)
                    {
                        // The template row is found by name alone, so every Template row with this
                        // name receives the blobs, whatever its revision.
                        parameters = new IDataParameter[3];
                        OleDbParameter oleDBParameter = new OleDbParameter("@RecordOfCompletion", OleDbType.VarBinary);
                        oleDBParameter.Value = recordOfCompletion;
                        parameters[0] = oleDBParameter;

                        oleDBParameter = new OleDbParameter("@InspectionTesting", OleDbType.VarBinary);
                        oleDBParameter.Value = inspectionTesting;
                        parameters[1] = oleDBParameter;

                        oleDBParameter = new OleDbParameter("@strTemplateName", OleDbType.VarChar);
                        oleDBParameter.Value = strConfigTypeOrTemplateName;
                        parameters[2] = oleDBParameter;

                        strSQLStatement = "UPDATE Template SET oleTemplateRecordOfCompletion=@RecordOfCompletion,oleTemplateInspectionTesting=@InspectionTesting where strTemplateName = @strTemplateName";
                    }
                    else
                    {
                        parameters = new IDataParameter[4];
                        OleDbParameter oleDBParameter = new OleDbParameter("@RecordOfCompletion", OleDbType.VarBinary);
                        oleDBParameter.Value = recordOfCompletion;
                        parameters[0] = oleDBParameter;

                        oleDBParameter = new OleDbParameter("@InspectionTesting", OleDbType.VarBinary);
                        oleDBParameter.Value = inspectionTesting;
                        parameters[1] = oleDBParameter;

                        // The configuration row is found by customer and configuration type, the
                        // same pair the insert just stored.
                        oleDBParameter = new OleDbParameter("@intCustomerID", OleDbType.Integer);
                        oleDBParameter.Value = intCustomerID;
                        parameters[2] = oleDBParameter;

                        oleDBParameter = new OleDbParameter("@strConfigTypeOrTemplateName", OleDbType.VarChar);
                        oleDBParameter.Value = strConfigTypeOrTemplateName;
                        parameters[3] = oleDBParameter;
                        strSQLStatement = "UPDATE Configuration SET oleRecordOfCompletion=@RecordOfCompletion,oleInspectionTesting=@InspectionTesting where lngCustomerID = @intCustomerID and strConfigType = @strConfigTypeOrTemplateName";
                    }
                    // The result of this blob update is not examined; the return code reflects
                    // only the insert.
                    intInsertResult = objDataAccess.ExecuteQuery(strSQLStatement, parameters);
                    return 0;
                }
                else
                {
                    return 3;
                }
            }
            catch (Exception e)
            {
                // Any exception ends the call with -1; its message is kept only in a local and not
                // passed on.
                String str = e.Message;
                return -1;
            }
        }

        /// <summary>
        /// Updates an existing Template or Configuration row from the panel, using the same return
        /// codes as addData: 0 on success, 1 for a map error, 2 for a feature-copy error, 3 when
        /// the update matched no row and -1 on an exception. Unlike addData, it keeps the panel's
        /// own revision and does not create missing report objects.
        /// </summary>
        internal int saveData(int intCustomerID, FACPType enmFACPType, string strConfigTypeOrTemplateName, ref FACP objPanelObject)
        {
            int retVal;

            string strSQLStatement = "";
            string strDataToSave;

            int intUpdateResult = 0;

            try
            {
                byte[] recordOfCompletion = objBlob.SerializeObject(objPanelObject.recordOfCompletion);
                byte[] inspectionTesting = objBlob.SerializeObject(objPanelObject.inspectionTesting);
                // Sized for the configuration statement's seven placeholders; the template branch
                // replaces it with a three-slot array.
                IDataParameter[] parameters = new IDataParameter[7];

                retVal = getConfigurationMap(objPanelObject.intRevisionID);
                if (retVal != 0)
                {
                    return 1; //Map Get error
                }

                retVal = updateFeatureValFromFACP(ref objPanelObject);
                if (retVal != 0)
                {
                    return 2;  //add configuration error
                }

                string[] strValues = new string[udtPropFeatureList.Count];
                int intCount = 0;

                foreach (FeatureMap udtFeatureMap in udtPropFeatureList)
                {
                    // Unlike addData, empty values are joined as they are, so values 1, empty, 3
                    // give "1;;3". Splitting on reload still yields three slots, so the positions
                    // line up either way.
                    strValues[intCount++] = udtFeatureMap.strFeatureValue;
                }

                strDataToSave = string.Join(";", strValues);

                if (enmFACPType == FACPType.Template)
                {
                    // The template row is matched by name and the panel's revision. The new-name
                    // and old-name parameters both receive the passed name, so the name written is
                    // the one matched.
                    strSQLStatement = "UPDATE Template SET lngPanelRevisionID = " + objPanelObject.intRevisionID;
                    strSQLStatement += ", ysnFactoryDefaultFlg = " + false + ", strTemplateName = @strTemplateName";
                    strSQLStatement += ", strTemplateData = @strTemplateData ";
                    strSQLStatement += " WHERE strTemplateName = @strOldTemplateName" +
                                           " And lngPanelRevisionID = " + objPanelObject.intRevisionID;

                    parameters = new IDataParameter[3];
                    OleDbParameter oleDBParameter = new OleDbParameter("@strTemplateName", OleDbType.VarChar);
                    oleDBParameter.Value = strConfigTypeOrTemplateName ?? "";
                    parameters[0] = oleDBParameter;

                    oleDBParameter = new OleDbParameter("@strTemplateData", OleDbType.LongVarChar);
                    oleDBParameter.Value = strDataToSave;
                    parameters[1] = oleDBParameter;

                    oleDBParameter = new OleDbParameter("@strOldTemplateName", OleDbType.VarChar);
                    oleDBParameter.Value = strConfigTypeOrTemplateName ?? "";
                    parameters[2] = oleDBParameter;
                }
                else
                {
                    // The data, the time stamp and both blobs are written in one statement, with
                    // the row matched by type, revision and customer. The seven parameters follow
                    // the placeholders' order because OLE DB binds by position.
                    strSQLStatement = "UPDATE Configuration SET strConfigData=@strDataToSave,dtmLastModified=@dtmLastModified,oleRecordOfCompletion=@RecordOfCompletion,oleInspectionTesting=@InspectionTesting where strConfigType=@strConfigType and lngPanelRevisionID=@lngPanelRevisionID and lngCustomerID = @intCustomerID";

                    OleDbParameter oleDBParameter = new OleDbParameter("@strDataToSave", OleDbType.LongVarChar);
                    oleDBParameter.Value = strDataToSave;
                    parameters[0] = oleDBParameter;

                    oleDBParameter = new OleDbParameter("@dtmLastModified", OleDbType.Date);
                    oleDBParameter.Value = DateTime.Now;
                    parameters[1] = oleDBParameter;

                    oleDBParameter = new OleDbParameter("@RecordOfCompletion", OleDbType.VarBinary);
                    oleDBParameter.Value = recordOfCompletion;
                    parameters[2] = oleDBParameter;

                    oleDBParameter = new OleDbParameter("@InspectionTesting", OleDbType.VarBinary);
                    oleDBParameter.Value = inspectionTesting;
                    parameters[3] = oleDBParameter;

                    oleDBParameter = new OleDbParameter("@strConfigType", OleDbType.VarChar);
                    oleDBParameter.Value = strConfigTypeOrTemplateName;
                    parameters[4] = oleDBParameter;

                    oleDBParameter = new OleDbParameter("@lngPanelRevisionID", OleDbType.Integer);
                    oleDBParameter.Value = objPanelObject.intRevisionID;
                    parameters[5] = oleDBParameter;

                    oleDBParameter = new OleDbParameter("@lngCustomerID", OleDbType.Integer);
                    oleDBParameter.Value = intCustomerID;
                    parameters[6] = oleDBParameter;
                }
                DataAccessLayer objDataAccess = Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Jet, strConnectionStringDownloadDB);
                if (enmFACPType == FACPType.Template)
                {
                    intUpdateResult = objDataAccess.ExecuteQuery(strSQLStatement, parameters);
                }
                else
                {
                    intUpdateResult = objDataAccess.ExecuteQuery(strSQLStatement, parameters);
                }

                // For a template, the blobs are written by a second statement only after the main
                // update changed a row, and that statement's own result is not checked.
                if (intUpdateResult > 0)
                {
                    //Now Updating the RecordOfCompletion and InspectionTesting BLOB field
                    if (enmFACPType == FACPType.Template)
                    {
                        parameters = new IDataParameter[3];
                        OleDbParameter oleDBParameter = new OleDbParameter("@RecordOfCompletion", OleDbType.VarBinary);
                        oleDBParameter.Value = recordOfCompletion;
                        parameters[0] = oleDBParameter;

                        oleDBParameter = new OleDbParameter("@InspectionTesting", OleDbType.VarBinary);
                        oleDBParameter.Value = inspectionTesting;
                        parameters[1] = oleDBParameter;

                        oleDBParameter = new OleDbParameter("@strTemplateName", OleDbType.VarChar);
                        oleDBParameter.Value = strConfigTypeOrTemplateName;
                        parameters[2] = oleDBParameter;

                        strSQLStatement = "UPDATE Template SET oleTemplateRecordOfCompletion=@RecordOfCompletion,oleTemplateInspectionTesting=@InspectionTesting where strTemplateName = @strTemplateName";
                        intUpdateResult = objDataAccess.ExecuteQuery(strSQLStatement, parameters);
                    }

                    return 0;
                }
                else
                {
                    // 3 means no row matched the update, for example when that name, type or
                    // revision is not stored.
                    return 3;
                }
            }
            catch (Exception)
            {
                return -1;
            }

        }

        /// <summary>
        /// Reads the stored semicolon-joined text for a template or configuration and writes it
        /// back into udtPropFeatureList by position, also setting each feature's display text. The
        /// list must already hold the features, and an empty list returns 1. The method returns 0
        /// when done or when no row is stored, and -1 if anything threw, such as a failed query.
        /// </summary>
        internal int fillFeatureValfromDB(int intCustomerID, int intPanelRevID, FACPType enmFACPType, string strConfigTypeOrTemplateName)
        {
            try
            {
                string strData;
                DataSet ds = new DataSet();

                int intFeatures;

                // Get All the features in the form
                if (0 == udtPropFeatureList.Count)
                {
                    return 1;
                }

                // Single quotes are doubled because the name is placed inside quotes in the SQL
                // text, so Joe's Panel becomes Joe''s Panel. A null name becomes empty.
                string strSafeName = (strConfigTypeOrTemplateName ?? "").Replace("'", "''");
                string strSQLStatement = "";
                if (enmFACPType == FACPType.Template)
                {
                    // The factory-default template is not read from the table; the list is left as
                    // it is and 0 is returned.
                    if (strConfigTypeOrTemplateName == "Factory Default")
                    {
                        return 0;
                    }
                    strSQLStatement = "SELECT strTemplateData FROM Template WHERE lngPanelRevisionID = " + intPanelRevID + " And strTemplateName= '" + strSafeName + "' ";
                }
                else
                {
                    // The configuration query is built only for a positive customer ID.
                    if (intCustomerID > 0)
                    {
                        strSQLStatement = "SELECT strConfigData FROM Configuration WHERE strConfigType='" + strSafeName + "' AND lngPanelRevisionID = " + intPanelRevID;
                        strSQLStatement = strSQLStatement + " AND lngCustomerID =" + intCustomerID;
                    }
                }
                DataAccessLayer objDataAccess = Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Jet, strConnectionStringDownloadDB);
                ds = objDataAccess.ExecuteDataSet(strSQLStatement, CommandType.Text);

                // Only the first row's first column is used. If no row matches, the list is left
                // unchanged and 0 is returned.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    strData = ds.Tables[0].Rows[0][0].ToString();
                    string[] strValues = strData.Split(';');
                    intFeatures = 0;

                    // Values are assigned by position. If fewer values are stored than there are
                    // features, the loop stops and the remaining features keep their current
                    // values; for example, 5 features with "a;b;c" set only the first three.
                    // Stored values beyond the feature count are ignored.
                    for (int intLoop = 0; intLoop < udtPropFeatureList.Count; intLoop++)
                    {
                        FeatureMap udtFeatureMap = (FeatureMap)udtPropFeatureList[intLoop];
                        if (intFeatures >= strValues.Length)
                        {
                            break;
                        }
                        else
                        {
                            udtFeatureMap.strFeatureValue = strValues[intFeatures++];
                            // When the feature has a list of allowed values, the description comes
                            // from the entry whose strVal equals the stored value, and if none
                            // matches, the previous description stays. Without such a list, the
                            // raw value doubles as the description.
                            if (udtFeatureMap.udtDefault.Length != 0)
                            {
                                for (int intInnerLoop = 0; intInnerLoop < udtFeatureMap.udtDefault.Length; intInnerLoop++)
                                {
                                    if (udtFeatureMap.strFeatureValue == udtFeatureMap.udtDefault[intInnerLoop].strVal)
                                    {
                                        udtFeatureMap.strFeatureValueDesc = udtFeatureMap.udtDefault[intInnerLoop].strDesc;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                udtFeatureMap.strFeatureValueDesc = udtFeatureMap.strFeatureValue;
                            }
                            // The changed item is written back at the same index, so the list
                            // holds the updated entry and keeps its order.
                            udtPropFeatureList.RemoveAt(intLoop);
                            udtPropFeatureList.Insert(intLoop, udtFeatureMap);
                        }
                    }
                }
                return 0;
            }
            catch (Exception me)
            {
                // The error is written to the console and reported as -1.
                Console.WriteLine(me.Message);
                return -1;
            }
        }
    }
}
