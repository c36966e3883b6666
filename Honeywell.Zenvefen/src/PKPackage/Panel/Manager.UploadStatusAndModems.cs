/*
 * Stores fire panel upload data in an MS Access database and reads it back into an FACP object,
 * and also keeps the modem settings and panel type lists. Each Add method flattens one part of the
 * FACP into a delimited string and either updates or inserts a row of UploadedData, keyed by
 * customer, panel revision and upload type. The matching Get method fetches that string, splits it
 * with parseString and fills the FACP's fields from it. All these methods share
 * udtPanelRevision.lngPanelRevisionID: the Add methods set it to 1, and every query filters on it,
 * so a Get finds rows only while it matches the revision they were saved under. Every statement is
 * built by string concatenation, and text values go through EscapeSqlText. Failures come back as
 * integer codes, and the instance methods that write UploadedData also copy exception messages
 * into strErrorMsg.
 */
using System;
using System.Collections;
/// <summary>
/// a Manager takes requests from the display, 
/// acts upon it operates on the data, and sends it back to the display.
/// Manager is the only one who knows about the Model,
/// in addition to the display
/// </summary>
    using System.Data;
    using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
namespace Honeywell.Zenvefen.PKPackage.Panel
{
    public partial class Manager
    {
        /// <summary>
        /// Doubles single quotes so a value can be placed in a SQL text literal
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        private static string EscapeSqlText(string strValue)
        {
            // A null input stays null, and concatenating null into the SQL text adds nothing, so
            // the literal becomes ''. Example: O'Neil becomes O''Neil, which the database reads
            // back as O'Neil. The callers add the single quotes around the result.
            return strValue == null ? null : strValue.Replace("'", "''");
        }

        /// <summary>
        /// Add Zone Status data to Database
        /// </summary>
        /// <param name="intCustomerID"></param>
        /// <param name="intUploadTypeID"></param>
        /// <param name="strLastClearedDate"></param>
        /// <param name="strUploadedDateTime"></param>
        /// <param name="facp"></param>
        /// <returns>
        /// 0 : Success
        /// 1 : Update Query Execution fail.
        /// -1 : Exception
        /// </returns>
        public int AddZoneStatusDataToDB(int intCustomerID, int intUploadTypeID,string strLastClearedDate,
                                                    string strUploadedDateTime, ref FACP facp)
        {
            DataAccessLayerBaseClass talDataLayer;
            // The data layer is created before the try block, so an exception from the factory
            // reaches the caller instead of becoming -1.
            talDataLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, Manager.strConnectionStringDownloadDB);
            // Sets the shared revision ID that the SELECT and INSERT below use and that the Get
            // methods later filter on. It is set even if a later step fails.
            udtPanelRevision.lngPanelRevisionID = 1;
            string strSql = null;
            string strZoneStatusData = null;
            // Exceptions inside this block, such as a null zoneStatusProperties array or a failed
            // query, give -1 with the message kept in strErrorMsg.
            try
            {
                // Each zone adds seven fields in fixed order: active, combo supervisory, freeze,
                // open circuit, maintenance, disabled and voltage. The first six end with ',' and
                // the voltage ends with ';'. A null strFeatureValue is stored as 0. Example: two
                // zones give 1,0,0,0,0,0,24;0,0,0,1,0,0,23; and with no zones the string stays
                // null, so an empty value is stored.
                for (int i = 0; i < facp.SystemStatusData.zonesStatus.zoneStatusProperties.Length; i++)
                {
                    strZoneStatusData = strZoneStatusData + (facp.SystemStatusData.zonesStatus.zoneStatusProperties[i].zoneActive.strFeatureValue != null ? facp.SystemStatusData.zonesStatus.zoneStatusProperties[i].zoneActive.strFeatureValue : "0") + ",";
                    strZoneStatusData = strZoneStatusData + (facp.SystemStatusData.zonesStatus.zoneStatusProperties[i].zoneComboSupervisory.strFeatureValue != null ? facp.SystemStatusData.zonesStatus.zoneStatusProperties[i].zoneComboSupervisory.strFeatureValue : "0") + ",";
                    strZoneStatusData = strZoneStatusData + (facp.SystemStatusData.zonesStatus.zoneStatusProperties[i].zoneFreezeCondition.strFeatureValue != null ? facp.SystemStatusData.zonesStatus.zoneStatusProperties[i].zoneFreezeCondition.strFeatureValue : "0") + ",";
                    strZoneStatusData = strZoneStatusData + (facp.SystemStatusData.zonesStatus.zoneStatusProperties[i].zoneOpenCircuitCondition.strFeatureValue != null ? facp.SystemStatusData.zonesStatus.zoneStatusProperties[i].zoneOpenCircuitCondition.strFeatureValue : "0") + ",";
                    strZoneStatusData = strZoneStatusData + (facp.SystemStatusData.zonesStatus.zoneStatusProperties[i].zoneMaintenance.strFeatureValue != null ? facp.SystemStatusData.zonesStatus.zoneStatusProperties[i].zoneMaintenance.strFeatureValue : "0") + ",";
                    strZoneStatusData = strZoneStatusData + (facp.SystemStatusData.zonesStatus.zoneStatusProperties[i].zoneDisabled.strFeatureValue != null ? facp.SystemStatusData.zonesStatus.zoneStatusProperties[i].zoneDisabled.strFeatureValue : "0") + ",";
                    strZoneStatusData = strZoneStatusData + (facp.SystemStatusData.zonesStatus.zoneStatusProperties[i].zoneVoltage.strFeatureValue != null ? facp.SystemStatusData.zonesStatus.zoneStatusProperties[i].zoneVoltage.strFeatureValue : "0") + ";";
                }

                // Looks for an existing row with the same customer, revision and upload type to
                // choose between UPDATE and INSERT.
                strSql = "SELECT * FROM UploadedData WHERE lngCustomerID = " + intCustomerID + " AND lngPanelRevisionID =" + udtPanelRevision.lngPanelRevisionID + " AND lngUploadedTypeID = " + intUploadTypeID;
                DataSet dstUploadedData;
                dstUploadedData = talDataLayer.ExecuteDataSet(strSql, CommandType.Text);

                // Only the first table of the returned DataSet is examined.
                if (dstUploadedData.Tables[0].Rows.Count > 0)
                {
                    // The WHERE clause matches customer and upload type but not revision, so every
                    // row of that customer and type is overwritten, whatever revision it was saved
                    // under. The date strings are stored as the caller passed them.
                    strSql = "UPDATE UploadedData SET lngCustomerID =" + intCustomerID + ", lngPanelRevisionID = " + udtPanelRevision.lngPanelRevisionID + ", lngUploadedTypeID =" + intUploadTypeID +
                                    ",strUploadedData = '" + EscapeSqlText(strZoneStatusData) + "', dtmLastClearedDate ='" + EscapeSqlText(strLastClearedDate) + "' , dtmUploadedDateTime ='" + EscapeSqlText(strUploadedDateTime) +
                                    "' WHERE lngCustomerID = " + intCustomerID + " AND lngUploadedTypeID = " + intUploadTypeID;

                    int intExecutionStatus;
                    intExecutionStatus = talDataLayer.ExecuteQuery(strSql, CommandType.Text);

                    // A zero result from ExecuteQuery is reported as 1, which is separate from the
                    // -1 used for an exception.
                    if (intExecutionStatus == 0)
                        return 1;
                }
                else
                {
                    // A new row stores the zone string and both date strings as quoted text. It
                    // uses the revision ID set at the top of the method.
                    strSql = "INSERT INTO UploadedData(lngCustomerID,lngPanelRevisionID,lngUploadedTypeID,strUploadedData,dtmLastClearedDate,dtmUploadedDateTime) " +
                                    "VALUES(" + intCustomerID + "," + udtPanelRevision.lngPanelRevisionID + "," + intUploadTypeID + ",'" + EscapeSqlText(strZoneStatusData) + "','" + EscapeSqlText(strLastClearedDate) + "','"
                                    + EscapeSqlText(strUploadedDateTime) + "')";
                    int intExecutionStatus;
                    intExecutionStatus = talDataLayer.ExecuteQuery(strSql, CommandType.Text);
                    // A zero result on insert returns -1, the same code an exception gives. On
                    // this path strErrorMsg is not updated.
                    if (intExecutionStatus == 0)
                    {
                        return -1;
                    }
                }
                return 0;
            }
            catch (Exception excp)
            {
                // The message goes into the shared strErrorMsg field, because the return value
                // carries no detail.
                strErrorMsg = excp.Message.ToString();
                return -1;
            }
        }


        /// <summary>
        /// Fetch Panel Status from the DB
        /// </summary>
        /// <param name="intCustomerID"></param>
        /// <param name="intUploadTypeID"></param>
        /// <param name="facp"></param>
        /// <returns>
        /// 0 : Success
        /// -1 : Exception/Fail
        /// </returns>
        public int GetPanelStatusFromDB(int intCustomerID , int intUploadTypeID, ref FACP facp)
        {
            string strSql = null;
            DataSet dstUploadedData = new DataSet();
            string strPanelStatusData = null;
            int index;
            try
            {
                // The SELECT lists four columns, but only strUploadedData is read. The filter uses
                // the current shared revision ID, so the stored row must have been written under
                // that revision.
                strSql = "SELECT lngUploadedTypeID, strUploadedData, dtmLastClearedDate ,dtmUploadedDateTime FROM UploadedData where lngCustomerID =" + intCustomerID
                    + " AND lngPanelRevisionID = " + udtPanelRevision.lngPanelRevisionID + " AND lngUploadedTypeID =" + intUploadTypeID;
                DataAccessLayerBaseClass talDataLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, Manager.strConnectionStringDownloadDB);
                dstUploadedData = talDataLayer.ExecuteDataSet(strSql, CommandType.Text);
                // No stored row gives -1, the same code an exception gives. strErrorMsg is left as
                // it was.
                if (dstUploadedData.Tables[0].Rows.Count == 0)
                    return -1;

                // If more than one row matches, each row overwrites the string, so only the last
                // row's data is decoded.
                foreach (DataRow dtrUploadedData in dstUploadedData.Tables[0].Rows)
                {
                    strPanelStatusData = dtrUploadedData["strUploadedData"].ToString();
                }
                // ToString on a DataRow field does not give null, and a DBNull field gives an
                // empty string, so this block is entered whenever a row exists.
                if (strPanelStatusData != null)
                {
                    string[] strTokens = null;
                    // The top-level fields are separated by ';', and each token's position decides
                    // its meaning: 0 to 3 are notification circuits, 4 is the piezo, 5 holds the
                    // LEDs, 6 to 8 are the relays and 9 onward are the panel faults.
                    strTokens = parseString(';', strPanelStatusData);

                    if (strTokens.Length != 0)
                    {
                        index = 0;
                        for (; index < strTokens.Length; index++)
                        {
                            switch (index)
                            {
                                // Tokens 0 to 3 use index directly as the nacStatus subscript.
                                // With four NAC tokens, nacStatus therefore needs at least four
                                // entries. Otherwise the exception becomes -1, and the fields set
                                // before it keep their new values.
                                case 0:
                                case 1:
                                case 2:
                                case 3:
                                    {
                                        // Each NAC token holds comma fields for on, silenced,
                                        // silence inhibited and voltage. Example: 1,0,1,24 sets
                                        // On, No, Yes and 24 Voltage. Fields after the fourth are
                                        // ignored, and missing ones leave their descriptions
                                        // untouched.
                                        var strNacValueTempar = parseString(',', strTokens[index]);
                                        if (strNacValueTempar.Length != 0)
                                        {
                                            for (int j = 0; j < strNacValueTempar.Length; j++)
                                            {
                                                switch (j)
                                                {
                                                    case 0:
                                                        {
                                                            // Only 1 and 0 are recognised for the three NAC
                                                            // flags. Any other value leaves the description as
                                                            // it was before the call.
                                                            if (strNacValueTempar[j].ToString() == "1")
                                                                facp.SystemStatusData.panelStatus.nacStatus[index].nACOn.strFeatureValueDesc = "On";
                                                            else if (strNacValueTempar[j].ToString() == "0")
                                                                facp.SystemStatusData.panelStatus.nacStatus[index].nACOn.strFeatureValueDesc = "Off";
                                                            break;
                                                        }
                                                    case 1:
                                                        {
                                                            if (strNacValueTempar[j].ToString() == "1")
                                                                facp.SystemStatusData.panelStatus.nacStatus[index].nACSilenced.strFeatureValueDesc = "Yes";
                                                            else if (strNacValueTempar[j].ToString() == "0")
                                                                facp.SystemStatusData.panelStatus.nacStatus[index].nACSilenced.strFeatureValueDesc = "No";
                                                            break;
                                                        }
                                                    case 2:
                                                        {
                                                            if (strNacValueTempar[j].ToString() == "1")
                                                                facp.SystemStatusData.panelStatus.nacStatus[index].nACSilenceInhibited.strFeatureValueDesc = "Yes";
                                                            else if (strNacValueTempar[j].ToString() == "0")
                                                                facp.SystemStatusData.panelStatus.nacStatus[index].nACSilenceInhibited.strFeatureValueDesc = "No";
                                                            break;
                                                        }
                                                    case 3:
                                                        {
                                                            // The voltage text is used as stored, with "
                                                            // Voltage" appended and no numeric check.
                                                            facp.SystemStatusData.panelStatus.nacStatus[index].nACVoltage.strFeatureValueDesc = strNacValueTempar[j] + " Voltage";
                                                            break;
                                                        }
                                                }
                                            }
                                        }
                                        break;
                                    }
                                case 4:
                                    {
                                        // Both 0 and 2 show Off and 1 shows On. Any other value
                                        // leaves the piezo description unchanged.
                                        if (strTokens[index] == "0")
                                            facp.SystemStatusData.panelStatus.piezo.strFeatureValueDesc = "Off";
                                        else if (strTokens[index] == "1")
                                            facp.SystemStatusData.panelStatus.piezo.strFeatureValueDesc = "On";
                                        else if (strTokens[index] == "2")
                                            facp.SystemStatusData.panelStatus.piezo.strFeatureValueDesc = "Off";  
                           
                                        break;
                                    }


                                case 5:
                                    {
                                        // The LED token holds up to five comma fields, in the
                                        // order AC, alarm, supervisory, trouble and silenced.
                                        // Unlike the NAC flags, any value other than 1, including
                                        // an empty field, shows Off.
                                        var strLedValueTempar = parseString(',', strTokens[index]);
                                        if (strLedValueTempar.Length != 0)
                                        {
                                            for (int j = 0; j < strLedValueTempar.Length; j++)
                                            {
                                                switch (j)
                                                {
                                                    case 0:
                                                        {
                                                            if (strLedValueTempar[j] == "1")
                                                            {
                                                                facp.SystemStatusData.panelStatus.ledStatus.aCLed.strFeatureValueDesc = "On";
                                                            }
                                                            else
                                                            {
                                                                facp.SystemStatusData.panelStatus.ledStatus.aCLed.strFeatureValueDesc = "Off";
                                                            }
                                                            break;
                                                        }
                                                    case 1:
                                                        {
                                                            if (strLedValueTempar[j] == "1")
                                                            {

                                                                facp.SystemStatusData.panelStatus.ledStatus.alarmLed.strFeatureValueDesc = "On";
                                                            }
                                                            else
                                                            {
                                                                facp.SystemStatusData.panelStatus.ledStatus.alarmLed.strFeatureValueDesc = "Off";
                                                            }
                                                            break;
                                                        }
                                                    case 2:
                                                        {
                                                            if (strLedValueTempar[j] == "1")
                                                            {

                                                                facp.SystemStatusData.panelStatus.ledStatus.supervisoryLed.strFeatureValueDesc = "On";
                                                            }
                                                            else
                                                            {
                                                                facp.SystemStatusData.panelStatus.ledStatus.supervisoryLed.strFeatureValueDesc = "Off";
                                                            }
                                                            break;
                                                        }
                                                    case 3:
                                                        {
                                                            if (strLedValueTempar[j] == "1")
                                                            {

                                                                facp.SystemStatusData.panelStatus.ledStatus.TroubleLed.strFeatureValueDesc = "On";
                                                            }
                                                            else
                                                            {
                                                                facp.SystemStatusData.panelStatus.ledStatus.TroubleLed.strFeatureValueDesc = "Off";
                                                            }
                                                            break;
                                                        }
                                                    case 4:
                                                        {
                                                            if (strLedValueTempar[j] == "1")
                                                            {

                                                                facp.SystemStatusData.panelStatus.ledStatus.SilencedLed.strFeatureValueDesc = "On";
                                                            }
                                                            else
                                                            {
                                                                facp.SystemStatusData.panelStatus.ledStatus.SilencedLed.strFeatureValueDesc = "Off";
                                                            }
                                                            break;
                                                        }
                                                }
                                            }
                                        }
                                        break;
                                    }
                                case 6:
                                case 7:
                                case 8:
                                    {
                                        // Tokens 6, 7 and 8 drive relayStatus[0], [1] and [2].
                                        // Only 0 gives Inactive; any other text, including an
                                        // empty token, gives Active.
                                        if (index == 6)
                                        {
                                            if (strTokens[index] == "0")
                                            {
                                                facp.SystemStatusData.panelStatus.relayStatus[0].strFeatureValueDesc = "Inactive";
                                            }
                                            else
                                            {
                                                facp.SystemStatusData.panelStatus.relayStatus[0].strFeatureValueDesc = "Active";
                                            }
                                        }
                                        if (index == 7)
                                        {
                                            if (strTokens[index] == "0")
                                            {
                                                facp.SystemStatusData.panelStatus.relayStatus[1].strFeatureValueDesc = "Inactive";
                                            }
                                            else
                                            {
                                                facp.SystemStatusData.panelStatus.relayStatus[1].strFeatureValueDesc = "Active";
                                            }
                                        }
                                        if (index == 8)
                                        {
                                            if (strTokens[index] == "0")
                                            {
                                                facp.SystemStatusData.panelStatus.relayStatus[2].strFeatureValueDesc = "Inactive";
                                            }
                                            else
                                            {
                                                facp.SystemStatusData.panelStatus.relayStatus[2].strFeatureValueDesc = "Active";
                                            }
                                        }
                                        break;
                                    }
                                default:
                                    {
                                        // Every fault uses three tokens in a row: Acked, Active
                                        // and Restore. The two post-increments in the body plus
                                        // the loop's own increment move index on by three per
                                        // fault. Example: starting at 9, fault 0 reads tokens 9,
                                        // 10 and 11, and fault 1 starts at 12. If there are fewer
                                        // tokens than 9 plus three per fault, an
                                        // IndexOutOfRangeException occurs and is caught as -1, and
                                        // the faults before it keep their values.
                                        for (int i = 0; i < facp.SystemStatusData.panelStatus.panelFaults.Length; index++, i++)
                                        {
                                            // For all three fault fields, only 0 shows No and any
                                            // other value shows Yes.
                                            if (strTokens[index++] == "0")
                                            {
                                                facp.SystemStatusData.panelStatus.panelFaults[i].Acked.strFeatureValueDesc = "No";
                                            }
                                            else
                                            {
                                                facp.SystemStatusData.panelStatus.panelFaults[i].Acked.strFeatureValueDesc = "Yes";
                                            }
                                            if (strTokens[index++] == "0")
                                            {
                                                facp.SystemStatusData.panelStatus.panelFaults[i].Active.strFeatureValueDesc = "No";
                                            }
                                            else
                                            {
                                                facp.SystemStatusData.panelStatus.panelFaults[i].Active.strFeatureValueDesc = "Yes";
                                            }
                                            if (strTokens[index] == "0")
                                            {
                                                facp.SystemStatusData.panelStatus.panelFaults[i].Restore.strFeatureValueDesc = "No";
                                            }
                                            else
                                            {
                                                facp.SystemStatusData.panelStatus.panelFaults[i].Restore.strFeatureValueDesc = "Yes";
                                            }
                                        }
                                        // After the fault loop, the outer for loop adds one more
                                        // to index. With n faults it resumes at 9 + 3n + 1, and
                                        // any token there enters this default branch again,
                                        // starting from fault 0.
                                        break;
                                    }
                            }
                        }
                    }
                }
                // Returns 0 even when some values were not recognised and kept their earlier
                // descriptions.
                return 0;
            }
            catch (Exception excp)
            {
                strErrorMsg = excp.Message.ToString();
                return -1;
            }
        }

        /// <summary>
        /// Fetch Zone Status from the DB
        /// </summary>
        /// <param name="intCustomerID"></param>
        /// <param name="intUploadTypeID"></param>
        /// <param name="facp"></param>
        /// <returns>
        /// 0 : Success
        /// -1 : Exception/Fail
        /// </returns>
        public int GetZoneStatusDataFromDB(int intCustomerID, int intUploadTypeID, ref FACP facp)
        {
            string strSql = null;
            DataSet dstUploadedData = new DataSet();
            string strZoneStatusData = null;

            try
            {
                // Uses the same row lookup as GetPanelStatusFromDB, including the shared revision
                // ID. A missing row gives -1 with strErrorMsg unchanged.
                strSql = "SELECT lngUploadedTypeID, strUploadedData, dtmLastClearedDate ,dtmUploadedDateTime FROM UploadedData where lngCustomerID =" + intCustomerID
                    + " AND lngPanelRevisionID = " + udtPanelRevision.lngPanelRevisionID + " AND lngUploadedTypeID =" + intUploadTypeID;
                DataAccessLayerBaseClass talDataLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, Manager.strConnectionStringDownloadDB);
                dstUploadedData = talDataLayer.ExecuteDataSet(strSql, CommandType.Text);
                if (dstUploadedData.Tables[0].Rows.Count == 0)
                    return -1;

                // With several matching rows, only the last row's string is decoded.
                foreach (DataRow dtrUploadedData in dstUploadedData.Tables[0].Rows)
                {
                    strZoneStatusData = dtrUploadedData["strUploadedData"].ToString();
                }
                if (strZoneStatusData != null)
                {
                    string[] strTokens = null;
                    // Each ';' token is one zone, in the order AddZoneStatusDataToDB wrote them,
                    // and token i goes to zoneStatusProperties[i].
                    strTokens = parseString(';', strZoneStatusData);

                    if (strTokens.Length != 0)
                    {

                        // The loop stops one short of the token count, so the last token is never
                        // decoded; AddZoneStatusDataToDB ends the string with ';' after the final
                        // zone. If the string holds more zones than zoneStatusProperties has
                        // entries, the overrun is caught and -1 is returned, and the earlier zones
                        // keep the values already set.
                        for (int i = 0; i < strTokens.Length-1; i++)
                        {
                            // Each zone has seven comma fields, in the order AddZoneStatusDataToDB
                            // writes them. Example: 1,0,0,1,0,0,24 gives Active, No, No, Yes, No,
                            // Enabled and 24 Voltage. Extra fields are ignored, and missing ones
                            // leave their descriptions untouched.
                            var strZoneValueTempar = parseString(',', strTokens[i]);
                            if (strZoneValueTempar.Length != 0)
                            {
                                for (int j = 0; j < strZoneValueTempar.Length; j++)
                                {
                                    switch (j)
                                    {

                                        case 0:
                                            {
                                                // Only 1 and 0 are recognised for the six flag
                                                // fields. Any other value keeps the description from
                                                // before the call. These lines set
                                                // strFeatureValueDesc, not the raw strFeatureValue
                                                // that the Add method reads.
                                                if (strZoneValueTempar[j].ToString() == "1")
                                                    facp.SystemStatusData.zonesStatus.zoneStatusProperties[i].zoneActive.strFeatureValueDesc = "Active";
                                                else if (strZoneValueTempar[j].ToString() == "0")
                                                    facp.SystemStatusData.zonesStatus.zoneStatusProperties[i].zoneActive.strFeatureValueDesc = "Inactive";
                                                break;
                                            }
                                        case 1:
                                            {
                                                if (strZoneValueTempar[j].ToString() == "1")
                                                    facp.SystemStatusData.zonesStatus.zoneStatusProperties[i].zoneComboSupervisory.strFeatureValueDesc = "Yes";
                                                else if (strZoneValueTempar[j].ToString() == "0")
                                                    facp.SystemStatusData.zonesStatus.zoneStatusProperties[i].zoneComboSupervisory.strFeatureValueDesc = "No";
                                                break;
                                            }
                                        case 2:
                                            {
                                                if (strZoneValueTempar[j].ToString() == "1")
                                                    facp.SystemStatusData.zonesStatus.zoneStatusProperties[i].zoneFreezeCondition.strFeatureValueDesc = "Yes";
                                                else if (strZoneValueTempar[j].ToString() == "0")
                                                    facp.SystemStatusData.zonesStatus.zoneStatusProperties[i].zoneFreezeCondition.strFeatureValueDesc = "No";
                                                break;
                                            }
                                        case 3:
                                            {
                                                if (strZoneValueTempar[j].ToString() == "1")
                                                    facp.SystemStatusData.zonesStatus.zoneStatusProperties[i].zoneOpenCircuitCondition.strFeatureValueDesc = "Yes";
                                                else if (strZoneValueTempar[j].ToString() == "0")
                                                    facp.SystemStatusData.zonesStatus.zoneStatusProperties[i].zoneOpenCircuitCondition.strFeatureValueDesc = "No";
                                                break;
                                            }
                                        case 4:
                                            {
                                                if (strZoneValueTempar[j].ToString() == "1")
                                                    facp.SystemStatusData.zonesStatus.zoneStatusProperties[i].zoneMaintenance.strFeatureValueDesc = "Yes";
                                                else if (strZoneValueTempar[j].ToString() == "0")
                                                    facp.SystemStatusData.zonesStatus.zoneStatusProperties[i].zoneMaintenance.strFeatureValueDesc = "No";
                                                break;
                                            }
                                        case 5:
                                            {
                                                if (strZoneValueTempar[j].ToString() == "1")
                                                    facp.SystemStatusData.zonesStatus.zoneStatusProperties[i].zoneDisabled.strFeatureValueDesc = "Disabled";
                                                else if (strZoneValueTempar[j].ToString() == "0")
                                                    facp.SystemStatusData.zonesStatus.zoneStatusProperties[i].zoneDisabled.strFeatureValueDesc = "Enabled";
                                                break;
                                            }
                                        case 6:
                                            {
                                                // The voltage text is copied as stored, with "
                                                // Voltage" appended.
                                                facp.SystemStatusData.zonesStatus.zoneStatusProperties[i].zoneVoltage.strFeatureValueDesc = strZoneValueTempar[j] + " Voltage";
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                }
                return 0;
            }
            catch (Exception excp)
            {
                strErrorMsg = excp.Message.ToString();
                return -1;
            }
        }

        /// <summary>
        /// Add Time Date Data to Database
        /// </summary>
        /// <param name="intCustomerID"></param>
        /// <param name="lngUploadedTypeID"></param>
        /// <param name="strLastClearedDate"></param>
        /// <param name="strUploadedDateTime"></param>
        /// <param name="facp"></param>
        /// <returns>
        /// 0 : Success
        /// 1 : Update Query Execution fail.
        /// -1 : Exception
        /// </returns>
        public int AddTimeDateDataToDB(int intCustomerID, int lngUploadedTypeID, string strLastClearedDate,
                                                    string strUploadedDateTime, ref FACP facp)
        {
            // The revision ID is set to 1 before the data layer is created, so it changes even if
            // the factory throws.
            udtPanelRevision.lngPanelRevisionID = 1;
            DataAccessLayerBaseClass talDataLayer;
            talDataLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, Manager.strConnectionStringDownloadDB);
            string strSql = null;
            string strZoneStatusData = null;
            try
            {
                // Builds hour,minute,seconds,month,day,year followed by ';', which is the layout
                // GetTimeDateFromDB checks for. Unlike the zone data, null values are not replaced
                // with 0; they add nothing and leave an empty field. Example: hour 14, minute 5,
                // seconds 9, month 3 and day 21 give 14,5,9,3,21, followed by the year and ';'.
                strZoneStatusData = strZoneStatusData + facp.timeDateData.Hour.strFeatureValue + ",";
                strZoneStatusData = strZoneStatusData + facp.timeDateData.Minute.strFeatureValue + ",";
                strZoneStatusData = strZoneStatusData + facp.timeDateData.Seconds.strFeatureValue + ",";
                strZoneStatusData = strZoneStatusData + facp.timeDateData.Month.strFeatureValue + ",";
                strZoneStatusData = strZoneStatusData + facp.timeDateData.Day.strFeatureValue + ",";
                strZoneStatusData = strZoneStatusData + facp.timeDateData.Year.strFeatureValue + ";";

                // Makes the same update-or-insert choice as for zone status, keyed on customer,
                // revision and upload type.
                strSql = "SELECT * FROM UploadedData WHERE lngCustomerID = " + intCustomerID + " AND lngPanelRevisionID =" + udtPanelRevision.lngPanelRevisionID + " AND lngUploadedTypeID = " + lngUploadedTypeID;
                DataSet dstUploadedData;
                dstUploadedData = talDataLayer.ExecuteDataSet(strSql, CommandType.Text);

                if (dstUploadedData.Tables[0].Rows.Count > 0)
                {
                    // As with zone status, the UPDATE filters on customer and upload type only, so
                    // rows of every revision for that pair are overwritten.
                    strSql = "UPDATE UploadedData SET lngCustomerID =" + intCustomerID + ", lngPanelRevisionID = " + udtPanelRevision.lngPanelRevisionID + ", lngUploadedTypeID =" + lngUploadedTypeID +
                                    ",strUploadedData = '" + EscapeSqlText(strZoneStatusData) + "', dtmLastClearedDate ='" + EscapeSqlText(strLastClearedDate) + "' , dtmUploadedDateTime ='" + EscapeSqlText(strUploadedDateTime) +
                                    "' WHERE lngCustomerID = " + intCustomerID + " AND lngUploadedTypeID = " + lngUploadedTypeID;

                    int intExecutionStatus;
                    intExecutionStatus = talDataLayer.ExecuteQuery(strSql, CommandType.Text);

                    // A zero result from ExecuteQuery gives 1.
                    if (intExecutionStatus == 0)
                        return 1;
                }
                else
                {
                    // The revision is written as the literal 1, which equals the field value set
                    // at the top of the method.
                    strSql = "INSERT INTO UploadedData(lngCustomerID,lngPanelRevisionID,lngUploadedTypeID,strUploadedData,dtmLastClearedDate,dtmUploadedDateTime) " +
                                    "VALUES(" + intCustomerID + "," + 1 + "," + lngUploadedTypeID + ",'" + EscapeSqlText(strZoneStatusData) + "','" + EscapeSqlText(strLastClearedDate) + "','"
                                    + EscapeSqlText(strUploadedDateTime) + "')";
                    int intExecutionStatus;
                    intExecutionStatus = talDataLayer.ExecuteQuery(strSql, CommandType.Text);
                    // A zero result from the insert gives -1, the same as an exception, and
                    // strErrorMsg is not set.
                    if (intExecutionStatus == 0)
                    {
                        return -1;
                    }
                }
                return 0;
            }
            catch (Exception excp)
            {
                strErrorMsg = excp.Message.ToString();
                return -1;
            }
        }

        /// <summary>
        /// Fetch Time Date from the DB
        /// </summary>
        /// <param name="intCustomerID"></param>
        /// <param name="intUploadedTypeID"></param>
        /// <param name="facp"></param>
        /// <returns>
        /// 0 : Success
        /// -1 : Exception/Fail
        /// </returns>
        public int GetTimeDateFromDB(int intCustomerID, int intUploadedTypeID, ref FACP facp)
        {
            string strSql = null;
            DataSet dstUploadedData = new DataSet();
            string strUploadedData = null;
            // This array is replaced by parseString's result below.
            string[] strTokens = new string[6];
            try
            {
                strSql = "SELECT lngUploadedTypeID, strUploadedData, dtmLastClearedDate ,dtmUploadedDateTime FROM UploadedData where lngCustomerID =" + intCustomerID
                    + " AND lngPanelRevisionID = " + udtPanelRevision.lngPanelRevisionID + " AND lngUploadedTypeID =" + intUploadedTypeID;
                DataAccessLayerBaseClass talDataLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, Manager.strConnectionStringDownloadDB);
                dstUploadedData = talDataLayer.ExecuteDataSet(strSql, CommandType.Text);
                // No matching row gives -1 and leaves facp untouched.
                if (dstUploadedData.Tables[0].Rows.Count == 0)
                    return -1;

                if ((dstUploadedData.Tables[0].Rows.Count == 1) || (dstUploadedData.Tables[0].Rows.Count > 1))
                {
                    // Each matching row is decoded in turn, so with several rows the last one's
                    // values remain in facp, unless an earlier row ends the call with -1.
                    foreach (DataRow dtrUploadedData in dstUploadedData.Tables[0].Rows)
                    {
                        strUploadedData = dtrUploadedData["strUploadedData"].ToString();
                        // A string without the trailing ';' that AddTimeDateDataToDB writes is
                        // rejected with -1. Any fields set from an earlier row stay set.
                        if (!strUploadedData.EndsWith(";"))
                            return -1;
                        // ';' is not a separator here, so the sixth token still carries it, and it
                        // is removed from the year below. Fewer than six tokens cause an
                        // IndexOutOfRangeException, caught as -1 after the fields before it were
                        // assigned.
                        strTokens = parseString(',', strUploadedData);

                        // These lines write the raw strFeatureValue fields, not the display
                        // descriptions that the status readers set.
                        facp.timeDateData.Hour.strFeatureValue = strTokens[0];
                        facp.timeDateData.Minute.strFeatureValue = strTokens[1];
                        facp.timeDateData.Seconds.strFeatureValue = strTokens[2];
                        facp.timeDateData.Month.strFeatureValue = strTokens[3];
                        facp.timeDateData.Day.strFeatureValue = strTokens[4];
                        // Replace removes every ';' in the year token. Example: a token of 24;
                        // becomes 24.
                        facp.timeDateData.Year.strFeatureValue = strTokens[5].Replace(";", "");

                    }
                }
                return 0;
            }
            catch (Exception excp)
            {
                strErrorMsg = excp.Message.ToString();
                return -1;
            }
        }
        
        /// <summary>
        /// Delete Annunciator Bus Description from DB based on Customer ID
        /// </summary>
        /// <param name="intCustomerID"></param>
        /// <returns>
        /// 0 : success
        /// 1 : Update Query Execution fail.
        /// -1 : Exception
        /// </returns>
        public static int deleteAnnBusDescrption(int intCustomerID)
        {
            try
            {
                // Access-style DELETE * removes every ANNBUSDescription row for the customer. This
                // table is filtered on a column named intCustomerID, whereas the other tables here
                // use lngCustomerID.
                string strSqlQry = "DELETE * FROM ANNBUSDescription WHERE intCustomerID = " + intCustomerID + "";
                DataAccessLayerBaseClass talDataLayer;
                talDataLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, Manager.strConnectionStringDownloadDB);

                // This is the single-argument ExecuteQuery overload, unlike the calls above that
                // pass CommandType.Text.
                int intRetVal = talDataLayer.ExecuteQuery(strSqlQry);
                // Any positive result counts as success; zero or a negative result gives 1.
                if (intRetVal > 0)
                {
                    return 0;
                }
                return 1;
            }
            catch (Exception)
            {
                // Any exception gives -1, and no message is recorded.
                return -1;
            }
        }

        /// <summary>
        /// Delete Reference Data of Customer From Configuration table
        /// </summary>
        /// <param name="intCustomerID"></param>
        /// <returns>
        /// 0 : success
        /// 1 : Update Query Execution fail.
        /// -1 : Exception
        /// </returns>
        private int deleteConfigDataOfCustomer(int intCustomerID)
        {
            try
            {
                // Removes every Configuration row whose lngCustomerID matches. It gives 0 when
                // ExecuteQuery returns more than zero, 1 otherwise, and -1 on any exception, with
                // no message kept.
                string strSqlQry = "DELETE * FROM Configuration WHERE lngCustomerID = " + intCustomerID + "";
                DataAccessLayerBaseClass talDataLayer;
                talDataLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, Manager.strConnectionStringDownloadDB);

                int intRetVal = talDataLayer.ExecuteQuery(strSqlQry);
                if (intRetVal > 0)
                {
                    return 0;
                }
                return 1;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Delete Reference Data of Customer From UploadedData table
        /// </summary>
        /// <param name="intCustomerID"></param>
        /// <returns>
        /// 0 : success
        /// 1 : Update Query Execution fail.
        /// -1 : Exception
        /// </returns>
        private int deleteUploadDataOfCustomer(int intCustomerID)
        {
            try
            {
                // Removes every UploadedData row of the customer across all revisions and upload
                // types, so both the zone status rows and the time and date rows written by this
                // class are deleted.
                string strSqlQry = "DELETE * FROM UploadedData WHERE lngCustomerID = " + intCustomerID + "";
                DataAccessLayerBaseClass talDataLayer;
                talDataLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, Manager.strConnectionStringDownloadDB);

                // The same result codes apply: positive gives 0, zero or less gives 1, and an
                // exception gives -1 without touching strErrorMsg.
                int intRetVal = talDataLayer.ExecuteQuery(strSqlQry);
                if (intRetVal > 0)
                {
                    return 0;
                }
                return 1;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        /// <summary>
        /// gets the list of modem names
        /// </summary>
        /// <param name="udtModemSettings"></param>
        /// <returns></returns>
        public int getModemNames(ref ModemSettings[] udtModemSettings)
        {
            try
            {
                DataSet dstModemSettings = new DataSet();
                // Ordering by lngModemTypeID fixes where each modem lands in the returned array.
                string strSqlModemSetting = "SELECT * FROM ModemSettings ORDER BY lngModemTypeID ASC";
                DataAccessLayerBaseClass talDataLayer;
                talDataLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, Manager.strConnectionStringDownloadDB);
                dstModemSettings = talDataLayer.ExecuteDataSet(strSqlModemSetting, CommandType.Text);
                int intModemTypIndex = 0;
                // The caller's array is replaced by one sized to the row count, and an empty table
                // yields a zero-length array and 0. Because the parameter is ref, the caller
                // already holds this new array if a later step throws.
                udtModemSettings = new ModemSettings[dstModemSettings.Tables[0].Rows.Count];
                foreach (DataRow drModemSetting in dstModemSettings.Tables[0].Rows)
                {
                    // Each element is assigned through its array slot while the counter moves
                    // forward one row at a time.
                    udtModemSettings[intModemTypIndex++].strModemName = drModemSetting["strModemName"].ToString();
                }
                // Resetting the counter keeps the second pass in step with the first, so element k
                // gets both its name and its initialization string from row k.
                intModemTypIndex = 0;
                foreach (DataRow drModemSetting in dstModemSettings.Tables[0].Rows)
                {
                    udtModemSettings[intModemTypIndex++].strInitString = drModemSetting["strModemInitializationString"].ToString();
                }
                return 0;
            }
            catch (Exception)
            {
                // Any exception gives -1, and the caller's array may already be partly filled.
                return -1;
            }
        }

        /// <summary>
        /// sets the selected modem
        /// </summary>
        /// <param name="strModemName"></param>
        /// <returns></returns>
        public int setSelcetedModem(string strModemName)
        {
            try
            {
                DataAccessLayerBaseClass talDataLayer;
                string strSqlQry;
                bool ysnSelected = true;
                talDataLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, Manager.strConnectionStringDownloadDB);
                // First clears the flag on every selected row. bool.ToString gives True and False,
                // and these go into the SQL text unquoted.
                strSqlQry = "UPDATE ModemSettings SET ysnSelected = " + false.ToString() + " Where ysnSelected = " + true.ToString();
                // The return code depends only on the second statement's result.
                int intRetVal = talDataLayer.ExecuteQuery(strSqlQry);
                // Then marks every row with the given name as selected. If no row has that name,
                // the clear step has already run, so no modem is left selected.
                strSqlQry = "UPDATE ModemSettings SET ysnSelected = " + ysnSelected.ToString() + " Where (strModemName = '" + EscapeSqlText(strModemName) + "')";
                intRetVal = talDataLayer.ExecuteQuery(strSqlQry);
                if (intRetVal > 0)
                {
                    return 0;
                }
                // 2 means the second UPDATE returned no positive result; -1 means an exception.
                return 2;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        /// <summary>
        /// gets the selected modem
        /// </summary>
        /// <param name="strModemName"></param>
        /// <returns></returns>
        public int getSelectedModem(ref string strModemName)
        {
            try
            {
                DataSet dstModemSettings = new DataSet();
                // Reads every row whose ysnSelected is True.
                string strSqlModemSetting = "SELECT * FROM ModemSettings WHERE ysnSelected = " + true.ToString();
                DataAccessLayerBaseClass talDataLayer;
                talDataLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, Manager.strConnectionStringDownloadDB);
                dstModemSettings = talDataLayer.ExecuteDataSet(strSqlModemSetting, CommandType.Text);
                // If several rows are selected, the last one wins. With none, strModemName keeps
                // the caller's value and 0 is still returned.
                foreach (DataRow drModemSetting in dstModemSettings.Tables[0].Rows)
                {
                    strModemName = drModemSetting["strModemName"].ToString();
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

       /// <summary>
       /// InserUserDefinedModemToDatabase
       /// </summary>
       /// <param name="strModemName"></param>
       /// <param name="strInitString"></param>
       /// <returns></returns>
        public int insertUserDefinedModemToDatabase(string strModemName, string strInitString)
        {
            try
            {
                DataAccessLayerBaseClass talDataLayer;
                string strSqlQry;
                bool ysnSelected = true;
                talDataLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, Manager.strConnectionStringDownloadDB);
                // Clears every selection first, so the new row becomes the selected one.
                strSqlQry = "UPDATE ModemSettings SET ysnSelected = " + false.ToString() + " Where ysnSelected = " + true.ToString();
                int intRetVal = talDataLayer.ExecuteQuery(strSqlQry);
                // The new row is stored with ysnStandard False and ysnSelected True. Nothing here
                // checks for an existing row with the same name before inserting.
                strSqlQry = strSqlQry = "INSERT INTO ModemSettings(strModemName,strModemInitializationString,ysnStandard,ysnSelected) VALUES  ( '" + EscapeSqlText(strModemName) + "', '" + EscapeSqlText(strInitString) + "', " + false.ToString() +"," + ysnSelected .ToString()+ ")";
                intRetVal = talDataLayer.ExecuteQuery(strSqlQry);
                if (intRetVal > 0)
                {
                    return 0;
                }
                // -2 means the INSERT returned no positive result, and by then the clear step has
                // already run.
                return -2;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// UpdateUserDefinedModemToDatabase
        /// </summary>
        /// <param name="strModemName"></param>
        /// <param name="strInitString"></param>
        /// <returns></returns>
        public int updateUserDefinedModemToDatabase(string strModemName, string strInitString)
        {
            try
            {
                DataAccessLayerBaseClass talDataLayer;
                talDataLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, Manager.strConnectionStringDownloadDB);
                // Matches on name alone, so every row with that name gets the new initialization
                // string, whatever its ysnStandard or ysnSelected value.
                string strSqlQry = "UPDATE ModemSettings SET strModemInitializationString ='" + EscapeSqlText(strInitString) + "' Where(strModemName = '" + EscapeSqlText(strModemName) + "')";
                int intRetVal = talDataLayer.ExecuteQuery(strSqlQry);
                if (intRetVal > 0)
                {
                    return 0;
                }
                // -3 means a result of zero or less, and -1 means an exception.
                return -3;
            }
            catch (Exception)
            {
                return -1;
            }
        }
       /// <summary>
       /// HexToDecimal
       /// </summary>
        /// <param name="strHex"></param>
        /// <returns></returns>
        public static string HexToDec(string strHex)
        {
            uint intDec = 0;

            try
            {
                // Parses base 16 into an unsigned 32-bit value. Example: 1F gives 31, FFFFFFFF
                // gives 4294967295, and nine significant hex digits such as 100000000 overflow.
                intDec = Convert.ToUInt32(strHex, 16);
            }
            catch (OverflowException)
            {
                // An overflow returns the text Overflow instead of a number. Other parse errors,
                // such as a non-hex character, are not caught and reach the caller.
                return "Overflow";
            }
            return intDec.ToString();
        }

        /// <summary>
        /// GetPanelTypes
        /// </summary>
        /// <param name="arlPanelTypes"></param>
        public static int getPanelTypes(ref ArrayList arlPanelTypes)
        {
            try
            {
                // Reads from the fixed database through strConnectionStringFixedDB, not the
                // download database the other methods here use.
                string strSqlQry = "SELECT strpanelRevisiontext FROM PanelRevision";
                DataAccessLayerBaseClass talDataLayer;
                talDataLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, Manager.strConnectionStringFixedDB);
                DataSet dstPanelTypes = talDataLayer.ExecuteDataSet(strSqlQry, CommandType.Text);
                // An empty table gives 1 and leaves the list as it was.
                if (dstPanelTypes.Tables[0].Rows.Count == 0)
                {
                    return 1;
                }              

                // Values are added to the caller's list without clearing it first, so repeated
                // calls add the same entries again. A null list throws inside the try and gives
                // -1.
                for (int i = 0; i < dstPanelTypes.Tables[0].Rows.Count; i++)
                {
                    // Takes column 0, strpanelRevisiontext, from each row in the order the query
                    // returns them, since the SELECT has no ORDER BY.
                    arlPanelTypes.Add(dstPanelTypes.Tables[0].Rows[i][0].ToString());                   
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }
    }
}
