/*
 * Unpacks a central-station event-code block read from the panel and writes it into facp's DACT
 * settings for either the primary or the secondary phone. GetEventCodesStringArray turns the raw
 * bytes into string entries. One counter, cmdCount, walks those entries in a fixed 76-entry order
 * that every branch shares. In comm format 2 each entry, minus its first character, is copied
 * straight into a field's strFeatureValue. Any other format first loads format defaults through
 * mgr.fillFACPwithEventCodes, then uses the reported entries only to clear event or restoral
 * fields to "00000" where a two-character half reads "00". The method returns 0 on success, and
 * returns -1 with strErrorMessage set when anything throws.
 */
using System;
using Honeywell.Zenvefen.PKPackage.Panel;
using System.IO.Ports;
using System.Timers;
namespace Honeywell.Zenvefen.PKPackage.CommunicationConventional
{
    public partial class ProtocolManager
    {
        /// <summary>
        /// Stores the event-code block reported for one monitoring station into facp. It returns 0
        /// on success. On any exception it returns -1 and saves the message in strErrorMessage.
        /// Fields assigned before the failure keep their new values, because nothing is rolled
        /// back.
        /// </summary>
        public int ParseEventCodes(string strCSType, byte[] EventCodeData, int intCommFormat, ref FACP facp)
        {
            // This allocation assumes two bytes per code. Every branch below replaces the array
            // with the result of GetEventCodesStringArray, so this size is never what gets
            // indexed.
            string[] EventCodeStrArray = new string[(EventCodeData.Length) / 2];
            // cmdCount is the running index into the code array. Each block below advances it in a
            // fixed order, so inserting, removing or reordering an assignment shifts every field
            // after it.
            int cmdCount = 0;
            // Only the statements inside this block are guarded. A null EventCodeData already
            // fails at the Length read above, so that case reaches the caller as an exception
            // instead of a -1 return.
            try
            {
                // The comparison is exact and case-sensitive. Any value other than "primary",
                // including "Primary" or null, falls through to the secondary-phone branch.
                if (strCSType == "primary")
                {
                   // Format 2 copies each reported code into strFeatureValue as-is. No defaults
                   // are loaded, and no restoral fields are touched.
                   if (intCommFormat == 2)
                    {
                        // The layout read below needs 76 entries. Zone alarms use 0-9, drill 10,
                        // AC fault 11, zone faults 12-21 and zone maintenance 22-31. Earth through
                        // commFault2 use 32-39, NAC faults 40-43, voiceEvac 44, totalCommFault 45
                        // and annBus 46. NAC disables use 47-50, zone disables 51-60, memoryFault
                        // through systemOffNormalRestoral 61-71, and the upload/download codes
                        // 72-75. A shorter array throws, and the method returns -1.
                        EventCodeStrArray = GetEventCodesStringArray(EventCodeData);
                        // Trimming runs over the whole array before any field is assigned, because
                        // the copies below read the trimmed strings by index. A one-character
                        // entry becomes the empty string and is later stored as such, unlike a
                        // null entry. If GetEventCodesStringArray returns null, reading Length
                        // throws and the method returns -1.
                        for(int i = 0; i < EventCodeStrArray.Length; i++ )
                            {
                                // Null entries are left null and are later copied into the
                                // configuration as null, not skipped by cmdCount.
                                if (EventCodeStrArray[i] == null)
                                    continue;
                                // The first character of each entry is dropped before storing. A
                                // four-character entry is stored as its last three characters. An
                                // empty entry makes Substring(1) throw.
                                EventCodeStrArray[i] = EventCodeStrArray[i].Substring(1);

                            }

                        // The ten zone alarm codes, indices 0-9.
                        for (int i = 0; i < 10; i++)
                        {
                            // Zone i takes entry i, so zone 0 gets entry 0 and zone 9 gets entry
                            // 9. zones must hold at least ten elements, or the indexer throws
                            // partway through and the zones already written keep their new values.
                            // Format 2 sets only strFeatureValue here, and strFeatureValueDesc is
                            // not written.
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].alarmCode.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        }
                        // The zone loop leaves cmdCount at 10, so drill reads entry 10 and moves
                        // the counter to 11.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        // AC fault reads entry 11. Afterwards cmdCount is 12, which is where the
                        // zone fault loop starts.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValue = (EventCodeStrArray[cmdCount++]);

                        // The ten zone fault codes, indices 12-21.
                        for (int i = 0; i < 10; i++)
                        {
                            // Zone i's fault code comes from entry 12 + i, so for zone 3 that is
                            // entry 15. After the loop cmdCount is 22.
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].faultCode.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        }

                        // The ten zone maintenance codes, indices 22-31.
                        for (int i = 0; i < 10; i++)
                        {
                            // Zone i's maintenance code is entry 22 + i, so zone 9 uses entry 31
                            // and the counter ends the loop at 32.
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].zoneMaintenance.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        }

                        // Earth is entry 32. The seven assignments after it each step the counter
                        // by one, so every fault here is tied to one fixed position, and a null
                        // faults object throws here and returns -1.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        // Low battery is entry 33.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        // No battery is entry 34.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        // Charger is entry 35.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        // telcoPrimaryLine is entry 36. Its name is unrelated to the
                        // primary/secondary phone choice, since the secondary branch writes a
                        // field of the same name from the same position.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        // telcoSecondaryLine is entry 37.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        // commFault1 is entry 38.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        // commFault2 is entry 39, which leaves cmdCount at 40 for the NAC loop.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValue = (EventCodeStrArray[cmdCount++]);

                        // The four NAC fault codes, indices 40-43. They are followed by voiceEvac
                        // at 44, which format 2 stores but the other formats skip.
                        for (int i = 0; i < 4; i++)
                        {
                            // NAC i's fault code is entry 40 + i. nACs must have at least four
                            // elements for indices 0 to 3, or the indexer throws and the method
                            // returns -1.
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[i].faultCode.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        }
                        // voiceEvac reads entry 44, the slot the other formats step over without
                        // reading.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        // totalCommFault is entry 45.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        // annBus is entry 46, after which the counter stands at 47.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValue = (EventCodeStrArray[cmdCount++]);

                        // The four NAC disable codes are 47-50, and the ten zone disable codes
                        // follow at 51-60.
                        for (int i = 0; i < 4; i++)
                        {
                            // NAC i's disable code is entry 47 + i, so NAC 3 takes entry 50.
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[i].disableCode.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        }
                        // This loop starts with cmdCount at 51 and leaves it at 61.
                        for (int i = 0; i < 10; i++)
                        {
                            // Zone i's disable code is entry 51 + i. Zone 0 is 51 and zone 9 is
                            // 60.
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].disableCode.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        }

                        // Indices 61-71 run in this exact order. The upload/download block then
                        // ends the layout at 72-75.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        // With memoryFault at 61, powerSupplyFault is entry 62.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        // optionCard is entry 63.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        // printer is entry 64.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        // future is entry 65. Its entry must be present to keep every position
                        // after it aligned.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        // systemOffNormal is entry 66.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        // twentyFourHrTest is entry 67.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        // twentyFourHrAbnormalTest is entry 68.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        // ack is entry 69.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        // reset is entry 70.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        // systemOffNormalRestoral is entry 71 and is written under faults, not
                        // faultsRestoral. This branch writes no faultsRestoral field at all.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue = (EventCodeStrArray[cmdCount++]);

                        // uploadDownloadRequest is entry 72.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        // uploadSuccessful is entry 73.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        // downloadSuccessful is entry 74.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        // uploadDownloadFailed is entry 75, the last one read. cmdCount finishes
                        // at 76, so the array needs at least 76 entries for this branch to reach
                        // the return of 0.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        }
                    else

                    {
                        // In every format other than 2, defaults are loaded first. Only codes
                        // reported as zero are then cleared. A non-zero reported code is never
                        // copied, so the default stays.
                        EventCodeStrArray = GetEventCodesStringArray(EventCodeData);
                        // Defaults are loaded into a separate FACP object. Only its primary-phone
                        // eventCodes object is carried over, which leaves the rest of facp
                        // unchanged.
                        FACP facpReadConfig = new FACP();
                        // The comm format is passed as its decimal string, so format 3 is passed
                        // as "3".
                        int returnVal = mgr.fillFACPwithEventCodes(ref facpReadConfig, intCommFormat.ToString(), 1, "Primary");
                        EventCode eventCodes = new EventCode();
                        // Only the primary phone's eventCodes are taken from facpReadConfig. The
                        // loader was asked for "Primary" with the argument 1, and any other
                        // settings it filled into the local FACP are not carried into facp.
                        eventCodes = facpReadConfig.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes;
                        // This replaces the whole primary eventCodes object. Any earlier primary
                        // codes in facp are discarded, not merged.
                        facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes = eventCodes;
                        // Each entry carries two two-character halves. Characters 2-3 hold the
                        // event code and characters 0-1 hold its restoral code. "00" in a half
                        // clears the matching field to "00000" in both value and description.
                        // Every entry must be at least four characters long, or Substring throws
                        // and the method returns -1.
                        for (int i = 0; i < 10; i++)
                        {
                            
                            // cmdCount is not advanced here. Both tests read the same entry, and
                            // the post-increment in the second test moves to the next one.
                            if (EventCodeStrArray[cmdCount].Substring(0, 2) == "00")
                            {
                                // Example: entry "0042" has "00" in characters 0-1, so zone i's
                                // restoral alarm code becomes "00000". Characters 2-3 are "42", so
                                // the test below leaves the zone alarm code at its loaded default.
                                // zonesRestoral must have at least ten elements.
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].alarmCode.strFeatureValue = "00000";
                                // Value and description are both set, so whichever of the two is
                                // read later shows "00000" rather than the default's text.
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].alarmCode.strFeatureValueDesc = "00000";
                            }
                            // For zone 0 both tests read entry 0, and the increment after this
                            // read moves zone 1 to entry 1. A null entry throws a
                            // NullReferenceException at the restoral test above, and the method
                            // returns -1.
                            if (EventCodeStrArray[cmdCount++].Substring(2, 2) == "00")
                            {
                                // Example: "4200" clears only the zone alarm code, while "0000"
                                // clears both the alarm code and its restoral.
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].alarmCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].alarmCode.strFeatureValueDesc = "00000";
                            }

                        }
                        // Drill is tested restoral-half first, but still uses the same entry for
                        // both halves, index 10.
                        if (EventCodeStrArray[cmdCount].Substring(0, 2) == "00")
                        {
                            // Example: entry 10 of "0000" clears both drill and its restoral,
                            // while "1500" clears only the drill event tested below.
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.drill.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.drill.strFeatureValueDesc = "00000";
                        }
                        // The increment here moves the counter from 10 to 11 for AC fault.
                        if (EventCodeStrArray[cmdCount++].Substring(2, 2) == "00")
                        {
                            // faults.drill and faultsRestoral.drill are separate fields, and each
                            // is cleared only by its own half of entry 10.
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValueDesc = "00000";
                        }
                        // From AC fault onward, each entry tests the event half (2-3) first and
                        // the restoral half (0-1) second. The order does not matter, since both
                        // read the same entry.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            // AC fault uses entry 11. Example: "0700" clears this event code and
                            // leaves its restoral at the default.
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValueDesc = "00000";
                        }
                        // After this read cmdCount is 12, the first zone fault entry.
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            // Example: "0007" clears this restoral and leaves the AC fault event
                            // at its default.
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValueDesc = "00000";
                        }
                        // Zone fault codes and their restorals, indices 12-21.
                        for (int i = 0; i < 10; i++)
                        {
                            // Zone i's fault entry is 12 + i. The test is an exact string match,
                            // so only the two characters "00" count, and a half such as "0 "
                            // leaves the default in place.
                            if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                            {
                                // Only this zone's faultCode is touched. Its alarm and maintenance
                                // codes are handled by their own loops.
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].faultCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].faultCode.strFeatureValueDesc = "00000";
                            }
                            // For zone 9 this reads entry 21 and leaves cmdCount at 22.
                            if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                            {
                                // zonesRestoral[i].faultCode is cleared independently of
                                // zones[i].faultCode, by characters 0-1 of the same entry.
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].faultCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].faultCode.strFeatureValueDesc = "00000";
                            }
                        }

                        // Zone maintenance codes and their restorals, indices 22-31.
                        for (int i = 0; i < 10; i++)
                        {
                            // Zone i's maintenance entry is 22 + i, so zone 4 reads entry 26.
                            if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                            {
                                // A "00" event half clears just the maintenance code of zone i.
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].zoneMaintenance.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].zoneMaintenance.strFeatureValueDesc = "00000";
                            }
                            // After zone 9 this read leaves the counter at 32, earth's entry.
                            if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                            {
                                // Example: entry "0031" clears this maintenance restoral and keeps
                                // the maintenance event default.
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].zoneMaintenance.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].zoneMaintenance.strFeatureValueDesc = "00000";
                            }
                        }

                        // Earth through commFault2 take one entry each, indices 32-39, in this
                        // order.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            // Earth uses entry 32. From here to commFault2, each fault pairs a
                            // faults field with the faultsRestoral field of the same name.
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValueDesc = "00000";
                        }
                        // Moves the counter to 33, for low battery.
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            // Only the earth restoral is cleared here. The event side depends
                            // solely on characters 2-3.
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.earth.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.earth.strFeatureValueDesc = "00000";
                        }
                        // Low battery is entry 33.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValueDesc = "00000";
                        }
                        // No battery is entry 34.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValueDesc = "00000";
                        }
                        // Charger is entry 35.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.charger.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.charger.strFeatureValueDesc = "00000";
                        }
                        // telcoPrimaryLine is entry 36.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValueDesc = "00000";
                        }
                        // telcoSecondaryLine is entry 37.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValueDesc = "00000";
                        }
                        // commFault1 is entry 38.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValueDesc = "00000";
                        }
                        // commFault2 is entry 39.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValueDesc = "00000";
                        }
                        // This read leaves cmdCount at 40 for the NAC fault loop.
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValueDesc = "00000";
                        }
                        // NAC fault codes and their restorals, indices 40-43.
                        for (int i = 0; i < 4; i++)
                        {
                            // NAC i's fault entry is 40 + i. nACs and nACsRestoral must each have
                            // at least four elements.
                            if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                            {
                                // Example: "0900" for NAC 2, which is entry 42, clears
                                // nACs[2].faultCode and keeps its restoral default.
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[i].faultCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[i].faultCode.strFeatureValueDesc = "00000";
                            }
                            // After NAC 3 the counter reaches 44, the slot skipped below.
                            if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                            {
                                // nACsRestoral[i] is cleared only by characters 0-1 of the same
                                // entry.
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[i].faultCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[i].faultCode.strFeatureValueDesc = "00000";
                            }
                        }
                        // Index 44 is passed over without clearing anything, so its slot must stay
                        // in the data to keep later indices aligned. The loaded default for
                        // voiceEvac is left unchanged.
                        cmdCount++;
                        // totalCommFault is index 45 and annBus is index 46.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            // Here cmdCount is 45. An entry of "3300" clears the total comm fault
                            // event and keeps its restoral.
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValueDesc = "00000";
                        }
                        // Moves the counter to 46 for annBus.
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValueDesc = "00000";
                        }
                        // annBus is entry 46.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValueDesc = "00000";
                        }
                        // After this read the counter is 47, the first NAC disable entry.
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValueDesc = "00000";
                        }
                        // NAC disable codes are indices 47-50, and zone disable codes follow at
                        // 51-60.
                        for (int i = 0; i < 4; i++)
                        {
                            // NAC i's disable entry is 47 + i, so NAC 3 reads entry 50.
                            if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[i].disableCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[i].disableCode.strFeatureValueDesc = "00000";
                            }
                            // Disable restorals sit in nACsRestoral[i].disableCode, apart from the
                            // fault restorals cleared in the earlier NAC loop.
                            if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[i].disableCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[i].disableCode.strFeatureValueDesc = "00000";
                            }
                        }
                        for (int i = 0; i < 10; i++)
                        {
                            // Zone i's disable entry is 51 + i, so zone 9 reads entry 60 and the
                            // loop ends with the counter at 61.
                            if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].disableCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].disableCode.strFeatureValueDesc = "00000";
                            }
                            // Example: "0000" at entry 55 clears both zone 4's disable code and
                            // its restoral.
                            if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].disableCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].disableCode.strFeatureValueDesc = "00000";
                            }
                        }
                        // memoryFault through systemOffNormalRestoral take indices 61-71, and each
                        // clears both its faults and faultsRestoral entry.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            // memoryFault uses entry 61.
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValueDesc = "00000";
                        }
                        // Moves the counter to 62.
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValueDesc = "00000";
                        }
                        // powerSupplyFault uses entry 62.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValueDesc = "00000";
                        }
                        // optionCard uses entry 63.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValueDesc = "00000";
                        }
                        // printer uses entry 64.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.printer.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.printer.strFeatureValueDesc = "00000";
                        }
                        // future uses entry 65. Its entry must exist to keep the later positions
                        // aligned.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.future.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.future.strFeatureValueDesc = "00000";
                        }
                        // systemOffNormal uses entry 66.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValueDesc = "00000";
                        }
                        // twentyFourHrTest uses entry 67.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValueDesc = "00000";
                        }
                        // twentyFourHrAbnormalTest uses entry 68.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValueDesc = "00000";
                        }
                        // ack uses entry 69.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.ack.strFeatureValueDesc = "00000";
                        }
                        // reset uses entry 70.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.reset.strFeatureValueDesc = "00000";
                        }
                        // systemOffNormalRestoral uses entry 71. It exists both under faults and
                        // under faultsRestoral, so characters 2-3 clear the faults field and
                        // characters 0-1 clear the faultsRestoral field.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValueDesc = "00000";
                        }
                        // After this read cmdCount is 72, the first upload/download entry.
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValueDesc = "00000";
                        }
                        // The upload/download codes take indices 72-75. Their restorals live in
                        // uploadDownloadRestoral rather than faultsRestoral.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            // uploadDownloadRequest uses entry 72.
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValueDesc = "00000";
                        }
                        // Its restoral is cleared only by characters 0-1 of entry 72.
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValueDesc = "00000";
                        }
                        // uploadSuccessful uses entry 73.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValueDesc = "00000";
                        }
                        // downloadSuccessful uses entry 74.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValueDesc = "00000";
                        }
                        // uploadDownloadFailed uses entry 75, the last entry this branch reads.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValueDesc = "00000";
                        }
                        // This final read leaves cmdCount at 76. An array of only 75 entries
                        // throws at the test above instead, after all earlier clears have already
                        // been applied to facp.
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValueDesc = "00000";
                        }

                    }
                }
                else
                {

                    // This is the secondary-phone branch. It mirrors the primary format 2 copy,
                    // with the same 76-entry layout and first-character trimming.
                    if(intCommFormat == 2)
                    {
                        // This branch runs for any strCSType other than "primary" when the comm
                        // format is 2. Fields are written under secondaryPhone, so the primary
                        // phone's codes in facp are not changed here.
                        EventCodeStrArray = GetEventCodesStringArray(EventCodeData);
                        // As on the primary side, all entries are trimmed before any is assigned.
                        // If GetEventCodesStringArray returns null, reading Length throws and the
                        // method returns -1.
                        for(int i = 0; i < EventCodeStrArray.Length; i++ )
                            {
                                // Null entries are left null and still consume an index when
                                // copied below.
                                if (EventCodeStrArray[i] == null)
                                    continue;
                                // The first character is dropped, as in the primary branch. An
                                // empty entry throws here.
                                EventCodeStrArray[i] = EventCodeStrArray[i].Substring(1);

                            }

                        // Zone i's alarm code is entry i, for entries 0 to 9.
                        for (int i = 0; i < 10; i++)
                        {
                            // Only strFeatureValue is assigned. The description and every restoral
                            // field under secondaryPhone keep their earlier values.
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].alarmCode.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        }
                        // drill is entry 10.
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        // aCFault is entry 11, which leaves the counter at 12.
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault.strFeatureValue = (EventCodeStrArray[cmdCount++]);

                        // These are the zone fault codes, entries 12 to 21.
                        for (int i = 0; i < 10; i++)
                        {
                            // Zone i's fault code is entry 12 + i.
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].faultCode.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        }

                        // These are the zone maintenance codes, entries 22 to 31.
                        for (int i = 0; i < 10; i++)
                        {
                            // Zone i's maintenance code is entry 22 + i.
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].zoneMaintenance.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        }

                        // earth is entry 32, the first of eight single faults that end with
                        // commFault2 at 39.
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        // telcoPrimaryLine is entry 36, the same position as on the primary phone.
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        // commFault2 is entry 39, and the counter then stands at 40.
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2.strFeatureValue = (EventCodeStrArray[cmdCount++]);

                        // These are the NAC fault codes, entries 40 to 43.
                        for (int i = 0; i < 4; i++)
                        {
                            // NAC i's fault code is entry 40 + i, and nACs needs at least four
                            // elements.
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[i].faultCode.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        }
                        // voiceEvac is entry 44. Format 2 stores it, while the secondary clear
                        // path below skips the same slot.
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.voiceEvac.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        // totalCommFault is entry 45.
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        // annBus is entry 46.
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus.strFeatureValue = (EventCodeStrArray[cmdCount++]);

                        // These are the NAC disable codes, entries 47 to 50.
                        for (int i = 0; i < 4; i++)
                        {
                            // NAC i's disable code is entry 47 + i.
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[i].disableCode.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        }
                        // These are the zone disable codes, entries 51 to 60.
                        for (int i = 0; i < 10; i++)
                        {
                            // Zone i's disable code is entry 51 + i.
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].disableCode.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        }

                        // memoryFault is entry 61, and the ten fields after it take entries 62 to
                        // 71 in order.
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        // systemOffNormal is entry 66.
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        // systemOffNormalRestoral is entry 71 and is written under faults, like
                        // the fields above it.
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue = (EventCodeStrArray[cmdCount++]);

                        // uploadDownloadRequest is entry 72. The block ends with
                        // uploadDownloadFailed at 75.
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        // uploadDownloadFailed is entry 75. cmdCount ends at 76, so fewer than 76
                        // entries make this branch throw and return -1.
                        facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue = (EventCodeStrArray[cmdCount++]);
                        }
                    else

                    {
                        // Unlike the primary branch, defaults are filled straight into the
                        // caller's facp with "Secondary". No separate FACP is built and no
                        // eventCodes object is swapped in.
                        EventCodeStrArray = GetEventCodesStringArray(EventCodeData);
                        // Defaults go straight into the caller's facp before any entry is
                        // examined. If a later entry throws, facp keeps the loaded defaults plus
                        // whatever clears ran before the failure. The phone name passed here is
                        // "Secondary", and the primary call passes "Primary". Neither string is
                        // compared with strCSType.
                        int returnVal = mgr.fillFACPwithEventCodes(ref facp, intCommFormat.ToString(), 1, "Secondary");
                        // The same two-half rule as the primary path applies. Characters 2-3 clear
                        // the event field and characters 0-1 clear its restoral, using the same
                        // 76-entry layout. Here every entry, zone alarms and drill included, tests
                        // the event half first.
                        for (int i = 0; i < 10; i++)
                        {
                            // Zone i uses entry i. Example: "0500" clears zone i's alarm code and
                            // keeps its restoral default.
                            if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                            {
                                // Both the value and its description become "00000".
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].alarmCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].alarmCode.strFeatureValueDesc = "00000";
                            }
                            // Example: "0005" clears only the restoral. For zone 0, this read also
                            // moves the counter to 1.
                            if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].alarmCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].alarmCode.strFeatureValueDesc = "00000";
                            }

                        }

                        // drill uses entry 10 and tests the event half first, while the primary
                        // branch tests drill's restoral half first. The outcome is the same.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill.strFeatureValueDesc = "00000";
                        }
                        // Moves the counter to 11 for AC fault.
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.drill.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.drill.strFeatureValueDesc = "00000";
                        }
                        // aCFault uses entry 11.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault.strFeatureValueDesc = "00000";
                        }
                        // After this read cmdCount is 12.
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValueDesc = "00000";
                        }
                        // Zone fault codes and their restorals, indices 12-21.
                        for (int i = 0; i < 10; i++)
                        {
                            // Zone i's fault entry is 12 + i, so zone 0 reads entry 12.
                            if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].faultCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].faultCode.strFeatureValueDesc = "00000";
                            }
                            // After zone 9 the counter is 22.
                            if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].faultCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].faultCode.strFeatureValueDesc = "00000";
                            }
                        }

                        // Zone maintenance codes and their restorals, indices 22-31.
                        for (int i = 0; i < 10; i++)
                        {
                            // Zone i's maintenance entry is 22 + i.
                            if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].zoneMaintenance.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].zoneMaintenance.strFeatureValueDesc = "00000";
                            }
                            // After zone 9 the counter is 32.
                            if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].zoneMaintenance.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].zoneMaintenance.strFeatureValueDesc = "00000";
                            }
                        }

                        // Earth through commFault2 take indices 32-39.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            // earth uses entry 32.
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth.strFeatureValueDesc = "00000";
                        }
                        // Moves the counter to 33.
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.earth.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.earth.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            // lowBattery uses entry 33.
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            // noBattery uses entry 34.
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            // charger uses entry 35.
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.charger.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.charger.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            // telcoPrimaryLine uses entry 36.
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            // telcoSecondaryLine uses entry 37.
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            // commFault1 uses entry 38.
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            // commFault2 uses entry 39.
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2.strFeatureValueDesc = "00000";
                        }
                        // Leaves the counter at 40 for the NAC loop.
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValueDesc = "00000";
                        }
                        // NAC fault codes and their restorals, indices 40-43.
                        for (int i = 0; i < 4; i++)
                        {
                            // NAC i's fault entry is 40 + i. nACs and nACsRestoral under
                            // secondaryPhone need at least four elements each.
                            if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[i].faultCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[i].faultCode.strFeatureValueDesc = "00000";
                            }
                            // After NAC 3 the counter is 44, the skipped voiceEvac slot.
                            if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[i].faultCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[i].faultCode.strFeatureValueDesc = "00000";
                            }
                        }
                        // Index 44 is skipped here as in the primary branch, which keeps
                        // totalCommFault at 45.
                        cmdCount++;
                        // totalCommFault uses entry 45. Without the skip above it would read entry
                        // 44, and every later field would shift by one.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault.strFeatureValueDesc = "00000";
                        }
                        // Moves the counter to 46.
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValueDesc = "00000";
                        }
                        // annBus uses entry 46.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus.strFeatureValueDesc = "00000";
                        }
                        // Leaves the counter at 47.
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValueDesc = "00000";
                        }
                        // NAC disable codes are 47-50, followed by zone disable codes at 51-60.
                        for (int i = 0; i < 4; i++)
                        {
                            // NAC i's disable entry is 47 + i.
                            if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[i].disableCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[i].disableCode.strFeatureValueDesc = "00000";
                            }
                            // Example: "0000" at entry 49 clears both nACs[2].disableCode and
                            // nACsRestoral[2].disableCode.
                            if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[i].disableCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[i].disableCode.strFeatureValueDesc = "00000";
                            }
                        }
                        for (int i = 0; i < 10; i++)
                        {
                            // Zone i's disable entry is 51 + i.
                            if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].disableCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].disableCode.strFeatureValueDesc = "00000";
                            }
                            // After zone 9 the counter is 61.
                            if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].disableCode.strFeatureValue = "00000";
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].disableCode.strFeatureValueDesc = "00000";
                            }
                        }
                        // memoryFault through systemOffNormalRestoral take indices 61-71.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            // memoryFault uses entry 61.
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValueDesc = "00000";
                        }
                        // powerSupplyFault uses entry 62.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValueDesc = "00000";
                        }
                        // optionCard uses entry 63.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValueDesc = "00000";
                        }
                        // printer uses entry 64.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.printer.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.printer.strFeatureValueDesc = "00000";
                        }
                        // future uses entry 65.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.future.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.future.strFeatureValueDesc = "00000";
                        }
                        // systemOffNormal uses entry 66.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValueDesc = "00000";
                        }
                        // twentyFourHrTest uses entry 67.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValueDesc = "00000";
                        }
                        // twentyFourHrAbnormalTest uses entry 68.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValueDesc = "00000";
                        }
                        // ack uses entry 69.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.ack.strFeatureValueDesc = "00000";
                        }
                        // reset uses entry 70.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.reset.strFeatureValueDesc = "00000";
                        }
                        // systemOffNormalRestoral uses entry 71. Its faults field and its
                        // faultsRestoral field are cleared by different halves.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValueDesc = "00000";
                        }
                        // Leaves the counter at 72.
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValueDesc = "00000";
                        }
                        // The upload/download codes take indices 72-75, with restorals in
                        // uploadDownloadRestoral.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            // uploadDownloadRequest uses entry 72.
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValueDesc = "00000";
                        }
                        // uploadSuccessful uses entry 73.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValueDesc = "00000";
                        }
                        // downloadSuccessful uses entry 74.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValueDesc = "00000";
                        }
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValueDesc = "00000";
                        }
                        // uploadDownloadFailed uses entry 75.
                        if (EventCodeStrArray[cmdCount].Substring(2, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValueDesc = "00000";
                        }
                        // This is the last read, and cmdCount ends at 76, as in every other
                        // branch.
                        if (EventCodeStrArray[cmdCount++].Substring(0, 2) == "00")
                        {
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValue = "00000";
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValueDesc = "00000";
                        }
                    }

                }
                // Reaching this point means every indexed entry existed and was long enough.
                // Entries beyond the last index read are ignored.
                return 0;
            }
            catch (Exception ex)
            {
                // Exceptions from bad indices, short or empty entries, and the default loader are
                // all reported the same way. Only the message text tells them apart.
                strErrorMessage = ex.Message.ToString();
                // The caller sees only 0 or -1. This method writes strErrorMessage only here, so
                // after a 0 return it still holds whatever an earlier call left in it.
                return -1;
            }

        }
    }
}
