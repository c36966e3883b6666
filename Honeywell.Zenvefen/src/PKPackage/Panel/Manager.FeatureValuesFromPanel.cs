/*
 * Reads settings out of a panel configuration object into the manager's feature list, one entry at
 * a time and in list order. Each entry is routed first by its group text through a switch, and
 * then by its description text to one leaf setting. That setting supplies both the value and the
 * value description. The entry's own default list then gets the last word on the description, and
 * the entry is put back at its index. Apart from one assignment when the secondary Ann-Bus setting
 * is null, the panel graph is only read, so callers see results through the list and the status
 * code.
 */
using System;
using Honeywell.Zenvefen.PKPackage.Panel;

namespace Honeywell.Zenvefen.PKPackage.Panel
{
    public partial class Manager
    {
        /// <summary>
        /// Copies each feature entry's value and value description from the panel configuration,
        /// choosing the source by the entry's group and then by its exact description text.
        /// Afterwards it refreshes the description from the entry's default list. Returns 0 when
        /// every entry is processed and -1 as soon as any exception occurs. On -1, entries before
        /// the failing one are already updated and the later ones are left as they were.
        /// </summary>
        internal int updateFeatureValFromFACP(ref FACP objPanelObject)
        {
            // Shared by every indexed loop below. Each loop resets it before use, so no value
            // carries over from one entry to the next.
            int intIndex = 0;
            // Every exception raised inside lands in the catch below, whether it comes from a
            // cast, a null link in the panel graph, a short array or a null default list. An
            // exception partway through an entry skips that entry's RemoveAt and Insert, and the
            // loop does not resume, so no later entry is visited.
            try
            {
                // Count is read on each pass, and the remove-and-insert at the end keeps it
                // unchanged.
                for (int intFeature = 0; intFeature < udtPropFeatureList.Count; intFeature++)
                {
                    // The explicit cast throws InvalidCastException for an element that is not a
                    // FeatureMap. A null element fails either at the cast or when its description
                    // is read on the next line. In every one of these cases the method returns -1
                    // at this entry.
                    FeatureMap udtFeature = (FeatureMap)udtPropFeatureList[intFeature];
                    // Every comparison below uses ==, which is exact and case-sensitive. A
                    // description that differs in spacing or case leaves the entry's value
                    // untouched.
                    string strDesc = udtFeature.strFeatureDesc;

                    // A switch on a string compares the whole text exactly. A null group, or one
                    // with an extra space or different casing, matches no case and goes to
                    // default, so only the default-description refresh touches that entry. The
                    // group and the description must agree: a description filed under the wrong
                    // group is never looked for.
                    switch (udtFeature.strGroupDesc)
                    {
                        // The zone settings come from the inputOutput part of the configuration,
                        // the same object the circuit and relay groups use further down.
                        case "IO Zones":
                            {
                                // Each case that declares a local is wrapped in braces because C#
                                // switch sections share one scope. Without them, the names
                                // inputOutput, eventCodes and phone could not be declared again in
                                // later cases. The path is read as soon as the group matches and
                                // before any description test, so a null link on it throws here
                                // even for an entry whose description matches nothing.
                                var inputOutput = objPanelObject.ConfigData.inputOutput;
                                // Labels run from 1 to 10 while the zone array is zero-based. For
                                // example, "IDC Zone 3 noun" reads zone[2].
                                for (intIndex = 1; intIndex <= 10; intIndex++)
                                {
                                    // The label prefix is rebuilt for each zone number, so for
                                    // intIndex 10 it reads "IDC Zone 10". Every test compares the
                                    // whole string, so "IDC Zone 1 noun" and "IDC Zone 10 noun"
                                    // cannot be confused.
                                    string strZone = "IDC Zone " + intIndex;
                                    // Each pass tests up to nine labels in this order and stops at
                                    // the first hit. A description that matches none of them runs
                                    // all 10 passes, 90 comparisons in all, and leaves the entry's
                                    // value as it was.
                                    if (strDesc == strZone + " Function Select")
                                    {
                                        // The zone array is indexed only after a description
                                        // matches. An array holding fewer than 10 zones therefore
                                        // causes no error until a label for a missing zone
                                        // appears. That label then raises IndexOutOfRangeException
                                        // and the method returns -1.
                                        udtFeature.strFeatureValue = inputOutput.zone[intIndex - 1].zoneFunction.strFeatureValue;
                                        // The value description copied here can still change: the
                                        // default-list refresh after the switch replaces it
                                        // whenever a default entry has the same value.
                                        udtFeature.strFeatureValueDesc = inputOutput.zone[intIndex - 1].zoneFunction.strFeatureValueDesc;
                                        // This break leaves only the for loop. The switch case is
                                        // left by the break after the loop.
                                        break;
                                    }
                                    // Label casing differs between the zone settings. " Function
                                    // Select", " Freeze Supervision" and " Message" are
                                    // capitalised, while " enable/disable" and the rest are lower
                                    // case, and each must appear in the feature list exactly as
                                    // written here.
                                    if (strDesc == strZone + " enable/disable")
                                    {
                                        udtFeature.strFeatureValue = inputOutput.zone[intIndex - 1].zoneEnabled.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = inputOutput.zone[intIndex - 1].zoneEnabled.strFeatureValueDesc;
                                        break;
                                    }
                                    // The slashes are literal characters of the label. Nothing
                                    // here splits it into options, so the whole text names the
                                    // single setting zoneDelay.
                                    if (strDesc == strZone + " immediate/pre-signal/pas/delay")
                                    {
                                        udtFeature.strFeatureValue = inputOutput.zone[intIndex - 1].zoneDelay.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = inputOutput.zone[intIndex - 1].zoneDelay.strFeatureValueDesc;
                                        break;
                                    }
                                    // Only the description text decides which field is the source.
                                    // The entry's current value plays no part in that choice, and
                                    // it is overwritten once a label matches.
                                    if (strDesc == strZone + " detector verification")
                                    {
                                        udtFeature.strFeatureValue = inputOutput.zone[intIndex - 1].zoneVerification.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = inputOutput.zone[intIndex - 1].zoneVerification.strFeatureValueDesc;
                                        break;
                                    }
                                    // Noun, adjective and description are three separate fields of
                                    // the same zone. Each has its own label, and any one of them
                                    // can be filled without the others.
                                    if (strDesc == strZone + " noun")
                                    {
                                        udtFeature.strFeatureValue = inputOutput.zone[intIndex - 1].zoneNoun.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = inputOutput.zone[intIndex - 1].zoneNoun.strFeatureValueDesc;
                                        break;
                                    }
                                    if (strDesc == strZone + " adjective")
                                    {
                                        udtFeature.strFeatureValue = inputOutput.zone[intIndex - 1].zoneAdjective.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = inputOutput.zone[intIndex - 1].zoneAdjective.strFeatureValueDesc;
                                        break;
                                    }
                                    if (strDesc == strZone + " description")
                                    {
                                        udtFeature.strFeatureValue = inputOutput.zone[intIndex - 1].zoneDescription.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = inputOutput.zone[intIndex - 1].zoneDescription.strFeatureValueDesc;
                                        break;
                                    }
                                    if (strDesc == strZone + " Freeze Supervision")
                                    {
                                        udtFeature.strFeatureValue = inputOutput.zone[intIndex - 1].zoneFreezeSupervision.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = inputOutput.zone[intIndex - 1].zoneFreezeSupervision.strFeatureValueDesc;
                                        break;
                                    }
                                    // The label is the singular " Message" while the field read is
                                    // zoneMessages. Only the label has to match, so the field name
                                    // never appears in the feature list.
                                    if (strDesc == strZone + " Message")
                                    {
                                        udtFeature.strFeatureValue = inputOutput.zone[intIndex - 1].zoneMessages.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = inputOutput.zone[intIndex - 1].zoneMessages.strFeatureValueDesc;
                                        break;
                                    }
                                }
                                // This break ends the switch section. C# forbids falling through
                                // to the next case, and the breaks inside the for loop only leave
                                // the loop, so each looping case needs its own break after the
                                // loop.
                                break;
                            }
                        // The circuit settings use a second array on inputOutput, so zones and
                        // circuits are numbered independently, each starting at 1.
                        case "IO NACs":
                            {
                                // inputOutput is declared again here because the previous case's
                                // local belongs to that case's braces. It is read along the same
                                // path as in the zone case.
                                var inputOutput = objPanelObject.ConfigData.inputOutput;
                                // Four circuits. For example, "Notification Appliance Circuit 4
                                // Coding" reads nACs[3].
                                for (intIndex = 1; intIndex <= 4; intIndex++)
                                {
                                    // For intIndex 4 the prefix is "Notification Appliance Circuit
                                    // 4". There are five labels per circuit, so an unmatched
                                    // description costs 4 × 5 = 20 comparisons.
                                    string strNac = "Notification Appliance Circuit " + intIndex;
                                    // Enable, Silence and Coding place the setting name after the
                                    // circuit. For example, "Notification Appliance Circuit 1
                                    // Enable" reads nACs[0].nACEnabled.
                                    if (strDesc == strNac + " Enable")
                                    {
                                        // As with zones, nACs is indexed only on a match, so an
                                        // array shorter than four fails only when a label for a
                                        // missing circuit appears.
                                        udtFeature.strFeatureValue = inputOutput.nACs[intIndex - 1].nACEnabled.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = inputOutput.nACs[intIndex - 1].nACEnabled.strFeatureValueDesc;
                                        break;
                                    }
                                    if (strDesc == strNac + " Silence")
                                    {
                                        udtFeature.strFeatureValue = inputOutput.nACs[intIndex - 1].nACSilence.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = inputOutput.nACs[intIndex - 1].nACSilence.strFeatureValueDesc;
                                        break;
                                    }
                                    // Here the circuit name comes after the setting, as in
                                    // "Silence Inhibit Notification Appliance Circuit 2", unlike
                                    // the Enable, Silence and Coding labels.
                                    if (strDesc == "Silence Inhibit " + strNac)
                                    {
                                        udtFeature.strFeatureValue = inputOutput.nACs[intIndex - 1].nACSilenceInhibit.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = inputOutput.nACs[intIndex - 1].nACSilenceInhibit.strFeatureValueDesc;
                                        break;
                                    }
                                    // Auto Silence uses the same name-last form as Silence
                                    // Inhibit. For example, "Auto Silence Notification Appliance
                                    // Circuit 3" reads nACs[2].nACAutoSilence.
                                    if (strDesc == "Auto Silence " + strNac)
                                    {
                                        udtFeature.strFeatureValue = inputOutput.nACs[intIndex - 1].nACAutoSilence.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = inputOutput.nACs[intIndex - 1].nACAutoSilence.strFeatureValueDesc;
                                        break;
                                    }
                                    // Coding is tested last. A label for a fifth circuit, such as
                                    // "Notification Appliance Circuit 5 Coding", matches nothing
                                    // because the loop stops at circuit 4.
                                    if (strDesc == strNac + " Coding")
                                    {
                                        udtFeature.strFeatureValue = inputOutput.nACs[intIndex - 1].nACCoding.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = inputOutput.nACs[intIndex - 1].nACCoding.strFeatureValueDesc;
                                        break;
                                    }
                                }
                                break;
                            }
                        // Relays are the third array on inputOutput and the shortest of the three,
                        // with three slots.
                        case "IO Relays":
                            {
                                // The relays array sits on the same inputOutput path as the zones
                                // and circuits, so a null link there throws for this group too.
                                var inputOutput = objPanelObject.ConfigData.inputOutput;
                                // Only descriptions "Programmable Relay 1" to "Programmable Relay
                                // 3" match, reading relays[0] to relays[2].
                                for (intIndex = 1; intIndex <= 3; intIndex++)
                                {
                                    // The label is the whole description with no setting suffix,
                                    // so "Programmable Relay 1" reads relays[0]. "Programmable
                                    // Relay 0" and "Programmable Relay 4" match nothing.
                                    if (strDesc == "Programmable Relay " + intIndex)
                                    {
                                        // Only relayFunction is read for each relay. No other
                                        // relay field is copied by this method.
                                        udtFeature.strFeatureValue = inputOutput.relays[intIndex - 1].relayFunction.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = inputOutput.relays[intIndex - 1].relayFunction.strFeatureValueDesc;
                                        break;
                                    }
                                }
                                break;
                            }
                        // Zone event codes for the primary phone come in two arrays, zones and
                        // zonesRestoral, each indexed by zone number minus one.
                        case "Primary Central Station Zone Event Codes":
                            {
                                // The event codes hang several links below ConfigData. Every link
                                // is read when the group matches, so a null anywhere from
                                // optionModules down to eventCodes throws before the first
                                // description test.
                                var eventCodes = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes;
                                // For example, "Primary # ZONE_7_FAULT RESTORAL" reads
                                // zonesRestoral[6].faultCode. Labels ending in " RESTORAL" read
                                // zonesRestoral, and all other labels read zones.
                                for (intIndex = 1; intIndex <= 10; intIndex++)
                                {
                                    // The prefix carries the number and each suffix starts with an
                                    // underscore. The zone 3 alarm label is therefore "Primary #
                                    // ZONE_3_ALARM", and a space appears only before RESTORAL.
                                    string strZone = "Primary # ZONE_" + intIndex;
                                    // Eight labels per zone are tested in order, so an unmatched
                                    // description costs 10 × 8 = 80 comparisons. "_ALARM" cannot
                                    // match "_ALARM RESTORAL" because each comparison covers the
                                    // whole string.
                                    if (strDesc == strZone + "_ALARM")
                                    {
                                        udtFeature.strFeatureValue = eventCodes.zones[intIndex - 1].alarmCode.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = eventCodes.zones[intIndex - 1].alarmCode.strFeatureValueDesc;
                                        break;
                                    }
                                    if (strDesc == strZone + "_DISABLE")
                                    {
                                        udtFeature.strFeatureValue = eventCodes.zones[intIndex - 1].disableCode.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = eventCodes.zones[intIndex - 1].disableCode.strFeatureValueDesc;
                                        break;
                                    }
                                    // Each zone has four plain codes: alarm, disable, fault and
                                    // the _DIRTY code. They are tested in this order before any
                                    // restoral label.
                                    if (strDesc == strZone + "_FAULT")
                                    {
                                        udtFeature.strFeatureValue = eventCodes.zones[intIndex - 1].faultCode.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = eventCodes.zones[intIndex - 1].faultCode.strFeatureValueDesc;
                                        break;
                                    }
                                    // The _DIRTY labels map to zoneMaintenance.
                                    if (strDesc == strZone + "_DIRTY")
                                    {
                                        udtFeature.strFeatureValue = eventCodes.zones[intIndex - 1].zoneMaintenance.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = eventCodes.zones[intIndex - 1].zoneMaintenance.strFeatureValueDesc;
                                        break;
                                    }
                                    // The restoral labels read the same four fields as the plain
                                    // ones, at the same zone index, but from the separate
                                    // zonesRestoral array.
                                    if (strDesc == strZone + "_ALARM RESTORAL")
                                    {
                                        udtFeature.strFeatureValue = eventCodes.zonesRestoral[intIndex - 1].alarmCode.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = eventCodes.zonesRestoral[intIndex - 1].alarmCode.strFeatureValueDesc;
                                        break;
                                    }
                                    if (strDesc == strZone + "_DISABLE RESTORAL")
                                    {
                                        udtFeature.strFeatureValue = eventCodes.zonesRestoral[intIndex - 1].disableCode.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = eventCodes.zonesRestoral[intIndex - 1].disableCode.strFeatureValueDesc;
                                        break;
                                    }
                                    if (strDesc == strZone + "_FAULT RESTORAL")
                                    {
                                        udtFeature.strFeatureValue = eventCodes.zonesRestoral[intIndex - 1].faultCode.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = eventCodes.zonesRestoral[intIndex - 1].faultCode.strFeatureValueDesc;
                                        break;
                                    }
                                    if (strDesc == strZone + "_DIRTY RESTORAL")
                                    {
                                        udtFeature.strFeatureValue = eventCodes.zonesRestoral[intIndex - 1].zoneMaintenance.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = eventCodes.zonesRestoral[intIndex - 1].zoneMaintenance.strFeatureValueDesc;
                                        break;
                                    }
                                }
                                // When no zone label matches, the loop ends with intIndex at 11.
                                // That value is not used afterwards, and the entry keeps its value
                                // for the refresh below.
                                break;
                            }
                        // Circuit event codes for the primary phone use their own pair of arrays,
                        // nACs and nACsRestoral, on the same eventCodes object as the zone codes.
                        case "Primary Central Station NAC Event Codes":
                            {
                                // This eventCodes local is a fresh declaration inside this case's
                                // braces. It is reached by the same path as in the zone case.
                                var eventCodes = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes;
                                // For example, "Primary # NAC_2_DISABLE RESTORAL" reads
                                // nACsRestoral[1].disableCode.
                                for (intIndex = 1; intIndex <= 4; intIndex++)
                                {
                                    // For intIndex 2 the prefix is "Primary # NAC_2". Each circuit
                                    // has only fault and disable codes, four labels in all, so an
                                    // unmatched description costs 4 × 4 = 16 comparisons. A label
                                    // such as "Primary # NAC_1_ALARM" matches nothing.
                                    string strNac = "Primary # NAC_" + intIndex;
                                    if (strDesc == strNac + "_FAULT")
                                    {
                                        udtFeature.strFeatureValue = eventCodes.nACs[intIndex - 1].faultCode.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = eventCodes.nACs[intIndex - 1].faultCode.strFeatureValueDesc;
                                        break;
                                    }
                                    if (strDesc == strNac + "_DISABLE")
                                    {
                                        udtFeature.strFeatureValue = eventCodes.nACs[intIndex - 1].disableCode.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = eventCodes.nACs[intIndex - 1].disableCode.strFeatureValueDesc;
                                        break;
                                    }
                                    // As with zones, the " RESTORAL" labels switch to nACsRestoral
                                    // and keep the same index.
                                    if (strDesc == strNac + "_FAULT RESTORAL")
                                    {
                                        udtFeature.strFeatureValue = eventCodes.nACsRestoral[intIndex - 1].faultCode.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = eventCodes.nACsRestoral[intIndex - 1].faultCode.strFeatureValueDesc;
                                        break;
                                    }
                                    if (strDesc == strNac + "_DISABLE RESTORAL")
                                    {
                                        udtFeature.strFeatureValue = eventCodes.nACsRestoral[intIndex - 1].disableCode.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = eventCodes.nACsRestoral[intIndex - 1].disableCode.strFeatureValueDesc;
                                        break;
                                    }
                                }
                                break;
                            }
                        // System event codes are not indexed, so this case uses one flat if/else
                        // chain instead of a loop.
                        case "Primary Central Station System Event Codes":
                            {
                                // Plain labels read faults, and the same labels with " RESTORAL"
                                // appended read faultsRestoral field for field.
                                var faults = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults;
                                // Both objects are fetched before any test, even though each entry
                                // uses at most one of them. A null link on the path up to
                                // eventCodes therefore throws even for an unmatched description.
                                var faultsRestoral = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral;
                                // The if/else chain stops at the first match, so no break is
                                // needed inside it.
                                if (strDesc == "Primary # GROUND_FAULT")
                                {
                                    // The GROUND_FAULT label reads the field named earth.
                                    udtFeature.strFeatureValue = faults.earth.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.earth.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # TELCO_LINE_1")
                                {
                                    // TELCO_LINE_1 reads telcoPrimaryLine, and TELCO_LINE_2
                                    // further down reads telcoSecondaryLine. The labels number the
                                    // lines, while the fields call them primary and secondary.
                                    udtFeature.strFeatureValue = faults.telcoPrimaryLine.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.telcoPrimaryLine.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # NO_BAT_FAULT")
                                {
                                    udtFeature.strFeatureValue = faults.noBattery.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.noBattery.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # LO_BAT_FAULT")
                                {
                                    udtFeature.strFeatureValue = faults.lowBattery.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.lowBattery.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # OPTION_CARD1_FAULT")
                                {
                                    // OPTION_CARD1_FAULT reads optionCard. No label in this chain
                                    // refers to a second option card.
                                    udtFeature.strFeatureValue = faults.optionCard.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.optionCard.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # DRILL_ACTIVE")
                                {
                                    udtFeature.strFeatureValue = faults.drill.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.drill.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # AC_FAULT")
                                {
                                    udtFeature.strFeatureValue = faults.aCFault.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.aCFault.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # COMM_FAULT_1")
                                {
                                    // COMM_FAULT_1 and COMM_FAULT_2 read commFault1 and
                                    // commFault2. TOTAL_COMM_FAULT below reads a third, separate
                                    // field.
                                    udtFeature.strFeatureValue = faults.commFault1.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.commFault1.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # COMM_FAULT_2")
                                {
                                    udtFeature.strFeatureValue = faults.commFault2.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.commFault2.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # TOTAL_COMM_FAULT")
                                {
                                    udtFeature.strFeatureValue = faults.totalCommFault.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.totalCommFault.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # FUTURE1")
                                {
                                    // The FUTURE1 label reads the field named future.
                                    udtFeature.strFeatureValue = faults.future.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.future.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # MEMORY_FAULT")
                                {
                                    udtFeature.strFeatureValue = faults.memoryFault.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.memoryFault.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # PWR_SUPPLY_SYNC_FAULT")
                                {
                                    // PWR_SUPPLY_SYNC_FAULT reads powerSupplyFault.
                                    udtFeature.strFeatureValue = faults.powerSupplyFault.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.powerSupplyFault.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # RESET_IN_SYS")
                                {
                                    // RESET_IN_SYS reads the field named reset.
                                    udtFeature.strFeatureValue = faults.reset.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.reset.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # VOICE_EVAC_FAULT")
                                {
                                    udtFeature.strFeatureValue = faults.voiceEvac.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.voiceEvac.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # ACKNOWLEDGE")
                                {
                                    // ACKNOWLEDGE reads the field named ack.
                                    udtFeature.strFeatureValue = faults.ack.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.ack.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # OFF_NORMAL_MESSAGE")
                                {
                                    // OFF_NORMAL_MESSAGE reads systemOffNormal.
                                    udtFeature.strFeatureValue = faults.systemOffNormal.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.systemOffNormal.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # SYSTEM_RESTORAL")
                                {
                                    // "Primary # SYSTEM_RESTORAL" has no trailing " RESTORAL", so
                                    // it belongs to the plain half. It reads
                                    // faults.systemOffNormalRestoral, not faultsRestoral.
                                    udtFeature.strFeatureValue = faults.systemOffNormalRestoral.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.systemOffNormalRestoral.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # 24_HOUR_TEST")
                                {
                                    // The 24_HOUR_TEST label reads twentyFourHrTest. The leading
                                    // digits are plain characters of the label and are compared
                                    // like any other text.
                                    udtFeature.strFeatureValue = faults.twentyFourHrTest.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.twentyFourHrTest.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # 24_HOUR_ABNORMAL_TEST")
                                {
                                    udtFeature.strFeatureValue = faults.twentyFourHrAbnormalTest.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.twentyFourHrAbnormalTest.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # TELCO_LINE_2")
                                {
                                    // TELCO_LINE_2 comes after the test labels in the chain. Order
                                    // only changes how many comparisons run, because no two labels
                                    // in this chain are equal.
                                    udtFeature.strFeatureValue = faults.telcoSecondaryLine.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.telcoSecondaryLine.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # CHARGER_FAULT")
                                {
                                    udtFeature.strFeatureValue = faults.charger.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.charger.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # PRINTER_FAULT")
                                {
                                    udtFeature.strFeatureValue = faults.printer.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.printer.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # SBUS_FAULT")
                                {
                                    // SBUS_FAULT maps to annBus.
                                    udtFeature.strFeatureValue = faults.annBus.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.annBus.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # GROUND_FAULT RESTORAL")
                                {
                                    // The restoral half repeats all 24 plain labels, in the same
                                    // order, with " RESTORAL" appended, so the chain holds 48
                                    // tests. An unmatched description runs every one of them.
                                    udtFeature.strFeatureValue = faultsRestoral.earth.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.earth.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # TELCO_LINE_1 RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.telcoPrimaryLine.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.telcoPrimaryLine.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # NO_BAT_FAULT RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.noBattery.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.noBattery.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # LO_BAT_FAULT RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.lowBattery.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.lowBattery.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # OPTION_CARD1_FAULT RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.optionCard.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.optionCard.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # DRILL_ACTIVE RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.drill.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.drill.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # AC_FAULT RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.aCFault.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.aCFault.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # COMM_FAULT_1 RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.commFault1.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.commFault1.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # COMM_FAULT_2 RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.commFault2.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.commFault2.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # TOTAL_COMM_FAULT RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.totalCommFault.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.totalCommFault.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # FUTURE1 RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.future.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.future.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # MEMORY_FAULT RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.memoryFault.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.memoryFault.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # PWR_SUPPLY_SYNC_FAULT RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.powerSupplyFault.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.powerSupplyFault.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # RESET_IN_SYS RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.reset.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.reset.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # VOICE_EVAC_FAULT RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.voiceEvac.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.voiceEvac.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # ACKNOWLEDGE RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.ack.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.ack.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # OFF_NORMAL_MESSAGE RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.systemOffNormal.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.systemOffNormal.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # SYSTEM_RESTORAL RESTORAL")
                                {
                                    // This label contains RESTORAL twice. "SYSTEM_RESTORAL" is the
                                    // setting name and the trailing " RESTORAL" selects
                                    // faultsRestoral, which gives
                                    // faultsRestoral.systemOffNormalRestoral.
                                    udtFeature.strFeatureValue = faultsRestoral.systemOffNormalRestoral.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.systemOffNormalRestoral.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # 24_HOUR_TEST RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.twentyFourHrTest.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.twentyFourHrTest.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # 24_HOUR_ABNORMAL_TEST RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.twentyFourHrAbnormalTest.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.twentyFourHrAbnormalTest.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # TELCO_LINE_2 RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.telcoSecondaryLine.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.telcoSecondaryLine.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # CHARGER_FAULT RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.charger.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.charger.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # PRINTER_FAULT RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.printer.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.printer.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # SBUS_FAULT RESTORAL")
                                {
                                    // SBUS_FAULT RESTORAL reads faultsRestoral.annBus, the
                                    // restoral counterpart of the plain SBUS_FAULT label.
                                    udtFeature.strFeatureValue = faultsRestoral.annBus.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.annBus.strFeatureValueDesc;
                                }
                                // If none of the 48 labels matches, the chain simply ends and the
                                // entry keeps its value for the refresh below.
                                break;
                            }
                        // Upload and download codes live on two more objects of the same
                        // eventCodes: uploadDownload for plain labels and uploadDownloadRestoral
                        // for restoral labels.
                        case "Primary Central Station Upload Download Event Codes":
                            {
                                // This eventCodes points at the same primaryPhone object as in the
                                // zone and circuit cases.
                                var eventCodes = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes;
                                // Plain labels read uploadDownload, and " RESTORAL" labels read
                                // uploadDownloadRestoral.
                                if (strDesc == "Primary # UPDOWN_REQUEST")
                                {
                                    // UPDOWN_REQUEST reads uploadDownloadRequest. The plain half
                                    // has four labels and the restoral half four more, so the
                                    // chain holds eight tests.
                                    udtFeature.strFeatureValue = eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # UPLOAD_SUCCESS")
                                {
                                    udtFeature.strFeatureValue = eventCodes.uploadDownload.uploadSuccessful.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = eventCodes.uploadDownload.uploadSuccessful.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # DOWNLOAD_SUCCESS")
                                {
                                    udtFeature.strFeatureValue = eventCodes.uploadDownload.downloadSuccessful.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = eventCodes.uploadDownload.downloadSuccessful.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # UPDOWN_FAILURE")
                                {
                                    // UPDOWN_FAILURE reads uploadDownloadFailed, while
                                    // UPLOAD_SUCCESS and DOWNLOAD_SUCCESS each have their own
                                    // field.
                                    udtFeature.strFeatureValue = eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # UPDOWN_REQUEST RESTORAL")
                                {
                                    // The restoral half reads the same four field names from
                                    // uploadDownloadRestoral.
                                    udtFeature.strFeatureValue = eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # UPLOAD_SUCCESS RESTORAL")
                                {
                                    udtFeature.strFeatureValue = eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # DOWNLOAD_SUCCESS RESTORAL")
                                {
                                    udtFeature.strFeatureValue = eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary # UPDOWN_FAILURE RESTORAL")
                                {
                                    udtFeature.strFeatureValue = eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValueDesc;
                                }
                                break;
                            }
                        // Primary and secondary codes are kept apart by both group and prefix. A
                        // "Primary # ZONE_1_ALARM" description filed under this group matches
                        // nothing and keeps its value.
                        case "Secondary Central Station Zone Event Codes":
                            {
                                // The switch to secondaryPhone here is the only thing that sends
                                // these labels to separate storage. The arrays and field names are
                                // the same as for the primary phone.
                                var eventCodes = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes;
                                // This mirrors the primary zone block with the "Secondary # ZONE_"
                                // prefix and the secondaryPhone event codes.
                                for (intIndex = 1; intIndex <= 10; intIndex++)
                                {
                                    // For intIndex 1 this builds "Secondary # ZONE_1", so the
                                    // alarm label is "Secondary # ZONE_1_ALARM". The worst case is
                                    // again 80 comparisons.
                                    string strZone = "Secondary # ZONE_" + intIndex;
                                    if (strDesc == strZone + "_ALARM")
                                    {
                                        udtFeature.strFeatureValue = eventCodes.zones[intIndex - 1].alarmCode.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = eventCodes.zones[intIndex - 1].alarmCode.strFeatureValueDesc;
                                        break;
                                    }
                                    if (strDesc == strZone + "_DISABLE")
                                    {
                                        udtFeature.strFeatureValue = eventCodes.zones[intIndex - 1].disableCode.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = eventCodes.zones[intIndex - 1].disableCode.strFeatureValueDesc;
                                        break;
                                    }
                                    if (strDesc == strZone + "_FAULT")
                                    {
                                        udtFeature.strFeatureValue = eventCodes.zones[intIndex - 1].faultCode.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = eventCodes.zones[intIndex - 1].faultCode.strFeatureValueDesc;
                                        break;
                                    }
                                    if (strDesc == strZone + "_DIRTY")
                                    {
                                        udtFeature.strFeatureValue = eventCodes.zones[intIndex - 1].zoneMaintenance.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = eventCodes.zones[intIndex - 1].zoneMaintenance.strFeatureValueDesc;
                                        break;
                                    }
                                    // Secondary restoral labels read the zonesRestoral array of
                                    // secondaryPhone, at the same index as the plain codes.
                                    if (strDesc == strZone + "_ALARM RESTORAL")
                                    {
                                        udtFeature.strFeatureValue = eventCodes.zonesRestoral[intIndex - 1].alarmCode.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = eventCodes.zonesRestoral[intIndex - 1].alarmCode.strFeatureValueDesc;
                                        break;
                                    }
                                    if (strDesc == strZone + "_DISABLE RESTORAL")
                                    {
                                        udtFeature.strFeatureValue = eventCodes.zonesRestoral[intIndex - 1].disableCode.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = eventCodes.zonesRestoral[intIndex - 1].disableCode.strFeatureValueDesc;
                                        break;
                                    }
                                    if (strDesc == strZone + "_FAULT RESTORAL")
                                    {
                                        udtFeature.strFeatureValue = eventCodes.zonesRestoral[intIndex - 1].faultCode.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = eventCodes.zonesRestoral[intIndex - 1].faultCode.strFeatureValueDesc;
                                        break;
                                    }
                                    if (strDesc == strZone + "_DIRTY RESTORAL")
                                    {
                                        udtFeature.strFeatureValue = eventCodes.zonesRestoral[intIndex - 1].zoneMaintenance.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = eventCodes.zonesRestoral[intIndex - 1].zoneMaintenance.strFeatureValueDesc;
                                        break;
                                    }
                                }
                                break;
                            }
                        // As for the primary phone, each circuit has only fault and disable codes,
                        // with their restoral forms.
                        case "Secondary Central Station NAC Event Codes":
                            {
                                // eventCodes now points at secondaryPhone, so primary and
                                // secondary circuit codes are stored separately and never read
                                // across.
                                var eventCodes = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes;
                                // This mirrors the primary NAC block with the "Secondary # NAC_"
                                // prefix.
                                for (intIndex = 1; intIndex <= 4; intIndex++)
                                {
                                    // For intIndex 4 the prefix is "Secondary # NAC_4". Labels for
                                    // a fifth circuit match nothing.
                                    string strNac = "Secondary # NAC_" + intIndex;
                                    if (strDesc == strNac + "_FAULT")
                                    {
                                        udtFeature.strFeatureValue = eventCodes.nACs[intIndex - 1].faultCode.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = eventCodes.nACs[intIndex - 1].faultCode.strFeatureValueDesc;
                                        break;
                                    }
                                    if (strDesc == strNac + "_DISABLE")
                                    {
                                        udtFeature.strFeatureValue = eventCodes.nACs[intIndex - 1].disableCode.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = eventCodes.nACs[intIndex - 1].disableCode.strFeatureValueDesc;
                                        break;
                                    }
                                    if (strDesc == strNac + "_FAULT RESTORAL")
                                    {
                                        udtFeature.strFeatureValue = eventCodes.nACsRestoral[intIndex - 1].faultCode.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = eventCodes.nACsRestoral[intIndex - 1].faultCode.strFeatureValueDesc;
                                        break;
                                    }
                                    if (strDesc == strNac + "_DISABLE RESTORAL")
                                    {
                                        udtFeature.strFeatureValue = eventCodes.nACsRestoral[intIndex - 1].disableCode.strFeatureValue;
                                        udtFeature.strFeatureValueDesc = eventCodes.nACsRestoral[intIndex - 1].disableCode.strFeatureValueDesc;
                                        break;
                                    }
                                }
                                break;
                            }
                        case "Secondary Central Station System Event Codes":
                            {
                                // This mirrors the primary system block with the "Secondary # "
                                // prefix.
                                var faults = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults;
                                // As in the primary case, both objects are fetched before the
                                // first test, and the chain holds the same 24 plain and 24
                                // restoral labels, 48 tests in all.
                                var faultsRestoral = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral;
                                // The field pairings match the primary chain. For example,
                                // GROUND_FAULT reads earth and SBUS_FAULT reads annBus, here on
                                // secondaryPhone.
                                if (strDesc == "Secondary # GROUND_FAULT")
                                {
                                    udtFeature.strFeatureValue = faults.earth.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.earth.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # TELCO_LINE_1")
                                {
                                    udtFeature.strFeatureValue = faults.telcoPrimaryLine.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.telcoPrimaryLine.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # NO_BAT_FAULT")
                                {
                                    udtFeature.strFeatureValue = faults.noBattery.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.noBattery.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # LO_BAT_FAULT")
                                {
                                    udtFeature.strFeatureValue = faults.lowBattery.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.lowBattery.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # OPTION_CARD1_FAULT")
                                {
                                    udtFeature.strFeatureValue = faults.optionCard.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.optionCard.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # DRILL_ACTIVE")
                                {
                                    udtFeature.strFeatureValue = faults.drill.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.drill.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # AC_FAULT")
                                {
                                    udtFeature.strFeatureValue = faults.aCFault.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.aCFault.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # COMM_FAULT_1")
                                {
                                    udtFeature.strFeatureValue = faults.commFault1.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.commFault1.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # COMM_FAULT_2")
                                {
                                    udtFeature.strFeatureValue = faults.commFault2.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.commFault2.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # TOTAL_COMM_FAULT")
                                {
                                    udtFeature.strFeatureValue = faults.totalCommFault.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.totalCommFault.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # FUTURE1")
                                {
                                    udtFeature.strFeatureValue = faults.future.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.future.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # MEMORY_FAULT")
                                {
                                    udtFeature.strFeatureValue = faults.memoryFault.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.memoryFault.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # PWR_SUPPLY_SYNC_FAULT")
                                {
                                    udtFeature.strFeatureValue = faults.powerSupplyFault.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.powerSupplyFault.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # RESET_IN_SYS")
                                {
                                    udtFeature.strFeatureValue = faults.reset.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.reset.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # VOICE_EVAC_FAULT")
                                {
                                    udtFeature.strFeatureValue = faults.voiceEvac.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.voiceEvac.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # ACKNOWLEDGE")
                                {
                                    udtFeature.strFeatureValue = faults.ack.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.ack.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # OFF_NORMAL_MESSAGE")
                                {
                                    udtFeature.strFeatureValue = faults.systemOffNormal.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.systemOffNormal.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # SYSTEM_RESTORAL")
                                {
                                    // "Secondary # SYSTEM_RESTORAL" reads
                                    // faults.systemOffNormalRestoral. Only the form with a second
                                    // " RESTORAL" reads faultsRestoral.
                                    udtFeature.strFeatureValue = faults.systemOffNormalRestoral.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.systemOffNormalRestoral.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # 24_HOUR_TEST")
                                {
                                    udtFeature.strFeatureValue = faults.twentyFourHrTest.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.twentyFourHrTest.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # 24_HOUR_ABNORMAL_TEST")
                                {
                                    udtFeature.strFeatureValue = faults.twentyFourHrAbnormalTest.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.twentyFourHrAbnormalTest.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # TELCO_LINE_2")
                                {
                                    udtFeature.strFeatureValue = faults.telcoSecondaryLine.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.telcoSecondaryLine.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # CHARGER_FAULT")
                                {
                                    udtFeature.strFeatureValue = faults.charger.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.charger.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # PRINTER_FAULT")
                                {
                                    udtFeature.strFeatureValue = faults.printer.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.printer.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # SBUS_FAULT")
                                {
                                    udtFeature.strFeatureValue = faults.annBus.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faults.annBus.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # GROUND_FAULT RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.earth.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.earth.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # TELCO_LINE_1 RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.telcoPrimaryLine.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.telcoPrimaryLine.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # NO_BAT_FAULT RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.noBattery.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.noBattery.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # LO_BAT_FAULT RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.lowBattery.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.lowBattery.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # OPTION_CARD1_FAULT RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.optionCard.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.optionCard.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # DRILL_ACTIVE RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.drill.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.drill.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # AC_FAULT RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.aCFault.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.aCFault.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # COMM_FAULT_1 RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.commFault1.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.commFault1.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # COMM_FAULT_2 RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.commFault2.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.commFault2.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # TOTAL_COMM_FAULT RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.totalCommFault.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.totalCommFault.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # FUTURE1 RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.future.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.future.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # MEMORY_FAULT RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.memoryFault.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.memoryFault.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # PWR_SUPPLY_SYNC_FAULT RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.powerSupplyFault.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.powerSupplyFault.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # RESET_IN_SYS RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.reset.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.reset.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # VOICE_EVAC_FAULT RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.voiceEvac.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.voiceEvac.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # ACKNOWLEDGE RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.ack.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.ack.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # OFF_NORMAL_MESSAGE RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.systemOffNormal.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.systemOffNormal.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # SYSTEM_RESTORAL RESTORAL")
                                {
                                    // The doubled RESTORAL selects
                                    // faultsRestoral.systemOffNormalRestoral on the secondary
                                    // phone.
                                    udtFeature.strFeatureValue = faultsRestoral.systemOffNormalRestoral.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.systemOffNormalRestoral.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # 24_HOUR_TEST RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.twentyFourHrTest.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.twentyFourHrTest.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # 24_HOUR_ABNORMAL_TEST RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.twentyFourHrAbnormalTest.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.twentyFourHrAbnormalTest.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # TELCO_LINE_2 RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.telcoSecondaryLine.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.telcoSecondaryLine.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # CHARGER_FAULT RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.charger.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.charger.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # PRINTER_FAULT RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.printer.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.printer.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # SBUS_FAULT RESTORAL")
                                {
                                    udtFeature.strFeatureValue = faultsRestoral.annBus.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = faultsRestoral.annBus.strFeatureValueDesc;
                                }
                                // An unmatched description leaves the chain with no change to the
                                // entry.
                                break;
                            }
                        case "Secondary Central Station Upload Download Event Codes":
                            {
                                // The eight upload and download labels differ from the primary
                                // ones only in the "Secondary # " prefix. Their values are read
                                // from secondaryPhone.
                                var eventCodes = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes;
                                // This mirrors the primary upload/download block with the
                                // "Secondary # " prefix.
                                if (strDesc == "Secondary # UPDOWN_REQUEST")
                                {
                                    udtFeature.strFeatureValue = eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # UPLOAD_SUCCESS")
                                {
                                    udtFeature.strFeatureValue = eventCodes.uploadDownload.uploadSuccessful.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = eventCodes.uploadDownload.uploadSuccessful.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # DOWNLOAD_SUCCESS")
                                {
                                    udtFeature.strFeatureValue = eventCodes.uploadDownload.downloadSuccessful.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = eventCodes.uploadDownload.downloadSuccessful.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # UPDOWN_FAILURE")
                                {
                                    udtFeature.strFeatureValue = eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # UPDOWN_REQUEST RESTORAL")
                                {
                                    udtFeature.strFeatureValue = eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # UPLOAD_SUCCESS RESTORAL")
                                {
                                    udtFeature.strFeatureValue = eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # DOWNLOAD_SUCCESS RESTORAL")
                                {
                                    udtFeature.strFeatureValue = eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary # UPDOWN_FAILURE RESTORAL")
                                {
                                    udtFeature.strFeatureValue = eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValueDesc;
                                }
                                break;
                            }
                        // This case declares no local, so it needs no braces. The panel path is
                        // read only when the description matches, so a null link there cannot
                        // affect an unmatched DACT entry.
                        case "DACT":
                            // This is the only DACT entry that gets filled. Other descriptions in
                            // this group are left unchanged.
                            if (strDesc == "Dact Enabled")
                            {
                                // The value comes from centralStationCommEnabled on dact itself,
                                // one level above centralStation.
                                udtFeature.strFeatureValue = objPanelObject.ConfigData.optionModules.dact.centralStationCommEnabled.strFeatureValue;
                                udtFeature.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.dact.centralStationCommEnabled.strFeatureValueDesc;
                            }
                            break;
                        // Four settings in this group sit directly on centralStation rather than
                        // on either phone.
                        case "Central Station":
                            {
                                var centralStation = objPanelObject.ConfigData.optionModules.dact.centralStation;
                                // Only these four descriptions are filled. Any other description
                                // in this group keeps its value.
                                if (strDesc == "Backup Reporting")
                                {
                                    udtFeature.strFeatureValue = centralStation.backupReporting.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = centralStation.backupReporting.strFeatureValueDesc;
                                }
                                else if (strDesc == "Trouble Call Limiting")
                                {
                                    udtFeature.strFeatureValue = centralStation.troubleCallLimit.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = centralStation.troubleCallLimit.strFeatureValueDesc;
                                }
                                else if (strDesc == "Reporting Disabled")
                                {
                                    // The label says Disabled and the field is named
                                    // ReportingEnabled. Both strings are copied as stored, with no
                                    // inversion here.
                                    udtFeature.strFeatureValue = centralStation.ReportingEnabled.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = centralStation.ReportingEnabled.strFeatureValueDesc;
                                }
                                else if (strDesc == "Phone Line Two Supervision")
                                {
                                    // "Phone Line Two Supervision" reads PhoneLineSupervision on
                                    // centralStation, not a field of either phone object.
                                    udtFeature.strFeatureValue = centralStation.PhoneLineSupervision.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = centralStation.PhoneLineSupervision.strFeatureValueDesc;
                                }
                                break;
                            }
                        // Five phone settings are read from primaryPhone. Each label spells out
                        // "Primary Central Station" in full.
                        case "Primary Central Station Phone":
                            {
                                var phone = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone;
                                // The label ends in lower-case "number", and an exact comparison
                                // means "Phone Number" would not match.
                                if (strDesc == "Primary Central Station Phone number")
                                {
                                    udtFeature.strFeatureValue = phone.phoneNumber.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = phone.phoneNumber.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary Central Station Number Communication Format")
                                {
                                    // The "Number Communication Format" label reads the field
                                    // spelled communicationformat.
                                    udtFeature.strFeatureValue = phone.communicationformat.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = phone.communicationformat.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary Central Station Account Code")
                                {
                                    udtFeature.strFeatureValue = phone.accountCode.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = phone.accountCode.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary Central Station Number 24 Hour Test Time")
                                {
                                    // "24 Hour Test Time" reads hourTestTime and "24/12/8/6 Hour
                                    // Test" reads testTimeInterval. The two labels share their
                                    // start up to "Number 24", so only the full comparison tells
                                    // them apart.
                                    udtFeature.strFeatureValue = phone.hourTestTime.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = phone.hourTestTime.strFeatureValueDesc;
                                }
                                else if (strDesc == "Primary Central Station Number 24/12/8/6 Hour Test")
                                {
                                    udtFeature.strFeatureValue = phone.testTimeInterval.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = phone.testTimeInterval.strFeatureValueDesc;
                                }
                                break;
                            }
                        // Line settings have their own group but come from primaryPhone again.
                        case "Primary Central Station Phone Line":
                            {
                                var phone = objPanelObject.ConfigData.optionModules.dact.centralStation.primaryPhone;
                                // The line type and make/break ratio live on the same phone object
                                // as the number and account code, even though they are listed
                                // under a separate group.
                                if (strDesc == "Touch-tone/Rotary Select for Primary Phone")
                                {
                                    // The phone name comes last here, "for Primary Phone", unlike
                                    // the phone group labels, which start with "Primary Central
                                    // Station".
                                    udtFeature.strFeatureValue = phone.phoneLineType.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = phone.phoneLineType.strFeatureValueDesc;
                                }
                                else if (strDesc == "Make/Break ratio for Primary Phone")
                                {
                                    udtFeature.strFeatureValue = phone.makeBreakRatio.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = phone.makeBreakRatio.strFeatureValueDesc;
                                }
                                break;
                            }
                        // secondaryPhone exposes the same five fields as primaryPhone, so this
                        // case differs only in label text and source object.
                        case "Secondary Central Station Phone":
                            {
                                var phone = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone;
                                // As with the primary phone, the label ends in lower-case
                                // "number".
                                if (strDesc == "Secondary Central Station Phone number")
                                {
                                    udtFeature.strFeatureValue = phone.phoneNumber.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = phone.phoneNumber.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary Central Station Number Communication Format")
                                {
                                    udtFeature.strFeatureValue = phone.communicationformat.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = phone.communicationformat.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary Central Station Account Code")
                                {
                                    udtFeature.strFeatureValue = phone.accountCode.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = phone.accountCode.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary Central Station Number 24 Hour Test Time")
                                {
                                    udtFeature.strFeatureValue = phone.hourTestTime.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = phone.hourTestTime.strFeatureValueDesc;
                                }
                                else if (strDesc == "Secondary Central Station Number 24/12/8/6 Hour Test")
                                {
                                    udtFeature.strFeatureValue = phone.testTimeInterval.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = phone.testTimeInterval.strFeatureValueDesc;
                                }
                                break;
                            }
                        // Two labels, again with the phone name last, "for Secondary Phone".
                        case "Secondary Central Station Phone Line":
                            {
                                var phone = objPanelObject.ConfigData.optionModules.dact.centralStation.secondaryPhone;
                                if (strDesc == "Touch-tone/Rotary Select for Secondary Phone")
                                {
                                    udtFeature.strFeatureValue = phone.phoneLineType.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = phone.phoneLineType.strFeatureValueDesc;
                                }
                                else if (strDesc == "Make/Break ratio for Secondary Phone")
                                {
                                    udtFeature.strFeatureValue = phone.makeBreakRatio.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = phone.makeBreakRatio.strFeatureValueDesc;
                                }
                                break;
                            }
                        // Four settings come from dact.serviceTerminal, a sibling of
                        // centralStation.
                        case "Service Terminal":
                            {
                                var serviceTerminal = objPanelObject.ConfigData.optionModules.dact.serviceTerminal;
                                // The ring-count setting is read from serviceTerminal, not from a
                                // phone object.
                                if (strDesc == "Service Terminal Number 1 Phone Number")
                                {
                                    // The two terminal phone numbers are separate fields,
                                    // phoneNumber1 and phoneNumber2. The test order does not
                                    // change the result, because every label here is distinct.
                                    udtFeature.strFeatureValue = serviceTerminal.phoneNumber1.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = serviceTerminal.phoneNumber1.strFeatureValueDesc;
                                }
                                else if (strDesc == "Ring Count on Primary Phone Line")
                                {
                                    udtFeature.strFeatureValue = serviceTerminal.ringCount.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = serviceTerminal.ringCount.strFeatureValueDesc;
                                }
                                else if (strDesc == "Service Terminal Number 2 Phone Number")
                                {
                                    udtFeature.strFeatureValue = serviceTerminal.phoneNumber2.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = serviceTerminal.phoneNumber2.strFeatureValueDesc;
                                }
                                else if (strDesc == "Panel Identification No")
                                {
                                    // "Panel Identification No" reads panelIDNumber.
                                    udtFeature.strFeatureValue = serviceTerminal.panelIDNumber.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = serviceTerminal.panelIDNumber.strFeatureValueDesc;
                                }
                                break;
                            }
                        // No locals are declared, so there are no braces. The path from ConfigData
                        // to annBus is read afresh in each branch, and only after that branch's
                        // description matches.
                        case "Ann Bus":
                            // Three labels are handled here, and only the third can write to the
                            // panel.
                            if (strDesc == "Ann-Bus Enabled")
                            {
                                udtFeature.strFeatureValue = objPanelObject.ConfigData.optionModules.annBus.annBusEnabled.strFeatureValue;
                                udtFeature.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.annBus.annBusEnabled.strFeatureValueDesc;
                            }
                            else if (strDesc == "ACC Zone All Call")
                            {
                                // "ACC Zone All Call" reads annBusZPMZoneCall.
                                udtFeature.strFeatureValue = objPanelObject.ConfigData.optionModules.annBus.annBusZPMZoneCall.strFeatureValue;
                                udtFeature.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.annBus.annBusZPMZoneCall.strFeatureValueDesc;
                            }
                            else if (strDesc == "Secondary Ann-Bus Enabled")
                            {
                                // This is the only write into the panel graph anywhere in the
                                // method.
                                if (objPanelObject.ConfigData.optionModules.annBus.annBusSecondaryEnabled == null)
                                {
                                    // When the panel has no secondary Ann-Bus setting yet, the
                                    // list entry itself is stored on the panel and the entry keeps
                                    // its current values. Only when a panel setting already exists
                                    // is it copied into the entry.
                                    objPanelObject.ConfigData.optionModules.annBus.annBusSecondaryEnabled = udtFeature;
                                }
                                else
                                {
                                    // When the setting exists, both strings are copied from it. If
                                    // the method runs again on the same panel after the null
                                    // branch stored an entry there, that stored object is the one
                                    // read here.
                                    udtFeature.strFeatureValue = objPanelObject.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValueDesc;
                                }
                            }
                            // The default refresh below still runs for the Secondary Ann-Bus entry
                            // on both branches.
                            break;
                        // Module types are held in annBusAddr, one slot per address.
                        case "Ann Bus Address":
                            // The index is zero-based and the label is one-based with no space
                            // before the number. For example, "Ann-Bus Module Type5" reads
                            // annBusAddr[4]. Only 32 addresses are checked.
                            for (intIndex = 0; intIndex < 32; intIndex++)
                            {
                                // On the first pass intIndex is 0 and the label tested is "Ann-Bus
                                // Module Type1". An unmatched description, such as "Ann-Bus Module
                                // Type 5" with a space or "Ann-Bus Module Type33", runs all 32
                                // comparisons.
                                if (strDesc == "Ann-Bus Module Type" + (intIndex + 1))
                                {
                                    // annBusAddr is indexed only on a match, so a shorter array
                                    // fails only when a label names a missing slot. That label
                                    // then raises IndexOutOfRangeException and the method returns
                                    // -1.
                                    udtFeature.strFeatureValue = objPanelObject.ConfigData.optionModules.annBus.annBusAddr[intIndex].moduleType.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.annBus.annBusAddr[intIndex].moduleType.strFeatureValueDesc;
                                    break;
                                }
                            }
                            break;
                        case "Secondary Ann Bus Address":
                            // This loop also counts from 0 to 31 and adds 1 for the label. It
                            // reads secondaryAnnBusAddr, which is independent of annBusAddr.
                            for (intIndex = 0; intIndex < 32; intIndex++)
                            {
                                // The same mapping applies to secondaryAnnBusAddr. For example,
                                // "Secondary Ann-Bus Module Type32" reads secondaryAnnBusAddr[31].
                                if (strDesc == "Secondary Ann-Bus Module Type" + (intIndex + 1))
                                {
                                    udtFeature.strFeatureValue = objPanelObject.ConfigData.optionModules.annBus.secondaryAnnBusAddr[intIndex].moduleType.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.annBus.secondaryAnnBusAddr[intIndex].moduleType.strFeatureValueDesc;
                                    break;
                                }
                            }
                            break;
                        // Six button and display settings come from annBus80Module.
                        case "80 Module":
                            {
                                // module80 is fetched when the group matches, before any test, so
                                // a null annBus fails here even for an unmatched description.
                                var module80 = objPanelObject.ConfigData.optionModules.annBus.annBus80Module;
                                // Casing inside these labels is mixed, for example "piezo" and
                                // "lock" against "ACK" and "Silence". Each must match exactly.
                                if (strDesc == "Ann-Bus LCD piezo enabled")
                                {
                                    udtFeature.strFeatureValue = module80.annBusLCDPiezoEnabled.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = module80.annBusLCDPiezoEnabled.strFeatureValueDesc;
                                }
                                else if (strDesc == "Ann-Bus LCD lock enabled")
                                {
                                    udtFeature.strFeatureValue = module80.annBusLCDLockEnabled.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = module80.annBusLCDLockEnabled.strFeatureValueDesc;
                                }
                                else if (strDesc == "Ann-Bus LCD ACK button enabled")
                                {
                                    udtFeature.strFeatureValue = module80.annBusLCDAckEnabled.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = module80.annBusLCDAckEnabled.strFeatureValueDesc;
                                }
                                else if (strDesc == "Ann-Bus LCD Silence button enabled")
                                {
                                    // The Silence, Reset and Drill labels include "LCD", while
                                    // their fields annBusSilenceEnabled, annBusResetEnabled and
                                    // annBusDrillEnabled do not. Only the label text matters for
                                    // matching.
                                    udtFeature.strFeatureValue = module80.annBusSilenceEnabled.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = module80.annBusSilenceEnabled.strFeatureValueDesc;
                                }
                                else if (strDesc == "Ann-Bus LCD Reset button enabled")
                                {
                                    udtFeature.strFeatureValue = module80.annBusResetEnabled.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = module80.annBusResetEnabled.strFeatureValueDesc;
                                }
                                else if (strDesc == "Ann-Bus LCD Drill button enabled")
                                {
                                    udtFeature.strFeatureValue = module80.annBusDrillEnabled.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = module80.annBusDrillEnabled.strFeatureValueDesc;
                                }
                                break;
                            }
                        // The group text "ANN IO LED" is all upper case and must match exactly. A
                        // single label is handled.
                        case "ANN IO LED":
                            if (strDesc == "Ann-Bus I/O LED piezo enabled")
                            {
                                // The I/O LED piezo setting is stored on annBus80Module even
                                // though it is listed in its own group.
                                udtFeature.strFeatureValue = objPanelObject.ConfigData.optionModules.annBus.annBus80Module.annBusIOPiezoEnabled.strFeatureValue;
                                udtFeature.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.annBus.annBus80Module.annBusIOPiezoEnabled.strFeatureValueDesc;
                            }
                            break;
                        // Relay types come from annBusRelay, a separate array from the relays used
                        // by the IO Relays group.
                        case "Ann Bus Relays":
                            // Ten relays. For example, "Ann-Bus Relay Type10" reads
                            // annBusRelay[9].
                            for (intIndex = 0; intIndex < 10; intIndex++)
                            {
                                // "Ann-Bus Relay Type1" reads annBusRelay[0]. Labels numbered
                                // above 10 match nothing.
                                if (strDesc == "Ann-Bus Relay Type" + (intIndex + 1))
                                {
                                    // relayType is read here, unlike relayFunction in the IO
                                    // Relays group.
                                    udtFeature.strFeatureValue = objPanelObject.ConfigData.optionModules.annBus.annBusRelay[intIndex].relayType.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = objPanelObject.ConfigData.optionModules.annBus.annBusRelay[intIndex].relayType.strFeatureValueDesc;
                                    break;
                                }
                            }
                            break;
                        // Seven printer settings are read from annBusPrinter.
                        case "Ann Bus Printer":
                            {
                                // printer is fetched as soon as the group matches, so a null
                                // annBus throws even for an unmatched description.
                                var printer = objPanelObject.ConfigData.optionModules.annBus.annBusPrinter;
                                if (strDesc == "Ann-Bus Printer Port Type")
                                {
                                    udtFeature.strFeatureValue = printer.annBusPrinterPortType.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = printer.annBusPrinterPortType.strFeatureValueDesc;
                                }
                                else if (strDesc == "Ann-Bus Printer supervision")
                                {
                                    udtFeature.strFeatureValue = printer.annBusPrinterSupervision.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = printer.annBusPrinterSupervision.strFeatureValueDesc;
                                }
                                else if (strDesc == "Ann-Bus Printer baud rate")
                                {
                                    // Baud rate, parity, data bits and stop bits are copied as
                                    // they are. Nothing here parses them or checks their range.
                                    udtFeature.strFeatureValue = printer.annBusPrinterBaudRate.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = printer.annBusPrinterBaudRate.strFeatureValueDesc;
                                }
                                else if (strDesc == "Ann-Bus Printer parity")
                                {
                                    udtFeature.strFeatureValue = printer.annBusPrinterParity.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = printer.annBusPrinterParity.strFeatureValueDesc;
                                }
                                else if (strDesc == "Ann-Bus Printer data bits")
                                {
                                    udtFeature.strFeatureValue = printer.annBusPrinterDataBits.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = printer.annBusPrinterDataBits.strFeatureValueDesc;
                                }
                                else if (strDesc == "Ann-Bus Printer stop bits")
                                {
                                    udtFeature.strFeatureValue = printer.annBusPrinterStopBits.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = printer.annBusPrinterStopBits.strFeatureValueDesc;
                                }
                                else if (strDesc == "Ann-Bus Printer offline timer")
                                {
                                    // The offline timer is copied without conversion, like the
                                    // other printer settings.
                                    udtFeature.strFeatureValue = printer.annBusPrinterOfflineTimer.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = printer.annBusPrinterOfflineTimer.strFeatureValueDesc;
                                }
                                break;
                            }
                        // Clock Format and Banner declare no locals and need no braces.
                        case "Clock Format":
                            // The group name and the description are the same text.
                            if (strDesc == "Clock Format")
                            {
                                // The setting sits one level deeper, a clockFormat field inside
                                // the clockFormat object on systemSetup.
                                udtFeature.strFeatureValue = objPanelObject.ConfigData.systemSetup.clockFormat.clockFormat.strFeatureValue;
                                udtFeature.strFeatureValueDesc = objPanelObject.ConfigData.systemSetup.clockFormat.clockFormat.strFeatureValueDesc;
                            }
                            break;
                        case "Banner":
                            // Two labels are handled. "User Programmable Banner text" ends in
                            // lower-case "text".
                            if (strDesc == "Banner Display")
                            {
                                udtFeature.strFeatureValue = objPanelObject.ConfigData.systemSetup.banner.bannerDisplay.strFeatureValue;
                                udtFeature.strFeatureValueDesc = objPanelObject.ConfigData.systemSetup.banner.bannerDisplay.strFeatureValueDesc;
                            }
                            else if (strDesc == "User Programmable Banner text")
                            {
                                // The banner text is copied as is. The refresh below still
                                // replaces its description if a default's value equals that text.
                                udtFeature.strFeatureValue = objPanelObject.ConfigData.systemSetup.banner.bannerText.strFeatureValue;
                                udtFeature.strFeatureValueDesc = objPanelObject.ConfigData.systemSetup.banner.bannerText.strFeatureValueDesc;
                            }
                            break;
                        // Four timer settings are read from systemSetup.timer.
                        case "Timers":
                            {
                                var timer = objPanelObject.ConfigData.systemSetup.timer;
                                // The timer values are copied as they are. Nothing here converts
                                // units or checks a range.
                                if (strDesc == "Positive Alarm Sequence Delay Timer")
                                {
                                    udtFeature.strFeatureValue = timer.pASDelay.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = timer.pASDelay.strFeatureValueDesc;
                                }
                                else if (strDesc == "Alarm Presignal Delay Timer")
                                {
                                    udtFeature.strFeatureValue = timer.presignal.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = timer.presignal.strFeatureValueDesc;
                                }
                                else if (strDesc == "Waterflow Retard timer")
                                {
                                    udtFeature.strFeatureValue = timer.waterFlow.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = timer.waterFlow.strFeatureValueDesc;
                                }
                                else if (strDesc == "AC Loss Reporting Delay")
                                {
                                    // "AC Loss Reporting Delay" reads aCLossDelay.
                                    udtFeature.strFeatureValue = timer.aCLossDelay.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = timer.aCLossDelay.strFeatureValueDesc;
                                }
                                break;
                            }
                        // Five settings are read from systemSetup.dayLightSavings.
                        case "Day Light Savings":
                            {
                                var dayLightSavings = objPanelObject.ConfigData.systemSetup.dayLightSavings;
                                if (strDesc == "Daylight Savings Enable")
                                {
                                    udtFeature.strFeatureValue = dayLightSavings.enable.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = dayLightSavings.enable.strFeatureValueDesc;
                                }
                                else if (strDesc == "Daylight Savings Start Month")
                                {
                                    // Start month, start week, end month and end week are four
                                    // independent fields. Nothing here checks that the start and
                                    // end agree.
                                    udtFeature.strFeatureValue = dayLightSavings.startMonth.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = dayLightSavings.startMonth.strFeatureValueDesc;
                                }
                                else if (strDesc == "Daylight Savings Start Week")
                                {
                                    udtFeature.strFeatureValue = dayLightSavings.startWeek.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = dayLightSavings.startWeek.strFeatureValueDesc;
                                }
                                else if (strDesc == "Daylight Savings End Month")
                                {
                                    udtFeature.strFeatureValue = dayLightSavings.endMonth.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = dayLightSavings.endMonth.strFeatureValueDesc;
                                }
                                else if (strDesc == "Daylight Savings End Week")
                                {
                                    udtFeature.strFeatureValue = dayLightSavings.endWeek.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = dayLightSavings.endWeek.strFeatureValueDesc;
                                }
                                break;
                            }
                        // Four of the five labels read systemSetup.others. The firmware label
                        // reads the panel object directly.
                        case "Others":
                            {
                                var others = objPanelObject.ConfigData.systemSetup.others;
                                if (strDesc == "Trouble Reminder")
                                {
                                    udtFeature.strFeatureValue = others.troubleReminder.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = others.troubleReminder.strFeatureValueDesc;
                                }
                                else if (strDesc == "Charger")
                                {
                                    // This "Charger" reads others.charger, a separate field from
                                    // faults.charger in the event code groups.
                                    udtFeature.strFeatureValue = others.charger.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = others.charger.strFeatureValueDesc;
                                }
                                else if (strDesc == "Printer Supervisory")
                                {
                                    // "Printer Supervisory" reads others.printerSupervisory, a
                                    // separate setting from the Ann-Bus printer supervision.
                                    udtFeature.strFeatureValue = others.printerSupervisory.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = others.printerSupervisory.strFeatureValueDesc;
                                }
                                else if (strDesc == "Canadian Option")
                                {
                                    // "Canadian Option" reads the field named CandianOption.
                                    udtFeature.strFeatureValue = others.CandianOption.strFeatureValue;
                                    udtFeature.strFeatureValueDesc = others.CandianOption.strFeatureValueDesc;
                                }
                                else if (strDesc == "Panel Firmware")
                                {
                                    // The firmware string fills both the value and its
                                    // description. The default-list refresh below can still
                                    // replace the description when a default matches.
                                    udtFeature.strFeatureValue = objPanelObject.strPanelFirmwareString;
                                    udtFeature.strFeatureValueDesc = objPanelObject.strPanelFirmwareString;
                                }
                                break;
                            }
                        // Entries in other groups keep their values and still get the
                        // default-description refresh.
                        default:
                            // The refresh below runs for these entries too.
                            break;
                    }

                    // The default list takes priority over whatever description was copied from
                    // the panel. When several defaults share the value, the last one wins. When
                    // none match, the copied description stays. This runs for every entry,
                    // including those whose group or description matched nothing above. Reading
                    // Length on a null udtDefault throws, which ends the whole method with -1.
                    if (udtFeature.udtDefault.Length != 0)
                    {
                        // Suppose the defaults are ("1","A"), ("2","B") and ("2","C") and the
                        // value is "2". The description becomes "B" and then "C", so it ends as
                        // "C". With value "3", nothing matches and the copied description stays.
                        for (int intDefault = 0; intDefault < udtFeature.udtDefault.Length; intDefault++)
                        {
                            // String == compares contents character by character, so a null value
                            // matches a default whose strVal is also null.
                            if (udtFeature.udtDefault[intDefault].strVal == udtFeature.strFeatureValue)
                            {
                                // Only the description changes here. The value stays as copied
                                // from the panel.
                                udtFeature.strFeatureValueDesc = udtFeature.udtDefault[intDefault].strDesc;
                            }
                        }
                    }
                    // Putting the entry back at the same index leaves the list's length and order
                    // unchanged, so intFeature still points at the next entry. If FeatureMap is a
                    // value type, this write-back is the only way the changes reach the list.
                    // Removing without reinserting would shift every later entry down and skip
                    // one.
                    udtPropFeatureList.RemoveAt(intFeature);
                    // Insert places the updated entry at the index it came from, so it is the
                    // element the next pass would otherwise have to skip over.
                    udtPropFeatureList.Insert(intFeature, udtFeature);
                }
                // Reached only when every entry has been processed.
                return 0;
            }
            catch (Exception excep)
            {
                // The exception message is kept only in this local, and callers see nothing but
                // -1.
                string strn = excep.Message;
                // Any exception in any entry gives this same -1, whatever its type.
                return -1;
            }
        }
    }
}
