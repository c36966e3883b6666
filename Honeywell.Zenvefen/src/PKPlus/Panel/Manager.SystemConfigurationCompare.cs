/*
 * Compares two FACP configurations setting by setting and adds one SystemInformationV4 record to
 * the caller's ArrayList for each setting whose values differ. Each record holds a group label, a
 * setting label and the two panels' values. getTestStartTimes chooses, by panel 1's model, which
 * test start time field is compared; compareSystemConfiguration calls it partway through the
 * primary station checks. Sections run in a fixed order: central station, primary and secondary
 * station, NACs, relays, general settings, optional modules, ANN Bus and Lite Connect, with type
 * and revision tests on panel 1 choosing which run. The result is 2 for mismatched revisions, 0
 * for equal panels, 1 after a full pass and -1 when an exception escapes.
 */
using System;
using System.Collections;
namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        /// <summary>
        /// The test start times of two configurations being compared. The ES series keep the test
        /// time in the central station settings, where the ES central station page writes it (the
        /// primary station's start time stays at its default there); the other panels keep it in
        /// the primary central station.
        /// </summary>
        public static FeatureMap[] getTestStartTimes(FACP objFacp1, FACP objFacp2)
        {
            // Only objFacp1's type is tested, and objFacp2 is read from the same field panel 1's
            // model selects, so a pair whose panel 1 is a FacpES50 reads test_time on both panels.
            // Because `is` also matches derived classes, any subclass of these three types takes
            // this branch. Element 0 is always panel 1's value and element 1 is panel 2's.
            if (objFacp1 is FacpES200 || objFacp1 is FacpES50 || objFacp1 is FacpES1000)
                return new FeatureMap[] { objFacp1.systemConfigData.communicatorSettings.centralStation.test_time, objFacp2.systemConfigData.communicatorSettings.centralStation.test_time };
            // Every other model, including Facp9050, Facp9200 and Facp9600, compares the primary
            // central station's testStartTime. A null systemConfigData, communicatorSettings or
            // station object on either panel throws NullReferenceException out of this static
            // method. Inside compareSystemConfiguration, that exception reaches the outer catch
            // and the comparison returns -1.
            return new FeatureMap[] { objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime, objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime };
        }

        /// <summary>
        /// compares system configurations a,b
        /// </summary>
        /// <param name="objFacp1">system 1</param>
        /// <param name="objFacp2">system 2</param>
        /// <param name="udtCompareResults">compare results</param>
        /// <returns>1,0,2; -1 on an error</returns>
        public int compareSystemConfiguration(FACP objFacp1, FACP objFacp2, ref ArrayList udtCompareResults)
        {
            // Labels for the ANN Bus sub-groups; each is prefixed to the setting name, e.g. "Ann
            // 80 Options - Lock Enable".
            string  ANN80_OPTIONS;
            string ANN_LED_OPTIONS;
            // blnTemp is a per-setting suppression flag: it is set before a comparison when a
            // known pair of values should not count as a difference, and it is cleared before the
            // next setting. strFeatureDesc holds the current group label and strFeatureVal the
            // current setting label. Both are copied into an entry at the moment it is created, so
            // a label must be assigned before its comparison runs.
            string ANN_S_PG_OPTIONS; bool blnTemp; bool blnRevisionAnnBus; string strFeatureDesc; string strFeatureVal;
            int intRetVal;

            // Everything up to the final return 1 runs inside this one try. Many settings have a
            // narrower try that swallows only NullReferenceException. Anything else falls through
            // to the outer catch, such as IndexOutOfRangeException from a short array or
            // FormatException and OverflowException from the trouble call limit. The outer catch
            // returns -1 and keeps whatever entries were already added.
            try
            {
                // These three sub-group labels are used only in the ANN Bus section, which builds
                // setting labels by appending to them. For example, ANN_S_PG_OPTIONS plus " - Baud
                // Rate" gives "Ann S/PG Options - Baud Rate".
                ANN80_OPTIONS = "Ann 80 Options";
                ANN_LED_OPTIONS = "Ann LED Options";
                ANN_S_PG_OPTIONS = "Ann S/PG Options";

                // blnRevisionAnnBus starts false and is set only by the revision 5 or 6 test
                // below. Besides panel 1 being a Facp9050, it is the only thing that lets the ANN
                // Bus section run.
                blnRevisionAnnBus = false;

                strFeatureDesc = "";
                strFeatureVal = "";

                // Panels with different revision ids are not compared at all. The method returns 2
                // and leaves the caller's result list untouched.
                if (objFacp1.PanelRevisionId != objFacp2.PanelRevisionId)
                {
                    return 2;
                }
                // Revisions 5 and 6 get the ANN Bus section even when the panel is not a Facp9050.
                // The section further down checks this flag.
                if(objFacp1.PanelRevisionId == 5 || objFacp1.PanelRevisionId == 6)
                {
                    blnRevisionAnnBus = true;
                }
                // Equal panels return 0 before the list is cleared, so any entries the caller
                // already had stay in the list.
                if (objFacp1.Equals( objFacp2))
                {
                    // The revision test runs first, so a revision mismatch returns 2 even if
                    // Equals would report the panels as equal. A 0 result carries no information
                    // in the list, so callers must rely on the return value in that case.
                    return 0;
                }
                // The result list is cleared only when a real comparison follows. Every entry
                // added from here on holds the group, the setting, panel 1's value and panel 2's
                // value, in that order.
                udtCompareResults.Clear();

                intRetVal = 0;

                // This group label is shared by every entry up to the Primary Central Station
                // block, including the two phone line settings that are read from the primary and
                // secondary station objects.
                strFeatureDesc = "Central Station";
                
                // Every plain setting below follows the same pattern: set strFeatureVal, compare
                // both panels' strFeatureValueDesc with !=, and add one entry only when they
                // differ. C# string != compares by value, ordinally and case-sensitively. So "Yes"
                // and "YES" differ, two nulls are equal, and null against "" counts as a
                // difference and is reported.
                strFeatureVal = "Communicator Enabled";

                if(objFacp1.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc)
                {
                    // A new SystemInformationV4 is created for each difference. strFeatureValDesc1
                    // always takes panel 1's value and strFeatureValDesc2 panel 2's value, and
                    // every entry in the method keeps this column order.
                    SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                    oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                    oSystemInformationV4.strFeatureVal = strFeatureVal;
                    oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc;
                    oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc;
                    udtCompareResults.Add(oSystemInformationV4);
                }
                strFeatureVal = "Panel ID";
                
                // Panel ID is compared as text, so "012" and "12" are reported as different. The
                // trouble call limit further down is compared as a number instead.
                if(objFacp1.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc)
                {
                    SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                    oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                    oSystemInformationV4.strFeatureVal = strFeatureVal;
                    oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc;
                    oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc;
                    udtCompareResults.Add(oSystemInformationV4);
                }

                strFeatureVal = "No. of Rings to Answer";
                
                // No. of Rings to Answer is also compared as text, so "5" against "05" is reported
                // as a difference.
                if(objFacp1.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValueDesc)
                {
                    SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                    oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                    oSystemInformationV4.strFeatureVal = strFeatureVal;
                    oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValueDesc;
                    oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValueDesc;
                    udtCompareResults.Add(oSystemInformationV4);
                }

                //Special Condition, as FACP 9050 not having Service Terminal 1 and 2
                if (objFacp1 is Facp9050)
                {
                    
                }
                else
                {
                    // Only panel 1's type is tested. When panel 1 is a Facp9050, both service
                    // terminal checks are skipped whatever panel 2 is. Otherwise both terminals
                    // are read from panel 2 as well, through the same paths.
                    strFeatureVal = "Service Terminal1";
                    if(objFacp1.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }

                    strFeatureVal = "Service Terminal2";
                    if(objFacp1.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }
                }

                // Central Station Reporting Enabled reads centralStationReporting from the shared
                // centralStation object, not from either numbered station object.
                strFeatureVal = "Central Station Reporting Enabled";

                if(objFacp1.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValueDesc)
                {
                    SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                    oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                    oSystemInformationV4.strFeatureVal = strFeatureVal;
                    oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValueDesc;
                    oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValueDesc;
                    udtCompareResults.Add(oSystemInformationV4);
                }

                // Trouble Call Limit is compared as a number, so "0" and "00", or "5" and "05",
                // count as the same value. Convert.ToInt32 turns null into 0. Text that is not a
                // number throws FormatException, which the outer catch turns into a return of -1
                // with a partly filled list.
                strFeatureVal = "Trouble Call Limit";
                // The flag is cleared here because the trouble call limit check is the first place
                // in the method that uses it.
                blnTemp = false;
                // This marks the "0" / "00" pair as equal explicitly. The numeric test below
                // already treats that pair as equal.
                if((objFacp1.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValueDesc == "0" 
                    && objFacp2.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValueDesc == "00") ||
                    (objFacp1.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValueDesc == "00" && 
                    objFacp2.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValueDesc == "0"))
                {
                    blnTemp = true;
                }

                // An entry is added only when the numbers differ and the pair was not marked
                // above. The entry still shows the raw text from both panels.
                if(Convert.ToInt32(objFacp1.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValueDesc) != Convert.ToInt32(objFacp2.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValueDesc))
                {
                    // Worked through: "5" against "05" gives 5 and 5, so nothing is added. "3"
                    // against "4" gives 3 and 4, so an entry showing "3" and "4" is added. Null
                    // against "0" gives 0 and 0, so that pair also counts as equal. blnTemp is
                    // true only for the "0"/"00" pair, whose numbers already match, so this inner
                    // test never blocks an entry that the outer test lets through.
                    if(blnTemp == false)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }
                }

                // Every comparison in the method reads strFeatureValueDesc except the two test
                // start time checks, which read strFeatureValue.
                strFeatureVal = "Reporting Style";

                if(objFacp1.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValueDesc)
                {
                    SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                    oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                    oSystemInformationV4.strFeatureVal = strFeatureVal;
                    oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValueDesc;
                    oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValueDesc;
                    udtCompareResults.Add(oSystemInformationV4);
                }

                strFeatureVal = "Central Station Backup Reporting";

                if(objFacp1.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValueDesc)
                {
                    SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                    oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                    oSystemInformationV4.strFeatureVal = strFeatureVal;
                    oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValueDesc;
                    oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValueDesc;
                    udtCompareResults.Add(oSystemInformationV4);
                }
                strFeatureVal = "PhoneLine1 TouchTone/Rotary";

                if(objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc)
                {
                    SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                    oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                    oSystemInformationV4.strFeatureVal = strFeatureVal;
                    oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc;
                    oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc;
                    udtCompareResults.Add(oSystemInformationV4);
                }

                // The phone line labels number the lines in station order: PhoneLine1 reads
                // primaryCentralStation.phoneLine and PhoneLine2 reads
                // secondaryCentralStation.phoneLine.
                strFeatureVal = "PhoneLine2 TouchTone/Rotary";

                if(objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc)
                {
                    SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                    oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                    oSystemInformationV4.strFeatureVal = strFeatureVal;
                    oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc;
                    oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc;
                    udtCompareResults.Add(oSystemInformationV4);
                }

                //Special Condition, as FACP 9050 not having Seconday Phone Line Supervision
                if (objFacp1 is Facp9050)
                {
                    //do nothing
                }
                else
                {
                    // As with the service terminals, only panel 1 being a Facp9050 decides whether
                    // this runs. The value itself comes from the shared centralStation object, not
                    // from the secondary station object.
                    strFeatureVal = "Secondary Phone Line Supervision";
                    if(objFacp1.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }
                }
                intRetVal = 0;
                // From here the group label is "Primary Central Station" until the next
                // assignment. That includes the test start time entry, whose value on ES models
                // comes from the shared central station settings rather than the primary station.
                strFeatureDesc = "Primary Central Station";

                strFeatureVal = "Phone Number";

                // Phone numbers are compared as plain text, so the same digits written with and
                // without separators, such as "12-34" and "1234", are reported as different.
                if(objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValueDesc)
                {
                    SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                    oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                    oSystemInformationV4.strFeatureVal = strFeatureVal;
                    oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValueDesc;
                    oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValueDesc;
                    udtCompareResults.Add(oSystemInformationV4);
                }

                strFeatureVal = "Communication Format";

                if(objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc)
                {
                    SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                    oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                    oSystemInformationV4.strFeatureVal = strFeatureVal;
                    oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc;
                    oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc;
                    udtCompareResults.Add(oSystemInformationV4);
                }

                // Account codes are compared as exact text, so a leading zero or a difference in
                // letter case makes them differ.
                strFeatureVal = "Account Code";

                if(objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValueDesc)
                {
                    SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                    oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                    oSystemInformationV4.strFeatureVal = strFeatureVal;
                    oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValueDesc;
                    oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValueDesc;
                    udtCompareResults.Add(oSystemInformationV4);
                }

                strFeatureVal = "Test Time Interval";

                if(objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValueDesc)
                {
                    SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                    oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                    oSystemInformationV4.strFeatureVal = strFeatureVal;
                    oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValueDesc;
                    oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValueDesc;
                    udtCompareResults.Add(oSystemInformationV4);
                }

                strFeatureVal = "Test Start Time";
                // getTestStartTimes chooses the field by panel 1's model. For FacpES200, FacpES50
                // or FacpES1000, both values come from centralStation.test_time; for other models
                // they come from primaryCentralStation.testStartTime. There is no inner try here,
                // so a NullReferenceException from the call reaches the outer catch.
                FeatureMap[] arrTestTimes = getTestStartTimes(objFacp1, objFacp2);
                // Index 0 is panel 1 and index 1 is panel 2. Keeping this order keeps
                // strFeatureValDesc1 tied to panel 1 in the entry below.
                FeatureMap udtTestTime1 = arrTestTimes[0], udtTestTime2 = arrTestTimes[1];

                // String.Insert returns a new string and this result is not stored. The comparison
                // below therefore uses the raw values without a colon.
                if(objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue != null && objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue != "")
                {
                    objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue.Insert(2,":");
                }

                // Both guards read primaryCentralStation.testStartTime whatever the model, so on
                // ES models they look at a different field from the one compared below. The order
                // of the null and empty tests does not matter, because string == and != never
                // dereference their operands.
                if(objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue != "" && objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue != null)
                {
                    objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue.Insert(2,":");
                }

                // The raw start times are compared, so "0830" and "830" are reported as different.
                if(udtTestTime1.strFeatureValue != udtTestTime2.strFeatureValue)
                {
                    // The entry is created only after the raw values differ. The colon formatting
                    // below changes what is shown, never whether an entry is added.
                    SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                    oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                    oSystemInformationV4.strFeatureVal = strFeatureVal;

                    // For display only, a colon is put after the first two characters, e.g. "0830"
                    // becomes "08:30". A value shorter than two characters, or null, throws. The
                    // catch then shows the raw value instead.
                    try
                    {
                        // The colon always goes after the second character, so a three-character
                        // value such as "830" becomes "83:0". "" and "8" throw
                        // ArgumentOutOfRangeException and null throws NullReferenceException.
                        // Catching Exception covers all three, and the raw value is shown instead.
                        oSystemInformationV4.strFeatureValDesc1 = udtTestTime1.strFeatureValue.Insert(2,":");
                    }
                    catch(Exception ex)
                    {
                        oSystemInformationV4.strFeatureValDesc1 = udtTestTime1.strFeatureValue;
                    }
                    try
                    {
                        // Panel 2 is formatted in its own try, so one panel's value can appear
                        // with a colon and the other raw, for example "08:30" against "9".
                        oSystemInformationV4.strFeatureValDesc2 = udtTestTime2.strFeatureValue.Insert(2,":");
                    }
                    catch (Exception ex)
                    {
                        oSystemInformationV4.strFeatureValDesc2 = udtTestTime2.strFeatureValue;
                    }
                    udtCompareResults.Add(oSystemInformationV4);
                }

                intRetVal = 0;
                // The group label switches to "Secondary Central Station". This block mirrors the
                // primary one but has no getTestStartTimes step, so every model, ES models
                // included, compares secondaryCentralStation fields here.
                strFeatureDesc = "Secondary Central Station";

                strFeatureVal = "Phone Number";

                if(objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValueDesc)
                {
                    SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                    oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                    oSystemInformationV4.strFeatureVal = strFeatureVal;
                    oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValueDesc;
                    oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValueDesc;
                    udtCompareResults.Add(oSystemInformationV4);
                }

                strFeatureVal = "Communication Format";
                if(objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc)
                {
                    SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                    oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                    oSystemInformationV4.strFeatureVal = strFeatureVal;
                    oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc;
                    oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc;
                    udtCompareResults.Add(oSystemInformationV4);
                }

                strFeatureVal = "Account Code";

                if(objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValueDesc)
                {
                    SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                    oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                    oSystemInformationV4.strFeatureVal = strFeatureVal;
                    oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValueDesc;
                    oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValueDesc;
                    udtCompareResults.Add(oSystemInformationV4);
                }

                strFeatureVal = "Test Time Interval";

                // The secondary interval is read from secondaryCentralStation on every model. It
                // carries the same setting label as the primary interval, so the two entries are
                // told apart only by their group label.
                if(objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValueDesc != objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValueDesc)
                {
                    SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                    oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                    oSystemInformationV4.strFeatureVal = strFeatureVal;
                    oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValueDesc;
                    oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValueDesc;
                    udtCompareResults.Add(oSystemInformationV4);
                }

                strFeatureVal = "Test Start Time";

                // Same as the primary station: the result of Insert is not kept, so the comparison
                // below uses the raw text.
                if(objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue != null && objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue != "")
                {
                    objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue.Insert(2,":");
                }

                if(objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue != "" && objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue != null)
                {
                    objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue.Insert(2,":");
                }

                // The raw strFeatureValue strings are compared, so a value that differs only in
                // formatting, such as "0900" against "900", produces an entry. Null against null
                // counts as equal and adds nothing.
                if(objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue != objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue)
                {
                    SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                    oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                    oSystemInformationV4.strFeatureVal = strFeatureVal;

                    // For display only, a colon is inserted, e.g. "1415" becomes "14:15". If that
                    // throws, the raw value is shown.
                    try
                    {
                        // If panel 1's value is null, Insert throws NullReferenceException, the
                        // catch assigns the same null, and the entry shows nothing for that panel.
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue.Insert(2,":");
                    }
                    catch(Exception ex)
                    {
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue;
                    }

                    try
                    {
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue.Insert(2,":");
                    }
                    catch (Exception ex)
                    {
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue;
                    }

                    udtCompareResults.Add(oSystemInformationV4);
                }

                intRetVal = 0;
                blnTemp = false;
                // Facp9050 panels have their first 2 NACs compared; every other model has 4. The
                // nacs array must hold at least that many entries, or the outer catch ends the
                // method with 0.
                int intModules = 0;
                if (objFacp1 is Facp9050)
                {
                    intModules = 2;
                }
                else
                {
                    // Every model that is not a Facp9050 walks four NACs, ES models included. If
                    // nacs is null or has fewer entries than this count on either panel, the
                    // exception is not caught inside the loop. The outer catch then returns -1 and
                    // keeps the entries gathered so far.
                    intModules = 4;
                }
                // intCounter is 1-based because it numbers the labels ("NAC1" to "NAC4"). Array
                // access subtracts 1, so NAC3 reads nacs[2].
                for (int intCounter = 1; intCounter <= intModules; intCounter++)
                {
                    intRetVal = 0;
                    // The flag is reset for each NAC so that one NAC's state cannot suppress a
                    // report on the next NAC.
                    blnTemp = false;

                    // Each NAC pass can add up to 12 entries, or 14 on Facp9200 and Facp9600,
                    // where the two MNS settings are added. So a Facp9050 adds at most 24 NAC
                    // entries, other models at most 48, and Facp9200 or Facp9600 at most 56.
                    strFeatureDesc = "NAC" + intCounter.ToString();

                    // None of the NAC checks has its own try. A null nacs entry or a null setting
                    // object on either panel therefore ends the whole comparison with -1.
                    strFeatureVal = "NAC" + intCounter.ToString() + " Enabled";

                    // A difference is not reported when panel 1 is "" and panel 2 is not null, or
                    // when panel 1 is null and panel 2 is "". The flag is cleared again before
                    // each following setting is checked.
                    if ((objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].nACEnabled.strFeatureValueDesc == "" && objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].nACEnabled.strFeatureValueDesc != null) ||
                        (objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].nACEnabled.strFeatureValueDesc == null && objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].nACEnabled.strFeatureValueDesc == ""))
                    {
                        blnTemp = true;
                    }

                    // Worked cases for the flag: panel 1 "" and panel 2 "Yes" sets the flag and
                    // the difference is dropped. Panel 1 "Yes" and panel 2 "" leaves it clear and
                    // is reported. Panel 1 null and panel 2 "" is dropped. Panel 1 "" and panel 2
                    // null is reported, because the first test needs a non-null panel 2 value. The
                    // rule is therefore not symmetric between the two panels.
                    if (objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].nACEnabled.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].nACEnabled.strFeatureValueDesc)
                    {
                        if (blnTemp == false)
                        {
                            SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                            oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                            oSystemInformationV4.strFeatureVal = strFeatureVal;
                            oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].nACEnabled.strFeatureValueDesc;
                            oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].nACEnabled.strFeatureValueDesc;
                            udtCompareResults.Add(oSystemInformationV4);
                        }
                        else
                        {
                            blnTemp = false;
                        }
                    }

                    // This label has no NAC number, so a NAC can only be told apart by its group
                    // label, e.g. "NAC2".
                    strFeatureVal = "1Minute Silence Inhibit Enabled";
                    blnTemp = false;

                    // The flag works as it does for NAC Enabled: an empty value on panel 1 hides a
                    // difference whenever panel 2 holds any non-null value.
                    if ((objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].oneminuteSilenceInhibit.strFeatureValueDesc == "" && objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].oneminuteSilenceInhibit.strFeatureValueDesc != null) ||
                        (objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].oneminuteSilenceInhibit.strFeatureValueDesc == null && objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].oneminuteSilenceInhibit.strFeatureValueDesc == ""))
                    {
                        blnTemp = true;
                    }

                    if (objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].oneminuteSilenceInhibit.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].oneminuteSilenceInhibit.strFeatureValueDesc)
                    {
                        if (blnTemp == false)
                        {
                            SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                            oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                            oSystemInformationV4.strFeatureVal = strFeatureVal;
                            oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].oneminuteSilenceInhibit.strFeatureValueDesc;
                            oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].oneminuteSilenceInhibit.strFeatureValueDesc;
                            udtCompareResults.Add(oSystemInformationV4);
                        }
                        else
                        {
                            blnTemp = false;
                        }
                    }

                    // Silenceable, AutoSilence, Coding and TypeCode include the NAC number in
                    // their labels, e.g. "NAC3 Silenceable".
                    strFeatureVal = "NAC" + intCounter.ToString() + " Silenceable";
                    blnTemp = false;

                    if ((objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].silenceable.strFeatureValueDesc == "" && objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].silenceable.strFeatureValueDesc != null) ||
                        (objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].silenceable.strFeatureValueDesc == null && objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].silenceable.strFeatureValueDesc == ""))
                    {
                        blnTemp = true;
                    }

                    if (objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].silenceable.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].silenceable.strFeatureValueDesc)
                    {
                        if (blnTemp == false)
                        {
                            SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                            oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                            oSystemInformationV4.strFeatureVal = strFeatureVal;
                            oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].silenceable.strFeatureValueDesc;
                            oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].silenceable.strFeatureValueDesc;
                            udtCompareResults.Add(oSystemInformationV4);
                        }
                        else
                        {
                            blnTemp = false;
                        }
                    }

                    strFeatureVal = "NAC" + intCounter.ToString() + " AutoSilence";
                    blnTemp = false;

                    if ((objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].autoSilence.strFeatureValueDesc == "" && objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].autoSilence.strFeatureValueDesc != null) ||
                        (objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].autoSilence.strFeatureValueDesc == null && objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].autoSilence.strFeatureValueDesc == ""))
                    {
                        blnTemp = true;
                    }

                    if (objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].autoSilence.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].autoSilence.strFeatureValueDesc)
                    {
                        if (blnTemp == false)
                        {
                            SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                            oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                            oSystemInformationV4.strFeatureVal = strFeatureVal;
                            oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].autoSilence.strFeatureValueDesc;
                            oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].autoSilence.strFeatureValueDesc;
                            udtCompareResults.Add(oSystemInformationV4);
                        }
                        else
                        {
                            blnTemp = false;
                        }
                    }

                    strFeatureVal = "NAC" + intCounter.ToString() + " Coding";
                    blnTemp = false;

                    if ((objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].coding.strFeatureValueDesc == "" && objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].coding.strFeatureValueDesc != null) ||
                        (objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].coding.strFeatureValueDesc == null && objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].coding.strFeatureValueDesc == ""))
                    {
                        blnTemp = true;
                    }

                    if (objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].coding.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].coding.strFeatureValueDesc)
                    {
                        if (blnTemp == false)
                        {
                            SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                            oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                            oSystemInformationV4.strFeatureVal = strFeatureVal;
                            oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].coding.strFeatureValueDesc;
                            oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].coding.strFeatureValueDesc;
                            udtCompareResults.Add(oSystemInformationV4);
                        }
                        else
                        {
                            blnTemp = false;
                        }
                    }

                    strFeatureVal = "NAC" + intCounter.ToString() + " TypeCode";
                    blnTemp = false;

                    if ((objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].typeCode.strFeatureValueDesc == "" && objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].typeCode.strFeatureValueDesc != null) ||
                        (objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].typeCode.strFeatureValueDesc == null && objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].typeCode.strFeatureValueDesc == ""))
                    {
                        blnTemp = true;
                    }

                    if (objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].typeCode.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].typeCode.strFeatureValueDesc)
                    {
                        if (blnTemp == false)
                        {
                            SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                            oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                            oSystemInformationV4.strFeatureVal = strFeatureVal;
                            oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].typeCode.strFeatureValueDesc;
                            oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].typeCode.strFeatureValueDesc;
                            udtCompareResults.Add(oSystemInformationV4);
                        }
                        else
                        {
                            blnTemp = false;
                        }
                    }

                    // MNS Override and MNS Activate for each NAC are compared only on Facp9200 and
                    // Facp9600 panels.
                    if (objFacp1 is Facp9200 || objFacp1 is Facp9600)
                    {
                        strFeatureVal = "NAC" + intCounter.ToString() + " MNS Override";
                        blnTemp = false;

                        // The first half of this test reads nACMNSOverride; the second half reads
                        // nACMNSActivate.
                        if ((objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].nACMNSOverride.strFeatureValueDesc == "" && objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].nACMNSOverride.strFeatureValueDesc != null) ||
                            (objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].nACMNSActivate.strFeatureValueDesc == null && objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].nACMNSActivate.strFeatureValueDesc == ""))
                        {
                            blnTemp = true;
                        }

                        // Worked case: Override "Yes" on panel 1 and "No" on panel 2 is still
                        // dropped if Activate is null on panel 1 and "" on panel 2, because the
                        // second half of the flag test looks at the Activate values. Override ""
                        // on panel 1 and "Yes" on panel 2 is dropped by the first half.
                        if (objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].nACMNSOverride.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].nACMNSOverride.strFeatureValueDesc)
                        {
                            if (blnTemp == false)
                            {
                                SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                                oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                                oSystemInformationV4.strFeatureVal = strFeatureVal;
                                oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].nACMNSOverride.strFeatureValueDesc;
                                oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].nACMNSOverride.strFeatureValueDesc;
                                udtCompareResults.Add(oSystemInformationV4);
                            }
                            else
                            {
                                blnTemp = false;
                            }
                        }

                        // MNS Activate uses its own fields in both halves of its flag test, like
                        // the other NAC settings.
                        strFeatureVal = "NAC" + intCounter.ToString() + " MNS Activate";
                        blnTemp = false;

                        if ((objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].nACMNSActivate.strFeatureValueDesc == "" && objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].nACMNSActivate.strFeatureValueDesc != null) ||
                            (objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].nACMNSActivate.strFeatureValueDesc == null && objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].nACMNSActivate.strFeatureValueDesc == ""))
                        {
                            blnTemp = true;
                        }

                        if (objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].nACMNSActivate.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].nACMNSActivate.strFeatureValueDesc)
                        {
                            if (blnTemp == false)
                            {
                                SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                                oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                                oSystemInformationV4.strFeatureVal = strFeatureVal;
                                oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].nACMNSActivate.strFeatureValueDesc;
                                oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].nACMNSActivate.strFeatureValueDesc;
                                udtCompareResults.Add(oSystemInformationV4);
                            }
                            else
                            {
                                blnTemp = false;
                            }
                        }
                    }

                    // SynchronizationType and the five zone settings run on every model after the
                    // optional MNS block. Entries within a NAC group therefore come in the same
                    // order on all models, apart from the two MNS entries.
                    strFeatureVal = "NAC" + intCounter.ToString() + " SynchronizationType";
                    blnTemp = false;

                    if ((objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].synchronizationType.strFeatureValueDesc == "" && objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].synchronizationType.strFeatureValueDesc != null) ||
                        (objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].synchronizationType.strFeatureValueDesc == null && objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].synchronizationType.strFeatureValueDesc == ""))
                    {
                        blnTemp = true;
                    }

                    if (objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].synchronizationType.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].synchronizationType.strFeatureValueDesc)
                    {
                        if (blnTemp == false)
                        {
                            SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                            oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                            oSystemInformationV4.strFeatureVal = strFeatureVal;
                            oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].synchronizationType.strFeatureValueDesc;
                            oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].synchronizationType.strFeatureValueDesc;
                            udtCompareResults.Add(oSystemInformationV4);
                        }
                        else
                        {
                            blnTemp = false;
                        }
                    }

                    
                    // Zone1 to Zone5 are five separate fields, each checked with the same
                    // empty/null flag rule. Their labels carry both numbers, e.g. "NAC1 Zone3" for
                    // the third zone of the first NAC.
                    strFeatureVal = "NAC" + intCounter.ToString() + " Zone1";
                    blnTemp = false;

                    if ((objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].zone1.strFeatureValueDesc == "" && objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].zone1.strFeatureValueDesc != null) ||
                        (objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].zone1.strFeatureValueDesc == null && objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].zone1.strFeatureValueDesc == ""))
                    {
                        blnTemp = true;
                    }

                    if (objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].zone1.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].zone1.strFeatureValueDesc)
                    {
                        if (blnTemp == false)
                        {
                            SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                            oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                            oSystemInformationV4.strFeatureVal = strFeatureVal;
                            oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].zone1.strFeatureValueDesc;
                            oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].zone1.strFeatureValueDesc;
                            udtCompareResults.Add(oSystemInformationV4);
                        }
                        else
                        {
                            blnTemp = false;
                        }
                    }

                    strFeatureVal = "NAC" + intCounter.ToString() + " Zone2";
                    blnTemp = false;

                    if ((objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].zone2.strFeatureValueDesc == "" && objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].zone2.strFeatureValueDesc != null) ||
                        (objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].zone2.strFeatureValueDesc == null && objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].zone2.strFeatureValueDesc == ""))
                    {
                        blnTemp = true;
                    }

                    if (objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].zone2.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].zone2.strFeatureValueDesc)
                    {
                        if (blnTemp == false)
                        {
                            SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                            oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                            oSystemInformationV4.strFeatureVal = strFeatureVal;
                            oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].zone2.strFeatureValueDesc;
                            oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].zone2.strFeatureValueDesc;
                            udtCompareResults.Add(oSystemInformationV4);
                        }
                        else
                        {
                            blnTemp = false;
                        }
                    }

                    strFeatureVal = "NAC" + intCounter.ToString() + " Zone3";
                    blnTemp = false;

                    if ((objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].zone3.strFeatureValueDesc == "" && objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].zone3.strFeatureValueDesc != null) ||
                        (objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].zone3.strFeatureValueDesc == null && objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].zone3.strFeatureValueDesc == ""))
                    {
                        blnTemp = true;
                    }

                    if (objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].zone3.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].zone3.strFeatureValueDesc)
                    {
                        if (blnTemp == false)
                        {
                            SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                            oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                            oSystemInformationV4.strFeatureVal = strFeatureVal;
                            oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].zone3.strFeatureValueDesc;
                            oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].zone3.strFeatureValueDesc;
                            udtCompareResults.Add(oSystemInformationV4);
                        }
                        else
                        {
                            blnTemp = false;
                        }
                    }

                    strFeatureVal = "NAC" + intCounter.ToString() + " Zone4";
                    blnTemp = false;

                    if ((objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].zone4.strFeatureValueDesc == "" && objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].zone4.strFeatureValueDesc != null) ||
                        (objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].zone4.strFeatureValueDesc == null && objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].zone4.strFeatureValueDesc == ""))
                    {
                        blnTemp = true;
                    }

                    if (objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].zone4.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].zone4.strFeatureValueDesc)
                    {
                        if (blnTemp == false)
                        {
                            SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                            oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                            oSystemInformationV4.strFeatureVal = strFeatureVal;
                            oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].zone4.strFeatureValueDesc;
                            oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].zone4.strFeatureValueDesc;
                            udtCompareResults.Add(oSystemInformationV4);
                        }
                        else
                        {
                            blnTemp = false;
                        }
                    }

                    strFeatureVal = "NAC" + intCounter.ToString() + " Zone5";
                    blnTemp = false;

                    if ((objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].zone5.strFeatureValueDesc == "" && objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].zone5.strFeatureValueDesc != null) ||
                        (objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].zone5.strFeatureValueDesc == null && objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].zone5.strFeatureValueDesc == ""))
                    {
                        blnTemp = true;
                    }

                    if (objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].zone5.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].zone5.strFeatureValueDesc)
                    {
                        if (blnTemp == false)
                        {
                            SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                            oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                            oSystemInformationV4.strFeatureVal = strFeatureVal;
                            oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.inputOutput.nacs[intCounter - 1].zone5.strFeatureValueDesc;
                            oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.inputOutput.nacs[intCounter - 1].zone5.strFeatureValueDesc;
                            udtCompareResults.Add(oSystemInformationV4);
                        }
                        else
                        {
                            blnTemp = false;
                        }
                    }
                }
                // Each relay is compared in its own try block. If one relay entry is null, only
                // that relay is skipped. An index past the end of the relays array is not a
                // NullReferenceException, so it reaches the outer catch instead.
                intRetVal = 0;
                // All three relays share one group label, so the relay number appears only in the
                // setting label, "Relay1" to "Relay3".
                strFeatureDesc = "Relays";
                strFeatureVal = "Relay1";

                try
                {
                    // A null relays array on either panel also lands in this catch, so each of the
                    // three relays is skipped in turn and the method continues rather than
                    // returning -1.
                    if(objFacp1.systemConfigData.inputOutput.relays[0].relayType.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.relays[0].relayType.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.inputOutput.relays[0].relayType.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.inputOutput.relays[0].relayType.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }
                }
                catch (NullReferenceException ex)
                {
                    //do nothing
                }

                strFeatureVal = "Relay2";

                try
                {
                    if(objFacp1.systemConfigData.inputOutput.relays[1].relayType.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.relays[1].relayType.strFeatureValueDesc)
                    {
                    SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                    oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                    oSystemInformationV4.strFeatureVal = strFeatureVal;
                    oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.inputOutput.relays[1].relayType.strFeatureValueDesc;
                    oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.inputOutput.relays[1].relayType.strFeatureValueDesc;
                    udtCompareResults.Add(oSystemInformationV4);
                    }
                }
                catch (NullReferenceException ex)
                {
                    //do nothing
                }

                strFeatureVal = "Relay3";

                try
                {
                    if(objFacp1.systemConfigData.inputOutput.relays[2].relayType.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.relays[2].relayType.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.inputOutput.relays[2].relayType.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.inputOutput.relays[2].relayType.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }
                }
                catch (NullReferenceException ex)
                {
                    //do nothing
                }

                intRetVal = 0;

                // From here, each setting has its own try that swallows NullReferenceException. A
                // settings object that is missing on either panel makes only that one setting drop
                // out of the results.
                strFeatureDesc = "General System Settings";

                strFeatureVal = "Positive Alarm Sequence Delay";

                try
                {
                    // If generalSystemSettings is null on either panel, every check in this group
                    // throws and is skipped. The group then adds no entries and the method can
                    // still return 1.
                    if(objFacp1.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValueDesc != objFacp2.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }
                }
                catch (NullReferenceException ex)
                {
                    //do nothing
                }

                strFeatureVal = "Alarm Presignal Delay";

                try
                {
                    if(objFacp1.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValueDesc != objFacp2.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }
                }
                catch (NullReferenceException ex)
                {
                    //do nothing
                }

                strFeatureVal = "Waterflow Retard";

                try
                {
                    if(objFacp1.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValueDesc != objFacp2.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }
                }
                catch (NullReferenceException ex)
                {
                    //do nothing
                }

                strFeatureVal = "Canadian Option";

                try
                {
                    // Canadian Option is compared as text like the rest of this group. It does not
                    // affect any labels; the Canadian label wording in the ANN 80 options depends
                    // on panel 1's model instead.
                    if(objFacp1.systemConfigData.generalSystemSettings.canadianOption.strFeatureValueDesc != objFacp2.systemConfigData.generalSystemSettings.canadianOption.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.canadianOption.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.canadianOption.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }
                }
                catch (NullReferenceException ex)
                {
                    //do nothing
                }

                strFeatureVal = "AC Loss Delay";

                try
                {
                    if(objFacp1.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValueDesc != objFacp2.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }
                }
                catch (NullReferenceException ex)
                {
                    //do nothing
                }

                strFeatureVal = "Clock Format";

                try
                {
                    if(objFacp1.systemConfigData.generalSystemSettings.clockFormat.strFeatureValueDesc != objFacp2.systemConfigData.generalSystemSettings.clockFormat.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.clockFormat.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.clockFormat.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }
                }
                catch (NullReferenceException ex)
                {
                    //do nothing
                }

                strFeatureVal = "Trouble Reminder Enabled";

                try
                {
                    if(objFacp1.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValueDesc != objFacp2.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }
                }
                catch (NullReferenceException ex)
                {
                    //do nothing
                }

                strFeatureVal = "WaterFlow Devices Silenceable";

                try
                {
                    if(objFacp1.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValueDesc != objFacp2.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }
                }
                catch (NullReferenceException ex)
                {
                    //do nothing
                }

                // MNS Override in the general settings is compared only on Facp9200 and Facp9600
                // panels.
                if (objFacp1 is Facp9200 || objFacp1 is Facp9600)
                {
                    // This runs only when panel 1 is a Facp9200 or Facp9600, the same models that
                    // get the NAC MNS checks. The entry still carries the "General System
                    // Settings" group label.
                    strFeatureVal = "MNS Override";

                    try
                    {
                        if(objFacp1.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValueDesc != objFacp2.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValueDesc)
                        {
                            SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                            oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                            oSystemInformationV4.strFeatureVal = strFeatureVal;
                            oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValueDesc;
                            oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValueDesc;
                            udtCompareResults.Add(oSystemInformationV4);
                        }
                    }
                    catch (NullReferenceException ex)
                    {
                        //do nothing
                    }
                }

                strFeatureVal = "Enable DayLight Savings Time";

                try
                {
                    // The enable flag and the four start and end week and month settings are
                    // compared separately, so a change in only the start week yields exactly one
                    // entry.
                    if(objFacp1.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValueDesc != objFacp2.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }
                }
                catch (NullReferenceException ex)
                {
                    //do nothing
                }

                strFeatureVal = "DayLight Savings Time StartWeek";

                try
                {
                    if(objFacp1.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValueDesc != objFacp2.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }
                }
                catch (NullReferenceException ex)
                {
                    //do nothing
                }

                strFeatureVal = "DayLight Savings Time EndWeek";

                try
                {
                    if(objFacp1.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValueDesc != objFacp2.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }
                }
                catch (NullReferenceException ex)
                {
                    //do nothing
                }

                strFeatureVal = "DayLight Savings Time StartMonth";

                try
                {
                    if(objFacp1.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValueDesc != objFacp2.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }
                }
                catch (NullReferenceException ex)
                {
                    //do nothing
                }

                strFeatureVal = "DayLight Savings Time EndMonth";

                try
                {
                    if(objFacp1.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValueDesc != objFacp2.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }
                }
                catch (NullReferenceException ex)
                {
                    //do nothing
                }

                //Special Condition, as FACP 9050 not having PC Printer features
                if (objFacp1 is Facp9050)
                {
                    //do nothing
                }
                else
                {
                    // Only panel 1's model decides here. When it is a Facp9050, both PC/Printer
                    // Installed and Printer Baud are skipped.
                    strFeatureVal = "PC/Printer Installed";

                    try
                    {
                        if(objFacp1.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValueDesc != objFacp2.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValueDesc)
                        {
                            SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                            oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                            oSystemInformationV4.strFeatureVal = strFeatureVal;
                            oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValueDesc;
                            oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValueDesc;
                            udtCompareResults.Add(oSystemInformationV4);
                        }
                    }
                    catch (NullReferenceException ex)
                    {
                        //do nothing
                    }

                    // This Printer Baud belongs to the general settings. The ANN S/PG section
                    // later compares its own serialBaud under the "ANN Bus" group.
                    strFeatureVal = "Printer Baud";

                    try
                    {
                        if(objFacp1.systemConfigData.generalSystemSettings.printerBaud.strFeatureValueDesc != objFacp2.systemConfigData.generalSystemSettings.printerBaud.strFeatureValueDesc)
                        {
                            SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                            oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                            oSystemInformationV4.strFeatureVal = strFeatureVal;
                            oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.printerBaud.strFeatureValueDesc;
                            oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.printerBaud.strFeatureValueDesc;
                            udtCompareResults.Add(oSystemInformationV4);
                        }
                    }
                    catch (NullReferenceException ex)
                    {
                        //do nothing
                    }
                }
                
                strFeatureVal = "Banner Text1";

                try
                {
                    // Banner text is compared after trimming, so values that differ only in
                    // leading or trailing spaces are treated as equal.
                    if(objFacp1.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc != null && objFacp2.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc != null)
                    {
                        // Worked case: "MAIN LOBBY  " and "MAIN LOBBY" trim to the same text and
                        // add nothing. When the values do differ, the entry shows the untrimmed
                        // strings.
                        if(objFacp1.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc.Trim() != objFacp2.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc.Trim())
                        {
                            SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                            oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                            oSystemInformationV4.strFeatureVal = strFeatureVal;
                            oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc;
                            oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc;
                            udtCompareResults.Add(oSystemInformationV4);
                        }
                    }
                    else
                    {
                        // This branch runs when either value is null, including when both are, so
                        // two null banners still add an entry holding two nulls. A null
                        // bannerText1 object, as opposed to a null string, throws and is swallowed
                        // by the catch below.
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.bannerText1.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }
                }
                catch (NullReferenceException ex)
                {
                    //do nothing
                }

                strFeatureVal = "Banner Text2";

                try
                {
                    // Banner Text2 follows the same rules: a trimmed comparison when both values
                    // are non-null, and an entry whenever either value is null.
                    if (objFacp1.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc != null && objFacp2.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc != null)
                    {
                        if (objFacp1.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc.Trim() != objFacp2.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc.Trim())
                        {
                            SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                            oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                            oSystemInformationV4.strFeatureVal = strFeatureVal;
                            oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc;
                            oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc;
                            udtCompareResults.Add(oSystemInformationV4);
                        }
                    }

                    else
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.generalSystemSettings.bannerText2.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }
                }
                catch (NullReferenceException ex)
                {
                    //do nothing
                }

                intRetVal = 0;

                strFeatureDesc = "OptionalModules";

                strFeatureVal = "Terminal Mode Enabled";
                
                try
                {
                    // If optionalModules is null on either panel, the guarded checks in this group
                    // are skipped one by one. The annunciator loop below sits inside a
                    // NullReferenceException catch too, so the whole group then adds nothing.
                    if(objFacp1.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValueDesc != objFacp2.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }
                }
                catch (NullReferenceException ex)
                {
                    //do nothing
                }
                // This test reads intRevisionID, a different member from the PanelRevisionId used
                // in the checks at the top.
                if (objFacp1.intRevisionID == 5 || objFacp1.intRevisionID == 6)
                {
                    strFeatureVal = "UDACT-F Enabled";

                    try
                    {
                        // Whether UDACT-F is compared depends only on panel 1's intRevisionID, and
                        // its value is read from both panels. Revisions 5 and 6 of that member are
                        // the only ones that include it.
                        if (objFacp1.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValueDesc != objFacp2.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValueDesc)
                        {
                            SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                            oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                            oSystemInformationV4.strFeatureVal = strFeatureVal;
                            oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValueDesc;
                            oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValueDesc;
                            udtCompareResults.Add(oSystemInformationV4);
                        }
                    }
                    catch (NullReferenceException ex)
                    {
                        //do nothing
                    }
                }
                //Special Condition, as FACP 9050 not having Annuciators
                if (objFacp1 is Facp9050)
                {
                    //do nothing
                }
                else
                {
                    // When panel 1 is a Facp9050, the Annunciators entry and the whole
                    // per-annunciator loop are skipped; the ANN Bus section further down runs for
                    // that model instead. The "Annunciators" entry itself compares acsModeEnabled.
                    strFeatureVal = "Annunciators";

                    try
                    {
                        if(objFacp1.systemConfigData.optionalModules.acsModeEnabled.strFeatureValueDesc != objFacp2.systemConfigData.optionalModules.acsModeEnabled.strFeatureValueDesc)
                        {
                            SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                            oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                            oSystemInformationV4.strFeatureVal = strFeatureVal;
                            oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.optionalModules.acsModeEnabled.strFeatureValueDesc;
                            oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.optionalModules.acsModeEnabled.strFeatureValueDesc;
                            udtCompareResults.Add(oSystemInformationV4);
                        }
                    }
                    catch (NullReferenceException ex)
                    {
                        //do nothing
                    }

                    // The loop walks index positions up to the length of panel 1's annunciator
                    // array. Panel 2's array must be at least as long, or the outer catch ends the
                    // method.
                    try
                    {
                        // intModuleCounter is a 1-based index into annunciators and intCount a
                        // 1-based position number for labels. Both stay equal to the position plus
                        // one as long as each position is either compared or skipped through the
                        // first branch.
                        int intModuleCounter = 1;
                        int intCount = 0;
                        // intCount numbers every position, including skipped ones, so the labels
                        // keep the position number. Positions 0 to 11 compare annunciators[0] to
                        // [11], labelled "Annunciator 1" to "Annunciator 12".
                        for (int intOuterCounter = 0; intOuterCounter < objFacp1.systemConfigData.optionalModules.annunciators.Length; intOuterCounter++)
                        {
                            intCount++;
                            // In the range from 12 to IEventCodeStarted_9600, positions are
                            // skipped but intModuleCounter still advances, so array index and
                            // position stay aligned.
                            if (intOuterCounter >= 12 && intOuterCounter <= IEventCodeStarted_9600)
                            {
                                intModuleCounter++;
                                continue;
                            }
                            else if (intOuterCounter == 31)
                            {
                                // This skip does not advance intModuleCounter, and it is reached
                                // only when 31 lies above the first skip range. In that case,
                                // every later position reads one slot lower: position 32 is
                                // labelled "Annunciator 33 Installed" but compares
                                // annunciators[31]. The bound comes from panel 1's array length,
                                // so the last slot is then never read.
                                continue;
                            }
                            else
                            {
                                // The label number is intCount, the position plus one, so
                                // annunciators[0] is shown as "Annunciator 1 Installed".
                                strFeatureVal = "Annunciator " + intCount.ToString() + " Installed";

                                // Both panels are read at the same index. A shorter array on panel
                                // 2 throws IndexOutOfRangeException, which the catch around the
                                // loop does not handle. A null entry or installed object on either
                                // panel ends the whole loop through the NullReferenceException
                                // catch, so later annunciators are not compared.
                                if (objFacp1.systemConfigData.optionalModules.annunciators[intModuleCounter - 1].installed.strFeatureValueDesc != objFacp2.systemConfigData.optionalModules.annunciators[intModuleCounter - 1].installed.strFeatureValueDesc)
                                {
                                    SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                                    oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                                    oSystemInformationV4.strFeatureVal = strFeatureVal;
                                    oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.optionalModules.annunciators[intModuleCounter - 1].installed.strFeatureValueDesc;
                                    oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.optionalModules.annunciators[intModuleCounter - 1].installed.strFeatureValueDesc;
                                    udtCompareResults.Add(oSystemInformationV4);
                                }
                                intModuleCounter++;
                            }
                        }
                    }
                    catch (NullReferenceException ex)
                    {
                        //do nothing
                    }
                }
                // The ANN Bus section runs for Facp9050 panels and for revisions 5 and 6. None of
                // its comparisons is wrapped in a try, so a missing object here reaches the outer
                // catch.
                if (objFacp1 is Facp9050 || blnRevisionAnnBus == true)
                {
                    intRetVal = 0;

                    strFeatureDesc = "ANN Bus";

                    strFeatureVal = "Primary ANN Bus Enable";

                    if(objFacp1.systemConfigData.annBus.AnnBusEnable.strFeatureValueDesc != objFacp2.systemConfigData.annBus.AnnBusEnable.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.AnnBusEnable.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.AnnBusEnable.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }

                    // Secondary ANN Bus Enable is compared only on Facp9200 and Facp9050 panels.
                    if (objFacp1 is Facp9200 || objFacp1 is Facp9050)
                    {
                        // Panels reach the ANN Bus section only if panel 1 is a Facp9050 or has
                        // revision 5 or 6. This inner test narrows the Secondary ANN Bus Enable
                        // check further, to Facp9200 and Facp9050.
                        strFeatureVal = "Secondary ANN Bus Enable";

                        if (objFacp1.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValueDesc != objFacp2.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValueDesc)
                        {
                            SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                            oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                            oSystemInformationV4.strFeatureVal = strFeatureVal;
                            oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValueDesc;
                            oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValueDesc;
                            udtCompareResults.Add(oSystemInformationV4);
                        }
                    }

                    // A fixed 8 primary ANN addresses are compared; annAddress must hold at least
                    // 8 entries. The labels run from 1 to 8.
                    int intAddressCounter = 1;
                    for (int intCounter = 0; intCounter < 8; intCounter++)
                    {
                        // intAddressCounter runs from 1 to 8 alongside intCounter from 0 to 7, so
                        // the label number is always one more than the array slot: "Primary ANN
                        // Module 3 Type" compares annAddress[2].
                        strFeatureVal = "Primary ANN Module " + intAddressCounter.ToString() + " Type";

                        if(objFacp1.systemConfigData.annBus.annAddress[intAddressCounter - 1].annAddresstype.strFeatureValueDesc != objFacp2.systemConfigData.annBus.annAddress[intAddressCounter - 1].annAddresstype.strFeatureValueDesc)
                        {
                            SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                            oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                            oSystemInformationV4.strFeatureVal = strFeatureVal;
                            oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.annAddress[intAddressCounter - 1].annAddresstype.strFeatureValueDesc;
                            oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.annAddress[intAddressCounter - 1].annAddresstype.strFeatureValueDesc;
                            udtCompareResults.Add(oSystemInformationV4);
                        }

                        // Only the Status comparison is guarded; a failure skips that address's
                        // status. The Type comparison above has no try of its own.
                        try
                        {
                            // The Type check above reads the same index first. So a short or null
                            // annAddress array, or a null entry, reaches the outer catch before
                            // this try runs; this catch only covers problems in annAddressStatus
                            // itself.
                            strFeatureVal = "Primary ANN Module " + intAddressCounter.ToString() + " Status";

                            if(objFacp1.systemConfigData.annBus.annAddress[intAddressCounter - 1].annAddressStatus.strFeatureValueDesc != objFacp2.systemConfigData.annBus.annAddress[intAddressCounter - 1].annAddressStatus.strFeatureValueDesc)
                            {
                                SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                                oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                                oSystemInformationV4.strFeatureVal = strFeatureVal;
                                oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.annAddress[intAddressCounter - 1].annAddressStatus.strFeatureValueDesc;
                                oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.annAddress[intAddressCounter - 1].annAddressStatus.strFeatureValueDesc;
                                udtCompareResults.Add(oSystemInformationV4);
                            }
                        }
                        catch (Exception ex)
                        {
                            //do nothing
                        }
                        // The counter advances outside the try, so an exception swallowed in the
                        // Status check does not shift the label numbers of later addresses.
                        intAddressCounter++;
                    }

                    // The secondary ANN addresses, 8 of them, are compared only on Facp9200 and
                    // FacpES200 panels. This model list differs from the one used for Secondary
                    // ANN Bus Enable above.
                    if (objFacp1 is Facp9200 || objFacp1 is FacpES200)
                    {
                        // The reset is needed because the primary loop left intAddressCounter at
                        // 9. Without it the secondary labels would start at 9 and the first read
                        // would use slot 8.
                        intAddressCounter = 1;
                        for (int intCounter = 0; intCounter < 8; intCounter++)
                        {
                            strFeatureVal = "Secondary ANN Module " + intAddressCounter.ToString() + " Type";

                            // As with the primary addresses, the Type check has no try of its own.
                            // A null secondaryaAnnAddress array or entry, or fewer than eight
                            // entries, sends the method to the outer catch with -1.
                            if (objFacp1.systemConfigData.annBus.secondaryaAnnAddress[intAddressCounter - 1].annAddresstype.strFeatureValueDesc != objFacp2.systemConfigData.annBus.secondaryaAnnAddress[intAddressCounter - 1].annAddresstype.strFeatureValueDesc)
                            {
                                SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                                oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                                oSystemInformationV4.strFeatureVal = strFeatureVal;
                                oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.secondaryaAnnAddress[intAddressCounter - 1].annAddresstype.strFeatureValueDesc;
                                oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.secondaryaAnnAddress[intAddressCounter - 1].annAddresstype.strFeatureValueDesc;
                                udtCompareResults.Add(oSystemInformationV4);
                            }

                            try
                            {
                                strFeatureVal = "Secondary ANN Module " + intAddressCounter.ToString() + " Status";

                                if(objFacp1.systemConfigData.annBus.secondaryaAnnAddress[intAddressCounter - 1].annAddressStatus.strFeatureValueDesc != objFacp2.systemConfigData.annBus.secondaryaAnnAddress[intAddressCounter - 1].annAddressStatus.strFeatureValueDesc)
                                {
                                    SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                                    oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                                    oSystemInformationV4.strFeatureVal = strFeatureVal;
                                    oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.secondaryaAnnAddress[intAddressCounter - 1].annAddressStatus.strFeatureValueDesc;
                                    oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.secondaryaAnnAddress[intAddressCounter - 1].annAddressStatus.strFeatureValueDesc;
                                    udtCompareResults.Add(oSystemInformationV4);
                                }
                            }
                            catch (Exception ex)
                            {
                                //do nothing
                            }
                            intAddressCounter++;
                        }
                    }
                    // The ANN 80 checks read annBus.ann80Options on both panels. A null
                    // ann80Options throws to the outer catch, and the S/PG, LED and Lite Connect
                    // checks then never run.
                    strFeatureVal = ANN80_OPTIONS +" - Lock Enable";

                    if(objFacp1.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValueDesc != objFacp2.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }

                    // Piezo Enable is compared twice in the ANN Bus group: here from
                    // ann80Options.annPiezo and later from annLedOptions.piezoEnable. The
                    // sub-group prefix in the label tells the two entries apart.
                    strFeatureVal = ANN80_OPTIONS +" - Piezo Enable";

                    if(objFacp1.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValueDesc != objFacp2.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }

                    // On Facp9200 and Facp9050 the same ackEnable field gets the label with the
                    // Canadian Ack/Step wording. The same pattern applies to Reset and Drill
                    // below.
                    if (objFacp1 is Facp9200 || objFacp1 is Facp9050)
                    {
                        // Only the label depends on the model; ackEnable is compared either way. A
                        // Facp9050 entry reads "Ann 80 Options - Ack/Step(Canadian)Enable", while
                        // other models read "Ann 80 Options - Ack Enable".
                        strFeatureVal = ANN80_OPTIONS +" - Ack/Step(Canadian)Enable";
                    }
                    else
                    {
                        strFeatureVal = ANN80_OPTIONS +" - Ack Enable";
                    }

                    if(objFacp1.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValueDesc != objFacp2.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }

                    if (objFacp1 is Facp9200 || objFacp1 is Facp9050)
                    {
                        strFeatureVal = ANN80_OPTIONS +" - Reset/Lamp(Canadian)Enable";
                    }
                    else
                    {
                        strFeatureVal = ANN80_OPTIONS +" - Reset Enable";
                    }

                    if(objFacp1.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValueDesc != objFacp2.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }

                    // Silence Enable has a single label for every model, unlike the Ack, Reset and
                    // Drill settings around it.
                    strFeatureVal = ANN80_OPTIONS +" - Silence Enable";

                    if(objFacp1.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValueDesc != objFacp2.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }

                    if (objFacp1 is Facp9200 || objFacp1 is Facp9050)
                    {
                        strFeatureVal = ANN80_OPTIONS +" - Drill/Sounder(Canadian)Enable";
                    }
                    else
                    {
                        strFeatureVal = ANN80_OPTIONS +" - Drill Enable";
                    }
                    if(objFacp1.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValueDesc != objFacp2.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }

                    // All seven S/PG settings read annBus.annSGPG. A null annSGPG on either panel
                    // ends the method with -1 at the first of them and skips the LED options and
                    // Lite Connect.
                    strFeatureVal = ANN_S_PG_OPTIONS + " - Printer Port";

                    if(objFacp1.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValueDesc != objFacp2.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }

                    strFeatureVal = ANN_S_PG_OPTIONS + " - Printer Supervision";

                    if(objFacp1.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValueDesc != objFacp2.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }

                    strFeatureVal = ANN_S_PG_OPTIONS + " - Baud Rate";

                    if(objFacp1.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValueDesc != objFacp2.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }

                    strFeatureVal = ANN_S_PG_OPTIONS + " - Parity Bits";

                    if(objFacp1.systemConfigData.annBus.annSGPG.parityBits.strFeatureValueDesc != objFacp2.systemConfigData.annBus.annSGPG.parityBits.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.annSGPG.parityBits.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.annSGPG.parityBits.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }

                    strFeatureVal = ANN_S_PG_OPTIONS + " - Data Bits";

                    if(objFacp1.systemConfigData.annBus.annSGPG.serialBits.strFeatureValueDesc != objFacp2.systemConfigData.annBus.annSGPG.serialBits.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.annSGPG.serialBits.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.annSGPG.serialBits.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }

                    // Offline Timer is compared as text like the serial settings, so "30" against
                    // "030" is reported as a difference.
                    strFeatureVal = ANN_S_PG_OPTIONS + " - Offline Timer";

                    if(objFacp1.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValueDesc != objFacp2.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }

                    strFeatureVal = ANN_S_PG_OPTIONS + " - Stop Bits";

                    if(objFacp1.systemConfigData.annBus.annSGPG.stopBits.strFeatureValueDesc != objFacp2.systemConfigData.annBus.annSGPG.stopBits.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.annSGPG.stopBits.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.annSGPG.stopBits.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }

                    // The three LED options close the ANN Bus section. Their entries still carry
                    // the "ANN Bus" group label, with the sub-group in the setting label.
                    strFeatureVal = ANN_LED_OPTIONS + " - Lamp Test Enable";

                    if(objFacp1.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValueDesc != objFacp2.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }

                    strFeatureVal = ANN_LED_OPTIONS + " - Silence Button Enable";

                    if(objFacp1.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValueDesc != objFacp2.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }

                    strFeatureVal = ANN_LED_OPTIONS + " - Piezo Enable";

                    if(objFacp1.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValueDesc != objFacp2.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }

                }

                // Lite Connect settings are compared only on Facp9050, Facp9900, FacpES200 and
                // FacpES50 panels.
                if (objFacp1 is Facp9050 || objFacp1 is Facp9900 ||  objFacp1 is FacpES200 || objFacp1 is FacpES50)
                {
                    // Panel 1's model alone decides whether this section runs. FacpES1000 is not
                    // in the list, so those panels get no Lite Connect entries even though
                    // getTestStartTimes treats them like the other ES models.
                    intRetVal = 0;

                    strFeatureDesc = "Lite Connect";

                    strFeatureVal = "Lite Connect Enable";

                    // None of the Lite Connect checks has a try of its own. A null liteConnect on
                    // either panel throws NullReferenceException to the outer catch, and the
                    // method returns -1.
                    if (objFacp1.systemConfigData.liteConnect.liteConnectEnable.strFeatureValueDesc != objFacp2.systemConfigData.liteConnect.liteConnectEnable.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.liteConnect.liteConnectEnable.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.liteConnect.liteConnectEnable.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }

                    strFeatureVal = "Hub Mode Enable";

                    if (objFacp1.systemConfigData.liteConnect.hubModeEnable.strFeatureValueDesc != objFacp2.systemConfigData.liteConnect.hubModeEnable.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.liteConnect.hubModeEnable.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.liteConnect.hubModeEnable.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }

                    // The last two hubNodeAddress entries are not compared, and labels start at 2.
                    // With a length of 10, entries 0 to 7 are compared and labelled "Hub Mode
                    // Address 2" to "Hub Mode Address 9".
                    for (int intCounter = 0; intCounter < objFacp1.systemConfigData.liteConnect.hubNodeAddress.Length - 2; intCounter++)
                    {
                        // Labels add 2 to the loop index. The bound comes from panel 1's array: a
                        // shorter array on panel 2 throws IndexOutOfRangeException into the outer
                        // catch, and a length of 0, 1 or 2 runs no passes because the bound is
                        // zero or negative.
                        strFeatureVal = "Hub Mode Address " + (intCounter + 2) + " Type";

                        if (objFacp1.systemConfigData.liteConnect.hubNodeAddress[intCounter].panelType.strFeatureValueDesc != objFacp2.systemConfigData.liteConnect.hubNodeAddress[intCounter].panelType.strFeatureValueDesc)
                        {
                            SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                            oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                            oSystemInformationV4.strFeatureVal = strFeatureVal;
                            oSystemInformationV4.strFeatureValDesc1 = oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.liteConnect.hubNodeAddress[intCounter].panelType.strFeatureValueDesc;
                            oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.liteConnect.hubNodeAddress[intCounter].panelType.strFeatureValueDesc;
                            udtCompareResults.Add(oSystemInformationV4);
                        }

                        // Both central stations' account codes are compared for each hub node
                        // address, and each difference is its own entry.
                        strFeatureVal = "Hub Mode Address " + (intCounter + 2) + " - Cenral Station 1 Account Code";
                        if (objFacp1.systemConfigData.liteConnect.hubNodeAddress[intCounter].centralStation1AccountCode.strFeatureValueDesc != objFacp2.systemConfigData.liteConnect.hubNodeAddress[intCounter].centralStation1AccountCode.strFeatureValueDesc)
                        {
                            SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                            oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                            oSystemInformationV4.strFeatureVal = strFeatureVal;
                            oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.liteConnect.hubNodeAddress[intCounter].centralStation1AccountCode.strFeatureValueDesc;
                            oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.liteConnect.hubNodeAddress[intCounter].centralStation1AccountCode.strFeatureValueDesc;
                            udtCompareResults.Add(oSystemInformationV4);
                        }

                        strFeatureVal = "Hub Mode Address " + (intCounter + 2) + " - Cenral Station 2 Account Code";

                        if (objFacp1.systemConfigData.liteConnect.hubNodeAddress[intCounter].centralStation2AccountCode.strFeatureValueDesc != objFacp2.systemConfigData.liteConnect.hubNodeAddress[intCounter].centralStation2AccountCode.strFeatureValueDesc)
                        {
                            SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                            oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                            oSystemInformationV4.strFeatureVal = strFeatureVal;
                            oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.liteConnect.hubNodeAddress[intCounter].centralStation2AccountCode.strFeatureValueDesc;
                            oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.liteConnect.hubNodeAddress[intCounter].centralStation2AccountCode.strFeatureValueDesc;
                            udtCompareResults.Add(oSystemInformationV4);
                        }
                    }

                    // Only the label assignment depends on this test. The Node Mode Enable
                    // comparison below runs for every model in this section.
                    if (!(objFacp1 is Facp9900))
                        strFeatureVal = "Node Mode Enable";

                    // On a Facp9900 the label is not reassigned, so the entry carries whatever
                    // strFeatureVal last held. After a loop over ten addresses, that is the "Hub
                    // Mode Address 9 - Cenral Station 2 Account Code" label; if the loop ran no
                    // passes, it is "Hub Mode Enable".
                    if (objFacp1.systemConfigData.liteConnect.NodeModeEnable.strFeatureValueDesc != objFacp2.systemConfigData.liteConnect.NodeModeEnable.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.liteConnect.NodeModeEnable.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.liteConnect.NodeModeEnable.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }

                    strFeatureVal = "Node Mode Address";

                    // Node Mode Address is compared for every model in this section and is the
                    // last comparison; after it the method returns 1.
                    if (objFacp1.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc != objFacp2.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc)
                    {
                        SystemInformationV4 oSystemInformationV4 = new SystemInformationV4();
                        oSystemInformationV4.strFeatureDesc = strFeatureDesc;
                        oSystemInformationV4.strFeatureVal = strFeatureVal;
                        oSystemInformationV4.strFeatureValDesc1 = objFacp1.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc;
                        oSystemInformationV4.strFeatureValDesc2 = objFacp2.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc;
                        udtCompareResults.Add(oSystemInformationV4);
                    }
                }

                // Reaching this point returns 1 even when no differences were added to the list.
                // Callers must check the list count to see whether anything differs.
                return 1;
                    
            }
            catch (Exception ex)
            {
            }
            // Any exception not caught closer in ends up here and returns -1, as the other
            // compare methods do. The list may then hold only the entries added before the failure.
            return (-1);
        }
    }
}
