/*
 * Copies a flat list of FeatureMap entries, taken from the Manager's udtPropFeatureList field,
 * into the nested configuration tree of a FACP panel object. fillFACP first stores the revision
 * looked up from the panel's revision text in the shared udtPanelRevision field. It then routes
 * each list entry by exact group text and feature text to at most one target, trying each number
 * in a fixed range for numbered names. Along the way it rewrites event-code descriptions, may
 * blank zone nouns and adjectives, and writes annunciator-bus slot addresses. The list must be
 * filled before the call, and the result is 0 after a full scan or -1 after an exception.
 */
using System;
using System.Threading;
using Honeywell.Zenvefen.PKPackage;
using Honeywell.Zenvefen.PKPackage.Panel;

namespace Honeywell.Zenvefen.PKPackage.Panel
{
    public partial class Manager
    {
        /// <summary>
        /// Walks udtPropFeatureList once and stores each FeatureMap entry in the matching member of
        /// objPanelObject, choosing the target by the entry's group description and then its
        /// feature description. It returns 0 once the whole list has been scanned and -1 if any
        /// exception is thrown along the way. The method only fills in members of objPanelObject
        /// and never replaces the object itself. Entries are stored by reference, so afterwards the
        /// panel model and the list hold the same FeatureMap objects.
        /// </summary>
        internal int fillFACP(ref FACP objPanelObject)
        {
            // One index variable is reused by every numbered loop below. Each loop sets its own
            // start value, so nothing carries over from one group to the next.
            int iIndex = 0;
            // The try covers the revision lookup and every store below. A null object anywhere
            // along a target path such as ConfigData.optionModules.dact, or an index past the end
            // of an array, throws inside this block. That ends the whole call with -1 rather than
            // skipping just the entry that caused it.
            try
            {
                // The revision lookup runs before any feature is read. If it throws, no feature is
                // mapped and the method returns -1. The result is also kept in the Manager's
                // udtPanelRevision field, so each call replaces the value left by the previous
                // one.
                udtPanelRevision = getPanelRevision(objPanelObject.strPanelRevisionText);
                // The revision ID is copied from udtPanelRevision, which was filled just above,
                // not from any list entry, so no feature in the list can change it. If this copy
                // throws, the feature loop never starts and no feature member of objPanelObject is
                // changed. udtPanelRevision has still already been replaced by the new lookup.
                objPanelObject.intRevisionID = udtPanelRevision.lngPanelRevisionID;
                // Routing uses exact, case-sensitive string equality on strGroupDesc first and
                // strFeatureDesc second. A feature name under a group other than the one tested
                // here is ignored. If two entries target the same field, the one later in the list
                // wins. An empty list returns 0 with only the revision ID set. A null list throws
                // as soon as enumeration starts and returns -1 before any feature is mapped.
                foreach (FeatureMap udtPLTemp in udtPropFeatureList)
                {
                    // The group tests form one if/else chain, so an entry is compared with the
                    // group names in the order written and stops at the first equal one. Group
                    // text that equals none of them, including text that differs only by a
                    // trailing space, reaches the empty final else and is skipped with nothing
                    // stored.
                    if (udtPLTemp.strGroupDesc == "Input Output")
                    {
                        // Only these two features of the Input Output group are kept. They are
                        // stored on inputOutput itself rather than in a zone element, so no zone
                        // number is involved.
                        if (udtPLTemp.strFeatureDesc == "Custom Noun")
                            objPanelObject.ConfigData.inputOutput.customNoun = udtPLTemp;

                        else if (udtPLTemp.strFeatureDesc == "Custom Adjective")
                            objPanelObject.ConfigData.inputOutput.customAdjective = udtPLTemp;
                    }
                    else if (udtPLTemp.strGroupDesc == "IO Zones")
                    {
                        // Zone features are numbered 1 to 10 in their names and stored at index 0
                        // to 9. The loop does not stop at a match, but the number in each name
                        // makes at most one index match. zone must hold at least 10 elements,
                        // because an index is touched only when an entry for it arrives.
                        for (iIndex = 1; iIndex <= 10; iIndex++)
                        {
                            // Example: "IDC Zone 3 noun" fails every test until iIndex is 3, and
                            // then stores the entry as zone[2].zoneNoun. "IDC Zone 1 noun" and
                            // "IDC Zone 10 noun" differ as whole strings, so neither matches the
                            // other.
                            if (udtPLTemp.strFeatureDesc == "IDC Zone " + iIndex + " Function Select")
                                objPanelObject.ConfigData.inputOutput.zone[iIndex - 1].zoneFunction = udtPLTemp;
                            else if (udtPLTemp.strFeatureDesc == "IDC Zone " + iIndex + " enable/disable")
                                objPanelObject.ConfigData.inputOutput.zone[iIndex - 1].zoneEnabled = udtPLTemp;
                            else if (udtPLTemp.strFeatureDesc == "IDC Zone " + iIndex + " Freeze Supervision")
                                objPanelObject.ConfigData.inputOutput.zone[iIndex - 1].zoneFreezeSupervision = udtPLTemp;
                            else if (udtPLTemp.strFeatureDesc == "IDC Zone " + iIndex + " immediate/pre-signal/pas/delay")
                                objPanelObject.ConfigData.inputOutput.zone[iIndex - 1].zoneDelay = udtPLTemp;
                            else if (udtPLTemp.strFeatureDesc == "IDC Zone " + iIndex + " detector verification")
                                objPanelObject.ConfigData.inputOutput.zone[iIndex - 1].zoneVerification = udtPLTemp;
                            else if (udtPLTemp.strFeatureDesc == "IDC Zone " + iIndex + " noun")
                                objPanelObject.ConfigData.inputOutput.zone[iIndex - 1].zoneNoun = udtPLTemp;
                            else if (udtPLTemp.strFeatureDesc == "IDC Zone " + iIndex + " adjective")
                                objPanelObject.ConfigData.inputOutput.zone[iIndex - 1].zoneAdjective = udtPLTemp;
                            else if (udtPLTemp.strFeatureDesc == "IDC Zone " + iIndex + " description")
                            {
                                // The description is stored before the sentinel check, and the
                                // check reads it back from the stored field. That field holds the
                                // same object as udtPLTemp at this point.
                                objPanelObject.ConfigData.inputOutput.zone[iIndex - 1].zoneDescription = udtPLTemp;
                                // A zone whose description value is exactly twenty asterisks has
                                // its noun and adjective values overwritten with ten spaces each.
                                // This reaches only the noun and adjective entries already stored
                                // for this zone, so the result depends on list order. A noun or
                                // adjective entry for the same zone that comes later in the list
                                // replaces the stored object and carries its own value, so the
                                // blanking is lost.
                                if (objPanelObject.ConfigData.inputOutput.zone[iIndex - 1].zoneDescription.strFeatureValue == "********************")
                                {
                                    // FeatureMap members are written through the foreach variable
                                    // elsewhere in this method, and C# only allows that for a
                                    // reference type. So this assignment changes the FeatureMap
                                    // object that zoneNoun shares with its entry in
                                    // udtPropFeatureList, not a copy. The ten-space value is seen
                                    // both through the panel model and through the list.
                                    objPanelObject.ConfigData.inputOutput.zone[iIndex - 1].zoneNoun.strFeatureValue = "          ";
                                    // If zoneAdjective holds null at this point, the dereference
                                    // throws and the method returns -1, while the noun value
                                    // changed on the line above stays as ten spaces. A second
                                    // description entry for the same zone repeats this check
                                    // against its own value, because the stored zoneDescription
                                    // now points to that later entry.
                                    objPanelObject.ConfigData.inputOutput.zone[iIndex - 1].zoneAdjective.strFeatureValue = "          ";
                                }
                            }
                            else if (udtPLTemp.strFeatureDesc == "IDC Zone " + iIndex + " Message")
                                objPanelObject.ConfigData.inputOutput.zone[iIndex - 1].zoneMessages = udtPLTemp;
                            else
                            {
                            }
                        }
                    }
                    else if (udtPLTemp.strGroupDesc == "IO NACs")
                    {
                        // Notification circuits are numbered 1 to 4 in their names and stored at
                        // nACs[0] to nACs[3]. nACs must hold at least 4 elements.
                        for (iIndex = 1; iIndex <= 4; iIndex++)
                        {
                            // The names place the circuit number in two ways. Enable, Silence and
                            // Coding have the number in the middle, while the Silence Inhibit and
                            // Auto Silence names end with it. Example: "Auto Silence Notification
                            // Appliance Circuit 2" goes to nACs[1].nACAutoSilence.
                            if (udtPLTemp.strFeatureDesc == "Notification Appliance Circuit " + iIndex + " Enable")
                                objPanelObject.ConfigData.inputOutput.nACs[iIndex - 1].nACEnabled = udtPLTemp;
                            else if (udtPLTemp.strFeatureDesc == "Notification Appliance Circuit " + iIndex + " Silence")
                                objPanelObject.ConfigData.inputOutput.nACs[iIndex - 1].nACSilence = udtPLTemp;
                            else if (udtPLTemp.strFeatureDesc == "Silence Inhibit Notification Appliance Circuit " + iIndex)
                                objPanelObject.ConfigData.inputOutput.nACs[iIndex - 1].nACSilenceInhibit = udtPLTemp;
                            else if (udtPLTemp.strFeatureDesc == "Auto Silence Notification Appliance Circuit " + iIndex)
                                objPanelObject.ConfigData.inputOutput.nACs[iIndex - 1].nACAutoSilence = udtPLTemp;
                            else if (udtPLTemp.strFeatureDesc == "Notification Appliance Circuit " + iIndex + " Coding")
                                objPanelObject.ConfigData.inputOutput.nACs[iIndex - 1].nACCoding = udtPLTemp;
                            else
                            {
                            }
                        }
                    }
                    else if (udtPLTemp.strGroupDesc == "IO Relays")
                    {
                        // Relays are named "Programmable Relay 1" to "Programmable Relay 3" with
                        // nothing after the number, and stored at relays[0] to relays[2]. Each
                        // entry fills only relayFunction.
                        for (iIndex = 1; iIndex <= 3; iIndex++)
                        {
                            // Each entry in this group is compared with three names, one on each
                            // pass. A name numbered outside 1 to 3, such as "Programmable Relay
                            // 4", equals none of them and is skipped, so only relays[0] to
                            // relays[2] are filled from this group.
                            if (udtPLTemp.strFeatureDesc == "Programmable Relay " + iIndex)
                                objPanelObject.ConfigData.inputOutput.relays[iIndex - 1].relayFunction = udtPLTemp;
                            else
                            {
                            }
                        }
                    }
                    #region //DACT
                    else if (udtPLTemp.strGroupDesc == "Primary Central Station Zone Event Codes") //DACT Zone Event Codes
                    {
                        // Primary zone event codes use the form "Primary # ZONE_<n>_<event>" for n
                        // from 1 to 10. A plain event goes to zones[n-1] and the same event with "
                        // RESTORAL" appended goes to zonesRestoral[n-1]. Both arrays must hold at
                        // least 10 elements.
                        for (iIndex = 1; iIndex <= 10; iIndex++)
                        {
                            // Example: "Primary # ZONE_10_FAULT RESTORAL" matches only when iIndex
                            // is 10 and lands in zonesRestoral[9].faultCode. "Primary #
                            // ZONE_1_ALARM" and its " RESTORAL" form are different strings, so the
                            // plain test never takes the restoral entry.
                            if (udtPLTemp.strFeatureDesc == "Primary # ZONE_" + iIndex + "_ALARM")
                            {
                                // Each central-station event code has its description set to a
                                // copy of its raw value before it is stored. Because FeatureMap is
                                // a reference type, this rewrites the entry inside
                                // udtPropFeatureList as well. Any later reader of the list sees
                                // strFeatureValueDesc equal to strFeatureValue for every
                                // event-code entry this method reached. Doing it before or after
                                // the store gives the same result, since the stored object and the
                                // list entry are the same object.
                                udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                                // Example: "Primary # ZONE_7_ALARM" equals this test only when
                                // iIndex is 7, so the entry is stored at zones[6].alarmCode. The
                                // loop keeps running to 10 after that, but no later index can
                                // match the same text.
                                objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[iIndex - 1].alarmCode = udtPLTemp;
                            }
                            else if (udtPLTemp.strFeatureDesc == "Primary # ZONE_" + iIndex + "_DISABLE")
                            {
                                // This copy replaces whatever description the entry carried, and
                                // the earlier text is not kept anywhere. If strFeatureValue is
                                // null, the description becomes null as well.
                                udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                                // disableCode sits beside alarmCode in the same zones element. An
                                // ALARM entry and a DISABLE entry for the same zone number
                                // therefore fill two members of one element without replacing each
                                // other.
                                objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[iIndex - 1].disableCode = udtPLTemp;
                            }
                            else if (udtPLTemp.strFeatureDesc == "Primary # ZONE_" + iIndex + "_FAULT")
                            {
                                // A name in this group that matches nothing runs all eight tests
                                // on each pass, building a fresh string for each. Ten passes make
                                // eighty comparisons before the entry is given up.
                                udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                                // Example: "Primary # ZONE_1_FAULT" matches at iIndex 1 and fills
                                // zones[0].faultCode. "Primary # ZONE_1_FAULT RESTORAL" fails this
                                // test because the two strings differ in length, and the restoral
                                // branch below takes it.
                                objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[iIndex - 1].faultCode = udtPLTemp;
                            }
                            else if (udtPLTemp.strFeatureDesc == "Primary # ZONE_" + iIndex + "_DIRTY")
                            {
                                udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                                // The DIRTY event is stored under zoneMaintenance. Its restoral
                                // form goes to the member of the same name in zonesRestoral.
                                objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[iIndex - 1].zoneMaintenance = udtPLTemp;
                            }
                            else if (udtPLTemp.strFeatureDesc == "Primary # ZONE_" + iIndex + "_ALARM RESTORAL")
                            {
                                // The restoral branches come after all four plain branches. Since
                                // every test is an exact match on a distinct string, the order of
                                // the branches changes only how many comparisons run, not which
                                // branch is taken.
                                udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                                // zonesRestoral runs parallel to zones. The same index and member
                                // names are used, and only the array differs.
                                objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[iIndex - 1].alarmCode = udtPLTemp;
                            }
                            else if (udtPLTemp.strFeatureDesc == "Primary # ZONE_" + iIndex + "_DISABLE RESTORAL")
                            {
                                udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                                // Example: "Primary # ZONE_2_DISABLE RESTORAL" matches at iIndex 2
                                // and fills zonesRestoral[1].disableCode, leaving
                                // zones[1].disableCode as it was.
                                objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[iIndex - 1].disableCode = udtPLTemp;
                            }
                            else if (udtPLTemp.strFeatureDesc == "Primary # ZONE_" + iIndex + "_FAULT RESTORAL")
                            {
                                udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                                // A FAULT RESTORAL entry fills zonesRestoral, so a plain FAULT
                                // entry and its restoral form for the same zone never overwrite
                                // each other.
                                objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[iIndex - 1].faultCode = udtPLTemp;
                            }
                            else if (udtPLTemp.strFeatureDesc == "Primary # ZONE_" + iIndex + "_DIRTY RESTORAL")
                            {
                                udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                                // Example: "Primary # ZONE_10_DIRTY RESTORAL" matches only on the
                                // last pass and fills zonesRestoral[9].zoneMaintenance.
                                objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[iIndex - 1].zoneMaintenance = udtPLTemp;
                            }

                            else
                            {
                            }
                        }
                    }
                    else if (udtPLTemp.strGroupDesc == "Primary Central Station NAC Event Codes") //DACT NAC Event Codes
                    {

                        // Primary circuit event codes cover NAC_1 to NAC_4 with FAULT and DISABLE
                        // and their RESTORAL forms. They are stored in nACs and nACsRestoral at
                        // index n-1, so both arrays need at least 4 elements.
                        for (iIndex = 1; iIndex <= 4; iIndex++)
                        {
                            // Example: "Primary # NAC_3_FAULT" matches at iIndex 3 and fills
                            // nACs[2].faultCode. "Primary # NAC_5_FAULT" matches no index from 1
                            // to 4 and is skipped without any store.
                            if (udtPLTemp.strFeatureDesc == "Primary # NAC_" + iIndex + "_FAULT")
                            {
                                udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                                objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[iIndex - 1].faultCode = udtPLTemp;
                            }
                            else if (udtPLTemp.strFeatureDesc == "Primary # NAC_" + iIndex + "_DISABLE")
                            {
                                udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                                // Circuits have only FAULT and DISABLE tests here, with no ALARM
                                // or DIRTY form. A circuit key using either of those words matches
                                // nothing and is skipped.
                                objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[iIndex - 1].disableCode = udtPLTemp;
                            }
                            else if (udtPLTemp.strFeatureDesc == "Primary # NAC_" + iIndex + "_FAULT RESTORAL")
                            {
                                udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                                objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[iIndex - 1].faultCode = udtPLTemp;
                            }
                            else if (udtPLTemp.strFeatureDesc == "Primary # NAC_" + iIndex + "_DISABLE RESTORAL")
                            {
                                // A name in this group that matches nothing costs four tests on
                                // each of four passes, sixteen comparisons in all.
                                udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                                // Example: "Primary # NAC_4_DISABLE RESTORAL" matches on the last
                                // pass and fills nACsRestoral[3].disableCode.
                                objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[iIndex - 1].disableCode = udtPLTemp;
                            }
                            else
                            {
                            }
                        }
                    }
                    else if (udtPLTemp.strGroupDesc == "Primary Central Station System Event Codes") //DACT System Event Codes
                    {
                        // System event codes have fixed names with no number, so there is no loop.
                        // Each plain name fills a member of faults. The same name with " RESTORAL"
                        // appended fills the member of the same name in faultsRestoral.
                        if (udtPLTemp.strFeatureDesc == "Primary # GROUND_FAULT")
                        {
                            // This group is a single chain of 24 plain keys and 24 restoral keys,
                            // with no loop. An unknown key is compared 48 times and then skipped.
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            // The key GROUND_FAULT is stored under the member named earth, and its
                            // restoral form under faultsRestoral.earth.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # TELCO_LINE_1")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            // TELCO_LINE_1 fills telcoPrimaryLine, and TELCO_LINE_2 further down
                            // fills telcoSecondaryLine. The numbers in the keys map to those two
                            // member names.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # NO_BAT_FAULT")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            // NO_BAT_FAULT and LO_BAT_FAULT are separate keys that fill noBattery
                            // and lowBattery, so one list can set both.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # LO_BAT_FAULT")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # OPTION_CARD1_FAULT")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            // The key carries the number 1, but the member optionCard has no
                            // number. No other option-card key is tested, so only this key fills
                            // it.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # DRILL_ACTIVE")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # AC_FAULT")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # COMM_FAULT_1")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            // COMM_FAULT_1 and COMM_FAULT_2 fill commFault1 and commFault2.
                            // TOTAL_COMM_FAULT below fills a third, separate member.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1 = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # COMM_FAULT_2")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2 = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # TOTAL_COMM_FAULT")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # FUTURE1")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            // "FUTURE1" is stored in the member named future, and its restoral
                            // form in faultsRestoral.future.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # MEMORY_FAULT")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # PWR_SUPPLY_SYNC_FAULT")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            // PWR_SUPPLY_SYNC_FAULT is stored as powerSupplyFault, and the word
                            // SYNC does not appear in the member name.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # RESET_IN_SYS")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            // RESET_IN_SYS fills reset. In this plain run it follows
                            // PWR_SUPPLY_SYNC_FAULT, but in the restoral run it follows
                            // ACKNOWLEDGE RESTORAL. With exact matching this order makes no
                            // difference to which member is filled.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # OFF_NORMAL_MESSAGE")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            // OFF_NORMAL_MESSAGE fills systemOffNormal. That is a different member
                            // from systemOffNormalRestoral, which the next branch fills.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # SYSTEM_RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            // The plain key "Primary # SYSTEM_RESTORAL" goes to
                            // faults.systemOffNormalRestoral. The key with the suffix repeated,
                            // "Primary # SYSTEM_RESTORAL RESTORAL", goes to
                            // faultsRestoral.systemOffNormalRestoral.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # 24_HOUR_TEST")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            // The key starts with the digits 24 and is stored as twentyFourHrTest.
                            // The abnormal test just below has its own key and member.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # 24_HOUR_ABNORMAL_TEST")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # TELCO_LINE_2")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            // TELCO_LINE_2 is the second line key and fills telcoSecondaryLine,
                            // not a numbered member.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # CHARGER_FAULT")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            // This charger member belongs to the event codes. It is separate from
                            // systemSetup.others.charger, which is filled from the "Others" group.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # PRINTER_FAULT")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            // This printer event code is separate from annBusPrinter and from
                            // others.printerSupervisory, which are filled from their own groups.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # SBUS_FAULT")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            // "SBUS_FAULT" is stored in the member named annBus, and its restoral
                            // form in faultsRestoral.annBus.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # VOICE_EVAC_FAULT")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            // VOICE_EVAC_FAULT and ACKNOWLEDGE are the last two plain keys in this
                            // chain. Their restoral forms appear early in the restoral run that
                            // follows.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # ACKNOWLEDGE")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack = udtPLTemp;
                        }

                        else if (udtPLTemp.strFeatureDesc == "Primary # GROUND_FAULT RESTORAL")
                        {
                            // From here on the keys end in " RESTORAL" and fill faultsRestoral.
                            // The members have the same names as in faults, though they are not
                            // listed in the same order as the plain keys.
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.earth = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # TELCO_LINE_1 RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # NO_BAT_FAULT RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.noBattery = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # LO_BAT_FAULT RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.lowBattery = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # VOICE_EVAC_FAULT RESTORAL")
                        {
                            // On the primary side the restoral forms of VOICE_EVAC_FAULT,
                            // ACKNOWLEDGE and RESET_IN_SYS come right after the battery keys,
                            // while the secondary chain lists them last. Both sides fill the same
                            // set of faultsRestoral members.
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.voiceEvac = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # ACKNOWLEDGE RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.ack = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # RESET_IN_SYS RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            // RESET_IN_SYS RESTORAL fills faultsRestoral.reset, the counterpart of
                            // faults.reset above.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.reset = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # OPTION_CARD1_FAULT RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.optionCard = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # DRILL_ACTIVE RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.drill = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # AC_FAULT RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.aCFault = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # COMM_FAULT_1 RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault1 = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # COMM_FAULT_2 RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault2 = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # TOTAL_COMM_FAULT RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.totalCommFault = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # FUTURE1 RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            // FUTURE1 RESTORAL fills faultsRestoral.future, keeping the same
                            // numberless member name as the plain key.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.future = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # MEMORY_FAULT RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.memoryFault = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # PWR_SUPPLY_SYNC_FAULT RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.powerSupplyFault = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # OFF_NORMAL_MESSAGE RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            // OFF_NORMAL_MESSAGE RESTORAL fills faultsRestoral.systemOffNormal,
                            // while the doubled key just below fills
                            // faultsRestoral.systemOffNormalRestoral. Each of these two
                            // faultsRestoral members has its own key.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormal = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # SYSTEM_RESTORAL RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            // The doubled word is part of the literal key. It has to stay exactly
                            // as written to match the stored list entry.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # 24_HOUR_TEST RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrTest = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # 24_HOUR_ABNORMAL_TEST RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # TELCO_LINE_2 RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # CHARGER_FAULT RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.charger = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # PRINTER_FAULT RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.printer = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # SBUS_FAULT RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            // SBUS_FAULT RESTORAL closes the primary restoral keys. It fills
                            // faultsRestoral.annBus, which is a different member from
                            // optionModules.annBus, filled from the annunciator groups.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.annBus = udtPLTemp;
                        }
                        else
                        {
                        }
                    }
                    else if (udtPLTemp.strGroupDesc == "Primary Central Station Upload Download Event Codes")//DACT Upload Download Event Codes
                    {
                        // Upload and download codes have fixed names. Plain keys fill
                        // uploadDownload and " RESTORAL" keys fill uploadDownloadRestoral, using
                        // the same four member names.
                        if (udtPLTemp.strFeatureDesc == "Primary # UPDOWN_REQUEST")
                        {
                            // This group has four plain keys and four restoral keys, eight exact
                            // tests in all. An unknown key runs through all eight before it is
                            // skipped.
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            // UPDOWN_REQUEST fills uploadDownloadRequest.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # UPLOAD_SUCCESS")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # DOWNLOAD_SUCCESS")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            // UPLOAD_SUCCESS and DOWNLOAD_SUCCESS are separate keys with separate
                            // members, so one can be set without the other.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # UPDOWN_FAILURE")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            // UPDOWN_FAILURE fills uploadDownloadFailed.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # UPDOWN_REQUEST RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            // The restoral keys fill uploadDownloadRestoral with the same four
                            // member names, so each plain key and its restoral form land in
                            // parallel members.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # UPLOAD_SUCCESS RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # DOWNLOAD_SUCCESS RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Primary # UPDOWN_FAILURE RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed = udtPLTemp;
                        }
                        else
                        {
                        }
                    }
                    else if (udtPLTemp.strGroupDesc == "Secondary Central Station Zone Event Codes") //DACT Zone Event Codes
                    {
                        // The secondary central-station groups mirror the primary ones. The only
                        // differences are the "Secondary" group names, the "Secondary # " key
                        // prefix and the secondaryPhone target. A key added on one side is not
                        // picked up on the other unless it is added there too.
                        for (iIndex = 1; iIndex <= 10; iIndex++)
                        {
                            // Example: "Secondary # ZONE_4_DISABLE" is stored as secondaryPhone
                            // zones[3].disableCode. Its description is set to its raw value first,
                            // as for the primary codes.
                            if (udtPLTemp.strFeatureDesc == "Secondary # ZONE_" + iIndex + "_ALARM")
                            {
                                // The secondary branches share no code with the primary ones, so
                                // this description copy belongs to the secondary side alone.
                                // Changing it in one side's branches changes only that side's
                                // entries.
                                udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                                // Example: "Secondary # ZONE_1_ALARM" fills secondaryPhone
                                // zones[0].alarmCode and leaves the primaryPhone element at index
                                // 0 unchanged.
                                objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[iIndex - 1].alarmCode = udtPLTemp;
                            }
                            else if (udtPLTemp.strFeatureDesc == "Secondary # ZONE_" + iIndex + "_DISABLE")
                            {
                                udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                                objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[iIndex - 1].disableCode = udtPLTemp;
                            }
                            else if (udtPLTemp.strFeatureDesc == "Secondary # ZONE_" + iIndex + "_FAULT")
                            {
                                udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                                objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[iIndex - 1].faultCode = udtPLTemp;
                            }
                            else if (udtPLTemp.strFeatureDesc == "Secondary # ZONE_" + iIndex + "_DIRTY")
                            {
                                udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                                objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[iIndex - 1].zoneMaintenance = udtPLTemp;
                            }
                            else if (udtPLTemp.strFeatureDesc == "Secondary # ZONE_" + iIndex + "_ALARM RESTORAL")
                            {
                                udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                                // Example: "Secondary # ZONE_6_ALARM RESTORAL" matches at iIndex 6
                                // and fills secondaryPhone zonesRestoral[5].alarmCode.
                                objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[iIndex - 1].alarmCode = udtPLTemp;
                            }
                            else if (udtPLTemp.strFeatureDesc == "Secondary # ZONE_" + iIndex + "_DISABLE RESTORAL")
                            {
                                udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                                objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[iIndex - 1].disableCode = udtPLTemp;
                            }
                            else if (udtPLTemp.strFeatureDesc == "Secondary # ZONE_" + iIndex + "_FAULT RESTORAL")
                            {
                                udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                                objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[iIndex - 1].faultCode = udtPLTemp;
                            }
                            else if (udtPLTemp.strFeatureDesc == "Secondary # ZONE_" + iIndex + "_DIRTY RESTORAL")
                            {
                                udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                                objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[iIndex - 1].zoneMaintenance = udtPLTemp;
                            }

                            else
                            {
                            }
                        }
                    }
                    else if (udtPLTemp.strGroupDesc == "Secondary Central Station NAC Event Codes") //DACT NAC Event Codes
                    {

                        // Secondary circuit event codes need nACs and nACsRestoral under
                        // secondaryPhone to hold at least 4 elements each.
                        for (iIndex = 1; iIndex <= 4; iIndex++)
                        {
                            // Example: "Secondary # NAC_2_FAULT" fills secondaryPhone
                            // nACs[1].faultCode. A "Primary # NAC_2_FAULT" entry carrying this
                            // group text would match nothing, because the prefix is part of each
                            // tested string.
                            if (udtPLTemp.strFeatureDesc == "Secondary # NAC_" + iIndex + "_FAULT")
                            {
                                udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                                objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[iIndex - 1].faultCode = udtPLTemp;
                            }
                            else if (udtPLTemp.strFeatureDesc == "Secondary # NAC_" + iIndex + "_DISABLE")
                            {
                                udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                                objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[iIndex - 1].disableCode = udtPLTemp;
                            }
                            else if (udtPLTemp.strFeatureDesc == "Secondary # NAC_" + iIndex + "_FAULT RESTORAL")
                            {
                                udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                                objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[iIndex - 1].faultCode = udtPLTemp;
                            }
                            else if (udtPLTemp.strFeatureDesc == "Secondary # NAC_" + iIndex + "_DISABLE RESTORAL")
                            {
                                udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                                objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[iIndex - 1].disableCode = udtPLTemp;
                            }
                            else
                            {
                            }
                        }
                    }
                    else if (udtPLTemp.strGroupDesc == "Secondary Central Station System Event Codes") //DACT System Event Codes
                    {
                        // The secondary system codes map to the same faults and faultsRestoral
                        // members as the primary ones, but under secondaryPhone.
                        if (udtPLTemp.strFeatureDesc == "Secondary # GROUND_FAULT")
                        {
                            // The secondary chain holds the same 24 plain and 24 restoral keys as
                            // the primary one, each with the "Secondary # " prefix. An unknown key
                            // here also costs 48 comparisons.
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # TELCO_LINE_1")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # NO_BAT_FAULT")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # LO_BAT_FAULT")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # OPTION_CARD1_FAULT")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # DRILL_ACTIVE")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # AC_FAULT")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # COMM_FAULT_1")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1 = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # COMM_FAULT_2")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2 = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # TOTAL_COMM_FAULT")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # FUTURE1")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # MEMORY_FAULT")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # PWR_SUPPLY_SYNC_FAULT")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # RESET_IN_SYS")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # OFF_NORMAL_MESSAGE")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # SYSTEM_RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            // As on the primary side, the plain "SYSTEM_RESTORAL" key goes to
                            // faults.systemOffNormalRestoral, not to faultsRestoral.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # 24_HOUR_TEST")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # 24_HOUR_ABNORMAL_TEST")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # TELCO_LINE_2")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # CHARGER_FAULT")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # PRINTER_FAULT")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # SBUS_FAULT")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # VOICE_EVAC_FAULT")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.voiceEvac = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # ACKNOWLEDGE")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack = udtPLTemp;
                        }

                        else if (udtPLTemp.strFeatureDesc == "Secondary # GROUND_FAULT RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            // GROUND_FAULT RESTORAL fills secondaryPhone faultsRestoral.earth,
                            // matching faults.earth above.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.earth = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # TELCO_LINE_1 RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # NO_BAT_FAULT RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.noBattery = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # LO_BAT_FAULT RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.lowBattery = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # OPTION_CARD1_FAULT RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.optionCard = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # DRILL_ACTIVE RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.drill = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # AC_FAULT RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.aCFault = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # COMM_FAULT_1 RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault1 = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # COMM_FAULT_2 RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault2 = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # TOTAL_COMM_FAULT RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.totalCommFault = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # FUTURE1 RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.future = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # MEMORY_FAULT RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.memoryFault = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # PWR_SUPPLY_SYNC_FAULT RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.powerSupplyFault = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # OFF_NORMAL_MESSAGE RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormal = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # SYSTEM_RESTORAL RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            // The doubled RESTORAL word must be present on this side too for the
                            // key to match.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # 24_HOUR_TEST RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrTest = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # 24_HOUR_ABNORMAL_TEST RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # TELCO_LINE_2 RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # CHARGER_FAULT RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.charger = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # PRINTER_FAULT RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.printer = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # SBUS_FAULT RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.annBus = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # VOICE_EVAC_FAULT RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.voiceEvac = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # ACKNOWLEDGE RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.ack = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # RESET_IN_SYS RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            // RESET_IN_SYS RESTORAL is the last secondary system key tested. Any
                            // other text reaches the empty else.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.reset = udtPLTemp;
                        }
                        else
                        {
                        }
                    }
                    else if (udtPLTemp.strGroupDesc == "Secondary Central Station Upload Download Event Codes")//DACT Upload Download Event Codes
                    {
                        // Secondary upload and download codes fill the secondaryPhone
                        // uploadDownload and uploadDownloadRestoral members.
                        if (udtPLTemp.strFeatureDesc == "Secondary # UPDOWN_REQUEST")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # UPLOAD_SUCCESS")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # DOWNLOAD_SUCCESS")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # UPDOWN_FAILURE")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # UPDOWN_REQUEST RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # UPLOAD_SUCCESS RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # DOWNLOAD_SUCCESS RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary # UPDOWN_FAILURE RESTORAL")
                        {
                            udtPLTemp.strFeatureValueDesc = udtPLTemp.strFeatureValue;
                            // Example: "Secondary # UPDOWN_FAILURE RESTORAL" fills secondaryPhone
                            // uploadDownloadRestoral.uploadDownloadFailed.
                            objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed = udtPLTemp;
                        }
                        else
                        {
                        }
                    }
                    else if (udtPLTemp.strGroupDesc == "DACT")//DACT
                    {
                        // The match is on the exact text "Dact Enabled", and only this feature of
                        // the group is stored.
                        if (udtPLTemp.strFeatureDesc == "Dact Enabled")
                        { objPanelObject.ConfigData.optionModules.dact.centralStationCommEnabled = udtPLTemp; }
                        else
                        {
                        }
                    }
                    else if (udtPLTemp.strGroupDesc == "Central Station") //Central Station
                    {
                        // Unlike the event codes, these central-station settings are stored
                        // without any change to their description or value. The same holds for the
                        // phone, phone-line and service-terminal groups below.
                        if (udtPLTemp.strFeatureDesc == "Backup Reporting")
                        { objPanelObject.ConfigData.optionModules.dact.centralStation.backupReporting = udtPLTemp; }
                        else if (udtPLTemp.strFeatureDesc == "Trouble Call Limiting")
                        { objPanelObject.ConfigData.optionModules.dact.centralStation.troubleCallLimit = udtPLTemp; }
                        else if (udtPLTemp.strFeatureDesc == "Reporting Disabled")
                        { objPanelObject.ConfigData.optionModules.dact.centralStation.ReportingEnabled = udtPLTemp; }
                        else if (udtPLTemp.strFeatureDesc == "Phone Line Two Supervision")
                        { objPanelObject.ConfigData.optionModules.dact.centralStation.PhoneLineSupervision = udtPLTemp; }
                        else
                        {
                        }
                    }
                    else if (udtPLTemp.strGroupDesc == "Primary Central Station Phone") //Primary Phone
                    {
                        // The primary phone settings come from two groups. The number, format,
                        // account code and test timing are in this group, while dialing type and
                        // make/break ratio are in "Primary Central Station Phone Line" below.
                        if (udtPLTemp.strFeatureDesc == "Primary Central Station Phone number")
                        { objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneNumber = udtPLTemp; }
                        else if (udtPLTemp.strFeatureDesc == "Primary Central Station Number Communication Format")
                        { objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat = udtPLTemp; }
                        else if (udtPLTemp.strFeatureDesc == "Primary Central Station Account Code")
                        { objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode = udtPLTemp; }
                        else if (udtPLTemp.strFeatureDesc == "Primary Central Station Number 24 Hour Test Time")
                        { objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.hourTestTime = udtPLTemp; }
                        else if (udtPLTemp.strFeatureDesc == "Primary Central Station Number 24/12/8/6 Hour Test")
                        { objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval = udtPLTemp; }
                        else
                        {
                        }
                    }
                    else if (udtPLTemp.strGroupDesc == "Primary Central Station Phone Line") //Primary Phone
                    {
                        // These two keys end in "for Primary Phone". The secondary group uses the
                        // same wording ending in "for Secondary Phone".
                        if (udtPLTemp.strFeatureDesc == "Touch-tone/Rotary Select for Primary Phone")
                        { objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneLineType = udtPLTemp; }
                        else if (udtPLTemp.strFeatureDesc == "Make/Break ratio for Primary Phone")
                        { objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.makeBreakRatio = udtPLTemp; }
                        else
                        {
                        }
                    }
                    else if (udtPLTemp.strGroupDesc == "Secondary Central Station Phone") //Secondary Phone
                    {
                        // Secondary phone keys repeat the primary wording with "Secondary" in
                        // place of "Primary". They are stored under secondaryPhone.
                        if (udtPLTemp.strFeatureDesc == "Secondary Central Station Phone number")
                        { objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneNumber = udtPLTemp; }
                        else if (udtPLTemp.strFeatureDesc == "Secondary Central Station Number Communication Format")
                        { objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat = udtPLTemp; }
                        else if (udtPLTemp.strFeatureDesc == "Secondary Central Station Account Code")
                        { objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.accountCode = udtPLTemp; }
                        else if (udtPLTemp.strFeatureDesc == "Secondary Central Station Number 24 Hour Test Time")
                        { objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.hourTestTime = udtPLTemp; }
                        else if (udtPLTemp.strFeatureDesc == "Secondary Central Station Number 24/12/8/6 Hour Test")
                        { objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval = udtPLTemp; }
                        else
                        {
                        }
                    }
                    else if (udtPLTemp.strGroupDesc == "Secondary Central Station Phone Line") //Secondary Phone
                    {
                        // Dialing type and make/break ratio for the secondary phone are stored
                        // under secondaryPhone.
                        if (udtPLTemp.strFeatureDesc == "Touch-tone/Rotary Select for Secondary Phone")
                        { objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneLineType = udtPLTemp; }
                        else if (udtPLTemp.strFeatureDesc == "Make/Break ratio for Secondary Phone")
                        { objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.makeBreakRatio = udtPLTemp; }
                        else
                        {
                        }
                    }
                    else if (udtPLTemp.strGroupDesc == "Service Terminal") //ServiceTerminal
                    {
                        // Four service-terminal entries are stored under dact.serviceTerminal.
                        // That includes the ring count, even though its feature name mentions the
                        // primary phone line.
                        if (udtPLTemp.strFeatureDesc == "Service Terminal Number 1 Phone Number")
                        { objPanelObject.ConfigData.optionModules.dact.serviceTerminal.phoneNumber1 = udtPLTemp; }
                        else if (udtPLTemp.strFeatureDesc == "Ring Count on Primary Phone Line")
                        { objPanelObject.ConfigData.optionModules.dact.serviceTerminal.ringCount = udtPLTemp; }
                        else if (udtPLTemp.strFeatureDesc == "Service Terminal Number 2 Phone Number")
                        { objPanelObject.ConfigData.optionModules.dact.serviceTerminal.phoneNumber2 = udtPLTemp; }
                        else if (udtPLTemp.strFeatureDesc == "Panel Identification No")
                        { objPanelObject.ConfigData.optionModules.dact.serviceTerminal.panelIDNumber = udtPLTemp; }
                        else
                        {
                        }
                    }

                    #endregion //DACT

                    #region //ANN-BUS
                    else if (udtPLTemp.strGroupDesc == "Ann Bus")
                    {
                        // Only the three features tested here are stored from the "Ann Bus" group.
                        // Module addresses, relays and printer settings come from their own groups
                        // below.
                        if (udtPLTemp.strFeatureDesc == "Ann-Bus Enabled")
                        {
                            // Ann-Bus Enabled fills annBusEnabled. The secondary bus has its own
                            // enable flag, set two branches down.
                            objPanelObject.ConfigData.optionModules.annBus.annBusEnabled = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "ACC Zone All Call")
                        {
                            // The feature text "ACC Zone All Call" is stored in annBusZPMZoneCall.
                            objPanelObject.ConfigData.optionModules.annBus.annBusZPMZoneCall = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Secondary Ann-Bus Enabled")
                        {
                            // The secondary enable flag is a separate entry. Its presence or
                            // absence does not affect which slots are filled from "Secondary Ann
                            // Bus Address".
                            objPanelObject.ConfigData.optionModules.annBus.annBusSecondaryEnabled = udtPLTemp;
                        }
                        else
                        {
                        }
                    }
                    else if (udtPLTemp.strGroupDesc == "Ann Bus Address")
                    {
                        // j is declared inside this group's block, so the secondary address block
                        // below can declare its own j. Each entry routed here starts j at 1 again.
                        int j = 1;
                        // Module-type names have no space before the number, running from "Ann-Bus
                        // Module Type1" to "Ann-Bus Module Type32". The test is exact equality,
                        // not a prefix test, so "Type1" never matches "Type10" through "Type19".
                        // An index is written only when its name matches, so annBusAddr must hold
                        // at least 32 slots for "Type32" to be stored.
                        for (iIndex = 0; iIndex < 32; iIndex++)
                        {
                            // The number is appended by int-to-string conversion, which yields
                            // "5", not "05", so a padded name such as "Ann-Bus Module Type05"
                            // matches no slot. An unmatched name runs all 32 passes and stores
                            // nothing.
                            if (udtPLTemp.strFeatureDesc == "Ann-Bus Module Type" + (iIndex + 1))
                            {
                                // The address written here is the 1-based slot number. j starts at
                                // 1 and goes up once per pass together with iIndex, so it always
                                // equals iIndex + 1. Example: "Ann-Bus Module Type5" sets
                                // annBusAddr[4].address to "5" and stores the entry as that slot's
                                // moduleType. Only the address value is written, so
                                // annBusAddr[iIndex].address must already hold an object.
                                objPanelObject.ConfigData.optionModules.annBus.annBusAddr[iIndex].address.strFeatureValue = Convert.ToString(j);
                                // moduleType takes the whole entry by reference, while address
                                // receives only a new string value. The other members of the
                                // address object are left as they were.
                                objPanelObject.ConfigData.optionModules.annBus.annBusAddr[iIndex].moduleType = udtPLTemp;
                            }
                            else
                            {
                            }
                            // The increment is outside the if, so j advances on every pass whether
                            // or not the name matched. If it were inside, j would still be 1 at
                            // the single matching pass, and every slot would get the address "1".
                            j++;
                        }
                    }
                    else if (udtPLTemp.strGroupDesc == "Secondary Ann Bus Address")
                    {
                        // The secondary bus uses the same numbering as the primary one, writing
                        // the 1-based slot number as the address. Example: "Secondary Ann-Bus
                        // Module Type32" sets secondaryAnnBusAddr[31].address to "32".
                        // secondaryAnnBusAddr must hold at least 32 slots, and each slot's address
                        // object must already exist.
                        int j = 1;
                        // The loop uses the same 32-slot range as the primary bus, with iIndex
                        // starting at 0. iIndex is the array index and iIndex + 1 is the number in
                        // the name.
                        for (iIndex = 0; iIndex < 32; iIndex++)
                        {
                            // The prefix "Secondary Ann-Bus Module Type" differs from the primary
                            // prefix, so a primary module name carrying this group text would
                            // match no slot.
                            if (udtPLTemp.strFeatureDesc == "Secondary Ann-Bus Module Type" + (iIndex + 1))
                            {
                                // Example: "Secondary Ann-Bus Module Type1" matches on the first
                                // pass and sets secondaryAnnBusAddr[0].address to "1".
                                objPanelObject.ConfigData.optionModules.annBus.secondaryAnnBusAddr[iIndex].address.strFeatureValue = Convert.ToString(j);
                                // The primary annBusAddr array is not touched from this group.
                                objPanelObject.ConfigData.optionModules.annBus.secondaryAnnBusAddr[iIndex].moduleType = udtPLTemp;
                            }
                            else
                            {
                            }
                            // As on the primary side, j goes up on every pass, which keeps it
                            // equal to iIndex + 1 at the matching pass.
                            j++;
                        }
                    }
                    else if (udtPLTemp.strGroupDesc == "80 Module")
                    {
                        // The LCD flags from the "80 Module" group are stored under
                        // annBus80Module.
                        if (udtPLTemp.strFeatureDesc == "Ann-Bus LCD piezo enabled")
                        {
                            // Each LCD flag is a separate entry. A flag missing from the list
                            // leaves its member holding whatever it held before the call.
                            objPanelObject.ConfigData.optionModules.annBus.annBus80Module.annBusLCDPiezoEnabled = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Ann-Bus LCD lock enabled")
                        {
                            objPanelObject.ConfigData.optionModules.annBus.annBus80Module.annBusLCDLockEnabled = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Ann-Bus LCD ACK button enabled")
                        {
                            objPanelObject.ConfigData.optionModules.annBus.annBus80Module.annBusLCDAckEnabled = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Ann-Bus LCD Silence button enabled")
                        {
                            // Silence, Reset and Drill are stored in members whose names drop the
                            // LCD part of the feature text: annBusSilenceEnabled,
                            // annBusResetEnabled and annBusDrillEnabled.
                            objPanelObject.ConfigData.optionModules.annBus.annBus80Module.annBusSilenceEnabled = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Ann-Bus LCD Reset button enabled")
                        {
                            objPanelObject.ConfigData.optionModules.annBus.annBus80Module.annBusResetEnabled = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Ann-Bus LCD Drill button enabled")
                        {
                            objPanelObject.ConfigData.optionModules.annBus.annBus80Module.annBusDrillEnabled = udtPLTemp;
                        }
                        else
                        {
                        }
                    }
                    else if (udtPLTemp.strGroupDesc == "ANN IO LED")
                    {
                        // The I/O LED piezo flag comes from its own group but is stored in
                        // annBus80Module alongside the LCD flags.
                        if (udtPLTemp.strFeatureDesc == "Ann-Bus I/O LED piezo enabled")
                        {
                            // This is the only feature kept from the "ANN IO LED" group. Other
                            // feature text in that group is skipped.
                            objPanelObject.ConfigData.optionModules.annBus.annBus80Module.annBusIOPiezoEnabled = udtPLTemp;
                        }
                        else
                        {
                        }
                    }
                    else if (udtPLTemp.strGroupDesc == "Ann Bus Relays")
                    {
                        // Relay-type names run from "Ann-Bus Relay Type1" to "Ann-Bus Relay
                        // Type10" with no space, and are stored at annBusRelay[0] to
                        // annBusRelay[9]. annBusRelay must hold at least 10 elements.
                        for (iIndex = 0; iIndex < 10; iIndex++)
                        {
                            // Example: "Ann-Bus Relay Type10" matches when iIndex is 9 and fills
                            // annBusRelay[9].relayType. "Ann-Bus Relay Type11" matches no pass and
                            // is skipped.
                            if (udtPLTemp.strFeatureDesc == "Ann-Bus Relay Type" + (iIndex + 1))
                            {
                                // Only relayType is written. Unlike the module slots, no address
                                // is set for relays.
                                objPanelObject.ConfigData.optionModules.annBus.annBusRelay[iIndex].relayType = udtPLTemp;
                            }
                            else
                            {
                            }
                        }
                    }
                    else if (udtPLTemp.strGroupDesc == "Ann Bus Printer")
                    {
                        // Serial settings for the bus printer are stored as separate entries, and
                        // none of them is checked against the others here.
                        if (udtPLTemp.strFeatureDesc == "Ann-Bus Printer Port Type")
                        {
                            // Port type and supervision are tested first, then the serial framing
                            // settings, each stored in its own member of annBusPrinter.
                            objPanelObject.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterPortType = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Ann-Bus Printer supervision")
                        {
                            objPanelObject.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterSupervision = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Ann-Bus Printer baud rate")
                        {
                            // The baud rate is stored as the whole entry, with its value in
                            // whatever form the list holds it.
                            objPanelObject.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterBaudRate = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Ann-Bus Printer parity")
                        {
                            objPanelObject.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterParity = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Ann-Bus Printer data bits")
                        {
                            objPanelObject.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Ann-Bus Printer stop bits")
                        {
                            objPanelObject.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterStopBits = udtPLTemp;
                        }

                        else if (udtPLTemp.strFeatureDesc == "Ann-Bus Printer offline timer")
                        {
                            // The offline timer is the last printer setting tested. Other printer
                            // feature text is skipped.
                            objPanelObject.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterOfflineTimer = udtPLTemp;
                        }
                        else
                        {
                        }
                    }
                        #endregion //ANN-BUS
                    #region SystemSetup
                    else if (udtPLTemp.strGroupDesc == "Clock Format")
                    {
                        // The group and the feature share the name "Clock Format", so both tests
                        // must pass.
                        if (udtPLTemp.strFeatureDesc == "Clock Format")
                        {
                            // If the feature text under this group is anything other than "Clock
                            // Format", nothing is stored.
                            objPanelObject.ConfigData.systemSetup.clockFormat.clockFormat = udtPLTemp;
                        }
                        else
                        {
                        }
                    }
                    else if (udtPLTemp.strGroupDesc == "Banner")
                    {
                        // The banner display setting and the banner text are separate entries.
                        // Either one can be present without the other.
                        if (udtPLTemp.strFeatureDesc == "Banner Display")
                        {
                            // "Banner Display" fills bannerDisplay and leaves bannerText as it
                            // was.
                            objPanelObject.ConfigData.systemSetup.banner.bannerDisplay = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "User Programmable Banner text")
                        {
                            // "User Programmable Banner text" fills bannerText and leaves
                            // bannerDisplay as it was.
                            objPanelObject.ConfigData.systemSetup.banner.bannerText = udtPLTemp;
                        }
                        else
                        {
                        }
                    }

                    else if (udtPLTemp.strGroupDesc == "Timers")
                    {
                        // The four timer entries are stored as read, with no range check on their
                        // values.
                        if (udtPLTemp.strFeatureDesc == "Positive Alarm Sequence Delay Timer")
                        {
                            // Example: an entry with group "Timers" and feature "Positive Alarm
                            // Sequence Delay Timer" fills timer.pASDelay.
                            objPanelObject.ConfigData.systemSetup.timer.pASDelay = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Alarm Presignal Delay Timer")
                        {
                            // "Alarm Presignal Delay Timer" is stored in timer.presignal.
                            objPanelObject.ConfigData.systemSetup.timer.presignal = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Waterflow Retard timer")
                        {
                            // The key ends in a lowercase "timer" and must be written that way to
                            // match.
                            objPanelObject.ConfigData.systemSetup.timer.waterFlow = udtPLTemp;
                        }

                        else if (udtPLTemp.strFeatureDesc == "AC Loss Reporting Delay")
                        {
                            // "AC Loss Reporting Delay" is stored in timer.aCLossDelay, alongside
                            // the three alarm-related timers.
                            objPanelObject.ConfigData.systemSetup.timer.aCLossDelay = udtPLTemp;
                        }
                        else
                        {
                        }
                    }
                    else if (udtPLTemp.strGroupDesc == "Day Light Savings")
                    {
                        // The daylight-saving start and end month and week are stored separately
                        // from the enable flag. No check is made that they form a valid pair.
                        if (udtPLTemp.strFeatureDesc == "Daylight Savings Enable")
                        {
                            // The enable flag is stored independently, so a list can set the start
                            // and end entries without it, or set it without them.
                            objPanelObject.ConfigData.systemSetup.dayLightSavings.enable = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Daylight Savings Start Month")
                        {
                            // Start and end each use a month entry and a week entry, four members
                            // in all besides the enable flag.
                            objPanelObject.ConfigData.systemSetup.dayLightSavings.startMonth = udtPLTemp;

                        }
                        else if (udtPLTemp.strFeatureDesc == "Daylight Savings Start Week")
                        {
                            objPanelObject.ConfigData.systemSetup.dayLightSavings.startWeek = udtPLTemp;

                        }
                        else if (udtPLTemp.strFeatureDesc == "Daylight Savings End Month")
                        {
                            objPanelObject.ConfigData.systemSetup.dayLightSavings.endMonth = udtPLTemp;

                        }
                        else if (udtPLTemp.strFeatureDesc == "Daylight Savings End Week")
                        {
                            // The end week is the last daylight-saving feature tested. Other
                            // feature text in the group is skipped.
                            objPanelObject.ConfigData.systemSetup.dayLightSavings.endWeek = udtPLTemp;

                        }
                        else
                        {
                        }
                    }
                    else if (udtPLTemp.strGroupDesc == "Others")
                    {
                        // The "Others" group holds several unrelated settings. The panel firmware
                        // entry is the one case in this method that writes a plain string field
                        // instead of storing the FeatureMap.
                        if (udtPLTemp.strFeatureDesc == "Trouble Reminder")
                        {
                            // "Trouble Reminder" is stored as the whole entry in
                            // others.troubleReminder.
                            objPanelObject.ConfigData.systemSetup.others.troubleReminder = udtPLTemp;
                        }
                        else if (udtPLTemp.strFeatureDesc == "Charger")
                        {
                            // This others.charger member is separate from the event-code
                            // faults.charger filled from the system event-code groups.
                            objPanelObject.ConfigData.systemSetup.others.charger = udtPLTemp;

                        }
                        else if (udtPLTemp.strFeatureDesc == "Printer Supervisory")
                        {
                            // others.printerSupervisory is separate from
                            // annBusPrinter.annBusPrinterSupervision, which comes from the "Ann
                            // Bus Printer" group.
                            objPanelObject.ConfigData.systemSetup.others.printerSupervisory = udtPLTemp;

                        }
                        else if (udtPLTemp.strFeatureDesc == "Canadian Option")
                        {
                            // The feature text "Canadian Option" is stored in the member
                            // CandianOption.
                            objPanelObject.ConfigData.systemSetup.others.CandianOption = udtPLTemp;

                        }
                        else if (udtPLTemp.strFeatureDesc == "Panel Firmware")
                        {
                            // Only the exact value "01.01" leaves strPanelFirmwareString null. Any
                            // other value is copied as it is. If the list holds more than one
                            // "Panel Firmware" entry, the last one decides the result.
                            if (udtPLTemp.strFeatureValue == "01.01")
                            {
                                // Setting null here also clears any value that a previous call or
                                // an earlier entry in this list put in strPanelFirmwareString.
                                objPanelObject.strPanelFirmwareString = null;
                            }
                            else
                            {
                                // Only the value string is kept. The FeatureMap entry itself is
                                // not stored anywhere in the panel model.
                                objPanelObject.strPanelFirmwareString = udtPLTemp.strFeatureValue;
                            }
                        }

                        else
                        {
                        }
                    }
                    else
                    {
                    }
                    #endregion SystemSetup
                }
                // 0 means the whole list was scanned without an exception. It does not mean every
                // entry was used: entries whose group or feature text matched nothing were skipped
                // without notice.
                return 0;
            }
            catch (Exception ex)
            {
                // The caller sees only -1 from this block. The exception's type and message are
                // not passed out through the return value.
                string strMsg = ex.Message;
                // Any exception stops the scan at the entry that caused it and returns -1. Fields
                // already assigned stay in objPanelObject, so the caller gets a partly filled
                // panel. Description and value changes already made to shared list entries are not
                // undone either.
                return -1;
            }
        }
    }
}
