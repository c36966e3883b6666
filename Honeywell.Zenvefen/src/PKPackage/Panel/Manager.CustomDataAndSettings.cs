/*
 * Reads and writes panel configuration data through OleDb data-access layers from
 * DataAccessLayerFactory, building each SQL statement as text. Two connection strings are in play.
 * The fixed database holds master feature definitions per panel revision and is only queried here.
 * The download database holds each customer's custom nouns and adjectives, secret code, serial
 * port settings, upload records and ANN bus descriptions. Most methods report integer status
 * codes, and their outer catch blocks turn exceptions into -1. getConfigurationMap ties the pieces
 * together: it rebuilds the shared udtPropFeatureList for a revision, substitutes selected custom
 * data via getSelectedCustomData, then calls fillEventCodes for the primary and secondary station
 * formats.
 */
using System;
using System.Collections;
using System.Data;

using Honeywell.Zenvefen.PKPackage.Data.DataAccess;

namespace Honeywell.Zenvefen.PKPackage.Panel
{
    public partial class Manager
    {
        /// <summary>
        /// Doubles single quotes so that a value can be placed inside a quoted SQL text literal.
        /// </summary>
        private static string EscapeSqlLiteral(string strValue)
        {
            // A null input returns null, which string concatenation then renders as nothing. For
            // example, the value it's becomes it''s, which the database reads back with a single
            // quote.
            return strValue == null ? null : strValue.Replace("'", "''");
        }

        /// <summary>
        /// Splits the text at each delimiter; empty pieces are kept, so "a;b;" gives "a", "b", "".
        /// </summary>
        public static string[] parseString(char chrDelimiter, string strText)
        {
            // Null text throws here. The callers in this file pass strings produced by ToString or
            // initialised to "", so the least they get is a one-element array holding "".
            return strText.Split(chrDelimiter);
        }

        /// <summary>
        ///  Saves custom data (noun or adjective) in panel configuration database.
        /// </summary>
        /// <param name="strCustomType">Specifies the type of custom data (Noun or Adjective).</param>
        /// <param name="strCustomData">Specifies the name of custom data.</param>
        /// <returns>Returns 0 if the custom data is saved successfully, 2 if not, 3 if the given custom data
        /// is part of the panel master data, 4 if the given custom data is already existing and -1 if an
        /// exception occurs.</returns>
        public int saveCustomData(string strCustomType, string strCustomData)
        {
            int intCount;
            string strSQL;
            try
            {
                // Check that the custom data is part of the panel master data
                try
                {
                    // Only the exact lowercase "noun" selects the noun master list. Any other
                    // type, including "Noun", is checked against the adjective list.
                    if (strCustomType == "noun")
                    {
                        strSQL = "SELECT R.strValueContent FROM Feature F INNER JOIN RevisionFeatureValuesUIControlMap R "
                                    + "ON F.lngFeatureID = R.lngFeatureID WHERE F.strPanelFeatureDesc = 'IDC Zone 1 noun'";
                    }
                    else
                    {
                        strSQL = "SELECT R.strValueContent FROM Feature F INNER JOIN RevisionFeatureValuesUIControlMap R "
                         + "ON F.lngFeatureID = R.lngFeatureID WHERE F.strPanelFeatureDesc = 'IDC Zone 1 adjective'";
                    }

                    // The master list comes from the fixed database, while the duplicate check and
                    // insert below use the download database, which holds the customer's own
                    // entries.
                    DataAccessLayerBaseClass objDataAccessLayer =
                        DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringFixedDB);

                    DataSet dsResult = objDataAccessLayer.ExecuteDataSet(strSQL, CommandType.Text);

                    // Only the first row's value is examined. It is a semicolon-separated list
                    // such as "A;B;C", and the match is exact and case-sensitive, so "b" would not
                    // be reported as master data.
                    if (dsResult.Tables[0].Rows.Count > 0)
                    {
                        string[] result = (dsResult.Tables[0].Rows[0][0].ToString()).Split(';');

                        for (int i = 0; i < result.Length; i++)
                        {
                            if (result[i] == strCustomData)
                            {
                                return 3;
                            }
                        }
                    }
                }
                catch (DataException)
                {
                }

                // Check if the custom data already exists
                strSQL = "SELECT COUNT(*) FROM CustomizedData WHERE strCustomizedDataType = '"
                        + EscapeSqlLiteral(strCustomType) + "' And strCustomData = '" + EscapeSqlLiteral(strCustomData) + "'";

                // A DataException in the master check is swallowed by the empty catch above, so
                // the method still goes on to the duplicate check and insert. Any other exception
                // type reaches the outer catch and gives -1.
                DataAccessLayerBaseClass objDataAccessLayer1 =
                    DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringDownloadDB);
                // The scalar count is converted with ToString and Int32.Parse. A count of 1 or
                // more returns 4 before any write. The type string is matched as passed, so "noun"
                // and "Noun" are different types here.
                intCount = Int32.Parse(objDataAccessLayer1.ExecuteScalar(strSQL, CommandType.Text).ToString());

                if (intCount > 0)
                {
                    return 4;
                }
                else
                {
                    // New entries start unselected, with the Boolean written as the bare word
                    // False. They therefore appear in getUnselectedCustomData until
                    // SetCustomDataSelectedFlg marks them.
                    strSQL = "INSERT INTO CustomizedData ( strCustomizedDataType, strCustomData,ysnSelected ) " +
                             "Values ( '" + EscapeSqlLiteral(strCustomType) + "', '" + EscapeSqlLiteral(strCustomData) + "', " + false.ToString() + ")";

                    // This reuses the download-database layer created for the count query. Zero
                    // affected rows returns 2, and a thrown error returns -1 from the outer catch.
                    int recordsAffected = objDataAccessLayer1.ExecuteQuery(strSQL);
                    if (recordsAffected > 0)
                    {
                        return 0;
                    }
                    else
                    {
                        return 2;
                    }
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Overwrites any stored secret code without checking it first. Returns 0 when at least one
        /// Customer row had the id, and -1 when no row matched or the statement threw.
        /// </summary>
        public int updateSecretCode(string strSecretCode, int intCustomerId)
        {
            try
            {
                string strSQL = "UPDATE Customer SET strPanelSecretCode = '" + EscapeSqlLiteral(strSecretCode) +
                                "' WHERE lngCustomerID = " + intCustomerId;

                DataAccessLayerBaseClass objDataAccessLayer =
                    DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringDownloadDB);

                int recordsAffected = objDataAccessLayer.ExecuteQuery(strSQL);
                if (recordsAffected > 0)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Writes the code only when checkSecretCodeExists reports that none is stored (0). A
        /// stored code (-2) or a failed lookup (-1) returns 0 without touching the row, so this
        /// method never replaces an existing code; updateSecretCode is the variant that overwrites.
        /// </summary>
        public int updateSecretCodeIfUnset(string strSecretCode, int intCustomerId)
        {
            try
            {
                // Check if customer already has secret code associated with him in the DB
                int intSecretCodeExist = checkSecretCodeExists(intCustomerId);
                if (intSecretCodeExist != 0)
                {
                    return 0;
                }

                // If not then allow saving the secret code
                string strSQL = "UPDATE Customer SET strPanelSecretCode = '" + EscapeSqlLiteral(strSecretCode) +
                                "' WHERE lngCustomerID = " + intCustomerId;

                DataAccessLayerBaseClass objDataAccessLayer =
                    DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringDownloadDB);

                int recordsAffected = objDataAccessLayer.ExecuteQuery(strSQL);
                if (recordsAffected > 0)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Returns 0 when the customer has no code, -2 when one is stored, and -1 when the query
        /// throws. A customer id with no row leaves strSecretCode empty, so it counts as having no
        /// code.
        /// </summary>
        private int checkSecretCodeExists(int intCustomerID)
        {
            DataAccessLayerBaseClass objDataAccessLayer;
            DataSet dsResult = new DataSet();

            try
            {
                string strSQL = "SELECT strPanelSecretCode FROM Customer WHERE lngCustomerID =" + intCustomerID;

                objDataAccessLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringDownloadDB);
                dsResult = objDataAccessLayer.ExecuteDataSet(strSQL);

                string strSecretCode = "";

                // If several rows share the id, the last row's value decides. A database NULL
                // converts through ToString to an empty string and so counts as unset.
                foreach (DataRow dr in dsResult.Tables[0].Rows)
                {
                    strSecretCode = dr["strPanelSecretCode"].ToString();
                }

                if (strSecretCode == null || strSecretCode.Length == 0)
                {
                    return 0;
                }
                return -2;
            }
            catch (Exception)
            {
                return -1;
            }
            finally
            {
                objDataAccessLayer = null;
                dsResult = null;
            }

        }

        /// <summary>
        /// The array order is [0] baud rate, [1] data bits, [2] parity, [3] stop bits, [4] port,
        /// the same order getSerialPort fills. Only the row with ID 1 is written, and a missing row
        /// gives -1. An array with fewer than five elements throws, giving -1 with the message kept
        /// in strErrorMsg. All values are stored as text.
        /// </summary>
        public int updateSerialPort(ref string[] strSerialPortSettings)
        {
            try
            {
                string strSQL = "UPDATE SerialPort SET strBaudRate = '" + EscapeSqlLiteral(strSerialPortSettings[0]);
                strSQL = strSQL + "', strDataBits = '" + EscapeSqlLiteral(strSerialPortSettings[1]) + "' , strParity = '";
                strSQL = strSQL + EscapeSqlLiteral(strSerialPortSettings[2]) + "', strStopBits = '" + EscapeSqlLiteral(strSerialPortSettings[3])
                        + "' ,strPort = '" + EscapeSqlLiteral(strSerialPortSettings[4]) + "' WHERE ID = 1";

                DataAccessLayerBaseClass objDataAccessLayer =
                    DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringDownloadDB);
                int recordsAffected = objDataAccessLayer.ExecuteQuery(strSQL);
                if (recordsAffected > 0)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }

            }
            catch (Exception ex)
            {
                strErrorMsg = ex.Message.ToString();
                return -1;
            }
        }

        /// <summary>
        /// There is no try/catch, so database or parse errors propagate to the caller. Returns 0
        /// when the flag was written, 1 when selecting was refused by the cap below, and 2 when no
        /// entry matched the type and text.
        /// </summary>
        public int SetCustomDataSelectedFlg(string strCustomType, string strCustomData, bool boolSelectedFlg)
        {
            string strSQL;

            DataAccessLayerBaseClass objDataAccessLayer =
                DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringDownloadDB);

            // Selection is capped at ten entries per type. When 10 or more entries of this type
            // are already selected, the method returns 1 before any update. Clearing the flag
            // skips the count, so a deselect always reaches the update.
            if (boolSelectedFlg)
            {
                strSQL = "SELECT COUNT(*) FROM CustomizedData WHERE strCustomizedDataType = '"
                         + EscapeSqlLiteral(strCustomType) + "' And ysnSelected = " + true.ToString();
                int count = Int32.Parse(objDataAccessLayer.ExecuteScalar(strSQL, CommandType.Text).ToString());
                if (count >= 10)
                {
                    return 1;
                }
            }

            // The flag goes into the SQL as the bare word True or False. Matching on both type and
            // text limits the change to that entry, plus any duplicate rows with identical values.
            strSQL = "UPDATE CustomizedData SET ysnSelected = " + boolSelectedFlg.ToString()
                     + " Where (strCustomizedDataType = '" + EscapeSqlLiteral(strCustomType) + "' And strCustomData = '"
                     + EscapeSqlLiteral(strCustomData) + "')";

            int recordsAffected = objDataAccessLayer.ExecuteQuery(strSQL);
            if (recordsAffected > 0)
            {
                return 0;
            }
            else
            {
                return 2;
            }

        }

        /// <summary>
        /// Appends the text of every unselected entry of the type to the caller's list without
        /// clearing it, so repeated calls accumulate. Returns 0 when at least one entry was found,
        /// 2 when none, 1 for an unsupported type, and -1 on an exception, whose message is written
        /// to the console.
        /// </summary>
        public int getUnselectedCustomData(string strCustomType, ref ArrayList strCustomData)
        {
            DataSet dsResult = new DataSet();
            try
            {
                // The type is trimmed and accepted case-insensitively as noun, adjective or custom
                // label. The trimmed text keeps its original casing in the query, so " Noun " is
                // queried as "Noun".
                strCustomType = strCustomType.Trim();
                if (strCustomType == null)
                {
                    return 1;
                }
                else if (strCustomType.ToUpper() != "NOUN" && strCustomType.ToUpper() != "ADJECTIVE" && strCustomType.ToUpper() != "CUSTOM LABEL")
                {
                    return 1;
                }

                string strSQL = "SELECT strCustomData FROM CustomizedData WHERE "
                                + "(strCustomizedDataType='" + strCustomType + "' And ysnSelected = " + false.ToString() + ")";

                DataAccessLayerBaseClass objDataAccessLayer =
                    DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringDownloadDB);
                dsResult = objDataAccessLayer.ExecuteDataSet(strSQL, CommandType.Text);

                if (dsResult.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dsResult.Tables[0].Rows)
                    {
                        strCustomData.Add(dr[0].ToString());
                    }
                    return 0;
                }
                else
                {
                    return 2;
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Mirrors getUnselectedCustomData for entries with ysnSelected True, with the same return
        /// codes and the same appending behaviour. getConfigurationMap calls it with lowercase
        /// "noun" or "adjective" to replace the defaults of the custom noun and adjective features.
        /// </summary>
        public int getSelectedCustomData(string strCustomType, ref ArrayList strCustomData)
        {
            DataSet dsResult = new DataSet();

            try
            {
                strCustomType = strCustomType.Trim();

                if (strCustomType == null)
                {
                    return 1;
                }
                else if (strCustomType.ToUpper() != "NOUN" && strCustomType.ToUpper() != "ADJECTIVE" && strCustomType.ToUpper() != "CUSTOM LABEL")
                {
                    return 1;
                }


                string strSQL = "SELECT strCustomData FROM CustomizedData WHERE "
                                + "(strCustomizedDataType='" + strCustomType + "' And ysnSelected = " + true.ToString() + ")";

                DataAccessLayerBaseClass objDataAccessLayer =
                    DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringDownloadDB);
                dsResult = objDataAccessLayer.ExecuteDataSet(strSQL, CommandType.Text);

                if (dsResult.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dsResult.Tables[0].Rows)
                    {
                        strCustomData.Add(dr[0].ToString());
                    }
                    return 0;
                }
                else
                {
                    return 2;
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// The type must be exactly lowercase "noun" or "adjective", otherwise the method returns
        /// 1. This is stricter than getSelectedCustomData, which ignores case and also allows
        /// custom label. Empty or null text returns 2.
        /// </summary>
        public int DeleteCustomData(string strCustomType, string strCustomData)
        {
            try
            {
                //Check if the custom data type is valid.
                if (strCustomType != "noun" && strCustomType != "adjective")
                {
                    return 1;
                }

                //Check if the custom data is empty.
                if (strCustomData == "" || strCustomData == null)
                {
                    return 2;
                }

                string strSQL = "SELECT Count(*) FROM CustomizedData WHERE "
                                + "strCustomizedDataType = '" + strCustomType + "' AND strCustomData = '" + EscapeSqlLiteral(strCustomData) + "'";

                DataAccessLayerBaseClass objDataAccessLayer =
                    DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringDownloadDB);
                // Checking existence first separates a missing entry (3) from a delete that
                // removed nothing (4), and 0 means at least one row was removed.
                int intRecCount = Int32.Parse(objDataAccessLayer.ExecuteScalar(strSQL, CommandType.Text).ToString());

                if (intRecCount <= 0)
                {
                    return 3;
                }

                // Removes every row with this type and text, so duplicate entries are deleted
                // together.
                strSQL = "DELETE * FROM CustomizedData ";
                strSQL = strSQL + "WHERE strCustomizedDataType = '" + strCustomType
                        + "' AND strCustomData = '" + EscapeSqlLiteral(strCustomData) + "'";

                int recordsAffected = objDataAccessLayer.ExecuteQuery(strSQL);
                if (recordsAffected > 0)
                {
                    return 0;
                }
                else
                {
                    return 4;
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Reads every upload record of the customer and sets flags by type id. Ids 1 to 4 set
        /// history, 5 to 8 walk test, 9 time, and 8 or 10 set both voltage and system status. For
        /// example, rows 2 and 8 set history, walk test, voltage and system status, and leave time
        /// as it was. Flags are only ever set to true here, and no rows returns -2 with the flags
        /// untouched.
        /// </summary>
        public int CheckUploadDatStatus(int intCustmerID, ref UploadDataFlags stctUploaddataFlag)
        {
            try
            {
                string strSQL = "SELECT lngUploadedTypeID FROM UploadedData where lngCustomerID =" + intCustmerID;
                DataAccessLayerBaseClass objDataAccessLayer =
                    DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringDownloadDB);
                DataSet dsReturnValue = objDataAccessLayer.ExecuteDataSet(strSQL, CommandType.Text);

                if (dsReturnValue.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dsReturnValue.Tables[0].Rows)
                    {
                        // The id column is parsed from its text on each test. A null or
                        // non-numeric id throws, and the catch returns -1 with the message kept in
                        // strErrorMsg.
                        if (int.Parse(dr["lngUploadedTypeID"].ToString()) >= 1 && int.Parse(dr["lngUploadedTypeID"].ToString()) <= 4)
                            stctUploaddataFlag.blnHistoryData = true;
                        if (int.Parse(dr["lngUploadedTypeID"].ToString()) >= 5 && int.Parse(dr["lngUploadedTypeID"].ToString()) <= 8)
                            stctUploaddataFlag.blnWalkTestData = true;
                        if (int.Parse(dr["lngUploadedTypeID"].ToString()) == 9)
                            stctUploaddataFlag.blnTimeData = true;
                        // Type 8 also falls in the walk-test range above, so a single type 8
                        // record sets three flags.
                        if (int.Parse(dr["lngUploadedTypeID"].ToString()) == 10 || int.Parse(dr["lngUploadedTypeID"].ToString()) == 8)
                        {
                            stctUploaddataFlag.blnVoltageData = true;
                            stctUploaddataFlag.blnSystemStatusData = true;
                        }
                    }
                }
                else
                    return -2;

                return 0;

            }
            catch (Exception ex)
            {
                strErrorMsg = ex.Message.ToString();
                return -1;
            }
        }

        /// <summary>
        /// Returns 1 when the customer has at least one upload record, 0 when there are none, and
        /// -1 when the query or parse fails.
        /// </summary>
        public int checkUploadFileExists(int intCustomerId)
        {
            try
            {
                string strSQL = "SELECT Count(*) FROM UploadedData WHERE lngCustomerID = " + intCustomerId;
                DataAccessLayerBaseClass objDataAccessLayer
                    = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringDownloadDB);
                int intCount = Int32.Parse(objDataAccessLayer.ExecuteScalar(strSQL, CommandType.Text).ToString());

                //If count is greater than 0 then upload file exists.
                if (intCount > 0)
                {
                    return 1;
                }

                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Removes all upload records of the customer. Returns 0 when at least one was deleted, 1
        /// when none existed, and -1 on an error.
        /// </summary>
        public int deleteUplaodedData(int intCustomerId)
        {
            try
            {
                string strSQL = "DELETE * FROM UploadedData WHERE lngCustomerID = " + intCustomerId;
                DataAccessLayerBaseClass objDataAccessLayer =
                    DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringDownloadDB);
                int recordsAffected = objDataAccessLayer.ExecuteQuery(strSQL);
                if (recordsAffected > 0)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// The caller must pass an array of at least five elements, which is filled in the order
        /// updateSerialPort reads. When the row with ID 1 is missing, the array is left as passed
        /// and 0 is still returned, so a 0 alone does not show that values were loaded.
        /// </summary>
        public int getSerialPort(ref string[] strSerialPortSettings)
        {
            try
            {
                DataSet dsResult = new DataSet();
                string strSQL = "SELECT * FROM SerialPort WHERE ID = 1";
                DataAccessLayerBaseClass objDataAccessLayer =
                    DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringDownloadDB);
                dsResult = objDataAccessLayer.ExecuteDataSet(strSQL, CommandType.Text);

                if (dsResult.Tables[0].Rows.Count > 0)
                {
                    strSerialPortSettings[0] = dsResult.Tables[0].Rows[0]["strBaudRate"].ToString();
                    strSerialPortSettings[1] = dsResult.Tables[0].Rows[0]["strDataBits"].ToString();
                    strSerialPortSettings[2] = dsResult.Tables[0].Rows[0]["strParity"].ToString();
                    strSerialPortSettings[3] = dsResult.Tables[0].Rows[0]["strStopBits"].ToString();
                    strSerialPortSettings[4] = dsResult.Tables[0].Rows[0]["strPort"].ToString();
                }

                return 0;
            }
            catch (Exception ex)
            {
                strErrorMsg = ex.Message.ToString();
                return -1;
            }
        }

        /// <summary>
        /// Gives back dtmLastModified of a matching configuration row as its ToString text. Returns
        /// 0 when found, 2 when there is no match, 1 for a null type, and -1 on an exception
        /// written to the console.
        /// </summary>
        public int getLastModifiedDate(int intCustomerId, string strConfigurationType, ref string stringDateTime)
        {
            DataSet dsResult = new DataSet();
            try
            {
                if (strConfigurationType == null)
                {
                    return 1;
                }

                string strSQL = "SELECT dtmLastModified FROM Configuration WHERE "
                               + "strConfigType='" + EscapeSqlLiteral(strConfigurationType) + "' "
                               + "And lngCustomerID = " + intCustomerId;

                DataAccessLayerBaseClass objDataAccessLayer =
                    DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringDownloadDB);
                dsResult = objDataAccessLayer.ExecuteDataSet(strSQL, CommandType.Text);

                // The loop body runs only when a row exists and returns on the first one, so only
                // the first match is used. An empty result falls through to the final return 2.
                foreach (DataRow dr in dsResult.Tables[0].Rows)
                {
                    if (dsResult.Tables[0].Rows.Count > 0)
                    {
                        stringDateTime = dr[0].ToString();
                        return 0;
                    }
                    else
                    {
                        return 2;
                    }
                }
                return 2;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Reads UploadType1 from the fixed database. The first row holds the adjective list and
        /// the second the noun list, each split on semicolons. Nothing orders the rows, so this
        /// depends on the order the database returns them. A table with exactly one row throws on
        /// Rows[1] and returns -1. An empty table makes both arrays a single "" and returns 0.
        /// </summary>
        public int getZoneNoun_Adjectives(ref string[] strZoneUploadAdjectiveValues, ref string[] strZoneUploadNounValues)
        {
            try
            {
                DataSet dsResult = new DataSet();
                string strSQL;
                string strAdjectives = "";
                string strNouns = "";
                strSQL = "SELECT * FROM UploadType1";

                DataAccessLayerBaseClass objDataAccessLayer =
                    DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringFixedDB);
                dsResult = objDataAccessLayer.ExecuteDataSet(strSQL, CommandType.Text);

                if (dsResult.Tables[0].Rows.Count > 0)
                {
                    strAdjectives = dsResult.Tables[0].Rows[0]["strDescForPanelValues"].ToString();
                    strNouns = dsResult.Tables[0].Rows[1]["strDescForPanelValues"].ToString();
                }

                strZoneUploadAdjectiveValues = parseString(';', strAdjectives);
                strZoneUploadNounValues = parseString(';', strNouns);
                return 0;
            }
            catch (Exception ex)
            {
                strErrorMsg = ex.Message.ToString();
                return -1;
            }
        }

        /// <summary>
        /// Joins exactly the first eight descriptions, each followed by a semicolon, so A through H
        /// become "A;B;C;D;E;F;G;H;". Extra elements are ignored, and fewer than eight throw,
        /// giving -1. An existing row for the customer is updated, returning 1 if no row changed.
        /// Otherwise a row is inserted, returning -1 if nothing was inserted. Success returns 0.
        /// </summary>
        public int setAnnBusDescription(int intCustomerId, string[] strAnnDescription)
        {
            try
            {
                string strModuleDescription = "";

                for (int i = 0; i < 8; i++)
                {
                    strModuleDescription = strModuleDescription + strAnnDescription[i] + ";";
                }



                DataAccessLayerBaseClass objDataAccessLayer =
        DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringDownloadDB);

                string strSQL = "SELECT * FROM ANNBUSDescription WHERE intCustomerID = " + intCustomerId;
                DataSet dsResult = objDataAccessLayer.ExecuteDataSet(strSQL, CommandType.Text);

                // If Customer has already saved the configuration then simply update the saved configuration.
                if (dsResult.Tables[0].Rows.Count > 0)
                {
                    strSQL = "UPDATE ANNBUSDescription SET strANNBUSModuleDescription = '" + EscapeSqlLiteral(strModuleDescription) +
                                    "'WHERE intCustomerID = " + intCustomerId;

                    int recordsAffected = objDataAccessLayer.ExecuteQuery(strSQL, CommandType.Text);
                    if (recordsAffected == 0)
                        return 1;
                }
                // else if a new customer then insert a new coustomer's ID in the ANNBUSDescription table.
                else
                {

                    strSQL = "INSERT INTO ANNBUSDescription(intCustomerID,strANNBUSModuleDescription) " +
                                        "VALUES(" + intCustomerId + ",'" + EscapeSqlLiteral(strModuleDescription) + "')";

                    int recordsAffected = objDataAccessLayer.ExecuteQuery(strSQL, CommandType.Text);
                    if (recordsAffected == 0)
                        return -1;

                }

                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Splits the stored description on semicolons. Because setAnnBusDescription writes a
        /// trailing separator, eight saved modules come back as nine elements, the last being "".
        /// With no stored row, the result is a single "". There is no try/catch, so database errors
        /// reach the caller.
        /// </summary>
        public int getAnnBusDescription(int intCustomerId, ref string[] strAnnDescription)
        {
            string strModuleAnnDescription = "";

            DataAccessLayerBaseClass objDataAccessLayer =
    DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringDownloadDB);

            string strSQL = "SELECT * FROM ANNBUSDescription WHERE intCustomerID = " + intCustomerId;
            DataSet dsResult = objDataAccessLayer.ExecuteDataSet(strSQL, CommandType.Text);

            // If Customer has already saved the configuration then read the saved description.
            if (dsResult.Tables[0].Rows.Count > 0)
            {
                strModuleAnnDescription = dsResult.Tables[0].Rows[0]["strANNBUSModuleDescription"].ToString();
            }

            strAnnDescription = parseString(';', strModuleAnnDescription);


            if (strAnnDescription != null)
                return 0;
            else
                return -1;
        }

        //Function which finds the primary adn secondary central station number to which the panels should dial.
        internal int getConfigurationMap(int intPanelRevision)
        {
            // Builds FeatureMap entries for every feature of a revision into the shared
            // udtPropFeatureList, then lets fillEventCodes add event codes for the primary and
            // then the secondary station format.
            string strSQL;
            string strFindCriteria1;
            string strFindCriteria2;
            // Both criteria stay "0" when the revision has no primary or secondary communication
            // format feature, and they are passed unchanged to fillEventCodes.
            strFindCriteria1 = "0";
            strFindCriteria2 = "0";

            // A revision of zero or less returns 3 before any query. The other results are 4 for
            // no rows, 1 when the primary fillEventCodes call is negative, 2 when the secondary
            // call is negative, -1 on an exception, and 0 on success.
            if (intPanelRevision <= 0)
            {
                return 3;
            }
            int repeat_count = 0;
            DataSet dsResult1 = new DataSet();
            DataSet dsCustomNounAdjectiveResult = new DataSet();

            try
            {
                //Find the configuration maps for the given revision
                strSQL = "SELECT R.lngRevisionFeatureValueControlMapID, R.lngFeatureID, F.strPanelFeatureDesc, R.strValueContent, R.strValueDatatype, ";
                strSQL = strSQL + "R.lngValueLength, R.strStartRange, R.strEndRange, ";
                strSQL = strSQL + "R.lngStartBit, R.strValueContentFormat, R.lngSequenceNo, ";
                strSQL = strSQL + "R.lngUIControlID, R.strUIControlDesc, R.strTooltips, G.lngRepeatationCount, G.strGroupDesc ";
                strSQL = strSQL + "FROM GlobalGroup G INNER JOIN (Feature F INNER JOIN RevisionFeatureValuesUIControlMap R ON F.lngFeatureID = R.lngFeatureID) ON G.lngGroupID = R.lngGroupID ";
                strSQL = strSQL + "WHERE R.lngPanelRevisionID= " + intPanelRevision
                         + " order by lngSequenceNo ASC ";

                DataAccessLayerBaseClass objDataAccessLayer =
                    DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, strConnectionStringFixedDB);

                dsResult1 = objDataAccessLayer.ExecuteDataSet(strSQL, CommandType.Text);

                // The list is cleared only when the revision has rows, so after a return of 3 or 4
                // it keeps its previous contents. An exception partway through the loop leaves it
                // partly rebuilt.
                if (dsResult1.Tables[0].Rows.Count > 0)
                {
                    udtPropFeatureList.Clear();

                    // Rows arrive ordered by lngSequenceNo, and the list keeps that order, with
                    // expanded copies placed next to each other.
                    foreach (DataRow dr in dsResult1.Tables[0].Rows)
                    {
                        FeatureMap udtFeatureMap = new FeatureMap();

                        // Numeric columns are parsed from their text with int.Parse. A null or
                        // non-numeric value throws, which ends the whole build with -1.
                        repeat_count = int.Parse(dr["lngRepeatationCount"].ToString());

                        udtFeatureMap.intRepeatationCount = int.Parse(dr["lngRepeatationCount"].ToString());
                        udtFeatureMap.intRevisionFeatureValueControlMapID = int.Parse(dr["lngRevisionFeatureValueControlMapID"].ToString());
                        udtFeatureMap.intFeatureID = int.Parse(dr["lngFeatureID"].ToString());
                        udtFeatureMap.strFeatureDesc = dr["strPanelFeatureDesc"].ToString();
                        udtFeatureMap.strValueDatatype = dr["strValueDatatype"].ToString();
                        udtFeatureMap.intValueLength = int.Parse(dr["lngValueLength"].ToString());
                        udtFeatureMap.strStartRange = dr["strStartRange"].ToString();
                        udtFeatureMap.strEndRange = dr["strEndRange"].ToString();
                        udtFeatureMap.intStartBit = int.Parse(dr["lngStartBit"].ToString());
                        udtFeatureMap.strValueContentFormat = dr["strValueContentFormat"].ToString();
                        udtFeatureMap.intSequenceNo = int.Parse(dr["lngSequenceNo"].ToString());
                        udtFeatureMap.intUIControlID = int.Parse(dr["lngUIControlID"].ToString());
                        udtFeatureMap.strUIControlDesc = dr["strUIControlDesc"].ToString();
                        udtFeatureMap.strTooltips = dr["strTooltips"].ToString();
                        udtFeatureMap.strGroupDesc = dr["strGroupDesc"].ToString();


                        string strTemp = dr["strValueContent"].ToString();
                        char[] delimiters = new char[] { ';' };
                        // Split always returns at least one element, so udtDefault[0] exists for
                        // every feature and the later reads of element 0 have something to index.
                        string[] values = strTemp.Split(delimiters);

                        Default[] defaultValues = new Default[values.Length];
                        for (int i = 0; i < values.Length; i++)
                        {
                            defaultValues[i] = new Default();
                        }

                        for (int i = 0; i < values.Length; i++)
                        {
                            // Each piece of the form value:description is cut at the first colon.
                            // "0:Off;1:On" gives {0, Off} and {1, On}, while "5:a:b" gives value
                            // "5" and description "a:b".
                            if (values[i].Contains(":"))
                            {
                                defaultValues[i].strVal = values[i].Substring(0, values[i].IndexOf(':'));
                                defaultValues[i].strDesc = values[i].Substring((values[i].IndexOf(':') + 1), values[i].Length - (values[i].IndexOf(':') + 1));
                            }
                            else
                            {
                                // A piece without a colon becomes both value and description only
                                // when the list has more than one piece. A lone piece such as "30"
                                // leaves strVal null, which later makes the raw text the feature
                                // value.
                                if (values.Length > 1)
                                {
                                    defaultValues[i].strVal = values[i];
                                    defaultValues[i].strDesc = values[i];
                                }
                            }
                        }

                        udtFeatureMap.udtDefault = defaultValues;


                        // For the custom noun and adjective features, the defaults taken from the
                        // master text are replaced by the customer's selected entries from the
                        // download database. Only strVal is set and strDesc stays null. If nothing
                        // is selected, getSelectedCustomData returns 2 and the master defaults
                        // stay.
                        if (udtFeatureMap.strFeatureDesc == "Custom Noun" || udtFeatureMap.strFeatureDesc == "Custom Adjective")
                        {
                            string strCustomType = "";

                            if (udtFeatureMap.strFeatureDesc == "Custom Noun")
                            {
                                strCustomType = "noun";
                            }
                            else if (udtFeatureMap.strFeatureDesc == "Custom Adjective")
                            {
                                strCustomType = "adjective";
                            }

                            ArrayList strArrCustomData = new ArrayList();
                            int rtrnValue = getSelectedCustomData(strCustomType, ref strArrCustomData);

                            if (rtrnValue == 0)
                            {
                                Default[] customValues = new Default[strArrCustomData.Count];
                                for (int i = 0; i < strArrCustomData.Count; i++)
                                {
                                    customValues[i] = new Default();
                                }

                                for (int i = 0; i < strArrCustomData.Count; i++)
                                {
                                    customValues[i].strVal = strArrCustomData[i].ToString();
                                }

                                udtFeatureMap.udtDefault = customValues;
                            }

                            udtFeatureMap.strFeatureValue = "";
                            udtFeatureMap.strFeatureValueDesc = "";
                        }

                        // The initial feature value is the first default. When that default has no
                        // value, as with the lone piece "30", the raw strValueContent is used for
                        // both the value and its description.
                        if (udtFeatureMap.udtDefault[0].strVal == null)
                        {
                            udtFeatureMap.strFeatureValue = strTemp;
                            udtFeatureMap.strFeatureValueDesc = strTemp;
                        }
                        else
                        {
                            udtFeatureMap.strFeatureValue = udtFeatureMap.udtDefault[0].strVal;
                            udtFeatureMap.strFeatureValueDesc = udtFeatureMap.udtDefault[0].strDesc;
                        }

                        //Find the feature and its value for getting the Central Station Number passed to Panels
                        if (udtFeatureMap.strFeatureDesc == "Primary Central Station Number Communication Format")
                        {
                            // The first default value of the feature is taken as the criterion
                            // passed to fillEventCodes, rather than any value edited later.
                            strFindCriteria1 = udtFeatureMap.udtDefault[0].strVal;
                        }
                        else if (udtFeatureMap.strFeatureDesc == "Secondary Central Station Number Communication Format")
                        {
                            strFindCriteria2 = udtFeatureMap.udtDefault[0].strVal;
                        }




                        // Rows in the Ann Bus Address or Ann Bus Relays groups are replaced by
                        // repeat_count copies, with the description suffixed 1 to n. For example,
                        // "Type" with count 3 becomes "Type1", "Type2" and "Type3", and a count of
                        // 0 drops the row. All copies share one Default array, so changing an
                        // element of it affects every copy.
                        if (udtFeatureMap.strGroupDesc == "Ann Bus Address" || udtFeatureMap.strGroupDesc == "Ann Bus Relays")
                        {
                            if (udtFeatureMap.strGroupDesc == "Ann Bus Address")
                            {
                                for (int i = 0; i < repeat_count; i++)
                                {
                                    FeatureMap objFeatureMap = new FeatureMap();

                                    objFeatureMap.intFeatureID = udtFeatureMap.intFeatureID;
                                    objFeatureMap.intRepeatationCount = udtFeatureMap.intRepeatationCount;
                                    objFeatureMap.intRevisionFeatureValueControlMapID = udtFeatureMap.intRevisionFeatureValueControlMapID;
                                    objFeatureMap.intSequenceNo = udtFeatureMap.intSequenceNo;
                                    objFeatureMap.intStartBit = udtFeatureMap.intStartBit;
                                    objFeatureMap.intUIControlID = udtFeatureMap.intUIControlID;
                                    objFeatureMap.intValueLength = udtFeatureMap.intValueLength;
                                    objFeatureMap.strConfigurationValue = udtFeatureMap.strConfigurationValue;
                                    objFeatureMap.strEndRange = udtFeatureMap.strEndRange;
                                    objFeatureMap.strFeatureDesc = udtFeatureMap.strFeatureDesc + (i + 1).ToString();
                                    objFeatureMap.strFeatureValue = udtFeatureMap.strFeatureValue;
                                    objFeatureMap.strFeatureValueDesc = udtFeatureMap.strFeatureValueDesc;
                                    objFeatureMap.strGroupDesc = udtFeatureMap.strGroupDesc;
                                    objFeatureMap.strStartRange = udtFeatureMap.strStartRange;
                                    objFeatureMap.strTooltips = udtFeatureMap.strTooltips;
                                    objFeatureMap.strUIControlDesc = udtFeatureMap.strUIControlDesc;
                                    objFeatureMap.strValueContentFormat = udtFeatureMap.strValueContentFormat;
                                    objFeatureMap.strValueDatatype = udtFeatureMap.strValueDatatype;
                                    objFeatureMap.udtDefault = udtFeatureMap.udtDefault;

                                    udtPropFeatureList.Add(objFeatureMap);
                                }
                            }
                            else if (udtFeatureMap.strGroupDesc == "Secondary Ann Bus Address")
                            {

                                for (int i = 0; i < repeat_count; i++)
                                {
                                    FeatureMap objFeatureMap = new FeatureMap();

                                    objFeatureMap.intFeatureID = udtFeatureMap.intFeatureID;
                                    objFeatureMap.intRepeatationCount = udtFeatureMap.intRepeatationCount;
                                    objFeatureMap.intRevisionFeatureValueControlMapID = udtFeatureMap.intRevisionFeatureValueControlMapID;
                                    objFeatureMap.intSequenceNo = udtFeatureMap.intSequenceNo;
                                    objFeatureMap.intStartBit = udtFeatureMap.intStartBit;
                                    objFeatureMap.intUIControlID = udtFeatureMap.intUIControlID;
                                    objFeatureMap.intValueLength = udtFeatureMap.intValueLength;
                                    objFeatureMap.strConfigurationValue = udtFeatureMap.strConfigurationValue;
                                    objFeatureMap.strEndRange = udtFeatureMap.strEndRange;
                                    objFeatureMap.strFeatureDesc = udtFeatureMap.strFeatureDesc + (i + 1).ToString();
                                    objFeatureMap.strFeatureValue = udtFeatureMap.strFeatureValue;
                                    objFeatureMap.strFeatureValueDesc = udtFeatureMap.strFeatureValueDesc;
                                    objFeatureMap.strGroupDesc = udtFeatureMap.strGroupDesc;
                                    objFeatureMap.strStartRange = udtFeatureMap.strStartRange;
                                    objFeatureMap.strTooltips = udtFeatureMap.strTooltips;
                                    objFeatureMap.strUIControlDesc = udtFeatureMap.strUIControlDesc;
                                    objFeatureMap.strValueContentFormat = udtFeatureMap.strValueContentFormat;
                                    objFeatureMap.strValueDatatype = udtFeatureMap.strValueDatatype;
                                    objFeatureMap.udtDefault = udtFeatureMap.udtDefault;

                                    udtPropFeatureList.Add(objFeatureMap);
                                }
                            }
                            else
                            {
                                // Ann Bus Relays rows reach this branch and are expanded in the
                                // same way as addresses.
                                for (int i = 0; i < repeat_count; i++)
                                {
                                    FeatureMap objFeatureMap = new FeatureMap();

                                    objFeatureMap.intFeatureID = udtFeatureMap.intFeatureID;
                                    objFeatureMap.intRepeatationCount = udtFeatureMap.intRepeatationCount;
                                    objFeatureMap.intRevisionFeatureValueControlMapID = udtFeatureMap.intRevisionFeatureValueControlMapID;
                                    objFeatureMap.intSequenceNo = udtFeatureMap.intSequenceNo;
                                    objFeatureMap.intStartBit = udtFeatureMap.intStartBit;
                                    objFeatureMap.intUIControlID = udtFeatureMap.intUIControlID;
                                    objFeatureMap.intValueLength = udtFeatureMap.intValueLength;
                                    objFeatureMap.strConfigurationValue = udtFeatureMap.strConfigurationValue;
                                    objFeatureMap.strEndRange = udtFeatureMap.strEndRange;
                                    objFeatureMap.strFeatureDesc = udtFeatureMap.strFeatureDesc + (i + 1).ToString();
                                    objFeatureMap.strFeatureValue = udtFeatureMap.strFeatureValue;
                                    objFeatureMap.strFeatureValueDesc = udtFeatureMap.strFeatureValueDesc;
                                    objFeatureMap.strGroupDesc = udtFeatureMap.strGroupDesc;
                                    objFeatureMap.strStartRange = udtFeatureMap.strStartRange;
                                    objFeatureMap.strTooltips = udtFeatureMap.strTooltips;
                                    objFeatureMap.strUIControlDesc = udtFeatureMap.strUIControlDesc;
                                    objFeatureMap.strValueContentFormat = udtFeatureMap.strValueContentFormat;
                                    objFeatureMap.strValueDatatype = udtFeatureMap.strValueDatatype;
                                    objFeatureMap.udtDefault = udtFeatureMap.udtDefault;

                                    udtPropFeatureList.Add(objFeatureMap);
                                }

                            }
                        }
                        else
                        {
                            // Any row outside the repeated groups is added once, exactly as built.
                            udtPropFeatureList.Add(udtFeatureMap);
                        }
                    }

                    // The shared bUpdateEventCodeFlg field is cleared before each of the two
                    // fillEventCodes calls, so each call starts with it false. Both calls receive
                    // the same list by ref, primary first and then secondary.
                    bUpdateEventCodeFlg = false;

                    int intRetValue = fillEventCodes(intPanelRevision, ref udtPropFeatureList, strFindCriteria1, "Primary");
                    if (intRetValue < 0)
                    {
                        return 1;
                    }

                    bUpdateEventCodeFlg = false;

                    intRetValue = fillEventCodes(intPanelRevision, ref udtPropFeatureList, strFindCriteria2, "Secondary");
                    if (intRetValue < 0)
                    {
                        return 2;
                    }


                }
                else
                {
                    return 4;
                }
                return 0;
            }
            catch (Exception ex)
            {
                string strErrorMsg = ex.Message.ToString();
                return -1;

            }
        }
    }

}
