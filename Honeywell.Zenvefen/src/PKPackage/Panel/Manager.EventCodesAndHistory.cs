/*
 * Reads panel event-code definitions from the fixed database into feature lists, and saves,
 * reloads and clears per-customer history uploads in the UploadedData table of the download
 * database. History for one upload type is flattened into one string of comma-separated fields,
 * with each event ended by ';'. AddHistoryDataToDB writes that string, and GetHistoryDataFromDB
 * parses it back into History objects through GetHistoryDataFromDBForEachGroup. The export and
 * import pair instead moves those strings unchanged through facp.objHistoryExpImp. Both history
 * writers first clear the given type and every higher type up to 4 for the customer, then update
 * or insert a single row stamped with the shared udtPanelRevision.lngPanelRevisionID set to 1, the
 * only revision the readers select. The int-returning methods use 0 for success and -1 for a
 * caught exception, and history methods other than the two delete helpers keep the message in
 * strErrorMsg.
 */
using System;
using System.Data;
using System.Collections;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;

namespace Honeywell.Zenvefen.PKPackage.Panel
{
    public partial class Manager
    {
        #region Private methods

        /// <summary>
        /// Copies event-code settings into the matching FeatureMap entries of udtPropFeatureList,
        /// in place, from the EventCodeFeatureMap rows for one panel revision, event type and comm
        /// format. It returns 0 when the query gives at least one row, even if no list entry
        /// matched. It returns 1 when the query gives no rows, and -1 when anything throws, with
        /// the message written only to the console.
        /// </summary>
        internal int fillEventCodes(int intPanelRevision, ref ArrayList udtPropFeatureList, string strCommFrmt, string strEventCodeType)
        {
            string strQuery, strSplit;

            DataSet udsDS = new DataSet();

            try
            {
                // The inner join with RevisionFeatureValuesUIControlMap keeps only features that
                // appear in that map, and the ORDER BY on lngSequenceNo sets the order in which
                // rows are applied.
                strQuery = "SELECT E.strEventCodeValue, E.lngEventCodeValueLength, E.strStartRange, E.strEndRange, E.strEventType, E.lngFeatureID";
                strQuery += " FROM RevisionFeatureValuesUIControlMap R INNER JOIN EventCodeFeatureMap E ON (R.lngPanelRevisionID = E.lngPanelRevisionID) AND (R.lngFeatureID = E.lngFeatureID)";
                // String arguments go through EscapeSqlLiteral before being placed inside quotes;
                // the revision is an int, so it is appended directly.
                strQuery += " WHERE E.strEventType = '" + EscapeSqlLiteral(strEventCodeType) + "' AND E.lngPanelRevisionID = " + intPanelRevision + " AND E.strCommFormatValue = '" + EscapeSqlLiteral(strCommFrmt) + "'";
                strQuery += " ORDER BY R.lngSequenceNo";

                // fillEventCodes reads from the fixed database, while the history methods below
                // use the download database.
                DataAccessLayerBaseClass cls_DAL = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Access, strConnectionStringFixedDB);

                udsDS = cls_DAL.ExecuteDataSet(strQuery, CommandType.Text);

                if (udsDS.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow udr in udsDS.Tables[0].Rows)
                    {
                        // This is a linear search. Each row updates only the first list entry with
                        // the same feature ID, because of the break, so later entries that repeat
                        // that ID keep their values.
                        for (int i = 0; i < udtPropFeatureList.Count; i++)
                        {
                            FeatureMap udtTempFeatureValue = (FeatureMap)udtPropFeatureList[i];

                            if (udtTempFeatureValue.intFeatureID == int.Parse(udr["lngFeatureID"].ToString()))
                            {
                                udtTempFeatureValue.intValueLength = int.Parse(udr["lngEventCodeValueLength"].ToString());
                                strSplit = udr["strEventCodeValue"].ToString();
                                udtTempFeatureValue.strStartRange = udr["strStartRange"].ToString();
                                udtTempFeatureValue.strEndRange = udr["strEndRange"].ToString();

                                // A value containing ';' is a list of choices, each written as
                                // value:description. For example, "1:On;0:Off" gives two Default
                                // entries, ("1","On") and ("0","Off"), and when the flag is clear
                                // the feature value becomes "On".
                                if (strSplit.Contains(";"))
                                {
                                    string[] arrstrTempSplit;
                                    arrstrTempSplit = strSplit.Split(';');

                                    Default[] objDefaults = new Default[arrstrTempSplit.Length];
                                    // Every slot gets a Default object first, so a piece without
                                    // ':' leaves a default-constructed entry instead of a null
                                    // slot.
                                    for (int j = 0; j < arrstrTempSplit.Length; j++) objDefaults[j] = new Default();
                                    for (int k = 0; k < arrstrTempSplit.Length; k++)
                                    {
                                        if (arrstrTempSplit[k].Contains(":"))
                                        {
                                            // The split happens at the first ':' only, so "a:b:c"
                                            // gives value "a" and description "b:c"; the length
                                            // argument on the next line takes exactly the rest of
                                            // the piece.
                                            objDefaults[k].strVal = arrstrTempSplit[k].Substring(0, arrstrTempSplit[k].IndexOf(':'));
                                            objDefaults[k].strDesc = arrstrTempSplit[k].Substring(arrstrTempSplit[k].IndexOf(':') + 1, arrstrTempSplit[k].Length - (arrstrTempSplit[k].IndexOf(':') + 1));
                                        }
                                    }

                                    udtTempFeatureValue.udtDefault = objDefaults;

                                    // When bUpdateEventCodeFlg is set, only the length, ranges and
                                    // choice list are refreshed, and the feature's current value
                                    // is kept. When it is clear, both the value and its
                                    // description become the first choice's description.
                                    if (!bUpdateEventCodeFlg)
                                    {
                                        udtTempFeatureValue.strFeatureValue = udtTempFeatureValue.udtDefault[0].strDesc;
                                        udtTempFeatureValue.strFeatureValueDesc = udtTempFeatureValue.udtDefault[0].strDesc;
                                    }
                                }
                                else
                                {
                                    // A plain value with no ';' is used unchanged for both the
                                    // value and the description, but only when the flag is clear.
                                    if (!bUpdateEventCodeFlg)
                                    {
                                        udtTempFeatureValue.strFeatureValue = strSplit;
                                        udtTempFeatureValue.strFeatureValueDesc = strSplit;
                                    }
                                }

                                // Writing the item back at the same index keeps the list order. If
                                // FeatureMap is a value type, this write-back is also what stores
                                // the edits, because the cast at the top of the loop works on an
                                // unboxed copy.
                                udtPropFeatureList.RemoveAt(i);
                                udtPropFeatureList.Insert(i, udtTempFeatureValue);
                                break;
                            }
                        }
                    }

                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return -1;
            }
        }

        #endregion

        #region History

        /// <summary>
        /// Flattens facp.historyData[intUploadTypeID - 1] into one string and saves it as the
        /// customer's UploadedData row for that type, with the two date strings stored as given.
        /// intUploadTypeID is 1-based, so type 1 reads historyData[0]. Returns 0 on success, 1 when
        /// the UPDATE or INSERT reports 0, and -1 on an exception, with strErrorMsg set.
        /// </summary>
        public int AddHistoryDataToDB(int intCustomerID, int GroupNo, int intUploadTypeID, string strLastClearedDate, string strUploadedDateTime, ref FACP facp)
        {
            // Clearing runs first and removes this type and every higher type up to 4 for the
            // customer, so saving type 2 also drops stored types 3 and 4.
            deleteHistorydDataForInsertion(intCustomerID, intUploadTypeID);

            DataAccessLayerBaseClass cls_dal = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Access, strConnectionStringDownloadDB);

            string strQuery = null;
            string strSplit = null;
            // The row written below is stamped with revision 1, which is also the only revision
            // GetHistoryDataFromDB selects.
            udtPanelRevision.lngPanelRevisionID = 1;

            try
            {
                // Events whose type value is null are skipped entirely and add no ';', so later
                // events move up one position in the stored string.
                for (int i = 0; i < facp.historyData[(intUploadTypeID - 1)].historyEvents.Length; i++)
                {
                    if ((facp.historyData[(intUploadTypeID - 1)].historyEvents[i].historyEventType.strFeatureValue) != null)
                    {
                        if ((facp.historyData[(intUploadTypeID - 1)].historyEvents[i].historyEventType.strFeatureValue) != null)
                        {
                            strSplit += (facp.historyData[(intUploadTypeID - 1)].historyEvents[i].historyEventType.strFeatureValue) + ",";
                        }
                        if ((facp.historyData[(intUploadTypeID - 1)].historyEvents[i].historyEventNumber.strFeatureValue) != null)
                        {
                            strSplit += (facp.historyData[(intUploadTypeID - 1)].historyEvents[i].historyEventNumber.strFeatureValue) + ",";
                        }
                        if ((facp.historyData[(intUploadTypeID - 1)].historyEvents[i].historyEventZoneType.strFeatureValue) != null)
                        {
                            strSplit += (facp.historyData[(intUploadTypeID - 1)].historyEvents[i].historyEventZoneType.strFeatureValue) + ",";
                        }
                        // Date fields are written only when Day is set, in the order hour, minute,
                        // month, day, year, with no comma after year. For type A, number 5, zone Z
                        // and 10:20 on day 3 of month 4, year 21, the row is
                        // "A,5,Z,10,20,4,3,21;". A null field is simply left out, which shifts the
                        // columns that are read by position later.
                        if ((facp.historyData[(intUploadTypeID - 1)].historyEvents[i].historyEventDateTime.Day.strFeatureValue) != null)
                        {
                            if ((facp.historyData[(intUploadTypeID - 1)].historyEvents[i].historyEventDateTime.Hour.strFeatureValue) != null)
                            {
                                strSplit += (facp.historyData[(intUploadTypeID - 1)].historyEvents[i].historyEventDateTime.Hour.strFeatureValue) + ",";
                            }
                            if ((facp.historyData[(intUploadTypeID - 1)].historyEvents[i].historyEventDateTime.Minute.strFeatureValue) != null)
                            {
                                strSplit += (facp.historyData[(intUploadTypeID - 1)].historyEvents[i].historyEventDateTime.Minute.strFeatureValue) + ",";
                            }
                            if ((facp.historyData[(intUploadTypeID - 1)].historyEvents[i].historyEventDateTime.Month.strFeatureValue) != null)
                            {
                                strSplit += (facp.historyData[(intUploadTypeID - 1)].historyEvents[i].historyEventDateTime.Month.strFeatureValue) + ",";
                            }
                            if ((facp.historyData[(intUploadTypeID - 1)].historyEvents[i].historyEventDateTime.Day.strFeatureValue) != null)
                            {
                                strSplit += (facp.historyData[(intUploadTypeID - 1)].historyEvents[i].historyEventDateTime.Day.strFeatureValue) + ",";
                            }
                            if ((facp.historyData[(intUploadTypeID - 1)].historyEvents[i].historyEventDateTime.Year.strFeatureValue) != null)
                            {
                                strSplit += (facp.historyData[(intUploadTypeID - 1)].historyEvents[i].historyEventDateTime.Year.strFeatureValue);
                            }
                        }
                        // Every kept event ends with ';', including the last one, and
                        // GetHistoryDataFromDBForEachGroup parses nothing without that trailing
                        // ';'. When Day is null, a row ends as "A,5,Z,;".
                        strSplit += ";";
                    }
                }

                // The UPDATE branch runs only if a row for this type survived the clearing step;
                // otherwise a new row is inserted.
                strQuery = "SELECT * FROM UploadedData WHERE lngCustomerID = " + intCustomerID + " AND lngUploadedTypeID = " + intUploadTypeID;

                DataSet udsTempDS = cls_dal.ExecuteDataSet(strQuery, CommandType.Text);

                if (udsTempDS.Tables[0].Rows.Count > 0)
                {
                    // The UPDATE matches on customer and type only, not on revision, and rewrites
                    // the revision to 1.
                    strQuery = "UPDATE UploadedData SET lngPanelRevisionID = " + udtPanelRevision.lngPanelRevisionID + ",strUploadedData = '" + EscapeSqlLiteral(strSplit) + "', dtmLastClearedDate ='" + EscapeSqlLiteral(strLastClearedDate) + "' , dtmUploadedDateTime ='" + EscapeSqlLiteral(strUploadedDateTime) + "' WHERE lngCustomerID = " + intCustomerID + " AND lngUploadedTypeID = " + intUploadTypeID;

                    int intTempSuccess = cls_dal.ExecuteQuery(strQuery, CommandType.Text);

                    if (intTempSuccess == 0)
                    {
                        return 1;
                    }
                }
                else
                {
                    strQuery = "INSERT INTO UploadedData(lngCustomerID,lngPanelRevisionID,lngUploadedTypeID,strUploadedData,dtmLastClearedDate,dtmUploadedDateTime) " +
                               "VALUES(" + intCustomerID + "," + udtPanelRevision.lngPanelRevisionID + "," + intUploadTypeID + ",'" + EscapeSqlLiteral(strSplit) + "','" + EscapeSqlLiteral(strLastClearedDate) + "','" + EscapeSqlLiteral(strUploadedDateTime) + "')";

                   int intTempSuccess = cls_dal.ExecuteQuery(strQuery, CommandType.Text);

                    if (intTempSuccess == 0)
                    {
                        return 1;
                    }
                }

                return 0;
            }
            catch (Exception e)
            {
                strErrorMsg = e.Message.ToString();
                return -1;
            }
        }

        /// <summary>
        /// Saves a history string taken unchanged from facp.objHistoryExpImp instead of building
        /// one from historyData, so it is the write side of GetHistoryDataFromDBForExport.
        /// Clearing, revision stamping, update-or-insert and the return codes follow
        /// AddHistoryDataToDB.
        /// </summary>
        public int AddHistoryDataToDBForImport(int intCustomerID, int GroupNo, int intUploadTypeID, string strLastClearedDate, string strUploadedDateTime, ref FACP facp)
        {
            try
            {
                deleteHistorydDataForInsertion(intCustomerID, intUploadTypeID);

                DataAccessLayerBaseClass cls_dal = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Access, strConnectionStringDownloadDB);

                string strQuery = null;
                string strSplit = null;
                udtPanelRevision.lngPanelRevisionID = 1;

                strQuery = "SELECT * FROM UploadedData WHERE lngCustomerID = " + intCustomerID + " AND lngUploadedTypeID = " + intUploadTypeID;

                DataSet udsTempDS = cls_dal.ExecuteDataSet(strQuery, CommandType.Text);

                if (udsTempDS.Tables[0].Rows.Count > 0)
                {
                    // Type IDs 1 to 4 map one-to-one onto strHistory1 to strHistory4, in both this
                    // switch and the INSERT switch below.
                    switch (intUploadTypeID)
                    {
                        case 1:
                            strQuery = "UPDATE UploadedData SET lngPanelRevisionID = " + udtPanelRevision.lngPanelRevisionID + ",strUploadedData = '" + EscapeSqlLiteral(facp.objHistoryExpImp.strHistory1) + "', dtmLastClearedDate ='" + EscapeSqlLiteral(strLastClearedDate) + "' , dtmUploadedDateTime ='" + EscapeSqlLiteral(strUploadedDateTime) + "' WHERE lngCustomerID = " + intCustomerID + " AND lngUploadedTypeID = " + intUploadTypeID;
                            break;
                        case 2:
                            strQuery = "UPDATE UploadedData SET lngPanelRevisionID = " + udtPanelRevision.lngPanelRevisionID + ",strUploadedData = '" + EscapeSqlLiteral(facp.objHistoryExpImp.strHistory2) + "', dtmLastClearedDate ='" + EscapeSqlLiteral(strLastClearedDate) + "' , dtmUploadedDateTime ='" + EscapeSqlLiteral(strUploadedDateTime) + "' WHERE lngCustomerID = " + intCustomerID + " AND lngUploadedTypeID = " + intUploadTypeID;
                            break;
                        case 3:
                            strQuery = "UPDATE UploadedData SET lngPanelRevisionID = " + udtPanelRevision.lngPanelRevisionID + ",strUploadedData = '" + EscapeSqlLiteral(facp.objHistoryExpImp.strHistory3) + "', dtmLastClearedDate ='" + EscapeSqlLiteral(strLastClearedDate) + "' , dtmUploadedDateTime ='" + EscapeSqlLiteral(strUploadedDateTime) + "' WHERE lngCustomerID = " + intCustomerID + " AND lngUploadedTypeID = " + intUploadTypeID;
                            break;
                        case 4:
                            strQuery = "UPDATE UploadedData SET lngPanelRevisionID = " + udtPanelRevision.lngPanelRevisionID + ",strUploadedData = '" + EscapeSqlLiteral(facp.objHistoryExpImp.strHistory4) + "', dtmLastClearedDate ='" + EscapeSqlLiteral(strLastClearedDate) + "' , dtmUploadedDateTime ='" + EscapeSqlLiteral(strUploadedDateTime) + "' WHERE lngCustomerID = " + intCustomerID + " AND lngUploadedTypeID = " + intUploadTypeID;
                            break;
                    }

                    int intTempSuccess = cls_dal.ExecuteQuery(strQuery, CommandType.Text);

                    if (intTempSuccess == 0)
                    {
                        return 1;
                    }
                }
                else
                {
                    switch (intUploadTypeID)
                    {
                        case 1:
                            strQuery = "INSERT INTO UploadedData(lngCustomerID,lngPanelRevisionID,lngUploadedTypeID,strUploadedData,dtmLastClearedDate,dtmUploadedDateTime) " +
                                       "VALUES(" + intCustomerID + "," + udtPanelRevision.lngPanelRevisionID + "," + intUploadTypeID + ",'" + EscapeSqlLiteral(facp.objHistoryExpImp.strHistory1) + "','" + EscapeSqlLiteral(strLastClearedDate) + "','" + EscapeSqlLiteral(strUploadedDateTime) + "')";
                            break;
                        case 2:
                            strQuery = "INSERT INTO UploadedData(lngCustomerID,lngPanelRevisionID,lngUploadedTypeID,strUploadedData,dtmLastClearedDate,dtmUploadedDateTime) " +
                                       "VALUES(" + intCustomerID + "," + udtPanelRevision.lngPanelRevisionID + "," + intUploadTypeID + ",'" + EscapeSqlLiteral(facp.objHistoryExpImp.strHistory2) + "','" + EscapeSqlLiteral(strLastClearedDate) + "','" + EscapeSqlLiteral(strUploadedDateTime) + "')";
                            break;
                        case 3:
                            strQuery = "INSERT INTO UploadedData(lngCustomerID,lngPanelRevisionID,lngUploadedTypeID,strUploadedData,dtmLastClearedDate,dtmUploadedDateTime) " +
                                       "VALUES(" + intCustomerID + "," + udtPanelRevision.lngPanelRevisionID + "," + intUploadTypeID + ",'" + EscapeSqlLiteral(facp.objHistoryExpImp.strHistory3) + "','" + EscapeSqlLiteral(strLastClearedDate) + "','" + EscapeSqlLiteral(strUploadedDateTime) + "')";
                            break;
                        case 4:
                            strQuery = "INSERT INTO UploadedData(lngCustomerID,lngPanelRevisionID,lngUploadedTypeID,strUploadedData,dtmLastClearedDate,dtmUploadedDateTime) " +
                                           "VALUES(" + intCustomerID + "," + udtPanelRevision.lngPanelRevisionID + "," + intUploadTypeID + ",'" + EscapeSqlLiteral(facp.objHistoryExpImp.strHistory4) + "','" + EscapeSqlLiteral(strLastClearedDate) + "','" + EscapeSqlLiteral(strUploadedDateTime) + "')";
                            break;

                    }


                    int intTempSuccess = cls_dal.ExecuteQuery(strQuery, CommandType.Text);

                    if (intTempSuccess == 0)
                    {
                        return 1;
                    }
                }

                return 0;
            }
            catch (Exception e)
            {
                strErrorMsg = e.Message.ToString();
                return -1;
            }
        }

        /// <summary>
        /// Deletes the customer's UploadedData rows for type intUploadedId and every type above it
        /// up to 4, checking each type with a SELECT first. For intUploadedId 2 it clears types 2,
        /// 3 and 4, and for 5 or more it deletes nothing. Returns 0 whether or not rows were
        /// removed, and -1 on any exception, without setting strErrorMsg.
        /// </summary>
        public int deleteHistorydDataForInsertion(int intCustomerId, int intUploadedId)
        {
            try
            {
                DataAccessLayerBaseClass cls_dal = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Access, strConnectionStringDownloadDB);

                string strQuery = null;

                for (int i = intUploadedId; i < 5; i++)
                {
                    strQuery = "SELECT * FROM UploadedData WHERE lngCustomerID = " + intCustomerId + " AND lngUploadedTypeID = " + i;

                    DataSet udsTempDS = cls_dal.ExecuteDataSet(strQuery, CommandType.Text);

                    if (udsTempDS.Tables[0].Rows.Count > 0)
                    {
                        // DELETE * FROM is Access (Jet) SQL syntax, which matches the Access
                        // provider the data access layer is created with.
                        strQuery = "Delete * FROM UploadedData WHERE lngCustomerID = " + intCustomerId + " AND lngUploadedTypeID = " + i;

                        int intTempSuccess = cls_dal.ExecuteQuery(strQuery, CommandType.Text);

                    }
                }

                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Works like deleteHistorydDataForInsertion but loops up to type 8, so for intUploadedId 5
        /// it clears types 5 to 8, and for 9 or more it deletes nothing.
        /// </summary>
        public int deleteWalkTestdDataForInsertion(int intCustomerId, int intUploadedId)
        {
            try
            {
                DataAccessLayerBaseClass cls_dal = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Access, strConnectionStringDownloadDB);

                string strQuery = null;

                for (int i = intUploadedId; i < 9; i++)
                {
                    strQuery = "SELECT * FROM UploadedData WHERE lngCustomerID = " + intCustomerId + " AND lngUploadedTypeID = " + i;

                    DataSet udsTempDS = cls_dal.ExecuteDataSet(strQuery, CommandType.Text);

                    if (udsTempDS.Tables[0].Rows.Count > 0)
                    {
                        strQuery = "Delete * FROM UploadedData WHERE lngCustomerID = " + intCustomerId + " AND lngUploadedTypeID = " + i;

                        int intTempSuccess = cls_dal.ExecuteQuery(strQuery, CommandType.Text);

                    }
                }

                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Loads every stored history type from 1 to 4 for the customer at revision 1 and parses
        /// each into facp.historyData. Returns -1 when no row exists or anything throws, and 0
        /// otherwise. Slots for types with no stored row keep whatever facp already held.
        /// </summary>
        public int GetHistoryDataFromDB(int intCustomerID, ref FACP facp)
        {
            udtPanelRevision.lngPanelRevisionID = 1;

            string strQuery, strUploadTypeDesc;
            int intEvent = 0;

            try
            {
                // Each row goes to the historyData slot named by its own type ID, so with types 1
                // and 3 stored, type 3 fills historyData[2].
                strQuery = "SELECT lngUploadedTypeID, strUploadedData, dtmLastClearedDate ,dtmUploadedDateTime FROM UploadedData where lngCustomerID =" + intCustomerID + " AND lngPanelRevisionID = " + udtPanelRevision.lngPanelRevisionID + " AND lngUploadedTypeID BETWEEN 1 AND 4 order by lngUploadedTypeID ASC ";

                DataAccessLayerBaseClass cls_dal_download = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Access, strConnectionStringDownloadDB);

                DataSet udsTheDataSet_upload = cls_dal_download.ExecuteDataSet(strQuery, CommandType.Text);

                if (udsTheDataSet_upload.Tables[0].Rows.Count == 0)
                {
                    return -1;
                }
                else
                {
                    // The type description comes from the UploadType table in the fixed database,
                    // which uses a separate connection from the download database that holds
                    // UploadedData.
                    DataAccessLayerBaseClass cls_dal = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Access, strConnectionStringFixedDB);

                    if (udsTheDataSet_upload.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow udr in udsTheDataSet_upload.Tables[0].Rows)
                        {
                            // Repeats the SQL filter BETWEEN 1 AND 4, so the index type - 1 used
                            // below stays between 0 and 3.
                            if ((int.Parse(udr["lngUploadedTypeID"].ToString()) >= 1) & (int.Parse(udr["lngUploadedTypeID"].ToString()) <= 4))
                            {
                                strUploadTypeDesc = cls_dal.ExecuteScalar("SELECT strUploadTypeDesc FROM UploadType WHERE lngUploadTypeID = " + udr["lngUploadedTypeID"].ToString(), CommandType.Text).ToString();
                                // The trimmed description is passed on as the group name. A null
                                // result from GetHistoryDataFromDBForEachGroup, which signals a
                                // parse exception, is stored as is and leaves that slot null.
                                facp.historyData[int.Parse(udr["lngUploadedTypeID"].ToString()) - 1] = GetHistoryDataFromDBForEachGroup(strUploadTypeDesc.Trim(), udr["strUploadedData"].ToString(), ref facp);
                                intEvent += 1;
                            }
                        }
                    }

                    return 0;
                }
            }
            catch (Exception ex)
            {
                strErrorMsg = ex.Message.ToString();
                return -1;
            }
        }

        /// <summary>
        /// Export counterpart of GetHistoryDataFromDB. It selects the same rows but copies each
        /// stored string unparsed into strHistory1 to strHistory4 of facp.objHistoryExpImp, the
        /// fields that AddHistoryDataToDBForImport writes back. Returns -1 when no row exists or on
        /// an exception, and 0 otherwise; the strings for types with no row keep their previous
        /// values.
        /// </summary>
        public int GetHistoryDataFromDBForExport(int intCustomerID, ref FACP facp)
        {
            udtPanelRevision.lngPanelRevisionID = 1;

            string strQuery, strUploadTypeDesc;
            int intEvent = 0;

            try
            {
                strQuery = "SELECT lngUploadedTypeID, strUploadedData, dtmLastClearedDate ,dtmUploadedDateTime FROM UploadedData where lngCustomerID =" + intCustomerID + " AND lngPanelRevisionID = " + udtPanelRevision.lngPanelRevisionID + " AND lngUploadedTypeID BETWEEN 1 AND 4 order by lngUploadedTypeID ASC ";

                DataAccessLayerBaseClass cls_dal_download = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Access, strConnectionStringDownloadDB);

                DataSet udsTheDataSet_upload = cls_dal_download.ExecuteDataSet(strQuery, CommandType.Text);

                if (udsTheDataSet_upload.Tables[0].Rows.Count == 0)
                {
                    return -1;
                }
                else
                {
                    DataAccessLayerBaseClass cls_dal = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Access, strConnectionStringFixedDB);

                    if (udsTheDataSet_upload.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow udr in udsTheDataSet_upload.Tables[0].Rows)
                        {
                            if ((int.Parse(udr["lngUploadedTypeID"].ToString()) >= 1) & (int.Parse(udr["lngUploadedTypeID"].ToString()) <= 4))
                            {
                                strUploadTypeDesc = cls_dal.ExecuteScalar("SELECT strUploadTypeDesc FROM UploadType WHERE lngUploadTypeID = " + udr["lngUploadedTypeID"].ToString(), CommandType.Text).ToString();

                                switch (int.Parse(udr["lngUploadedTypeID"].ToString()))
                                {
                                    case 1:
                                        facp.objHistoryExpImp.strHistory1 = udr["strUploadedData"].ToString();
                                        break;
                                    case 2:
                                        facp.objHistoryExpImp.strHistory2 = udr["strUploadedData"].ToString();
                                        break;
                                    case 3:
                                        facp.objHistoryExpImp.strHistory3 = udr["strUploadedData"].ToString();
                                        break;
                                    case 4:
                                        facp.objHistoryExpImp.strHistory4 = udr["strUploadedData"].ToString();
                                        break;
                                }


                            }
                        }
                    }

                    return 0;
                }
            }
            catch (Exception ex)
            {
                strErrorMsg = ex.Message.ToString();
                return -1;
            }
        }

        // Gets History Data from the uploaded history data string
        public History GetHistoryDataFromDBForEachGroup(string strHistoryGroup, string strHistoryData, ref FACP facp)
        {
            // Each row is "type,number,zoneType,hour,minute,month,day,year" and ends with ';', as
            // AddHistoryDataToDB writes it. The type and the number are decoded like the walk test
            // event and the zone type like the walk test zone type, so each is run through
            // GetWalktestDataFromDBForEachGroup as a walk test row without the other column.
            History history = new History();

            try
            {
                // Input that is empty or lacks the trailing ';' is left unparsed, and the new,
                // unfilled History is returned. A null strHistoryData throws on Length, ends in
                // the catch and returns null.
                if (strHistoryData.Length > 0 && strHistoryData.EndsWith(";"))
                {
                    string[] strHistoryRows = parseString(';', strHistoryData);
                    string strTypeRows = "";
                    string strNumberRows = "";
                    // The loop stops one short of the last piece, which comes after the closing
                    // ';' and so holds no event.
                    for (int i = 0; i < (strHistoryRows.Length - 1); i++)
                    {
                        string[] strHistoryColumn = parseString(',', strHistoryRows[i]);
                        // strRest holds every column from index 2 on, so the row
                        // "A,5,Z,10,20,4,3,21" yields the type row "A,Z,10,20,4,3,21;" and the
                        // number row "5,Z,10,20,4,3,21;". A row with fewer than two columns gives
                        // Join a negative count, so it throws and the method returns null.
                        string strRest = string.Join(",", strHistoryColumn, 2, strHistoryColumn.Length - 2);
                        strTypeRows += strHistoryColumn[0] + "," + strRest + ";";
                        strNumberRows += strHistoryColumn[1] + "," + strRest + ";";
                    }
                    // There are two decoding passes over rows that differ only in the first
                    // column, and the loop below reads both results at the same index i as the raw
                    // row.
                    WalkTest udtTypes = GetWalktestDataFromDBForEachGroup(strHistoryGroup, strTypeRows, ref facp);
                    WalkTest udtNumbers = GetWalktestDataFromDBForEachGroup(strHistoryGroup, strNumberRows, ref facp);
                    for (int i = 0; i < (strHistoryRows.Length - 1); i++)
                    {
                        string[] strHistoryColumn = parseString(',', strHistoryRows[i]);
                        // The raw type code is kept as the value, and the decoded text from the
                        // type pass becomes its description. The number instead stores the decoded
                        // text from the number pass as its value.
                        history.historyEvents[i].historyEventType.strFeatureValue = strHistoryColumn[0];
                        history.historyEvents[i].historyEventType.strFeatureValueDesc = udtTypes.walktestEvents[i].walktestEventNumber.strFeatureValue;
                        history.historyEvents[i].historyEventNumber.strFeatureValue = udtNumbers.walktestEvents[i].walktestEventNumber.strFeatureValue;
                        // The zone type keeps the raw third column as its value, while its
                        // description, like the date and time on the next lines, comes from the
                        // number pass.
                        history.historyEvents[i].historyEventZoneType.strFeatureValue = strHistoryColumn[2];
                        history.historyEvents[i].historyEventZoneType.strFeatureValueDesc = udtNumbers.walktestEvents[i].walktestEventZoneType.strFeatureValueDesc;
                        history.historyEvents[i].historyEventDateTime = udtNumbers.walktestEvents[i].walktestEventTimeDate;
                    }
                }
                // The History is returned even when nothing was parsed; only an exception yields
                // null, with its message kept in strErrorMsg.
                return history;
            }
            catch (Exception objException)
            {
                strErrorMsg = objException.Message.ToString();
                return null;
            }
        }

        #endregion
    }
}
