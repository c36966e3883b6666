/*
 * Converts between raw panel packets and the shared udtFACP model for one protocol variant. Parse
 * methods read fixed byte positions from a response (most start at byte 12 to 17) and store each
 * value as decimal or hex text. Create methods write those values back into request buffers in the
 * same order. Each parse and create pair must keep one byte layout, such as the annunciator bus
 * pair and the custom adjective and noun pair. Results come back as codes (0 success, -1 error, -2
 * for null data in some parsers), and most exceptions are caught and turned into -1. State is
 * shared through inherited fields (udtFACP, optionACS, bADJECTIVE_OR_NOUN, strXMLFILE) and the
 * private udtTempNouns list.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Xml.XPath;
using Honeywell.Zenvefen.PSTools.Globals;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// Overrides the ProtocolManager packet hooks with this variant's byte offsets. It works only
    /// through the inherited udtFACP model and the XmlReaderPK settings.
    /// </summary>
    public class ProtocolManager9600LS_40 :ProtocolManager
    {
        /// <summary>
        /// Keeps the nouns from the last noun upload (bADJECTIVE_OR_NOUN false) so the adjective
        /// upload can add them back after udtMgr.getCustomAdjectivesAndNouns runs again. It is an
        /// instance field, so this only works when the same instance handles both uploads.
        /// </summary>
        private System.Collections.ArrayList udtTempNouns = new System.Collections.ArrayList();

        public static int intpacketSequenceEventCode = 0;
        private static int intUpper = 0;

        public ProtocolManager9600LS_40()
        {
        }
        #region ".Net register Methods"
        /// <summary>
        /// Reads the annunciator bus block from byte 12 onward. If optionACS is set, the response
        /// goes to parseOptionMessage instead. Returns 0 on success, -2 for null data and -1 on any
        /// exception. Fields written before an exception keep their new values.
        /// </summary>
        public override int parseOptionData(byte[] byteResponse)
        {
            try
            {
                int intOffset;
                int intNoUse;
                // optionACS is cleared before parsing, so it acts for one call only and the next
                // response is read as annunciator data.
                if (optionACS == true)
                {
                    optionACS = false;
                    return parseOptionMessage(byteResponse);
                }
                intOffset = 12;

                // Check if data is null
                if (byteResponse == null)
                    return (-2);

                intNoUse = 0;

                // Each byte becomes its decimal text, so byte 5 is stored as "5".
                // createAnnBusPacket reverses this with Convert.ToByte in the same order.
                udtFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue = byteResponse[intOffset++].ToString();

                udtFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue = byteResponse[intOffset++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue = byteResponse[intOffset++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue = byteResponse[intOffset++].ToString();

                udtFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue = byteResponse[intOffset++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue = byteResponse[intOffset++].ToString();
                // The timer byte goes through int.Parse and back to text, which gives the same
                // decimal string as the plain fields.
                intNoUse = int.Parse(byteResponse[intOffset++].ToString());
                udtFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue = intNoUse.ToString();
                udtFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue = byteResponse[intOffset++].ToString();

                udtFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue = byteResponse[intOffset++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue = byteResponse[intOffset++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue = byteResponse[intOffset++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue = byteResponse[intOffset++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue = byteResponse[intOffset++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue = byteResponse[intOffset++].ToString();
               // Skips two bytes; createAnnBusPacket writes two zero bytes at this position.
               intOffset++;
                intOffset++;

                // Only the first half of annAddress gets IO and LED bytes: with 8 entries, 4 IO
                // bytes are read and then 4 LED bytes.
                for (int intRow = 0; intRow < (udtFACP.systemConfigData.annBus.annAddress.Length / 2); intRow++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[intRow].annIO.annIO.strFeatureValue = byteResponse[intOffset++].ToString();
                }
                for (int intRow = 0; intRow < (udtFACP.systemConfigData.annBus.annAddress.Length / 2); intRow++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[intRow].annLED.strFeatureValue = byteResponse[intOffset++].ToString();
                }
                for (int intRow = 0; intRow < (udtFACP.systemConfigData.annBus.annAddress.Length / 2); intRow++)
                {
                    // The relay count comes from entry 0 and is used for every row. Each relay
                    // takes two bytes: the first is skipped and the second, minus 3, is the
                    // status. For example, byte 5 is stored as "2".
                    for (int intColumn = 0; intColumn < udtFACP.systemConfigData.annBus.annAddress[0].annRelay.Length; intColumn++)
                    {
                        intOffset++;
                        int iData = System.Convert.ToInt32(byteResponse[intOffset++].ToString());
                        iData = iData - 3;
                        udtFACP.systemConfigData.annBus.annAddress[intRow].annRelay[intColumn].annStatus.strFeatureValue = iData.ToString();
                    }
                }
                // The address type loop covers every annAddress entry, not half, so this block is
                // twice as long as the IO block.
                for (int intRow = 0; intRow < udtFACP.systemConfigData.annBus.annAddress.Length; intRow++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[intRow].annAddresstype.strFeatureValue = byteResponse[intOffset++].ToString();
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Writes the annunciator block from offset 0 into a buffer the caller has sized. The order
        /// must match parseOptionData: header options, 2 zero bytes, IO, LED, relay pairs, then
        /// address types. If a value is not 0 to 255, is not numeric, or the buffer is too small,
        /// the method returns -1 and the bytes written so far stay in the buffer.
        /// </summary>
        public override int createAnnBusPacket(ref byte[] byteRequest)
        {
            int intOffset = 0;
            try
            {
                int intNoUse = 0;

                byteRequest[intOffset++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue);
                byteRequest[intOffset++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue);
                byteRequest[intOffset++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue);
                byteRequest[intOffset++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue);
                byteRequest[intOffset++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue);
                byteRequest[intOffset++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue);
                byteRequest[intOffset++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue);
                byteRequest[intOffset++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue);
                byteRequest[intOffset++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue);
                byteRequest[intOffset++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue);
                byteRequest[intOffset++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue);
                byteRequest[intOffset++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue);
                byteRequest[intOffset++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue);
                byteRequest[intOffset++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue);
                // These two zero bytes fill the two positions that parseOptionData skips.
                byteRequest[intOffset++] = 0;
                byteRequest[intOffset++] = 0;


                for (int intRow = 0; intRow < (udtFACP.systemConfigData.annBus.annAddress.Length / 2); intRow++)
                {
                    // A null IO value is sent as 0, so an unset entry reads back as "0".
                    if (udtFACP.systemConfigData.annBus.annAddress[intRow].annIO.annIO.strFeatureValue == null)
                        byteRequest[intOffset++] = 0;
                    else
                        byteRequest[intOffset++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[intRow].annIO.annIO.strFeatureValue);
                }
                for (int intRow = 0; intRow < (udtFACP.systemConfigData.annBus.annAddress.Length / 2); intRow++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[intRow].annLED.strFeatureValue == null)
                        byteRequest[intOffset++] = 0;
                    else
                        byteRequest[intOffset++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[intRow].annLED.strFeatureValue);
                }
                for (int intRow = 0; intRow < (udtFACP.systemConfigData.annBus.annAddress.Length / 2); intRow++)
                {
                    for (int intColumn = 0; intColumn < udtFACP.systemConfigData.annBus.annAddress[0].annRelay.Length; intColumn++)
                    {
                        // Zero pad byte before each relay status, matching the byte that
                        // parseOptionData skips.
                        byteRequest[intOffset++] = 0;
                        if (udtFACP.systemConfigData.annBus.annAddress[intRow].annRelay[intColumn].annStatus.strFeatureValue == null)
                            byteRequest[intOffset++] = 0;
                        else
                        {
                            try
                            {
                                int iData = System.Convert.ToInt32(udtFACP.systemConfigData.annBus.annAddress[intRow].annRelay[intColumn].annStatus.strFeatureValue);
                                // Undoes the -3 in parseOptionData. Status "0" is sent as 3, and
                                // "16" is sent as 19.
                                iData = iData + 3;
                                byteRequest[intOffset] = System.Convert.ToByte(iData);
                                intOffset++;
                            }
                            catch (Exception)
                            {
                                // On a bad value this writes 19, which is status 16 after the
                                // offset, and advances intOffset so the bytes after it keep
                                // their positions.
                                byteRequest[intOffset++] = 19;
                            }
                        }
                    }
                }
                for (int intRow = 0; intRow < udtFACP.systemConfigData.annBus.annAddress.Length; intRow++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[intRow].annAddresstype.strFeatureValue == null)
                        byteRequest[intOffset++] = 0;
                    else if (udtFACP.systemConfigData.annBus.annAddress[intRow].annAddresstype.strFeatureValue == "7")
                        byteRequest[intOffset++] = 0;
                    else
                    {
                        byteRequest[intOffset++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[intRow].annAddresstype.strFeatureValue);
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Loads the protocol XML, asks XmlReaderPK for five sizing parameters, then builds a
        /// buffer of iParameters[4] bytes. PacketConstruction9600LS_40 fills it. Returns null when
        /// the XML read returns -1.
        /// </summary>
        public override byte[] createCustomDataPacket()
        {
            // Below version 30 the shared strXMLFILE field is switched to another file name. This
            // stays in effect for any later use of strXMLFILE.
            if (intVERSIONID < 30)
            {
                strXMLFILE = "9200_4.0.xml";
            }
            string xmlPath = ProtocolPath + "\\" + strXMLFILE;
            // The inherited doc field is replaced before readXMLForCustomData is called.
            doc = new XPathDocument(xmlPath);
            int[] iParameters = new int[5];
            int iRet = XmlReaderPK.readXMLForCustomData(ref iParameters);
            if (iRet == -1)
                return null;
            byte[] byteRequest = new byte[iParameters[4]];
            // The first three header bytes are set here, before the packet builder fills the rest
            // of the buffer.
            byteRequest[0] = 9;
            byteRequest[1] = 0;
            byteRequest[2] = 0;

            PacketConstruction9600LS_40.createCustomDataPacket(ref byteRequest, ref udtFACP);
            return byteRequest;

        }

        /// <summary>
        /// Reads the option message from byte 12: PC or printer flag, printer baud, one skipped
        /// byte, three optional module flags, then 32 annunciator installed flags. That is 38 bytes
        /// in total, so the response must be at least 50 bytes long. A shorter one throws, and the
        /// method returns -1 with the earlier fields already set.
        /// </summary>
        private int parseOptionMessage(byte[] byteResponse)
        {
            try
            {
                int intOffset = 12;

                // Check if data is null
                if (byteResponse == null)
                    return (-2);

                udtFACP.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValue = byteResponse[intOffset++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.printerBaud.strFeatureValue = byteResponse[intOffset++].ToString();
                intOffset++;

                udtFACP.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValue = byteResponse[intOffset++].ToString();
                udtFACP.systemConfigData.optionalModules.acsModeEnabled.strFeatureValue = byteResponse[intOffset++].ToString();
                udtFACP.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValue = byteResponse[intOffset++].ToString();
                for (int intCount = 0; intCount < 32; intCount++)
                {
                    udtFACP.systemConfigData.optionalModules.annunciators[intCount].installed.strFeatureValue = byteResponse[intOffset++].ToString();
                }
                // This final increment is not used for the result.
                intOffset++;
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }


        /// <summary>
        /// Stores one 5-byte record per detector from byte 13: type, two chamber reading bytes,
        /// then two sensitivity bytes. Loop 1 fills entries 0 to 158 and loop 2 fills entries 159
        /// to 317. Any other loop number starts at entry 0, like loop 1. Returns -1 if an exception
        /// occurs, and entries stored before it stay.
        /// </summary>
        public override int parseDetectorSensitity(byte[] byteResponse, int iLoopNumber)
        {
            int intOffset = 0;
            int iStart = 0;
            if (iLoopNumber == 1)
            {
                iStart = 0;
                intOffset = 0;
            }
            else if (iLoopNumber == 2)
            {
                iStart = 159;
                intOffset = 159;
            }
            try
            {
                int iData = 13;
                // i follows iData record by record, so the loop ends when no whole record is
                // left, or at the 159-record cap below.
                for (int i = iData; i + 5 <= byteResponse.Length; i += 5)
                {
                        // Stops after 159 records for this loop, even if the response holds more.
                        if (intOffset >= iStart + 159)
                        break;

                    string chambread = "", sens = "";

                    // Detector numbers are 1-based from the array slot, so the first loop 2 record
                    // is numbered "160".
                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[intOffset].strDetectorNumber = (intOffset + 1).ToString();
                    
                    // Each record is type, chamber high byte, chamber low byte, sensitivity high
                    // byte, then sensitivity low byte.
                    int detType = System.Convert.ToInt32((byteResponse[iData++]).ToString());
                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[intOffset].strDetectorType = detType.ToString();

                    chambread = byteResponse[iData++].ToString();
                    // Each byte goes through Utility.DecToHex and is left-padded to two
                    // characters. The high and low parts then join as four characters before
                    // Utility.HexToDec turns the pair into one value.
                    chambread = Utility.DecToHex(chambread);

                    sens = byteResponse[iData++].ToString();
                    sens = Utility.DecToHex(sens);
                    
                    if (sens.Length != 2)
                        sens = sens.PadLeft(2, '0');

                    if (chambread.Length != 2)
                        chambread = chambread.PadLeft(2, '0');

                    chambread = chambread + sens;

                    chambread = Utility.HexToDec(chambread);
                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[intOffset].strChamberReading = chambread;

                    chambread = ""; sens = "";

                    chambread = byteResponse[iData++].ToString();
                    chambread = Utility.DecToHex(chambread);

                    sens = byteResponse[iData++].ToString();
                    sens = Utility.DecToHex(sens);

                    if (sens.Length != 2)
                        sens = sens.PadLeft(2, '0');

                    if (chambread.Length != 2)
                        chambread = chambread.PadLeft(2, '0');

                    chambread = chambread + sens;

                    chambread = Utility.HexToDec(chambread);
                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[intOffset].strSensitivity = chambread;

                    // The loop label comes from the slot index, not from iLoopNumber, so entries
                    // below 159 are always labeled "1".
                    if (intOffset < 159)
                        udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[intOffset].strLoopNumber = "1";
                    else
                        udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[intOffset].strLoopNumber = "2";

                    intOffset++;
                }
                return 0;
            }
            catch (Exception)
            {
                intOffset++;
                return (-1);
            }
        }


        #endregion

        #region "Set Length For 9600"

        /// <summary>
        /// Sets bytes 1 and 2 to the first and last point of a range. Packets 1 and 5 give 1 to 40,
        /// 2 and 6 give 41 to 80, 3 and 7 give 81 to 120, and 4 and 8 give 121 to 159. Any other
        /// number leaves the buffer unchanged, and every path returns 0.
        /// </summary>
        public override int setDataLengthFor9600Protocol(ref byte[] byteRequest, int intPointPacketNumber)
        {
                if (((intPointPacketNumber == 1) || (intPointPacketNumber == 5)))
                {
                    byteRequest[1] = System.Convert.ToByte(1);
                    byteRequest[2] = System.Convert.ToByte(40);
                    return 0;
                }
                else if (((intPointPacketNumber == 2) || (intPointPacketNumber == 6)))
                {
                    byteRequest[1] = System.Convert.ToByte(41);
                    byteRequest[2] = System.Convert.ToByte(80);
                    return 0;
                }
                else if (((intPointPacketNumber == 3) || (intPointPacketNumber == 7)))
                {
                    byteRequest[1] = System.Convert.ToByte(81);
                    byteRequest[2] = System.Convert.ToByte(120);
                    return 0;
                }
                else if (((intPointPacketNumber == 4) || (intPointPacketNumber == 8)))
                {
                    byteRequest[1] = System.Convert.ToByte(121);
                    byteRequest[2] = System.Convert.ToByte(159);
                    return 0;
                }
                else
                    return 0;
        }

        

        #endregion

        /// <summary>
        /// Returns a zero-filled buffer of 2963 bytes and does not use its arguments.
        /// </summary>
        public override byte[] createPointProgrammingDataPacketLoop2(int intPacketNumber, int PointType, int intPacketNumber1)
        {
            return new byte[2963];
        }

        /// <summary>
        /// Device numbers 1 to 4 pick a block of 159 deviceStatus entries starting at 0, 159, 318
        /// or 477. Any other value uses the first block.
        /// </summary>
        public override int parsePointStatusData(byte[] byteResponse, int intDeviceNumber)
        {
            int intOffset = 0;
            if (intDeviceNumber == 1)
                intOffset = 0;
            else if (intDeviceNumber == 2)
                intOffset = 159;
            else if (intDeviceNumber == 3)
                intOffset = 318;
            else if (intDeviceNumber == 4)
                intOffset = 477;
            // Each point has four status bytes starting at byte 17, so 159 points read 636 bytes
            // and the response must hold at least 653. Nothing is caught here, so a short response
            // throws to the caller. For example, device 2, point 0 fills entry 159 from bytes 17
            // to 20.
            int iStatusOffset = 17;
            for (int i = 0; i < 159; i++)
            {
                udtFACP.deviceStatus.udtDeviceStatus[intOffset].strStatus1 = byteResponse[iStatusOffset++].ToString();
                udtFACP.deviceStatus.udtDeviceStatus[intOffset].strStatus2 = byteResponse[iStatusOffset++].ToString();
                udtFACP.deviceStatus.udtDeviceStatus[intOffset].strStatus3 = byteResponse[iStatusOffset++].ToString();
                udtFACP.deviceStatus.udtDeviceStatus[intOffset++].strStatus4 = byteResponse[iStatusOffset++].ToString();
            }
            int iRet=0;
            // Only after the fourth block does fillFACPWithPointStatusVersion2x process the whole
            // deviceStatus. A nonzero result from it makes this method return -1.
            if(intDeviceNumber==4)
               iRet=fillFACPWithPointStatusVersion2x(ref udtFACP.deviceStatus);

            if (iRet != 0)
                return -1;

           
            return 0;
        }

        /// <summary>
        /// Builds a 602-byte event code request for the current iEventCodeNumber. Returns null when
        /// the packet builder reports a nonzero result.
        /// </summary>
        public override byte[] FormEventCodePacket()
        {
            byte[] byteRequest = new byte[602];
            int ret = PacketConstruction9600LS_40.create9600_40_EventCodePacket(ref byteRequest, ref udtFACP, iEventCodeNumber);
            if (ret == 0)
            {
                return byteRequest;
            }
            return null;
        }

        /// <summary>
        /// Loads loop counts and upload settings from the protocol XML first;
        /// intEventCodeInputFromProtocol[1] later limits how many codes are stored. Byte 12 selects
        /// the primary (1) or secondary (2) central station. Any other value changes nothing and
        /// still returns 0. Byte 13 is the format: 14 means four-hex-digit codes, and anything else
        /// means two-character active and restoral pairs.
        /// </summary>
        public override int parseEventCodeData(byte[] byteResponse)
        {
            int ret = XmlReaderPK.readXMLForEventCodeLoopers(ref intEventCodeLoopers);
            if (ret == -1)
                return -1;
            XmlReaderPK.readXMLForEventCodeUploadDownload(ref intEventCodeInputFromProtocol, ref intEventCodeSequence);

            int intNoUse = 0;
            int intOffset = 13;
            if (byteResponse == null)
            {
                return (-2);
            }

            if (byteResponse[12] == 1)
            {
                // The format byte is read before the code data, which starts at byte 14 in both
                // string helpers.
                intNoUse = int.Parse(byteResponse[intOffset++].ToString());
                if (intNoUse == 14)
                {
                    // Null codes are skipped without advancing intCount. An index past eventCodes
                    // throws inside the per-item try and is ignored, so codes beyond the array are
                    // dropped.
                    string[] sEventCodes = GetEventCodesStringArray(byteResponse, 1);
                    int intCount = 0;
                    foreach (string ss in sEventCodes)
                    {
                        try
                        {
                            if (ss == null)
                            {
                                continue;
                            }
                            string sd = ss.PadLeft(4, '0');
                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intCount++].Active.strFeatureValue = sd;
                       
                        }
                        catch (Exception)
                        {
                        }
                    }
                    // Any code not filled by the upload is set to "0000", so no Active value is
                    // left null in this format.
                    for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                    {
                        if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue == null)
                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue = "0000";
                    }
                }
                else
                {
                    // The DACT upload reads formats above 14 as 14: this packet names the format.
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = intNoUse.ToString();
                    // The format value is stored first. The helper then returns a flat list of
                    // 2-character strings in pairs, two per event code.
                    string[] sEventCodes = GetEventCodesStringArrayNoContact(byteResponse, 1);
                    int intCount = 0;
                    // Reads intEventCodeInputFromProtocol[1] codes, two strings each. Even
                    // positions are stored first and odd ones second, and intCount moves on only
                    // after the odd one. For most codes the order is restoral then active: strings
                    // "12","34" give Restoral "12" and Active "34".
                    for (int i = 0; i < intEventCodeInputFromProtocol[1] * 2; i++)
                    {
                        // For codes 103 to 108 the pair order is reversed: the even string is
                        // Active and the odd string is Restoral.
                        if ((intCount == 103) || (intCount == 104) || (intCount == 105) || (intCount == 106) || (intCount == 107) || (intCount == 108))
                        {
                            if (i == 0 || i % 2 == 0)
                            {
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intCount].Active.strFeatureValue = sEventCodes[i];
                            }
                            else
                            {
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intCount].Restoral.strFeatureValue = sEventCodes[i];
                                intCount++;
                            }
                        }
                        else
                        {
                            if (i == 0 || i % 2 == 0)
                            {
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intCount].Restoral.strFeatureValue = sEventCodes[i];
                            }
                            else
                            {
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intCount].Active.strFeatureValue = sEventCodes[i];
                                intCount++;
                            }
                        }
                    }
                    // In the pair format, both Active and Restoral default to "00" when the upload
                    // left them null.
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
                // The secondary branch uses the same layout as the primary branch, with the same
                // format byte at 13.
                intNoUse = int.Parse(byteResponse[intOffset++].ToString());
                if (intNoUse == 14)
                {
                    int intCount = 0;
                    try
                    {
                        // Unlike the primary branch, this stops after
                        // intEventCodeInputFromProtocol[1] codes. One try wraps the whole loop, so
                        // the first exception ends it.
                        string[] sEventCodes = GetEventCodesStringArray(byteResponse, 2);

                        foreach (string ss in sEventCodes)
                        {
                            if (intCount == intEventCodeInputFromProtocol[1])
                            {
                                break;
                            }
                            if (ss == null)
                            {
                                continue;
                            }
                            string sd = ss.PadLeft(4, '0');
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intCount++].Active.strFeatureValue = sd;
                            
                        }
                    }
                    catch (Exception)
                    {
                    }

                    for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; i++)
                    {
                        if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue == null)
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue = "0000";
                    }
                }
                else
                {
                    // The DACT upload reads formats above 14 as 14: this packet names the format.
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = intNoUse.ToString();
                    string[] sEventCodes = GetEventCodesStringArrayNoContact(byteResponse, 2);
                    int intCount = 0;
                    for (int i = 0; i < intEventCodeInputFromProtocol[1] * 2; i++)
                    {
                        if ((intCount == 103) || (intCount == 104) || (intCount == 105) || (intCount == 106) || (intCount == 107) || (intCount == 108))
                        {
                            if (i == 0 || i % 2 == 0)
                            {
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intCount].Active.strFeatureValue = sEventCodes[i];
                            }
                            else
                            {
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intCount].Restoral.strFeatureValue = sEventCodes[i];
                                intCount++;
                            }
                        }
                        else
                        {
                            if (i == 0 || i % 2 == 0)
                            {
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intCount].Restoral.strFeatureValue = sEventCodes[i];
                            }
                            else
                            {
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intCount].Active.strFeatureValue = sEventCodes[i];
                                intCount++;
                            }
                        }
                    }
                    for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; i++)
                    {
                        if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue == null)
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue = "00";
                        if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue == null)
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue = "00";
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Reads 150 groups of 4 bytes from byte 14, ending at byte 613, and decodes each group
        /// with the inherited encoding. The first 111 groups are split into two 2-character halves,
        /// giving 222 strings: group "1234" gives "12" and "34". Returns null if the response is
        /// shorter than 614 bytes or a group decodes to fewer than 4 characters. Both station
        /// numbers use offset 14.
        /// </summary>
        public override string[] GetEventCodesStringArrayNoContact(byte[] EventCode, int intCommunicationCount)
        {
            string[] ss = new string[150];
            int Offset = 0;
            if (intCommunicationCount == 1)
                Offset = 14;
            else
                Offset = 14;
            try
            {
                int intCount = 0;
                for (int i = 0; i < 150; i++)
                {
                    byte[] tt = new byte[4];
                    for (int j = 0; j < 4; j++)
                    {
                        tt[j] = EventCode[Offset++];
                    }
                    ss[intCount++] = encoding.GetString(tt);
                }

                string[] tt1 = new string[222];
                int intCount1 = 0;
                for (int i = 0; i < 111; i++)
                {
                    tt1[intCount1++] = ss[i].Substring(0, 2);
                    tt1[intCount1++] = ss[i].Substring(2, 2);
                }

                return tt1;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads 150 groups of 4 bytes from byte 14 and keeps only the last two bytes of each
        /// group. They are written as two-digit uppercase hex, so bytes 0, 0, 26, 5 give "1A05".
        /// Returns null if the response is shorter than 614 bytes.
        /// </summary>
        public override string[] GetEventCodesStringArray(byte[] EventCode, int intCommunicationCount)
        {
            string[] sEventCode = new string[150];
            int intOffset = 0;
            if (intCommunicationCount == 1)
            {

                intOffset = 14;
            }
            else
                intOffset = 14;
            try
            {               

                for (int i = 0; i < 150; i++)
                {
                    byte[] temp = new byte[2];
                    for (int j = 0; j < 4; j++)
                    {
                        if (j == 0 || j == 1)
                        {
                            // The first two bytes of each group are skipped, and the next two fill
                            // temp[0] and temp[1].
                            intOffset++;
                        }
                        else
                            temp[j - 2] = EventCode[intOffset++];
                    }

                    string a = "", b = "";

                    a = temp[0].ToString("X");
                    if (a.Length != 2)
                        a = a.PadLeft(2, '0');

                    b = temp[1].ToString("X");
                    if (b.Length != 2)
                        b = b.PadLeft(2, '0');

                    sEventCode[i] = "";
                    sEventCode[i] = a + b;
                }

                return sEventCode;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Byte 14 holds the event count, and the records start at 15 with a fixed length taken
        /// from the protocol XML: event type, event number, zone type and the packed time (year
        /// from 2000 in 7 bits, month 4, day 5, hour 5, minute 6, seconds / 2 in 5). Each is stored
        /// as the text record the walk-test and history pages and the print read (getEventRecord).
        /// Events are appended to the existing history, so a repeated upload adds duplicates.
        /// </summary>
        public override int parseHistoryRecords(byte[] byteResponse)
        {
            int[] iParameters = new int[3];
            int iRet = XmlReaderPK.readXMLForHistoryAndWalkTest(ref iParameters);
            // The event count byte sits at 14, so records begin one byte later.
            int intOffset = 15;
            int length = 0;
            if (byteResponse != null)
                length = byteResponse.Length;
            else
                return -1;
            // The loop also stops when fewer bytes than a whole record remain. With records of 10
            // bytes and a 45-byte response, only bytes 15 to 44 are read, which is 3 records, even
            // if the count byte says 5.
            int iNumofHistoryEvents = System.Convert.ToInt32(byteResponse[14].ToString());
            // One record buffer is reused for every record and overwritten on each pass before
            // getEventRecord is called.
            byte[] historyData = new byte[iParameters[2]];
            for (int i = 0; i < iNumofHistoryEvents && intOffset + iParameters[2] <= byteResponse.Length; i++)
            {
                for (int iIndex = 0; iIndex < iParameters[2]; iIndex++)
                {
                    historyData[iIndex] = byteResponse[intOffset++];
                }
                udtFACP.historyData.historyEvents.Add(getEventRecord(historyData, 0));
            }



            return 0;
        }

        /// <summary>
        /// Uses the same record layout as parseHistoryRecords, but returns -1 when the XML settings
        /// cannot be read and appends to WalktestEvents instead. Repeated uploads add duplicates
        /// here too.
        /// </summary>
        public override int parseWalktestRecords(byte[] byteResponse)
        {
            int[] iParameters = new int[3];
            int iRet = XmlReaderPK.readXMLForHistoryAndWalkTest(ref iParameters);
            if (iRet == -1)
                return -1;
            int intOffset = 15;
            int length = 0;
            if (byteResponse != null)
                length = byteResponse.Length;
            else
                return -1;
            int iNumofHistoryEvents = System.Convert.ToInt32(byteResponse[14].ToString());
            byte[] historyData = new byte[iParameters[2]];
            for (int i = 0; i < iNumofHistoryEvents && intOffset + iParameters[2] <= byteResponse.Length; i++)
            {
                for (int iIndex = 0; iIndex < iParameters[2]; iIndex++)
                {
                    historyData[iIndex] = byteResponse[intOffset++];
                }
                udtFACP.walktestData.WalktestEvents.Add(getEventRecord(historyData, 0));
            }
            return 0;

        }

        /// <summary>
        /// Parses custom descriptors from byte 15. bADJECTIVE_OR_NOUN false means nouns and true
        /// means adjectives. Each entry is one prefix byte and 10 text bytes, matching
        /// createCustomAdjectiveNoun. A zero prefix ends the list. Responses of 22 bytes or fewer
        /// carry no entries. Returns -1 for null data or when an entry runs past the end of the
        /// buffer.
        /// </summary>
        public override int parseCustomAdjectiveNouns(byte[] byteResponse)
        {
            try
            {
                if (byteResponse == null)
                    return -1;
                ArrayList desArray = new ArrayList();
                ArrayList desArrayTempNouns = new ArrayList();
                int intMaxNumberOfEvents=0;
                byte[] tempBytes = new byte[10];
                if (byteResponse.Length > 22)
                {
                     if (bADJECTIVE_OR_NOUN == false)
                    {
                        int intOffset = 15;
                        while (intOffset < byteResponse.Length)
                        {
                            // A zero where a prefix byte is expected ends the list.
                            if (byteResponse[intOffset] == 0)
                            {
                                intOffset++;
                                break;
                            }
                            bool isFlagSet = true;
                            // At iIndex 0 the prefix byte is skipped. At the first iIndex 1 the
                            // index is reset to 0, so tempBytes[0] to [9] then take the next 10
                            // bytes. Each entry therefore uses 11 bytes.
                            for (int iIndex = 0; iIndex < 10; iIndex++)
                            {
                                if (iIndex == 0)
                                {
                                    intOffset++;
                                }
                                else
                                {
                                    if ((iIndex == 1) & (isFlagSet == true))
                                    {
                                        isFlagSet = false;
                                        iIndex = 0;
                                    }
                                    tempBytes[iIndex] = byteResponse[intOffset++];
                                }
                            }
                            // tempBytes is reused, but each entry is decoded into its own string
                            // before the next read.
                            desArrayTempNouns.Add(encoding.GetString(tempBytes));
                            intMaxNumberOfEvents = intOffset;
                        }
                        // The uploaded nouns are appended after udtMgr.getCustomAdjectivesAndNouns
                        // runs, so they follow whatever that call leaves in the lists.
                        udtMgr.getCustomAdjectivesAndNouns(ref udtFACP, udtFACP.intRevisionID);
                        for (int i = 0; i < desArrayTempNouns.Count; i++)
                        {
                            udtFACP.deviceConfigData.nouns.Add(desArrayTempNouns[i]);
                        }
                        // The noun upload is saved here so the adjective upload can add it back to
                        // nouns after its own getCustomAdjectivesAndNouns call.
                        udtTempNouns.Clear();
                        foreach (string objDescriptor in desArrayTempNouns)
                        {
                            udtTempNouns.Add(objDescriptor);
                        }
                    }
                    else
                    {
                        int intOffset = 15;
                        while (intOffset < byteResponse.Length)
                        {
                            if (byteResponse[intOffset] == 0)
                            {
                                intOffset++;
                                break;
                            }
                            bool isFlagSet = true;
                            for (int iIndex = 0; iIndex < 10; iIndex++)
                            {
                                if (iIndex == 0)
                                {
                                    intOffset++;
                                }
                                else
                                {
                                    if ((iIndex == 1) & (isFlagSet == true))
                                    {
                                        isFlagSet = false;
                                        iIndex = 0;
                                    }
                                    tempBytes[iIndex] = byteResponse[intOffset++];
                                }
                            }
                            desArray.Add(encoding.GetString(tempBytes));
                        }


                        // getCustomAdjectivesAndNouns runs again here, and the adjectives and the
                        // saved nouns are appended after it. This means the noun upload has to
                        // come first.
                        udtMgr.getCustomAdjectivesAndNouns(ref udtFACP, udtFACP.intRevisionID);
                        for (int i = 0; i < desArray.Count; i++)
                        {
                            udtFACP.deviceConfigData.adjectives.Add(desArray[i]);
                        }
                        for (int i = 0; i < udtTempNouns.Count; i++)
                        {
                            udtFACP.deviceConfigData.nouns.Add(udtTempNouns[i]);
                        }
                    }
                }
                else
                {
                    // A short adjective response still reloads the lists and adds back the saved
                    // nouns. desArray is empty here, so no adjectives are added. A short noun
                    // response changes nothing.
                    if (bADJECTIVE_OR_NOUN == true)
                    {
                        udtMgr.getCustomAdjectivesAndNouns(ref udtFACP, udtFACP.intRevisionID);
                        for (int i = 0; i < desArray.Count; i++)
                        {
                            udtFACP.deviceConfigData.adjectives.Add(desArray[i]);
                        }
                        for (int i = 0; i < udtTempNouns.Count; i++)
                        {
                            udtFACP.deviceConfigData.nouns.Add(udtTempNouns[i]);
                        }
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Builds a new request holding the custom entries only. Nouns are taken from index 23
        /// onward and adjectives from index 22 onward. The entries before those are not sent. Each
        /// entry is a 1 byte followed by the text padded to 10 characters, matching the layout
        /// parseCustomAdjectiveNouns reads. The first three bytes are left 0. The counters are
        /// added to what the caller passes in, not reset.
        /// </summary>
        public override int createCustomAdjectiveNoun(ref byte[] byteRequest,ref int numAdjectives,ref int numNouns)
        {
            try
            {
                int intOffset = 3;
                if (bADJECTIVE_OR_NOUN == false)
                {
                    // The size is 11 bytes per custom entry plus 3 bytes of header, so 25 nouns
                    // give 2 entries and 25 bytes. With fewer than 23 nouns the size is negative,
                    // array creation throws, and the method returns -1.
                    byteRequest = new byte[((udtFACP.deviceConfigData.nouns.Count - 23) * 11) + 3];
                    for (int i = 23; i < udtFACP.deviceConfigData.nouns.Count; i++)
                    {
                        string s = udtFACP.deviceConfigData.nouns[i].ToString();
                        // PadRight does not shorten text. An entry longer than 10 characters, or
                        // one that encodes to more than 10 bytes, overruns the buffer, and the
                        // method returns -1.
                        s = s.PadRight(10, ' ');
                        byte[] temp = encoding.GetBytes(s);
                        byteRequest[intOffset++] = 1;
                        for (int j = 0; j < temp.Length; )
                        {
                            byteRequest[intOffset++] = temp[j++];
                        }
                        numNouns++;
                    }
                }
                else
                {
                    // Same sizing as nouns, based on 22 entries: 24 adjectives give 2 entries and
                    // 25 bytes.
                    byteRequest = new byte[((udtFACP.deviceConfigData.adjectives.Count - 22) * 11) + 3];
                    for (int i = 22; i < udtFACP.deviceConfigData.adjectives.Count; i++)
                    {
                        string s = udtFACP.deviceConfigData.adjectives[i].ToString();
                        s = s.PadRight(10, ' ');
                        byte[] temp = encoding.GetBytes(s);
                        byteRequest[intOffset++] = 1;
                        for (int j = 0; j < temp.Length; )
                        {
                            byteRequest[intOffset++] = temp[j++];
                        }
                        numAdjectives++;
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }
    }
}
