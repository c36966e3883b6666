/*
 * Builds side-by-side rows that compare a panel's configured event codes with downloaded values
 * for the primary and secondary central stations, and writes a panel's configuration back to the
 * database. GetSeqEventCode reads a semicolon-separated list of event-code indices for a firmware
 * ID into an ArrayList of strings, and the GetEventCodeArray methods take that list as
 * arrSequences. Each pass of those methods appends a pair of EventCodesDiff objects to the
 * caller's list: first a row tagged strValueConfig built from the panel object, then a row tagged
 * strValueDownlded. The NotSupported variants take downloaded active values from
 * getEventTypeCodesFromDB_ContactID, while GetEventCodeArrayPrimary and GetEventCodeArraySecondary
 * mark listed codes as not applicable and then add pairs for fixed runout-alarm indices.
 * updateConfigurationData serializes four parts of the panel and updates its ConfigDetails row,
 * and every method here absorbs its own exceptions.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.OleDb;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using Honeywell.Zenvefen.PKPlus.Application;


namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        /// <summary>
        /// For the primary station, appends one configured/downloaded pair for each position i in
        /// the list returned for the panel type. The same position indexes the panel's eventCodes
        /// and arrEventChange, so both must hold at least arrEventValue.Count entries. arrSequences
        /// holds indices as strings, and a listed index gets strNotApplicable as its downloaded
        /// active value. arrEventCodes is only appended to and never cleared, so rows the caller
        /// already added stay in front.
        /// </summary>
        private void GetEventCodeArrayPrimaryNotSupported(ArrayList arrSequences, FACP objFACP, ref ArrayList arrEventCodes)
        {
            // Any exception ends the method with no signal to the caller. Typical causes are a
            // format value that is not numeric, an empty code string, or a position past the end
            // of a list. Rows added before the failure stay in arrEventCodes, so the list can end
            // with a configured row that has no downloaded partner.
            try
            { 
                ArrayList arrNotSupported = new ArrayList();
                arrNotSupported.Clear();
                // The 9200 and 9600 panels use the same three indices, and any other FACP subclass
                // leaves this list empty. ArrayList.Contains compares with Equals, so these boxed
                // ints match the int loop counter below; a string "46" would not match.
                if (objFACP is Facp9200)
                {
                    arrNotSupported.Add(46);    //US #19-Runout Alarm Memory Enable
                    arrNotSupported.Add(47);    //US #19-Runout Alarm Recall Enable
                    arrNotSupported.Add(86);    //US #20-Runout Alarm Memory Disable
                }
                else if (objFACP is Facp9600)
                {
                    arrNotSupported.Add(46);    //US #19-Runout Alarm Memory Enable
                    arrNotSupported.Add(47);    //US #19-Runout Alarm Recall Enable
                    arrNotSupported.Add(86);    //US #20-Runout Alarm Memory Disable
                }

                // Both lists are filled by getEventTypeCodesFromDB_ContactID. arrEventValue only
                // sets how many codes the loop visits, and arrEventChange supplies each downloaded
                // active value by the same position.
                ArrayList arrEventChange = new ArrayList();
                ArrayList arrEventValue = new ArrayList();
                
                // The argument 5 or 6 is chosen by panel class. For a panel that is neither class,
                // both lists stay empty, the loop runs zero times, and nothing is appended.
                if (objFACP is Facp9600) //Panel##9600101.txt
                {
                    getEventTypeCodesFromDB_ContactID(5, ref arrEventChange, ref arrEventValue);
                }
                else if (objFACP is Facp9200) //Panel##9200101.txt
                {
                    getEventTypeCodesFromDB_ContactID(6, ref arrEventChange, ref arrEventValue);                    
                }

                // The bound comes from the database list, not from eventCodes. If that list is
                // longer than the panel's code array, the first index past the end throws and the
                // catch below ends the method at that point.
                for (int i = 0; i < arrEventValue.Count; i++)
                {
                    EventCodesDiff objEvnDiff = new EventCodesDiff();
                    objEvnDiff.strCentralStation = strPrimary;
                    // The configured row takes its description from the panel's own code at
                    // position i.
                    objEvnDiff.strEventCodeDesc = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc;

                    // The format string is parsed on each use; text that is not numeric throws.
                    // When IsOneCharFormat is true for that number, only the first character of
                    // the stored code is shown, so "1234".Remove(1) gives "1". An empty stored
                    // value makes Remove throw.
                    if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        objEvnDiff.strActive = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue.Remove(1).ToString();
                    }
                    else
                    {
                        objEvnDiff.strActive = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue;
                    }
                    // This is a string comparison with "14", while IsOneCharFormat sees the parsed
                    // number, so "014" would parse to 14 here but still fill the restoral column.
                    // When the text is exactly "14", the configured restoral is blank.
                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            objEvnDiff.strRestoral = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue.Remove(1).ToString();
                        }
                        else
                        {
                            objEvnDiff.strRestoral = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue;
                        }
                    }
                    else
                    {
                        objEvnDiff.strRestoral = "";
                    }

                    // The configured row is added first and its downloaded partner right after it,
                    // so a reader can walk the list two rows at a time.
                    objEvnDiff.strFile = strValueConfig;
                    arrEventCodes.Add(objEvnDiff);

                    EventCodesDiff objEvnDiff1 = new EventCodesDiff();
                    objEvnDiff1.strCentralStation = strPrimary;

                    // For the runout-alarm indices collected above, the downloaded row says "Not
                    // Used" instead of repeating the configured description.
                    if (arrNotSupported.Contains(i))
                    {
                        objEvnDiff1.strEventCodeDesc = "Not Used";
                    }
                    else
                    {
                        objEvnDiff1.strEventCodeDesc = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc;
                    }

                    // arrSequences holds strings, so i is turned into its decimal text before the
                    // lookup. Passing the int itself would never match a string entry.
                    if (arrSequences.Contains(Convert.ToString(i)))
                    {
                        objEvnDiff1.strActive = strNotApplicable;
                        objEvnDiff1.strRestoral = "";
                    }
                    else
                    {
                        // The downloaded active value is the database entry at the same position,
                        // turned into text with Convert.ToString. The downloaded restoral is blank
                        // in both branches, whatever the format.
                        objEvnDiff1.strActive = Convert.ToString(arrEventChange[i]);
                        objEvnDiff1.strRestoral = "";
                    }
                    // This tags the second row of the pair as the downloaded side, in contrast to
                    // strValueConfig on the first.
                    objEvnDiff1.strFile = strValueDownlded;
                    arrEventCodes.Add(objEvnDiff1);
                }
            }
            catch (Exception)
            {
            }    
        }

        /// <summary>
        /// Builds the same primary-station pairs, but visits only the indices listed in
        /// arrSequences, in list order, instead of every code from the database. The database lists
        /// are read only when the active value is not taken as strNotApplicable. Output order
        /// follows arrSequences, so for the list "5;2" the pair for code 5 comes before the pair
        /// for code 2.
        /// </summary>
        private void GetEventCodeArrayPrimaryNotSupportedMNS(ArrayList arrSequences, FACP objFACP, ref ArrayList arrEventCodes)
        {
            try
            {
               
                // This list is never filled in this method, so the check below always picks the
                // configured description and never "Not Used".
                ArrayList arrNotSupported = new ArrayList();
                ArrayList arrEventChange = new ArrayList();
                ArrayList arrEventValue = new ArrayList();
                
                // The same panel-class choice as in the variant above. For any other panel type
                // both lists stay empty, and any read of arrEventChange[j] throws and ends the
                // method.
                if (objFACP is Facp9600) //Panel##9600101.txt
                {
                    getEventTypeCodesFromDB_ContactID(5, ref arrEventChange, ref arrEventValue);
                }
                else if (objFACP is Facp9200) //Panel##9200101.txt
                {
                    getEventTypeCodesFromDB_ContactID(6, ref arrEventChange, ref arrEventValue);                    
                }

                for (int i = 0; i < arrSequences.Count; i++)
                {
                    // Each entry is parsed to the code index, so "12" gives 12. An empty or
                    // non-numeric entry throws a FormatException, and the catch ends the whole
                    // method with the rows built so far.
                    int j = Convert.ToInt32(arrSequences[i]);
                    EventCodesDiff objEvnDiff = new EventCodesDiff();
                    objEvnDiff.strCentralStation = strPrimary;
                    objEvnDiff.strEventCodeDesc = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc;

                    // The first-character trim and the format-14 blank restoral follow the same
                    // rules as in the unfiltered variant, applied to code j instead of position i.
                    if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        objEvnDiff.strActive = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Active.strFeatureValue.Remove(1).ToString();
                    }
                    else
                    {
                        objEvnDiff.strActive = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Active.strFeatureValue;
                    }
                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            objEvnDiff.strRestoral = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Restoral.strFeatureValue.Remove(1).ToString();
                        }
                        else
                        {
                            objEvnDiff.strRestoral = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Restoral.strFeatureValue;
                        }
                    }
                    else
                    {
                        objEvnDiff.strRestoral = "";
                    }

                    objEvnDiff.strFile = strValueConfig;
                    arrEventCodes.Add(objEvnDiff);

                    EventCodesDiff objEvnDiff1 = new EventCodesDiff();
                    objEvnDiff1.strCentralStation = strPrimary;
                    // arrNotSupported is empty here, so this test is false for every j.
                    if (arrNotSupported.Contains(j))
                    {
                        objEvnDiff1.strEventCodeDesc = "Not Used";
                    }
                    else
                    {
                        objEvnDiff1.strEventCodeDesc = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc;
                    }

                    // j was parsed from an entry of arrSequences, so plain-digit entries such as
                    // those GetSeqEventCode stores always find their own text here and give
                    // strNotApplicable. An entry like "07" parses to 7, but "7" is not in the
                    // list, so the value falls back to arrEventChange[7].
                    if (arrSequences.Contains(Convert.ToString(j)))
                    {
                        objEvnDiff1.strActive = strNotApplicable;
                        objEvnDiff1.strRestoral = "";
                    }
                    else
                    {
                        objEvnDiff1.strActive = Convert.ToString(arrEventChange[j]);
                        objEvnDiff1.strRestoral = "";
                    }
                    objEvnDiff1.strFile = strValueDownlded;
                    arrEventCodes.Add(objEvnDiff1);
                }
            }
            catch (Exception)
            {
            }
        }
       
        /// <summary>
        /// The secondary-station counterpart of GetEventCodeArrayPrimaryNotSupported. It reads
        /// secondaryCentralStation and tags both rows with strSecondary. The station's own
        /// communication format drives the trimming and the format-14 restoral rule, so the primary
        /// and secondary rows for one code can differ in width and in whether the restoral is
        /// blank.
        /// </summary>
        private void GetEventCodeArraySecondaryNotSupported(ArrayList arrSequences, FACP objFACP, ref ArrayList arrEventCodes)
        {
            try
            {
                
                ArrayList arrNotSupported = new ArrayList();
                arrNotSupported.Clear();
                // The same three runout-alarm indices as the primary variant, again only for 9200
                // and 9600 panels.
                if (objFACP is Facp9200)
                {
                    arrNotSupported.Add(46);    //US #19-Runout Alarm Memory Enable
                    arrNotSupported.Add(47);    //US #19-Runout Alarm Recall Enable
                    arrNotSupported.Add(86);    //US #20-Runout Alarm Memory Disable
                }
                else if (objFACP is Facp9600)
                {
                    arrNotSupported.Add(46);    //US #19-Runout Alarm Memory Enable
                    arrNotSupported.Add(47);    //US #19-Runout Alarm Recall Enable
                    arrNotSupported.Add(86);    //US #20-Runout Alarm Memory Disable
                }

                ArrayList arrEventChange = new ArrayList();
                ArrayList arrEventValue = new ArrayList();
                
                if (objFACP is Facp9600) //Panel##9600101.txt
                {
                    getEventTypeCodesFromDB_ContactID(5, ref arrEventChange, ref arrEventValue);
                }
                else if (objFACP is Facp9200) //Panel##9200101.txt
                {
                    getEventTypeCodesFromDB_ContactID(6, ref arrEventChange, ref arrEventValue);                    
                }

                // The bound is set by the database list for the panel type, so eventCodes on the
                // secondary station must be at least that long as well.
                for (int i = 0; i < arrEventValue.Count; i++)
                {
                    EventCodesDiff objEvnDiff = new EventCodesDiff();
                    objEvnDiff.strCentralStation = strSecondary;
                    objEvnDiff.strEventCodeDesc = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc;

                    // The format is read from the secondary station, not the primary. A
                    // one-character format keeps only the first character of each stored code.
                    if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        objEvnDiff.strActive = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue.Remove(1).ToString();
                    }
                    else
                    {
                        objEvnDiff.strActive = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue;
                    }
                    if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            objEvnDiff.strRestoral = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue.Remove(1).ToString();
                        }
                        else
                        {
                            objEvnDiff.strRestoral = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue;
                        }
                    }
                    else
                    {
                        objEvnDiff.strRestoral = "";
                    }

                    objEvnDiff.strFile = strValueConfig;
                    arrEventCodes.Add(objEvnDiff);

                    EventCodesDiff objEvnDiff1 = new EventCodesDiff();
                    objEvnDiff1.strCentralStation = strSecondary;

                    // The boxed int entries in arrNotSupported are compared with the int position
                    // i. Matching positions get "Not Used" as their downloaded description.
                    if (arrNotSupported.Contains(i))
                    {
                        objEvnDiff1.strEventCodeDesc = "Not Used";
                    }
                    else
                    {
                        objEvnDiff1.strEventCodeDesc = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc;
                    }

                    // A listed index gets strNotApplicable. Any other position takes its
                    // downloaded active value from arrEventChange[i], and the downloaded restoral
                    // stays blank.
                    if (arrSequences.Contains(Convert.ToString(i)))
                    {
                        objEvnDiff1.strActive = strNotApplicable;
                        objEvnDiff1.strRestoral = "";
                    }
                    else
                    {
                        objEvnDiff1.strActive = Convert.ToString(arrEventChange[i]);
                        objEvnDiff1.strRestoral = "";
                    }
                    objEvnDiff1.strFile = strValueDownlded;
                    arrEventCodes.Add(objEvnDiff1);
                }
            }
            catch (Exception)
            {
            }
        }
       
        /// <summary>
        /// The secondary-station counterpart of the filtered MNS variant. It visits only the
        /// indices in arrSequences and tags the rows with strSecondary. Its arrNotSupported is
        /// cleared and never filled, so "Not Used" is never chosen.
        /// </summary>
        private void GetEventCodeArraySecondaryNotSupportedMNS(ArrayList arrSequences, FACP objFACP, ref ArrayList arrEventCodes)
        {
            try
            {
              
                ArrayList arrNotSupported = new ArrayList();
                arrNotSupported.Clear();
               
                ArrayList arrEventChange = new ArrayList();
                ArrayList arrEventValue = new ArrayList();

                if (objFACP is Facp9600) //Panel##9600101.txt
                {
                    getEventTypeCodesFromDB_ContactID(5, ref arrEventChange, ref arrEventValue);
                }
                else if (objFACP is Facp9200) //Panel##9200101.txt
                {
                    getEventTypeCodesFromDB_ContactID(6, ref arrEventChange, ref arrEventValue);                    
                }

                for (int i = 0; i < arrSequences.Count; i++)
                {
                    // A listed entry such as "30" selects code 30 of the secondary station. An
                    // entry that cannot be parsed ends the method through the catch.
                    int j = Convert.ToInt32(arrSequences[i]);
                    EventCodesDiff objEvnDiff = new EventCodesDiff();
                    objEvnDiff.strCentralStation = strSecondary;
                    objEvnDiff.strEventCodeDesc = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc;

                    if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        objEvnDiff.strActive = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Active.strFeatureValue.Remove(1).ToString();
                    }
                    else
                    {
                        objEvnDiff.strActive = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Active.strFeatureValue;
                    }
                    if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            objEvnDiff.strRestoral = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Restoral.strFeatureValue.Remove(1).ToString();
                        }
                        else
                        {
                            objEvnDiff.strRestoral = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Restoral.strFeatureValue;
                        }
                    }
                    else
                    {
                        objEvnDiff.strRestoral = "";
                    }

                    objEvnDiff.strFile = strValueConfig;
                    arrEventCodes.Add(objEvnDiff);

                    EventCodesDiff objEvnDiff1 = new EventCodesDiff();
                    objEvnDiff1.strCentralStation = strSecondary;
                    if (arrNotSupported.Contains(j))
                    {
                        objEvnDiff1.strEventCodeDesc = "Not Used";
                    }
                    else
                    {
                        objEvnDiff1.strEventCodeDesc = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc;
                    }

                    // The lookup uses the text form of the parsed j, so plain-digit entries match
                    // themselves and give strNotApplicable. Other spellings of the same number
                    // fall through to arrEventChange.
                    if (arrSequences.Contains(Convert.ToString(j)))
                    {
                        objEvnDiff1.strActive = strNotApplicable;
                        objEvnDiff1.strRestoral = "";
                    }
                    else
                    {
                        objEvnDiff1.strActive = Convert.ToString(arrEventChange[j]);
                        objEvnDiff1.strRestoral = "";
                    }
                    objEvnDiff1.strFile = strValueDownlded;
                    arrEventCodes.Add(objEvnDiff1);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Secondary station, in two passes. First, each listed index gets a configured row and a
        /// downloaded row whose active value, and restoral unless the format is "14", are
        /// strNotApplicable. Then each runout-alarm index for the panel type gets a configured row
        /// and a "Not Used" downloaded row filled with zeros sized to the code width. arrSequences
        /// entries must be strings, because the foreach casts each one.
        /// </summary>
        private void GetEventCodeArraySecondary(ArrayList arrSequences, FACP objFACP, ref ArrayList arrEventCodes)
        {
            try
            {
                // Zero placeholders for the "Not Used" rows, one per code width: one, two and four
                // characters.
                string strValNotApplicable = "0";
                string strValNotApplicable1 = "00";
                string strValNotApplicable2 = "0000";

                int[] arrEventIDs = new int[] { 46, 47, 87 };
                ArrayList arrNotSupported = new ArrayList();
                arrNotSupported.Clear();
                if (objFACP is Facp9200)
                {
                    arrNotSupported.Add(46);    //US #19-Runout Alarm Memory Enable
                    arrNotSupported.Add(47);    //US #19-Runout Alarm Recall Enable
                    arrNotSupported.Add(86);    //US #20-Runout Alarm Memory Disable
                }
                else if (objFACP is Facp9600)
                {
                    arrNotSupported.Add(46);    //US #19-Runout Alarm Memory Enable
                    arrNotSupported.Add(47);    //US #19-Runout Alarm Recall Enable
                    arrNotSupported.Add(86);    //US #20-Runout Alarm Memory Disable
                }
                else if (objFACP is Facp9050)
                {
                    arrNotSupported.Add(46);    //US #19-Runout Alarm Memory Enable
                    arrNotSupported.Add(47);    //US #19-Runout Alarm Recall Enable
                    arrNotSupported.Add(87);    //US #20-Runout Alarm Memory Disable
                }

                int iSequenceIndex = 0;
                // foreach casts each element to string, so an element of another type throws
                // InvalidCastException and ends the method through the catch.
                foreach (string iWork in arrSequences)
                {
                    EventCodesDiff objEvnDiff = new EventCodesDiff();
                    iSequenceIndex = Convert.ToInt32(iWork);
                    objEvnDiff.strCentralStation = strSecondary;
                    objEvnDiff.strEventCodeDesc = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iSequenceIndex].EventDescription.strFeatureValueDesc;

                    // The configured row trims to the first character for one-character formats.
                    // Any other format keeps the stored value as it is in this pass.
                    if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        objEvnDiff.strActive = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iSequenceIndex].Active.strFeatureValue.Remove(1).ToString();
                    }
                    else
                    {
                        objEvnDiff.strActive = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iSequenceIndex].Active.strFeatureValue;
                    }
                    if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            objEvnDiff.strRestoral = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iSequenceIndex].Restoral.strFeatureValue.Remove(1).ToString();
                        }
                        else
                        {
                            objEvnDiff.strRestoral = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iSequenceIndex].Restoral.strFeatureValue;
                        }
                    }
                    else
                    {
                        objEvnDiff.strRestoral = "";
                    }

                    objEvnDiff.strFile = strValueConfig;
                    arrEventCodes.Add(objEvnDiff);

                    EventCodesDiff objEvnDiff1 = new EventCodesDiff();
                    objEvnDiff1.strCentralStation = strSecondary;
                    // The downloaded row repeats the configured description, with only the values
                    // replaced.
                    objEvnDiff1.strEventCodeDesc = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iSequenceIndex].EventDescription.strFeatureValueDesc;

                    // The active value is strNotApplicable whatever the panel holds. The restoral
                    // gets the same marker, except that it is blank when the format text is "14".
                    objEvnDiff1.strActive = strNotApplicable;
                    if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        objEvnDiff1.strRestoral = strNotApplicable;
                    }
                    else
                    {
                        objEvnDiff1.strRestoral = "";
                    }

                    objEvnDiff1.strFile = strValueDownlded;
                    arrEventCodes.Add(objEvnDiff1);

                }
                // This pass runs after the listed indices, so the runout-alarm pairs always come
                // last. An index that is both listed and not supported produces two pairs.
                foreach (int iWork in arrNotSupported)
                {
                    EventCodesDiff objEvnDiff = new EventCodesDiff();
                    objEvnDiff.strCentralStation = strSecondary;
                    // The indices come from the fixed list, so eventCodes must reach index 86 or
                    // 87; a shorter array throws here and ends the method.
                    objEvnDiff.strEventCodeDesc = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iWork].EventDescription.strFeatureValueDesc;

                    if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        objEvnDiff.strActive = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iWork].Active.strFeatureValue.Remove(1).ToString();
                    }
                    else if (IsTwoCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)) && objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iWork].Active.strFeatureValue.Length == 4)
                    {
                        objEvnDiff.strActive = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iWork].Active.strFeatureValue.Remove(1, 2).ToString();
                    }
                    else
                    {
                        objEvnDiff.strActive = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iWork].Active.strFeatureValue;
                    }
                    if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14") //no restoral for ContactID case 14
                    {
                        // Restoral uses the same width rules as active: the first character for
                        // one-character formats, the outer two characters of a four-character
                        // value for two-character formats, otherwise the stored text.
                        if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            objEvnDiff.strRestoral = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iWork].Restoral.strFeatureValue.Remove(1).ToString();
                        }
                        else if (IsTwoCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)) && objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iWork].Restoral.strFeatureValue.Length == 4)
                        {
                            objEvnDiff.strRestoral = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iWork].Restoral.strFeatureValue.Remove(1, 2).ToString();
                        }
                        else
                        {
                            objEvnDiff.strRestoral = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iWork].Restoral.strFeatureValue;
                        }
                    }
                    else
                    {
                        objEvnDiff.strRestoral = "";
                    }

                    objEvnDiff.strFile = strValueConfig;
                    arrEventCodes.Add(objEvnDiff);

                    EventCodesDiff objEvnDiff1 = new EventCodesDiff();
                    objEvnDiff1.strCentralStation = strSecondary;
                    // The downloaded side of a runout-alarm pair always shows "Not Used" as its
                    // description, whatever the panel holds.
                    objEvnDiff1.strEventCodeDesc = "Not Used";

                    // The placeholder width follows the format only: "0" for one-character, "00"
                    // for two-character, otherwise "0000". The stored value's length plays no part
                    // here.
                    if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        objEvnDiff1.strActive = strValNotApplicable;
                    }
                    else if (IsTwoCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        objEvnDiff1.strActive = strValNotApplicable1;
                    }
                    else
                    {
                        objEvnDiff1.strActive = strValNotApplicable2;
                    }
                    // For format "14" the downloaded restoral is blank. Otherwise it gets the same
                    // width-matched zeros as the active column.
                    if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            objEvnDiff1.strRestoral = strValNotApplicable;
                        }
                        else if (IsTwoCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            objEvnDiff1.strRestoral = strValNotApplicable1;
                        }
                        else
                        {
                            objEvnDiff1.strRestoral = strValNotApplicable2;
                        }
                    }
                    else
                    {
                        objEvnDiff1.strRestoral = "";
                    }

                    objEvnDiff1.strFile = strValueDownlded;
                    arrEventCodes.Add(objEvnDiff1);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The primary-station counterpart of GetEventCodeArraySecondary, reading
        /// primaryCentralStation and tagging rows with strPrimary. It has the same two passes and
        /// the same placeholder strings. The difference is in the "Not Used" rows: their
        /// two-character zeros also depend on the stored value's length.
        /// </summary>
        private void GetEventCodeArrayPrimary(ArrayList arrSequences, FACP objFACP, ref ArrayList arrEventCodes)
        {
            try
            {

                string strValNotApplicable = "0";
                string strValNotApplicable1 = "00";
                string strValNotApplicable2 = "0000";

                int[] arrEventIDs = new int[] { 46, 47, 87 };
                ArrayList arrNotSupported = new ArrayList();
                arrNotSupported.Clear();
                // The same panel-specific runout-alarm indices as the secondary method: 46, 47 and
                // 86, or 46, 47 and 87 for the 9050.
                if (objFACP is Facp9200)
                {
                    arrNotSupported.Add(46);    //US #19-Runout Alarm Memory Enable
                    arrNotSupported.Add(47);    //US #19-Runout Alarm Recall Enable
                    arrNotSupported.Add(86);    //US #20-Runout Alarm Memory Disable
                }
                else if (objFACP is Facp9600)
                {
                    arrNotSupported.Add(46);    //US #19-Runout Alarm Memory Enable
                    arrNotSupported.Add(47);    //US #19-Runout Alarm Recall Enable
                    arrNotSupported.Add(86);    //US #20-Runout Alarm Memory Disable
                }
                else if (objFACP is Facp9050)
                {
                    arrNotSupported.Add(46);    //US #19-Runout Alarm Memory Enable
                    arrNotSupported.Add(47);    //US #19-Runout Alarm Recall Enable
                    arrNotSupported.Add(87);    //US #20-Runout Alarm Memory Disable
                }

                int iSequenceIndex = 0;
                // Each listed string is parsed into iSequenceIndex before any row is built. A
                // failed parse stops the whole method and skips the runout-alarm pass.
                foreach (string iWork in arrSequences)
                {
                    iSequenceIndex = Convert.ToInt32(iWork);
                    EventCodesDiff objEvnDiff = new EventCodesDiff();
                    objEvnDiff.strCentralStation = strPrimary;
                    objEvnDiff.strEventCodeDesc = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iSequenceIndex].EventDescription.strFeatureValueDesc;

                    if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        objEvnDiff.strActive = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iSequenceIndex].Active.strFeatureValue.Remove(1).ToString();
                    }
                    else
                    {
                        objEvnDiff.strActive = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iSequenceIndex].Active.strFeatureValue;
                    }
                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            objEvnDiff.strRestoral = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iSequenceIndex].Restoral.strFeatureValue.Remove(1).ToString();
                        }
                        else
                        {
                            objEvnDiff.strRestoral = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iSequenceIndex].Restoral.strFeatureValue;
                        }
                    }
                    else
                    {
                        objEvnDiff.strRestoral = "";
                    }

                    objEvnDiff.strFile = strValueConfig;
                    arrEventCodes.Add(objEvnDiff);

                    EventCodesDiff objEvnDiff1 = new EventCodesDiff();
                    objEvnDiff1.strCentralStation = strPrimary;
                    // The downloaded row keeps the configured description, while its values are
                    // replaced by strNotApplicable just below.
                    objEvnDiff1.strEventCodeDesc = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iSequenceIndex].EventDescription.strFeatureValueDesc;

                    objEvnDiff1.strActive = strNotApplicable;
                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        objEvnDiff1.strRestoral = strNotApplicable;
                    }
                    else
                    {
                        objEvnDiff1.strRestoral = "";
                    }

                    objEvnDiff1.strFile = strValueDownlded;
                    arrEventCodes.Add(objEvnDiff1);

                }
                // Runs after the listed indices, so these pairs sit at the end of the primary rows
                // just as in the secondary method.
                foreach (int iWork in arrNotSupported)
                {
                    EventCodesDiff objEvnDiff = new EventCodesDiff();
                    objEvnDiff.strCentralStation = strPrimary;
                    objEvnDiff.strEventCodeDesc = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iWork].EventDescription.strFeatureValueDesc;

                    if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        objEvnDiff.strActive = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iWork].Active.strFeatureValue.Remove(1).ToString();
                    }
                    else if (IsTwoCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)) && objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iWork].Active.strFeatureValue.Length == 4)
                    {
                        objEvnDiff.strActive = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iWork].Active.strFeatureValue.Remove(1, 2).ToString();
                    }
                    else
                    {
                        objEvnDiff.strActive = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iWork].Active.strFeatureValue;
                    }
                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14") //no restoral for ContactID case 14
                    {
                        if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            objEvnDiff.strRestoral = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iWork].Restoral.strFeatureValue.Remove(1).ToString();
                        }
                        else if (IsTwoCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)) && objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iWork].Restoral.strFeatureValue.Length == 4)
                        {
                            objEvnDiff.strRestoral = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iWork].Restoral.strFeatureValue.Remove(1, 2).ToString();
                        }
                        else
                        {
                            objEvnDiff.strRestoral = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iWork].Restoral.strFeatureValue;
                        }
                    }
                    else
                    {
                        objEvnDiff.strRestoral = "";
                    }


                    objEvnDiff.strFile = strValueConfig;
                    arrEventCodes.Add(objEvnDiff);

                    EventCodesDiff objEvnDiff1 = new EventCodesDiff();
                    objEvnDiff1.strCentralStation = strPrimary;
                    objEvnDiff1.strEventCodeDesc = "Not Used";

                    if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        objEvnDiff1.strActive = strValNotApplicable;
                    }
                    else if (IsTwoCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)) && objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iWork].Active.strFeatureValue.Length == 4)
                    {
                        objEvnDiff1.strActive = strValNotApplicable1;
                    }
                    else
                    {
                        objEvnDiff1.strActive = strValNotApplicable2;
                    }
                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            objEvnDiff1.strRestoral = strValNotApplicable;
                        }
                        else if (IsTwoCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)) && objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iWork].Restoral.strFeatureValue.Length == 4)
                        {
                            objEvnDiff1.strRestoral = strValNotApplicable1;
                        }
                        else
                        {
                            objEvnDiff1.strRestoral = strValNotApplicable2;
                        }
                    }
                    else
                    {
                        objEvnDiff1.strRestoral = "";
                    }

                    objEvnDiff1.strFile = strValueDownlded;
                    arrEventCodes.Add(objEvnDiff1);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills arrSequences with the event-code indices stored for a firmware revision, as
        /// strings in stored order. The GetEventCodeArray methods take this list as their
        /// arrSequences argument. A stored value "3;17;46" gives the entries "3", "17" and "46".
        /// </summary>
        private void GetSeqEventCode(int nPanelFirmwareID, ref ArrayList arrSequences)
        {
            try
            {
                char[] delimiterChars = { ';' };

                string[] strWords;
                string strIndex = "";
                DataSet dsIndex = new DataSet();
                // The list is cleared before the query, so a failed query or missing row leaves it
                // empty rather than holding a previous panel's indices.
                arrSequences.Clear();

                // The firmware ID is an int, so it is concatenated into the query as plain digits;
                // the query runs through dataAccessFixed.
                string strSql = "SELECT [Index] FROM EventCodeDiffDownload where PanelRevisionID = " + nPanelFirmwareID;
                dsIndex = dataAccessFixed.ExecuteDataSet(strSql, CommandType.Text);
                if (dsIndex.Tables[0].Rows.Count > 0)
                {
                    // strIndex is overwritten for each row, so when several rows share the
                    // revision ID only the last row's Index is used.
                    foreach (DataRow dr in dsIndex.Tables[0].Rows)
                    {
                        strIndex = dr["Index"].ToString();
                    }
                }

                // An empty field, including a DBNull value, whose ToString gives an empty string,
                // adds no entries.
                if (strIndex != "")
                {
                    // Split keeps empty pieces, so "3;;5" or a trailing semicolon yields an empty
                    // entry. Callers that parse the entries with Convert.ToInt32 throw on it.
                    strWords = strIndex.Split(delimiterChars);

                    for (int j = 0; j < strWords.Length; j++)
                    {
                        arrSequences.Add(strWords[j]);
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Serializes the panel's system, device, record-of-completion and inspection-testing data
        /// and writes them into the ConfigDetails row for the customer and config type. It returns
        /// 0 once the update has run and -1 on any exception. The affected-row count is not
        /// checked, so 0 is also returned when no row matched. objPanelObject is passed by ref but
        /// never reassigned.
        /// </summary>
        public int updateConfigurationData(int intCustomerID, string strConfigType, ref FACP objPanelObject)
        {
            try
            {

                String strQuery = null;
                IDataParameter[] parameters = null;


                // All four serialization steps run before the query is built, so a failure in any
                // of them returns -1 without touching the database.
                byte[] btSystemInfo = objBlob.SerializeObject(objPanelObject.systemConfigData);
                byte[] btDeviceInfo = objBlob.SerializeObject(objPanelObject.deviceConfigData);
				//RoC
                byte[] btRecordOfCompletion = objBlob.SerializeObject(objPanelObject.recordOfCompletion);
                byte[] btInspectionTesting = objBlob.SerializeObject(objPanelObject.inspectionTesting);			
            

                // The placeholders appear in the order SystemInfo, DeviceInfo, dtmLastModified,
                // RecordOfCompletion, InspectionTesting, CustomerId, ConfigType, and the parameter
                // array below follows that order.
                strQuery = "update ConfigDetails " +
                               "set SystemInfo = @blobSystemConfig, " +
                               "DeviceInfo = @blobDeviceConfig, " +
                               "dtmLastModified =@dtLastModifiedTime, " +
							   "RecordOfCompletion=@RecordOfCompletion," +
							   "InspectionTesting=@InspectionTesting " +
                           "where CustomerId = @CustomerId and ConfigType = @strConfigurationName";

                // OLE DB binds parameters by position, not by name, so the index of each entry
                // must match its placeholder's place in the query. A new column needs both its
                // placeholder and its array entry at the same position.
                parameters = new IDataParameter[7];

                OleDbParameter pBlobSysParam = new OleDbParameter("@blobSystemConfig", OleDbType.VarBinary);
                pBlobSysParam.Value = btSystemInfo;
                parameters[0] = pBlobSysParam;

                OleDbParameter pBlobDevParam = new OleDbParameter("@blobDeviceConfig", OleDbType.VarBinary);
                pBlobDevParam.Value = btDeviceInfo;
                parameters[1] = pBlobDevParam;

                OleDbParameter pdmdtCreatedTime = new OleDbParameter("@dtLastModifiedTime", OleDbType.Date);
                // The modification time is the machine's local clock at the moment of saving, not
                // UTC.
                pdmdtCreatedTime.Value = DateTime.Now;
                parameters[2] = pdmdtCreatedTime;

                OleDbParameter pRecordofCompletion = new OleDbParameter("@RecordOfCompletion", OleDbType.VarBinary);
                pRecordofCompletion.Value = btRecordOfCompletion;
                parameters[3] = pRecordofCompletion;

                OleDbParameter pInspectionTesting = new OleDbParameter("@InspectionTesting", OleDbType.VarBinary);
                pInspectionTesting.Value = btInspectionTesting;
                parameters[4] = pInspectionTesting;


                OleDbParameter pintCustomerId = new OleDbParameter("@intCustomerId", OleDbType.Integer);
                pintCustomerId.Value = intCustomerID;
                parameters[5] = pintCustomerId;

                OleDbParameter pstrConfigurationName = new OleDbParameter("@strConfigurationName", OleDbType.VarChar);
                pstrConfigurationName.Value = strConfigType;
                parameters[6] = pstrConfigurationName;

                // Each call creates its own Jet data-access layer on
                // strConnectionStringConfigureDB, separate from the dataAccessFixed object that
                // GetSeqEventCode uses.
                DataAccessLayerBaseClass damPanel = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Jet, strConnectionStringConfigureDB);
                int i = damPanel.ExecuteQuery(strQuery, parameters);
                i = i + 1; // To remove the warning
                return 0;
            }
            catch (Exception)
            {
                // Any failure in serializing, building parameters or running the update returns
                // -1, and the exception itself is discarded.
                return -1;
            }
        }
    }
}
