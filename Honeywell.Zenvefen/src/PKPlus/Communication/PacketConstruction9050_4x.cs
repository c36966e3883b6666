/*
 * Builds the byte payloads sent to the panel from an FACP configuration object: custom description
 * labels, central station event codes, system settings, zone settings and point programming
 * records. Each public method writes into a byteRequest buffer that the caller supplies and sizes.
 * Each returns 0 on success, and turns any exception into -1, leaving the buffer partly written.
 * Field widths and point ranges for the label and point packets come from XmlReaderPK, while the
 * other packets use layouts fixed in code. The event code packet is built by one public method and
 * four private helpers that all advance the static cursor intpacketSequenceEventCode, which the
 * public method resets before the helpers run.
 */
using System;
using System.Linq;
using System.Text;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// Holds only static members, so every call shares its fields; the event code builders in
    /// particular pass their write position through intpacketSequenceEventCode rather than through
    /// parameters or return values.
    /// </summary>
    class PacketConstruction9050_4x
    {
        /// <summary>
        /// Added to a module type number from nMonitorReferenceValue up to but not including
        /// nBellCircuitRefValue before it is sent, so type 22 goes out as 32 and type 65 as 75.
        /// </summary>
        const int nDisplacementPointIndexAfterMonitor = 10;
        /// <summary>
        /// Added to a module type number at or above nBellCircuitRefValue, so type 66 goes out as
        /// 77 and type 70 as 81.
        /// </summary>
        const int nDisplacementPointIndexAfterBell = 11;
        /// <summary>
        /// Splits the two shifted module type ranges: below it the +10 shift applies, from it
        /// upward the +11 shift.
        /// </summary>
        const int nBellCircuitRefValue = 66;
        /// <summary>
        /// Lower bound of the module type range that gets the +10 shift, and also the default type
        /// written for an unaddressed module on a Facp9050 when the firmware flag is not 1.
        /// </summary>
        const int nMonitorReferenceValue = 22;
        /// <summary>
        /// Blank label copied byte for byte for points with no custom label and for unaddressed
        /// points; a set label always takes 21 bytes, so this text must encode to 21 bytes as well
        /// or those records change size.
        /// </summary>
        static string strCustomLabel = "                     ";
        /// <summary>
        /// Scratch value shared by the event code helpers: the current entry's first converted
        /// half, written as the first byte of each pair.
        /// </summary>
        static int intUpper = 0;
        /// <summary>
        /// Scratch text holding the characters after the first two of the current event code entry.
        /// </summary>
        static string Upper = null;
        /// <summary>
        /// Scratch text holding the first two characters of the current event code entry.
        /// </summary>
        static string Lower = null;
        /// <summary>
        /// Write position for the whole event code packet; create9050EventCodePacket sets it to 0
        /// and writes the three header bytes, and each helper then continues from where the
        /// previous one stopped, so the helpers only produce the right layout when called through
        /// that method, primary table first.
        /// </summary>
        static int intpacketSequenceEventCode = 0;
        /// <summary>
        /// Fixed entries of the custom label packet: 8 and 9 follow the detector descriptions, 4
        /// and 10 are slotted between module descriptions and 18 closes the packet. The last two
        /// texts are one character longer than the first three; every entry is still copied at the
        /// width from the XML.
        /// </summary>
        const string strUSERDEF_8  = "USER-DEF-8  ";
        const string strUSERDEF_9  = "USER-DEF-9  ";
        const string strUSERDEF_4  = "USER-DEF-4  ";
        const string strUSERDEF_10 = "USER-DEF-10  ";
        const string strUSERDEF_18 = "USER-DEF-18  ";
        /// <summary>
        /// One shared ASCII encoder for all text fields; it yields one byte per character, so byte
        /// counts below equal character counts.
        /// </summary>
        static ASCIIEncoding encoding = new ASCIIEncoding();
        #region Create Custom Label Packet

        /// <summary>
        /// Fills byteRequest from offset 3 with fixed-width text fields: user-defined detector
        /// descriptions, then USER-DEF-8 and USER-DEF-9, then user-defined module descriptions with
        /// USER-DEF-4 and USER-DEF-10 slotted in, then USER-DEF-18. Returns -1 when the XML lengths
        /// cannot be read or when the module or closing section throws; failures in the detector
        /// section are swallowed and still lead to 0.
        /// </summary>
        public static int createCustomDataPacket(ref byte[] byteRequest, ref FACP udtFACP)
        {
            try
            {
                // Five entries are allocated but only the first three are read here: [0] caps
                // detector descriptions, [1] caps module entries and [2] is the width of every
                // field.
                int[] nArrayLen = new int[5];
                int nReturnValue = 0;
                // A -1 from the reader ends the method before any byte is written.
                nReturnValue = XmlReaderPK.readXMLForCustomData(ref nArrayLen);
                if (nReturnValue == -1)
                    return -1;

                string strString = "";
                string strModifiedString = "";
                int intCount = 0;
                // Offsets 0 to 2 are left as they are by this method; the first field starts at 3.
                int byteIndex = 3;
                int iLen1;
                byte[] byteArraytemp;

                // This inner try swallows any failure in the detector section, so the module
                // section still runs and continues from whatever byteIndex the detectors reached,
                // even in the middle of a field.
                try
                {
                    // Detector entries are not checked for null here, unlike the module loop
                    // below; a null entry or description ends the detector section through the
                    // empty catch.
                    for (int i = 0; i < udtFACP.deviceConfigData.udtDetectorTypes.Length; i++)
                    {
                        if (PacketConstruction9050.isUserDefinedType(udtFACP.deviceConfigData.udtDetectorTypes[i].strVal,udtFACP))
                        {
                            // Stops once nArrayLen[0] descriptions have been written; with a cap
                            // of 0 no detector description is sent, though USER-DEF-8 and
                            // USER-DEF-9 still are.
                            if (intCount == nArrayLen[0])
                            {
                                break;
                            }
                            intCount++;
                            strString = udtFACP.deviceConfigData.udtDetectorTypes[i].strDesc;
                            iLen1 = strString.Length;
                            // PadRight only lengthens, so a description longer than the width
                            // keeps its length and the copy loop below sends just its first
                            // nArrayLen[2] bytes. With width 12, 'HEAT' becomes 'HEAT' followed by
                            // 8 spaces.
                            strModifiedString = strString.PadRight(nArrayLen[2], ' ');
                            byteArraytemp = new byte[nArrayLen[2]];
                            // The array allocated on the previous line is replaced by this result;
                            // the copy below needs at least nArrayLen[2] bytes, which the padding
                            // guarantees.
                            byteArraytemp = encoding.GetBytes(strModifiedString);
                            for (int intIndex = 0; intIndex < nArrayLen[2]; intIndex++)
                            {
                                // byteIndex advances by exactly the field width per entry, so
                                // entry k (from 0) starts at 3 + k × width; with width 12 the
                                // third entry starts at 27.
                                byteRequest[byteIndex++] = byteArraytemp[intIndex];
                            }
                        }
                    }
                    strString = "";
                    byte[] strString1;

                    // USER-DEF-8 then USER-DEF-9 always follow the detector descriptions, however
                    // many were written, each padded or cut to the same width.
                    for (int i = 0; i < 2; i++)
                    {
                        if (i == 0)
                        {
                            strString = strUSERDEF_8;
                        }
                        else
                        {
                            strString = strUSERDEF_9;
                        }
                        int iLen = strString.Length;
                        strModifiedString = strString.PadRight(nArrayLen[2], ' ');
                        strString1 = new byte[nArrayLen[2]];
                        strString1 = encoding.GetBytes(strModifiedString);
                        for (int intIndex = 0; intIndex < nArrayLen[2]; intIndex++)
                        {
                            byteRequest[byteIndex++] = strString1[intIndex];
                        }
                    }
                }
                catch (Exception)
                {
                }
            
                // The count restarts for modules, and from here on it also counts the fixed
                // USER-DEF-4 and USER-DEF-10 entries inserted below.
                intCount = 0;
                for (int intModuleTypesCounter = 0; intModuleTypesCounter < udtFACP.deviceConfigData.udtModuleTypes.Length; intModuleTypesCounter++)
                {
                    // Empty slots and types without a value are skipped without being counted.
                    if ((object)udtFACP.deviceConfigData.udtModuleTypes[intModuleTypesCounter] == null) 
                        continue;
                    if ((object)udtFACP.deviceConfigData.udtModuleTypes[intModuleTypesCounter].strVal == null) 
                        continue;
                    // Only entries that PacketConstruction9050.isUserDefinedType accepts for this
                    // panel are sent; their descriptions follow the detector section directly.
                    if (PacketConstruction9050.isUserDefinedType(udtFACP.deviceConfigData.udtModuleTypes[intModuleTypesCounter].strVal, udtFACP))
                    {
                        if (intCount == nArrayLen[1])
                        {
                            break;
                        }
                        intCount++;
                        strString = udtFACP.deviceConfigData.udtModuleTypes[intModuleTypesCounter].strDesc;
                        int iLen2 = strString.Length;
                        // Same padding and cutting rule as the detector descriptions: every module
                        // field is exactly nArrayLen[2] bytes.
                        strModifiedString = strString.PadRight(nArrayLen[2], ' ');
                        byte[] byteArrayFialdDescription1 = new byte[nArrayLen[2]];
                        byteArrayFialdDescription1 = encoding.GetBytes(strModifiedString);
                        for (int intIndex = 0; intIndex < nArrayLen[2]; intIndex++)
                        {
                            byteRequest[byteIndex++] = byteArrayFialdDescription1[intIndex];
                        }
                        // After the third module description USER-DEF-4 is inserted and the count
                        // jumps to 4, so the fourth module description becomes the fifth field of
                        // this section.
                        if (intCount == 3)
                        {
                            strString = strUSERDEF_4;
                            iLen2 = strString.Length;
                            strModifiedString = strString.PadRight(nArrayLen[2], ' ');
                            byteArrayFialdDescription1 = new byte[nArrayLen[2]];
                            byteArrayFialdDescription1 = encoding.GetBytes(strModifiedString);
                            for (int intIndex = 0; intIndex < nArrayLen[2]; intIndex++)
                            {
                                byteRequest[byteIndex++] = byteArrayFialdDescription1[intIndex];
                            }
                            intCount++;
                        }
                        // After USER-DEF-4 the count reaches 9 on the eighth module description
                        // (counts 5 to 9 cover modules four to eight), so USER-DEF-10 is inserted
                        // right after it and the count moves to 10.
                        if (intCount == 9)
                        {
                            strString = strUSERDEF_10;
                            iLen2 = strString.Length;
                            strModifiedString = strString.PadRight(nArrayLen[2], ' ');
                            byteArrayFialdDescription1 = new byte[nArrayLen[2]];
                            byteArrayFialdDescription1 = encoding.GetBytes(strModifiedString);
                            for (int intIndex = 0; intIndex < nArrayLen[2]; intIndex++)
                            {
                                byteRequest[byteIndex++] = byteArrayFialdDescription1[intIndex];
                            }
                            intCount++;
                        }
                    }
                }
                // USER-DEF-18 closes the packet whether or not any detector or module description
                // was written before it.
                strString = strUSERDEF_18;
                int iLen3 = strString.Length;
                strModifiedString = strString.PadRight(nArrayLen[2], ' ');
                byte[] byteArrayFialdDescription = new byte[nArrayLen[2]];
                byteArrayFialdDescription = encoding.GetBytes(strModifiedString);
                for (int intIndex = 0; intIndex < nArrayLen[2]; intIndex++)
                {
                    byteRequest[byteIndex++] = byteArrayFialdDescription[intIndex];
                }
                byteIndex = byteIndex + 8;
                // Reaching here means the module and closing sections ran without error; errors in
                // the detector section do not change this result.
                return 0;
            }
            catch (Exception)
            {
                // Failures in the module section or the closing field return -1 with the earlier
                // fields already in the buffer.
                return -1;
            }
        }
        #endregion

        #region Create 9050 ALARM EVENT CODE Packet
        /*****************************************************************************
        *               CreateEventCodePacket   	                         
        * The following description describes the packet format for downloading the
        * EVENT CODE data from UM to the panel
        *
        * FIELD_NAME            	OFFSET  	LENGTH
        * Primary format         	00      	01
        * Secondary format       	01      	01
        * Event codes primary    	03      	02 per event, 150 events
        * Event codes secondary  	        	02 per event, 150 events
        *
        * Format 14 (Contact ID) sends the activation code only, other formats
        * send the activation and restoral codes
        *
        * Returns -1 in case of unsuccessful completion of this function
        *
        ******************************************************************************/
        public static int create9050EventCodePacket(ref byte[] byteRequest, ref FACP udtFACP)
        {
            // The cursor is reset so the packet starts at offset 0; the helpers called below write
            // through the same static field.
            intpacketSequenceEventCode = 0;
            try
            {
                int nReturn;
                // The format setting is parsed as a decimal number and stored as one byte; text
                // that is not a number, or a value above 255, throws and the method returns -1.
                int intI = System.Int32.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(intI);
                intI = System.Int32.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(intI);
                // A fixed 13 fills offset 2, so the primary table starts at offset 3 as laid out
                // above.
                byteRequest[intpacketSequenceEventCode++] = 13;
                // Only the exact text '14' selects the Contact ID layout; the else-if tests the
                // opposite condition, so exactly one of the two primary builders runs.
                if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "14")
                {
                    nReturn = createContactIDPacketPrimary(ref byteRequest, ref udtFACP);
                    if (nReturn != 0)
                    {
                        return -1;
                    }
                }
                else if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                {
                    // Any nonzero result from a helper stops the method at once, leaving the
                    // secondary table unwritten.
                    nReturn = createPacketEventCodePrimary(ref byteRequest, ref udtFACP);
                    if (nReturn != 0)
                    {
                        return -1;
                    }
                }
                // The secondary layout is chosen separately from the primary one and starts
                // wherever the primary builder left the cursor: with 150 or fewer primary codes
                // that is 3 + 150 × 2 = 303, and a full secondary table then ends just before 603.
                if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "14")
                {
                    nReturn = createContactIDPacketSecondary(ref byteRequest, ref udtFACP);
                    if (nReturn != 0)
                    {
                        return -1;
                    }
                }
                else if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                {
                    nReturn = createPacketEventCodeSecondary(ref byteRequest, ref udtFACP);
                    if (nReturn != 0)
                    {
                        return -1;
                    }
                }
                // 0 means both tables were written; the packet length is then the final value of
                // intpacketSequenceEventCode.
                return 0;
            }
            catch (Exception)
            {
                // Parsing or conversion failures in the header bytes, and any other exception,
                // return -1.
                return -1;
            }
        }

        /// <summary>
        /// Writes one 2-byte entry per primary event code and then pads with zero pairs up to 150
        /// entries. If there are more than 150 codes, only the first 150 are written, so the
        /// station's table stays 150 entries.
        /// </summary>
        private static int createPacketEventCodePrimary(ref byte[] byteRequest, ref FACP udtFACP)
        {
            try
            {
                byte[] byteTempHex = new byte[1];

                // Each entry is built as one string, the active code followed by the restoral
                // code; if either half is null the whole entry becomes '0000'.
                string[] strValue = new string[udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length];
                for (int intIndex = 0; intIndex < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; intIndex++)
                {
                    if ((object)udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intIndex].Active.strFeatureValue == null || (object)udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intIndex].Restoral.strFeatureValue == null)
                    {
                        strValue[intIndex] = "0000";
                    }
                    else
                    {
                        // With two-character active and restoral codes the entry has four
                        // characters and its first half is the active code.
                        strValue[intIndex] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intIndex].Active.strFeatureValue + udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intIndex].Restoral.strFeatureValue;
                    }
                }
                // Lower takes the first two characters and Upper the rest. Upper goes through
                // Utility.HexToDec and a decimal parse and is written first; the first byte of
                // Utility.GetBytesFromHexString(Lower) follows. So for two-character codes each
                // pair is restoral first, active second. An entry shorter than two characters
                // makes Substring throw and the method return -1.
                for (int intIndex = 0; intIndex < strValue.Length && intIndex < 150; intIndex++)
                {
                    Lower = strValue[intIndex].Substring(0, 2);
                    Upper = strValue[intIndex].Substring(2);
                    string strDec = Utility.HexToDec(Upper);
                    intUpper = System.Int32.Parse(strDec);
                    // Convert.ToByte throws if the parsed value is above 255, which also ends the
                    // method with -1.
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(intUpper);
                    byteTempHex = Utility.GetBytesFromHexString(Lower);
                    byteRequest[intpacketSequenceEventCode++] = byteTempHex[0];
                }
                //Remaining values need to made as 0000
                for (int intIndex = 0; intIndex < (150 - udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length); intIndex++)
                {
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Same layout as the primary builder, reading the secondary central station's codes and
        /// continuing at the cursor the primary table left behind.
        /// </summary>
        private static int createPacketEventCodeSecondary(ref byte[] byteRequest, ref FACP udtFACP)
        {
            try
            {
                byte[] byteTempHex = new byte[1];
                string[] strValue = new string[udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length];
                for (int intIndex = 0; intIndex < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; intIndex++)
                {
                    // A null active or restoral code turns the whole entry into '0000', so one
                    // missing half also zeroes the other.
                    if ((object)udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intIndex].Active.strFeatureValue == null || (object)udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intIndex].Restoral.strFeatureValue == null)
                    {
                        strValue[intIndex] = "0000";
                    }
                    else
                    {
                        strValue[intIndex] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intIndex].Active.strFeatureValue + udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intIndex].Restoral.strFeatureValue;
                    }
                }
                // As for the primary station, the characters after the first two go out first and
                // the first two second; each entry takes two bytes and at most 150 entries are
                // written.
                for (int intIndex = 0; intIndex < strValue.Length && intIndex < 150; intIndex++)
                {
                    Lower = strValue[intIndex].Substring(0, 2);
                    Upper = strValue[intIndex].Substring(2);
                    string strDec = Utility.HexToDec(Upper);
                    intUpper = System.Int32.Parse(strDec);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(intUpper);
                    byteTempHex = Utility.GetBytesFromHexString(Lower);
                    byteRequest[intpacketSequenceEventCode++] = byteTempHex[0];
                }
                //Remaining values need to made as 0000
                for (int intIndex = 0; intIndex < (150 - udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length); intIndex++)
                {
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        /// <summary>
        /// Contact ID builder for the primary station: only the active code is used, and a null
        /// active code becomes '0000'. Each entry still takes two bytes and the table is still
        /// padded to 150 entries.
        /// </summary>
        private static int createContactIDPacketPrimary(ref byte[] byteRequest, ref FACP udtFACP)
        {
            try
            {
                byte[] byteTempHex = new byte[1];
                string[] strValue = new string[udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length];
                for (int intIndex = 0; intIndex < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; intIndex++)
                {
                    if ((object)udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intIndex].Active.strFeatureValue == null)
                    {
                        strValue[intIndex] = "0000";
                    }
                    else
                    {
                        strValue[intIndex] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intIndex].Active.strFeatureValue;
                    }
                }
                // The byte order here is the reverse of the other builders: Lower (the first two
                // characters) goes through Utility.HexToDec and is written first, then the first
                // byte of Utility.GetBytesFromHexString applied to the remaining characters. For
                // the placeholder '0000' both halves are '00'.
                for (int intIndex = 0; intIndex < strValue.Length && intIndex < 150; intIndex++)
                {
                    Lower = strValue[intIndex].Substring(0, 2);
                    Upper = strValue[intIndex].Substring(2);
                    string strDec = Utility.HexToDec(Lower);
                    intUpper = System.Int32.Parse(strDec);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(intUpper);
                    byteTempHex = Utility.GetBytesFromHexString(Upper);
                    byteRequest[intpacketSequenceEventCode++] = byteTempHex[0];
                }
                //Remaining values need to made as 0000
                for (int intIndex = 0; intIndex < (150 - udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length); intIndex++)
                {
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        /// <summary>
        /// Contact ID builder for the secondary station; the same steps as the primary one, writing
        /// at the cursor left after the primary table.
        /// </summary>
        private static int createContactIDPacketSecondary(ref byte[] byteRequest, ref FACP udtFACP)
        {
            try
            {
                byte[] byteTempHex = new byte[1];
                string[] strValue = new string[udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length];
                for (int intIndex = 0; intIndex < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; intIndex++)
                {
                    if ((object)udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intIndex].Active.strFeatureValue == null)
                    {
                        strValue[intIndex] = "0000";
                    }
                    else
                    {
                        strValue[intIndex] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intIndex].Active.strFeatureValue;
                    }
                }
                // The first two characters go out first and the rest second, matching the primary
                // Contact ID layout.
                for (int intIndex = 0; intIndex < strValue.Length && intIndex < 150; intIndex++)
                {
                    Lower = strValue[intIndex].Substring(0, 2);
                    Upper = strValue[intIndex].Substring(2);
                    string strDec = Utility.HexToDec(Lower);
                    intUpper = System.Int32.Parse(strDec);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(intUpper);
                    byteTempHex = Utility.GetBytesFromHexString(Upper);
                    byteRequest[intpacketSequenceEventCode++] = byteTempHex[0];
                }
                //Remaining values need to made as 0000
                for (int intIndex = 0; intIndex < (150 - udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length); intIndex++)
                {
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        #endregion

        #region Create 9050 SYSTEM Packet
        /*****************************************************************************
         *               createSystemPacket		
         * The following description describes the packet format 
         * for downloading the SYSTEM data from UM to the panel:
         * AC loss delay, the settings and zones of both NACs, relay types,
         * zone 97 - 99 settings, general system settings, both banner texts
         * and the LiteConnect settings
         *******************************************************************************/
        public static int create9050SystemPacket(ref byte[] byteRequest, ref FACP udtFACP)
        {
            // Offsets in this packet count from byteRequest[0], with intpacketSequenceACLoss as
            // the running cursor. Each value is written as one byte, so a field that does not
            // parse or exceeds 255 throws and the method returns -1 with the buffer partly
            // written.
            int MAX_BANNER_LENGTH = 20;
            int intCentralStationLength = 4;
            int intValueToBeUpdated = 0;
            int intpacketSequenceACLoss = 0;
            // Exactly two NACs are read, so nacs must hold at least two entries.
            int intNoOfNacs = 2;


            // Both arrays are replaced before being read: strBannerZero by each banner's encoded
            // text and formatted1 by each account code.
            byte[] strBannerZero = new byte[20];
            byte[] formatted1 = new byte[2];
            try
            {
                // The AC loss delay takes offset 0.
                intValueToBeUpdated = System.Int32.Parse(udtFACP.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValue);
                byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(intValueToBeUpdated);
                // Each NAC takes 12 bytes, seven settings then five zones, so the NACs fill
                // offsets 1 to 24 and the relay bytes start at 25.
                for (int intNACCounter = 0; intNACCounter < intNoOfNacs; intNACCounter++)
                {
                    // Convert.ToByte on a string parses decimal text, so a setting of '1' is sent
                    // as the value 1, not as the character '1'.
                    byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[intNACCounter].nACEnabled.strFeatureValue);
                    byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[intNACCounter].silenceable.strFeatureValue);
                    byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[intNACCounter].oneminuteSilenceInhibit.strFeatureValue);
                    byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[intNACCounter].autoSilence.strFeatureValue);
                    byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[intNACCounter].coding.strFeatureValue);
                    byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[intNACCounter].typeCode.strFeatureValue);
                    byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[intNACCounter].synchronizationType.strFeatureValue);
                    // An empty zone is sent as 0xFF; otherwise the zone number is parsed and sent
                    // as one byte, so zone '12' goes out as 12.
                    if (udtFACP.systemConfigData.inputOutput.nacs[intNACCounter].zone1.strFeatureValueDesc.Length > 0)
                    {
                        intValueToBeUpdated = System.Int32.Parse(udtFACP.systemConfigData.inputOutput.nacs[intNACCounter].zone1.strFeatureValue);
                        byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(intValueToBeUpdated);
                    }
                    else
                    {
                        byteRequest[intpacketSequenceACLoss++] = 0xFF;
                    }
                    if (udtFACP.systemConfigData.inputOutput.nacs[intNACCounter].zone2.strFeatureValue.Length > 0)
                    {
                        intValueToBeUpdated = System.Int32.Parse(udtFACP.systemConfigData.inputOutput.nacs[intNACCounter].zone2.strFeatureValue);
                        byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(intValueToBeUpdated);
                    }
                    else
                    {
                        byteRequest[intpacketSequenceACLoss++] = 0xFF;
                    }
                    if (udtFACP.systemConfigData.inputOutput.nacs[intNACCounter].zone3.strFeatureValue.Length > 0)
                    {
                        intValueToBeUpdated = System.Int32.Parse(udtFACP.systemConfigData.inputOutput.nacs[intNACCounter].zone3.strFeatureValue);
                        byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(intValueToBeUpdated);
                    }
                    else
                    {
                        byteRequest[intpacketSequenceACLoss++] = 0xFF;
                    }
                    if (udtFACP.systemConfigData.inputOutput.nacs[intNACCounter].zone4.strFeatureValue.Length > 0)
                    {
                        intValueToBeUpdated = System.Int32.Parse(udtFACP.systemConfigData.inputOutput.nacs[intNACCounter].zone4.strFeatureValue);
                        byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(intValueToBeUpdated);
                    }
                    else
                    {
                        byteRequest[intpacketSequenceACLoss++] = 0xFF;
                    }
                    if (udtFACP.systemConfigData.inputOutput.nacs[intNACCounter].zone5.strFeatureValue.Length > 0)
                    {
                        intValueToBeUpdated = System.Int32.Parse(udtFACP.systemConfigData.inputOutput.nacs[intNACCounter].zone5.strFeatureValue);
                        byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(intValueToBeUpdated);
                    }
                    else
                    {
                        byteRequest[intpacketSequenceACLoss++] = 0xFF;
                    }
                }

                // One byte per relay, so every later offset depends on how many relays the
                // configuration holds; with two relays the zone 97 setting lands at offset 27.
                for (int intRelayCounter = 0; intRelayCounter < udtFACP.systemConfigData.inputOutput.relays.Length; intRelayCounter++)
                {
                    intValueToBeUpdated = System.Int32.Parse(udtFACP.systemConfigData.inputOutput.relays[intRelayCounter].relayType.strFeatureValue);
                    byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(intValueToBeUpdated);
                }
                // These three zone settings are also sent at the end of the zone data packet; here
                // two zero bytes follow them.
                byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValue);
                byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue);
                byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue);
                byteRequest[intpacketSequenceACLoss++] = 0;
                byteRequest[intpacketSequenceACLoss++] = 0;
                // The timing values are parsed as integers and must fit in a byte; a value of 300,
                // for example, throws at Convert.ToByte and the method returns -1.
                intValueToBeUpdated = System.Int32.Parse(udtFACP.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValue);
                byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(intValueToBeUpdated);
                intValueToBeUpdated = System.Int32.Parse(udtFACP.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValue);
                byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(intValueToBeUpdated);
                intValueToBeUpdated = System.Int32.Parse(udtFACP.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValue);
                byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(intValueToBeUpdated);
                byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValue);
                byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValue);
                byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.clockFormat.strFeatureValue);
                // Daylight saving start and end month come before start and end week, and the
                // enable flag follows them; with two relays these five bytes fill offsets 38 to
                // 42.
                byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValue);
                byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValue);
                byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValue);
                byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValue);
                byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValue);

                byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue);
                byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue);

                // Banner text is sent only when the banner type is "1" and the text is not empty.
                // In that case the text is sent as 20 bytes, padded with spaces or cut to fit. In
                // every other case exactly 20 spaces are sent. A 0 byte follows the banner in both
                // cases.
                strBannerZero = encoding.GetBytes(udtFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue);
                // A banner of 25 characters sends its first 20 bytes; one of 5 characters sends
                // those 5 bytes and 15 spaces.
                if (strBannerZero.Length != 0 && udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue == "1")
                {
                    for (int intBannerCounter = 0; intBannerCounter < MAX_BANNER_LENGTH; intBannerCounter++)
                    {
                        byteRequest[intpacketSequenceACLoss++] = intBannerCounter < strBannerZero.Length ? strBannerZero[intBannerCounter] : (byte)' ';
                    }
                }
                else
                {
                    // Any banner type other than '1', or an empty text, produces 20 spaces
                    // whatever text is stored.
                    for (int intBannerCounter = 0; intBannerCounter < MAX_BANNER_LENGTH; intBannerCounter++)
                    {
                        byte[] strBannerFormatted = new byte[1];
                        strBannerFormatted = encoding.GetBytes(" ");
                        byteRequest[intpacketSequenceACLoss++] = strBannerFormatted[0];
                    }
                }
                
                // Closes banner 1; with two relays the banner fills offsets 45 to 64 and this byte
                // sits at 65.
                byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(0);
                
                // The second banner follows the same rule, also keyed on bannerType, and is
                // likewise closed by a 0 byte.
                strBannerZero = encoding.GetBytes(udtFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValue);
                if (strBannerZero.Length != 0 && udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue == "1")
                {
                    for (int intBannerCounter = 0; intBannerCounter < MAX_BANNER_LENGTH; intBannerCounter++)
                    {
                        byteRequest[intpacketSequenceACLoss++] = intBannerCounter < strBannerZero.Length ? strBannerZero[intBannerCounter] : (byte)' ';
                    }
                }
                else
                {
                    for (int intBannerCounter = 0; intBannerCounter < MAX_BANNER_LENGTH; intBannerCounter++)
                    {
                        byte[] strBannerFormatted = new byte[1];
                        strBannerFormatted = encoding.GetBytes(" ");
                        byteRequest[intpacketSequenceACLoss++] = strBannerFormatted[0];
                    }
                }
                byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(0);
                // With two relays loop1style lands at offset 87 and the three LiteConnect flags at
                // 88 to 90, so node records start at 91.
                byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValue);
                byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(udtFACP.systemConfigData.liteConnect.liteConnectEnable.strFeatureValue);
                byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(udtFACP.systemConfigData.liteConnect.hubModeEnable.strFeatureValue);
                byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(udtFACP.systemConfigData.liteConnect.classAEnable.strFeatureValue);
                // Only hubNodeAddress.Length - 2 nodes are sent, each as exactly 10 bytes: with 12
                // slots that is 10 nodes and 100 bytes. A null slot, or one whose panel type
                // equals its first default value, gets the default record.
                for (int intNodeAddCounter = 0; intNodeAddCounter < (udtFACP.systemConfigData.liteConnect.hubNodeAddress.Length - 2); intNodeAddCounter++)
                {
                    if ((object)udtFACP.systemConfigData.liteConnect.hubNodeAddress[intNodeAddCounter] != null)
                    {

                        if (udtFACP.systemConfigData.liteConnect.hubNodeAddress[intNodeAddCounter].panelType.strFeatureValue != udtFACP.systemConfigData.liteConnect.hubNodeAddress[intNodeAddCounter].panelType.udtDefault[0].strVal)
                        {
                            // A configured node starts with the hub mode flag, then its panel type
                            // parsed as a decimal byte.
                            byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(udtFACP.systemConfigData.liteConnect.hubModeEnable.strFeatureValue);
                            byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(udtFACP.systemConfigData.liteConnect.hubNodeAddress[intNodeAddCounter].panelType.strFeatureValue);
                            // The account code's first four ASCII bytes are copied whether or not
                            // it is '0000'; a code shorter than four characters raises an index
                            // error and the method returns -1.
                            if (udtFACP.systemConfigData.liteConnect.hubNodeAddress[intNodeAddCounter].centralStation1AccountCode.strFeatureValue == "0000")
                            {
                                formatted1 = encoding.GetBytes(udtFACP.systemConfigData.liteConnect.hubNodeAddress[intNodeAddCounter].centralStation1AccountCode.strFeatureValue);
                                for (int intCentralStation1 = 0; intCentralStation1 < intCentralStationLength; intCentralStation1++)
                                {
                                    byteRequest[intpacketSequenceACLoss++] = formatted1[intCentralStation1];
                                }
                            }
                            else
                            {
                                formatted1 = encoding.GetBytes(udtFACP.systemConfigData.liteConnect.hubNodeAddress[intNodeAddCounter].centralStation1AccountCode.strFeatureValue);
                                for (int intCentralStation1 = 0; intCentralStation1 < intCentralStationLength; intCentralStation1++)
                                {
                                    byteRequest[intpacketSequenceACLoss++] = formatted1[intCentralStation1];
                                }
                            }
                            // The second account code follows by the same rule, completing the
                            // 10-byte record.
                            if (udtFACP.systemConfigData.liteConnect.hubNodeAddress[intNodeAddCounter].centralStation2AccountCode.strFeatureValue == "0000")
                            {
                                formatted1 = encoding.GetBytes(udtFACP.systemConfigData.liteConnect.hubNodeAddress[intNodeAddCounter].centralStation2AccountCode.strFeatureValue);
                                for (int intCentralStation1 = 0; intCentralStation1 < intCentralStationLength; intCentralStation1++)
                                {
                                    byteRequest[intpacketSequenceACLoss++] = formatted1[intCentralStation1];
                                }
                            }
                            else
                            {
                                formatted1 = encoding.GetBytes(udtFACP.systemConfigData.liteConnect.hubNodeAddress[intNodeAddCounter].centralStation2AccountCode.strFeatureValue);
                                for (int intCentralStation1 = 0; intCentralStation1 < intCentralStationLength; intCentralStation1++)
                                {
                                    byteRequest[intpacketSequenceACLoss++] = formatted1[intCentralStation1];
                                }
                            }
                        }
                        else
                        {
                            // Convert.ToByte of '0' and '1' parses the text, so the default record
                            // is the values 0 and 1 followed by eight 0 bytes, not ASCII digits.
                            byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte("0");
                            byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte("1");
                            for (int intCentralStation1 = 0; intCentralStation1 < intCentralStationLength; intCentralStation1++)
                            {
                                byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte("0");
                            }
                            for (int intCentralStation1 = 0; intCentralStation1 < intCentralStationLength; intCentralStation1++)
                            {
                                byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte("0");
                            }
                        }
                    }
                    else
                    {
                        // A null slot gets the same 10-byte default record as an unconfigured one.
                        byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte("0");
                        byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte("1");
                        for (int intCentralStation1 = 0; intCentralStation1 < intCentralStationLength; intCentralStation1++)
                        {
                            byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte("0");
                        }
                        for (int intCentralStation1 = 0; intCentralStation1 < intCentralStationLength; intCentralStation1++)
                        {
                            byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte("0");
                        }
                    }


                }
                // The node mode flag and address close the packet; the address goes through Int32
                // first, so an address above 255 throws at the byte conversion and the method
                // returns -1.
                byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(udtFACP.systemConfigData.liteConnect.NodeModeEnable.strFeatureValue);
                byteRequest[intpacketSequenceACLoss++] = System.Convert.ToByte(System.Convert.ToInt32(udtFACP.systemConfigData.liteConnect.NodeModeAddress.strFeatureValue));
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        #endregion
        #region Create Zone Data Packet

        /// <summary>
        /// Writes a flat table from offset 0, unlike the label and point packets, which start at 3:
        /// every zone's enable byte, then every zone's type byte, then the zone 97, 98 and 99
        /// settings. With 8 zones the enables fill 0 to 7, the types 8 to 15 and the trailing
        /// settings 16 to 18, 2N + 3 bytes in all.
        /// </summary>
        public static int createZoneDataPacket(ref byte[] byteRequest, ref FACP udtFACP)
        {
            try
            {
                int nDisplacementPoint = nDisplacementPointIndexAfterMonitor;
                int intIndex = 0;
                //Zone enable / disable
                for (intIndex = 0; intIndex < udtFACP.systemConfigData.inputOutput.zone.Length; intIndex++)
                {
                    int intPortconfigType = System.Convert.ToInt32(udtFACP.systemConfigData.inputOutput.zone[intIndex].zoneEnabled.strFeatureValue);
                    byteRequest[intIndex] = System.Convert.ToByte(intPortconfigType);
                }
                // The type loop advances the outer intIndex rather than its own counter, so each
                // type sits N bytes after its zone's enable byte.
                for (int intPointTyeIndex = 0; intPointTyeIndex < udtFACP.systemConfigData.inputOutput.zone.Length; intPointTyeIndex++)
                {
                    int intPortconfigType = System.Convert.ToInt32(udtFACP.systemConfigData.inputOutput.zone[intPointTyeIndex].zoneType.strFeatureValue);
                    byteRequest[intIndex] = System.Convert.ToByte(intPortconfigType);
                    intIndex++;
                }
                // These three settings are the same values the system packet sends after its relay
                // bytes.
                byteRequest[intIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValue);
                byteRequest[intIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue);
                byteRequest[intIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue);


                // Any parse or buffer failure returns -1 instead, with the buffer partly written.
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        #endregion
        #region Create 9050 Point Programming Packet
        /***********************************************************************
         *               create9050PointProgrammingPacket	                    
         * Builds the point programming data of the detectors (intPointType 1)
         * or of the modules downloaded from UM to the panel. The range of
         * points in the packet is read from the xml for packet 1 or packet 2.
         * Points without an address are sent with default values.
         ***********************************************************************/
        #endregion

        public static int create9050PointProgrammingPacket(ref byte[] byteRequest, ref FACP udtFACP, int intPointType, int intPacketNumber)
        {
            // nArrayLen[0] and [1] bound the points of packet 1, [2] and [3] those of packet 2, as
            // a half-open index range: with 0 and 50, indexes 0 to 49 are sent. Any packet number
            // other than 1 uses the packet 2 range. Records start at offset 3 and each has a fixed
            // size for its point kind and panel type.
            try
            {
                // Nine entries are allocated but only the first four are read by this method.
                int[] nArrayLen = new int[9];
                int nReturnValue = 0;
                nReturnValue = XmlReaderPK.readPacketLengthForPoints(ref nArrayLen);
                if (nReturnValue == -1)
                    return -1;
                // intPointType 1 selects detectors; any other value selects modules.
                if (intPointType == 1)
                {
                    byte[] DeviceDescFormatted = new byte[21];
                    int dCount = 3;
                    int tDevOff = 0;
                    int DevTop = 0, Devox = 0;
                    //check the packet number
                    if (intPacketNumber == 1)
                    {
                        Devox = nArrayLen[0];
                        DevTop = nArrayLen[1];
                    }
                    else
                    {
                        Devox = nArrayLen[2];
                        DevTop = nArrayLen[3];
                    }
                    for (int intIndex = Devox; intIndex < DevTop; intIndex++)
                    {
                        // A detector counts as present only when DeviceAddress has text; otherwise
                        // a default record of the same size is written below.
                        if (udtFACP.deviceConfigData.detector[intIndex].DeviceAddress.strFeatureValue != null && udtFACP.deviceConfigData.detector[intIndex].DeviceAddress.strFeatureValue.Length > 0)
                        {
                            // Detector record on a Facp9050: status, type, alarm verification, a
                            // constant 1, pre-signal, PAS, walk test and a 0x00 flag (8 bytes),
                            // then two 0x01 bytes, 21 label bytes and 5 zone bytes, 36 in all. Any
                            // other panel gets an extra 0x00 after the type and 0x01 as the flag,
                            // 37 bytes.
                            byteRequest[dCount++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[intIndex].Status.strFeatureValue);
                            // The detector type is sent as its number unchanged, unlike module
                            // types, which are shifted below.
                            tDevOff = System.Convert.ToInt32(udtFACP.deviceConfigData.detector[intIndex].DeviceTypeDescription.strFeatureValue);
                            byteRequest[dCount++] = System.Convert.ToByte(tDevOff);
                            if (!(udtFACP is Facp9050))
                                byteRequest[dCount++] = 0x00;
                            byteRequest[dCount++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[intIndex].AlarmVerificationEnabled.strFeatureValue);
                            byteRequest[dCount++] = System.Convert.ToByte(1);
                            byteRequest[dCount++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[intIndex].PreSignalEnabled.strFeatureValue);
                            byteRequest[dCount++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[intIndex].PASEnabled.strFeatureValue);
                            byteRequest[dCount++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[intIndex].DeviceWalktestable.strFeatureValue);
                            if (udtFACP is Facp9050)
                                byteRequest[dCount++] = 0x00;
                            else
                                byteRequest[dCount++] = 0x01;

                            // The label is preceded by two 0x01 bytes and padded with spaces to 21
                            // bytes. A label longer than 21 bytes is cut to its first 21 bytes.
                            if (udtFACP.deviceConfigData.detector[intIndex].CustomLabel.strFeatureValue != null && udtFACP.deviceConfigData.detector[intIndex].CustomLabel.strFeatureValue.Length > 0)
                            {
                                byteRequest[dCount++] = 0x01;
                                byteRequest[dCount++] = 0x01;
                                DeviceDescFormatted = encoding.GetBytes(udtFACP.deviceConfigData.detector[intIndex].CustomLabel.strFeatureValue);
                                int len = DeviceDescFormatted.Length;
                                if (DeviceDescFormatted.Length != 0)
                                {
                                    for (int intDevCounter = 0; intDevCounter < DeviceDescFormatted.Length && intDevCounter < 21; intDevCounter++)
                                    {
                                        byteRequest[dCount++] = DeviceDescFormatted[intDevCounter];
                                    }
                                }
                                // A 9-character label thus becomes 9 text bytes followed by 12
                                // spaces (byte 32).
                                if (DeviceDescFormatted.Length < 21)
                                {
                                    for (int i = DeviceDescFormatted.Length; i < 21; i++)
                                    {
                                        byteRequest[dCount++] = 32;
                                    }
                                }
                            }
                            else
                            {
                                // With no custom label the same two 0x01 bytes lead, followed by
                                // the bytes of strCustomLabel.
                                byteRequest[dCount++] = 0x01;
                                byteRequest[dCount++] = 0x01;
                                DeviceDescFormatted = encoding.GetBytes(strCustomLabel);
                                if (DeviceDescFormatted.Length != 0)
                                {
                                    for (int intDevCounter = 0; intDevCounter < DeviceDescFormatted.Length; intDevCounter++)
                                    {
                                        byteRequest[dCount++] = DeviceDescFormatted[intDevCounter];
                                    }
                                }

                            }
                            //zone1
                            if (udtFACP.deviceConfigData.detector[intIndex].Zone1.strFeatureValue.Length == 0)
                                byteRequest[dCount++] = 0xFF;
                            else
                            {
                                // Zone numbers are sent as decimal bytes, so zone '15' goes out as
                                // 15 and an empty zone as 0xFF; zone 1 is tested only for length,
                                // so a null value there throws and the method returns -1.
                                byteRequest[dCount++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[intIndex].Zone1.strFeatureValue);
                            }
                            //zone2
                            if (udtFACP.deviceConfigData.detector[intIndex].Zone2.strFeatureValue != null && udtFACP.deviceConfigData.detector[intIndex].Zone2.strFeatureValue.Length > 0)
                                byteRequest[dCount++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[intIndex].Zone2.strFeatureValue);
                            else
                                byteRequest[dCount++] = 0xFF;

                            //zone3
                            if (udtFACP.deviceConfigData.detector[intIndex].Zone3.strFeatureValue != null && udtFACP.deviceConfigData.detector[intIndex].Zone3.strFeatureValue.Length > 0)
                                byteRequest[dCount++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[intIndex].Zone3.strFeatureValue);
                            else
                                byteRequest[dCount++] = 0xFF;

                            //zone4
                            if (udtFACP.deviceConfigData.detector[intIndex].Zone4.strFeatureValue != null && udtFACP.deviceConfigData.detector[intIndex].Zone4.strFeatureValue.Length > 0)
                                byteRequest[dCount++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[intIndex].Zone4.strFeatureValue);
                            else
                                byteRequest[dCount++] = 0xFF;

                            //zone5
                            if (udtFACP.deviceConfigData.detector[intIndex].Zone5.strFeatureValue != null && udtFACP.deviceConfigData.detector[intIndex].Zone5.strFeatureValue.Length > 0)
                                byteRequest[dCount++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[intIndex].Zone5.strFeatureValue);
                            else
                                byteRequest[dCount++] = 0xFF;

                        }
                        else
                        {
                            // Default detector record: status 0, type 4, the pad byte on non-9050
                            // panels, 0, 1, 0, 0, 1, a 0 flag, the two 0x01 bytes, the blank
                            // label, then zone 1 as 0 and zones 2 to 5 as 255. On a Facp9050 that
                            // is 8 + 2 + 21 + 5 = 36 bytes, the size of an addressed record.
                            byteRequest[dCount++] = 0x00;
                            byteRequest[dCount++] = 4;
                            if (!(udtFACP is Facp9050))
                                byteRequest[dCount++] = 0x00;
                            byteRequest[dCount++] = 0x00;
                            byteRequest[dCount++] = 1;
                            byteRequest[dCount++] = 0x00;
                            byteRequest[dCount++] = 0x00;
                            byteRequest[dCount++] = 1;
                            byteRequest[dCount++] = System.Convert.ToByte("0");
                            byteRequest[dCount++] = 1;
                            byteRequest[dCount++] = 1;
                            DeviceDescFormatted = encoding.GetBytes(strCustomLabel);
                            if (DeviceDescFormatted.Length != 0)
                            {
                                for (int intDevCounter = 0; intDevCounter < DeviceDescFormatted.Length; intDevCounter++)
                                {
                                    byteRequest[dCount++] = DeviceDescFormatted[intDevCounter];
                                }
                            }
                            byteRequest[dCount++] = System.Convert.ToByte("0");
                            byteRequest[dCount++] = System.Convert.ToByte(255);
                            byteRequest[dCount++] = System.Convert.ToByte(255);
                            byteRequest[dCount++] = System.Convert.ToByte(255);
                            byteRequest[dCount++] = System.Convert.ToByte(255);
                        }
                    }
                }
                else
                {
                    // Module records use the same range rules and label layout as detectors but
                    // carry silenceable instead of alarm verification and no constant 1 or
                    // trailing flag: 6 setting bytes on a Facp9050 (7 otherwise), two 0x01 bytes,
                    // 21 label bytes and 5 zone bytes, 34 or 35 in all.
                    byte[] DeviceDescFormatted = new byte[21];
                    int dCount = 3;
                    int tDevOff = 0;
                    int DevTop = 0, Devox = 0;
                    //check the packet number
                    if (intPacketNumber == 1)
                    {
                        Devox = nArrayLen[0];
                        DevTop = nArrayLen[1];
                    }
                    else
                    {
                        Devox = nArrayLen[2];
                        DevTop = nArrayLen[3];
                    }
                    for (int intIndex = Devox; intIndex < DevTop; intIndex++)
                    {
                        // As for detectors, an empty or null DeviceAddress selects the default
                        // module record below.
                        if (udtFACP.deviceConfigData.module[intIndex].DeviceAddress.strFeatureValue != null && udtFACP.deviceConfigData.module[intIndex].DeviceAddress.strFeatureValue.Length > 0)
                        {
                            byteRequest[dCount++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[intIndex].Status.strFeatureValue);
                            tDevOff = System.Convert.ToInt32(udtFACP.deviceConfigData.module[intIndex].DeviceTypeDescription.strFeatureValue);
                            // Module types are shifted before sending: 22 to 65 gain 10 and 66 or
                            // more gain 11, while 0 to 21 pass unchanged. So 30 goes out as 40 and
                            // 66 as 77; a result above 255, from 245 upward, makes Convert.ToByte
                            // throw and the method return -1.
                            if (tDevOff >= nMonitorReferenceValue && tDevOff < nBellCircuitRefValue)
                            {
                                tDevOff += nDisplacementPointIndexAfterMonitor;
                            }
                            else if (tDevOff >= nBellCircuitRefValue)
                            {
                                tDevOff += nDisplacementPointIndexAfterBell;
                            }
                            byteRequest[dCount++] = System.Convert.ToByte(tDevOff);
                            if (!(udtFACP is Facp9050))
                                byteRequest[dCount++] = 0x00;
                            // After the type come pre-signal, PAS, silenceable and walk test, and
                            // then the label directly.
                            byteRequest[dCount++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[intIndex].PreSignalEnabled.strFeatureValue);
                            byteRequest[dCount++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[intIndex].PASEnabled.strFeatureValue);
                            byteRequest[dCount++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[intIndex].DeviceSilenceable.strFeatureValue);
                            byteRequest[dCount++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[intIndex].DeviceWalktestable.strFeatureValue);
                            // Same label rule as detectors: two 0x01 bytes, then up to 21 label
                            // bytes padded with spaces, so a 30-character label is cut to its
                            // first 21.
                            if (udtFACP.deviceConfigData.module[intIndex].CustomLabel.strFeatureValue != null && udtFACP.deviceConfigData.module[intIndex].CustomLabel.strFeatureValue.Length > 0)
                            {
                                byteRequest[dCount++] = 0x01;
                                byteRequest[dCount++] = 0x01;
                                if (udtFACP.deviceConfigData.module[intIndex].CustomLabel.strFeatureValue == null)
                                    udtFACP.deviceConfigData.module[intIndex].CustomLabel.strFeatureValue = "                     ";
                                DeviceDescFormatted = encoding.GetBytes(udtFACP.deviceConfigData.module[intIndex].CustomLabel.strFeatureValue);
                                int len = DeviceDescFormatted.Length;
                                if (DeviceDescFormatted.Length != 0)
                                {
                                    for (int intDevCounter = 0; intDevCounter < DeviceDescFormatted.Length && intDevCounter < 21; intDevCounter++)
                                    {
                                        byteRequest[dCount++] = DeviceDescFormatted[intDevCounter];
                                    }
                                }
                                if (DeviceDescFormatted.Length < 21)
                                {
                                    for (int i = DeviceDescFormatted.Length; i < 21; i++)
                                    {
                                        byteRequest[dCount++] = 32;
                                    }
                                }
                            }
                            else
                            {
                                byteRequest[dCount++] = 0x01;
                                byteRequest[dCount++] = 0x01;
                                DeviceDescFormatted = encoding.GetBytes(strCustomLabel);
                                if (DeviceDescFormatted.Length != 0)
                                {
                                    for (int intDevCounter = 0; intDevCounter < DeviceDescFormatted.Length; intDevCounter++)
                                    {
                                        byteRequest[dCount++] = DeviceDescFormatted[intDevCounter];
                                    }
                                }

                            }
                            //zone1
                            if (udtFACP.deviceConfigData.module[intIndex].Zone1.strFeatureValue.Length == 0)
                                byteRequest[dCount++] = 0xFF;
                            else
                            {
                                // Zone bytes follow the detector rule: decimal zone numbers as
                                // single bytes, 0xFF for an empty zone 2 to 5 or an empty zone 1.
                                byteRequest[dCount++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[intIndex].Zone1.strFeatureValue);
                            }
                            //zone2
                            if (udtFACP.deviceConfigData.module[intIndex].Zone2.strFeatureValue != null && udtFACP.deviceConfigData.module[intIndex].Zone2.strFeatureValue.Length > 0)
                                byteRequest[dCount++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[intIndex].Zone2.strFeatureValue);
                            else
                                byteRequest[dCount++] = 0xFF;

                            //zone3
                            if (udtFACP.deviceConfigData.module[intIndex].Zone3.strFeatureValue != null && udtFACP.deviceConfigData.module[intIndex].Zone3.strFeatureValue.Length > 0)
                                byteRequest[dCount++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[intIndex].Zone3.strFeatureValue);
                            else
                                byteRequest[dCount++] = 0xFF;

                            //zone4
                            if (udtFACP.deviceConfigData.module[intIndex].Zone4.strFeatureValue != null && udtFACP.deviceConfigData.module[intIndex].Zone4.strFeatureValue.Length > 0)
                                byteRequest[dCount++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[intIndex].Zone4.strFeatureValue);
                            else
                                byteRequest[dCount++] = 0xFF;

                            //zone5
                            if (udtFACP.deviceConfigData.module[intIndex].Zone5.strFeatureValue != null && udtFACP.deviceConfigData.module[intIndex].Zone5.strFeatureValue.Length > 0)
                                byteRequest[dCount++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[intIndex].Zone5.strFeatureValue);
                            else
                                byteRequest[dCount++] = 0xFF;
                        }
                        else
                        {
                            // Default module record: status 0, a type chosen by firmware and
                            // panel, the pad byte on non-9050 panels, then 0, 1, 0, 0, the two
                            // 0x01 bytes and the blank label, then zone 1 as 0 and zones 2 to 5 as
                            // 255, the same 34 or 35 bytes as an addressed module.
                            byteRequest[dCount++] = 0x00;
                            // With ProtocolManager.iFirmwareVer_For_Panels equal to 1 the default
                            // type is 18; otherwise a Facp9050 gets 22 and any other panel 32,
                            // which is 22 after the +10 shift applied to addressed modules. These
                            // defaults are written as they stand, without that shift.
                            if (ProtocolManager.iFirmwareVer_For_Panels == 1)
                            {
                                byteRequest[dCount++] = 18;
                            }
                            else
                            {
                                if (udtFACP is Facp9050)
                                    byteRequest[dCount++] = (byte)nMonitorReferenceValue;
                                else
                                    byteRequest[dCount++] = 32;
                            }

                            if (!(udtFACP is Facp9050))
                                byteRequest[dCount++] = 0x00;
                            byteRequest[dCount++] = 0x00;
                            byteRequest[dCount++] = 1;
                            byteRequest[dCount++] = 0x00;
                            byteRequest[dCount++] = 0x00;
                            byteRequest[dCount++] = 1;
                            byteRequest[dCount++] = 1;
                            DeviceDescFormatted = encoding.GetBytes(strCustomLabel);
                            if (DeviceDescFormatted.Length != 0)
                            {
                                for (int intDevCounter = 0; intDevCounter < DeviceDescFormatted.Length; intDevCounter++)
                                {
                                    byteRequest[dCount++] = DeviceDescFormatted[intDevCounter];
                                }
                            }
                            // The zone bytes of a default module mirror those of a default
                            // detector: one 0 byte then four 255 bytes.
                            byteRequest[dCount++] = System.Convert.ToByte("0");
                            byteRequest[dCount++] = System.Convert.ToByte(255);
                            byteRequest[dCount++] = System.Convert.ToByte(255);
                            byteRequest[dCount++] = System.Convert.ToByte(255);
                            byteRequest[dCount++] = System.Convert.ToByte(255);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception, including an index past the end of the detector, module or
                // byteRequest arrays, returns -1 with the buffer partly filled.
                return -1;
            }

            // 0 is returned only after every point in the selected range has been written.
            return 0;
        }
    }
}
