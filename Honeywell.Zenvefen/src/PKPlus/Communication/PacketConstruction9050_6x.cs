/*
 * Builds the byte layouts of several request packets from a panel configuration object: custom
 * type labels, event codes for two central stations, general system settings, zone settings, and
 * blocks of detector or module point records. Each public method writes field by field into the
 * caller's byteRequest array through a running index, converting configuration text to bytes. Each
 * returns 0, or -1 when an XML layout read fails or any parse, conversion or array write throws,
 * which leaves the array partly written. Label widths and point index ranges come from
 * XmlReaderPK, and the user-defined type test comes from PacketConstruction9050. The event code
 * builders share one static write cursor, so they only produce a correct packet when called
 * through create9050EventCodePacket, which resets it first.
 */
namespace Honeywell.Zenvefen.PKPlus.Communication
{
    using System;
    using System.Text;
    using Panel;

    /// <summary>
    /// This class construct packet for Request.
    /// </summary>
    internal class PacketConstruction9050_6x
    {
        /// <summary>
        /// Blank label written in place of a point's custom label when none is set. Its length
        /// decides how many label bytes a blank record gets, so it has to stay equal to the 21
        /// bytes a filled label takes, or labelled and blank point records would differ in size.
        /// </summary>
        static readonly string strCustomLabel = "                     ";
        /// <summary>
        /// Static scratch values reused by the event code builders for every code they convert.
        /// They carry no meaning from one call to the next and are overwritten on each code.
        /// </summary>
        static int intUpper = 0;
        static string Upper = null;
        static string Lower = null;
        /// <summary>
        /// Write cursor into byteRequest shared by create9050EventCodePacket and the four builders
        /// it calls. Each builder continues where the previous one stopped, so the layout is only
        /// right after the reset in create9050EventCodePacket and in its order of calls. Being
        /// static, it is shared by every caller in the process, so event code packets must not be
        /// built at the same time.
        /// </summary>
        static int intpacketSequenceEventCode = 0;
        /// <summary>
        /// ASCIIEncoding turns any character outside 0 to 127 into '?', so every label, banner and
        /// account text sent here takes exactly one byte per character, which the fixed-width
        /// copies below rely on.
        /// </summary>
        private static ASCIIEncoding encoding = new ASCIIEncoding();
        private const int nDisplacementPointIndexAfterMonitor = 10;// Point type displacement for monitor modules in V6.0 firmware
        private const int nDisplacementPointIndexAfterBell = 11;// Point type displacement for bell circuit modules in V6.0 firmware
        private const int nBellCircuitRefValue = 66;// Point type value where bell circuit modules start
        /// <summary>
        /// Module device types from this value up to, but not including, nBellCircuitRefValue get
        /// the monitor displacement added. The same value is also written unshifted as the device
        /// type of an unaddressed module on a Facp9050 panel.
        /// </summary>
        private const int nMonitorReferenceValue = 22;

        /// <summary>
        /// Fixed labels inserted at set places in the custom label packet. Each is padded or cut to
        /// the label width read from XML, so the trailing spaces here only matter when that width
        /// is larger than the text.
        /// </summary>
        private const string strUSERDEF_8 = "USER-DEF-8  ";
        private const string strUSERDEF_9 = "USER-DEF-9  ";
        private const string strUSERDEF_4 = "USER-DEF-4  ";
        private const string strUSERDEF_10 = "USER-DEF-10  ";
        private const string strUSERDEF_18 = "USER-DEF-18  ";

        /// <summary>
        /// Writes user-defined type labels as fixed-width ASCII slots. The order is detector type
        /// labels, two fixed labels, module type labels with up to two fixed labels slotted in, and
        /// one closing fixed label. nValue[0] caps the detector labels, nValue[1] caps the module
        /// section, and nValue[2] is the width of every slot.
        /// </summary>
        public static Int32 createCustomDataPacket(ref Byte[] byteRequest, ref Honeywell.Zenvefen.PKPlus.Panel.FACP udtFACP)
        {
            try
            {
                Int32[] nValue = new Int32[5];
                // Fills nValue from the XML layout description. Only the first three entries are
                // used here, and a -1 result stops the method before anything is written.
                Int32 iRet = XmlReaderPK.readXMLForCustomData(ref nValue);
                if (iRet == -1)
                    return -1;
                String strSubstr = "";
                String strValue = "";
                Int32 nIndex = 0;
                // Labels are written from byte 3 onward; bytes 0 to 2 are left as they were.
                Int32 start = 3;
               
                Int32 nCusIndex, lenSubstr;
                byte[] byteTempText;
                Int32 nUserLen, k;
                byte[] byteValue;
                Int32 nIndex1, j;
                byte[] byteCustom;
                Int32 nLen8;
                Int32 k18;
                byte[] byteValue1;

                //To assign the value for USER_DEF_1 and USER_DEF_2
                try
                {
                    for (nCusIndex = 0; nCusIndex < udtFACP.deviceConfigData.udtDetectorTypes.Length; nCusIndex++)
                    {
                        // Only detector types that PacketConstruction9050.isUserDefinedType
                        // accepts take a slot. Other types are passed over without moving the
                        // write position or the count.
                        if (PacketConstruction9050.isUserDefinedType(udtFACP.deviceConfigData.udtDetectorTypes[nCusIndex].strVal, udtFACP))
                        {
                            // Stops once nValue[0] labels are written. For example, with nValue[0]
                            // = 2, the third user-defined detector type arrives here with nIndex
                            // at 2 and ends the loop without being written.
                            if (nIndex == (Int32)nValue[0])
                            {
                                break;
                            }
                            nIndex++;
                            strSubstr = udtFACP.deviceConfigData.udtDetectorTypes[nCusIndex].strDesc;
                            lenSubstr = strSubstr.Length;
                            // PadRight never shortens a string, so a description longer than
                            // nValue[2] keeps its length and only its first nValue[2] bytes are
                            // copied below. For example, with width 12, "HEAT" becomes "HEAT" plus
                            // 8 spaces, and a 15-character description loses its last 3
                            // characters.
                            strValue = strSubstr.PadRight((Int32)nValue[2], ' ');
                            byteTempText = new Byte[(Int32)nValue[2]];
                            byteTempText = encoding.GetBytes(strValue);

                            // Exactly nValue[2] bytes go out per label, which keeps every
                            // following slot at a fixed distance from the last.
                            for (nUserLen = 0; nUserLen < (Int32)nValue[2]; nUserLen++)
                            {
                                byteRequest[start++] = byteTempText[nUserLen];
                            }
                        }
                    }

                    strSubstr = "";
                    // The two fixed labels are always written after the detector labels. Their
                    // offset therefore moves with the number of detector labels: 3 + count ×
                    // nValue[2].
                    for (k = 0; k < 2; k++) 
                    {
                        {
                            if (k == 0)
                            {
                                strSubstr = strUSERDEF_8;
                            }
                            else
                            {
                                strSubstr = strUSERDEF_9;
                            }
							lenSubstr = strSubstr.Length;
							strValue = strSubstr.PadRight((Int32)nValue[2], ' ');
                            byteValue = new byte[(Int32)nValue[2]];
                            byteValue = encoding.GetBytes(strValue);

                            for (nIndex1 = 0; nIndex1 < (Int32)nValue[2]; nIndex1++)
                            {
                                byteRequest[start++] = byteValue[nIndex1];
                            }
                        }
                    }
                }
                catch (System.Exception)
                {
                    // A detector label that cannot be written leaves the offsets wrong, so fail
                    return -1;
                }

                //To assign the value for USER_DEF_4 and USER_DEF_10
                nIndex = 0;
                // Module labels continue from wherever the detector section ended. nIndex restarts
                // at 0, so nValue[1] caps this section on its own.
                for (j = 0; j < udtFACP.deviceConfigData.udtModuleTypes.Length; j++)
                {
                    // Null entries, and entries whose value is null, are skipped without taking a
                    // slot.
                    if (udtFACP.deviceConfigData.udtModuleTypes[j] == null) continue;
                    if (udtFACP.deviceConfigData.udtModuleTypes[j].strVal == null) continue;

                    if (PacketConstruction9050.isUserDefinedType(udtFACP.deviceConfigData.udtModuleTypes[j].strVal, udtFACP))
                    {
                        // nIndex counts both written module labels and the fixed labels inserted
                        // below, so the inserted labels use up part of the nValue[1] limit.
                        if (nIndex == (Int32)nValue[1])
                        {
                            break;
                        }
                        nIndex++;
                        strSubstr = udtFACP.deviceConfigData.udtModuleTypes[j].strDesc;
                        lenSubstr = strSubstr.Length;
                        strValue = strSubstr.PadRight((Int32)nValue[2], ' ');
                        byteCustom = new byte[(Int32)nValue[2]];
                        byteCustom = encoding.GetBytes(strValue);
                        for (int jIndex = 0; jIndex < (Int32)nValue[2]; jIndex++)
                        {
                            byteRequest[start++] = byteCustom[jIndex];
                        }

                        // Once the third module label is written, a fixed label is inserted and
                        // the count moves to 4. The order becomes A, B, C, USER-DEF-4, D. With
                        // fewer than three user-defined module types, neither inserted label is
                        // written.
                        if (nIndex == 3)
                        {
                            strSubstr = strUSERDEF_4;
                            lenSubstr = strSubstr.Length;
                            strValue = strSubstr.PadRight((Int32)nValue[2], ' ');
                            byteCustom = new byte[(Int32)nValue[2]];
                            byteCustom = encoding.GetBytes(strValue);
                            for (int jIndex = 0; jIndex < (Int32)nValue[2]; jIndex++)
                            {
                                byteRequest[start++] = byteCustom[jIndex];
                            }
                            nIndex++;
                        }
                        // Reached after the eighth module label, since one count went to the
                        // inserted label above: A to C give 3, the insert gives 4, and D to H give
                        // 5 to 9. Another fixed label follows, and the count becomes 10.
                        if (nIndex == 9)
                        {
                            strSubstr = strUSERDEF_10;
                            lenSubstr = strSubstr.Length;
                            strValue = strSubstr.PadRight((Int32)nValue[2], ' ');
                            byteCustom = new byte[(Int32)nValue[2]];
                            byteCustom = encoding.GetBytes(strValue);
                            for (int jIndex = 0; jIndex < (Int32)nValue[2]; jIndex++)
                            {
                                byteRequest[start++] = byteCustom[jIndex];
                            }
                            nIndex++;
                        }
                    }
                }

                //To assign the value for USER_DEF_18
                strSubstr = strUSERDEF_18;
                nLen8 = strSubstr.Length;
                // The closing fixed label is always written, whatever the counts above. Its text
                // is 13 characters, so with a width of 12 its last space would be dropped.
                strValue = strSubstr.PadRight((Int32)nValue[2], ' ');
                byteValue1 = new byte[(Int32)nValue[2]];
                byteValue1 = encoding.GetBytes(strValue);

                for (k18 = 0; k18 < (Int32)nValue[2]; k18++)
                {
                    byteRequest[start++] = byteValue1[k18];
                }

                start += 8;


                return 0;
            }
            catch (System.Exception)
            {
                return -1;
            }
        }
        /// <summary>
        /// This method creator is used to create event code packet for 9050.
        /// </summary>
        /// <param name="byteRequest">Output param for bute stream</param>
        /// <param name="udtFACP">Reference of FACP object</param>
        /// <returns>0=success,-1=fail</returns>
        public static Int32 create9050EventCodePacket(ref Byte[] byteRequest, ref Honeywell.Zenvefen.PKPlus.Panel.FACP udtFACP)
        {
            // Resets the shared cursor so this packet always starts at byte 0. The builders called
            // below only ever advance it.
            intpacketSequenceEventCode = 0;
            try
            {

                // Int32.Parse throws on a null or non-numeric format value, and Convert.ToByte
                // throws above 255. Either way control reaches the catch below, which returns -1
                // with byteRequest partly written.
                int intPrimaryCommunicateFormat = Int32.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intPrimaryCommunicateFormat);    

                //Reading Secondary contact format option
                int intSecondaryCommunicateFormat = Int32.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intSecondaryCommunicateFormat);

                // A fixed third header byte; the primary station block starts right after it, at
                // byte 3.
                byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(13);
                Int32 iRet;
                // Exactly one of two builders makes the primary block. The text "14" picks the
                // builder that sends only active codes; any other text picks the one that sends
                // active and restoral codes. The test compares raw text, so " 14" or "014" takes
                // the second path even though the byte above was parsed as 14.
                if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "14")
                {
                    iRet = createContactIDPacketPrimary(ref byteRequest, ref udtFACP);
                    if (iRet != 0)
                    {
                        return -1;
                    }
                }
                if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                {

                    iRet = createPacketEventCodePrimary(ref byteRequest, ref udtFACP);
                    if (iRet != 0)
                    {
                        return -1;
                    }
                }
                // The secondary block is chosen the same way and starts where the primary block
                // ended. With at most 150 primary codes, that is byte 303, because 3 + 150 × 2 =
                // 303.
                if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "14") //for secondary
                {
                    iRet = createContactIDPacketSecondary(ref byteRequest, ref udtFACP);
                    if (iRet != 0)
                    {
                        return -1;
                    }
                }
                if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                {
                    iRet = createPacketEventCodeSecondary(ref byteRequest, ref udtFACP); //create Event code packet for other than Contact ID
                    if (iRet != 0)
                    {
                        return -1;
                    }
                }
                // With at most 150 codes per station, the cursor ends at 603: 3 header bytes plus
                // two 300-byte station blocks.
                return 0;
            }
            catch (System.Exception)
            {
                return -1;
            }

        }
        /// <summary>
        /// This method creator is used to create EventCode for Primary center.
        /// </summary>
        /// <param name="byteRequest">Output param for byte stream</param>
        /// <param name="udtFACP">Reference of FACP object</param>
        /// <returns>0=success,-1=fail</returns>
        private static Int32 createPacketEventCodePrimary(ref Byte[] byteRequest, ref Honeywell.Zenvefen.PKPlus.Panel.FACP udtFACP)
        {
            try
            {
                byte[] tempByte = new byte[1];
                // One text per event code, built in full before any byte of this block is written.
                string[] outArray = new string[udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length];
                for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                {
                    // A code missing either half becomes "0000". An empty half is not treated as
                    // missing: if the joined text is shorter than two characters, Substring below
                    // throws and the whole packet fails.
                    if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue == null || udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue == null)
                    {
                        outArray[i] = "0000";
                    }
                    else
                    {
                        // The active text comes first and the restoral text second; for example,
                        // "1A" and "2B" give "1A2B".
                        outArray[i] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue +
                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue;
                    }       
                }
                for (int i = 0; i < outArray.Length; i++)
                {

                    // The split always falls after the second character, so for "1A2B" Lower holds
                    // "1A" (the active part) and Upper holds "2B". The restoral part is written
                    // first, as the number HexToDec and Int32.Parse make of it, which must fit in
                    // a byte. The active part follows as the first byte GetBytesFromHexString
                    // returns.
                    Lower = outArray[i].Substring(0, 2);
                    Upper = outArray[i].Substring(2);
                    String s = Utility.HexToDec(Upper);
                    intUpper = Int32.Parse(s);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);
                    tempByte = Utility.GetBytesFromHexString(Lower);
                    byteRequest[intpacketSequenceEventCode++] = tempByte[0];
                }


                // Pads with zero pairs so the block fills 150 two-byte slots; for example, 40
                // codes leave 110 zero pairs, making 300 bytes in all. With more than 150 codes,
                // no padding is written and the block is longer than 300 bytes.
                for (int i = 0; i < 150 - udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                {
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                }
                   
                return 0;
            }
            catch (System.Exception)
            {
                return -1;
            }
        }
        /// <summary>
        /// This method creator is used to create EventCode for secondary center.
        /// </summary>
        /// <param name="byteRequest">Output param for byte stream</param>
        /// <param name="udtFACP">Reference of FACP object</param>
        /// <returns>0=success,-1=fail</returns>
        private static Int32 createPacketEventCodeSecondary(ref Byte[] byteRequest, ref Honeywell.Zenvefen.PKPlus.Panel.FACP udtFACP)
        {
            try
            {
                byte[] tempByte = new byte[1];
                // Same conversion and byte order as the primary builder, but read from the
                // secondary station. It is written after the primary block through the shared
                // cursor.
                string[] outArray = new string[udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length];
                for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; i++)
                {
                    if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue == null || udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue == null)
                    {
                        outArray[i] = "0000";
                    }
                    else
                    {
                        outArray[i] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue +
                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue;
                    }
                }
                for (int i = 0; i < outArray.Length; i++)
                {

                    Lower = outArray[i].Substring(0, 2);
                    Upper = outArray[i].Substring(2);
                    String s = Utility.HexToDec(Upper);
                    intUpper = Int32.Parse(s);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);
                    tempByte = Utility.GetBytesFromHexString(Lower);
                    byteRequest[intpacketSequenceEventCode++] = tempByte[0];
                }

                // Pads the secondary block to 150 slots in the same way, so the packet length does
                // not depend on the secondary code count.
                for (int i = 0; i < 150 - udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; i++)
                {
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                }

                return 0;
            }
            catch (System.Exception)
            {
                return -1;
            }

        }


        /// <summary>
        /// This method creator is used to create Contact ID Packet for Primary.
        /// </summary>
        /// <param name="byteRequest">Output param for byte stream</param>
        /// <param name="udtFACP">Reference of FACP object</param>
        /// <returns>0=success,-1=fail</returns>
        private static Int32 createContactIDPacketPrimary(ref Byte[] byteRequest, ref Honeywell.Zenvefen.PKPlus.Panel.FACP udtFACP)
        {
            try
            {
                byte[] tempByte = new byte[1];
                // Only active codes are sent by this builder. A null active value becomes "0000",
                // and restoral values are not read at all.
                string[] outArray = new string[udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length];
                for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                {
                    if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue == null)
                    {
                        outArray[i] = "0000";
                    }
                    else
                    {
                        outArray[i] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue;
                    }
                }
                for (int i = 0; i < outArray.Length; i++)
                {

                    // The byte order is the opposite of the other builders. The first two
                    // characters go through HexToDec and are written first; the rest goes through
                    // GetBytesFromHexString and is written second. For "1A2B", the byte made from
                    // "1A" comes first and the byte from "2B" second.
                    Lower = outArray[i].Substring(0, 2);
                    Upper = outArray[i].Substring(2);
                    String s = Utility.HexToDec(Lower);
                    intUpper = Int32.Parse(s);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);
                    tempByte = Utility.GetBytesFromHexString(Upper);
                    byteRequest[intpacketSequenceEventCode++] = tempByte[0];
                }  

                // Pads to the same 150 slots as the other builders, so the secondary block starts
                // at the same offset whichever builder made the primary block.
                for (int i = 0; i < 150 - udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                {
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                }

                return 0;
            }
            catch (System.Exception)
            {
                return -1;
            }
        }


        /// <summary>
        /// Secondary counterpart of createContactIDPacketPrimary. It uses the same active-only
        /// codes, byte order and 150-slot padding, written after the primary block through the
        /// shared cursor, and returns 0 or -1 like the other builders.
        /// </summary>
        private static Int32 createContactIDPacketSecondary(ref Byte[] byteRequest, ref Honeywell.Zenvefen.PKPlus.Panel.FACP udtFACP)
        {
            try
            {
                byte[] tempByte = new byte[1];
                string[] outArray = new string[udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length];
                for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; i++)
                {
                    if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue == null)
                    {
                        outArray[i] = "0000";
                    }
                    else
                    {
                        outArray[i] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue;
                    }
                }
                for (int i = 0; i < outArray.Length; i++)
                {

                    Lower = outArray[i].Substring(0, 2);
                    Upper = outArray[i].Substring(2);
                    String s = Utility.HexToDec(Lower);
                    intUpper = Int32.Parse(s);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);
                    tempByte = Utility.GetBytesFromHexString(Upper);
                    byteRequest[intpacketSequenceEventCode++] = tempByte[0];
                }
                for (int i = 0; i < 150 - udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; i++)
                {
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                }

                return 0;
            }
            catch (System.Exception)
            {
                return -1;
            }
        }
        /// <summary>
        /// This method creator is used to create system packet for 9050.
        /// </summary>
        /// <param name="byteRequest">Output param for bute stream</param>
        /// <param name="udtFACP">Reference of FACP object</param>
        /// <returns>0=success,-1=fail</returns>
        public static Int32 create9050SystemPacket(ref Byte[] byteRequest, ref Honeywell.Zenvefen.PKPlus.Panel.FACP udtFACP)
        {
            // Writes the system settings from byte 0 in one fixed order through count. Every field
            // has to convert cleanly, since the first parse, conversion or index error sends
            // control to the catch, which returns -1. countAlphaNum is the fixed width of each hub
            // node account code.
            Int32 countAlphaNum = 4;
            Int32 count = 0;
            Int32 intValue = 0;
            // Only the first two nacs entries are sent, whatever the array length; an array
            // shorter than two throws and fails the packet.
            Int32 count_nac = 2;
            Byte[] byteText = new Byte[20];
            byte[] hubNodeAccountCode = new byte[2];
            try
            {
                // Fields are read either through Int32.Parse followed by Convert.ToByte(int) or
                // directly through Convert.ToByte(string). Both accept decimal text and throw for
                // values above 255.
                intValue = Int32.Parse(udtFACP.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValue);
                byteRequest[count++] = Convert.ToByte(intValue);
                // Each nacs entry takes 12 bytes, seven setting bytes and five zone bytes, so
                // after the one AC loss byte the two entries fill bytes 1 to 24.
                for (Int32 i = 0; i < count_nac; i++)
                {
                    byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].nACEnabled.strFeatureValue);
                    byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].silenceable.strFeatureValue);
                    byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].oneminuteSilenceInhibit.strFeatureValue);
                    byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].autoSilence.strFeatureValue);
                    byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].coding.strFeatureValue);
                    byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].typeCode.strFeatureValue);
                    byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].synchronizationType.strFeatureValue);
                    // An empty zone is sent as 255. Zone 1 is judged empty by its description
                    // text, although its value is what gets parsed; zones 2 to 5 check their value
                    // text.
                    if (udtFACP.systemConfigData.inputOutput.nacs[i].zone1.strFeatureValueDesc.Length > 0)
                    {
                        intValue = Int32.Parse(udtFACP.systemConfigData.inputOutput.nacs[i].zone1.strFeatureValue);
                        byteRequest[count++] = Convert.ToByte(intValue);
                    }
                    else
                        byteRequest[count++] = 255;

                    if (udtFACP.systemConfigData.inputOutput.nacs[i].zone2.strFeatureValue.Length > 0)
                    {
                        intValue = Int32.Parse(udtFACP.systemConfigData.inputOutput.nacs[i].zone2.strFeatureValue);
                        byteRequest[count++] = Convert.ToByte(intValue);
                    }
                    else
                        byteRequest[count++] = 255;

                    if (udtFACP.systemConfigData.inputOutput.nacs[i].zone3.strFeatureValue.Length > 0)
                    {
                        intValue = Int32.Parse(udtFACP.systemConfigData.inputOutput.nacs[i].zone3.strFeatureValue);
                        byteRequest[count++] = Convert.ToByte(intValue);
                    }
                    else
                        byteRequest[count++] = 255;

                    if (udtFACP.systemConfigData.inputOutput.nacs[i].zone4.strFeatureValue.Length > 0)
                    {
                        intValue = Int32.Parse(udtFACP.systemConfigData.inputOutput.nacs[i].zone4.strFeatureValue);
                        byteRequest[count++] = Convert.ToByte(intValue);
                    }
                    else
                        byteRequest[count++] = 255;

                    if (udtFACP.systemConfigData.inputOutput.nacs[i].zone5.strFeatureValue.Length > 0)
                    {
                        intValue = Int32.Parse(udtFACP.systemConfigData.inputOutput.nacs[i].zone5.strFeatureValue);
                        byteRequest[count++] = Convert.ToByte(intValue);
                    }
                    else
                        byteRequest[count++] = 255;
                }


                // One byte per relay, so every field after this loop moves with the relays array
                // length. For example, two relays put the zone 97 byte at offset 27 (1 + 24 + 2).
                for (Int32 i = 0; i < udtFACP.systemConfigData.inputOutput.relays.Length; i++)
                {
                    intValue = Int32.Parse(udtFACP.systemConfigData.inputOutput.relays[i].relayType.strFeatureValue);
                    byteRequest[count++] = Convert.ToByte(intValue);
                }

               
                    byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValue);
                    byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue);
                    byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue);
                    // Two zero bytes follow the three zone option bytes, ahead of the general
                    // settings.
                    byteRequest[count++] = 0;
                    byteRequest[count++] = 0;
                
                intValue = Int32.Parse(udtFACP.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValue);
                byteRequest[count++] = Convert.ToByte(intValue);
                intValue = Int32.Parse(udtFACP.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValue);
                byteRequest[count++] = Convert.ToByte(intValue);
                intValue = Int32.Parse(udtFACP.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValue);
                byteRequest[count++] = Convert.ToByte(intValue);
                byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValue);
                byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValue);
                byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.clockFormat.strFeatureValue);
                byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValue);
                byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValue);
                byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValue);
                byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValue);
                byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValue);
                byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue);
                byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue);

                // Banner text is sent as 20 bytes, padded with spaces or cut to fit, the same
                // width as the blank-banner layout.
                byteText = encoding.GetBytes(udtFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue);
                //Send blank text to panel instead of junk when the banner is not user defined
                if ((byteText.Length != 0) && (udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue == "1"))
                {
                    // For example, "MAIN LOBBY" gives 10 text bytes followed by 10 spaces, and a
                    // 25-byte text loses its last 5 bytes.
                    for (Int32 i = 0; i < 20; i++)
                    {
                        byteRequest[count++] = i < byteText.Length ? byteText[i] : (byte)' ';
                    }
                }
                else
                {
                    // An empty text also lands here when the banner type is "1", so an empty user
                    // banner is sent as 20 spaces as well.
                    for (Int32 i = 0; i < 20; i++)
                    {
                        Byte[] stream = new Byte[1];
                        stream = encoding.GetBytes(" ");
                        byteRequest[count++] = stream[0];
                    }
                }
                
                // A zero byte closes each 20-byte banner field, so each banner line takes 21
                // bytes.
                byteRequest[count++] = 0;
                // The second banner line follows the same rules; a null text makes GetBytes throw
                // and fails the packet.
                byteText = encoding.GetBytes(udtFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValue);
                if ((byteText.Length != 0) && (udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue == "1"))
                {
                    for (Int32 i = 0; i < 20; i++)
                    {
                        byteRequest[count++] = i < byteText.Length ? byteText[i] : (byte)' ';
                    }
                }
                else
                {
                    for (Int32 i = 0; i < 20; i++)
                    {
                        Byte[] stream = new Byte[1];
                        stream = encoding.GetBytes(" ");
                        byteRequest[count++] = stream[0];
                    }
                }
                byteRequest[count++] = 0;

                byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValue);
                byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.liteConnect.liteConnectEnable.strFeatureValue);
                byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.liteConnect.hubModeEnable.strFeatureValue);
                byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.liteConnect.classAEnable.strFeatureValue);

                //Send only (LiteConnect.hubNodeAddress.Length - 2) number of nodes, since 62 and 63 address nodes could be
                //used for MP312 board purpose.
                //Hub_Mode(1byte), Node_1Type(1byte), Node_2Account(4bytes), Node_3Account(4bytes)
                for (Int32 i = 0; i < udtFACP.systemConfigData.liteConnect.hubNodeAddress.Length - 2; i++)
                {
                    //before sending the packet, it is verified if the area is mapped
                    //if area not mapped then the leave the account number in
                    //liteconnect.hubnodeaddress as 0
                    if (udtFACP.systemConfigData.liteConnect.hubNodeAddress[i] != null)
                    {
                        // A node is sent with its own settings only when its panel type differs
                        // from that setting's first default value. A node left at its default, or
                        // a null slot, gets the placeholder record below. Each node takes 10 bytes
                        // either way, so this section is (hubNodeAddress.Length - 2) × 10 bytes;
                        // for example, 64 slots give 620 bytes.
                        if (udtFACP.systemConfigData.liteConnect.hubNodeAddress[i].panelType.strFeatureValue !=
                                udtFACP.systemConfigData.liteConnect.hubNodeAddress[i].panelType.udtDefault[0].strVal)
                        {
                            // The shared hub mode flag is repeated at the start of every node
                            // record.
                            byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.liteConnect.hubModeEnable.strFeatureValue);
                            byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.liteConnect.hubNodeAddress[i].panelType.strFeatureValue);
                            if (udtFACP.systemConfigData.liteConnect.hubNodeAddress[i].centralStation1AccountCode.strFeatureValue == "0000")
                            {
                                // The account code goes out as its first four ASCII bytes; for
                                // example, "12AB" gives 0x31 0x32 0x41 0x42. A code shorter than
                                // four characters indexes past hubNodeAccountCode and fails the
                                // packet with -1.
                                hubNodeAccountCode = encoding.GetBytes(udtFACP.systemConfigData.liteConnect.hubNodeAddress[i].centralStation1AccountCode.strFeatureValue);
                                for (Int32 j = 0; j < countAlphaNum; j++)
                                {
                                    byteRequest[count++] = hubNodeAccountCode[j];
                                }
                            }
                            else
                            {
                                hubNodeAccountCode = encoding.GetBytes(udtFACP.systemConfigData.liteConnect.hubNodeAddress[i].centralStation1AccountCode.strFeatureValue);
                                for (Int32 j = 0; j < countAlphaNum; j++)
                                {
                                    byteRequest[count++] = hubNodeAccountCode[j];
                                }
                            }
                            // The second account code follows the first in the same four-byte
                            // form, completing the 10-byte node record.
                            if (udtFACP.systemConfigData.liteConnect.hubNodeAddress[i].centralStation2AccountCode.strFeatureValue == "0000")
                            {
                                hubNodeAccountCode = encoding.GetBytes(udtFACP.systemConfigData.liteConnect.hubNodeAddress[i].centralStation2AccountCode.strFeatureValue);
                                for (Int32 j = 0; j < countAlphaNum; j++)
                                {
                                    byteRequest[count++] = hubNodeAccountCode[j];
                                }
                            }
                            else
                            {
                                hubNodeAccountCode = encoding.GetBytes(udtFACP.systemConfigData.liteConnect.hubNodeAddress[i].centralStation2AccountCode.strFeatureValue);
                                for (Int32 j = 0; j < countAlphaNum; j++)
                                {
                                    byteRequest[count++] = hubNodeAccountCode[j];
                                }
                            }
                        }
                        else
                        {
                            //account values are 0
                            byteRequest[count++] = Convert.ToByte("0");
                            //panel type 1 -xNode1(primary node 0, secondary node 1)
                            byteRequest[count++] = Convert.ToByte("1");
                            //after when assigning xNode1, assign xNode2(account number) 
                            for (Int32 j = 0; j < countAlphaNum; j++)
                            {
                                // Convert.ToByte("0") gives the number 0, not the character '0'. A
                                // placeholder account is therefore eight zero bytes, while a real
                                // account of "0000" goes out as four 0x30 bytes per code.
                                byteRequest[count++] = Convert.ToByte("0");
                            }
                            //after when assign xNode1, assign xNode3(account number)
                            for (Int32 j = 0; j < countAlphaNum; j++)
                            {
                                byteRequest[count++] = Convert.ToByte("0");
                            }
                        }
                    }
                    else
                    {
                        //account values are 0
                        byteRequest[count++] = Convert.ToByte("0");
                        //panel type 1 -xNode1(primary node 0, secondary node 1)
                        byteRequest[count++] = Convert.ToByte("1");
                        //after when assigning xNode1, assign xNode2(account number) 
                        for (Int32 j = 0; j < countAlphaNum; j++)
                        {
                            byteRequest[count++] = Convert.ToByte("0");
                        }
                        //after when assign xNode1, assign xNode3(account number)
                        for (Int32 j = 0; j < countAlphaNum; j++)
                        {
                            byteRequest[count++] = Convert.ToByte("0");
                        }
                    }
                }
                // Two node mode bytes close the packet. The address text is parsed to an int
                // before conversion, so it too must be decimal text from 0 to 255.
                byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.liteConnect.NodeModeEnable.strFeatureValue);
                byteRequest[count++] = Convert.ToByte(Convert.ToInt32(udtFACP.systemConfigData.liteConnect.NodeModeAddress.strFeatureValue));

                return 0;
            }
            catch (System.Exception)
            {
                return -1;
            }

        }

        /// <summary>
        /// This method creator is used to create ZOne data packet for 9050.
        /// </summary>
        /// <param name="byteRequest">Output param for bute stream</param>
        /// <param name="udtFACP">Reference of FACP object</param>
        /// <returns>0=success,-1=fail</returns>
        public static Int32 createZoneDataPacket(ref Byte[] byteRequest, ref Honeywell.Zenvefen.PKPlus.Panel.FACP udtFACP)
        {

            try
            {
                Int32 offset = nDisplacementPointIndexAfterMonitor;

                //Reading Zone Enabled/ Disabled
                int start = 0;
                // Writes from byte 0: one enabled byte per zone, then one type byte per zone, then
                // the three zone 97, 98 and 99 option bytes. N zones therefore take 2N + 3 bytes;
                // for example, 10 zones put the first type byte at 10 and the last option byte at
                // 22.
                for (Int32 i = 0; i < udtFACP.systemConfigData.inputOutput.zone.Length; i++)
                {
                    Int32 intVal = Convert.ToInt32(udtFACP.systemConfigData.inputOutput.zone[i].zoneEnabled.strFeatureValue);
                    byteRequest[start] = Convert.ToByte(intVal);
                    start++;
                }

                //Reading Zone Type
                for (Int32 i = 0; i < udtFACP.systemConfigData.inputOutput.zone.Length; i++)
                {
                    // Types follow the same zone order as the enabled flags, so each zone's type
                    // byte sits zone.Length bytes after its enabled byte.
                    Int32 intVal = Convert.ToInt32(udtFACP.systemConfigData.inputOutput.zone[i].zoneType.strFeatureValue);
                    byteRequest[start] = Convert.ToByte(intVal);
                    start++;
                }
                byteRequest[start++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValue);
                byteRequest[start++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue);
                byteRequest[start++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue);
                return 0;

            }
            catch (System.Exception)
            {
                return -1;
            }

        }

        /// <summary>
        /// Writes one packet of point records from byte 3: detectors when intPointType is 1,
        /// modules for any other value. intPacketNumber 1 takes its index range from entries 0 and
        /// 1 of the lengths read from XML, and any other number from entries 2 and 3. The range
        /// excludes its end. Every record has a fixed size whether or not the point has an address,
        /// so point i sits at a predictable offset.
        /// </summary>
        public static Int32 create9050PointProgrammingPacket(ref Byte[] byteRequest, ref Honeywell.Zenvefen.PKPlus.Panel.FACP udtFACP,
                                                               Int32 intPointType, Int32 intPacketNumber)
        {
            try
            {
                Int32[] nPointProgPacket = new Int32[9];
                // Fills nPointProgPacket from XML. Only entries 0 to 3, the start and end indexes
                // of the two packets, are used here.
                Int32 iRet = XmlReaderPK.readPacketLengthForPoints(ref nPointProgPacket);
                if (iRet == -1)
                    return -1;
                //Devices and Custom Labels
                if (intPointType == 1)
                {
                    //Reading Device Type
                    Byte[] byteLabel = new Byte[21];
                    // Records start at byte 3; the first three bytes are left as they were.
                    Int32 start = 3;

                    //To declare the value for point changes status as enable and stores the count
                    Int32 intDeviceType = 0;
                    Int32 startIndex = 0;
                    Int32 endIndex = 0;

                    if (intPacketNumber == 1)
                    {
                        startIndex = (Int32)nPointProgPacket[0];
                        endIndex = (Int32)nPointProgPacket[1];
                    }
                    else
                    {
                        startIndex = (Int32)nPointProgPacket[2];
                        endIndex = (Int32)nPointProgPacket[3];
                    }

                    // A detector record is 36 bytes for a Facp9050 and 37 for other panels, which
                    // get an extra zero after the device type. The blank record below has the same
                    // sizes, so, for example, the third detector of a Facp9050 packet starts at 3
                    // + 2 × 36 = 75.
                    for (Int32 i = startIndex; i < endIndex; i++)
                    {

                        // A point counts as present only when its address text is non-empty.
                        // Otherwise the blank record is sent and the point's other settings are
                        // ignored.
                        if (udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue != null &&
                            udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue.Length > 0)
                        {   //Point status
                            byteRequest[start++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].Status.strFeatureValue);

                            //Device Type
                            intDeviceType = Convert.ToInt32(udtFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue);
                            byteRequest[start++] = Convert.ToByte(intDeviceType);
                            // Other panel classes get one extra zero byte after the device type.
                            // Every record branch in this method adds it the same way, so record
                            // sizes stay equal within a packet.
                            if (!(udtFACP is Facp9050)) byteRequest[start++] = 0;       
                                        
                            //Alarm Validation
                            byteRequest[start++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].AlarmVerificationEnabled.strFeatureValue);
                            // A fixed 1 sits between the alarm verification byte and the presignal
                            // byte.
                            byteRequest[start++] = 1;
                            //Presignal
                            byteRequest[start++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].PreSignalEnabled.strFeatureValue);

                            //PAS
                            byteRequest[start++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].PASEnabled.strFeatureValue);
                            //Device Walktest
                            byteRequest[start++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].DeviceWalktestable.strFeatureValue);
                          
                            //NYC Detecor
                            if (udtFACP is Facp9050) byteRequest[start++] = Convert.ToByte(0); else byteRequest[start++] = Convert.ToByte(1);

                            //Custom Label
                            if (udtFACP.deviceConfigData.detector[i].CustomLabel.strFeatureValue != null &&
                                udtFACP.deviceConfigData.detector[i].CustomLabel.strFeatureValue.Length > 0)
                            {
                                // The two bytes before the label are fixed at 1, whether or not a
                                // label is set.
                                byteRequest[start++] = 1;
                                byteRequest[start++] = 1;
									// At most 21 label bytes are copied; longer text is cut so
									// the following bytes of the packet keep their place.
									byteLabel = encoding.GetBytes(udtFACP.deviceConfigData.detector[i].CustomLabel.strFeatureValue);
									Int32 lenLabel = byteLabel.Length;
								if (byteLabel.Length != 0)
                                {
                                    for (Int32 j = 0; j < byteLabel.Length && j < 21; j++)
                                    {
                                        byteRequest[start++] = byteLabel[j];
                                    }
                                }
                                // Short labels are filled with ASCII spaces (32) up to 21 bytes;
                                // for example, "LOBBY" gives 5 label bytes and 16 spaces.
                                if (byteLabel.Length < 21)
                                {
                                    for (Int32 j = byteLabel.Length; j < 21; j++)
                                    {
                                        byteRequest[start++] = 32;
                                    }
                                }
                            }
                            else
                            {
                                byteRequest[start++] = 1;
                                byteRequest[start++] = 1;
                                // With no label set, the blank label constant fills the label
                                // slot, and its length alone decides how many bytes are written
                                // here.
                                byteLabel = encoding.GetBytes(strCustomLabel);
                                if (byteLabel.Length != 0)
                                {
                                    for (Int32 j = 0; j < byteLabel.Length; j++)
                                    {
                                        byteRequest[start++] = byteLabel[j];
                                    }
                                }
                            }

                                           
                            //Zone Association
                            if (udtFACP.deviceConfigData.detector[i].Zone1.strFeatureValue.Length == 0)
                                byteRequest[start++] = 255;
                            else
                            {
                                
                                byteRequest[start++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone1.strFeatureValue);
                            }
                            // Zones 2 to 5 send 255 when their value is null or empty. Zone 1
                            // above sends 255 only when empty and throws on null, which fails the
                            // packet. Any zone value above 255 throws in Convert.ToByte.
                            if (udtFACP.deviceConfigData.detector[i].Zone2.strFeatureValue != null &&
                                udtFACP.deviceConfigData.detector[i].Zone2.strFeatureValue.Length > 0)
                                byteRequest[start++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone2.strFeatureValue);
                            else byteRequest[start++] = 255;
                            if (udtFACP.deviceConfigData.detector[i].Zone3.strFeatureValue != null &&
                                udtFACP.deviceConfigData.detector[i].Zone3.strFeatureValue.Length > 0)
                                byteRequest[start++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone3.strFeatureValue);
                            else byteRequest[start++] = 255;
                            if (udtFACP.deviceConfigData.detector[i].Zone4.strFeatureValue != null &&
                                udtFACP.deviceConfigData.detector[i].Zone4.strFeatureValue.Length > 0)
                                byteRequest[start++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone4.strFeatureValue);
                            else byteRequest[start++] = 255;
                            if (udtFACP.deviceConfigData.detector[i].Zone5.strFeatureValue != null &&
                                udtFACP.deviceConfigData.detector[i].Zone5.strFeatureValue.Length > 0)
                                byteRequest[start++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone5.strFeatureValue);
                            else byteRequest[start++] = 255;

                        }
                        else
                        {
                            //Default values if device address is not assigned
                            byteRequest[start++] = 0;
                            // Blank detector record: status 0, device type 4, and fixed option
                            // bytes in the same positions as a real record, with walktest set to 1
                            // and the byte after it set to 0.
                            byteRequest[start++] = 4;

                            if (!(udtFACP is Facp9050)) byteRequest[start++] = 0;

                            byteRequest[start++] = 0;
                            byteRequest[start++] = 1;
                            byteRequest[start++] = 0;
                            byteRequest[start++] = 0;
                            byteRequest[start++] = 1;
                            byteRequest[start++] = Convert.ToByte(0);
                            byteRequest[start++] = 1;
                            byteRequest[start++] = 1;
                            byteLabel = encoding.GetBytes(strCustomLabel);
                            if (byteLabel.Length != 0)
                            {
                                for (Int32 j = 0; j < byteLabel.Length; j++)
                                {
                                    byteRequest[start++] = byteLabel[j];
                                }
                            }
                            // In a blank record zone 1 is 0, while zones 2 to 5 are 255.
                            byteRequest[start++] = Convert.ToByte(0);
                            byteRequest[start++] = Convert.ToByte(255);
                            byteRequest[start++] = Convert.ToByte(255);
                            byteRequest[start++] = Convert.ToByte(255);
                            byteRequest[start++] = Convert.ToByte(255);

                        }
                    }
                }
                else
                {
                    //Reading Device Type
                    Byte[] byteLabel = new Byte[21];
                    Int32 start = 3;

                    //To declare the value for point changes status as enable and stores the count
                    Int32 intDeviceType = 0;
                    Int32 startIndex = 0;
                    Int32 endIndex = 0;

                    if (intPacketNumber == 1)
                    {
                        startIndex = (Int32)nPointProgPacket[0];
                        endIndex = (Int32)nPointProgPacket[1];
                    }
                    else
                    {
                        startIndex = (Int32)nPointProgPacket[2];
                        endIndex = (Int32)nPointProgPacket[3];
                    }

                    for (Int32 i = startIndex; i < endIndex; i++)
                    {

                        // Module records have no alarm verification byte, fixed 1 byte or detector
                        // flag byte, so they are 34 bytes for a Facp9050 and 35 for other panels.
                        // The blank module record below matches these sizes.
                        if (udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue != null &&
                            udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue.Length > 0)
                        {   //Point status
                            byteRequest[start++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].Status.strFeatureValue);


                            //Device Type
                            intDeviceType = Convert.ToInt32(udtFACP.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue);

                            // Module device types are remapped before sending: 22 to 65 gain 10,
                            // 66 or more gain 11, and types below 22 pass unchanged. For example,
                            // 30 becomes 40, 66 becomes 77, and 21 stays 21. A type of 245 or more
                            // overflows Convert.ToByte after the shift and fails the packet.
                            if (intDeviceType >= nMonitorReferenceValue && intDeviceType < nBellCircuitRefValue)
                            {
                                //Shift monitor point types by the monitor displacement
                                intDeviceType = intDeviceType + nDisplacementPointIndexAfterMonitor;
                            }
                            else if (intDeviceType >= nBellCircuitRefValue)
                            {
                                //Shift bell circuit point types by the bell circuit displacement
                                intDeviceType = intDeviceType + nDisplacementPointIndexAfterBell;
                            }

                            byteRequest[start++] = Convert.ToByte(intDeviceType);
                            if (!(udtFACP is Facp9050)) byteRequest[start++] = 0;

                            //	Presignal
                            byteRequest[start++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].PreSignalEnabled.strFeatureValue);

                            //PAS
                            byteRequest[start++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].PASEnabled.strFeatureValue);

                            //Device silenceable
                            byteRequest[start++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].DeviceSilenceable.strFeatureValue);

                            //Device walktest
                            byteRequest[start++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].DeviceWalktestable.strFeatureValue);



                            //Custom Label
                            if (udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue != null &&
                                udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue.Length > 0)
                            {
                                // As for detectors, two fixed 1 bytes come before the 21-byte
                                // label slot.
                                byteRequest[start++] = 1;
                                byteRequest[start++] = 1;
                                if (udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue == null)
                                    udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue = "                     ";
                                byteLabel = encoding.GetBytes(udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue);
                                Int32 labelLen = byteLabel.Length;
                                if (byteLabel.Length != 0)
                                {
                                    for (Int32 j = 0; j < byteLabel.Length && j < 21; j++)
                                    {
                                        byteRequest[start++] = byteLabel[j];
                                    }
                                }
                                // Labels longer than 21 bytes are cut by the loop condition above,
                                // and shorter ones are padded with spaces, so the zone bytes
                                // always sit at the same offset in the record.
                                if (byteLabel.Length < 21)
                                {
                                    for (Int32 j = byteLabel.Length; j < 21; j++)
                                    {
                                        byteRequest[start++] = 32;
                                    }
                                }
                            }
                            else
                            {
                                byteRequest[start++] = 1;
                                byteRequest[start++] = 1;
                                byteLabel = encoding.GetBytes(strCustomLabel);
                                if (byteLabel.Length != 0)
                                {
                                    for (Int32 j = 0; j < byteLabel.Length; j++)
                                    {
                                        byteRequest[start++] = byteLabel[j];
                                    }
                                }
                            }


                            //Zone Association
                            if (udtFACP.deviceConfigData.module[i].Zone1.strFeatureValue.Length == 0)
                                byteRequest[start++] = 255;
                            else
                            {
                                byteRequest[start++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone1.strFeatureValue);
                            }
                            if (udtFACP.deviceConfigData.module[i].Zone2.strFeatureValue != null &&
                                udtFACP.deviceConfigData.module[i].Zone2.strFeatureValue.Length > 0)
                                byteRequest[start++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone2.strFeatureValue);
                            else byteRequest[start++] = 255;
                            if (udtFACP.deviceConfigData.module[i].Zone3.strFeatureValue != null &&
                                udtFACP.deviceConfigData.module[i].Zone3.strFeatureValue.Length > 0)
                                byteRequest[start++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone3.strFeatureValue);
                            else byteRequest[start++] = 255;
                            if (udtFACP.deviceConfigData.module[i].Zone4.strFeatureValue != null &&
                                udtFACP.deviceConfigData.module[i].Zone4.strFeatureValue.Length > 0)
                                byteRequest[start++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone4.strFeatureValue);
                            else byteRequest[start++] = 255;
                            if (udtFACP.deviceConfigData.module[i].Zone5.strFeatureValue != null &&
                                udtFACP.deviceConfigData.module[i].Zone5.strFeatureValue.Length > 0)
                                byteRequest[start++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone5.strFeatureValue);
                            else byteRequest[start++] = 255;

                        }
                        else
                        {
                            //Default values if device address is not assigned
                            byteRequest[start++] = 0;
                            // The blank module's device type depends first on the firmware flag
                            // held in ProtocolManager: 1 sends 18. Otherwise a Facp9050 sends 22,
                            // which is nMonitorReferenceValue without the displacement, and other
                            // panels send 32.
                            if (ProtocolManager.iFirmwareVer_For_Panels == 1)
                            {
                                byteRequest[start++] = Convert.ToByte(18);
                            }
                            else if (udtFACP is Facp9050)
                            {
                                byteRequest[start++] = nMonitorReferenceValue;
                            }
                            else
                            {
                                byteRequest[start++] = 32;
                            }
                            if (!(udtFACP is Facp9050)) byteRequest[start++] = 0;

                            // Fixed bytes in the positions of presignal, PAS, silenceable and
                            // walktest in a real module record, followed by the two 1 bytes that
                            // come before the label.
                            byteRequest[start++] = 0;
                            byteRequest[start++] = 1;
                            byteRequest[start++] = 0;
                            byteRequest[start++] = 0;
                            byteRequest[start++] = 1;
                            byteRequest[start++] = 1;
                            byteLabel = encoding.GetBytes(strCustomLabel);
                            if (byteLabel.Length != 0)
                            {
                                for (Int32 j = 0; j < byteLabel.Length; j++)
                                {
                                    byteRequest[start++] = byteLabel[j];
                                }
                            }
                            // Blank module zones match the blank detector record: zone 1 is 0 and
                            // zones 2 to 5 are 255.
                            byteRequest[start++] = Convert.ToByte(0);
                            byteRequest[start++] = Convert.ToByte(255);
                            byteRequest[start++] = Convert.ToByte(255);
                            byteRequest[start++] = Convert.ToByte(255);
                            byteRequest[start++] = Convert.ToByte(255);

                        }
                    }
                }
            }
            catch (System.Exception)
            {
                // Any exception returns -1 and leaves the packet partly written. This includes
                // writing past the end of byteRequest and an index range reaching beyond the
                // detector or module array.
                return -1;
            }
            return 0;
        }





    }
}
