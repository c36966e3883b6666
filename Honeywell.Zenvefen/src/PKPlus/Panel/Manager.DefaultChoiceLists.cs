/*
 * Copies choice lists from a feature table into a panel object and refreshes the display texts
 * kept beside its stored values. FillFacpWithDefaults loads the table through getFeatureValueMap
 * only when arlFeatureValueList is empty. It then reads the rows in order and matches each row's
 * group and feature name against fixed strings, which picks either one setting or the same field
 * on every entry of an array. A row that no branch ends with continue goes on through the
 * detector, module and annunciator status passes, which turn stored codes into texts such as
 * "True", "Enable" or a type description, and then through the ANN LED, NAC MNS, function key and
 * LiteConnect sections. Some sections create missing sub-objects on their first row, so later rows
 * depend on earlier rows or on what was already loaded. The panel's arrays must already hold the
 * sizes the code indexes, and a short or missing array ends the fill with a return of 1.
 */
using System;
using System.Collections.Generic;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        /// <summary>
        /// Copies factory defaults from the feature table into the panel passed by reference, and
        /// changes it in place. Returns -2 if the feature table cannot be loaded for the panel's
        /// revision, 1 if any exception escapes the loop, and 0 otherwise. On a return of 1,
        /// whatever was written before the exception stays in the panel. Most rows only replace
        /// udtDefault, the list of allowed choices, and keep the loaded value. Some rows also fill
        /// in the whole setting when it has no value yet.
        /// </summary>
        public int FillFacpWithDefaults(ref FACP objPanelObject)
        {
            int intCounter = 0;
            // The try covers both the table load and the row loop. An exception thrown inside
            // getFeatureValueMap therefore also ends in a return of 1, while a negative return
            // value from it gives -2. If the loader returns zero or more but leaves
            // arlFeatureValueList empty, the foreach runs no rows and the method returns 0 without
            // changing the panel.
            try
            {
                // The table is loaded only when the list is empty. A list that is already filled
                // is used as it is, whatever revision it was loaded for. So every later call works
                // from the same rows until something else clears the list.
                if (arlFeatureValueList.Count == 0)
                {
                    // The rows are selected by intRevisionID. Some checks further down test
                    // PanelRevisionId instead, so the two properties are used side by side.
                    int intRetVal = getFeatureValueMap((objPanelObject.intRevisionID));
                    // Any negative result from the loader stops the method before the panel is
                    // touched. This is reported as -2, which keeps it apart from the 1 that an
                    // exception returns.
                    if (intRetVal < 0)
                    {
                        return -2;
                    }
                }

                int intFeatureCount = arlFeatureValueList.Count;

                // Each row is matched by group name and then by feature name, and both must match
                // exactly, including case and spacing. When a branch ends in continue, everything
                // below it for that row is skipped, including the detector, module and annunciator
                // passes. Those passes therefore run once for every row that no continue catches.
                // This includes rows from groups that only fall through, such as OptionalModules,
                // Annunciators, and the NAC MNS names. Each pass rewrites the same fields from the
                // same inputs, so running it many times gives the same result as running it once.
                foreach (FeatureMap fm in arlFeatureValueList)
                {
                    // The CentralStation group has no final catch-all continue. A name that
                    // matches nothing here falls through to the later checks and to the per-device
                    // passes.
                    if (fm.strGroupDesc == "CentralStation")
                    {
                        // This branch has no continue, so the row goes on to the remaining name
                        // checks. Those cannot match it because the names differ. It then reaches
                        // the passes at the end of the loop body. If the setting has no value yet,
                        // it takes the whole table row, so the row's own value becomes the initial
                        // value. A value that was already loaded is kept.
                        if (fm.strFeatureName == "Central station Backup reporting")
                        {
                            // udtDefault is written before the null test, so the choice list comes
                            // from this row in both cases. When the value is null, the next step
                            // replaces the whole setting with the row. The row's own udtDefault is
                            // the same list, so nothing written on this line is lost.
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.csBackupReporting.udtDefault = fm.udtDefault;
                            if (objPanelObject.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValue == null)
                            {
                                // Example: a panel loaded with a csBackupReporting value of "1"
                                // keeps "1" and its text, and only its choices change. A panel
                                // whose value is null ends up holding the row's value, text and
                                // choices together.
                                objPanelObject.systemConfigData.communicatorSettings.centralStation.csBackupReporting = fm;
                            }
                        }
                        // Only revisions 5 and 6 take the secondary phone line supervision
                        // default. On other revisions this row finds no match in this group and
                        // falls through to the rest of the loop body.
                        if (objPanelObject.intRevisionID == 6 || objPanelObject.intRevisionID == 5)
                        {
                            if (fm.strFeatureName == "Secondary Phone Line Supervision")
                            {
                                // Only the choice list changes here, so a loaded supervision value
                                // survives. The continue then ends the row, which keeps it out of
                                // the device passes and the sections further down.
                                objPanelObject.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.udtDefault = fm.udtDefault;
                                continue;
                            }
                        }
                        if (fm.strFeatureName == "Communicator enabled")
                        {
                            // From here to the end of this group, each branch writes only
                            // udtDefault and then continues. Loaded central station values and
                            // their texts therefore stay as they are, and only the offered choices
                            // change.
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.communicator.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Trouble Call Limit")
                        {
                            // The table text must read "Trouble Call Limit" in exactly this case.
                            // A row spelled any other way is not caught by this group and runs on
                            // to the later sections.
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "IP Fault")
                        {
                            // IP Fault and Cellular Fault feed the fields ip_fault and
                            // cellular_fault, whose names differ from the row names. To trace this
                            // mapping, search for the row text and the field name separately.
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.ip_fault.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Cellular Fault")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.cellular_fault.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Reporting Style")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.reportingStyle.udtDefault = fm.udtDefault;
                            continue;
                        }
                        // This name differs from "Central station Backup reporting" above in the
                        // case of "Station" and in its last words. Because matching is exact, each
                        // row reaches only its own branch, and the backup row never reaches this
                        // one.
                        if (fm.strFeatureName == "Central Station reporting enabled")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.centralStationReporting.udtDefault = fm.udtDefault;
                            continue;
                        }
                        // This method writes only panelId's list of allowed choices. A loaded
                        // identification number is kept on every call, whatever value the table
                        // row carries.
                        if (fm.strFeatureName == "Panel Identification Number")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.panelId.udtDefault = fm.udtDefault;
                            continue;
                        }
                        // The name must match with its mixed case, "Number of Rings To answer
                        // Online", exactly as the table stores it. Any other spelling falls
                        // through this group without a match.
                        if (fm.strFeatureName == "Number of Rings To answer Online")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.noOfRings.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Service Terminal 1 Number")
                        {
                            // The two service terminal rows differ only in their digit. Each one
                            // feeds its own field, serviceTerminal1 or serviceTerminal2, and the
                            // digit in the name equals the digit in the field.
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Service Terminal 2 Number")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.udtDefault = fm.udtDefault;
                            continue;
                        }
                        // The CentralStation group spells this name with capital T, T and I. The
                        // primary, secondary and third station groups use "Test time interval" in
                        // lower case, and each spelling matches only inside its own group check.
                        if (fm.strFeatureName == "Test Time Interval")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.test_time_interval.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Phone Line Prefix 1")
                        {
                            // The phone line prefix rows are numbered 1 and 2 and map to
                            // phoneline1_prefix and phoneline2_prefix in that order. Only the
                            // choices change, so loaded prefixes stay.
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.phoneline1_prefix.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Phone Line Prefix 2")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.phoneline2_prefix.udtDefault = fm.udtDefault;
                            continue;
                        }
                        // The row "Test Start Time" feeds test_time, a field whose name does not
                        // contain the word start. The row name is the way to find where this
                        // choice list comes from.
                        if (fm.strFeatureName == "Test Start Time")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.test_time.udtDefault = fm.udtDefault;
                            continue;
                        }
                        // Dialing Gain and Reporting Gain each set their own choice list. Neither
                        // branch touches the stored gain value or its text.
                        if (fm.strFeatureName == "Dialing Gain")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.dialing_gain.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Reporting Gain")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.reporting_gain.udtDefault = fm.udtDefault;
                            continue;
                        }
                        // The row named "DHCP" feeds dhcp_enabled, which gets its choice list
                        // straight from the table. The loaded DHCP setting itself is kept.
                        if (fm.strFeatureName == "DHCP")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.dhcp_enabled.udtDefault = fm.udtDefault;
                            continue;
                        }
                        // A row named only "Supervision" feeds ethernet_supervisory_setting. The
                        // phone line rows below use "Supervision1 Enable" and "Supervision2
                        // Enable", and exact matching keeps the three apart.
                        if (fm.strFeatureName == "Supervision")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.ethernet_supervisory_setting.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "PhoneLine1 Enable")
                        {
                            // PhoneLine1 Enable and PhoneLine2 Enable have no space between
                            // PhoneLine and the digit, unlike "Phone Line Prefix 1". Both forms
                            // must match exactly as they are stored.
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.phoneline1_enabled.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "PhoneLine2 Enable")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.phoneline2_enabled.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Supervision1 Enable")
                        {
                            // Supervision1 Enable feeds supervise_phoneline1 and Supervision2
                            // Enable feeds supervise_phoneline2, so the digit in the row name
                            // picks the phone line.
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.supervise_phoneline1.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Supervision2 Enable")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.centralStation.supervise_phoneline2.udtDefault = fm.udtDefault;
                            continue;
                        }
                    }
                    // The primary, secondary and third central stations use the same feature
                    // names. Only the group name tells them apart. The phone line and
                    // communication path names carry the station number, and the third station has
                    // no communication path row.
                    if (fm.strGroupDesc == "PrimaryCentralStation")
                    {
                        // As in the CentralStation group, each station branch writes only
                        // udtDefault and then continues. A stored phone number, account code or
                        // format is therefore not replaced by this method.
                        if (fm.strFeatureName == "Phone number")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.udtDefault = fm.udtDefault;
                            continue;
                        }
                        // The row name "communication format" is all lower case and must match
                        // that way. It feeds the field communictaionFormat, spelled as it stands.
                        if (fm.strFeatureName == "communication format")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Account code")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.udtDefault = fm.udtDefault;
                            continue;
                        }
                        // Example: a "Test time interval" row in PrimaryCentralStation sets
                        // primaryCentralStation.timeInterval. The same row text under
                        // SecondaryCentralStation sets secondaryCentralStation.timeInterval
                        // instead.
                        if (fm.strFeatureName == "Test time interval")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Test start time")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Phone Line 1")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.udtDefault = fm.udtDefault;
                            continue;
                        }
                        // Beeper Number and Line Shared use the same text in all three station
                        // groups, so the group check above is the only thing that picks the
                        // station for these rows.
                        if (fm.strFeatureName == "Beeper Number")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.beeperNumber.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Line Shared")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.lineShared.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Communication Path1")
                        {
                            // "Communication Path1" feeds COMM_PATHS_TYPE of the primary station.
                            // The secondary station uses "Communication Path2".
                            objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.COMM_PATHS_TYPE.udtDefault = fm.udtDefault;
                            continue;
                        }

                    }
                    // A SecondaryCentralStation row that matches none of the names below, such as
                    // "Communication Path1", is not caught. It runs on through the later sections
                    // and the device passes.
                    if (fm.strGroupDesc == "SecondaryCentralStation")
                    {
                        if (fm.strFeatureName == "Phone number")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "communication format")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Account code")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Test time interval")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Test start time")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Phone Line 2")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Beeper Number")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.beeperNumber.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Line Shared")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.lineShared.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Communication Path2")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.COMM_PATHS_TYPE.udtDefault = fm.udtDefault;
                            continue;
                        }

                    }
                    // A ThirdCentralStation row named "Communication Path1" or "Communication
                    // Path2" finds no branch here and runs on to the device passes.
                    if (fm.strGroupDesc == "ThirdCentralStation")
                    {
                        if (fm.strFeatureName == "Phone number")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.thirdCentralStation.phoneNumber.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "communication format")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.thirdCentralStation.communictaionFormat.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Account code")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.thirdCentralStation.accountCode.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Test time interval")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.thirdCentralStation.timeInterval.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Test start time")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.thirdCentralStation.testStartTime.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Phone Line 3")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.thirdCentralStation.phoneLine.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Beeper Number")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.thirdCentralStation.beeperNumber.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Line Shared")
                        {
                            objPanelObject.systemConfigData.communicatorSettings.thirdCentralStation.lineShared.udtDefault = fm.udtDefault;
                            continue;
                        }

                    }
                    // Relay rows are numbered from 1 and map to relays[0] to relays[2]. A fourth
                    // relay row would find no match here.
                    if (fm.strGroupDesc == "Relays")
                    {
                        if (fm.strFeatureName == "Relay 1 Type")
                        {
                            // The relays array must already hold at least three entries. A missing
                            // entry throws, and the whole method then returns 1.
                            objPanelObject.systemConfigData.inputOutput.relays[0].relayType.udtDefault = fm.udtDefault;
                            continue;
                        }
                        // Relay 2 Type sets relays[1] and Relay 3 Type sets relays[2]. The digit
                        // in the row name is always one more than the index it writes.
                        if (fm.strFeatureName == "Relay 2 Type")
                        {
                            objPanelObject.systemConfigData.inputOutput.relays[1].relayType.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Relay 3 Type")
                        {
                            objPanelObject.systemConfigData.inputOutput.relays[2].relayType.udtDefault = fm.udtDefault;
                            continue;
                        }
                    }
                    // Each NAC group maps to a fixed index: NAC1 is nacs[0] and NAC4 is nacs[3].
                    // Feature names carry the NAC number, so a row's name must agree with its
                    // group to match. The MNS override and activate rows for each NAC also belong
                    // to this group but are handled much further down. They are not caught here,
                    // so they run through the device passes first.
                    if (fm.strGroupDesc == "NAC1")
                    {
                        // Each NAC block tests the same 14 names with its own number in front.
                        // Example: "NAC3Coding" under group NAC3 sets nacs[2].coding, while the
                        // same text under group NAC1 matches nothing there and runs on.
                        if (fm.strFeatureName == "NAC1Enable")
                        {
                            // Only the choice list changes. Whether the NAC is enabled stays as
                            // loaded, here and in every other branch of the four NAC blocks above
                            // the MNS section.
                            objPanelObject.systemConfigData.inputOutput.nacs[0].nACEnabled.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC1SilenceInhibit")
                        {
                            // The row "NACnSilenceInhibit" feeds oneminuteSilenceInhibit. The
                            // separate "SilenceInhibitTime" row feeds SilenceInhibitTime.
                            objPanelObject.systemConfigData.inputOutput.nacs[0].oneminuteSilenceInhibit.udtDefault = fm.udtDefault;
                            continue;
                        }
                        // Because matching is exact, the "NAC1SilenceInhibit" test above does not
                        // catch this longer name. The order of these two checks therefore does not
                        // change the result.
                        if (fm.strFeatureName == "NAC1SilenceInhibitTime")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[0].SilenceInhibitTime.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC1Silenceable")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[0].silenceable.udtDefault = fm.udtDefault;
                            continue;
                        }
                        // The NAC1Type row feeds typeCode. The type value the panel was loaded
                        // with is kept, and only the types offered for it change.
                        if (fm.strFeatureName == "NAC1Type")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[0].typeCode.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC1AutoSilence")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[0].autoSilence.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC1Coding")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[0].coding.udtDefault = fm.udtDefault;
                            continue;
                        }
                        // The Zone1 to Zone5 rows give the NAC's five zone fields their choices,
                        // one row each. A table that lacks one of these rows leaves that field's
                        // choices as they were.
                        if (fm.strFeatureName == "NAC1Zone1")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[0].zone1.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC1Zone2")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[0].zone2.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC1Zone3")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[0].zone3.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC1Zone4")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[0].zone4.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC1Zone5")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[0].zone5.udtDefault = fm.udtDefault;
                            continue;
                        }
                        // NAC1SyncType feeds synchronizationType and NAC1WalkTest feeds
                        // nacWalktest. These are the last two names checked in each NAC block.
                        if (fm.strFeatureName == "NAC1SyncType")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[0].synchronizationType.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC1WalkTest")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[0].nacWalktest.udtDefault = fm.udtDefault;
                            continue;
                        }
                    }
                    // NAC2 to NAC4 repeat the NAC1 names and fields with indexes 1, 2 and 3, so
                    // the four blocks map the same names to the same fields on different entries.
                    if (fm.strGroupDesc == "NAC2")
                    {
                        if (fm.strFeatureName == "NAC2Enable")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].nACEnabled.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC2SilenceInhibit")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].oneminuteSilenceInhibit.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC2SilenceInhibitTime")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].SilenceInhibitTime.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC2Silenceable")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].silenceable.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC2Type")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].typeCode.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC2AutoSilence")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].autoSilence.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC2Coding")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].coding.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC2Zone1")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].zone1.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC2Zone2")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].zone2.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC2Zone3")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].zone3.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC2Zone4")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].zone4.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC2Zone5")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].zone5.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC2SyncType")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].synchronizationType.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC2WalkTest")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[1].nacWalktest.udtDefault = fm.udtDefault;
                            continue;
                        }
                    }
                    if (fm.strGroupDesc == "NAC3")
                    {
                        if (fm.strFeatureName == "NAC3Enable")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].nACEnabled.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC3SilenceInhibit")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].oneminuteSilenceInhibit.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC3SilenceInhibitTime")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].SilenceInhibitTime.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC3Silenceable")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].silenceable.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC3Type")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].typeCode.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC3AutoSilence")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].autoSilence.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC3Coding")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].coding.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC3Zone1")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].zone1.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC3Zone2")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].zone2.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC3Zone3")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].zone3.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC3Zone4")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].zone4.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC3Zone5")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].zone5.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC3SyncType")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].synchronizationType.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC3WalkTest")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[2].nacWalktest.udtDefault = fm.udtDefault;
                            continue;
                        }
                    }
                    if (fm.strGroupDesc == "NAC4")
                    {
                        if (fm.strFeatureName == "NAC4Enable")
                        {
                            // nacs[3] is the highest NAC index written. The nacs array must
                            // therefore hold at least four entries when a NAC4 row is read, or the
                            // write throws and the method returns 1.
                            objPanelObject.systemConfigData.inputOutput.nacs[3].nACEnabled.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC4SilenceInhibit")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[3].oneminuteSilenceInhibit.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC4SilenceInhibitTime")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[3].SilenceInhibitTime.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC4Silenceable")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[3].silenceable.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC4Type")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[3].typeCode.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC4AutoSilence")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[3].autoSilence.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC4Coding")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[3].coding.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC4Zone1")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[3].zone1.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC4Zone2")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[3].zone2.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC4Zone3")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[3].zone3.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC4Zone4")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[3].zone4.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC4Zone5")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[3].zone5.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC4SyncType")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[3].synchronizationType.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "NAC4WalkTest")
                        {
                            objPanelObject.systemConfigData.inputOutput.nacs[3].nacWalktest.udtDefault = fm.udtDefault;
                            continue;
                        }
                    }
                    // General settings are written by name into single fields of
                    // generalSystemSettings. The loop protocol fields can be set by two different
                    // rows: the shared "Loop Protocol" row and the per-loop "LoopNProtocol" rows.
                    if (fm.strGroupDesc == "GeneralSystemSetting")
                    {
                        // The row "PCPrinterInstalled" feeds PCorPrinterInstalled. The row name
                        // lacks the "or" found in the field name, so a search for one name does
                        // not find the other.
                        if (fm.strFeatureName == "PCPrinterInstalled")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.PCorPrinterInstalled.udtDefault = fm.udtDefault;
                            continue;
                        }
                        // Like the other general settings, Canadian Option only takes its list of
                        // choices, and the option's loaded value stays.
                        if (fm.strFeatureName == "Canadian Option")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.canadianOption.udtDefault = fm.udtDefault;
                            continue;
                        }
                        // Banner Display feeds bannerType, and the two text rows that follow feed
                        // bannerText1 and bannerText2. Loaded banner text is kept because only
                        // udtDefault is written.
                        if (fm.strFeatureName == "Banner Display")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.bannerType.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Banner Text1")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.bannerText1.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Banner Text2")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.bannerText2.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Printer Baud")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.printerBaud.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Trouble Reminder")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.troubleReminderEnabled.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Water Flow Device Silenceable")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.udtDefault = fm.udtDefault;
                            continue;
                        }
                        // PAS Timer feeds positiveAlarmSequence and PRE Signal Timer feeds
                        // alarmPresignal. These timer rows are found by their row names rather
                        // than by their field names.
                        if (fm.strFeatureName == "PAS Timer")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.positiveAlarmSequence.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "PRE Signal Timer")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.alarmPresignal.udtDefault = fm.udtDefault;
                            continue;
                        }
                        // Water Flow Retard Timer feeds waterflowRetard. The following "ACLoss
                        // Delay" row has no space inside "ACLoss" and must match exactly that way.
                        if (fm.strFeatureName == "Water Flow Retard Timer")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.waterflowRetard.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "ACLoss Delay")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.acLossDelay.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Delay Timer")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.DelayTimer.udtDefault = fm.udtDefault;
                            continue;
                        }
                        // The suite silence, control module auto silence and suite resound rows
                        // use names with no spaces, which are the same as their field names.
                        if (fm.strFeatureName == "SuiteSilenceTimer")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.SuiteSilenceTimer.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "ControlModuleAutoSilence")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.ControlModuleAutoSilence.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "SuiteResoundTimer")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.SuiteResoundTimer.udtDefault = fm.udtDefault;
                            continue;
                        }
                        // Clock Format feeds clockFormat. As with the other general rows, the
                        // loaded clock format value stays and only its choices change.
                        if (fm.strFeatureName == "Clock Format")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.clockFormat.udtDefault = fm.udtDefault;
                            continue;
                        }
                        // The daylight saving rows match as stored. The enable row reads "Day
                        // Light EnableDisable", the start month row reads "Saving", and the other
                        // three read "Savings", so a single spelling does not fit all five.
                        if (fm.strFeatureName == "Day Light EnableDisable")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Day Light Saving Start Month")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.DayLightStartMonth.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Day Light Savings Start Week")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.DayLightStartWeek.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Day Light Savings End Month")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.DayLightEndMonth.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Day Light Savings End Week")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.DayLightEndWeek.udtDefault = fm.udtDefault;
                            continue;
                        }
                        // One "Loop Protocol" row gives the same choices to all three loops at
                        // once. It only touches udtDefault. A per-loop row seen later replaces
                        // that loop's choices again and may also fill in its value.
                        if (fm.strFeatureName == "Loop Protocol")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.loop1Protocol.udtDefault = fm.udtDefault;
                            objPanelObject.systemConfigData.generalSystemSettings.loop2Protocol.udtDefault = fm.udtDefault;
                            objPanelObject.systemConfigData.generalSystemSettings.loop3Protocol.udtDefault = fm.udtDefault;
                            continue;
                        }
                        // Loop1Style to Loop3Style each feed one loop's style field. Unlike the
                        // loop protocol rows, this group has no branch for a shared style row.
                        if (fm.strFeatureName == "Loop1Style")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.loop1style.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Loop2Style")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.loop2style.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Loop3Style")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.loop3style.udtDefault = fm.udtDefault;
                            continue;
                        }
                        // The Aux lists are built here with two entries, each offering "0"/False
                        // and "1"/True. The table row's own udtDefault is not used. A list that
                        // already has entries is left alone, so loaded aux values survive. Both an
                        // empty list and a null list are rebuilt.
                        if (fm.strFeatureName == "Aux1Settings")
                        {
                            if (objPanelObject.systemConfigData.generalSystemSettings.Aux1Settings == null || objPanelObject.systemConfigData.generalSystemSettings.Aux1Settings.Count == 0)
                            {
                                objPanelObject.systemConfigData.generalSystemSettings.Aux1Settings = new List<FeatureMap>();
                                // The loop adds two entries, so the list ends with Count 2. A list
                                // that already holds even one entry is left untouched, so its
                                // count can differ from 2.
                                for (int intItr = 0; intItr < 2; intItr++)
                                {
                                    FeatureMap auxSettings = new FeatureMap();
                                    // Each entry gets its own Default objects and its own array,
                                    // so changing one entry's choices does not affect another.
                                    Default Default0 = new Default { strVal = "0", strDesc = "False" };
                                    Default Default1 = new Default { strVal = "1", strDesc = "True" };
                                    Default[] arlstrDefaults = { Default0, Default1 };
                                    auxSettings.udtDefault = arlstrDefaults;
                                    objPanelObject.systemConfigData.generalSystemSettings.Aux1Settings.Add(auxSettings);
                                }
                            }
                            // The continue sits outside the null-or-empty test, so every
                            // Aux1Settings row stops here, whether or not it built the list.
                            continue;
                        }
                        if (fm.strFeatureName == "Aux2Settings")
                        {
                            if (objPanelObject.systemConfigData.generalSystemSettings.Aux2Settings == null || objPanelObject.systemConfigData.generalSystemSettings.Aux2Settings.Count == 0)
                            {
                                // Aux2Settings and Aux3Settings follow the same rule with their
                                // own lists. Each list is built at most once per call, because
                                // after the first build its count is 2.
                                objPanelObject.systemConfigData.generalSystemSettings.Aux2Settings = new List<FeatureMap>();
                                for (int intItr = 0; intItr < 2; intItr++)
                                {
                                    FeatureMap auxSettings = new FeatureMap();
                                    Default Default0 = new Default { strVal = "0", strDesc = "False" };
                                    Default Default1 = new Default { strVal = "1", strDesc = "True" };
                                    Default[] arlstrDefaults = { Default0, Default1 };
                                    auxSettings.udtDefault = arlstrDefaults;

                                    objPanelObject.systemConfigData.generalSystemSettings.Aux2Settings.Add(auxSettings);
                                }
                            }
                            continue;
                        }
                        if (fm.strFeatureName == "Aux3Settings")
                        {
                            if (objPanelObject.systemConfigData.generalSystemSettings.Aux3Settings == null || objPanelObject.systemConfigData.generalSystemSettings.Aux3Settings.Count == 0)
                            {
                                objPanelObject.systemConfigData.generalSystemSettings.Aux3Settings = new List<FeatureMap>();
                                for (int intItr = 0; intItr < 2; intItr++)
                                {
                                    FeatureMap auxSettings = new FeatureMap();
                                    Default Default0 = new Default { strVal = "0", strDesc = "False" };
                                    Default Default1 = new Default { strVal = "1", strDesc = "True" };
                                    Default[] arlstrDefaults = { Default0, Default1 };
                                    auxSettings.udtDefault = arlstrDefaults;

                                    objPanelObject.systemConfigData.generalSystemSettings.Aux3Settings.Add(auxSettings);
                                }
                            }
                            continue;
                        }
                        // The two password rows replace only their choice lists. This method does
                        // not touch the loaded password values.
                        if (fm.strFeatureName == "Master Password")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.masterPassword.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Programming Password")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.programmingPassword.udtDefault = fm.udtDefault;
                            continue;
                        }
                        // Panel Language takes its choices from the table, and the loaded language
                        // value stays.
                        if (fm.strFeatureName == "Panel Language")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.PanelLanguage.udtDefault = fm.udtDefault;
                            continue;
                        }
                        // Unlike "Loop Protocol", this row also fills loop 1 from the table row
                        // when it has no value yet. A value that was already loaded is kept.
                        if (fm.strFeatureName == "Loop1Protocol")
                        {
                            // If this row comes before the shared "Loop Protocol" row in the
                            // table, the shared row later replaces loop 1's choices again. The
                            // last row read decides the choice list, while any value taken here
                            // stays.
                            objPanelObject.systemConfigData.generalSystemSettings.loop1Protocol.udtDefault = fm.udtDefault;
                            if (objPanelObject.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValue == null)
                            {
                                objPanelObject.systemConfigData.generalSystemSettings.loop1Protocol = fm;
                            }
                            continue;
                        }
                        if (fm.strFeatureName == "Loop2Protocol")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.loop2Protocol.udtDefault = fm.udtDefault;
                            if (objPanelObject.systemConfigData.generalSystemSettings.loop2Protocol.strFeatureValue == null)
                            {
                                objPanelObject.systemConfigData.generalSystemSettings.loop2Protocol = fm;
                            }
                            continue;
                        }
                        if (fm.strFeatureName == "Loop3Protocol")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.loop3Protocol.udtDefault = fm.udtDefault;
                            if (objPanelObject.systemConfigData.generalSystemSettings.loop3Protocol.strFeatureValue == null)
                            {
                                objPanelObject.systemConfigData.generalSystemSettings.loop3Protocol = fm;
                            }
                            continue;
                        }
                        if (fm.strFeatureName == "Delay Timer")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.DelayTimer.udtDefault = fm.udtDefault;
                            continue;
                        }
                        // This RemoteSync branch matches only inside GeneralSystemSetting. A
                        // RemoteSync row in the Function Keys group is handled by the key section
                        // further down and feeds a different field.
                        if (fm.strFeatureName == "RemoteSync")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.RemoteSync.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Battery Charger")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.BatteryCharger.udtDefault = fm.udtDefault;
                            continue;
                        }
                        // The row name "4XTM" feeds the field Fourxtm. Only the choices change.
                        if (fm.strFeatureName == "4XTM")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.Fourxtm.udtDefault = fm.udtDefault;
                            continue;
                        }
                        // MNS Override gets its choices here. It takes the full row only while it
                        // has no value.
                        if (fm.strFeatureName == "MNS Override")
                        {
                            objPanelObject.systemConfigData.generalSystemSettings.mnsOverride.udtDefault = fm.udtDefault;
                            if (objPanelObject.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValue == null)
                            {
                                objPanelObject.systemConfigData.generalSystemSettings.mnsOverride = fm;
                            }
                            continue;
                        }
                    }
                    // The zone rows with a number in their name feed the single special-zone
                    // fields. The description, status and message rows are spread over every zone
                    // entry.
                    if (fm.strGroupDesc == "Zones")
                    {
                        // Zone 97 PAS feeds zone97PAS and Zone 98 Pre feeds zone98PreSignal. Each
                        // special zone row sets one field of inputOutput, not an entry of the zone
                        // array.
                        if (fm.strFeatureName == "Zone 97 PAS")
                        {
                            objPanelObject.systemConfigData.inputOutput.zone97PAS.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "Zone 98 Pre")
                        {
                            objPanelObject.systemConfigData.inputOutput.zone98PreSignal.udtDefault = fm.udtDefault;
                            continue;
                        }
                        // The feature name here contains two spaces and must match the table text
                        // exactly.
                        if (fm.strFeatureName == "Zone 94  Suite Silence")
                        {
                            objPanelObject.systemConfigData.inputOutput.zone94SuiteSilence.udtDefault = fm.udtDefault;
                            continue;
                        }
                        // The lower-case "active zone" in this name must match exactly. The row
                        // feeds zone95COActiveZone.
                        if (fm.strFeatureName == "Zone 95 CO active zone")
                        {
                            objPanelObject.systemConfigData.inputOutput.zone95COActiveZone.udtDefault = fm.udtDefault;
                            continue;
                        }
                        // The name "Special Zone 99 -Two-Stage" has a space before the hyphen and
                        // none after it, and it must match exactly that way.
                        if (fm.strFeatureName == "Special Zone 99 -Two-Stage")
                        {
                            objPanelObject.systemConfigData.inputOutput.zone99TwoStage.udtDefault = fm.udtDefault;
                            continue;
                        }
                        // NonAlarmZone is a single field on inputOutput, and its row name has no
                        // spaces.
                        if (fm.strFeatureName == "NonAlarmZone")
                        {
                            objPanelObject.systemConfigData.inputOutput.NonAlarmZone.udtDefault = fm.udtDefault;
                            continue;
                        }
                        if (fm.strFeatureName == "ZoneTypeDescription")
                        {
                            // Every zone entry must already exist. A missing entry throws, and the
                            // method then returns 1.
                            for (int intItr = 0; intItr < objPanelObject.systemConfigData.inputOutput.zone.Length; intItr++)
                            {
                                // Every index from 0 to Length - 1 gets the same choice list,
                                // whether or not the zone is in use. An empty zone array gives no
                                // writes.
                                objPanelObject.systemConfigData.inputOutput.zone[intItr].zoneType.udtDefault = fm.udtDefault;
                            }
                            continue;
                        }
                        if (fm.strFeatureName == "ZoneStatus")
                        {
                            // On panels other than 9900, ES50 and ES200, every zone in the array
                            // takes the status choices.
                            if (!(objPanelObject is Facp9900) && !(objPanelObject is FacpES50) && !(objPanelObject is FacpES200))
                            {
                                // Example: a panel of none of the three excluded types with a
                                // 100-entry zone array gets 100 writes of zoneEnabled choices.
                                // ES1000 is not excluded, so it also takes this branch.
                                for (int intItr = 0; intItr < objPanelObject.systemConfigData.inputOutput.zone.Length; intItr++)
                                {
                                    objPanelObject.systemConfigData.inputOutput.zone[intItr].zoneEnabled.udtDefault = fm.udtDefault;
                                }
                            }
                            else
                            {
                                // On the 9900 exactly 256 zones are set, whatever the array length
                                // is. The zone array must hold at least 256 entries, or this loop
                                // throws.
                                if (objPanelObject is Facp9900)
                                {
                                    // Example: with a 300-entry zone array, zones 0 to 255 get the
                                    // new choices and zones 256 to 299 keep whatever choices they
                                    // had.
                                    for (int intItr = 0; intItr < 256; intItr++)
                                    {
                                        objPanelObject.systemConfigData.inputOutput.zone[intItr].zoneEnabled.udtDefault = fm.udtDefault;
                                    }
                                }
                                // ES200 and ES50 use the full array length, the same as the
                                // generic case.
                                if (objPanelObject is FacpES200 || objPanelObject is FacpES50)
                                {
                                    // For ES200 and ES50 this branch gives the same result as the
                                    // generic one: every entry of the zone array takes the status
                                    // choices.
                                    for (int intItr = 0; intItr < objPanelObject.systemConfigData.inputOutput.zone.Length; intItr++)
                                    {
                                        objPanelObject.systemConfigData.inputOutput.zone[intItr].zoneEnabled.udtDefault = fm.udtDefault;
                                    }
                                }
                            }
                            continue;
                        }
                        if (fm.strFeatureName == "ZoneMessage")
                        {
                            if (!(objPanelObject is Facp9900) && !(objPanelObject is FacpES50) && !(objPanelObject is FacpES200))
                            {
                                for (int intItr = 0; intItr < objPanelObject.systemConfigData.inputOutput.zone.Length; intItr++)
                                {
                                    // Only the message choice list changes. Each zone's stored
                                    // message text stays as loaded.
                                    objPanelObject.systemConfigData.inputOutput.zone[intItr].zoneMessage.udtDefault = fm.udtDefault;
                                }
                            }
                            else
                            {
                                // The message rows follow the same per-panel rule as the zone
                                // status rows: 256 fixed zones on the 9900, and the array length
                                // everywhere else.
                                if (objPanelObject is Facp9900)
                                {
                                    for (int intItr = 0; intItr < 256; intItr++)
                                    {
                                        // Example: a 9900 with a 256-entry zone array gets exactly
                                        // one message write per zone, which is the same count as
                                        // the array.
                                        objPanelObject.systemConfigData.inputOutput.zone[intItr].zoneMessage.udtDefault = fm.udtDefault;
                                    }
                                }
                                else if (objPanelObject is FacpES200 || objPanelObject is FacpES50)
                                {
                                    for (int intItr = 0; intItr < objPanelObject.systemConfigData.inputOutput.zone.Length; intItr++)
                                    {
                                        objPanelObject.systemConfigData.inputOutput.zone[intItr].zoneMessage.udtDefault = fm.udtDefault;
                                    }
                                }
                            }
                            continue;
                        }
                    }
                    // These branches have no continue, so the row goes on through the rest of the
                    // loop body, including the device passes.
                    if (fm.strGroupDesc == "OptionalModules")
                    {
                        // UDACT Installed feeds udactCommunicatorEnabled, ACS Mode feeds
                        // acsModeEnabled and Terminal Mode feeds terminalModeEnabled. Each of them
                        // changes only its choice list.
                        if (fm.strFeatureName == "UDACT Installed")
                        {
                            objPanelObject.systemConfigData.optionalModules.udactCommunicatorEnabled.udtDefault = fm.udtDefault;
                        }
                        if (fm.strFeatureName == "ACS Mode")
                        {
                            objPanelObject.systemConfigData.optionalModules.acsModeEnabled.udtDefault = fm.udtDefault;
                        }
                        if (fm.strFeatureName == "Terminal Mode")
                        {
                            objPanelObject.systemConfigData.optionalModules.terminalModeEnabled.udtDefault = fm.udtDefault;
                        }
                    }
                    if (fm.strGroupDesc == "Annunciators")
                    {
                        // Exactly 32 annunciator entries are set. The annunciators array must hold
                        // at least that many.
                        if (fm.strFeatureName == "Installed")
                        {
                            for (int intItr = 0; intItr < 32; intItr++)
                            {
                                objPanelObject.systemConfigData.optionalModules.annunciators[intItr].installed.udtDefault = fm.udtDefault;
                            }
                        }
                        // The ANN bus enable rows apply only to the 9050 or to panel revisions 5
                        // to 9. On other panels these rows are ignored.
                        if (objPanelObject is Facp9050 || objPanelObject.PanelRevisionId == 5 || objPanelObject.PanelRevisionId == 6 || objPanelObject.PanelRevisionId == 7 || objPanelObject.PanelRevisionId == 8 || objPanelObject.PanelRevisionId == 9)
                        {
                            // Example: a panel with PanelRevisionId 4 that is not a 9050 skips
                            // both ANN bus enable rows. They change nothing and only run the later
                            // passes.
                            if (fm.strFeatureName == "Ann Bus Enabled")
                            {
                                objPanelObject.systemConfigData.annBus.AnnBusEnable.udtDefault = fm.udtDefault;
                            }
                            if (fm.strFeatureName == "Ann Bus ClassA Enabled")
                            {
                                objPanelObject.systemConfigData.annBus.AnnBusClassAEnable.udtDefault = fm.udtDefault;
                            }
                        }
                        // The secondary ANN bus applies only to revision 6 or to the 9050, which
                        // is narrower than the check above. It takes the full row only while it
                        // has no value.
                        if (objPanelObject.PanelRevisionId == 6 || objPanelObject is Facp9050)
                        {
                            // Example: PanelRevisionId 7 passes the check above but not this one.
                            // On such a panel the secondary ANN bus row changes nothing.
                            if (fm.strFeatureName == "Secondary Ann Bus Enabled")
                            {
                                objPanelObject.systemConfigData.annBus.SecondaryAnnBusEnable.udtDefault = fm.udtDefault;
                                if (objPanelObject.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.SecondaryAnnBusEnable = fm;
                                }
                            }

                        }
                    }
                    // The ANN bus printer options use the same panel and revision rule as the ANN
                    // bus enable rows.
                    if (objPanelObject is Facp9050 || objPanelObject.PanelRevisionId == 5 || objPanelObject.PanelRevisionId == 6 || objPanelObject.PanelRevisionId == 7 || objPanelObject.PanelRevisionId == 8 || objPanelObject.PanelRevisionId == 9)
                    {
                        // The printer option rows write only udtDefault on annSGPG, so loaded
                        // serial and printer values stay. annBus and annSGPG must exist, or the
                        // write throws and the method returns 1.
                        if (fm.strGroupDesc == "ANN BUS Printer Options")
                        {
                            // The serial rows map by name: baud to serialBaud, bits to serialBits,
                            // parity to parityBits and stop to stopBits.
                            if (fm.strFeatureName == "Ann Serial Baud")
                            {
                                objPanelObject.systemConfigData.annBus.annSGPG.serialBaud.udtDefault = fm.udtDefault;
                            }
                            if (fm.strFeatureName == "Ann Serial Bits")
                            {
                                objPanelObject.systemConfigData.annBus.annSGPG.serialBits.udtDefault = fm.udtDefault;
                            }
                            if (fm.strFeatureName == "Ann Parity Bits")
                            {
                                objPanelObject.systemConfigData.annBus.annSGPG.parityBits.udtDefault = fm.udtDefault;
                            }
                            if (fm.strFeatureName == "Ann Stop Bits")
                            {
                                objPanelObject.systemConfigData.annBus.annSGPG.stopBits.udtDefault = fm.udtDefault;
                            }
                            // Ann SPG Timer feeds annSPGTimer and Ann Printer Supervision feeds
                            // annPrinterSupervision. Only their choices change.
                            if (fm.strFeatureName == "Ann SPG Timer")
                            {
                                objPanelObject.systemConfigData.annBus.annSGPG.annSPGTimer.udtDefault = fm.udtDefault;
                            }
                            if (fm.strFeatureName == "Ann Printer Supervision")
                            {
                                objPanelObject.systemConfigData.annBus.annSGPG.annPrinterSupervision.udtDefault = fm.udtDefault;
                            }
                            if (fm.strFeatureName == "Ann Printer Options")
                            {
                                objPanelObject.systemConfigData.annBus.annSGPG.annPrinterOption.udtDefault = fm.udtDefault;
                            }
                            if (fm.strFeatureName == "Ann Printer Options")
                            {
                                objPanelObject.systemConfigData.annBus.annSGPG.annPrinterOption.udtDefault = fm.udtDefault;
                            }
                        }

                    }
                    // The ANN-80 key and sounder options use the same panel and revision rule.
                    if (objPanelObject is Facp9050 || objPanelObject.PanelRevisionId == 5 || objPanelObject.PanelRevisionId == 6 || objPanelObject.PanelRevisionId == 7 || objPanelObject.PanelRevisionId == 8 || objPanelObject.PanelRevisionId == 9)
                    {
                        if (fm.strGroupDesc == "ANN 80 Options")
                        {
                            // This "Piezo Enable" under "ANN 80 Options" feeds
                            // ann80Options.annPiezo. A row with the same name under "ANN LED
                            // Options" is handled further down and feeds annLedOptions instead.
                            if (fm.strFeatureName == "Piezo Enable")
                            {
                                objPanelObject.systemConfigData.annBus.ann80Options.annPiezo.udtDefault = fm.udtDefault;
                            }
                            if (fm.strFeatureName == "Lock Enable")
                            {
                                objPanelObject.systemConfigData.annBus.ann80Options.lockEnable.udtDefault = fm.udtDefault;
                            }
                            if (fm.strFeatureName == "Ack Enable")
                            {
                                objPanelObject.systemConfigData.annBus.ann80Options.ackEnable.udtDefault = fm.udtDefault;
                            }
                            if (fm.strFeatureName == "Silence Enable")
                            {
                                objPanelObject.systemConfigData.annBus.ann80Options.silenceEnable.udtDefault = fm.udtDefault;
                            }
                            if (fm.strFeatureName == "Reset Enable")
                            {
                                objPanelObject.systemConfigData.annBus.ann80Options.resetEnable.udtDefault = fm.udtDefault;
                            }
                            if (fm.strFeatureName == "Drill Enable")
                            {
                                objPanelObject.systemConfigData.annBus.ann80Options.drillEnable.udtDefault = fm.udtDefault;
                            }
                            // KeyControlEnabled has no spaces, unlike the other ANN 80 names, and
                            // must match that way.
                            if (fm.strFeatureName == "KeyControlEnabled")
                            {
                                objPanelObject.systemConfigData.annBus.ann80Options.keyControlEnabled.udtDefault = fm.udtDefault;
                            }
                        }

                    }
                    // The global annunciator settings use the same panel and revision rule. Each
                    // row is copied to all 32 annunciator addresses, so annAddress must hold 32
                    // entries, each with at least ten relays.
                    if (objPanelObject is Facp9050 || objPanelObject.PanelRevisionId == 5 || objPanelObject.PanelRevisionId == 6 || objPanelObject.PanelRevisionId == 7 || objPanelObject.PanelRevisionId == 8 || objPanelObject.PanelRevisionId == 9)
                    {
                        if (fm.strGroupDesc == "ANN Global Settings")
                        {
                            // Example: "Primary Ann Address" writes annAddresstype choices on
                            // addresses 0 to 31, 32 writes in all. Unlike the secondary address
                            // row, it does not replace a primary type that has no value.
                            if (fm.strFeatureName == "Primary Ann Address")
                            {
                                for (int intItr = 0; intItr < 32; intItr++)
                                {
                                    // annAddress must not be null and must hold at least 32
                                    // entries. Index 31 is the last one written.
                                    objPanelObject.systemConfigData.annBus.annAddress[intItr].annAddresstype.udtDefault = fm.udtDefault;
                                }
                            }
                            if (fm.strFeatureName == "Primary Ann Relay 1")
                            {
                                for (int intItr = 0; intItr < 32; intItr++)
                                {
                                    // Relay rows are numbered from 1 and map to annRelay[0] to
                                    // annRelay[9].
                                    objPanelObject.systemConfigData.annBus.annAddress[intItr].annRelay[0].annStatus.udtDefault = fm.udtDefault;
                                }
                            }
                            if (fm.strFeatureName == "Primary Ann Relay 2")
                            {
                                for (int intItr = 0; intItr < 32; intItr++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intItr].annRelay[1].annStatus.udtDefault = fm.udtDefault;
                                }
                            }
                            if (fm.strFeatureName == "Primary Ann Relay 3")
                            {
                                for (int intItr = 0; intItr < 32; intItr++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intItr].annRelay[2].annStatus.udtDefault = fm.udtDefault;
                                }
                            }
                            if (fm.strFeatureName == "Primary Ann Relay 4")
                            {
                                for (int intItr = 0; intItr < 32; intItr++)
                                {
                                    // Example: "Primary Ann Relay 4" writes annRelay[3] on every
                                    // address. Each address needs at least ten relays for the
                                    // "Primary Ann Relay 10" row to fit.
                                    objPanelObject.systemConfigData.annBus.annAddress[intItr].annRelay[3].annStatus.udtDefault = fm.udtDefault;
                                }
                            }
                            if (fm.strFeatureName == "Primary Ann Relay 5")
                            {
                                for (int intItr = 0; intItr < 32; intItr++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intItr].annRelay[4].annStatus.udtDefault = fm.udtDefault;
                                }
                            }
                            if (fm.strFeatureName == "Primary Ann Relay 6")
                            {
                                for (int intItr = 0; intItr < 32; intItr++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intItr].annRelay[5].annStatus.udtDefault = fm.udtDefault;
                                }
                            }

                            if (fm.strFeatureName == "Primary Ann Relay 7")
                            {
                                for (int intItr = 0; intItr < 32; intItr++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intItr].annRelay[6].annStatus.udtDefault = fm.udtDefault;
                                }
                            }
                            if (fm.strFeatureName == "Primary Ann Relay 8")
                            {
                                for (int intItr = 0; intItr < 32; intItr++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intItr].annRelay[7].annStatus.udtDefault = fm.udtDefault;
                                }
                            }
                            if (fm.strFeatureName == "Primary Ann Relay 9")
                            {
                                for (int intItr = 0; intItr < 32; intItr++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intItr].annRelay[8].annStatus.udtDefault = fm.udtDefault;
                                }
                            }
                            if (fm.strFeatureName == "Primary Ann Relay 10")
                            {
                                for (int intItr = 0; intItr < 32; intItr++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intItr].annRelay[9].annStatus.udtDefault = fm.udtDefault;
                                }
                            }
                            // The IO option choices go to annIO.annIO. For addresses typed
                            // "Ann-I/O", the status pass later copies the value and text of
                            // annIO.annIO into the address status.
                            if (fm.strFeatureName == "Primary Ann IO Options")
                            {
                                for (int intItr = 0; intItr < 32; intItr++)
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[intItr].annIO.annIO.udtDefault = fm.udtDefault;
                                }
                            }
                            if (fm.strFeatureName == "Primary Ann LED")
                            {
                                for (int intItr = 0; intItr < 32; intItr++)
                                {
                                    // The LED choices go to annLED. For addresses typed "Ann-LED",
                                    // the status pass copies the LED value and text into the
                                    // status.
                                    objPanelObject.systemConfigData.annBus.annAddress[intItr].annLED.udtDefault = fm.udtDefault;
                                }
                            }
                            // The secondary address array is created on first use with 32 fresh
                            // entries. The secondary relay, IO and LED rows below index this array
                            // directly, so they depend on it already existing, either from this
                            // row or from loading.
                            if (fm.strFeatureName == "Secondary Ann Address")
                            {
                                // An existing array is kept at its length. One shorter than 32
                                // makes the loop below throw, and the method then returns 1.
                                if (objPanelObject.systemConfigData.annBus.secondaryaAnnAddress == null)
                                {
                                    // The new array holds exactly 32 entries. This matches the 32
                                    // passes of every secondary row and the 8 entries read by the
                                    // status pass.
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress = new ANNAddress[32];
                                    for (int i = 0; i < 32; i++)
                                        objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i] = new ANNAddress();
                                }
                                for (int intItr = 0; intItr < 32; intItr++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intItr].annAddresstype.udtDefault = fm.udtDefault;
                                    // Each secondary address takes the whole table row only while
                                    // its type has no value. A type that was already loaded is
                                    // kept.
                                    if (objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intItr].annAddresstype.strFeatureValue == null)
                                    {
                                        objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intItr].annAddresstype = fm;
                                    }
                                }
                            }
                            if (fm.strFeatureName == "Secondary Ann Relay 1")
                            {
                                for (int intItr = 0; intItr < 32; intItr++)
                                {
                                    // If no "Secondary Ann Address" row came earlier and nothing
                                    // loaded the array, secondaryaAnnAddress is null here. The
                                    // indexing then throws and the method returns 1.
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intItr].annRelay[0].annStatus.udtDefault = fm.udtDefault;
                                }
                            }
                            if (fm.strFeatureName == "Secondary Ann Relay 2")
                            {
                                for (int intItr = 0; intItr < 32; intItr++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intItr].annRelay[1].annStatus.udtDefault = fm.udtDefault;
                                }
                            }
                            if (fm.strFeatureName == "Secondary Ann Relay 3")
                            {
                                for (int intItr = 0; intItr < 32; intItr++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intItr].annRelay[2].annStatus.udtDefault = fm.udtDefault;
                                }
                            }
                            if (fm.strFeatureName == "Secondary Ann Relay 4")
                            {
                                for (int intItr = 0; intItr < 32; intItr++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intItr].annRelay[3].annStatus.udtDefault = fm.udtDefault;
                                }
                            }
                            if (fm.strFeatureName == "Secondary Ann Relay 5")
                            {
                                for (int intItr = 0; intItr < 32; intItr++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intItr].annRelay[4].annStatus.udtDefault = fm.udtDefault;
                                }
                            }
                            if (fm.strFeatureName == "Secondary Ann Relay 6")
                            {
                                for (int intItr = 0; intItr < 32; intItr++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intItr].annRelay[5].annStatus.udtDefault = fm.udtDefault;
                                }
                            }

                            if (fm.strFeatureName == "Secondary Ann Relay 7")
                            {
                                for (int intItr = 0; intItr < 32; intItr++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intItr].annRelay[6].annStatus.udtDefault = fm.udtDefault;
                                }
                            }
                            if (fm.strFeatureName == "Secondary Ann Relay 8")
                            {
                                for (int intItr = 0; intItr < 32; intItr++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intItr].annRelay[7].annStatus.udtDefault = fm.udtDefault;
                                }
                            }
                            if (fm.strFeatureName == "Secondary Ann Relay 9")
                            {
                                for (int intItr = 0; intItr < 32; intItr++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intItr].annRelay[8].annStatus.udtDefault = fm.udtDefault;
                                }
                            }
                            if (fm.strFeatureName == "Secondary Ann Relay 10")
                            {
                                for (int intItr = 0; intItr < 32; intItr++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intItr].annRelay[9].annStatus.udtDefault = fm.udtDefault;
                                }
                            }
                            if (fm.strFeatureName == "Secondary Ann IO Options")
                            {
                                for (int intItr = 0; intItr < 32; intItr++)
                                {
                                    // The secondary IO choices follow the primary rule. The status
                                    // pass reads them for secondary addresses typed "Ann-I/O".
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intItr].annIO.annIO.udtDefault = fm.udtDefault;
                                }
                            }
                            if (fm.strFeatureName == "Secondary Ann LED")
                            {
                                for (int intItr = 0; intItr < 32; intItr++)
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[intItr].annLED.udtDefault = fm.udtDefault;
                                }
                            }
                        }
                    }

                    // Normally the detector pass covers the whole detector array. It is cut to 99
                    // on ES200 and to 50 on ES50, so the array must hold at least that many
                    // entries. This whole pass runs again for every row that reaches this point,
                    // and it also applies the "Fire CO" rows to each detector.
                    int intMax = objPanelObject.deviceConfigData.detector.Length;
                    if (objPanelObject is FacpES200)
                        intMax = 99;
                    if (objPanelObject is FacpES50)
                        intMax = 50;
                    // Example: an ES50 with a 200-entry detector array processes detectors 0 to 49
                    // only. An ES50 whose array holds fewer than 50 throws at the first missing
                    // index, and the method returns 1.
                    for (int i = 0; i < intMax; i++)
                    {
                        // This looks up the display text for the detector's type code. A null slot
                        // in the type table is skipped. If several types share a code, the last
                        // one found wins. If no type matches, the earlier text is left as it was.
                        for (int j = 0; j < objPanelObject.deviceConfigData.udtDetectorTypes.Length; j++)
                        {
                            if (objPanelObject.deviceConfigData.udtDetectorTypes[j] != null)
                            {
                                // Example: a detector whose type value is "3", and a type entry
                                // with strVal "3" and strDesc "T", gives the detector the text
                                // "T". The values are compared as exact strings.
                                if (objPanelObject.deviceConfigData.udtDetectorTypes[j].strVal == (objPanelObject.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue))
                                {
                                    objPanelObject.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValueDesc = objPanelObject.deviceConfigData.udtDetectorTypes[j].strDesc;
                                }
                            }
                        }
                        // Only the 9900, ES50 and ES200 fill in the sounder base and wireless
                        // texts. Any value other than "1", including null, is shown as "False".
                        if ((objPanelObject is Facp9900) || (objPanelObject is FacpES50) || (objPanelObject is FacpES200))
                        {
                            #region Sounder Base and Detector Wireless
                            // ES1000 is not in this list, so its sounder base and wireless texts
                            // are not set here, even though it shares the "255" rule below with
                            // these three panels.
                            if (objPanelObject.deviceConfigData.detector[i].sounderBase.sounderBaseEnable.strFeatureValue == "1")
                            {
                                objPanelObject.deviceConfigData.detector[i].sounderBase.sounderBaseEnable.strFeatureValueDesc = "True";
                            }
                            else
                            {
                                objPanelObject.deviceConfigData.detector[i].sounderBase.sounderBaseEnable.strFeatureValueDesc = "False";
                            }
                            if (objPanelObject.deviceConfigData.detector[i].sounderBase.sounderBaseInstalled.strFeatureValue == "1")
                            {
                                objPanelObject.deviceConfigData.detector[i].sounderBase.sounderBaseInstalled.strFeatureValueDesc = "True";
                            }
                            else
                            {
                                objPanelObject.deviceConfigData.detector[i].sounderBase.sounderBaseInstalled.strFeatureValueDesc = "False";
                            }
                            if (objPanelObject.deviceConfigData.detector[i].Wireless.strFeatureValue == "1")
                            {
                                objPanelObject.deviceConfigData.detector[i].Wireless.strFeatureValueDesc = "True";
                            }
                            else
                            {
                                objPanelObject.deviceConfigData.detector[i].Wireless.strFeatureValueDesc = "False";
                            }
                            #endregion
                        }
                        // A null value is left without text here. Any other value that is not "1"
                        // is shown as "False", or as "Disable" for Status.
                        if (objPanelObject.deviceConfigData.detector[i].AlarmVerificationEnabled.strFeatureValue != null)
                        {
                            // Example: "1" gives "True" and "0" gives "False". A null value skips
                            // the write, so any text set before stays as it was.
                            if (objPanelObject.deviceConfigData.detector[i].AlarmVerificationEnabled.strFeatureValue == "1")
                            {
                                objPanelObject.deviceConfigData.detector[i].AlarmVerificationEnabled.strFeatureValueDesc = "True";
                            }
                            else
                            {
                                objPanelObject.deviceConfigData.detector[i].AlarmVerificationEnabled.strFeatureValueDesc = "False";
                            }
                        }
                        // Detectors keep the null skip for walk test, pre-signal and PAS, while
                        // the module pass turns a null into "False". The same field name can
                        // therefore end with different texts on a detector and on a module.
                        if (objPanelObject.deviceConfigData.detector[i].DeviceWalktestable.strFeatureValue != null)
                        {
                            if (objPanelObject.deviceConfigData.detector[i].DeviceWalktestable.strFeatureValue == "1")
                            {
                                objPanelObject.deviceConfigData.detector[i].DeviceWalktestable.strFeatureValueDesc = "True";
                            }
                            else
                            {
                                objPanelObject.deviceConfigData.detector[i].DeviceWalktestable.strFeatureValueDesc = "False";
                            }
                        }
                        if (objPanelObject.deviceConfigData.detector[i].PreSignalEnabled.strFeatureValue != null)
                        {
                            if (objPanelObject.deviceConfigData.detector[i].PreSignalEnabled.strFeatureValue == "1")
                            {
                                objPanelObject.deviceConfigData.detector[i].PreSignalEnabled.strFeatureValueDesc = "True";

                            }
                            else
                            {
                                objPanelObject.deviceConfigData.detector[i].PreSignalEnabled.strFeatureValueDesc = "False";
                            }
                        }
                        if (objPanelObject.deviceConfigData.detector[i].PASEnabled.strFeatureValue != null)
                        {
                            if (objPanelObject.deviceConfigData.detector[i].PASEnabled.strFeatureValue == "1")
                            {
                                objPanelObject.deviceConfigData.detector[i].PASEnabled.strFeatureValueDesc = "True";
                            }
                            else
                            {
                                objPanelObject.deviceConfigData.detector[i].PASEnabled.strFeatureValueDesc = "False";
                            }
                        }
                        // Status uses "Enable" and "Disable" instead of "True" and "False". The
                        // module pass uses the same two words for its Status.
                        if (objPanelObject.deviceConfigData.detector[i].Status.strFeatureValue != null)
                        {
                            if (objPanelObject.deviceConfigData.detector[i].Status.strFeatureValue == "1")
                            {
                                objPanelObject.deviceConfigData.detector[i].Status.strFeatureValueDesc = "Enable";
                            }
                            else
                            {
                                objPanelObject.deviceConfigData.detector[i].Status.strFeatureValueDesc = "Disable";
                            }
                        }

                        // The label text is shown exactly as stored, including null.
                        objPanelObject.deviceConfigData.detector[i].CustomLabel.strFeatureValueDesc = objPanelObject.deviceConfigData.detector[i].CustomLabel.strFeatureValue;
                        // On panels other than 9900, ES50, ES200 and ES1000, a zone value of "255"
                        // is cleared to an empty string. It then shows as blank, and any later
                        // pass sees the empty string instead. On those four panels "255" is kept
                        // and shown as it is.
                        if (!(objPanelObject is Facp9900) && !(objPanelObject is FacpES50) && !(objPanelObject is FacpES200) && !(objPanelObject is FacpES1000))
                        {
                            if (objPanelObject.deviceConfigData.detector[i].Zone1.strFeatureValue == "255")
                            {
                                // Example: on a 9200, a Zone1 of "255" becomes "" with blank text,
                                // while a Zone1 of "7" stays "7" with text "7".
                                objPanelObject.deviceConfigData.detector[i].Zone1.strFeatureValue = "";
                            }
                        }
                        // The zone text always copies the value after the clearing step, so the
                        // text and the value stay the same.
                        objPanelObject.deviceConfigData.detector[i].Zone1.strFeatureValueDesc = objPanelObject.deviceConfigData.detector[i].Zone1.strFeatureValue;
                        // Zone2 to Zone5 repeat the Zone1 steps: clear "255" on the panels that
                        // allow it, then copy the value into the text.
                        if (!(objPanelObject is Facp9900) && !(objPanelObject is FacpES50) && !(objPanelObject is FacpES200) && !(objPanelObject is FacpES1000))
                        {
                            if (objPanelObject.deviceConfigData.detector[i].Zone2.strFeatureValue == "255")
                            {
                                objPanelObject.deviceConfigData.detector[i].Zone2.strFeatureValue = "";
                            }
                        }
                        objPanelObject.deviceConfigData.detector[i].Zone2.strFeatureValueDesc = objPanelObject.deviceConfigData.detector[i].Zone2.strFeatureValue;
                        if (!(objPanelObject is Facp9900) && !(objPanelObject is FacpES50) && !(objPanelObject is FacpES200) && !(objPanelObject is FacpES1000))
                        {
                            if (objPanelObject.deviceConfigData.detector[i].Zone3.strFeatureValue == "255")
                            {
                                objPanelObject.deviceConfigData.detector[i].Zone3.strFeatureValue = "";
                            }
                        }
                        objPanelObject.deviceConfigData.detector[i].Zone3.strFeatureValueDesc = objPanelObject.deviceConfigData.detector[i].Zone3.strFeatureValue;
                        if (!(objPanelObject is Facp9900) && !(objPanelObject is FacpES50) && !(objPanelObject is FacpES200) && !(objPanelObject is FacpES1000))
                        {
                            if (objPanelObject.deviceConfigData.detector[i].Zone4.strFeatureValue == "255")
                            {
                                objPanelObject.deviceConfigData.detector[i].Zone4.strFeatureValue = "";
                            }
                        }
                        objPanelObject.deviceConfigData.detector[i].Zone4.strFeatureValueDesc = objPanelObject.deviceConfigData.detector[i].Zone4.strFeatureValue;
                        if (!(objPanelObject is Facp9900) && !(objPanelObject is FacpES50) && !(objPanelObject is FacpES200) && !(objPanelObject is FacpES1000))
                        {
                            if (objPanelObject.deviceConfigData.detector[i].Zone5.strFeatureValue == "255")
                            {
                                objPanelObject.deviceConfigData.detector[i].Zone5.strFeatureValue = "";
                            }
                        }
                        objPanelObject.deviceConfigData.detector[i].Zone5.strFeatureValueDesc = objPanelObject.deviceConfigData.detector[i].Zone5.strFeatureValue;
                        // The "Fire CO" rows are applied inside the detector loop, so each of the
                        // first intMax detectors gets them. The CO, Heat and Photo enables each
                        // take the whole row only while they have no value.
                        if (fm.strGroupDesc == "Fire CO")
                        {
                            // Example: on an ES200, a "CO" row gives COEnable on detectors 0 to 98
                            // its choices, and each of those whose value is null takes the whole
                            // row.
                            if (fm.strFeatureName == "CO")
                            {
                                objPanelObject.deviceConfigData.detector[i].fireCO.CO.COEnable.udtDefault = fm.udtDefault;
                                if (objPanelObject.deviceConfigData.detector[i].fireCO.CO.COEnable.strFeatureValue == null)
                                {
                                    objPanelObject.deviceConfigData.detector[i].fireCO.CO.COEnable = fm;
                                }
                            }
                            if (fm.strFeatureName == "Heat")
                            {
                                objPanelObject.deviceConfigData.detector[i].fireCO.Heat.HeatEnable.udtDefault = fm.udtDefault;
                                if (objPanelObject.deviceConfigData.detector[i].fireCO.Heat.HeatEnable.strFeatureValue == null)
                                {
                                    objPanelObject.deviceConfigData.detector[i].fireCO.Heat.HeatEnable = fm;
                                }
                            }
                            if (fm.strFeatureName == "Photo")
                            {
                                objPanelObject.deviceConfigData.detector[i].fireCO.Photo.PhotoEnable.udtDefault = fm.udtDefault;
                                if (objPanelObject.deviceConfigData.detector[i].fireCO.Photo.PhotoEnable.strFeatureValue == null)
                                {
                                    objPanelObject.deviceConfigData.detector[i].fireCO.Photo.PhotoEnable = fm;
                                }
                            }
                        }
                    }
                    // The module pass uses the same limits as the detector pass: 99 on ES200, 50
                    // on ES50, and otherwise the array length.
                    int intMaxModule = objPanelObject.deviceConfigData.module.Length;
                    if (objPanelObject is FacpES200)
                        intMaxModule = 99;
                    if (objPanelObject is FacpES50)
                        intMaxModule = 50;
                    // An ES50 module array shorter than 50, or an ES200 one shorter than 99,
                    // throws at the first missing index and ends the method with 1.
                    for (int i = 0; i < intMaxModule; i++)
                    {
                        // Unlike detectors, module flags have no null check. Any value other than
                        // "1", including null, becomes "Disable" or "False".
                        if (objPanelObject.deviceConfigData.module[i].Status.strFeatureValue == "1")
                        {
                            objPanelObject.deviceConfigData.module[i].Status.strFeatureValueDesc = "Enable";
                        }
                        else
                        {
                            objPanelObject.deviceConfigData.module[i].Status.strFeatureValueDesc = "Disable";
                        }
                        // Module type text comes from udtModuleTypes, a table separate from the
                        // detector types. It uses the same exact-string match, and the last match
                        // wins.
                        for (int j = 0; j < objPanelObject.deviceConfigData.udtModuleTypes.Length; j++)
                        {
                            if (objPanelObject.deviceConfigData.udtModuleTypes[j] != null)
                            {
                                if (objPanelObject.deviceConfigData.udtModuleTypes[j].strVal == (objPanelObject.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue))
                                {
                                    objPanelObject.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValueDesc = objPanelObject.deviceConfigData.udtModuleTypes[j].strDesc;
                                }
                            }
                        }
                        if (objPanelObject.deviceConfigData.module[i].DeviceSilenceable.strFeatureValue == "1")
                        {
                            objPanelObject.deviceConfigData.module[i].DeviceSilenceable.strFeatureValueDesc = "True";
                        }
                        else
                        {
                            objPanelObject.deviceConfigData.module[i].DeviceSilenceable.strFeatureValueDesc = "False";
                        }
                        // Example: a DeviceWalktestable of "1" gives "True", while "0" or null
                        // gives "False".
                        if (objPanelObject.deviceConfigData.module[i].DeviceWalktestable.strFeatureValue == "1")
                        {
                            objPanelObject.deviceConfigData.module[i].DeviceWalktestable.strFeatureValueDesc = "True";
                        }
                        else
                        {
                            objPanelObject.deviceConfigData.module[i].DeviceWalktestable.strFeatureValueDesc = "False";
                        }
                        if (objPanelObject.deviceConfigData.module[i].PreSignalEnabled.strFeatureValue == "1")
                        {
                            objPanelObject.deviceConfigData.module[i].PreSignalEnabled.strFeatureValueDesc = "True";
                        }
                        else
                        {
                            objPanelObject.deviceConfigData.module[i].PreSignalEnabled.strFeatureValueDesc = "False";
                        }
                        if (objPanelObject.deviceConfigData.module[i].PASEnabled.strFeatureValue == "1")
                        {
                            objPanelObject.deviceConfigData.module[i].PASEnabled.strFeatureValueDesc = "True";
                        }
                        else
                        {
                            objPanelObject.deviceConfigData.module[i].PASEnabled.strFeatureValueDesc = "False";
                        }
                        objPanelObject.deviceConfigData.module[i].CustomLabel.strFeatureValueDesc = objPanelObject.deviceConfigData.module[i].CustomLabel.strFeatureValue;
                        // The "255" clearing for modules follows the same panel rule as for
                        // detectors. Here the value is tested first and the panel type second.
                        if (objPanelObject.deviceConfigData.module[i].Zone1.strFeatureValue == "255")
                        {
                            if (!(objPanelObject is Facp9900) && !(objPanelObject is FacpES50) && !(objPanelObject is FacpES200) && !(objPanelObject is FacpES1000))
                            {
                                // Testing the value first gives the same result as the detector
                                // order. "255" stays on a 9900, ES50, ES200 or ES1000 and becomes
                                // "" on any other panel.
                                objPanelObject.deviceConfigData.module[i].Zone1.strFeatureValue = "";
                            }
                        }
                        objPanelObject.deviceConfigData.module[i].Zone1.strFeatureValueDesc = objPanelObject.deviceConfigData.module[i].Zone1.strFeatureValue;
                        if (objPanelObject.deviceConfigData.module[i].Zone2.strFeatureValue == "255")
                        {
                            if (!(objPanelObject is Facp9900) && !(objPanelObject is FacpES50) && !(objPanelObject is FacpES200) && !(objPanelObject is FacpES1000))
                            {
                                objPanelObject.deviceConfigData.module[i].Zone2.strFeatureValue = "";
                            }
                        }
                        objPanelObject.deviceConfigData.module[i].Zone2.strFeatureValueDesc = objPanelObject.deviceConfigData.module[i].Zone2.strFeatureValue;
                        if (objPanelObject.deviceConfigData.module[i].Zone3.strFeatureValue == "255")
                        {
                            if (!(objPanelObject is Facp9900) && !(objPanelObject is FacpES50) && !(objPanelObject is FacpES200) && !(objPanelObject is FacpES1000))
                            {
                                objPanelObject.deviceConfigData.module[i].Zone3.strFeatureValue = "";
                            }
                        }
                        objPanelObject.deviceConfigData.module[i].Zone3.strFeatureValueDesc = objPanelObject.deviceConfigData.module[i].Zone3.strFeatureValue;
                        if (objPanelObject.deviceConfigData.module[i].Zone4.strFeatureValue == "255")
                        {
                            if (!(objPanelObject is Facp9900) && !(objPanelObject is FacpES50) && !(objPanelObject is FacpES200) && !(objPanelObject is FacpES1000))
                            {
                                objPanelObject.deviceConfigData.module[i].Zone4.strFeatureValue = "";
                            }
                        }
                        objPanelObject.deviceConfigData.module[i].Zone4.strFeatureValueDesc = objPanelObject.deviceConfigData.module[i].Zone4.strFeatureValue;
                        if (objPanelObject.deviceConfigData.module[i].Zone5.strFeatureValue == "255")
                        {
                            if (!(objPanelObject is Facp9900) && !(objPanelObject is FacpES50) && !(objPanelObject is FacpES200) && !(objPanelObject is FacpES1000))
                            {
                                objPanelObject.deviceConfigData.module[i].Zone5.strFeatureValue = "";
                            }
                        }
                        objPanelObject.deviceConfigData.module[i].Zone5.strFeatureValueDesc = objPanelObject.deviceConfigData.module[i].Zone5.strFeatureValue;
                    }

                    #region Filling Annunciator Status
                    // Only the first 8 primary and secondary addresses get a status text. Any
                    // exception, such as a null secondary array, is caught here. It ends the
                    // status fill for this row without stopping the method.
                    try
                    {
                        // An annAddress array that is null or shorter than 8 throws inside this
                        // try. The rest of the status fill is skipped for this row, and the
                        // secondary loop does not run.
                        for (int i = 0; i < 8; i++)
                        {
                            // This tests the type text, not its code. "Not Installed" shows as
                            // "N/A" and carries over the type code.
                            if (objPanelObject.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc == "Not Installed")
                            {
                                objPanelObject.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValueDesc = "N/A";
                                objPanelObject.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValue = objPanelObject.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue;

                            }
                            else if (objPanelObject.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc == "Ann-I/O" || objPanelObject.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc == "Ann-IO")

                            {
                                // An I/O annunciator shows its IO option as its status. The older
                                // "Ann-IO" text is then changed to "Ann-I/O", so later passes take
                                // the same branch.
                                objPanelObject.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValueDesc = objPanelObject.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValueDesc;
                                // Example: an address typed "Ann-IO" whose IO option has value "2"
                                // and text "X" gets the status "2" and "X", and its type text
                                // becomes "Ann-I/O".
                                objPanelObject.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValue = objPanelObject.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue;
                                if (objPanelObject.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc == "Ann-IO")
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc = "Ann-I/O";
                                }
                            }
                            else if (objPanelObject.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc == "Ann-LED")
                            {

                                // On the 9050, LED codes "0" and "1" get fixed zone-range texts
                                // before they are copied to the status. Other codes keep their
                                // existing text.
                                if (objPanelObject is Facp9050)
                                {

                                    // Example: on a 9050, an "Ann-LED" address with LED code "1"
                                    // gets the LED text "Zone 10-19 ATS". Its status takes the
                                    // value "1" and that same text.
                                    if (objPanelObject.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue == "0")
                                    {
                                        objPanelObject.systemConfigData.annBus.annAddress[i].annLED.strFeatureValueDesc = "Zone 0-9 ATS";
                                        objPanelObject.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValue = objPanelObject.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue;
                                        objPanelObject.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValueDesc = objPanelObject.systemConfigData.annBus.annAddress[i].annLED.strFeatureValueDesc;
                                    }
                                    else if (objPanelObject.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue == "1")
                                    {
                                        objPanelObject.systemConfigData.annBus.annAddress[i].annLED.strFeatureValueDesc = "Zone 10-19 ATS";
                                        objPanelObject.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValue = objPanelObject.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue;
                                        objPanelObject.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValueDesc = objPanelObject.systemConfigData.annBus.annAddress[i].annLED.strFeatureValueDesc;
                                    }
                                    else
                                    {
                                        // For LED codes other than "0" and "1", the status text is
                                        // copied from the LED text as it already is.
                                        objPanelObject.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValueDesc = objPanelObject.systemConfigData.annBus.annAddress[i].annLED.strFeatureValueDesc;
                                    }
                                }
                                else
                                {
                                    objPanelObject.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValueDesc = objPanelObject.systemConfigData.annBus.annAddress[i].annLED.strFeatureValueDesc;
                                }
                                // The status value always follows the LED code, whatever the
                                // branch above did.
                                objPanelObject.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValue = objPanelObject.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue;

                            }
                            else
                            {
                                if (objPanelObject.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc == "Ann-SPG")
                                {
                                    // "Ann-SPG" is renamed to "Ann-S/PG" before it is copied to
                                    // the status. The new text then falls into the final else on
                                    // later passes and gives the same status.
                                    objPanelObject.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc = "Ann-S/PG";
                                    objPanelObject.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValueDesc = objPanelObject.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc;
                                    objPanelObject.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValue = objPanelObject.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue;
                                }
                                else if (objPanelObject.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc == "Ann-Audio" || objPanelObject.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc == "Ann-ACC")
                                {
                                    // "Ann-Audio" and "Ann-ACC" both end up as "Ann-ACC", which
                                    // keeps repeated passes stable.
                                    objPanelObject.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc = "Ann-ACC";
                                    objPanelObject.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValueDesc = objPanelObject.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc;
                                    objPanelObject.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValue = objPanelObject.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue;

                                }
                                else
                                {
                                    // Any other type text, including null or a label not listed
                                    // above, is copied as it stands into the status text, and the
                                    // type code into the status value.
                                    objPanelObject.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValueDesc = objPanelObject.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc;
                                    objPanelObject.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValue = objPanelObject.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue;
                                }
                            }

                        }
                        // Secondary addresses follow the primary rules, except that LED codes get
                        // no 9050-specific text.
                        for (int i = 0; i < 8; i++)
                        {
                            // This loop runs only after all 8 primary addresses are done. If
                            // secondaryaAnnAddress is null, the throw here leaves the primary
                            // status in place.
                            if (objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValueDesc == "Not Installed")
                            {
                                objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annAddressStatus.strFeatureValueDesc = "N/A";
                                objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annAddressStatus.strFeatureValue = objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue;

                            }
                            else if (objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValueDesc == "Ann-I/O" || objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValueDesc == "Ann-IO")

                            {
                                objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annAddressStatus.strFeatureValueDesc = objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annIO.annIO.strFeatureValueDesc;
                                objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annAddressStatus.strFeatureValue = objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annIO.annIO.strFeatureValue;
                                if (objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValueDesc == "Ann-IO")
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValueDesc = "Ann-I/O";
                                }
                            }
                            else if (objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValueDesc == "Ann-LED")
                            {
                                // Secondary LED addresses copy the LED text and value with no
                                // panel check. A 9050 secondary LED with code "0" therefore keeps
                                // its existing LED text.
                                objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annAddressStatus.strFeatureValueDesc = objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.strFeatureValueDesc;
                                objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annAddressStatus.strFeatureValue = objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.strFeatureValue;

                            }
                            else
                            {
                                if (objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValueDesc == "Ann-SPG")
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValueDesc = "Ann-S/PG";
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annAddressStatus.strFeatureValueDesc = objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValueDesc;
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annAddressStatus.strFeatureValue = objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue;
                                }
                                else if (objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValueDesc == "Ann-Audio" || objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValueDesc == "Ann-ACC")
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValueDesc = "Ann-ACC";
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annAddressStatus.strFeatureValueDesc = objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValueDesc;
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annAddressStatus.strFeatureValue = objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue;

                                }
                                else
                                {
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annAddressStatus.strFeatureValueDesc = objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValueDesc;
                                    objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annAddressStatus.strFeatureValue = objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue;
                                }
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        string strST = ex.StackTrace;
                    }
                    #endregion

                    #region Facp Global  Settings

                    // The ANN LED options also accept revision 4, unlike the other ANN bus checks.
                    if (objPanelObject.PanelRevisionId == 6 || objPanelObject.PanelRevisionId == 4 || objPanelObject.PanelRevisionId == 5 || objPanelObject.PanelRevisionId == 7 || objPanelObject.PanelRevisionId == 8 || objPanelObject.PanelRevisionId == 9)
                    {
                        // Example: PanelRevisionId 4 takes these LED option rows, although it
                        // skips the ANN bus rows above. A 9050 whose revision is outside 4 to 9
                        // skips them, since this check has no 9050 test.
                        if (fm.strGroupDesc == "ANN LED Options")
                        {
                            if (fm.strFeatureName == "Lamp Test Enable")
                            {
                                // If the LED options object does not exist yet, FillAnnLedOptions
                                // is called first. The matching option then takes the whole row.
                                if (objPanelObject.systemConfigData.annBus.annLedOptions == null)
                                {
                                    // FillAnnLedOptions gets the panel by ref. The lines after it
                                    // read annLedOptions directly, so they rely on that call
                                    // having set it, and a null left behind throws and returns 1.
                                    FillAnnLedOptions(ref objPanelObject);
                                    objPanelObject.systemConfigData.annBus.annLedOptions.lamptestEnable = fm;
                                }
                                // This runs even right after creation. There it finds the value
                                // already set from the row and changes nothing.
                                if (objPanelObject.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.annLedOptions.lamptestEnable = fm;
                                }
                                // udtDefault is written last, after any replacement, so the row's
                                // choices end up on the setting whichever branch ran above.
                                objPanelObject.systemConfigData.annBus.annLedOptions.lamptestEnable.udtDefault = fm.udtDefault;
                            }
                            if (fm.strFeatureName == "Silence Button Enable")
                            {
                                if (objPanelObject.systemConfigData.annBus.annLedOptions == null)
                                {
                                    FillAnnLedOptions(ref objPanelObject);
                                    objPanelObject.systemConfigData.annBus.annLedOptions.silencebuttonEnable = fm;
                                }
                                if (objPanelObject.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.annLedOptions.silencebuttonEnable = fm;
                                }
                                objPanelObject.systemConfigData.annBus.annLedOptions.silencebuttonEnable.udtDefault = fm.udtDefault;
                            }
                            if (fm.strFeatureName == "Piezo Enable")
                            {
                                if (objPanelObject.systemConfigData.annBus.annLedOptions == null)
                                {
                                    FillAnnLedOptions(ref objPanelObject);
                                    objPanelObject.systemConfigData.annBus.annLedOptions.piezoEnable = fm;
                                }
                                if (objPanelObject.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.annBus.annLedOptions.piezoEnable = fm;
                                }
                                objPanelObject.systemConfigData.annBus.annLedOptions.piezoEnable.udtDefault = fm.udtDefault;
                            }
                        }
                    }
                    #endregion

                    #region NAC MNS OVERRIDE&ACCTIVATE
                    // These name checks are reached only because the NAC blocks above have no
                    // catch-all continue. A NAC row that ends up here has already been through the
                    // device and annunciator passes.
                    string strMNSOverride = "NAC1MNSOverride";
                    string strMNSOverride1 = "NAC2MNSOverride";
                    string strMNSOverride2 = "NAC3MNSOverride";
                    string strMNSOverride3 = "NAC4MNSOverride";
                    string strMNSActivate = "NAC1MNSActivate";
                    string strMNSActivate1 = "NAC2MNSActivate";
                    string strMNSActivate2 = "NAC3MNSActivate";
                    string strMNSActivate3 = "NAC4MNSActivate";
                    // The MNS override and activate rows apply only to panel revisions 5 to 9.
                    // Each takes the whole row while the setting has no value.
                    if (objPanelObject.PanelRevisionId == 6 || objPanelObject.PanelRevisionId == 5 || objPanelObject.PanelRevisionId == 7 || objPanelObject.PanelRevisionId == 8 || objPanelObject.PanelRevisionId == 9)
                    {
                        // Example: on PanelRevisionId 7, a "NAC2MNSActivate" row in group NAC2
                        // sets nacs[1].nACMNSActivate and continues. On revision 4 the same row
                        // matches nothing here, and the key and LiteConnect sections, which test
                        // other groups, leave it alone too.
                        if (fm.strGroupDesc == "NAC1")
                        {
                            if (fm.strFeatureName == strMNSOverride)
                            {
                                objPanelObject.systemConfigData.inputOutput.nacs[0].nACMNSOverride.udtDefault = fm.udtDefault;
                                if (objPanelObject.systemConfigData.inputOutput.nacs[0].nACMNSOverride.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.inputOutput.nacs[0].nACMNSOverride = fm;
                                }
                                // The device passes have already run for this row, so this
                                // continue only skips the function key and LiteConnect sections.
                                continue;
                            }
                            if (fm.strFeatureName == strMNSActivate)
                            {
                                objPanelObject.systemConfigData.inputOutput.nacs[0].nACMNSActivate.udtDefault = fm.udtDefault;
                                if (objPanelObject.systemConfigData.inputOutput.nacs[0].nACMNSActivate.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.inputOutput.nacs[0].nACMNSActivate = fm;
                                }
                                continue;
                            }
                        }
                        if (fm.strGroupDesc == "NAC2")
                        {
                            if (fm.strFeatureName == strMNSOverride1)
                            {
                                objPanelObject.systemConfigData.inputOutput.nacs[1].nACMNSOverride.udtDefault = fm.udtDefault;
                                if (objPanelObject.systemConfigData.inputOutput.nacs[1].nACMNSOverride.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.inputOutput.nacs[1].nACMNSOverride = fm;
                                }
                                continue;
                            }
                            if (fm.strFeatureName == strMNSActivate1)
                            {
                                objPanelObject.systemConfigData.inputOutput.nacs[1].nACMNSActivate.udtDefault = fm.udtDefault;
                                if (objPanelObject.systemConfigData.inputOutput.nacs[1].nACMNSActivate.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.inputOutput.nacs[1].nACMNSActivate = fm;
                                }
                                continue;
                            }
                        }
                        if (fm.strGroupDesc == "NAC3")
                        {
                            if (fm.strFeatureName == strMNSOverride2)
                            {
                                objPanelObject.systemConfigData.inputOutput.nacs[2].nACMNSOverride.udtDefault = fm.udtDefault;
                                if (objPanelObject.systemConfigData.inputOutput.nacs[2].nACMNSOverride.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.inputOutput.nacs[2].nACMNSOverride = fm;
                                }
                                continue;
                            }
                            if (fm.strFeatureName == strMNSActivate2)
                            {
                                objPanelObject.systemConfigData.inputOutput.nacs[2].nACMNSActivate.udtDefault = fm.udtDefault;
                                if (objPanelObject.systemConfigData.inputOutput.nacs[2].nACMNSActivate.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.inputOutput.nacs[2].nACMNSActivate = fm;
                                }
                                continue;
                            }
                        }
                        if (fm.strGroupDesc == "NAC4")
                        {
                            if (fm.strFeatureName == strMNSOverride3)
                            {
                                objPanelObject.systemConfigData.inputOutput.nacs[3].nACMNSOverride.udtDefault = fm.udtDefault;
                                if (objPanelObject.systemConfigData.inputOutput.nacs[3].nACMNSOverride.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.inputOutput.nacs[3].nACMNSOverride = fm;
                                }
                                continue;
                            }
                            if (fm.strFeatureName == strMNSActivate3)
                            {
                                objPanelObject.systemConfigData.inputOutput.nacs[3].nACMNSActivate.udtDefault = fm.udtDefault;
                                if (objPanelObject.systemConfigData.inputOutput.nacs[3].nACMNSActivate.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.inputOutput.nacs[3].nACMNSActivate = fm;
                                }
                                continue;
                            }
                        }
                    }
                    #endregion

                    #region KeyFunctions
                    // Function keys exist only on the 9900, ES50, ES200 and ES1000. Four keys are
                    // always assumed.
                    if ((objPanelObject is Facp9900) || (objPanelObject is FacpES50) || (objPanelObject is FacpES200) || (objPanelObject is FacpES1000))
                    {

                        // The names "NAC1" to "NAC4" below are rows of the "Function Keys" group
                        // and set fields on each key. They are not the NAC1 to NAC4 groups handled
                        // above.
                        if (fm.strGroupDesc == "Function Keys")
                        {
                            // The four keys are created when the first function key row arrives.
                            // Rows seen later then index them directly.
                            if (objPanelObject.systemConfigData.functionKeys == null)
                            {
                                objPanelObject.systemConfigData.functionKeys = new List<FunctionKeys>();
                                for (int i = 0; i < 4; i++)
                                {
                                    // Exactly four keys are added. A list that exists with fewer
                                    // than four entries is not extended, so indexing it below
                                    // throws and the method returns 1.
                                    objPanelObject.systemConfigData.functionKeys.Add(new FunctionKeys());
                                }
                            }
                            if (fm.strFeatureName == "Function Key")
                            {
                                for (int i = 0; i < 4; i++)
                                {
                                    // Example: with four keys, FunctionKeyEnable choices are
                                    // written on keys 0 to 3, and each key whose value is null
                                    // takes the whole row.
                                    objPanelObject.systemConfigData.functionKeys[i].FunctionKeyEnable.udtDefault = fm.udtDefault;
                                    // Each key takes the whole row only while its enable setting
                                    // has no value.
                                    if (objPanelObject.systemConfigData.functionKeys[i].FunctionKeyEnable.strFeatureValue == null)
                                    {
                                        objPanelObject.systemConfigData.functionKeys[i].FunctionKeyEnable = fm;
                                    }
                                }
                            }
                            // As with the aux lists, the table row's own udtDefault is not used
                            // for key operations. The two choices are built in place.
                            if (fm.strFeatureName == "Key Operations")
                            {
                                for (int functionKeyItr = 0; functionKeyItr < 4; functionKeyItr++)
                                {
                                    // Each key gets 5 operation entries, each offering "0"/False
                                    // and "1"/True. This happens only when its list is missing or
                                    // empty, so loaded operations are kept.
                                    if (objPanelObject.systemConfigData.functionKeys[functionKeyItr].KeyOperations == null || objPanelObject.systemConfigData.functionKeys[functionKeyItr].KeyOperations.Count == 0)
                                    {
                                        objPanelObject.systemConfigData.functionKeys[functionKeyItr].KeyOperations = new List<FeatureMap>();
                                        // Example: four keys each get 5 entries, 20 in all, and
                                        // every entry has its own array of two Default objects.
                                        for (int intItr = 0; intItr < 5; intItr++)
                                        {
                                            FeatureMap keyOperation = new FeatureMap();
                                            Default Default0 = new Default { strVal = "0", strDesc = "False" };
                                            Default Default1 = new Default { strVal = "1", strDesc = "True" };
                                            Default[] arlstrDefaults = { Default0, Default1 };
                                            keyOperation.udtDefault = arlstrDefaults;
                                            objPanelObject.systemConfigData.functionKeys[functionKeyItr].KeyOperations.Add(keyOperation);
                                        }
                                    }
                                }
                            }

                            if (fm.strFeatureName == "NAC1")
                            {
                                for (int i = 0; i < 4; i++)
                                {
                                    // Each NAC row in this group copies its choices to the
                                    // matching NAC field on all four keys. Stored key values stay.
                                    objPanelObject.systemConfigData.functionKeys[i].NAC1.udtDefault = fm.udtDefault;
                                }
                            }
                            if (fm.strFeatureName == "NAC2")
                            {
                                for (int i = 0; i < 4; i++)
                                {
                                    objPanelObject.systemConfigData.functionKeys[i].NAC2.udtDefault = fm.udtDefault;
                                }
                            }
                            if (fm.strFeatureName == "NAC3")
                            {
                                for (int i = 0; i < 4; i++)
                                {
                                    objPanelObject.systemConfigData.functionKeys[i].NAC3.udtDefault = fm.udtDefault;
                                }
                            }
                            if (fm.strFeatureName == "NAC4")
                            {
                                for (int i = 0; i < 4; i++)
                                {
                                    objPanelObject.systemConfigData.functionKeys[i].NAC4.udtDefault = fm.udtDefault;
                                }
                            }
                            if (fm.strFeatureName == "NAC4")
                            {
                                for (int i = 0; i < 4; i++)
                                {
                                    objPanelObject.systemConfigData.functionKeys[i].NAC4.udtDefault = fm.udtDefault;
                                }
                            }

                            // A key gets one zone entry per zone: 256 on the 9900 and ES1000, 100
                            // on the ES200, and 50 on the ES50. An existing list is kept.
                            if (fm.strFeatureName == "KeyZones")
                            {
                                for (int functionKeyItr = 0; functionKeyItr < 4; functionKeyItr++)
                                {
                                    if (objPanelObject.systemConfigData.functionKeys[functionKeyItr].ZonesFeatureMaps == null || objPanelObject.systemConfigData.functionKeys[functionKeyItr].ZonesFeatureMaps.Count == 0)
                                    {
                                        objPanelObject.systemConfigData.functionKeys[functionKeyItr].ZonesFeatureMaps = new List<FeatureMap>();
                                        int zoneCount = 0;
                                        // Example: an ES200 gives 100 zone entries per key, 400
                                        // across four keys. A 9900 or ES1000 gives 256 per key,
                                        // 1024 in all.
                                        if (objPanelObject is Facp9900 || objPanelObject is FacpES1000)
                                        {
                                            zoneCount = 256;
                                        }
                                        else if (objPanelObject is FacpES200)
                                        {
                                            zoneCount = 100;
                                        }
                                        else if (objPanelObject is FacpES50)
                                        {
                                            zoneCount = 50;
                                        }
                                        for (int intItr = 0; intItr < zoneCount; intItr++)
                                        {
                                            FeatureMap zoneFeatureMap = new FeatureMap();
                                            // The zone choices are built in place here. The table
                                            // row's udtDefault is not used.
                                            Default Default0 = new Default { strVal = "0", strDesc = "False" };
                                            Default Default1 = new Default { strVal = "1", strDesc = "True" };
                                            Default[] arlstrDefaults = { Default0, Default1 };
                                            zoneFeatureMap.udtDefault = arlstrDefaults;
                                            objPanelObject.systemConfigData.functionKeys[functionKeyItr].ZonesFeatureMaps.Add(zoneFeatureMap);
                                        }
                                    }
                                }
                            }

                            if (fm.strFeatureName == "AllZones")
                            {
                                for (int i = 0; i < 4; i++)
                                {
                                    // AllZones choices go to all four keys. This row does not
                                    // touch the per-zone entries built for KeyZones.
                                    objPanelObject.systemConfigData.functionKeys[i].AllZones.udtDefault = fm.udtDefault;
                                }
                            }
                            if (fm.strFeatureName == "RemoteSync")
                            {
                                for (int i = 0; i < 4; i++)
                                {
                                    // This is the key's RemoteSync field. The general RemoteSync
                                    // row of GeneralSystemSetting feeds a different field.
                                    objPanelObject.systemConfigData.functionKeys[i].RemoteSync.udtDefault = fm.udtDefault;
                                }
                            }
                        }
                    }
                    #endregion

                    #region LiteConnect

                    // The LiteConnect group and feature names are kept in locals. Comparisons
                    // against them are exact, like the literal names above.
                    string liteConnectGroup = "Lite Connect";

                    string strLiteConnectEnable = "LiteConnectEnable";
                    string strHubModeEnabled = "HubModeEnabled";
                    string strNodeModeAddress = "NodeModeAddress";
                    string strNodeModeEnable = "NodeModeEnable";
                    string strClassAEnable = "ClassAEnable";
 
                    // LiteConnect rows apply to the 9050, 9200, 9900, ES200 and ES50. On other
                    // panels they are ignored.
                    if (objPanelObject is Facp9050 || objPanelObject is Facp9200 || objPanelObject is Facp9900 || objPanelObject is FacpES200 || objPanelObject is FacpES50 )
                    {
                        string hubModeAddress = "HubModeAddress";
                        string panelType = "HubModePanelType";
                        string centralStation1AccountNumber = "HubModeCentralStation1AccountNumber";
                        string centralStation2AccountNumber = "HubModeCentralStation2AccountNumber";
                        string hubModeAddressEnable = "HubModeAddressEnable";

                        // A row counts as a LiteConnect row only when its group is "Lite Connect",
                        // with the space. Its name is then compared with the local strings above.
                        if (fm.strGroupDesc == liteConnectGroup)
                        {
                            // The LiteConnect object is created on its first row. Only on the 9050
                            // the zone type codes are also refilled at that moment, once per
                            // object.
                            if (objPanelObject.systemConfigData.liteConnect == null)
                            {
                                objPanelObject.systemConfigData.liteConnect = new LiteConnect();
                                if (objPanelObject is Facp9050)
                                    FillCorrectZoneTypeCodes(ref objPanelObject);
                            }

                            // The enable row applies on all five LiteConnect panels. The node and
                            // hub checks below narrow that set.
                            if (fm.strFeatureName == strLiteConnectEnable)
                            {
                                objPanelObject.systemConfigData.liteConnect.liteConnectEnable.udtDefault = fm.udtDefault;
                                if (objPanelObject.systemConfigData.liteConnect.liteConnectEnable.strFeatureValue == null)
                                {
                                    objPanelObject.systemConfigData.liteConnect.liteConnectEnable = fm;
                                }
                            }

                            // Node mode rows are skipped on the 9900.
                            if (!(objPanelObject is Facp9900))
                            {
                                // Example: on a 9200 the node mode rows apply but the hub and
                                // class A rows are skipped. On a 9900 the node mode rows are
                                // skipped and the hub rows apply.
                                if (fm.strFeatureName == strNodeModeEnable)
                                {
                                    objPanelObject.systemConfigData.liteConnect.NodeModeEnable.udtDefault = fm.udtDefault;
                                    if (objPanelObject.systemConfigData.liteConnect.NodeModeEnable.strFeatureValue == null)
                                    {
                                        objPanelObject.systemConfigData.liteConnect.NodeModeEnable = fm;
                                    }
                                }
                                if (fm.strFeatureName == strNodeModeAddress)
                                {
                                    objPanelObject.systemConfigData.liteConnect.NodeModeAddress.udtDefault = fm.udtDefault;
                                    if (objPanelObject.systemConfigData.liteConnect.NodeModeAddress.strFeatureValue == null)
                                    {
                                        objPanelObject.systemConfigData.liteConnect.NodeModeAddress = fm;
                                    }
                                }
                            }

                            // Hub mode and class A rows skip the 9200.
                            if (objPanelObject is Facp9050 || objPanelObject is FacpES50 || objPanelObject is FacpES200 || objPanelObject is Facp9900)
                            {
                                // hubModeEnable and classAEnable take the whole row only while
                                // they have no value, after their choices are set.
                                if (fm.strFeatureName == strHubModeEnabled)
                                {
                                    objPanelObject.systemConfigData.liteConnect.hubModeEnable.udtDefault = fm.udtDefault;
                                    if (objPanelObject.systemConfigData.liteConnect.hubModeEnable.strFeatureValue == null)
                                    {
                                        objPanelObject.systemConfigData.liteConnect.hubModeEnable = fm;
                                    }
                                }
                                if (fm.strFeatureName == strClassAEnable)
                                {
                                    objPanelObject.systemConfigData.liteConnect.classAEnable.udtDefault = fm.udtDefault;
                                    if (objPanelObject.systemConfigData.liteConnect.classAEnable.strFeatureValue == null)
                                    {
                                        objPanelObject.systemConfigData.liteConnect.classAEnable = fm;
                                    }
                                }
                                // The hub rows are copied to every hub entry except the last two
                                // in the array.
                                for (int hubItr = 0; hubItr < objPanelObject.systemConfigData.liteConnect.hubNodeAddress.Length - 2; hubItr++)
                                {
                                    // Only the HubModeAddress row creates a missing hub entry. The
                                    // other hub fields index the entry directly, so each of them
                                    // needs the entry to exist already. It must be loaded, or
                                    // created by a HubModeAddress row that came earlier in the
                                    // table.
                                    if (fm.strFeatureName == hubModeAddress)
                                    {
                                        // Example: a hubNodeAddress array of length 10 has entries
                                        // 0 to 7 visited, and a length of 2 or less gives no
                                        // passes. hubNodeAddress itself must not be null, or
                                        // reading its Length throws.
                                        if (objPanelObject.systemConfigData.liteConnect.hubNodeAddress[hubItr] == null)
                                            objPanelObject.systemConfigData.liteConnect.hubNodeAddress[hubItr] = new HubMode();
                                        objPanelObject.systemConfigData.liteConnect.hubNodeAddress[hubItr].HubModeAddress.udtDefault = fm.udtDefault;
                                        if (objPanelObject.systemConfigData.liteConnect.hubNodeAddress[hubItr].HubModeAddress.strFeatureValue == null)
                                        {
                                            // Each visited hub entry whose address is null takes
                                            // the whole row, so several hub entries can end up
                                            // holding the same value from the table.
                                            objPanelObject.systemConfigData.liteConnect.hubNodeAddress[hubItr].HubModeAddress = fm;
                                        }
                                    }
                                    if (fm.strFeatureName == panelType)
                                    {
                                        // Example: if the table lists "HubModePanelType" before
                                        // "HubModeAddress" and no hub entries were loaded, the
                                        // panel type row throws at entry 0 and the method returns
                                        // 1.
                                        objPanelObject.systemConfigData.liteConnect.hubNodeAddress[hubItr].panelType.udtDefault = fm.udtDefault;
                                        if (objPanelObject.systemConfigData.liteConnect.hubNodeAddress[hubItr].panelType.strFeatureValue == null)
                                        {
                                            objPanelObject.systemConfigData.liteConnect.hubNodeAddress[hubItr].panelType = fm;
                                        }
                                    }
                                    if (fm.strFeatureName == centralStation1AccountNumber)
                                    {
                                        objPanelObject.systemConfigData.liteConnect.hubNodeAddress[hubItr].centralStation1AccountCode.udtDefault = fm.udtDefault;
                                        if (objPanelObject.systemConfigData.liteConnect.hubNodeAddress[hubItr].centralStation1AccountCode.strFeatureValue == null)
                                        {
                                            objPanelObject.systemConfigData.liteConnect.hubNodeAddress[hubItr].centralStation1AccountCode = fm;
                                        }
                                    }
                                    if (fm.strFeatureName == centralStation2AccountNumber)
                                    {
                                        objPanelObject.systemConfigData.liteConnect.hubNodeAddress[hubItr].centralStation2AccountCode.udtDefault = fm.udtDefault;
                                        if (objPanelObject.systemConfigData.liteConnect.hubNodeAddress[hubItr].centralStation2AccountCode.strFeatureValue == null)
                                        {
                                            objPanelObject.systemConfigData.liteConnect.hubNodeAddress[hubItr].centralStation2AccountCode = fm;
                                        }
                                    }
                                    if (fm.strFeatureName == hubModeAddressEnable)
                                    {
                                        objPanelObject.systemConfigData.liteConnect.hubNodeAddress[hubItr].HubModeAddressEnable.udtDefault = fm.udtDefault;
                                        if (objPanelObject.systemConfigData.liteConnect.hubNodeAddress[hubItr].HubModeAddressEnable.strFeatureValue == null)
                                        {
                                            objPanelObject.systemConfigData.liteConnect.hubNodeAddress[hubItr].HubModeAddressEnable = fm;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                }
                // intCounter counts passes of the try block only. It does not affect the result.
                intCounter++;
            }
            catch (Exception ex)
            {
                // Any failure, from a short array to a missing object, ends the fill here. The
                // changes made so far are kept, and the caller receives 1.
                return 1;
            }

            // A return of 0 only says that no exception escaped. Rows that matched no branch are
            // passed over silently, so it does not show how many defaults were applied.
            return 0;
        }


    }
}
