/*
 * Builds ordered lists of EventCodesDiff rows that set a panel's configured event codes beside a
 * downloaded counterpart, first for the primary central station and then for the secondary one.
 * getEventCodeDifferencesForDownload clears the caller's list and has GetSeqEventCode fill a
 * sequence of event-code positions for the firmware ID. For each station it then picks a builder
 * by comparing that station's communication-format string with "14", "15" and "16". The two
 * private fill methods turn each sequence position into a pair of rows, one tagged strValueConfig
 * and one tagged strValueDownlded. They take descriptions from a list loaded per model and values
 * from objFACP's communicator settings. All of this output goes into one ArrayList passed by
 * reference and shared with the Manager members strPrimary, strSecondary and strNotApplicable, so
 * the order of the calls decides the order of the rows.
 */
namespace Honeywell.Zenvefen.PKPlus.Panel
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// class Manager
    /// </summary>

    public partial class Manager
    {
        /// <summary>
        /// Builds the comparison rows for one panel. For every index in arrSequences it adds a
        /// configured row (strValueConfig) followed by a downloaded row (strValueDownlded). All
        /// primary rows come first, then all secondary rows. Extra model-specific codes are
        /// appended after each station's sequence rows. If any step throws, the exception is caught
        /// and returns silently, so rows added up to that point stay in arrEventCodes.
        /// </summary>
        private void FillArrayEventCodesDiffUpload(ArrayList arrSequences, FACP objFACP, ref ArrayList arrEventCodes)
        {
            // One try wraps both stations, so a failure at any entry stops the primary and the
            // secondary passes alike. A bad primary value therefore also leaves every secondary
            // row out of arrEventCodes.
            try
            {
                // Zero placeholders in the three code widths the download rows can show: one
                // character, two characters and four characters.
                string stFR = "0";
                string nFR = "00";
                string oFR = "0000";
                // Holds the extra positions as boxed ints, which the later loops unbox through
                // foreach (int ...). When objFACP is none of the three models tested below, the
                // list stays empty and neither station gets extra rows.
                ArrayList arrEvCds = new ArrayList();
                arrEvCds.Clear();
                // Extra event-code indices appended after the sequence rows for each station. For
                // Facp9200 they are added only when more than five sequence entries were supplied,
                // so a short sequence list gets no extra rows.
                if (objFACP is Facp9200)
                {
                    if (arrSequences.Count > 5)
                    {
                        // For example, a sequence of six entries passes the test and gets 46, 47
                        // and 86, while a sequence of exactly five gets none.
                        arrEvCds.Add(46);
                        arrEvCds.Add(47);
                        arrEvCds.Add(86);
                    }

                }

                else if (objFACP is Facp9600)
                {

                    // Facp9600 always gets the three extras, with no check on how many sequence
                    // entries were supplied.
                    arrEvCds.Add(46);
                    arrEvCds.Add(47);
                    arrEvCds.Add(86);
                }
                else if (objFACP is Facp9050)
                {

                    // Facp9050 uses index 87 where the other two models use 86.
                    arrEvCds.Add(46);
                    arrEvCds.Add(47);
                    arrEvCds.Add(87);
                }

                // n holds the current sequence position. It is reassigned at the start of every
                // sequence iteration, so the primary and secondary passes read exactly the same
                // positions.
                int n = 0;
                // The lookup fills both lists by reference, and the rows read only arrEvCodeDesc.
                // If objFACP is not Facp9600, Facp9200 or Facp9050, no lookup runs and the list
                // stays empty. The first sequence entry then throws on arrEvCodeDesc[n] and
                // nothing is added, while an empty sequence simply adds no rows.
                ArrayList arrCodeIDs = new ArrayList();
                ArrayList arrEvCodeDesc = new ArrayList();
                // The number passed selects which description set is loaded. arrEvCodeDesc is
                // indexed with the same positions as eventCodes, so a sequence value n must be a
                // valid index into both lists.
                if (objFACP is Facp9600)
                {
                    getEventTypeCodesFromDB_ContactID(5, ref arrCodeIDs, ref arrEvCodeDesc);
                }
                else if (objFACP is Facp9200)
                {
                    getEventTypeCodesFromDB_ContactID(6, ref arrCodeIDs, ref arrEvCodeDesc);
                }
                else if (objFACP is Facp9050)
                {
                    getEventTypeCodesFromDB_ContactID(4, ref arrCodeIDs, ref arrEvCodeDesc);
                }
                // Each entry is a numeric string, such as "12", naming an event-code position. A
                // non-numeric entry makes Convert.ToInt32 throw, which ends the whole fill.
                foreach (string strPos in arrSequences)
                {
                    // Example: "12" becomes 12, which then indexes both arrEvCodeDesc and the
                    // primary station's eventCodes. A position past the end of either list throws
                    // and ends the fill, keeping the rows added so far. An element of arrSequences
                    // that is not a string makes the foreach cast throw before this line runs.
                    n = Convert.ToInt32(strPos);
                    EventCodesDiff evCodesParamConfig;
                    // Each row is a fresh EventCodesDiff, so the configured row and the downloaded
                    // row of a pair never share an instance, and changing one later does not touch
                    // the other.
                    evCodesParamConfig = new EventCodesDiff();

                    // Both rows of a pair carry strPrimary and the same description, and they are
                    // added one right after the other. A consumer can therefore match them by
                    // position, since the configured row always comes immediately before its
                    // downloaded partner.
                    evCodesParamConfig.strCentralStation = strPrimary;
                    evCodesParamConfig.strEventCodeDesc = arrEvCodeDesc[n].ToString();
                    // In one-character formats only the first character of the stored code is
                    // shown, for example "A5" becomes "A". A stored value of length zero makes
                    // Remove(1) throw.
                    if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        // Remove(1) cuts the string from index 1 to its end, so "37" gives "3".
                        // The trailing ToString returns that string itself.
                        evCodesParamConfig.strActive = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[n].Active.strFeatureValue.Remove(1).ToString();
                    }
                    else
                    {
                        // Formats that are not one-character copy the stored Active value
                        // unchanged, whatever its length. Sequence rows get no two-character
                        // trimming, unlike the extra-code rows further down, so a four-character
                        // value in a two-character format shows all four characters here.
                        evCodesParamConfig.strActive = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[n].Active.strFeatureValue;
                    }
                    // Format "14" carries no restoral code, so both rows get an empty restoral
                    // instead of a value or "not applicable".
                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        // Restoral follows the same one-character rule as Active, so "52" becomes
                        // "5". The format string is parsed again here, but a non-numeric format
                        // would already have thrown at the Active test above.
                        if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            evCodesParamConfig.strRestoral = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[n].Restoral.strFeatureValue.Remove(1).ToString();
                        }
                        else
                        {
                            // Formats that are not one-character keep the stored restoral
                            // unchanged, so for example "0110" stays "0110".
                            evCodesParamConfig.strRestoral = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[n].Restoral.strFeatureValue;
                        }
                    }
                    else
                    {
                        evCodesParamConfig.strRestoral = "";
                    }
                    // strValueConfig tags this as the configured side of the pair. The matching
                    // row built next gets strValueDownlded instead, and that tag is the only field
                    // that tells the two rows apart besides Active and Restoral.
                    evCodesParamConfig.strFile = strValueConfig;
                    // Example: the sequence {"3","7"} gives the configured row for 3, the
                    // downloaded row for 3, the configured row for 7 and the downloaded row for 7,
                    // all before any primary extra-code rows.
                    arrEventCodes.Add(evCodesParamConfig);

                    // The downloaded side of a sequence row has no panel value to show, so Active
                    // is strNotApplicable. Restoral is also strNotApplicable unless the format is
                    // "14".
                    EventCodesDiff evCodesParamDownl;
                    evCodesParamDownl = new EventCodesDiff();

                    evCodesParamDownl.strCentralStation = strPrimary;
                    // The downloaded row reuses the description of the same position n, so both
                    // rows of a pair read alike in a list that shows descriptions.
                    evCodesParamDownl.strEventCodeDesc = arrEvCodeDesc[n].ToString();
                    evCodesParamDownl.strActive = strNotApplicable;
                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        evCodesParamDownl.strRestoral = strNotApplicable;
                    }
                    else
                    {
                        evCodesParamDownl.strRestoral = "";
                    }
                    evCodesParamDownl.strFile = strValueDownlded;
                    arrEventCodes.Add(evCodesParamDownl);
                }

                // Extra codes reuse the configured value for the configured row. The downloaded
                // row is labelled "Not Used" and filled with zeros of the width the format
                // expects.
                foreach (int strPos in arrEvCds)
                {
                    // Here strPos is already an int taken from arrEvCds, such as 46. It indexes
                    // arrEvCodeDesc and eventCodes directly, with no parsing.
                    EventCodesDiff evCodesParamConfig;
                    evCodesParamConfig = new EventCodesDiff();
                    evCodesParamConfig.strCentralStation = strPrimary;
                    // These positions must exist in the description list loaded above. If the list
                    // is shorter than 47 entries, this line throws after the primary sequence rows
                    // have been added, so no extras and no secondary rows follow.
                    evCodesParamConfig.strEventCodeDesc = arrEvCodeDesc[strPos].ToString();
                    if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        // The one-character rule is tested first, so a value that would also meet
                        // the two-character test below is still cut to its first character in a
                        // one-character format.
                        evCodesParamConfig.strActive = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[strPos].Active.strFeatureValue.Remove(1).ToString();
                    }
                    else if (IsTwoCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)) &&
                        objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[strPos].Active.strFeatureValue.Length == 4)
                    {
                        // In a two-character format, a four-character value loses its middle two
                        // characters. Remove(1, 2) on "1234" deletes "23" and leaves "14". With
                        // any other length the value falls through to the unchanged copy below.
                        evCodesParamConfig.strActive = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[strPos].Active.strFeatureValue.Remove(1, 2).ToString();
                    }
                    else
                    {
                        // This branch is reached by formats that are neither one-character nor
                        // two-character, and by two-character formats whose stored value is not
                        // four characters long. For example, a two-character format holding "12"
                        // keeps "12".
                        evCodesParamConfig.strActive = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[strPos].Active.strFeatureValue;
                    }
                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        // Restoral uses the same three-way choice as Active, but the length test
                        // reads the Restoral value itself. Active and Restoral can therefore be
                        // trimmed differently within the same row, one to two characters and the
                        // other kept at four.
                        if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            evCodesParamConfig.strRestoral = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[strPos].Restoral.strFeatureValue.Remove(1).ToString();
                        }
                        else if (IsTwoCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)) &&
                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[strPos].Restoral.strFeatureValue.Length == 4)
                        {
                            // Example: a stored restoral of "9081" becomes "91".
                            evCodesParamConfig.strRestoral = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[strPos].Restoral.strFeatureValue.Remove(1, 2).ToString();
                        }
                        else
                        {
                            evCodesParamConfig.strRestoral = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[strPos].Restoral.strFeatureValue;
                        }
                    }
                    else
                    {
                        evCodesParamConfig.strRestoral = "";
                    }
                    evCodesParamConfig.strFile = strValueConfig;
                    arrEventCodes.Add(evCodesParamConfig);

                    EventCodesDiff evCodesParamDownl;
                    evCodesParamDownl = new EventCodesDiff();
                    evCodesParamDownl.strCentralStation = strPrimary;
                    evCodesParamDownl.strEventCodeDesc = "Not Used";
                    if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        // One-character formats get a single "0", matching the one-character width
                        // of the configured row's Active value.
                        evCodesParamDownl.strActive = stFR;
                    }
                    else if (IsTwoCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)) &&
                        objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[strPos].Active.strFeatureValue.Length == 4)
                    {
                        // On the primary side, "00" needs both a two-character format and a
                        // four-character stored Active value. This is the same test that decides
                        // the two-character trimming above, so a value trimmed from "1234" to "14"
                        // is paired with "00".
                        evCodesParamDownl.strActive = nFR;
                    }
                    else
                    {
                        // Every other case gets "0000". That includes a two-character format whose
                        // stored Active value has a length other than four, such as "12".
                        evCodesParamDownl.strActive = oFR;
                    }
                    // Restoral                    
                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            evCodesParamDownl.strRestoral = stFR;
                        }
                        else if (IsTwoCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)) &&
                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[strPos].Restoral.strFeatureValue.Length == 4)
                        {
                            // This test reads the Restoral value's length, so one downloaded row
                            // can show "00" for Active and "0000" for Restoral when the two stored
                            // values differ in length.
                            evCodesParamDownl.strRestoral = nFR;
                        }
                        else
                        {
                            evCodesParamDownl.strRestoral = oFR;
                        }
                    }
                    else
                    {
                        evCodesParamDownl.strRestoral = "";
                    }
                    evCodesParamDownl.strFile = strValueDownlded;
                    arrEventCodes.Add(evCodesParamDownl);
                }

                //Secondary Event Code
                foreach (string strPos in arrSequences)
                {
                    // The secondary pass parses the same sequence entries again. From here on,
                    // every format test and every value comes from secondaryCentralStation, so the
                    // two stations can use different formats and different trimming.
                    n = Convert.ToInt32(strPos);
                    EventCodesDiff evCodesParamConfig;
                    evCodesParamConfig = new EventCodesDiff();
                    // strSecondary marks every row from here on, so consumers can split the list
                    // between stations by this field as well as by position.
                    evCodesParamConfig.strCentralStation = strSecondary;
                    evCodesParamConfig.strEventCodeDesc = arrEvCodeDesc[n].ToString();
                    // In one-character formats, Remove(1) keeps only the first character, as on
                    // the primary side.
                    if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        evCodesParamConfig.strActive = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[n].Active.strFeatureValue.Remove(1).ToString();
                    }
                    else
                    {
                        // Formats that are not one-character copy the stored secondary Active
                        // value unchanged, with no two-character trimming, as in the primary
                        // sequence rows.
                        evCodesParamConfig.strActive = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[n].Active.strFeatureValue;

                    }
                    // The "14" test reads the secondary format, so a primary station on format
                    // "14" does not blank the secondary restoral, and the reverse holds too.
                    if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            evCodesParamConfig.strRestoral = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[n].Restoral.strFeatureValue.Remove(1).ToString();
                        }
                        else
                        {
                            evCodesParamConfig.strRestoral = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[n].Restoral.strFeatureValue;
                        }
                    }
                    else
                    {
                        evCodesParamConfig.strRestoral = "";
                    }
                    evCodesParamConfig.strFile = strValueConfig;
                    // The secondary rows start after all the primary rows, extras included, at
                    // index 2 × (sequence count + extra count). For example, six entries and three
                    // extras put the first secondary row at index 18.
                    arrEventCodes.Add(evCodesParamConfig);

                    EventCodesDiff evCodesParamDownl;
                    evCodesParamDownl = new EventCodesDiff();
                    evCodesParamDownl.strCentralStation = strSecondary;
                    evCodesParamDownl.strEventCodeDesc = arrEvCodeDesc[n].ToString();
                    // The downloaded sequence row uses the same strNotApplicable placeholders as
                    // on the primary side, with format "14" judged on the secondary format.
                    evCodesParamDownl.strActive = strNotApplicable;
                    if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        evCodesParamDownl.strRestoral = strNotApplicable;
                    }
                    else
                    {
                        evCodesParamDownl.strRestoral = "";

                    }
                    evCodesParamDownl.strFile = strValueDownlded;
                    arrEventCodes.Add(evCodesParamDownl);
                }

                // Extra codes for the secondary station: the configured row uses the same trimming
                // rules as the primary extras.
                foreach (int strPos in arrEvCds)
                {
                    // The secondary extras reuse the positions chosen for the model at the start,
                    // so both stations get the same extra codes in the same order.
                    EventCodesDiff evCodesParamConfig;
                    evCodesParamConfig = new EventCodesDiff();
                    evCodesParamConfig.strCentralStation = strSecondary;
                    evCodesParamConfig.strEventCodeDesc = arrEvCodeDesc[strPos].ToString();
                    if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        evCodesParamConfig.strActive = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[strPos].Active.strFeatureValue.Remove(1).ToString();
                    }
                    else if (IsTwoCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)) &&
                        objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[strPos].Active.strFeatureValue.Length == 4)
                    {
                        // Same trimming as for the primary extras: "4321" in a two-character
                        // format becomes "41".
                        evCodesParamConfig.strActive = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[strPos].Active.strFeatureValue.Remove(1, 2).ToString();
                    }
                    else
                    {
                        evCodesParamConfig.strActive = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[strPos].Active.strFeatureValue;

                    }
                    if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            evCodesParamConfig.strRestoral = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[strPos].Restoral.strFeatureValue.Remove(1).ToString();
                        }
                        else if (IsTwoCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)) &&
                            objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[strPos].Restoral.strFeatureValue.Length == 4)
                        {
                            // The two-character trim tests the secondary Restoral value's own
                            // length, as on the primary side.
                            evCodesParamConfig.strRestoral = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[strPos].Restoral.strFeatureValue.Remove(1, 2).ToString();
                        }
                        else
                        {
                            evCodesParamConfig.strRestoral = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[strPos].Restoral.strFeatureValue;
                        }
                    }
                    else
                    {
                        evCodesParamConfig.strRestoral = "";
                    }
                    evCodesParamConfig.strFile = strValueConfig;
                    arrEventCodes.Add(evCodesParamConfig);

                    EventCodesDiff evCodesParamDownl;
                    evCodesParamDownl = new EventCodesDiff();
                    evCodesParamDownl.strCentralStation = strSecondary;
                    // As on the primary side, the downloaded row of an extra code carries "Not
                    // Used" instead of the code's description.
                    evCodesParamDownl.strEventCodeDesc = "Not Used";

                    // On the secondary side the zero width follows the format alone. A
                    // two-character format always shows "00", whatever the length of the stored
                    // value.
                    if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        evCodesParamDownl.strActive = stFR;
                    }
                    else if (IsTwoCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                    {
                        evCodesParamDownl.strActive = nFR;
                    }
                    else
                    {
                        evCodesParamDownl.strActive = oFR;
                    }
                    // Restoral                    
                    if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        if (IsOneCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            evCodesParamDownl.strRestoral = stFR;
                        }
                        else if (IsTwoCharFormat(Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)))
                        {
                            // The restoral width follows the same rule as Active here: a
                            // two-character format gives "00" whether the stored restoral is
                            // "1234" or "12".
                            evCodesParamDownl.strRestoral = nFR;
                        }
                        else
                        {
                            evCodesParamDownl.strRestoral = oFR;
                        }
                    }
                    else
                    {
                        evCodesParamDownl.strRestoral = "";
                    }
                    evCodesParamDownl.strFile = strValueDownlded;
                    // After this Add the list holds four blocks in order: primary sequence rows,
                    // primary extras, secondary sequence rows and secondary extras, each block
                    // made of pairs.
                    arrEventCodes.Add(evCodesParamDownl);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Variant used for the formats routed here (14, 15, 16). Configured values are copied
        /// exactly as stored, with no trimming to one or two characters. Row order matches
        /// FillArrayEventCodesDiffUpload: configured then downloaded per entry, primary before
        /// secondary. Any exception is caught, and rows already added are kept.
        /// </summary>
        private void FillArrayEventCodesDiffUploadMNS(ArrayList arrSequences, FACP objFACP, ref ArrayList arrEventCodes)
        {
            // One try wraps both stations, so a failure during the primary pass also leaves out
            // every secondary row.
            try
            {
                ArrayList arrEvCds = new ArrayList();
                arrEvCds.Clear();

                // n holds the parsed position. It is reset from each entry in both sequence loops,
                // so both stations read the same positions.
                int n = 0;
                // The lookup fills both lists by reference, and the rows read only arrEvCodeDesc
                // for their descriptions.
                ArrayList arrCodeIDs = new ArrayList();
                ArrayList arrEvCodeDesc = new ArrayList();
                // The description set depends on the model. For a model other than these two,
                // arrEvCodeDesc stays as returned by the caller's initialisation, and indexing it
                // with n will throw.
                if (objFACP is Facp9600)
                {
                    getEventTypeCodesFromDB_ContactID(5, ref arrCodeIDs, ref arrEvCodeDesc);
                }
                else if (objFACP is Facp9200)
                {
                    getEventTypeCodesFromDB_ContactID(6, ref arrCodeIDs, ref arrEvCodeDesc);
                }
                foreach (string strPos in arrSequences)
                {
                    // Entries are parsed the same way as in the other fill method, so "12" becomes
                    // 12. A non-numeric entry, or a position past the end of a list, ends the
                    // fill.
                    n = Convert.ToInt32(strPos);
                    EventCodesDiff evCodesParamConfig;
                    evCodesParamConfig = new EventCodesDiff();

                    evCodesParamConfig.strCentralStation = strPrimary;
                    evCodesParamConfig.strEventCodeDesc = arrEvCodeDesc[n].ToString();
                    // The value is copied whole, so a stored "1234" shows as "1234" here. In a
                    // one-character format the other fill method would show "1".
                    evCodesParamConfig.strActive = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[n].Active.strFeatureValue;
                    // Format "14" has no restoral code, so an empty string is stored in its place.
                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        // The restoral is copied whole as well, with no cut to one or two
                        // characters.
                        evCodesParamConfig.strRestoral = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[n].Restoral.strFeatureValue;
                    }
                    else
                    {
                        evCodesParamConfig.strRestoral = "";
                    }
                    // strValueConfig marks the configured side, and the next row gets
                    // strValueDownlded, so the two rows of a pair stay adjacent.
                    evCodesParamConfig.strFile = strValueConfig;
                    arrEventCodes.Add(evCodesParamConfig);

                    EventCodesDiff evCodesParamDownl;
                    evCodesParamDownl = new EventCodesDiff();

                    evCodesParamDownl.strCentralStation = strPrimary;
                    evCodesParamDownl.strEventCodeDesc = arrEvCodeDesc[n].ToString();
                    // The downloaded side of a sequence row shows strNotApplicable rather than a
                    // panel value.
                    evCodesParamDownl.strActive = strNotApplicable;
                    // The restoral placeholder follows the same "14" rule as the configured row:
                    // empty for "14", strNotApplicable otherwise.
                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        evCodesParamDownl.strRestoral = strNotApplicable;
                    }
                    else
                    {
                        evCodesParamDownl.strRestoral = "";
                    }
                    evCodesParamDownl.strFile = strValueDownlded;
                    // This row follows its configured partner at once, keeping each pair together
                    // in arrEventCodes.
                    arrEventCodes.Add(evCodesParamDownl);
                }

                foreach (int strPos in arrEvCds)
                {
                    EventCodesDiff evCodesParamConfig;
                    evCodesParamConfig = new EventCodesDiff();
                    evCodesParamConfig.strCentralStation = strPrimary;
                    evCodesParamConfig.strEventCodeDesc = arrEvCodeDesc[strPos].ToString();
                    evCodesParamConfig.strActive = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[strPos].Active.strFeatureValue;
                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        evCodesParamConfig.strRestoral = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[strPos].Restoral.strFeatureValue;
                    }
                    else
                    {
                        evCodesParamConfig.strRestoral = "";
                    }
                    evCodesParamConfig.strFile = strValueConfig;
                    arrEventCodes.Add(evCodesParamConfig);

                    EventCodesDiff evCodesParamDownl;
                    evCodesParamDownl = new EventCodesDiff();
                    evCodesParamDownl.strCentralStation = strPrimary;
                    evCodesParamDownl.strEventCodeDesc = "Not Used";
                    evCodesParamDownl.strActive = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[strPos].Active.strFeatureValue;
                    // Restoral                    
                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        evCodesParamDownl.strRestoral = objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[strPos].Restoral.strFeatureValue;
                    }
                    else
                    {
                        evCodesParamDownl.strRestoral = "";
                    }
                    evCodesParamDownl.strFile = strValueDownlded;
                    arrEventCodes.Add(evCodesParamDownl);
                }

                //Secondary Event Code
                foreach (string strPos in arrSequences)
                {
                    // The secondary pass reads the same entries again and takes its values and its
                    // "14" test from secondaryCentralStation.
                    n = Convert.ToInt32(strPos);
                    EventCodesDiff evCodesParamConfig;
                    evCodesParamConfig = new EventCodesDiff();
                    evCodesParamConfig.strCentralStation = strSecondary;
                    evCodesParamConfig.strEventCodeDesc = arrEvCodeDesc[n].ToString();
                    evCodesParamConfig.strActive = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[n].Active.strFeatureValue;

                    // Format "14" is judged on the secondary format alone, independent of the
                    // primary station.
                    if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        evCodesParamConfig.strRestoral = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[n].Restoral.strFeatureValue;
                    }
                    else
                    {
                        evCodesParamConfig.strRestoral = "";
                    }
                    evCodesParamConfig.strFile = strValueConfig;
                    // Secondary rows are appended after every primary row, so the secondary block
                    // begins right after the primary block.
                    arrEventCodes.Add(evCodesParamConfig);

                    EventCodesDiff evCodesParamDownl;
                    evCodesParamDownl = new EventCodesDiff();
                    evCodesParamDownl.strCentralStation = strSecondary;
                    evCodesParamDownl.strEventCodeDesc = arrEvCodeDesc[n].ToString();
                    // The downloaded secondary row shows strNotApplicable, as on the primary side.
                    evCodesParamDownl.strActive = strNotApplicable;
                    if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        evCodesParamDownl.strRestoral = strNotApplicable;
                    }
                    else
                    {
                        evCodesParamDownl.strRestoral = "";

                    }
                    evCodesParamDownl.strFile = strValueDownlded;
                    arrEventCodes.Add(evCodesParamDownl);
                }

                foreach (int strPos in arrEvCds)
                {
                    EventCodesDiff evCodesParamConfig;
                    evCodesParamConfig = new EventCodesDiff();
                    evCodesParamConfig.strCentralStation = strSecondary;
                    evCodesParamConfig.strEventCodeDesc = arrEvCodeDesc[strPos].ToString();
                    evCodesParamConfig.strActive = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[strPos].Active.strFeatureValue;

                    if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        evCodesParamConfig.strRestoral = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[strPos].Restoral.strFeatureValue;
                    }
                    else
                    {
                        evCodesParamConfig.strRestoral = "";
                    }
                    evCodesParamConfig.strFile = strValueConfig;
                    arrEventCodes.Add(evCodesParamConfig);

                    EventCodesDiff evCodesParamDownl;
                    evCodesParamDownl = new EventCodesDiff();
                    evCodesParamDownl.strCentralStation = strSecondary;
                    evCodesParamDownl.strEventCodeDesc = "Not Used";

                    evCodesParamDownl.strActive = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[strPos].Active.strFeatureValue;
                    // Restoral                    
                    if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        evCodesParamDownl.strRestoral = objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[strPos].Restoral.strFeatureValue;
                    }
                    else
                    {
                        evCodesParamDownl.strRestoral = "";
                    }
                    evCodesParamDownl.strFile = strValueDownlded;
                    arrEventCodes.Add(evCodesParamDownl);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Fills arrEventCodes with the event-code comparison for the given firmware ID. It returns
        /// 0 when it finishes and -1 if an exception was thrown, in which case arrEventCodes may
        /// hold a partial list. The list is cleared first, so earlier contents never survive a
        /// call.
        /// </summary>
        public int getEventCodeDifferencesForDownload(int nPanelFirmwareID, ref ArrayList arrEventCodes, FACP objFACP)
        {
            // One try covers the whole dispatch. Any exception that reaches this method, from a
            // builder or from the sequence edits, is turned into -1.
            try
            {
                // arrSequence is a fresh list on each call and GetSeqEventCode receives it by
                // reference. Whatever entries it ends up with are passed to both station builders,
                // so the primary and the secondary rows come from the same sequence.
                ArrayList arrSequence = new ArrayList();
                // Cleared before any branch runs, so an ID with no rows, or one that falls to
                // default, returns 0 with an empty list.
                arrEventCodes.Clear();
                // The case is chosen by the ID alone. The Facp9200 tests inside some cases also
                // check objFACP's runtime type, so the ID and the object's model are checked
                // separately.
                switch (nPanelFirmwareID)
                {
                    // The communication format is compared as a string. "15" and "16" use the
                    // not-supported builders, and any other value uses the normal builders.
                    // Primary and secondary are decided independently, so one station can use each
                    // kind.
                    case (int)enumPanelTypes.FACP9600FW_Ver_4_0:
                        // The sequence is fetched before the model test, so the substitution below
                        // works on the entries that were loaded.
                        GetSeqEventCode(nPanelFirmwareID, ref arrSequence);
                        // A 9200 panel on this firmware replaces the last three sequence entries
                        // with "113", "114" and "115". The sequence must hold at least three
                        // entries, otherwise RemoveRange throws and the method returns -1.
                        if (objFACP is Facp9200)
                        {
                            // Example: with ten entries, RemoveRange(7, 3) drops indices 7 to 9.
                            // The three Adds bring the count back to ten, ending in "113", "114"
                            // and "115".
                            arrSequence.RemoveRange(arrSequence.Count - 3, 3);
                            arrSequence.Add("113");
                            arrSequence.Add("114");
                            arrSequence.Add("115");
                        }
                        // Primary is always built before secondary, which keeps the primary rows
                        // ahead of the secondary rows in arrEventCodes.
                        if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "15" &&
                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "16")
                        {
                            // Every primary format other than "15" and "16", including "14", goes
                            // to the normal builder in this case.
                            this.GetEventCodeArrayPrimary(arrSequence, objFACP, ref arrEventCodes);

                        }
                        else
                        {
                            GetEventCodeArrayPrimaryNotSupported(arrSequence, objFACP, ref arrEventCodes);
                        }
                        // The secondary format is tested on its own. For example, a primary on
                        // "15" and a secondary on "3" send the primary to the not-supported
                        // builder and the secondary to the normal one.
                        if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "15" &&
                            objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "16")
                        {
                            this.GetEventCodeArraySecondary(arrSequence, objFACP, ref arrEventCodes);
                        }
                        else
                        {
                            GetEventCodeArraySecondaryNotSupported(arrSequence, objFACP, ref arrEventCodes);
                        }
                        break;
                    case (int)enumPanelTypes.FACP9200FW_Ver_4_0:
                        // This case never changes the sequence, even when objFACP is a Facp9200.
                        GetSeqEventCode(nPanelFirmwareID, ref arrSequence);
                        if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "15" &&
                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "16")
                        {
                            this.GetEventCodeArrayPrimary(arrSequence, objFACP, ref arrEventCodes);
                        }
                        else
                        {
                            GetEventCodeArrayPrimaryNotSupported(arrSequence, objFACP, ref arrEventCodes);
                        }

                        if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "15" &&
                            objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "16")
                        {
                            this.GetEventCodeArraySecondary(arrSequence, objFACP, ref arrEventCodes);
                        }
                        else
                        {
                            GetEventCodeArraySecondaryNotSupported(arrSequence, objFACP, ref arrEventCodes);
                        }
                        break;
                    case (int)enumPanelTypes.FACP9600IDNACFW_Ver_4_0:
                        GetSeqEventCode(nPanelFirmwareID, ref arrSequence);
                        // Same 9200 substitution of the last three sequence entries as for the
                        // 9600 firmware case.
                        if (objFACP is Facp9200)
                        {
                            arrSequence.RemoveRange(arrSequence.Count - 3, 3);
                            arrSequence.Add("113");
                            arrSequence.Add("114");
                            arrSequence.Add("115");
                        }
                        if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "15" &&
                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "16")
                        {
                            this.GetEventCodeArrayPrimary(arrSequence, objFACP, ref arrEventCodes);

                        }
                        else
                        {
                            GetEventCodeArrayPrimaryNotSupported(arrSequence, objFACP, ref arrEventCodes);
                        }
                        if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "15" &&
                            objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "16")
                        {
                            this.GetEventCodeArraySecondary(arrSequence, objFACP, ref arrEventCodes);
                        }
                        else
                        {
                            GetEventCodeArraySecondaryNotSupported(arrSequence, objFACP, ref arrEventCodes);
                        }
                        break;
                    case (int)enumPanelTypes.FACP9200IDNACFW_Ver_4_0:
                        // This ID adds no rows. After the earlier clear, the method returns 0 with
                        // an empty list.
                        break;
                    case (int)enumPanelTypes.FACP9300:
                        // For these models, formats "14", "15" and "16" use the MNS builders, and
                        // every other format uses the not-supported builders. Format "14" is
                        // grouped with "15" and "16" here, unlike the firmware 4.0 cases.
                        GetSeqEventCode(nPanelFirmwareID, ref arrSequence);
                        // Example: a primary on format "14" goes to the MNS builder here. Under
                        // the firmware 4.0 cases above, the same "14" would go to the normal
                        // builder.
                        if ((objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "14" ||
                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "15") ||
                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "16")
                        {
                            GetEventCodeArrayPrimaryNotSupportedMNS(arrSequence, objFACP, ref arrEventCodes);
                        }
                        else
                        {
                            GetEventCodeArrayPrimaryNotSupported(arrSequence, objFACP, ref arrEventCodes);
                        }
                        // The same format rule applies to the secondary station, evaluated on its
                        // own format value.
                        if ((objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "15" ||
                            objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "16") ||
                            objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "14")
                        {
                            GetEventCodeArraySecondaryNotSupportedMNS(arrSequence, objFACP, ref arrEventCodes);
                        }
                        else
                        {
                            this.GetEventCodeArraySecondaryNotSupported(arrSequence, objFACP, ref arrEventCodes);
                        }
                        break;
                    case (int)enumPanelTypes.FACP9600:
                        // FACP9600 uses the same routing as FACP9300, with the MNS builders for
                        // "14", "15" and "16" and the not-supported builders otherwise.
                        GetSeqEventCode(nPanelFirmwareID, ref arrSequence);
                        if ((objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "14" ||
                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "15") ||
                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "16")
                        {
                            GetEventCodeArrayPrimaryNotSupportedMNS(arrSequence, objFACP, ref arrEventCodes);
                        }
                        else
                        {
                            GetEventCodeArrayPrimaryNotSupported(arrSequence, objFACP, ref arrEventCodes);
                        }
                        if ((objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "15" ||
                            objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "16") ||
                            objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "14")
                        {
                            GetEventCodeArraySecondaryNotSupportedMNS(arrSequence, objFACP, ref arrEventCodes);
                        }
                        else
                        {
                            this.GetEventCodeArraySecondaryNotSupported(arrSequence, objFACP, ref arrEventCodes);
                        }
                        break;
                    case (int)enumPanelTypes.FACP9200:
                        // FACP9200 follows the same routing as FACP9300 and FACP9600.
                        GetSeqEventCode(nPanelFirmwareID, ref arrSequence);
                        if ((objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "14" ||
                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "15") ||
                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "16")
                        {
                            GetEventCodeArrayPrimaryNotSupportedMNS(arrSequence, objFACP, ref arrEventCodes);
                        }
                        else
                        {
                            GetEventCodeArrayPrimaryNotSupported(arrSequence, objFACP, ref arrEventCodes);
                        }
                        if ((objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "15" ||
                            objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "16") ||
                            objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "14")
                        {
                            GetEventCodeArraySecondaryNotSupportedMNS(arrSequence, objFACP, ref arrEventCodes);
                        }
                        else
                        {
                            this.GetEventCodeArraySecondaryNotSupported(arrSequence, objFACP, ref arrEventCodes);
                        }
                        break;
                    // Here formats "14", "15" and "16" add no rows for the station. Only other
                    // formats produce rows, through the not-supported builders.
                    case (int)enumPanelTypes.FACP9600IDNAC:
                        GetSeqEventCode(nPanelFirmwareID, ref arrSequence);
                        if ((objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "14" ||
                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "15") ||
                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "16")
                        {
                        }
                        else
                        {
                            // Only formats outside "14", "15" and "16" reach the not-supported
                            // builder in this case.
                            GetEventCodeArrayPrimaryNotSupported(arrSequence, objFACP, ref arrEventCodes);
                        }
                        if ((objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "15" ||
                            objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "16") ||
                            objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "14")
                        {
                        }
                        else
                        {
                            GetEventCodeArraySecondaryNotSupported(arrSequence, objFACP, ref arrEventCodes);
                        }
                        break;
                    case (int)enumPanelTypes.FACP9200IDNAC:
                        // Unlike FACP9600IDNAC, this ID sends formats "14", "15" and "16" to the
                        // MNS builders instead of adding nothing.
                        GetSeqEventCode(nPanelFirmwareID, ref arrSequence);
                        if ((objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "14" ||
                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "15") ||
                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "16")
                        {
                            GetEventCodeArrayPrimaryNotSupportedMNS(arrSequence, objFACP, ref arrEventCodes);
                        }
                        else
                        {
                            GetEventCodeArrayPrimaryNotSupported(arrSequence, objFACP, ref arrEventCodes);
                        }
                        if ((objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "15" ||
                            objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "16") ||
                            objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "14")
                        {
                            GetEventCodeArraySecondaryNotSupportedMNS(arrSequence, objFACP, ref arrEventCodes);
                        }
                        else
                        {
                            GetEventCodeArraySecondaryNotSupported(arrSequence, objFACP, ref arrEventCodes);
                        }
                        break;
                    // This model always uses the normal builders, whatever the communication
                    // format.
                    case (int)enumPanelTypes.FACP550:
                        // Primary rows are built before secondary rows, as in every other case
                        // that builds both.
                        GetSeqEventCode(nPanelFirmwareID, ref arrSequence);
                        this.GetEventCodeArrayPrimary(arrSequence, objFACP, ref arrEventCodes);
                        this.GetEventCodeArraySecondary(arrSequence, objFACP, ref arrEventCodes);
                        break;
                    case (int)enumPanelTypes.FACP550BFW584Ver_9:
                        // No sequence is loaded for this ID, so arrSequence is empty when it is
                        // passed to the builders. As in the IDNAC case, formats "14", "15" and
                        // "16" add nothing.
                        if ((objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "14" ||
                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "15") ||
                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "16")
                        {
                        }
                        else
                        {
                            GetEventCodeArrayPrimaryNotSupported(arrSequence, objFACP, ref arrEventCodes);
                        }
                        if ((objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "15" ||
                            objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "16") ||
                            objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "14")
                        {
                        }
                        else
                        {
                            GetEventCodeArraySecondaryNotSupported(arrSequence, objFACP, ref arrEventCodes);
                        }
                        break;
                    default:
                        // Unlisted IDs add no rows.
                        break;
                }
                // Zero is returned for every ID that completes without an exception, including IDs
                // that add no rows.
                return 0;
            }
            catch (Exception)
            {
                // Rows added before the failure stay in arrEventCodes. A non-empty list therefore
                // does not by itself show success; only the return value does.
                return -1;
            }

        }
    }

}
