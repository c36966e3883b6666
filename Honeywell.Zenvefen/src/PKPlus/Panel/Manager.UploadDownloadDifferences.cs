/*
 * Loads feature rows for a panel firmware id from the FeaturesDiffDownload and FeatureDiffUpload
 * tables and turns each row into a FeatureMapDiffDownload that holds a parsed default value and a
 * downloaded or uploaded value. The rows are kept in the shared
 * arlFeatureValueListDiffUploadDownload list, and dsFeatureValueMap holds the last query result.
 * The public entry points first run one loader, chosen by panel class or feature category, and
 * only then call FillArraysConfiguredDownloaded with the caller's ArrayList, so the loader must
 * finish first. Loaders return 0 on success, -2 for a firmware id of zero or below, and -3 when
 * the query finds no rows or anything throws. Helpers also pick event code indexes and answer
 * fixed index-range questions for Facp9600 and Facp9200 objects.
 */
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using System;
using System.Data;
using System.Collections;
using System.Linq;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    /// <summary>
    /// This class is the wrapper over the complete FACP data repository containing 
    /// the FACP object and device, communicator and zone objects
    /// </summary>
    public partial class Manager
    {
        #region Private methods

        /// <summary>
        /// Appends one DiffUpldDownld entry, made of the feature description, the configured value
        /// and the downloaded value, to the caller's list. Any exception is swallowed, so the
        /// caller sees no error and the list just has no new entry.
        /// </summary>
        private void AddFeatureDiffForDnld(ref ArrayList udtArrayConfiguredDownloadedFeatures, string strValueConfig, string strValDnld, string strFeatureDesc)
        {
            try
            {
                DiffUpldDownld udtdiffupldndlfeval = new DiffUpldDownld();
                udtdiffupldndlfeval.strFeatureDesc = strFeatureDesc;
                udtdiffupldndlfeval.strConfigVal = strValueConfig;
                // Contains matches "N/A" anywhere in the string, so "N/A" and "Zone N/A" are both
                // replaced by the strNotApplicable text. A null strValDnld throws here, is caught
                // below, and nothing is added.
                if (strValDnld.Contains("N/A"))
                    udtdiffupldndlfeval.strDnUpVal = strNotApplicable;
                else
                    udtdiffupldndlfeval.strDnUpVal = strValDnld;
                // The entry is added only after every field is set, so a failure earlier in the
                // block leaves the list unchanged.
                udtArrayConfiguredDownloadedFeatures.Add(udtdiffupldndlfeval);
            }
            catch (Exception ex)
            {
            }
        }



        /// <summary>
        /// Method to Get features differences during download
        /// </summary>
        /// <param name="nPanelFirmwareID">int containing the panel firmware id</param>
        /// <param name="bIsDact">bool indicating whether this panel is dact or not</param>
        /// <param name="bIs92002x">bool indicating whether this panel is of 9200 family</param>
        /// <returns>int indicating the success/failure of fetching the data from DB.</returns>
        private int getFeaturesDiffDownload(int nPanelFirmwareID, bool bIsDact, bool bIs92002x)
        {
            // The shared list is emptied before anything else. An early -2 return or a -3 return
            // therefore leaves it empty, not holding rows from an earlier call.
            arlFeatureValueListDiffUploadDownload.Clear();
            // Both the Value and ValueDownloaded columns hold lists split on semicolons.
            char[] charDelim;
            charDelim = new char[] { ';' };
            string strTokenValuesMap = "";
            string strTokenValuesMapDownloaded = "";

            Default[] arrDefaultTmp;
            // A firmware id of zero or below returns -2 before any query runs.
            if (nPanelFirmwareID <= 0)
            {
                return -2;
            }
            else
            {
                try
                {
                    // The field is replaced again by the ExecuteDataSet result below. Other
                    // methods in this class reuse dsFeatureValueMap, so each call overwrites it.
                    dsFeatureValueMap = new DataSet();
                    string strFeatureValueCMD = "";
                    // DACT panels only load feature categories 1, 2 and 3 for this firmware.
                    if (bIsDact)
                        strFeatureValueCMD = "SELECT * FROM FeaturesDiffDownload f WHERE f.PanelFirmwareId= " + nPanelFirmwareID + " and (f.FeatureCategoryId=1 or f.FeatureCategoryId=2 or f.FeatureCategoryId=3) order by f.FeatureID";
                    else
                    {
                        // The DACT test above wins over this flag, so a DACT panel with bIs92002x
                        // true still takes the category 1 to 3 query.
                        if (bIs92002x == true)
                        {
                            // Firmware id 3 reads its own rows plus the rows for firmware id 11.
                            if (nPanelFirmwareID == 3)
                                strFeatureValueCMD = "SELECT * FROM FeaturesDiffDownload f WHERE (f.PanelFirmwareId= " + nPanelFirmwareID + " or f.PanelFirmwareId=11) order by f.FeatureID";
                            else if (nPanelFirmwareID < 5) // 920002x(1,2,3), 9005,9008,9216,9220
                            {
                                // Ids 1, 2 and 4 land here. For example, id 1 reads the rows of
                                // ids 1, 2 and 11. For id 2 the first two conditions match the
                                // same id, so it reads ids 2 and 11.
                                strFeatureValueCMD = "SELECT * FROM FeaturesDiffDownload f WHERE (f.PanelFirmwareId= " + nPanelFirmwareID + " or f.PanelFirmwareId=2 or f.PanelFirmwareId=11) order by f.FeatureID";
                            }
                            else if (nPanelFirmwareID < 10)//9005,9008,9216,9220
                                strFeatureValueCMD = "SELECT * FROM FeaturesDiffDownload f WHERE (f.PanelFirmwareId= " + nPanelFirmwareID + " or f.PanelFirmwareId=11) order by f.FeatureID";
                            else //9004
                                strFeatureValueCMD = "SELECT * FROM FeaturesDiffDownload f WHERE f.PanelFirmwareId= 9 order by f.FeatureID";
                        }
                        else
                        {
                            // Non-DACT panels outside the 9200 family read only the rows of their
                            // own firmware id, with no category filter.
                            strFeatureValueCMD = "SELECT * FROM FeaturesDiffDownload f WHERE f.PanelFirmwareId= " + nPanelFirmwareID + " order by f.FeatureID";
                        }
                    }
                    // The command is sent as plain text, and only the first table of the result
                    // set is read below.
                    dsFeatureValueMap = dataAccessFixed.ExecuteDataSet(strFeatureValueCMD, CommandType.Text);
                    // A query with no rows returns -3. Because of the clear at the start, the
                    // shared list is then empty.
                    if (dsFeatureValueMap.Tables[0].Rows.Count > 0)
                    {

                        // Clears the list a second time just before filling it, so only this
                        // query's rows are in it.
                        this.arlFeatureValueListDiffUploadDownload.Clear();
                        Default[] arrDefaultTmpDownloaded;
                        // Rows arrive in FeatureID order from the ORDER BY clause, and the list
                        // keeps that order.
                        foreach (DataRow drFeatureValue in dsFeatureValueMap.Tables[0].Rows)
                        {
                            FeatureMapDiffDownload tempFMapDiff = new FeatureMapDiffDownload();

                            // A FeatureID that does not parse as an int throws, and the catch
                            // returns -3. Rows added before that point stay in the list.
                            tempFMapDiff.intFeatureID = int.Parse(drFeatureValue["FeatureID"].ToString());
                            tempFMapDiff.strFeatureName = drFeatureValue["FeatureName"].ToString();
                            tempFMapDiff.strGroupDesc = drFeatureValue["FeatureCategoryName"].ToString();
                            // Value holds a semicolon-separated list of entries in the form
                            // "description:value". An empty or DBNull cell becomes "", and Split
                            // returns one empty token for it.
                            strTokenValuesMap = drFeatureValue["Value"].ToString();
                            string[] TokensMap = strTokenValuesMap.Split(charDelim);
                            // One Default slot is made per token, so there is always at least one
                            // slot, since Split never returns an empty array here.
                            arrDefaultTmp = new Default[TokensMap.Length];

                            // Every slot is created before parsing, so the index 0 read further
                            // down never hits an empty array entry.
                            for (int j = 0; j < TokensMap.Length; j++)
                            {
                                arrDefaultTmp[j] = new Default();
                            }
                            for (int i = 0; i < TokensMap.Length; i++)
                            {
                                // "Off:0;On:1" gives two slots: {strDesc "Off", strVal "0"} and
                                // {strDesc "On", strVal "1"}.
                                if (TokensMap[i].Contains(":"))
                                {
                                    arrDefaultTmp[i].strDesc = TokensMap[i].Substring(0, TokensMap[i].IndexOf(':'));
                                    // The split uses the first colon, so "A:1:2" gives description
                                    // "A" and value "1:2".
                                    arrDefaultTmp[i].strVal = TokensMap[i].Substring(TokensMap[i].IndexOf(':') + 1, TokensMap[i].Length - (TokensMap[i].IndexOf(':') + 1));
                                }
                                else
                                {
                                    // A token with no colon, such as "5", is used as both
                                    // description and value.
                                    if (TokensMap.Length != 0)
                                    {
                                        arrDefaultTmp[i].strVal = TokensMap[i];
                                        arrDefaultTmp[i].strDesc = TokensMap[i];
                                    }
                                }

                            }
                            // The full parsed list is stored on the feature as udtDefault.
                            tempFMapDiff.udtDefault = arrDefaultTmp;
                            // The first parsed slot becomes the feature's configured value. For
                            // "Off:0;On:1", strFeatureValue is "0" and strFeatureValueDesc is
                            // "Off".
                            if (tempFMapDiff.udtDefault[0].strDesc != null)
                            {
                                tempFMapDiff.strFeatureValue = tempFMapDiff.udtDefault[0].strVal;
                                tempFMapDiff.strFeatureValueDesc = tempFMapDiff.udtDefault[0].strDesc;
                            }
                            // ValueDownloaded uses the same "description:value;..." format as
                            // Value.
                            strTokenValuesMapDownloaded = drFeatureValue["ValueDownloaded"].ToString();

                            string[] TokensMapDownloaded = strTokenValuesMapDownloaded.Split(charDelim);

                            arrDefaultTmpDownloaded = new Default[TokensMapDownloaded.Length];
                            for (int j = 0; j < TokensMapDownloaded.Length; j++)
                            {
                                arrDefaultTmpDownloaded[j] = new Default();
                            }
                            // Each token overwrites the two downloaded fields, so the last token
                            // wins. "Off:0;On:1" leaves strFeatureValueDownloaded "1" and its
                            // description "On".
                            for (int i = 0; i < TokensMapDownloaded.Length; i++)
                            {
                                if (TokensMapDownloaded[i].Contains(":"))
                                {
                                    tempFMapDiff.strFeatureValueDownloadedDesc = TokensMapDownloaded[i].Substring(0, TokensMapDownloaded[i].IndexOf(':'));
                                    tempFMapDiff.strFeatureValueDownloaded = TokensMapDownloaded[i].Substring(TokensMapDownloaded[i].IndexOf(':') + 1, TokensMapDownloaded[i].Length - (TokensMapDownloaded[i].IndexOf(':') + 1));
                                }
                                else
                                {
                                    if (TokensMapDownloaded.Length != 0)
                                    {
                                        tempFMapDiff.strFeatureValueDownloadedDesc = TokensMapDownloaded[i];
                                        tempFMapDiff.strFeatureValueDownloaded = TokensMapDownloaded[i];
                                    }
                                }
                            }

                            // The feature is added only after both columns are parsed. An
                            // exception inside the row keeps that row out.
                            this.arlFeatureValueListDiffUploadDownload.Add(tempFMapDiff); //Add to the list of ArrayList
                        }
                        int nCount = this.arlFeatureValueListDiffUploadDownload.Count;
                    }
                    else
                    {
                        // No matching rows gives -3.
                        return -3;
                    }
                    // Returns 0 after every row has been added.
                    return 0;
                }
                catch (Exception ex)
                {
                    // Any failure, from the query or from parsing, is reported as -3 with no
                    // detail.
                    return -3;
                }
            }
        }

        /// <summary>
        /// Overload that reads only category 11 rows for the given firmware id. Unlike the
        /// three-argument version, it clears the shared list only once rows have arrived. A -2 or
        /// -3 result therefore leaves the earlier contents in place.
        /// </summary>
        private int getFeaturesDiffDownload(int nPanelFirmwareID)
        {
            
            char[] charDelim;
            charDelim = new char[] { ';' };
            string strTokenValuesMap = "";
            string strTokenValuesMapDownloaded = "";

            Default[] arrDefaultTmp;
            // A firmware id of zero or below returns -2, and the shared list is not touched.
            if (nPanelFirmwareID <= 0)
            {
                return -2;
            }
            else
            {
                try
                {
                    // Replaced by the query result below. The shared field keeps the result after
                    // the method returns.
                    dsFeatureValueMap = new DataSet();
                    string strFeatureValueCMD = "";

                        // There is no panel-family branching here. The firmware id and category 11
                        // are the only filters.
                        strFeatureValueCMD = "SELECT * FROM FeaturesDiffDownload f WHERE f.PanelFirmwareId= " + nPanelFirmwareID + " and f.FeatureCategoryId=11 order by f.FeatureID";
                    
                    dsFeatureValueMap = dataAccessFixed.ExecuteDataSet(strFeatureValueCMD, CommandType.Text);
                    // An empty result returns -3 before the clear, so the list keeps whatever it
                    // held before.
                    if (dsFeatureValueMap.Tables[0].Rows.Count > 0)
                    {

                        // The clear happens only here, after a non-empty result, so the old list
                        // survives a failed lookup.
                        this.arlFeatureValueListDiffUploadDownload.Clear();
                        Default[] arrDefaultTmpDownloaded;
                        foreach (DataRow drFeatureValue in dsFeatureValueMap.Tables[0].Rows)
                        {
                            FeatureMapDiffDownload tempFMapDiff = new FeatureMapDiffDownload();

                            // A FeatureID that will not parse throws, which ends in -3 after the
                            // clear, leaving only the rows already added.
                            tempFMapDiff.intFeatureID = int.Parse(drFeatureValue["FeatureID"].ToString());
                            tempFMapDiff.strFeatureName = drFeatureValue["FeatureName"].ToString();
                            tempFMapDiff.strGroupDesc = drFeatureValue["FeatureCategoryName"].ToString();
                            // The Value column is parsed the same way as in the other loaders:
                            // semicolon-separated "description:value" tokens.
                            strTokenValuesMap = drFeatureValue["Value"].ToString();
                            string[] TokensMap = strTokenValuesMap.Split(charDelim);
                            arrDefaultTmp = new Default[TokensMap.Length];

                            for (int j = 0; j < TokensMap.Length; j++)
                            {
                                arrDefaultTmp[j] = new Default();
                            }
                            for (int i = 0; i < TokensMap.Length; i++)
                            {
                                if (TokensMap[i].Contains(":"))
                                {
                                    arrDefaultTmp[i].strDesc = TokensMap[i].Substring(0, TokensMap[i].IndexOf(':'));
                                    // The value is everything after the first colon, so extra
                                    // colons stay in the value.
                                    arrDefaultTmp[i].strVal = TokensMap[i].Substring(TokensMap[i].IndexOf(':') + 1, TokensMap[i].Length - (TokensMap[i].IndexOf(':') + 1));
                                }
                                else
                                {
                                    // A token without a colon is used for both fields.
                                    if(TokensMap.Length !=0)
                                    {
                                        arrDefaultTmp[i].strVal = TokensMap[i];
                                        arrDefaultTmp[i].strDesc = TokensMap[i];
                                    }
                                }

                            }
                            tempFMapDiff.udtDefault = arrDefaultTmp;
                            // Slot 0 supplies the configured value and description shown for the
                            // feature.
                            if (tempFMapDiff.udtDefault[0].strDesc != null)
                            {
                                tempFMapDiff.strFeatureValue = tempFMapDiff.udtDefault[0].strVal;
                                tempFMapDiff.strFeatureValueDesc = tempFMapDiff.udtDefault[0].strDesc;
                            }
                            // The downloaded column is read and split the same way.
                            strTokenValuesMapDownloaded = drFeatureValue["ValueDownloaded"].ToString();

                            string[] TokensMapDownloaded = strTokenValuesMapDownloaded.Split(charDelim);

                            arrDefaultTmpDownloaded = new Default[TokensMapDownloaded.Length];
                            for (int j = 0; j < TokensMapDownloaded.Length; j++)
                            {
                                arrDefaultTmpDownloaded[j] = new Default();
                            }
                            // As in the other loaders, later tokens overwrite earlier ones, so
                            // only the last downloaded token is kept.
                            for (int i = 0; i < TokensMapDownloaded.Length; i++)
                            {
                                if (TokensMapDownloaded[i].Contains(":"))
                                {
                                    tempFMapDiff.strFeatureValueDownloadedDesc = TokensMapDownloaded[i].Substring(0, TokensMapDownloaded[i].IndexOf(':'));
                                    tempFMapDiff.strFeatureValueDownloaded = TokensMapDownloaded[i].Substring(TokensMapDownloaded[i].IndexOf(':') + 1, TokensMapDownloaded[i].Length - (TokensMapDownloaded[i].IndexOf(':') + 1));
                                }
                                else
                                {
                                    if (TokensMapDownloaded.Length != 0)
                                    {
                                        tempFMapDiff.strFeatureValueDownloadedDesc = TokensMapDownloaded[i];
                                        tempFMapDiff.strFeatureValueDownloaded = TokensMapDownloaded[i];
                                    }
                                }
                            }

                            // Rows are added in FeatureID order.
                            this.arlFeatureValueListDiffUploadDownload.Add(tempFMapDiff); //Add to the list of ArrayList
                        }
                        int nCount = this.arlFeatureValueListDiffUploadDownload.Count;
                    }
                    else
                    {
                        // No rows gives -3.
                        return -3;
                    }
                    return 0;
                }
                catch (Exception ex)
                {
                    // Any exception gives -3.
                    return -3;
                }
}
        }
        #endregion Private methods

        /// <summary>
        /// Method To Fill Array of Diff Between Uplodaed and Local Configurtion Files
        /// </summary>
        /// <param name="nPanelFirmwareID"></param>
        /// <param name="udtArrayConfiguredUploadedFeatures"></param>
        /// <param name="objFACP"></param>
        /// <returns></returns>
        public int getFeatureDifferencesForUpload(int nPanelFirmwareID, ref ArrayList udtArrayConfiguredUploadedFeatures, FACP objFACP)
        {
            // The flag is true only when objFACP is a Facp9200. It chooses which firmware-id
            // filter the upload loader builds.
            bool bIs92002x = false;


            if (objFACP is Facp9200)
            {
                bIs92002x = true;
                // The loader's return code is not read. The loader clears the shared list at its
                // start, so a -2 or -3 result leaves the list empty for the fill step.
                this.getFeaturesDiffUpload(nPanelFirmwareID, bIs92002x);
            }
            else
            {
                bIs92002x = false;
                // Same call with the flag false, which uses the non-9200 filter, where firmware id
                // 4 also reads id 10.
                this.getFeaturesDiffUpload(nPanelFirmwareID, bIs92002x);
            }
            // Runs only after the loader has set up the shared list. objFACP is passed by ref to
            // this method's own parameter, so any reassignment inside the call does not reach the
            // caller's variable.
            this.FillArraysConfiguredDownloaded(ref udtArrayConfiguredUploadedFeatures, ref objFACP);
            // Returns 0 in every case, even when the loader found no rows.
            return 0;
        }
        /// <summary>
        /// For Communicator  Configuration Diff 
        /// </summary>
        /// <param name="objFacp"></param>
        /// <param name="arrIndexes"></param>
        public void getSecondaryEventCodeIndex(FACP objFacp, ref ArrayList arrIndexes)
        {
            // The caller's list is emptied first. If the primary format matches none of the tested
            // values, the list stays empty.
            arrIndexes.Clear();

            // The three formats tested here are compared as exact strings, so "02" or " 2" does
            // not match.
            if ((objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "2") ||
                (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "8") ||
                (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "9"))
            {
                // The values added are int positions in the primary station's eventCodes array.
                for (int intCnt = 0; intCnt < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; intCnt++)
                {
                    // Only the Active value is checked here. It must equal "0000" or "000"
                    // exactly, and Restoral is ignored.
                    if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intCnt].Active.strFeatureValue == "0000" ||
                        objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intCnt].Active.strFeatureValue == "000")
                    {
                        arrIndexes.Add(intCnt);
                    }
                }
            }
            else if ((objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "0") ||
                (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "1"))
            {
                // When the secondary format is "2", an index counts if either its Active or its
                // Restoral value is "00".
                if (objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "2")
                {
                    // This branch still walks the primary station's eventCodes. The secondary
                    // station only supplies its format.
                    for (int intCnt = 0; intCnt < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; intCnt++)
                    {
                        if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intCnt].Active.strFeatureValue == "00" ||
                            objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intCnt].Restoral.strFeatureValue == "00")
                        {
                            arrIndexes.Add(intCnt);
                        }
                    }
                }

                else
                {
                    // For any other secondary format, both Active and Restoral must be "00". For
                    // example, Active "00" with Restoral "12" is picked under a secondary format
                    // of "2" but skipped here.
                    for (int intCnt = 0; intCnt < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; intCnt++)
                    {
                        if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intCnt].Active.strFeatureValue == "00"
                            && objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intCnt].Restoral.strFeatureValue == "00")
                        {
                            arrIndexes.Add(intCnt);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// For Communicator  Configuration Diff control
        /// </summary>
        /// <param name="objFacp"></param>
        /// <param name="nActiveorRestoral"></param>
        /// <param name="nIndex"></param>
        /// <returns></returns>
        public bool IsDisabledByDefault(FACP objFacp, int nActiveorRestoral, int nIndex)
        {

            // The Facp9600 test runs before the Facp9200 test, so an object that passes both tests
            // uses the 9600 ranges.
            if (objFacp is Facp9600)
            {
                // Only the values 2 and 3 have ranges. Any other value falls through to false.
                switch (nActiveorRestoral)
                {
                    // For value 2 the bounds are inclusive. For example, 22 and 31 return true,
                    // while 32 and 33 return false.
                    case (2):
                        {
                            if (nIndex >= 22 && nIndex <= 31)
                                return true;
                            if (nIndex >= 34 && nIndex <= 35)
                                return true;
                            if (nIndex >= 46 && nIndex <= 47)
                                return true;
                            if (nIndex >= 63 && nIndex <= 64)
                                return true;
                            if (nIndex == 80)
                                return true;
                            break;
                        }
                    // Value 3 uses every range of value 2 and adds index 94 and indexes 103 to
                    // 108.
                    case (3):
                        {
                            if (nIndex >= 22 && nIndex <= 31)
                                return true;
                            if (nIndex >= 34 && nIndex <= 35)
                                return true;
                            if (nIndex >= 46 && nIndex <= 47)
                                return true;
                            if (nIndex >= 63 && nIndex <= 64)
                                return true;
                            if (nIndex == 80)
                                return true;
                            if (nIndex == 94)
                                return true;
                            if (nIndex >= 103 && nIndex <= 108)
                                return true;
                            break;
                        }
                }
                // The index was not in any range for this class, or nActiveorRestoral had no case.
                return false;
            }
            else if (objFacp is Facp9200)
            {
                // The 9200 ranges match the 9600 ones up to index 64. After that the single index
                // is 78 instead of 80, so index 80 returns false here for value 2.
                switch (nActiveorRestoral)
                {
                    case (2):
                        {
                            if (nIndex >= 22 && nIndex <= 31)
                                return true;
                            if (nIndex >= 34 && nIndex <= 35)
                                return true;
                            if (nIndex >= 46 && nIndex <= 47)
                                return true;
                            if (nIndex >= 63 && nIndex <= 64)
                                return true;
                            if (nIndex == 78)
                                return true;
                            break;
                        }
                    // Value 3 adds index 92 and indexes 100 to 105, compared with 94 and 103 to
                    // 108 on the 9600.
                    case (3):
                        {
                            if (nIndex >= 22 && nIndex <= 31)
                                return true;
                            if (nIndex >= 34 && nIndex <= 35)
                                return true;
                            if (nIndex >= 46 && nIndex <= 47)
                                return true;
                            if (nIndex >= 63 && nIndex <= 64)
                                return true;
                            if (nIndex == 78)
                                return true;
                            if (nIndex == 92)
                                return true;
                            if (nIndex >= 100 && nIndex <= 105)
                                return true;
                            break;
                        }
                }
                return false;
            }
            // Every other FACP type returns false for all indexes.
            return false;

        }
        /// <summary>
        /// Method to Get features differences during Upload
        /// </summary>
        /// <param name="nPanelFirmwareID">int containing the panel firmware id</param>
        /// <param name="bIs92002x">bool indicating whether this panel is of 9200 family </param>
        /// <returns></returns>
        private int getFeaturesDiffUpload(int nPanelFirmwareID, bool bIs92002x)
        {
            // Cleared at the start, so every return path, including -2 and -3, begins from an
            // empty list.
            arlFeatureValueListDiffUploadDownload.Clear();
            string strFeatureValueCMD;
            char[] charDelim;
            charDelim = new char[] { ';' };
            string strTokenValuesMap = "";
            string strTokenValuesMapDownloaded = "";

            Default[] arrDefaultTmp;
            if (nPanelFirmwareID <= 0)
            {
                // A firmware id of zero or below gives -2 with the list already empty.
                return -2;
            }
            else
            {
                try
                {
                    // Replaced by the query result below, like the other loaders in this class.
                    dsFeatureValueMap = new DataSet();
                    if (bIs92002x == true) 
                    {
                        // This mirrors the download filter for the 9200 family: ids 5 to 9 add
                        // the firmware 11 rows, and ids of 10 and above read the firmware 9 rows.
                        if (nPanelFirmwareID == 3)
                            strFeatureValueCMD = "SELECT * FROM FeatureDiffUpload WHERE PanelFirmwareId= " + nPanelFirmwareID + " or PanelFirmwareId=11 order by FeatureID";
                        else if (nPanelFirmwareID < 5) // 920002x(1,2,3), 9005,9008,9216,9220
                        {
                            // Ids 1, 2 and 4 land here. Id 4 reads the rows of ids 4, 2 and 11.
                            // The query has no alias, and the plain ORs combine without needing
                            // parentheses.
                            strFeatureValueCMD = "SELECT * FROM FeatureDiffUpload WHERE PanelFirmwareId= " + nPanelFirmwareID + " or PanelFirmwareId=2 or PanelFirmwareId=11 order by FeatureID";
                        }
                        else if (nPanelFirmwareID >= 5 && nPanelFirmwareID < 10)//9005,9008,9216,9220
                            strFeatureValueCMD = "SELECT * FROM FeatureDiffUpload WHERE PanelFirmwareId= " + nPanelFirmwareID + " or PanelFirmwareId=11 order by FeatureID";
                        else //9004
                            strFeatureValueCMD = "SELECT * FROM FeatureDiffUpload WHERE PanelFirmwareId= 9 order by FeatureID";
                    }
                    else
                    {
                        // Outside the 9200 family, only firmware id 4 widens the query, adding the
                        // rows of id 10.
                        if (nPanelFirmwareID == 4)
                        {
                            strFeatureValueCMD = "SELECT * FROM FeatureDiffUpload WHERE PanelFirmwareId= " + nPanelFirmwareID + " or PanelFirmwareId=10 order by FeatureID";
                        }
                        else
                        {
                            // Every other non-9200 firmware id reads only its own rows.
                            strFeatureValueCMD = "SELECT * FROM FeatureDiffUpload WHERE PanelFirmwareId= " + nPanelFirmwareID + " order by FeatureID";
                        }
                    }
                    // The upload table is FeatureDiffUpload, not the FeaturesDiffDownload table
                    // used by the download loaders.
                    dsFeatureValueMap = dataAccessFixed.ExecuteDataSet(strFeatureValueCMD, CommandType.Text);



                    // No rows gives -3 with the list empty, because of the clear at the start.
                    if (dsFeatureValueMap.Tables[0].Rows.Count > 0)
                    {

                        Default[] arrDefaultTmpDownloaded;
                        foreach (DataRow drFeatureValue in dsFeatureValueMap.Tables[0].Rows)
                        {
                            FeatureMapDiffDownload tempFMapDiff = new FeatureMapDiffDownload();

                            // A FeatureID that will not parse throws, the catch returns -3, and
                            // the rows added so far stay in the list.
                            tempFMapDiff.intFeatureID = int.Parse(drFeatureValue["FeatureID"].ToString());
                            tempFMapDiff.strFeatureName = drFeatureValue["FeatureName"].ToString();
                            tempFMapDiff.strGroupDesc = drFeatureValue["FeatureCategoryName"].ToString();
                            // The default list is parsed exactly as in the download loaders.
                            strTokenValuesMap = drFeatureValue["Value"].ToString();
                            string[] TokensMap = strTokenValuesMap.Split(charDelim);
                            arrDefaultTmp = new Default[TokensMap.Length];

                            for (int j = 0; j < TokensMap.Length; j++)
                            {
                                arrDefaultTmp[j] = new Default();
                            }
                            for (int i = 0; i < TokensMap.Length; i++)
                            {
                                if (TokensMap[i].Contains(":"))
                                {
                                    arrDefaultTmp[i].strDesc = TokensMap[i].Substring(0, TokensMap[i].IndexOf(':'));
                                    // The value is taken from after the first colon to the end of
                                    // the token.
                                    arrDefaultTmp[i].strVal = TokensMap[i].Substring(TokensMap[i].IndexOf(':') + 1, TokensMap[i].Length - (TokensMap[i].IndexOf(':') + 1));
                                }
                                else
                                {
                                    // Colon-free tokens are used for both fields.
                                    if (TokensMap.Length != 0)
                                    {
                                        arrDefaultTmp[i].strVal = TokensMap[i];
                                        arrDefaultTmp[i].strDesc = TokensMap[i];
                                    }
                                }

                            }
                            tempFMapDiff.udtDefault = arrDefaultTmp;
                            // The first parsed slot gives the configured value and description.
                            if (tempFMapDiff.udtDefault[0].strDesc != null)
                            {
                                tempFMapDiff.strFeatureValue = tempFMapDiff.udtDefault[0].strVal;
                                tempFMapDiff.strFeatureValueDesc = tempFMapDiff.udtDefault[0].strDesc;
                            }

                            // The uploaded value is read from ValueUploaded but stored in the
                            // strFeatureValueDownloaded fields. The same FeatureMapDiffDownload
                            // shape and the same fill step therefore serve both directions.
                            strTokenValuesMapDownloaded = drFeatureValue["ValueUploaded"].ToString();

                            string[] TokensMapDownloaded = strTokenValuesMapDownloaded.Split(charDelim);

                            arrDefaultTmpDownloaded = new Default[TokensMapDownloaded.Length];
                            for (int j = 0; j < TokensMapDownloaded.Length; j++)
                            {
                                arrDefaultTmpDownloaded[j] = new Default();
                            }
                            // The last uploaded token wins. For example, "A:1;B:2" leaves value
                            // "2" and description "B".
                            for (int i = 0; i < TokensMapDownloaded.Length; i++)
                            {
                                if (TokensMapDownloaded[i].Contains(":"))
                                {
                                    tempFMapDiff.strFeatureValueDownloadedDesc = TokensMapDownloaded[i].Substring(0, TokensMapDownloaded[i].IndexOf(':'));
                                    tempFMapDiff.strFeatureValueDownloaded = TokensMapDownloaded[i].Substring(TokensMapDownloaded[i].IndexOf(':') + 1, TokensMapDownloaded[i].Length - (TokensMapDownloaded[i].IndexOf(':') + 1));
                                }
                                else
                                {
                                    if (TokensMapDownloaded.Length != 0)
                                    {
                                        tempFMapDiff.strFeatureValueDownloadedDesc = TokensMapDownloaded[i];
                                        tempFMapDiff.strFeatureValueDownloaded = TokensMapDownloaded[i];
                                    }
                                }
                            }

                            // Rows are appended in FeatureID order.
                            this.arlFeatureValueListDiffUploadDownload.Add(tempFMapDiff); //Add to the list of ArrayList
                        }

                        int nCount = this.arlFeatureValueListDiffUploadDownload.Count;
                    }
                    else
                    {
                        // No rows gives -3.
                        return -3;
                    }
                    // Returns 0 once every row has been added.
                    return 0;
                }
                catch (Exception ex)
                {
                    // Any exception gives -3, and rows already added remain.
                    return -3;
                }
            }

        }

        /// <summary>
        /// Method to Get Event Codes Difference Between Uploaded And Local Configuration Files During Upload
        /// </summary>
        /// <param name="nPanelFirmwareID"></param>
        /// <param name="arrEventCodes"></param>
        /// <param name="objFACP"></param>
        /// <returns></returns>
        public int getEventCodeDiffForUpload(int nPanelFirmwareID, ref ArrayList arrEventCodes, FACP objFACP)
        {
            // Returns 0 on success and -1 if anything throws. On -1, arrEventCodes may already be
            // cleared.
            try
            {
                ArrayList arrDiff = new ArrayList();
                // The caller's list is emptied before it is rebuilt, so nothing from an earlier
                // call remains.
                arrEventCodes.Clear();
                // GetSeqEventCode fills the local arrDiff, and the fill step below reads it.
                this.GetSeqEventCode(nPanelFirmwareID, ref arrDiff);


                if (objFACP is Facp9200)
                {
                    // Lists with fewer than three entries are passed on unchanged.
                    if (arrDiff.Count >= 3)
                    {
                        // Drops the last three entries and appends the three fixed codes, so the
                        // count stays the same. With 10 entries, RemoveRange(7, 3) removes
                        // positions 7 to 9 and the three appends refill them.
                        arrDiff.RemoveRange(arrDiff.Count - 3, 3);
                        arrDiff.Add("113");
                        arrDiff.Add("114");
                        arrDiff.Add("115");
                    }
                }
                // Builds the caller's list from the adjusted arrDiff and the panel object.
                this.FillArrayEventCodesDiffUpload(arrDiff, objFACP, ref arrEventCodes);
                return 0;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }
        /// <summary>
        /// Method to Get Zone features differences during download
        /// </summary>
        /// <param name="nPanelFirmwareID"></param>
        /// <param name="udtArrayConfiguredDownloadedFeatures"></param>
        /// <param name="objFACP"></param>
        /// <returns></returns>
        public int getZoneDiffForDownload(int nPanelFirmwareID, ref ArrayList udtArrayConfiguredDownloadedFeatures, FACP objFACP)
        {
            try
            {
                // This loader clears only after rows arrive, so on -2 or -3 the list is cleared
                // here before the fill step.
                if (this.getZoneFeaturesDiffDownload(nPanelFirmwareID) != 0)
                    this.arlFeatureValueListDiffUploadDownload.Clear();
                // The zone loader or the clear above has already set up the shared list before
                // this fill runs.
                this.FillArraysConfiguredDownloaded(ref udtArrayConfiguredDownloadedFeatures, ref objFACP);
                // Success is reported as 1 here, not 0, so callers must not treat 0 as the success
                // value for this method.
                return 1;
            }
            catch (Exception ex)
            {
                // Any exception from the fill step gives -1.
                return -1;
            }
        }
        /// <summary>
        ///Method to Get System Programming features differences during download
        /// </summary>
        /// <param name="nPanelFirmwareID"></param>
        /// <param name="udtArrayConfiguredDownloadedFeatures"></param>
        /// <param name="objFACP"></param>
        /// <returns></returns>
        public int getSystemProgrammingDiffForDownload(int nPanelFirmwareID, ref ArrayList udtArrayConfiguredDownloadedFeatures, FACP objFACP)
        {
            try
            {
                // Same pattern as the zone version: the list is cleared here when the loader
                // finds no rows or fails.
                if (this.getSystemProgrammingFeaturesDiffDownload(nPanelFirmwareID) != 0)
                    this.arlFeatureValueListDiffUploadDownload.Clear();
                // The fill runs only after the system programming loader, or the clear, has set up
                // the shared list.
                this.FillArraysConfiguredDownloaded(ref udtArrayConfiguredDownloadedFeatures, ref objFACP);
                // Returns 1 on success, unlike the upload entry point, which returns 0.
                return 1;
            }
            catch (Exception ex)
            {
                // Exceptions give -1.
                return -1;
            }
        }
        /// <summary>
        ///Method to Get System Programming features differences during download
        /// </summary>
        /// <param name="nPanelFirmwareID"></param>
        /// <returns></returns>
        private int getSystemProgrammingFeaturesDiffDownload(int nPanelFirmwareID)
        {
            char[] charDelim;
            charDelim = new char[] { ';' };
            string strTokenValuesMap = "";
            string strTokenValuesMapDownloaded = "";

            Default[] arrDefaultTmp;
            if (nPanelFirmwareID <= 0)
            {
                return -2;
            }
            else
            {
                try
                {
                    dsFeatureValueMap = new DataSet();
                    string strFeatureValueCMD = "";

                    // Reads every category except 1, 5, 14, 15, 16 and 17. Categories 5 and 17 are
                    // handled by the zone and Ann loaders in this class.
                    strFeatureValueCMD = "SELECT * FROM FeaturesDiffDownload f WHERE f.PanelFirmwareId= " + nPanelFirmwareID + 
                        " and (f.FeatureCategoryId<>17 and f.FeatureCategoryId<>14 and f.FeatureCategoryId<>15 and f.FeatureCategoryId<>16 and f.FeatureCategoryId<>5 and f.FeatureCategoryId<>1) order by f.FeatureID";
                    
                    dsFeatureValueMap = dataAccessFixed.ExecuteDataSet(strFeatureValueCMD, CommandType.Text);
                    // An empty result gives -3 before the clear. The caller then clears the list
                    // itself.
                    if (dsFeatureValueMap.Tables[0].Rows.Count > 0)
                    {

                        // Cleared only here, after rows have arrived.
                        this.arlFeatureValueListDiffUploadDownload.Clear();
                        Default[] arrDefaultTmpDownloaded;
                        foreach (DataRow drFeatureValue in dsFeatureValueMap.Tables[0].Rows)
                        {
                            FeatureMapDiffDownload tempFMapDiff = new FeatureMapDiffDownload();

                            // A bad FeatureID throws and gives -3, keeping the rows added so far.
                            // The caller then sees a nonzero code and clears them.
                            tempFMapDiff.intFeatureID = int.Parse(drFeatureValue["FeatureID"].ToString());
                            tempFMapDiff.strFeatureName = drFeatureValue["FeatureName"].ToString();
                            tempFMapDiff.strGroupDesc = drFeatureValue["FeatureCategoryName"].ToString();
                            // The default list is parsed the same way as in the other loaders.
                            strTokenValuesMap = drFeatureValue["Value"].ToString();
                            string[] TokensMap = strTokenValuesMap.Split(charDelim);
                            arrDefaultTmp = new Default[TokensMap.Length];

                            for (int j = 0; j < TokensMap.Length; j++)
                            {
                                arrDefaultTmp[j] = new Default();
                            }
                            for (int i = 0; i < TokensMap.Length; i++)
                            {
                                if (TokensMap[i].Contains(":"))
                                {
                                    arrDefaultTmp[i].strDesc = TokensMap[i].Substring(0, TokensMap[i].IndexOf(':'));
                                    arrDefaultTmp[i].strVal = TokensMap[i].Substring(TokensMap[i].IndexOf(':') + 1, TokensMap[i].Length - (TokensMap[i].IndexOf(':') + 1));
                                }
                                else
                                {
                                    if (TokensMap.Length != 0)
                                    {
                                        arrDefaultTmp[i].strVal = TokensMap[i];
                                        arrDefaultTmp[i].strDesc = TokensMap[i];
                                    }
                                }

                            }
                            tempFMapDiff.udtDefault = arrDefaultTmp;
                            // Slot 0 holds the configured value.
                            if (tempFMapDiff.udtDefault[0].strDesc != null)
                            {
                                tempFMapDiff.strFeatureValue = tempFMapDiff.udtDefault[0].strVal;
                                tempFMapDiff.strFeatureValueDesc = tempFMapDiff.udtDefault[0].strDesc;
                            }
                            // ValueDownloaded is parsed, and its last token wins.
                            strTokenValuesMapDownloaded = drFeatureValue["ValueDownloaded"].ToString();

                            string[] TokensMapDownloaded = strTokenValuesMapDownloaded.Split(charDelim);

                            arrDefaultTmpDownloaded = new Default[TokensMapDownloaded.Length];
                            for (int j = 0; j < TokensMapDownloaded.Length; j++)
                            {
                                arrDefaultTmpDownloaded[j] = new Default();
                            }
                            for (int i = 0; i < TokensMapDownloaded.Length; i++)
                            {
                                if (TokensMapDownloaded[i].Contains(":"))
                                {
                                    tempFMapDiff.strFeatureValueDownloadedDesc = TokensMapDownloaded[i].Substring(0, TokensMapDownloaded[i].IndexOf(':'));
                                    tempFMapDiff.strFeatureValueDownloaded = TokensMapDownloaded[i].Substring(TokensMapDownloaded[i].IndexOf(':') + 1, TokensMapDownloaded[i].Length - (TokensMapDownloaded[i].IndexOf(':') + 1));
                                }
                                else
                                {
                                    if (TokensMapDownloaded.Length != 0)
                                    {
                                        tempFMapDiff.strFeatureValueDownloadedDesc = TokensMapDownloaded[i];
                                        tempFMapDiff.strFeatureValueDownloaded = TokensMapDownloaded[i];
                                    }
                                }
                            }

                            // Rows are added in FeatureID order.
                            this.arlFeatureValueListDiffUploadDownload.Add(tempFMapDiff); //Add to the list of ArrayList
                        }
                        int nCount = this.arlFeatureValueListDiffUploadDownload.Count;
                    }
                    else
                    {
                        // No rows gives -3.
                        return -3;
                    }
                    return 0;
                }
                catch (Exception ex)
                {
                    // Exceptions give -3.
                    return -3;
                }
            }
        }
        /// <summary>
        /// Method to Get Ann  features differences During Download
        /// </summary>
        /// <param name="nPanelFirmwareID"></param>
        /// <param name="udtArrayConfiguredDownloadedFeatures"></param>
        /// <param name="objFACP"></param>
        /// <returns></returns>
        public int getAnnDiffForDownload(int nPanelFirmwareID, ref ArrayList udtArrayConfiguredDownloadedFeatures, FACP objFACP)
        {
            try
            {
                // A missing category-17 result clears the list before it is filled.
                if (this.getAnnFeaturesDiffDownload(nPanelFirmwareID) != 0)
                    this.arlFeatureValueListDiffUploadDownload.Clear();
                // The fill runs after the Ann loader, or after the clear in the line above.
                this.FillArraysConfiguredDownloaded(ref udtArrayConfiguredDownloadedFeatures, ref objFACP);
                // Success returns 1.
                return 1;
            }
            catch (Exception ex)
            {
                // Exceptions give -1.
                return -1;
            }
        }
        /// <summary>
        /// Method to Get Annunciator Config Difference Between UploadedConfig File and Local Config File
        /// </summary>
        /// <param name="nPanelFirmwareID"></param>
        /// <returns></returns>
        private int getAnnFeaturesDiffDownload(int nPanelFirmwareID)
        {
            // Reads only category 17 rows. Like the other single-category loaders, it clears the
            // shared list only after rows arrive.
            char[] charDelim;
            charDelim = new char[] { ';' };
            string strTokenValuesMap = "";
            string strTokenValuesMapDownloaded = "";

            Default[] arrDefaultTmp;
            if (nPanelFirmwareID <= 0)
            {
                // A firmware id of zero or below gives -2, and the list is left as it was.
                return -2;
            }
            else
            {
                try
                {
                    dsFeatureValueMap = new DataSet();
                    string strFeatureValueCMD = "";

                    // This query uses the firmware id and category 17 as its only filters.
                    strFeatureValueCMD = "SELECT * FROM FeaturesDiffDownload f WHERE f.PanelFirmwareId= " + nPanelFirmwareID + " and f.FeatureCategoryId=17 order by f.FeatureID";

                    dsFeatureValueMap = dataAccessFixed.ExecuteDataSet(strFeatureValueCMD, CommandType.Text);
                    if (dsFeatureValueMap.Tables[0].Rows.Count > 0)
                    {

                        // This clear replaces the earlier contents only when the query found rows.
                        this.arlFeatureValueListDiffUploadDownload.Clear();
                        Default[] arrDefaultTmpDownloaded;
                        foreach (DataRow drFeatureValue in dsFeatureValueMap.Tables[0].Rows)
                        {
                            FeatureMapDiffDownload tempFMapDiff = new FeatureMapDiffDownload();

                            // A bad FeatureID throws and ends in -3.
                            tempFMapDiff.intFeatureID = int.Parse(drFeatureValue["FeatureID"].ToString());
                            tempFMapDiff.strFeatureName = drFeatureValue["FeatureName"].ToString();
                            tempFMapDiff.strGroupDesc = drFeatureValue["FeatureCategoryName"].ToString();
                            strTokenValuesMap = drFeatureValue["Value"].ToString();
                            string[] TokensMap = strTokenValuesMap.Split(charDelim);
                            arrDefaultTmp = new Default[TokensMap.Length];

                            for (int j = 0; j < TokensMap.Length; j++)
                            {
                                arrDefaultTmp[j] = new Default();
                            }
                            for (int i = 0; i < TokensMap.Length; i++)
                            {
                                if (TokensMap[i].Contains(":"))
                                {
                                    arrDefaultTmp[i].strDesc = TokensMap[i].Substring(0, TokensMap[i].IndexOf(':'));
                                    arrDefaultTmp[i].strVal = TokensMap[i].Substring(TokensMap[i].IndexOf(':') + 1, TokensMap[i].Length - (TokensMap[i].IndexOf(':') + 1));
                                }
                                else
                                {
                                    if (TokensMap.Length != 0)
                                    {
                                        arrDefaultTmp[i].strVal = TokensMap[i];
                                        arrDefaultTmp[i].strDesc = TokensMap[i];
                                    }
                                }

                            }
                            tempFMapDiff.udtDefault = arrDefaultTmp;
                            // The first parsed default slot becomes the configured value.
                            if (tempFMapDiff.udtDefault[0].strDesc != null)
                            {
                                tempFMapDiff.strFeatureValue = tempFMapDiff.udtDefault[0].strVal;
                                tempFMapDiff.strFeatureValueDesc = tempFMapDiff.udtDefault[0].strDesc;
                            }
                            // The downloaded column is parsed with the last token winning.
                            strTokenValuesMapDownloaded = drFeatureValue["ValueDownloaded"].ToString();

                            string[] TokensMapDownloaded = strTokenValuesMapDownloaded.Split(charDelim);

                            arrDefaultTmpDownloaded = new Default[TokensMapDownloaded.Length];
                            for (int j = 0; j < TokensMapDownloaded.Length; j++)
                            {
                                arrDefaultTmpDownloaded[j] = new Default();
                            }
                            for (int i = 0; i < TokensMapDownloaded.Length; i++)
                            {
                                if (TokensMapDownloaded[i].Contains(":"))
                                {
                                    tempFMapDiff.strFeatureValueDownloadedDesc = TokensMapDownloaded[i].Substring(0, TokensMapDownloaded[i].IndexOf(':'));
                                    tempFMapDiff.strFeatureValueDownloaded = TokensMapDownloaded[i].Substring(TokensMapDownloaded[i].IndexOf(':') + 1, TokensMapDownloaded[i].Length - (TokensMapDownloaded[i].IndexOf(':') + 1));
                                }
                                else
                                {
                                    if (TokensMapDownloaded.Length != 0)
                                    {
                                        tempFMapDiff.strFeatureValueDownloadedDesc = TokensMapDownloaded[i];
                                        tempFMapDiff.strFeatureValueDownloaded = TokensMapDownloaded[i];
                                    }
                                }
                            }

                            // Rows are appended in FeatureID order.
                            this.arlFeatureValueListDiffUploadDownload.Add(tempFMapDiff); //Add to the list of ArrayList
                        }
                        int nCount = this.arlFeatureValueListDiffUploadDownload.Count;
                    }
                    else
                    {
                        // No rows gives -3, and the caller clears the list.
                        return -3;
                    }
                    return 0;
                }
                catch (Exception ex)
                {
                    // Exceptions give -3.
                    return -3;
                }
            }
        }
        /// <summary>
        /// Reads only category 5 rows for the firmware id and parses them like the other loaders.
        /// The shared list is cleared only once rows arrive, which is why getZoneDiffForDownload
        /// clears it on any nonzero result.
        /// </summary>
        private int getZoneFeaturesDiffDownload(int nPanelFirmwareID)
        {

            char[] charDelim;
            charDelim = new char[] { ';' };
            string strTokenValuesMap = "";
            string strTokenValuesMapDownloaded = "";

            Default[] arrDefaultTmp;
            if (nPanelFirmwareID <= 0)
            {
                // A firmware id of zero or below gives -2 without touching the list.
                return -2;
            }
            else
            {
                try
                {
                    dsFeatureValueMap = new DataSet();
                    string strFeatureValueCMD = "";

                    // The firmware id and category 5 are the only filters, with no panel-family
                    // branching.
                    strFeatureValueCMD = "SELECT * FROM FeaturesDiffDownload f WHERE f.PanelFirmwareId= " + nPanelFirmwareID + " and f.FeatureCategoryId=5 order by f.FeatureID";
                    dsFeatureValueMap = dataAccessFixed.ExecuteDataSet(strFeatureValueCMD, CommandType.Text);
                    if (dsFeatureValueMap.Tables[0].Rows.Count > 0)
                    {

                        // Replaces the earlier list contents only after a non-empty result.
                        this.arlFeatureValueListDiffUploadDownload.Clear();

                        Default[] arrDefaultTmpDownloaded;
                        foreach (DataRow drFeatureValue in dsFeatureValueMap.Tables[0].Rows)
                        {
                            FeatureMapDiffDownload tempFMapDiff = new FeatureMapDiffDownload();

                            // A bad FeatureID throws and ends in -3, leaving the rows added so
                            // far.
                            tempFMapDiff.intFeatureID = int.Parse(drFeatureValue["FeatureID"].ToString());
                            tempFMapDiff.strFeatureName = drFeatureValue["FeatureName"].ToString();
                            tempFMapDiff.strGroupDesc = drFeatureValue["FeatureCategoryName"].ToString();
                            // Default values come from the Value column as "description:value"
                            // tokens.
                            strTokenValuesMap = drFeatureValue["Value"].ToString();
                            string[] TokensMap = strTokenValuesMap.Split(charDelim);
                            arrDefaultTmp = new Default[TokensMap.Length];

                            for (int j = 0; j < TokensMap.Length; j++)
                            {
                                arrDefaultTmp[j] = new Default();
                            }
                            for (int i = 0; i < TokensMap.Length; i++)
                            {
                                if (TokensMap[i].Contains(":"))
                                {
                                    arrDefaultTmp[i].strDesc = TokensMap[i].Substring(0, TokensMap[i].IndexOf(':'));
                                    arrDefaultTmp[i].strVal = TokensMap[i].Substring(TokensMap[i].IndexOf(':') + 1, TokensMap[i].Length - (TokensMap[i].IndexOf(':') + 1));
                                }
                                else
                                {
                                    if (TokensMap.Length != 0)
                                    {
                                        arrDefaultTmp[i].strVal = TokensMap[i];
                                        arrDefaultTmp[i].strDesc = TokensMap[i];
                                    }
                                }

                            }
                            tempFMapDiff.udtDefault = arrDefaultTmp;
                            // Slot 0 gives the configured value and description.
                            if (tempFMapDiff.udtDefault[0].strDesc != null)
                            {
                                tempFMapDiff.strFeatureValue = tempFMapDiff.udtDefault[0].strVal;
                                tempFMapDiff.strFeatureValueDesc = tempFMapDiff.udtDefault[0].strDesc;
                            }
                            // Downloaded tokens are parsed with the last one kept.
                            strTokenValuesMapDownloaded = drFeatureValue["ValueDownloaded"].ToString();

                            string[] TokensMapDownloaded = strTokenValuesMapDownloaded.Split(charDelim);

                            arrDefaultTmpDownloaded = new Default[TokensMapDownloaded.Length];
                            for (int j = 0; j < TokensMapDownloaded.Length; j++)
                            {
                                arrDefaultTmpDownloaded[j] = new Default();
                            }
                            for (int i = 0; i < TokensMapDownloaded.Length; i++)
                            {
                                if (TokensMapDownloaded[i].Contains(":"))
                                {
                                    tempFMapDiff.strFeatureValueDownloadedDesc = TokensMapDownloaded[i].Substring(0, TokensMapDownloaded[i].IndexOf(':'));
                                    tempFMapDiff.strFeatureValueDownloaded = TokensMapDownloaded[i].Substring(TokensMapDownloaded[i].IndexOf(':') + 1, TokensMapDownloaded[i].Length - (TokensMapDownloaded[i].IndexOf(':') + 1));
                                }
                                else
                                {
                                    if (TokensMapDownloaded.Length != 0)
                                    {
                                        tempFMapDiff.strFeatureValueDownloadedDesc = TokensMapDownloaded[i];
                                        tempFMapDiff.strFeatureValueDownloaded = TokensMapDownloaded[i];
                                    }
                                }
                            }

                            // Rows are appended in FeatureID order.
                            this.arlFeatureValueListDiffUploadDownload.Add(tempFMapDiff);
                        }
                        int nCount = this.arlFeatureValueListDiffUploadDownload.Count;
                    }
                    else
                    {
                        // No rows gives -3.
                        return -3;
                    }
                    return 0;
                }
                catch (Exception ex)
                {
                    // Exceptions give -3.
                    return -3;
                }
            }
        }
    }

}
