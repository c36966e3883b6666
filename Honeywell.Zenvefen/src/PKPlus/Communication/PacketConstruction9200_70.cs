/*
 * Builds raw byte request packets for a fire alarm panel from an FACP configuration object: an
 * option packet with one byte per setting, and an event-code packet for one central station.
 * create9200OptionPacket fills its buffer from offset zero. create9200_70_EventCodePacket resets a
 * shared static write cursor and loads the event-code count from XML. It then writes a station
 * number and format byte and hands off to one of four body builders, which append event-code
 * entries at that cursor and pad with zeros up to 150 entries. Formats below 14 are sent as 14:
 * the FACP is cloned and refilled with defaults and database codes, and the saved clone is copied
 * back in finally. The cursor, the count and the scratch strings are static, so the body builders
 * give a correct layout only when called after the header step of the same build.
 */
using System;
using System.Text;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// Holds no instance state; every event-code build shares the static fields below, so only one
    /// build can run at a time.
    /// </summary>
    class PacketConstruction9200_70
    {
        #region "Variables"
        /// <summary>
        /// Set to true whenever a format below 14 is converted to 14 for either station; nothing in
        /// this class sets it back to false, so once set it stays true for later calls.
        /// </summary>
        public static bool bIsOneCharTwoChar = false;
        /// <summary>
        /// Turns single characters into their ASCII byte in the format 15/16 builders, and makes
        /// the '0' bytes of the option packet.
        /// </summary>
        private static ASCIIEncoding encoding = new ASCIIEncoding();
        /// <summary>
        /// Saved clone of the caller's FACP, taken before a format below 14 is rewritten to 14;
        /// finally copies it back into the caller's reference and then clears it.
        /// </summary>
        public static FACP objFACPEventCodes;
        /// <summary>
        /// True once a clone has been taken in the current event-code build; finally checks it
        /// before restoring the caller's FACP.
        /// </summary>
        private static bool bIsCloned4_0 = false;
        /// <summary>
        /// Scratch for the four characters of one joined event-code string in the 15/16 builders;
        /// overwritten on every entry.
        /// </summary>
        private static string First = null, Second = null, Third = null, Fourth = null;
        /// <summary>
        /// Scratch for the Contact ID builders: Lower holds the first two characters of a code,
        /// intUpper their converted value, and Upper the characters after them.
        /// </summary>
        private static int intUpper = 0;
        private static string Upper = null;
        private static string Lower = null;
        /// <summary>
        /// Write cursor into byteRequest for event-code packets; it is reset to 0 only by
        /// create9200_70_EventCodePacket, and each body builder continues from where the header
        /// left it.
        /// </summary>
        private static int intpacketSequenceEventCode = 0;
        private static int[] intEventCodeSequence = new int[1];
        /// <summary>
        /// Filled by XmlReaderPK.readXMLForEventCodeUploadDownload70 at the start of each
        /// event-code build; every body builder loops over this count and pads to 150 from it, so
        /// it must be loaded before any builder runs.
        /// </summary>
        private static int[] intEventCodeInputFromProtocol = new int[2]; //Event Code Length is at index 1
        private static readonly string strCustomLabel = "                     ";
        /// <summary>
        /// Substituted for a null event code, and written over selected secondary Contact ID codes
        /// so that they go out as zeros.
        /// </summary>
        private const string strAllzerosFour = "0000";
        /// <summary>
        /// Written into both Active and Restoral of selected secondary codes for formats 15 and 16,
        /// so the joined pair becomes four zeros.
        /// </summary>
        private const string strAllZerosTwo = "00";
        #endregion

        /// <summary>
        /// Constructs a Option Packet
        /// </summary>
        public static int create9200OptionPacket(ref byte[] byteRequest, ref FACP udtFACP, int intAnnDevices, bool boolversion2X, int intExtraBytes)
        {
            // Writes the option packet from offset 0, one byte per setting. Any exception, such as
            // a non-numeric feature value, a number above 255 or an annunciator index past the
            // array, returns -1 and leaves the buffer partly filled. Example: with 8 annunciators
            // and no version-2X bytes the packet is 6 + 8 + 1 = 15 bytes; with version 2X and 3
            // extra bytes it is 15 + 2 + 3 = 20.
            try
            {
                // Convert.ToByte(string) parses decimal text, so "5" becomes byte 5 and not the
                // ASCII character.
                string strValue1 = "1";
                string strValue2 = "5";

                int intByteCount = 0;

                // When node mode is "1" over a non-serial link, the PC/printer byte is always 5:
                // one branch writes the stored value after checking that it equals "5", and the
                // other writes the literal.
                if ((udtFACP.systemConfigData.liteConnect.NodeModeEnable.strFeatureValue == strValue1) && (!ProtocolManager.bIsSerialConnect))
                {
                    if (udtFACP.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValue == strValue2)
                        byteRequest[intByteCount++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValue);
                    else
                        byteRequest[intByteCount++] = System.Convert.ToByte("5");
                }
                else
                    byteRequest[intByteCount++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValue);

                // The printer baud byte must come second; every later byte position is counted
                // from here.
                byteRequest[intByteCount++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.printerBaud.strFeatureValue);
                
                // Fixed zero byte between baud and terminal mode; the option bytes that follow
                // depend on it holding this slot.
                byteRequest[intByteCount++] = (0);

                byteRequest[intByteCount++] = System.Convert.ToByte(udtFACP.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValue);
                byteRequest[intByteCount++] = System.Convert.ToByte(udtFACP.systemConfigData.optionalModules.acsModeEnabled.strFeatureValue);
                byteRequest[intByteCount++] = System.Convert.ToByte(udtFACP.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValue);

                // One byte per annunciator, in index order; intAnnDevices sets how many are
                // written and so shifts the position of the reporting-style byte and everything
                // after it.
                for (int ipmd = 0; ipmd < intAnnDevices; ipmd++)
                {
                    byteRequest[intByteCount++] = System.Convert.ToByte(udtFACP.systemConfigData.optionalModules.annunciators[ipmd].installed.strFeatureValue);
                }


                // The reporting-style byte always follows the last annunciator byte.
                byteRequest[intByteCount++] = System.Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue);

                // Version-2X panels get two ASCII '0' bytes (0x30 each) and then intExtraBytes
                // binary zeros. encoding.GetBytes("0") returns a new array, so the one allocated
                // just above is replaced.
                if (boolversion2X)
                {
                    Byte[] bytResponse = new Byte[1];
                    bytResponse = encoding.GetBytes("0");
                    byteRequest[intByteCount++] = bytResponse[0];
                    byteRequest[intByteCount++] = bytResponse[0];
                    for (int IndexExtraBytes = 0; IndexExtraBytes < intExtraBytes; IndexExtraBytes++)
                        byteRequest[intByteCount++] = (0);
                }
            }
            catch (Exception)
            {
                // Callers only ever see -1 or 0; the exception itself is discarded.
                return (-1);
            }
            return (0);
        }
        /// <summary>
        /// Create Event Code Packet 
        /// </summary>
        public static int create9200_70_EventCodePacket(ref byte[] byteRequest, ref FACP udtFACP, int iCentralStationNumber)
        {
            // The clone flag, saved clone and write cursor are reset first, so each build starts
            // at byte 0 with nothing left over from an earlier call.
            int iRetValue;
            bIsCloned4_0 = false;
            objFACPEventCodes = null;
            Manager managerPackage = new Manager();
            intpacketSequenceEventCode = 0;

            try
            {
                int intReportingFormat = 0;
                // Loads the event-code count into index 1 of the shared array; this must run
                // before any body builder reads it.
                XmlReaderPK.readXMLForEventCodeUploadDownload70(ref intEventCodeInputFromProtocol, ref intEventCodeSequence);

                // Header: byte 0 is the station number 1, 2 or 3, and byte 1 is the communication
                // format, with anything below 14 sent as 14. Example: a stored format "12" writes
                // 1, 14, and "15" writes 1, 15. For any other station number nothing is written
                // and the method returns 0. int.Parse on a null or non-numeric format throws and
                // gives -1.
                if (iCentralStationNumber == 1)
                {
                    byteRequest[intpacketSequenceEventCode++] = (byte)(1);
                    intReportingFormat = int.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                    if (intReportingFormat < 14)
                        byteRequest[intpacketSequenceEventCode++] = (byte)(14);
                    else
                        byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(intReportingFormat);
                }
                else if (iCentralStationNumber == 2)
                {
                    byteRequest[intpacketSequenceEventCode++] = (byte)(2);
                    intReportingFormat = int.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                    if (intReportingFormat < 14)
                        byteRequest[intpacketSequenceEventCode++] = (byte)(14);
                    else
                        byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(intReportingFormat);
                }
                else if (iCentralStationNumber == 3)
                {
                    byteRequest[intpacketSequenceEventCode++] = (byte)(3);
                    intReportingFormat = int.Parse(udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.communictaionFormat.strFeatureValue);
                    if (intReportingFormat < 14)
                        byteRequest[intpacketSequenceEventCode++] = (byte)(14);
                    else
                        byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(intReportingFormat);
                }

                // The body for station 1 is chosen from the same format. Below 14, the caller's
                // FACP is switched to Contact ID with defaults and database codes; 14 uses the
                // stored Contact ID codes; 15 or 16 uses the four-character builder. Any other
                // value leaves only the two header bytes. Station 3 never gets a body.
                if (iCentralStationNumber == 1)
                {
                    int intReportingConformat = System.Convert.ToInt32(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                    if (intReportingConformat < 14)
                    {
                        // The clone is taken before defaults are filled, so it keeps the caller's
                        // own settings and is what finally restores.
                        objFACPEventCodes = (FACP)udtFACP.Clone();
                        managerPackage.FillFacpWithDefaults(ref objFACPEventCodes);
                        managerPackage.FillFacpWithDefaults(ref udtFACP);
                        bIsCloned4_0 = true;
                        bIsOneCharTwoChar = true;
                        // The caller's FACP is set to format 14 so that getEventTypeCodesFromDB
                        // loads circuit-protocol Contact ID codes into it; finally replaces this
                        // object again.
                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = "14";
                        managerPackage.getEventTypeCodesFromDB(udtFACP.intRevisionID, (int)FACPRevision40.CIRCUIT_PROTOCOL, "PrimaryCentralStation", ref udtFACP);
                        iRetValue = createContactIDPacketPrimary(ref byteRequest, ref udtFACP);
                        if (iRetValue != 0)
                            return (-1);

                    }
                    else if (intReportingConformat == 14)
                    {
                        iRetValue = createContactIDPacketPrimary(ref byteRequest, ref udtFACP);
                        if (iRetValue != 0)
                            return (-1);
                    }
                    else if ((intReportingConformat == 15) || (intReportingConformat == 16))
                    {
                        iRetValue = createPacketEventCodePrimary(ref byteRequest, ref udtFACP);
                        if (iRetValue != 0)
                            return (-1);
                    }
                }
                // Station 2 uses the same three-way choice as station 1. On the 14 and 15/16 paths
                // it first overwrites the codes at the indexes that getSecondaryEventCodeIndex
                // returns.
                if (iCentralStationNumber == 2)
                {
                    int intReportingConformat = System.Convert.ToInt32(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                    if (intReportingConformat < 14)
                    {
                        // bIsCloned4_0 is reset at the top of this method and the station-1 branch
                        // does not run in a station-2 call, so this check always finds no clone
                        // yet.
                        if (!bIsCloned4_0)
                        {
                            objFACPEventCodes = (FACP)udtFACP.Clone();
                            managerPackage.FillFacpWithDefaults(ref objFACPEventCodes);
                            managerPackage.FillFacpWithDefaults(ref udtFACP);
                            bIsOneCharTwoChar = true;
                            bIsCloned4_0 = true;
                        }
                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = "14";
                        managerPackage.getEventTypeCodesFromDB(udtFACP.intRevisionID, (int)FACPRevision40.CIRCUIT_PROTOCOL, "SecondaryCentralStation", ref udtFACP);
                        iRetValue = createContactIDPacketSecondary(ref byteRequest, ref udtFACP);
                        if (iRetValue != 0)
                            return (-1);
                    }
                    else if (intReportingConformat == 14)
                    {
                        // For format 14, each index returned by getSecondaryEventCodeIndex has its
                        // Active code set to "0000" before the Contact ID builder runs. No clone
                        // is taken on this path, so these changes stay in the caller's FACP
                        // through ref.
                        System.Collections.ArrayList alSecondaryEventCodeDescriptionList = new System.Collections.ArrayList();
                        managerPackage.getSecondaryEventCodeIndex(udtFACP, ref alSecondaryEventCodeDescriptionList);
                        for (int iAlarmCount = 0; iAlarmCount < alSecondaryEventCodeDescriptionList.Count; iAlarmCount++)
                        {
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[System.Convert.ToInt32(alSecondaryEventCodeDescriptionList[iAlarmCount])].Active.strFeatureValue = strAllzerosFour;
                        }
                        iRetValue = createContactIDPacketSecondary(ref byteRequest, ref udtFACP);
                        if (iRetValue != 0)
                            return (-1);
                    }
                    else if ((intReportingConformat == 15) || (intReportingConformat == 16))
                    {
                        // For formats 15 and 16, Active and Restoral both become "00", so each
                        // joined code is "0000" and goes out as four ASCII '0' bytes; these edits
                        // also stay in the caller's FACP.
                        System.Collections.ArrayList alSecondaryEventCodeDescriptionList = new System.Collections.ArrayList();
                        managerPackage.getSecondaryEventCodeIndex(udtFACP, ref alSecondaryEventCodeDescriptionList);

                        for (int iAlarmCount = 0; iAlarmCount < alSecondaryEventCodeDescriptionList.Count; iAlarmCount++)
                        {
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[System.Convert.ToInt32(alSecondaryEventCodeDescriptionList[iAlarmCount])].Active.strFeatureValue = strAllZerosTwo;
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[System.Convert.ToInt32(alSecondaryEventCodeDescriptionList[iAlarmCount])].Restoral.strFeatureValue = strAllZerosTwo;
                        }
                        iRetValue = createPacketEventCodeSecondary(ref byteRequest, ref udtFACP);
                        if (iRetValue != 0)
                            return (-1);
                    }
                }
                // Returning from inside try still runs the finally block below.
                return 0;
            }
            catch (Exception)
            {
                return (-1);
            }
            finally
            {
                // Runs after a success, a -1 return or an exception. When a clone was taken, the
                // caller's reference gets a fresh clone of the saved copy, which is then filled
                // with defaults.
                if (objFACPEventCodes != null)
                {
                    if (bIsCloned4_0)
                    {
                        udtFACP = (FACP)objFACPEventCodes.Clone();
                        managerPackage.FillFacpWithDefaults(ref udtFACP);
                        objFACPEventCodes = null;
                    }
                }
                managerPackage = null;
            }
        }
        /// <summary>
        /// Appends one four-byte Contact ID entry per primary-station code at the shared cursor,
        /// then zero entries up to 150. It needs the count and cursor set by
        /// create9200_70_EventCodePacket. Any exception returns -1 and leaves the bytes already
        /// written in place.
        /// </summary>
        internal static int createContactIDPacketPrimary(ref byte[] byteRequest, ref FACP udtFACP)
        {
            try
            {
                Byte[] bytResponse = new Byte[1];
                string[] strEventCode = new string[intEventCodeInputFromProtocol[1]];

                for (int iHeaderCount = 0; iHeaderCount < intEventCodeInputFromProtocol[1]; iHeaderCount++)
                {
                    // Each code is reduced to the text to send. Null becomes "0000". A code longer
                    // than four characters drops its first character and keeps the next four, so
                    // "01234" becomes "1234". Shorter values are kept as they are, and one under
                    // two characters makes Substring(0, 2) below throw.
                    if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iHeaderCount].Active.strFeatureValue == null)
                        strEventCode[iHeaderCount] = strAllzerosFour;
                    else
                    {
                        if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iHeaderCount].Active.strFeatureValue.Length > 4)
                            strEventCode[iHeaderCount] = (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iHeaderCount].Active.strFeatureValue).Substring(1, 4);
                        else
                        strEventCode[iHeaderCount] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iHeaderCount].Active.strFeatureValue;
                    }
                }
                // Each entry is two zero bytes, then one byte from the first two characters, then
                // one byte from the rest. The first two characters go through Utility.HexToDec and
                // int.Parse, and the rest give the first byte of Utility.GetBytesFromHexString.
                // Example: "1234" gives Lower "12" and Upper "34". iHeaderCount and iResultCount
                // advance together, one string per entry.
                for (int iHeaderCount = 0, iResultCount = 0; iResultCount < intEventCodeInputFromProtocol[1]; iResultCount++)
                {
                    byteRequest[intpacketSequenceEventCode++] = 0;
                    byteRequest[intpacketSequenceEventCode++] = 0;
                    Lower = (strEventCode[iHeaderCount]).Substring(0, 2);
                    Upper = (strEventCode[iHeaderCount++]).Substring(2);
                    string s = Utility.HexToDec(Lower);
                    intUpper = int.Parse(s);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(intUpper);
                    bytResponse = Utility.GetBytesFromHexString(Upper);
                    byteRequest[intpacketSequenceEventCode++] = bytResponse[0];
                }

                // Padding keeps the body at 150 × 4 = 600 bytes after the two header bytes,
                // leaving the cursor at 602 when the count is 150 or less; above 150 this loop
                // does not run.
                for (int iRemainingCount = 0; iRemainingCount < 150 - intEventCodeInputFromProtocol[1]; iRemainingCount++)
                {
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0x00);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0x00);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0x00);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0x00);
                }
                return 0;
            }
            catch (Exception)
            {
                return (-1);
            }
        }
        /// <summary>
        /// Used for formats 15 and 16 on the primary station. It joins Active and Restoral into one
        /// string per code and appends four ASCII bytes for each, then zero-pads to 150 entries
        /// like the Contact ID builder.
        /// </summary>
        private static int createPacketEventCodePrimary(ref byte[] byteRequest, ref FACP udtFACP)
        {
            try
            {
                Byte[] bytResponse = new Byte[1];
                string[] strEventCode = new string[intEventCodeInputFromProtocol[1]];

                for (int iHeaderCount = 0; iHeaderCount < intEventCodeInputFromProtocol[1]; iHeaderCount++)
                {
                    // If either half is null, the whole entry becomes "0000", so an Active value
                    // without a Restoral is not sent.
                    if ((udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iHeaderCount].Active.strFeatureValue == null) || (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iHeaderCount].Restoral.strFeatureValue == null))
                        strEventCode[iHeaderCount] = strAllzerosFour;
                    else
                        strEventCode[iHeaderCount] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iHeaderCount].Active.strFeatureValue + udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iHeaderCount].Restoral.strFeatureValue;
                }
                for (int iHeaderCount = 0, iResultCount = 0; iResultCount < intEventCodeInputFromProtocol[1]; iResultCount++)
                {
                    // Only the first four characters of the joined string are used; one shorter
                    // than four makes Substring throw and returns -1.
                    First = (strEventCode[iHeaderCount]).Substring(0, 1);
                    Second = (strEventCode[iHeaderCount]).Substring(1, 1);
                    Third = (strEventCode[iHeaderCount]).Substring(2, 1);
                    Fourth = (strEventCode[iHeaderCount++]).Substring(3, 1);
                    // Entries 105 to 110 go out in stored order, and every other entry puts Third
                    // and Fourth before First and Second. Example with Active "12" and Restoral
                    // "34": entry 0 writes '3','4','1','2' (0x33, 0x34, 0x31, 0x32), while entry
                    // 105 writes '1','2','3','4'.
                    switch (iResultCount)
                    {
                        case 105:
                        case 110:
                        case 106:
                        case 107:
                        case 108:
                        case 109:
                            {                        
                                bytResponse = encoding.GetBytes(First);
                                byteRequest[intpacketSequenceEventCode++] = bytResponse[0];
                                bytResponse = encoding.GetBytes(Second);
                                byteRequest[intpacketSequenceEventCode++] = bytResponse[0];                              
                                bytResponse = encoding.GetBytes(Third);
                                byteRequest[intpacketSequenceEventCode++] = bytResponse[0];
                                bytResponse = encoding.GetBytes(Fourth);
                                byteRequest[intpacketSequenceEventCode++] = bytResponse[0];
                                break;
                            }
                        default:
                            {

                                bytResponse = encoding.GetBytes(Third);
                                byteRequest[intpacketSequenceEventCode++] = bytResponse[0];
                                bytResponse = encoding.GetBytes(Fourth);
                                byteRequest[intpacketSequenceEventCode++] = bytResponse[0];
                                bytResponse = encoding.GetBytes(First);
                                byteRequest[intpacketSequenceEventCode++] = bytResponse[0];
                                bytResponse = encoding.GetBytes(Second);
                                byteRequest[intpacketSequenceEventCode++] = bytResponse[0];
                              
                                break;
                            }
                    }
                }
                // Padding here is binary zero rather than ASCII '0', so an unused slot differs on
                // the wire from a code of "0000".
                for (int iRemainingCount = 0; iRemainingCount < 150 - intEventCodeInputFromProtocol[1]; iRemainingCount++)
                {
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0x00);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0x00);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0x00);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0x00);
                }
                return 0;
            }
            catch (Exception)
            {
                return (-1);
            }
        }
        /// <summary>
        /// Same layout as createContactIDPacketPrimary, but it reads the secondary station's codes,
        /// including any that the caller has just set to "0000".
        /// </summary>
        internal static int createContactIDPacketSecondary(ref byte[] byteRequest, ref FACP udtFACP)
        {
            try
            {
                Byte[] bytResponse = new Byte[1];
                string[] strEventCode = new string[intEventCodeInputFromProtocol[1]];

                for (int iHeaderCount = 0; iHeaderCount < intEventCodeInputFromProtocol[1]; iHeaderCount++)
                {
                    if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iHeaderCount].Active.strFeatureValue == null)
                        strEventCode[iHeaderCount] = strAllzerosFour;
                    else
                    {
                        // Same reduction as for the primary station: null becomes "0000", and a
                        // code longer than four characters drops its first character and keeps the
                        // next four.
                        if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iHeaderCount].Active.strFeatureValue.Length > 4)
                            strEventCode[iHeaderCount] = (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iHeaderCount].Active.strFeatureValue).Substring(1, 4);
                        else
                            strEventCode[iHeaderCount] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iHeaderCount].Active.strFeatureValue;
                    }
                }
                // Two zero bytes, then the converted first two characters, then the first byte of
                // the hex conversion of the rest, continuing at the shared cursor after the
                // header.
                for (int iHeaderCount = 0, iResultCount = 0; iResultCount < intEventCodeInputFromProtocol[1]; iResultCount++)
                {
                    byteRequest[intpacketSequenceEventCode++] = 0;
                    byteRequest[intpacketSequenceEventCode++] = 0;
                    Lower = (strEventCode[iHeaderCount]).Substring(0, 2);
                    Upper = (strEventCode[iHeaderCount++]).Substring(2);
                    string s = Utility.HexToDec(Lower);
                    intUpper = int.Parse(s);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(intUpper);
                    bytResponse = Utility.GetBytesFromHexString(Upper);
                    byteRequest[intpacketSequenceEventCode++] = bytResponse[0];
                }
                // Pads to 150 four-byte entries, as the primary builder does.
                for (int iRemainingCount = 0; iRemainingCount < 150 - intEventCodeInputFromProtocol[1]; iRemainingCount++)
                {
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0x00);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0x00);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0x00);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0x00);
                }
                return 0;
            }
            catch (Exception)
            {
                return (-1);
            }
        }
        /// <summary>
        /// Same as createPacketEventCodePrimary for the secondary station. Codes that the caller
        /// set to "00" and "00" are joined as "0000" and sent as four ASCII '0' bytes.
        /// </summary>
        private static int createPacketEventCodeSecondary(ref byte[] byteRequest, ref FACP udtFACP)
        {
            try
            {
                Byte[] bytResponse = new Byte[1];
                string[] strEventCode = new string[intEventCodeInputFromProtocol[1]];

                for (int iHeaderCount = 0; iHeaderCount < intEventCodeInputFromProtocol[1]; iHeaderCount++)
                {
                    // A null Active or Restoral turns the whole entry into "0000".
                    if ((udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iHeaderCount].Active.strFeatureValue == null) || (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iHeaderCount].Restoral.strFeatureValue == null))
                        strEventCode[iHeaderCount] = strAllzerosFour;
                    else
                        strEventCode[iHeaderCount] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iHeaderCount].Active.strFeatureValue + udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iHeaderCount].Restoral.strFeatureValue;
                }
                for (int iHeaderCount = 0, iResultCount = 0; iResultCount < intEventCodeInputFromProtocol[1]; iResultCount++)
                {
                    First = (strEventCode[iHeaderCount]).Substring(0, 1);
                    Second = (strEventCode[iHeaderCount]).Substring(1, 1);
                    Third = (strEventCode[iHeaderCount]).Substring(2, 1);
                    Fourth = (strEventCode[iHeaderCount++]).Substring(3, 1);
                    // Entries 105 to 110 go out in stored order; every other entry writes the
                    // third and fourth characters before the first and second.
                    switch (iResultCount)
                    {
                        case 105:
                        case 110:
                        case 106:
                        case 107:
                        case 108:
                        case 109:
                            {
                                bytResponse = encoding.GetBytes(First);
                                byteRequest[intpacketSequenceEventCode++] = bytResponse[0];
                                bytResponse = encoding.GetBytes(Second);
                                byteRequest[intpacketSequenceEventCode++] = bytResponse[0];
                                bytResponse = encoding.GetBytes(Third);
                                byteRequest[intpacketSequenceEventCode++] = bytResponse[0];
                                bytResponse = encoding.GetBytes(Fourth);
                                byteRequest[intpacketSequenceEventCode++] = bytResponse[0];
                                break;
                            }
                        default:
                            {
                                bytResponse = encoding.GetBytes(Third);
                                byteRequest[intpacketSequenceEventCode++] = bytResponse[0];
                                bytResponse = encoding.GetBytes(Fourth);
                                byteRequest[intpacketSequenceEventCode++] = bytResponse[0];
                                bytResponse = encoding.GetBytes(First);
                                byteRequest[intpacketSequenceEventCode++] = bytResponse[0];
                                bytResponse = encoding.GetBytes(Second);
                                byteRequest[intpacketSequenceEventCode++] = bytResponse[0];                              
                                break;
                            }
                    }
                }
                // Binary-zero padding up to 150 entries; nothing is padded once the count is 150
                // or more.
                for (int iRemainingCount = 0; iRemainingCount < 150 - intEventCodeInputFromProtocol[1]; iRemainingCount++)
                {
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0x00);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0x00);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0x00);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0x00);
                }
                return 0;
            }
            catch (Exception)
            {
                return (-1);
            }
        }
    }
}
