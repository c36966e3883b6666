/*
 * Converts between the panel's byte buffers and the in-memory panel model udtFACP. Parse methods
 * walk fixed byte offsets, with payloads starting between byte 12 and byte 17, and store each byte
 * as decimal text in strFeatureValue fields; create methods write those fields back as bytes in
 * the same order. Which layout a parser expects depends on inherited flags set by the caller:
 * optionACS for the option response and bADJECTIVE_OR_NOUN for custom word lists. Event code,
 * custom data and history parsing first read sizes and bounds from XML lookups through
 * XmlReaderPK. The noun response must be parsed before the adjective response, because nouns saved
 * in udtTempNouns are re-added after the adjective pass reloads the lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Honeywell.Zenvefen.PKPlus.Panel;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Honeywell.Zenvefen.PSTools.Globals;
using CLI;
using System.Xml.XPath;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    public class ProtocolManager9200UD_40 : ProtocolManager
    {
        // Event codes parsing needs primary and secondary central station numbers,
        // so direct primary and secondar responses to separate variables.
        protected int nCommFormatPri = 1;
        protected int nCommFormatSec = 1;
        /// <summary>
        /// Station names handed to getEventTypeCodesFromDB so that it loads type codes for the
        /// primary or the secondary station; byte 12 of an event code response decides which one is
        /// used.
        /// </summary>
        protected string strPriCentralStation = "PrimaryCentralStation";
        protected string strSecCentralStation = "SecondaryCentralStation";

        public static int intpacketSequenceEventCode = 0;
        private static int intUpper = 0;
        private List<int> lstEventCodesToIgnore9200_4x5x = new List<int>()
        {
            102,    // Loss of Central Station
            103     // Communicator Restored
        };
        /// <summary>
        /// Nouns from the last noun response. The adjective pass of parseCustomAdjectiveNouns adds
        /// them back to deviceConfigData.nouns after getCustomAdjectivesAndNouns runs, so this list
        /// must stay filled between the two responses.
        /// </summary>
        private ArrayList udtTempNouns = new ArrayList();

        /***************************************************************************************************
        * Method Name - parseOptionData()                                                                  *
        * Input       - Raw data from protocol                                                             *
        * Output      - 0 for Success, -1 for Failure                                                      *
        * Description - Getting the option data from protocol and updating the panel structure             *
        ***************************************************************************************************/
        public override int parseOptionData(byte[] byteResponse)
        {
            // Decodes the annunciator bus configuration in this order: fourteen one-byte settings,
            // two skipped bytes, IO, LED and relay data for the first half of annAddress, then an
            // address type for every entry. createAnnBusPacket writes the same order without the
            // header.
            try
            {
                int iOffSetForPanelMessage;
                int i = 0;

                // optionACS is a one-shot switch. When it is set, the response holds the general
                // option layout and goes to parseOptionMessage; the flag is cleared first so the
                // next response is read as the annunciator bus layout.
                if (optionACS == true)
                {
                    optionACS = false;
                    i = parseOptionMessage(byteResponse);
                    return i;
                }

                // Bytes 0 to 11 are the message header, so settings begin at byte 12.
                iOffSetForPanelMessage = 12;
                // -2 marks a missing response, kept apart from -1, which means the response ran
                // short or failed to parse.
                if (byteResponse == null)
                    return -2;

                int count = 0;
                // Bytes 12 to 25 hold one setting each, in exactly this order. Every byte is kept
                // as its decimal text, so 0x0A becomes "10".
                udtFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue =
                    byteResponse[iOffSetForPanelMessage++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue =
                    byteResponse[iOffSetForPanelMessage++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue =
                    byteResponse[iOffSetForPanelMessage++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue =
                    byteResponse[iOffSetForPanelMessage++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue =
                    byteResponse[iOffSetForPanelMessage++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue =
                    byteResponse[iOffSetForPanelMessage++].ToString();
                // The timer byte goes through int.Parse and back to text, which yields the same
                // decimal string as the other fields.
                count = int.Parse(byteResponse[iOffSetForPanelMessage++].ToString());
                udtFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue = count.ToString();
                udtFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue = 
                    byteResponse[iOffSetForPanelMessage++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue = 
                    byteResponse[iOffSetForPanelMessage++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue = 
                    byteResponse[iOffSetForPanelMessage++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue = 
                    byteResponse[iOffSetForPanelMessage++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue = 
                    byteResponse[iOffSetForPanelMessage++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue =
                    byteResponse[iOffSetForPanelMessage++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue =
                     byteResponse[iOffSetForPanelMessage++].ToString();
                // Bytes 26 and 27 carry no setting here; createAnnBusPacket sends zeros in their
                // place, so the IO block starts at byte 28.
                iOffSetForPanelMessage++;
                iOffSetForPanelMessage++;
                // Only the first half of annAddress has IO, LED and relay bytes. With N entries,
                // N/2 IO bytes come first, then N/2 LED bytes, then the relays.
                for (int j = 0; j < (udtFACP.systemConfigData.annBus.annAddress.Length) / 2; j++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[j].annIO.annIO.strFeatureValue =
                        byteResponse[iOffSetForPanelMessage++].ToString();
                }

                for (int j = 0; j < (udtFACP.systemConfigData.annBus.annAddress.Length) / 2; j++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[j].annLED.strFeatureValue =
                        byteResponse[iOffSetForPanelMessage++].ToString();
                }

                for (int j = 0; j < (udtFACP.systemConfigData.annBus.annAddress.Length) / 2; j++)
                {
                    // Every address is assumed to have as many relays as annAddress[0]. Each relay
                    // takes two bytes: a leading byte that is skipped, then the status byte.
                    for (int k = 0; k < udtFACP.systemConfigData.annBus.annAddress[0].annRelay.Length; k++)
                    {
                        // The first byte of the relay info is skipped.
                        int j_offset = 0;
                        iOffSetForPanelMessage++;
                        int iRelayIntValue = Convert.ToInt32(byteResponse[iOffSetForPanelMessage++].ToString());
                        // Subtract because when this value shows off in the front end it needs to be 0,1,2,3,background
                        iRelayIntValue -= 3;
                        udtFACP.systemConfigData.annBus.annAddress[j_offset + j].annRelay[k].annStatus.strFeatureValue 
                            = iRelayIntValue.ToString();
                    }
                }

                // Address types cover the whole annAddress array, not half, and are the last bytes
                // read; anything after them is ignored.
                for (int j = 0; j < udtFACP.systemConfigData.annBus.annAddress.Length; j++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[j].annAddresstype.strFeatureValue =
                        byteResponse[iOffSetForPanelMessage++].ToString();
                }
                return 0;
            }
            catch (System.Exception exp)
            {

                // A response too short for the layout throws IndexOutOfRangeException and ends
                // here. Fields already read keep their new values, so the model can be left partly
                // updated.
                return -1;
            }
        }

        public override int createAnnBusPacket(ref byte[] byteRequest)
        {
            // Writes from byte 0 with no header. With N annAddress entries and R relays each, the
            // caller must size byteRequest for 16 + N/2 + N/2 + N/2 × R × 2 + N bytes; a write
            // past the end is caught and returns -1.
            int iOffset = 0;

            try
            {
                int count = 0;
                // The same fourteen settings, in the order parseOptionData reads them.
                // Convert.ToByte throws for text that is not a whole number from 0 to 255, and the
                // outer catch turns that into -1 with the buffer partly written.
                byteRequest[iOffset++] =
                    System.Convert.ToByte(udtFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue);
                byteRequest[iOffset++] =
                    System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue);
                byteRequest[iOffset++] =
                    System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue);
                byteRequest[iOffset++] =
                    System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue);
                byteRequest[iOffset++] =
                    System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue);
                byteRequest[iOffset++] =
                    System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue);
                byteRequest[iOffset++] =
                    System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue);
                byteRequest[iOffset++] =
                    System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue);


                byteRequest[iOffset++] =
                    System.Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue);
                byteRequest[iOffset++] =
                    System.Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue);
                byteRequest[iOffset++] =
                    System.Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue);
                byteRequest[iOffset++] =
                    System.Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue);
                byteRequest[iOffset++] =
                    System.Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue);
                byteRequest[iOffset++] =
                    System.Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue);
                // Two zero bytes fill the slots that parseOptionData skips.
                byteRequest[iOffset++] = 0;
                byteRequest[iOffset++] = 0;

                for (int i = 0; i < (udtFACP.systemConfigData.annBus.annAddress.Length) / 2; i++)
                {
                    // An unset IO or LED value is sent as 0.
                    if (udtFACP.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue == null)
                        byteRequest[iOffset++] = 0;
                    else
                        byteRequest[iOffset++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue);
                }

                
                for (int i = 0; i < (udtFACP.systemConfigData.annBus.annAddress.Length) / 2; i++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue == null)
                        byteRequest[iOffset++] = 0;
                    else
                        byteRequest[iOffset++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue);
                }

                for (int i = 0; i < (udtFACP.systemConfigData.annBus.annAddress.Length) / 2; i++)
                {
                    for (int j = 0; j < (udtFACP.systemConfigData.annBus.annAddress[0].annRelay.Length); j++)
                    {
                        // Each relay starts with a zero byte, matching the leading byte
                        // parseOptionData skips.
                        byteRequest[iOffset++] = 0;
                        if (udtFACP.systemConfigData.annBus.annAddress[i].annRelay[j].annStatus.strFeatureValue
                            == null)
                            byteRequest[iOffset++] = 0;
                        else
                        {
                            try
                            {
                                // Reverses the minus 3 applied when parsing, so "2" is sent as 5.
                                // Text that is not a number, or a result outside 0..255 such as
                                // "-5" giving -2, is sent as 0x13 instead, and packing goes on
                                // with the next relay.
                                int x = Convert.ToInt32(
                                    udtFACP.systemConfigData.annBus.annAddress[i].annRelay[j].annStatus.strFeatureValue);
                                x += 3;
                                byte byteRelay = Convert.ToByte(x);
                                byteRequest[iOffset++] = byteRelay;
                            }
                            catch (System.Exception exp)
                            {
                                byteRequest[iOffset++] = 0x13;
                            }
                        }
                    }
                }

                // Address types "7" and "8" are sent as 0, the same as an unset type; any other
                // value goes out as its number.
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length; i++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue == null)
                        byteRequest[iOffset++] = 0;
                    else if (
                        udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue
                        == "7")
                        byteRequest[iOffset++] = 0;
                    else if (
                        udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue
                        == "8")
                        byteRequest[iOffset++] = 0;
                    else
                        byteRequest[iOffset++] =
                            System.Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue);
                }
                // 0 means every field was written.
                return 0;
            }
            catch (System.Exception exp)
            {
                return -1;
            }
        }

        /***************************************************************************************************
         * Method Name - createCustomDataPacket()                                                           *
         * Input       -                                                                                    *
         * Output      - None                                                                               *
         * Description - Create a packet for Custom Data to set into panel                                  *
         ***************************************************************************************************/
        public override byte[] createCustomDataPacket()
        {
            // Firmware versions below 30 read their layout from 9200_4.0.xml; for later versions
            // the strXMLFILE already set on the manager is kept.
            if (intVERSIONID < 30)
            {
                strXMLFILE = "9200_4.0.xml";
            }

            string xmlFilePath = ProtocolPath + "\\" + strXMLFILE;
            // The XML document is reloaded from ProtocolPath on each call. The constructor throws
            // if the file cannot be opened, and nothing in this method catches it.
            doc = new XPathDocument(xmlFilePath);

            // The XML lookup fills five values. A result of -1 means no packet is built; otherwise
            // element 4 is taken as the total request length.
            int[] intValue = new int[5];
            int ret = XmlReaderPK.readXMLForCustomData(ref intValue);

            if (ret == -1)
                return null;

            byte[] byteRequest = new byte[intValue[4]];
            // The first three bytes are fixed here, 9 followed by two zeros, before
            // PacketConstruction9200UD_40 fills the custom data from udtFACP; the array length
            // must cover everything it writes.
            byteRequest[0] = 9;
            byteRequest[1] = 0x00;
            byteRequest[2] = 0x00;

            PacketConstruction9200UD_40.createCustomDataPacket(ref byteRequest, ref udtFACP);
            return byteRequest;
        }


        public virtual int parseOptionMessage(byte[] byteResponse)
        {
            // Decodes the general option layout used when optionACS is set. Bytes 12 and 13 hold
            // the PC-or-printer flag and the baud, byte 14 is skipped, bytes 15 to 17 hold the
            // terminal, ACS and communicator flags, and bytes 18 to 49 hold the annunciator
            // installed flags, each stored as decimal text.
            try
            {
                int iOffSetForPanelMessage;
                iOffSetForPanelMessage = 12;
                if (byteResponse == null)
                    return -2;

                udtFACP.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValue =
                    byteResponse[iOffSetForPanelMessage++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.printerBaud.strFeatureValue = 
                    byteResponse[iOffSetForPanelMessage++].ToString();
                iOffSetForPanelMessage++;
                udtFACP.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValue =
                    byteResponse[iOffSetForPanelMessage++].ToString();
                udtFACP.systemConfigData.optionalModules.acsModeEnabled.strFeatureValue =
                    byteResponse[iOffSetForPanelMessage++].ToString();
                udtFACP.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValue =
                    byteResponse[iOffSetForPanelMessage++].ToString();
                // Exactly 32 flags are read. annunciators must hold at least 32 entries and the
                // response at least 50 bytes, otherwise the catch returns -1.
                for (int i = 0; i < 32; i++)
                {
                    udtFACP.systemConfigData.optionalModules.annunciators[i].installed.strFeatureValue =
                        byteResponse[iOffSetForPanelMessage++].ToString();
                }
                iOffSetForPanelMessage++;
                
                return 0;
            }
            catch (System.Exception exp)
            {
                return -1;
            }
        }

       
        public override int parseDetectorSensitity(byte[] byteResponse, int iLoopNumber)
        {
            // Reads 5-byte records from byte 13: a detector type byte, a two-byte chamber reading
            // and a two-byte sensitivity value. The loop variable i and iOffSetForPanelMessage
            // advance together, so i only decides whether a whole record still fits.
            int index = 0;

            try
            {
                int iOffSetForPanelMessage = 13;
                string hexaValue;
                string hexaValue1;
                int counter = 0;
                for (int i = 13; i + 5 <= byteResponse.Length; i += 5)
                {

                    // At most 99 records are stored, filling members 0 to 98, even if the response
                    // holds more.
                    if (index >= 99)
                    {
                        break;
                    }

                    hexaValue = "";
                    hexaValue1 = "";

                    // Detector numbers are 1-based, so member 0 is detector 1.
                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[index].strDetectorNumber =
                        (index + 1).ToString();
                    counter = Convert.ToInt32(byteResponse[iOffSetForPanelMessage++].ToString());
                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[index].strDetectorType =
                        counter.ToString();

                    // Each two-byte value is built the same way. Both bytes become hex text
                    // through Utility.DecToHex, each is padded to two characters, they are joined
                    // with the first byte as the high part, and the result goes through
                    // Utility.HexToDec. With hex forms 01 and 2C the joined text is 012C.
                    hexaValue = byteResponse[iOffSetForPanelMessage++].ToString();
                    hexaValue = Utility.DecToHex(hexaValue);
                    hexaValue1 = byteResponse[iOffSetForPanelMessage++].ToString();
                    hexaValue1 = Utility.DecToHex(hexaValue1);
                    // Padding keeps a one-digit byte from shifting the other byte's digits, so A
                    // must become 0A before joining.
                    if (hexaValue1.Length != 2)
                        hexaValue1 = hexaValue1.PadLeft(2, '0');
                    if (hexaValue.Length != 2)
                        hexaValue = hexaValue.PadLeft(2, '0');
                    hexaValue += hexaValue1;
                    hexaValue = Utility.HexToDec(hexaValue);
                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[index].strChamberReading =
                        hexaValue;

                    hexaValue = "";
                    hexaValue1 = "";

                    hexaValue = byteResponse[iOffSetForPanelMessage++].ToString();
                    hexaValue = Utility.DecToHex(hexaValue);
                    hexaValue1 = byteResponse[iOffSetForPanelMessage++].ToString();
                    hexaValue1 = Utility.DecToHex(hexaValue1);
                    if (hexaValue1.Length != 2)
                        hexaValue1 = hexaValue1.PadLeft(2, '0');
                    if (hexaValue.Length != 2)
                        hexaValue = hexaValue.PadLeft(2, '0');
                    hexaValue += hexaValue1;
                    hexaValue = Utility.HexToDec(hexaValue);
                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[index].strSensitivity = hexaValue;

                    // index stays below 99 inside the loop, so this test always picks loop "1".
                    if (index < 159)
                        udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[index].strLoopNumber = "1";
                    else
                        udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[index].strLoopNumber = "2";

                    index++;
                }

                return 0;
            }
            catch (System.Exception exp)
            {
                // A null or malformed response ends here with -1; records already stored stay in
                // the model.
                index++;
                return -1;
            }
        }

        public int setDataLengthFor9200Protocol(ref byte[] byteRequest, int intPointPacketNumber)
        {
            // Writes bytes 1 and 2 of the request from the point packet number: 1 and 4 give
            // 0x01/0x21, 2 and 5 give 0x22/0x42, 3 and 6 give 0x43/0x63. Any other number leaves
            // both bytes as they were, and the result is 0 in every case.
            if ((intPointPacketNumber == 1) || (intPointPacketNumber == 4))
            {
                byteRequest[1] = System.Convert.ToByte(1);
                byteRequest[2] = System.Convert.ToByte(0x21);
                return 0;
            }
            else if ((intPointPacketNumber == 2) || (intPointPacketNumber == 5))
            {
                byteRequest[1] = System.Convert.ToByte(0x22);
                byteRequest[2] = System.Convert.ToByte(0x42);
                return 0;
            }
            else if ((intPointPacketNumber == 3) || (intPointPacketNumber == 6))
            {
                byteRequest[1] = System.Convert.ToByte(0x43);
                byteRequest[2] = System.Convert.ToByte(0x63);
                return 0;
            }
            return 0;
        }

        public override int parsePointStatusData(byte[] byteResponse, int intDeviceNumber)
        {

            // Device 1 fills udtDeviceStatus 0 to 98 and device 2 fills 99 to 197. Any other
            // number also starts at 0, so it overwrites the first block.
            int index = 0;
            if (intDeviceNumber == 1)
                index = 0;
            else if (intDeviceNumber == 2)
                index = 99;

            // Records start at byte 17, four status bytes each, so 99 records need a response of
            // at least 413 bytes. There is no try block, so a shorter or null response throws to
            // the caller.
            int iOffSetForPanelMessage = 17;
            int intRet;

            for (int i = 0; i < 99; i++)
            {
                udtFACP.deviceStatus.udtDeviceStatus[index].strStatus1 = byteResponse[iOffSetForPanelMessage++].ToString();
                udtFACP.deviceStatus.udtDeviceStatus[index].strStatus2 = byteResponse[iOffSetForPanelMessage++].ToString();
                udtFACP.deviceStatus.udtDeviceStatus[index].strStatus3 = byteResponse[iOffSetForPanelMessage++].ToString();
                udtFACP.deviceStatus.udtDeviceStatus[index++].strStatus4 = byteResponse[iOffSetForPanelMessage++].ToString();
            }
            intRet = 0;

            // fillFACPWithPointStatusVersion2x is given the device status only after the second
            // block has been loaded; a nonzero result from it becomes -1.
            if (intDeviceNumber == 2)
                intRet = fillFACPWithPointStatusVersion2x(ref udtFACP.deviceStatus);

            if (intRet != 0)
                return -1;


            return 0;
        }

        public override byte[] FormEventCodePacket()
        {
            // The request buffer is a fixed 0x25a (602) bytes. PacketConstruction9200UD_40 fills
            // it using iEventCodeNumber, and any nonzero result gives null instead of a packet.
            byte[] byteRequest = new byte[0x25a];
            int ret = PacketConstruction9200UD_40.create9200_40_EventCodePacket(ref byteRequest, ref udtFACP, iEventCodeNumber);
            if (ret == 0)
            {
                return byteRequest;
            }

            return null;
        }
        


        public override int parseEventCodeData(byte[] byteResponse)
        {
            // Byte 12 picks the central station: 1 for primary, 2 for secondary, and any other
            // value leaves both tables alone and returns 0. Byte 13 picks the format: 14 takes the
            // four-hex-digit path through GetEventCodesStringArray, anything else the
            // two-character Active/Restoral path through GetEventCodesStringArrayNoContact. In
            // both paths field number n lands in eventCodes slot n below 102 and in slot n+2 from
            // 102 on.
            try
            {
                int index = 0;
                // The looper lookup must succeed. The upload/download lookup that follows fills
                // intEventCodeInputFromProtocol, whose element 1 bounds how many codes are stored.
                int ret = XmlReaderPK.readXMLForEventCodeLoopers(ref intEventCodeLoopers);
                if (ret == -1)
                    return -1;

                XmlReaderPK.readXMLForEventCodeUploadDownload(ref intEventCodeInputFromProtocol, ref intEventCodeSequence);

                int iNoContactNumber = 0;
                int counter = 0;
                int iOffsetForPanelMessage = 13;

                // The null test comes after both XML reads, so a null response still runs them
                // before -2 is returned.
                if (byteResponse == null)
                    return -2;

                if (byteResponse[12] == 1)
                {
                    iNoContactNumber = int.Parse(byteResponse[iOffsetForPanelMessage++].ToString());

                    // Only for Facp9200 panels, the format byte is mapped to a class and the event
                    // type codes for the primary station are loaded before any code is stored.
                    if (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
                    {
                        if (iNoContactNumber == 0x0e) //O (for Event code Primary Desc CentralStation)
                        {
                            nCommFormatPri = 1;
                        }
                        else if (udtMgr.IsOneCharFormat(iNoContactNumber))
                        {
                            nCommFormatPri = 2;
                        }
                        else if (udtMgr.IsTwoCharFormat(iNoContactNumber))
                        {
                            nCommFormatPri = 3;
                        }
                        else
                        {
                            nCommFormatPri = 4;
                        }

                        udtMgr.getEventTypeCodesFromDB(iFirmwareVer_For_Panels, nCommFormatPri, strPriCentralStation, ref udtFACP);
                    }


                    if (iNoContactNumber == 14)
                    {
                        string[] stringRequest;
                        // This array keeps one entry per 4-byte field, with null at positions 71,
                        // 72 and 98 for the fields that carry no code.
                        stringRequest = GetEventCodesStringArray(byteResponse, 1);


                        int iIndex = 0;
                        index = 0;
                        foreach (string strValue in stringRequest)
                        {
                            // Each entry has its own try, so an entry that fails, such as one
                            // aimed past the end of eventCodes, is skipped and the loop goes on.
                            try
                            {
                                // A null entry advances both counters without writing, which
                                // leaves that eventCodes slot unset until the fill loop below
                                // gives it "0000".
                                if (strValue == null)
                                {
                                    iIndex++;
                                    index++;
                                    continue;
                                }

                                // Entries stop once index passes intEventCodeInputFromProtocol[1]
                                // + 2; with a value of 100, positions up to 102 are stored.
                                if (index>intEventCodeInputFromProtocol[1]+2)
                                {
                                    break;
                                }

                                string strTemp = strValue.PadLeft(4, '0');
                                // From position 102 on, codes move two slots up. Position 102 goes
                                // to slot 104, and because iIndex keeps counting from there,
                                // position 111 goes to slot 113; slots 102 and 103 are never
                                // written on this path.
                                switch (index)
                                {
                                    case 102:
                                    case 103:
                                    case 104:
                                    case 105:
                                    case 106:
                                    case 107:
                                    case 108:
                                    case 109:
                                    case 110:
                                        iIndex = index + 2;
                                        break;
                                    default:
                                        break;
                                }
                                
                                // Below position 102, iIndex always equals index, because null
                                // entries advance both counters together.
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iIndex++].Active.strFeatureValue = strTemp;
                                index++;
                            }
                            catch (System.Exception exp)
                            {
                            }
                        }

                        // Any slot left unset is given "0000", including the skipped and
                        // shifted-over slots and those past the bound; slots that already held a
                        // value keep it.
                        for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                        {
                            if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue == null)
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue = "0000";
                        }
                    }

                    else
                    {
                        string[] strarrEachNoContactValue;
                        // This array holds two-character strings, two per code, packed without
                        // gaps for the skipped fields.
                        strarrEachNoContactValue = GetEventCodesStringArrayNoContact(byteResponse, 1);
                        index = 0;
                        // iLocationMarker is the eventCodes slot and index is the code number
                        // within the packed array. Each code takes two array entries, so the loop
                        // runs intEventCodeInputFromProtocol[1] × 2 times.
                        int iLocationMarker = 0;
                        for (int iStringArrayLocation = 0; iStringArrayLocation < intEventCodeInputFromProtocol[1] * 2; iStringArrayLocation++)
                        {
                            // These offsets undo the packing. Code 71 is field 73 and lands in
                            // slot 73, code 96 is field 99 in slot 99, and code 99 is field 102 in
                            // slot 104, which matches the two-slot shift of the other path. Below
                            // 71 the marker simply follows index from 0.
                            if (index >= (71) && index <= (95) /*CANBUS*/)
                            {
                                iLocationMarker = index + 2;
                            }
                            if (index >= (96) && index <= (98)/*BPI*/)
                            {
                                iLocationMarker = index + 3;
                            }
                            if (index >= (99) /*IDNET V3*/)
                            {
                                iLocationMarker = index + 5;
                            }

                            // For slots 105 to 110 the first string of each pair is the Active
                            // code and the second the Restoral; everywhere else the order is
                            // reversed, with Restoral first. The slot and code counters move on
                            // only after the second string of a pair.
                            if (iLocationMarker >= 105 && iLocationMarker <= 110)
                            {
                                if (iStringArrayLocation == 0 || iStringArrayLocation % 2 == 0)
                                {
                                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iLocationMarker].Active.strFeatureValue = strarrEachNoContactValue[iStringArrayLocation];
                                }
                                else
                                {
                                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iLocationMarker].Restoral.strFeatureValue = strarrEachNoContactValue[iStringArrayLocation];
                                    iLocationMarker++;
                                    index++;
                                }
                            }
                            else
                            {
                                if (iStringArrayLocation == 0 || iStringArrayLocation % 2 == 0)
                                {
                                    // For example, array entries 0 and 1 become the Restoral and
                                    // Active of slot 0, and slot 1 comes next.
                                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iLocationMarker].Restoral.strFeatureValue = strarrEachNoContactValue[iStringArrayLocation];
                                }
                                else
                                {
                                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iLocationMarker].Active.strFeatureValue = strarrEachNoContactValue[iStringArrayLocation];
                                    iLocationMarker++;
                                    index++;
                                }
                            }
                        }

                        // Unset Active and Restoral values default to "00", the two-character
                        // width this path uses.
                        for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                        {
                            if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue == null)
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue = "00";
                            if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue == null)
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue = "00";
                        }
                    }
                }

                else if (byteResponse[12] == 2)
                {
                    // Secondary station: the same steps as the primary branch, writing
                    // secondaryCentralStation and loading type codes for strSecCentralStation.
                    iNoContactNumber = int.Parse(byteResponse[iOffsetForPanelMessage++].ToString());

                    if (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
                    {
                        if (iNoContactNumber == 0x0e) //O (for Event code Secondary Desc CentralStation)
                        {
                            nCommFormatPri = 1;
                        }
                        else if (udtMgr.IsOneCharFormat(iNoContactNumber))
                        {
                            nCommFormatPri = 2;
                        }
                        else if (udtMgr.IsTwoCharFormat(iNoContactNumber))
                        {
                            nCommFormatPri = 3;
                        }
                        else
                        {
                            nCommFormatPri = 4;
                        }

                        udtMgr.getEventTypeCodesFromDB(iFirmwareVer_For_Panels, nCommFormatPri, strSecCentralStation, ref udtFACP);
                    }

                    if (iNoContactNumber == 14)
                    {
                        int iIndex = 0;
                        index = 0;
                        // Unlike the primary branch, one try covers the whole loop, so the first
                        // failing entry ends the loop; the fill loop below still runs.
                        try
                        {
                            string[] stringRequest = GetEventCodesStringArray(byteResponse, 2);
                            foreach (string strValue in stringRequest)
                            {
                                // The bound is tested before the null check here, so a null entry
                                // past the bound also stops the loop.
                                if (index > intEventCodeInputFromProtocol[1] + 2 )
                                {
                                    break;
                                }

                                if (strValue == null)
                                {
                                    iIndex++;
                                    index++;
                                    continue;
                                }

                                string strTemp = strValue.PadLeft(4, '0');
                                switch (index)
                                {
                                    case 102:
                                    case 103:
                                    case 104:
                                    case 105:
                                    case 106:
                                    case 107:
                                    case 108:
                                    case 109:
                                    case 110:
                                        iIndex = index + 2;
                                        break;
                                    default:
                                        break;
                                }

                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iIndex++].Active.strFeatureValue = strTemp;
                                index++;
                            }
                        }
                        catch (System.Exception exp)
                        {
                            int k = 0;
                            k = iIndex;
                        }

                        // Unset slots default to "0000", as for the primary station.
                        for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; i++)
                        {
                            if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue == null)
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue = "0000";
                        }
                    }

                    else
                    {
                        string[] strarrEachNoContactValue;
                        strarrEachNoContactValue = GetEventCodesStringArrayNoContact(byteResponse, 2);
                        int iLocationMarker = 0;
                        index = 0;
                        // Same slot mapping and pair order as the primary two-character path.
                        for (int iStringArrayLocation = 0; iStringArrayLocation < intEventCodeInputFromProtocol[1] * 2; iStringArrayLocation++)
                        {
                            if (index >= (71) && index <= (95) /*CANBUS*/)
                            {
                                iLocationMarker = index + 2;
                            }
                            if (index >= (96) && index <= (98)/*BPI*/)
                            {
                                iLocationMarker = index + 3;
                            }
                            if (index >= (99) /*IDNET V3*/)
                            {
                                iLocationMarker = index + 5;
                            }

                            if (iLocationMarker >= 105 && iLocationMarker <= 110)
                            {
                                if (iStringArrayLocation == 0 || iStringArrayLocation % 2 == 0)
                                {
                                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iLocationMarker].Active.strFeatureValue = strarrEachNoContactValue[iStringArrayLocation];
                                }
                                else
                                {
                                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iLocationMarker].Restoral.strFeatureValue = strarrEachNoContactValue[iStringArrayLocation];
                                    iLocationMarker++;
                                    index++;
                                }
                            }
                            else
                            {
                                if (iStringArrayLocation == 0 || iStringArrayLocation % 2 == 0)
                                {
                                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iLocationMarker].Restoral.strFeatureValue = strarrEachNoContactValue[iStringArrayLocation];
                                }
                                else
                                {
                                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iLocationMarker].Active.strFeatureValue = strarrEachNoContactValue[iStringArrayLocation];
                                    iLocationMarker++;
                                    index++;
                                }
                            }
                        }
                        // Unset Active and Restoral values default to "00".
                        for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; i++)
                        {
                            if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue == null)
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue = "00";
                            if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue == null)
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue = "00";
                        }
                    }
                }
            }
            catch (System.Exception exp)
            {
                // Failures outside the per-entry handling, such as a null array from the decoders
                // or a short response, give -1, and the tables may be left partly updated.
                return -1;
            }
            // 0 also covers a byte 12 that is neither 1 nor 2, in which case nothing was stored.
            return 0;
        }


        /// <summary>
        /// This method is used for the EventType other that Contact-ID.
        /// </summary>
        public override string[] GetEventCodesStringArrayNoContact(byte[] EventCode, int intCommunicationCount)
        {
            // Builds the two-character code list. 150 four-byte fields are read from byte 14, so
            // EventCode needs at least 614 bytes or null is returned.
            var strReturnValue = new string[150];

            int byteOffset = 0;
            // Both station numbers start reading at byte 14.
            if (intCommunicationCount == 1)
            {
                byteOffset = 14;
            }
            else
            {
                byteOffset = 14;
            }
            try
            {
                int iStringArrayLocation = 0;
                
                for (int count = 0; count < 150; count++)
                {
                    // Fields 71, 72 and 98 are passed over without producing a string, so later
                    // strings move down: field 73 becomes string 71 and field 102 becomes string
                    // 99.
                    switch (count)
                    {
                        case 71:
                        case 72:
                        case 98:
                            byteOffset++;
                            byteOffset++;
                            byteOffset++;
                            byteOffset++;
                            break;

                        default:
                            var temp = new byte[4];
                            for (var j = 0; j < 4; j++)
                            {
                                temp[j] = EventCode[byteOffset++];
                            }
                            // Each kept field is decoded as text with the inherited encoding. 147
                            // strings fill slots 0 to 146, and the remaining slots stay null.
                            strReturnValue[iStringArrayLocation++] = 
                                encoding.GetString(temp);
                            break;
                    }
                }

                // Only the first 108 strings are split, each into its first and last two
                // characters, giving 216 entries with code k at 2k and 2k+1. A string shorter than
                // four characters makes Substring throw, and null is returned.
                var strArray = new string[216];
                int arrayOffset = 0;
                for (var i = 0; i < 108; i++)
                {
                    strArray[arrayOffset++] = strReturnValue[i].Substring(0, 2);
                    strArray[arrayOffset++] = strReturnValue[i].Substring(2, 2);

                }
                return strArray;
            }
            catch (System.Exception exp)
            {
                return null;
            }
        }



        /// <summary>
        /// This method is used for the EventType Contact-ID.
        /// </summary>
        public override string[] GetEventCodesStringArray(byte[] EventCode, int intCommunicationCount)
        {
            // Builds the four-hex-digit code list: one entry per four-byte field, 150 fields from
            // byte 14, with the array index equal to the field number.
            var strReturnValue = new string[150];

            int byteOffset = 0;
            if (intCommunicationCount == 1)
            {
                byteOffset = 14;
            }
            else
            {
                byteOffset = 14;
            }

            try
            {
                
                // Fields 71, 72 and 98 are skipped and their entries stay null; parseEventCodeData
                // treats those nulls as gaps.
                for (int count = 0; count < 150; count++)
                {
                    switch(count)
                    {
                        case 71:
                        case 72:
                        case 98:
                            byteOffset++;
                            byteOffset++;
                            byteOffset++;
                            byteOffset++;
                        break;

                        default:

                            var temp = new byte[2];
                            // Only the last two bytes of each field are used; the first two are
                            // stepped over.
                            for (var j = 0; j < 4; j++)
                            {
                                if (j == 0 || j == 1)
                                {
                                    byteOffset++;
                                    continue;
                                }
                                temp[j-2] = EventCode[byteOffset++];
                            }
                            string strUpper;
                            string strLower;

                            // Each byte becomes two uppercase hex digits, high byte first, so
                            // bytes 0x01 and 0x3A give "013A".
                            strUpper = temp[0].ToString("X");
                            if (strUpper.Length != 2)
                                strUpper = strUpper.PadLeft(2, '0');
                            strLower = temp[1].ToString("X");
                            if (strLower.Length != 2)
                                strLower = strLower.PadLeft(2, '0');
                            
                            strReturnValue[count] = "";
                            strReturnValue[count] = strUpper + strLower;
                            break;
                    }

                }

            


                // EventCode must hold at least 614 bytes; a shorter array throws and null is
                // returned.
                return strReturnValue;
            }
            catch (System.Exception exp)
            {
                return null;
            }
        }

        /// <summary>
        /// Byte 14 holds the record count. The records follow from byte 15, each nPackInfo[2] bytes
        /// long as read from the XML; each is stored as its text record (getEventRecord).
        /// </summary>
        public override int parseHistoryRecords(byte[] byteResponse)
        {
            // Element 2 of the history/walk test lookup is the record length used below.
            int[] nPackInfo = new int[3];
            
            int ret = XmlReaderPK.readXMLForHistoryAndWalkTest(ref nPackInfo);

            int iOffSetForPanelMessage = 15;
            int i0ffSetForPanelMessage = 0;
            if (byteResponse != null)
                i0ffSetForPanelMessage = byteResponse.Length;
            else
                return -1;

            // Byte 14 must exist, since it holds the record count.
            if (byteResponse.Length < 15)
                return -1;

            int counter = System.Convert.ToInt32(byteResponse[14].ToString());

            byte[] byteArray = new byte[nPackInfo[2]];

            // Reading stops at the stated count or as soon as a whole record no longer fits. With
            // a 100-byte response and 20-byte records, records start at 15, 35, 55 and 75, so at
            // most four are read whatever the count says.
            for (int j = 0; j < counter && iOffSetForPanelMessage + nPackInfo[2] <= byteResponse.Length; j++)
            {
                for (int i = 0; i < nPackInfo[2]; i++)
                {
                    // byteArray is reused for every record, so getEventRecord receives the same
                    // buffer each time with new contents.
                    byteArray[i] = byteResponse[iOffSetForPanelMessage++];
                }

                // Records are appended, so entries from earlier calls stay in historyEvents.
                udtFACP.historyData.historyEvents.Add(getEventRecord(byteArray, 0));


                
            }
            return 0;
        }

        public override int parseWalktestRecords(byte[] byteResponse)
        {
            int[] nPackInfo = new int[3];


            // Same record layout as parseHistoryRecords, but here a failed lookup returns -1.
            int ret = XmlReaderPK.readXMLForHistoryAndWalkTest(ref nPackInfo);

            if (ret == -1)
                return -1;

            int iOffSetForPanelMessage = 15;
            int i0ffSetForPanelMessage = 0;
            if (byteResponse != null)
                i0ffSetForPanelMessage = byteResponse.Length;
            else
                return -1;

            // There is no length test or try block here, so a response shorter than 15 bytes
            // throws to the caller.
            int counter = System.Convert.ToInt32(byteResponse[14].ToString());
            byte[] byteArray = new byte[nPackInfo[2]];

            for (int j = 0; j < counter && iOffSetForPanelMessage + nPackInfo[2] <= byteResponse.Length; j++)
            {

                for (int i = 0; i < nPackInfo[2]; i++)
                {
                    byteArray[i] = byteResponse[iOffSetForPanelMessage++];
                }

                // Walk test records are appended to WalktestEvents, and earlier entries stay.
                udtFACP.walktestData.WalktestEvents.Add(getEventRecord(byteArray, 0));
                        
            }

            return 0;
        }

        public override int parseCustomAdjectiveNouns(byte[] byteResponse)
        {
            // bADJECTIVE_OR_NOUN selects the list: false parses nouns, true parses adjectives.
            // Entries start at byte 15, each an 11-byte record of one lead byte and ten text
            // bytes, and a zero lead byte ends the list.
            try
            {
                if (byteResponse == null)
                    return -1;

                ArrayList tempAdjective = new ArrayList();
                ArrayList tempNoun = new ArrayList();

                byte[] strTemp = new byte[10];
                // A response of 22 bytes or fewer carries no entries.
                if (byteResponse.Length > 22)
                {
                    if (!bADJECTIVE_OR_NOUN)
                    {
                        // The outer loop tests the length only at the start of a record, so a
                        // partial final record throws and -1 is returned.
                        for (int i = 15; i < byteResponse.Length; )
                        {
                            if (byteResponse[i] == 0)
                            {
                                i++;
                                break;
                            }
                            bool bFlag = true;
                            // The lead byte is skipped when j is 0. At j = 1 the flag resets j to
                            // 0 once, so the ten text bytes land in strTemp[0] to strTemp[9] and
                            // each pass consumes 11 bytes.
                            for (int j = 0; j < 10; j++)
                            {
                                if (j == 0)
                                    i++;
                                else
                                {
                                    if ((j == 1) && (bFlag))
                                    {
                                        bFlag = false;
                                        j = 0;
                                    }
                                    strTemp[j] = byteResponse[i++];
                                }
                            }
                            // strTemp is reused, but GetString makes a new string each time, so
                            // earlier entries are not affected.
                            tempNoun.Add(encoding.GetString(strTemp));
                        }
                        // getCustomAdjectivesAndNouns runs before the parsed entries are appended,
                        // so the parsed entries follow whatever it puts in the lists.
                        udtMgr.getCustomAdjectivesAndNouns(ref udtFACP, udtFACP.intRevisionID);
                        for (int i = 0; i < tempNoun.Count; i++)
                        {
                            udtFACP.deviceConfigData.nouns.Add(tempNoun[i]);
                        }
                        // The nouns are saved here for the adjective pass.
                        udtTempNouns.Clear();
                        foreach (string str in tempNoun)
                        {
                            udtTempNouns.Add(str);
                        }
                    }
                    else
                    {
                        for (int i = 15; i < byteResponse.Length; )
                        {
                            if (byteResponse[i] == 0)
                            {
                                i++;
                                break;
                            }
                            bool bFlag = true;
                            for (int j = 0; j < 10; j++)
                            {
                                if (j == 0)
                                    i++;
                                else
                                {
                                    if ((j == 1) && (bFlag))
                                    {
                                        bFlag = false;
                                        j = 0;
                                    }
                                    strTemp[j] = byteResponse[i++];
                                }
                            }
                            tempAdjective.Add(encoding.GetString(strTemp));
                        }
                        // After the adjective list is reloaded and extended, the nouns saved from
                        // the earlier noun response are added back to the noun list.
                        udtMgr.getCustomAdjectivesAndNouns(ref udtFACP, udtFACP.intRevisionID);
                        for (int i = 0; i < tempAdjective.Count; i++)
                        {
                            udtFACP.deviceConfigData.adjectives.Add(tempAdjective[i]);
                        }
                        for (int i = 0; i < udtTempNouns.Count; i++)
                        {
                            udtFACP.deviceConfigData.nouns.Add(udtTempNouns[i]);
                        }
                    }
                }
                else
                {
                    // With no adjective entries, the lists are still reloaded and the saved nouns
                    // re-added. With no noun entries nothing changes, and udtTempNouns keeps its
                    // earlier contents.
                    if (bADJECTIVE_OR_NOUN)
                    {
                        udtMgr.getCustomAdjectivesAndNouns(ref udtFACP, udtFACP.intRevisionID);
                        for (int i = 0; i < tempAdjective.Count; i++)
                        {
                            udtFACP.deviceConfigData.adjectives.Add(tempAdjective[i]);
                        }
                        for (int i = 0; i < udtTempNouns.Count; i++)
                        {
                            udtFACP.deviceConfigData.nouns.Add(udtTempNouns[i]);
                        }
                    }
                }
                return 0;
            }
            catch (System.Exception exp)
            {
                // Any failure gives -1, and the lists may be left partly filled.
                return -1;
            }
        }

        public override int createCustomAdjectiveNoun(ref byte[] byteRequest, ref int numAdjectives, ref int numNouns)
        {
            try
            {
                // Only custom entries are sent: nouns after the first 23, or adjectives after the
                // first 22. The first three bytes are left zero, and each entry takes 11 bytes, a
                // lead byte of 1 and ten text bytes, which is the layout parseCustomAdjectiveNouns
                // reads.
                int iOffset = 3;
                if (!bADJECTIVE_OR_NOUN)
                {
                    // 25 nouns give (25 - 23) × 11 + 3 = 25 bytes, with entries at offsets 3 and
                    // 14. Exactly 23 nouns give a 3-byte buffer with no entries; fewer make the
                    // length negative, which throws and returns -1.
                    byteRequest = new byte[(udtFACP.deviceConfigData.nouns.Count - 23) * 11 + 3];
                    for (int i = 23; i < udtFACP.deviceConfigData.nouns.Count; i++)
                    {
                        string str = udtFACP.deviceConfigData.nouns[i].ToString();
                        // PadRight only pads, so each entry must encode to exactly ten bytes to
                        // stay in its slot; any extra byte shifts the following entries, and
                        // writing past the buffer end throws.
                        str = str.PadRight(10);
                        Byte[] byteMsg = encoding.GetBytes(str);
                        byteRequest[iOffset++] = 1;
                        for (int j = 0; j < byteMsg.Length; )
                        {
                            byteRequest[iOffset++] = byteMsg[j++];
                        }
                        // The counters are added to, not reset, so callers must start them at the
                        // value they want counting to begin from.
                        numNouns += 1;
                    }
                }
                else
                {
                    // Adjectives use the same layout from index 22; for example, 24 adjectives
                    // give (24 - 22) × 11 + 3 = 25 bytes.
                    byteRequest = new byte[(udtFACP.deviceConfigData.adjectives.Count - 22) * 11 + 3];
                    for (int i = 22; i < udtFACP.deviceConfigData.adjectives.Count; i++)
                    {
                        string str = udtFACP.deviceConfigData.adjectives[i].ToString();
                        str = str.PadRight(10);
                        Byte[] byteMsg = encoding.GetBytes(str);
                        byteRequest[iOffset++] = 1;
                        for (int j = 0; j < byteMsg.Length; )
                        {
                            byteRequest[iOffset++] = byteMsg[j++];
                        }
                        numAdjectives += 1;
                    }
                }
                return 0;
            }
            catch (System.Exception exp)
            {
                return -1;
            }
        }
    }
}
