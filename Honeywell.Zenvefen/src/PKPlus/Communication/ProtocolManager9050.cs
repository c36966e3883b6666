/*
 * Translates reply packets from the panel into fields of the shared udtFACP model, and builds
 * request packets from that model. Each parser walks the reply byte array with a running index.
 * The index starts at a fixed offset or at an offset read by XmlReaderPK. Most bytes are stored as
 * their decimal text. Every parser returns 0 on success and a negative code for the failures it
 * detects. Request builders size a buffer from a PackLen entry in the shared XPath document doc,
 * or use a fixed length, and hand it to PacketConstruction9050. They return null on failure, and
 * createCustomDataPacket reloads the doc that the PackLen lookups later query.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml.XPath;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    public class ProtocolManager9050 : ProtocolManager
    {
        /* Loop number is always 1 for IDNet device typically, need not be configurable from DAT*/
        private const string strLoopNumber = "1";

        public override int parseTroubleShootData(byte[] byteResponse)
        {
            // XmlReaderPK fills these three entries: [0] is the reply offset of the first value,
            // [1] the number of values and [2] the byte width of each value.
            int[] intValues = new int[3];
            int intRetVal = XmlReaderPK.readXMLForTroubleShootData(ref intValues);
            byte[] byteFeatureNameChunk = new byte[intValues[2]];
            string[] strFeatureNameValue = new string[intValues[1]];
            if (intRetVal == -1)
                return -1;
            // With offset 20 and width 4, value 0 is read from bytes 20-23 and value 1 from bytes
            // 25-28.
            int intRefIndex = intValues[0];
            for (int i = 0; i < intValues[1]; i++)
            {
                if (i > 0)
                    intRefIndex++;  // leave one byte between 2 voltage values

                // One chunk buffer is reused for every value; each pass overwrites all of its
                // bytes, so nothing from the previous value carries over.
                for (int j = 0; j < intValues[2]; j++)
                {
                    byteFeatureNameChunk[j] = byteResponse[intRefIndex++];
                }
                // Decoded with the base class text encoding, so each voltage is kept as the
                // panel's text rather than as a number.
                strFeatureNameValue[i] = this.encoding.GetString(byteFeatureNameChunk);
            }
            // assign each voltage value to corresponding attributes
            udtFACP.systemStatusData.voltageData.charger.strFeatureValue = strFeatureNameValue[0];
            udtFACP.systemStatusData.voltageData.annBusPower.strFeatureValue = strFeatureNameValue[1];
            udtFACP.systemStatusData.voltageData.twentyThreehourNRST.strFeatureValue = strFeatureNameValue[2];
            udtFACP.systemStatusData.voltageData.battery.strFeatureValue = strFeatureNameValue[3];
            udtFACP.systemStatusData.voltageData.NAC1.strFeatureValue = strFeatureNameValue[4];
            udtFACP.systemStatusData.voltageData.NAC2.strFeatureValue = strFeatureNameValue[5];
            return 0;
        }// End of parseTroubleShootData

        public override int parsePanelStatusData(byte[] byteResponse)
        {
            // Indices used here: [0] is the start offset, [1] the NAC count and [2] the panel
            // fault record count. [3], [4], [5] and [7] are the bit masks for the fire alarm,
            // supervisory, trouble and alarm-silenced LEDs.
            int[] intValues = new int[10];
            int intRetVal = XmlReaderPK.readXMLForPanelData(ref intValues);
            int intRefIndex = intValues[0];
            // retrieve NAC Status of all nacs
            for (int i = 0; i < intValues[1]; i++)
            {
                // One byte per NAC, stored as its decimal text; nacStatus must have at least
                // intValues[1] entries.
                udtFACP.systemStatusData.panelStatus.nacStatus[i].strFeatureValue = byteResponse[intRefIndex++].ToString();
            }
            // get piezo status
            udtFACP.systemStatusData.panelStatus.piezo.strFeatureValue = byteResponse[intRefIndex++].ToString();
            // get other Panel Status on two Bytes i.e 16 bit
            byte[] b1 = new byte[2];
            // The two bytes in reply order form the hex digits, which are then converted to
            // decimal text and to an int, so bytes 0x01, 0x04 become 260.
            b1[0] = byteResponse[intRefIndex++];
            b1[1] = byteResponse[intRefIndex++];
            
            String sBinary = Utility.GetHexStringFromBytes(b1);
            sBinary = Utility.HexToDec(sBinary);            
            int intValue = System.Convert.ToInt32(sBinary);
            // A mask with several bits sets the LED when any one of them is set in the value;
            // value 260 with mask 0x100 gives 256, so the LED is "1".
            if ((intValue & intValues[3]) > 0)
                udtFACP.systemStatusData.panelStatus.ledFireAlarm.strFeatureValue = "1";
            else
                udtFACP.systemStatusData.panelStatus.ledFireAlarm.strFeatureValue = "0";
            // The XML value is used directly as the mask, so an XML value of 4 tests only the
            // bit 0x04.
            if ((intValue & intValues[4]) > 0)
                udtFACP.systemStatusData.panelStatus.ledSuperVisory.strFeatureValue = "1";
            else
                udtFACP.systemStatusData.panelStatus.ledSuperVisory.strFeatureValue = "0";
            if ((intValue & intValues[5]) > 0)
                udtFACP.systemStatusData.panelStatus.ledTrouble.strFeatureValue = "1";
            else
                udtFACP.systemStatusData.panelStatus.ledTrouble.strFeatureValue = "0";
            if ((intValue & intValues[7]) > 0)
                udtFACP.systemStatusData.panelStatus.ledAlarmSilenced.strFeatureValue = "1";
            else
                udtFACP.systemStatusData.panelStatus.ledAlarmSilenced.strFeatureValue = "0";
            // The program byte and BD-0 to BD-2 are stepped over without being stored; dropping
            // any of these increments would shift every fault record that follows.
            intRefIndex++; // Program
            intRefIndex++; // BD-0
            intRefIndex++; // BD-1
            intRefIndex++; // BD-2
            // Each panel fault record is three bytes: alarm type kept as decimal text, a fault
            // byte reduced to one flag, and a disable byte kept as is.
            for (int i = 0; i < intValues[2]; i++)
            {
                udtFACP.systemStatusData.panelStatus.panelFault[i].strTypeAlarm = byteResponse[intRefIndex++].ToString();
                string IntString = byteResponse[intRefIndex++].ToString();
                int intFaultType = System.Convert.ToInt32(IntString);
                // Only bit 0x08 sets the fault flag: 12 (0x0C) gives "1", 7 gives "0".
                if ((intFaultType & 8) > 0)
                    udtFACP.systemStatusData.panelStatus.panelFault[i].strTypeFault = "1";
                else
                    udtFACP.systemStatusData.panelStatus.panelFault[i].strTypeFault = "0";
                udtFACP.systemStatusData.panelStatus.panelFault[i].strTypeDisable = byteResponse[intRefIndex++].ToString();
            }
            // Nothing here catches exceptions, so a reply shorter than this layout throws
            // IndexOutOfRangeException to the caller instead of returning a code.
            return 0;
        }// End of parsePanelStatusData

        public override int parsePointStatusData(byte[] byteResponse, int intDeviceNumber)
        {        
            // Reply 1 fills status slots 0-49 and reply 2 fills slots 50-99; any other device
            // number also starts at slot 0.
            int intContArrayIndex = 0;
            if (intDeviceNumber == 1)
                intContArrayIndex = 0;
            else if (intDeviceNumber == 2)
                intContArrayIndex = 50;         
            // Point records start at reply offset 17 with four status bytes per point, so 50
            // points span bytes 17-216 and the reply must hold at least 217 bytes.
            int intContByteResponceIndex = 17;
            for (int i = 0; i < 50; i++)
            {
                udtFACP.deviceStatus.udtDeviceStatus[intContArrayIndex].strStatus1 = byteResponse[intContByteResponceIndex++].ToString();
                udtFACP.deviceStatus.udtDeviceStatus[intContArrayIndex].strStatus2 = byteResponse[intContByteResponceIndex++].ToString();
                udtFACP.deviceStatus.udtDeviceStatus[intContArrayIndex].strStatus3 = byteResponse[intContByteResponceIndex++].ToString();
                udtFACP.deviceStatus.udtDeviceStatus[intContArrayIndex++].strStatus4 = byteResponse[intContByteResponceIndex++].ToString();
            }
            // fillFACPWithPointStatusVersion2x runs only after the second reply; a nonzero result
            // from it turns into -1.
            int iRetVal2 = 0;
            if (intDeviceNumber == 2)
                iRetVal2 = fillFACPWithPointStatusVersion2x(ref udtFACP.deviceStatus);
            if (iRetVal2 != 0)
                return -1;
            return 0;
        }// End of parsePointStatusData

        /// <summary>
        /// Each detector takes 5 bytes from offset 12: type, a 2-byte chamber reading and a 2-byte
        /// sensitivity, both big-endian. At most 50 detectors are read, and only the complete
        /// 5-byte records present in the reply after offset 12 are read.
        /// </summary>
        public override int parseDetectorSensitity(byte[] byteResponse, int iLoopNumber)
        {
            int intContDacArrIndex = 0;
            try
            {
                if (byteResponse == null)
                    return -1;
                int intByteResIndex = 12; // Starting index of the byte response
                string strVal1;
                string strVal2;
                // i and intByteResIndex both advance by 5 per record, so the bound checked on i
                // also covers the reads made through intByteResIndex.
                for (int i = intByteResIndex; i + 5 <= byteResponse.Length; i += 5)
                {
                    // Stops after 50 records, even when the reply holds more complete records.
                    if (intContDacArrIndex >= 50)
                        break;
                    strVal1 = "";
                    strVal2 = "";
                    // Detector numbers are 1-based: the first record becomes detector "1".
                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[intContDacArrIndex].strDetectorNumber = (intContDacArrIndex + 1).ToString();
                    int count = System.Convert.ToInt32(byteResponse[intByteResIndex++].ToString());
                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[intContDacArrIndex].strDetectorType = count.ToString();
                    strVal1 = byteResponse[intByteResIndex++].ToString();
                    strVal1 = Utility.DecToHex(strVal1);
                    strVal2 = byteResponse[intByteResIndex++].ToString();
                    strVal2 = Utility.DecToHex(strVal2);
                    // Padding each hex part to two digits keeps the high byte in front. For bytes
                    // 1 and 5, "01" + "05" gives 0x0105 = 261, whereas "1" + "5" would give 0x15 =
                    // 21.
                    if(strVal2.Length!=2)
                        strVal2 = strVal2.PadLeft(2, '0');
                    if (strVal1.Length != 2)
                        strVal1 = strVal1.PadLeft(2, '0');
                    strVal1 += strVal2;
                    strVal1 = Utility.HexToDec(strVal1);
                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[intContDacArrIndex].strChamberReading = strVal1;
                    strVal1 = "";
                    strVal2 = "";
                    strVal1 = byteResponse[intByteResIndex++].ToString();
                    strVal1 = Utility.DecToHex(strVal1);
                    strVal2 = byteResponse[intByteResIndex++].ToString();
                    strVal2 = Utility.DecToHex(strVal2);
                    if (strVal2.Length != 2)
                        strVal2 = strVal2.PadLeft(2, '0');
                    if (strVal1.Length != 2)
                        strVal1 = strVal1.PadLeft(2, '0');
                    strVal1 += strVal2;                   
                    strVal1 = Utility.HexToDec(strVal1);
                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[intContDacArrIndex].strSensitivity = strVal1;
                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[intContDacArrIndex].strLoopNumber = strLoopNumber;
                    intContDacArrIndex++;                
                }
                return 0;
            }
            catch (Exception)
            {
                // Any exception returns -1, and records parsed before it stay in the model.
                intContDacArrIndex++;
                return -1;
            }
        }// End of parseDetectorSensitity

        public override int parseZoneData(byte[] byteResponse)
        {
            // intValues[0] is the reply offset of the first zone byte and intValues[1] the zone
            // count.
            int[] intValues = new int[2];
            int[] intValues1 = new int[26];
            string[] strValues = new string[13];
            int intRetVal = XmlReaderPK.readXMLForZoneUpload(ref intValues, ref intValues1, ref strValues);
            if (intRetVal == -1)
                return -1;
            int intRefIndex = intValues[0];
            // The XML is read before this check, so a failed XML read reports -1 even when the
            // reply is also missing.
            if (byteResponse == null)
                return -2;
            // Code to acess Zone Enable features
            for (int i = 0; i < intValues[1]; i++)
            {
                // All enable bytes come first, one per zone, then all type bytes, then three
                // single bytes for the special zones.
                udtFACP.systemConfigData.inputOutput.zone[i].zoneEnabled.strFeatureValue = byteResponse[intRefIndex++].ToString();
                // A raw enable value of 33 is normalised to "1"; every other value is kept as its
                // decimal text.
                if (udtFACP.systemConfigData.inputOutput.zone[i].zoneEnabled.strFeatureValue == "33")
                        udtFACP.systemConfigData.inputOutput.zone[i].zoneEnabled.strFeatureValue = "1";
            }
            // Code to acess Zone Type features
            for (int i = 0; i < intValues[1]; i++)
            {
                udtFACP.systemConfigData.inputOutput.zone[i].zoneType.strFeatureValue = byteResponse[intRefIndex++].ToString();
            }
            // Must run after the type loop so that the shift applies to the raw type bytes just
            // stored.
            fillTheCorrectZoneTypeValue();
            // The three bytes right after the type bytes hold the settings of zones 97, 98 and 99,
            // in that order.
            udtFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValue = byteResponse[intRefIndex++].ToString();
            udtFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue = byteResponse[intRefIndex++].ToString();
            udtFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue = byteResponse[intRefIndex++].ToString();
            return 0;
        }// End of parseZoneData

        /// <summary>
        /// Raw zone type codes 11-252 are raised by 10, so 12 becomes "22", while codes 0-10 and
        /// 253-255 are kept. A null value converts to 0 and is left alone. A non-numeric value
        /// throws, and the empty catch leaves that zone and every later zone unshifted.
        /// </summary>
        private void fillTheCorrectZoneTypeValue()
        {
            try
            {
                int intAddTenDAT = 10;
                int iData = 0;
                for (int i = 0; i < udtFACP.systemConfigData.inputOutput.zone.Length; i++)
                {
                    iData = System.Convert.ToInt32(udtFACP.systemConfigData.inputOutput.zone[i].zoneType.strFeatureValue);
                    if ((iData > 10) && (iData < 253))
                    {
                        iData += intAddTenDAT;
                        udtFACP.systemConfigData.inputOutput.zone[i].zoneType.strFeatureValue = iData.ToString();
                    }                    
                 }
                
            }
            catch (Exception)
            { }
        }
        public override int parseOptionData(byte[] byteResponse)
        {
            try
            {
                // Fixed layout from offset 12: fourteen single-byte settings at 12-25, an IO
                // configuration byte at 26 that is skipped, then the secondary ANN bus enable at
                // 27.
                int intRefIndex = 12;
                if (byteResponse == null)
                    return -2;
                int intConvert = 0;
                udtFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue = byteResponse[intRefIndex++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue = byteResponse[intRefIndex++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue = byteResponse[intRefIndex++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue = byteResponse[intRefIndex++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue = byteResponse[intRefIndex++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue = byteResponse[intRefIndex++].ToString();
                // Parsing the byte's decimal text back to an int keeps the value, so byte 30 is
                // stored as "30".
                intConvert = int.Parse(byteResponse[intRefIndex++].ToString());   
                udtFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue = intConvert.ToString();
                udtFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue = byteResponse[intRefIndex++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue = byteResponse[intRefIndex++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue = byteResponse[intRefIndex++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue = byteResponse[intRefIndex++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue = byteResponse[intRefIndex++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue = byteResponse[intRefIndex++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue = byteResponse[intRefIndex++].ToString();
                intRefIndex++; // IO Configuration ()
                udtFACP.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue = byteResponse[intRefIndex++].ToString();
                // The IO and LED loops cover only the first half of annAddress, one byte per
                // address; with 8 addresses, 4 IO bytes are read, then 4 LED bytes.
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 2; i++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue = byteResponse[intRefIndex++].ToString();
                }
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 2; i++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue = byteResponse[intRefIndex++].ToString();
                }
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 2; i++)
                {
                    // Each relay takes two reply bytes, the first skipped and the second holding
                    // the status. The relay count of annAddress[0] is used for every address.
                    for (int j = 0; j < udtFACP.systemConfigData.annBus.annAddress[0].annRelay.Length; j++)
                    {
                        intRefIndex++;
                        udtFACP.systemConfigData.annBus.annAddress[i].annRelay[j].annStatus.strFeatureValue = byteResponse[intRefIndex++].ToString();
                    }
                }
                // Address types, unlike the loops above, cover every entry of annAddress.
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length; i++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue = byteResponse[intRefIndex++].ToString();
                }
                return 0;
            }
            catch (Exception)
            {
                // Any failure, such as a reply shorter than this layout, returns -1, and fields
                // already written keep their new values.
                return -1;
            }
        }// End of parseOptionData       

        public override byte[] createCustomDataPacket()
        {
            // Reloads the protocol XML into the static ProtocolManager.doc. The zone, DACT and
            // system packet builders below read PackLen from this shared document.
            string strPath = ProtocolPath + "\\" + strXMLFILE;
            ProtocolManager.doc = new XPathDocument(strPath);
            int[] intValues = new int[5];
            int intRetVal = XmlReaderPK.readXMLForCustomData(ref intValues);
            if (intRetVal == -1)
                return null;
            // The length comes from intValues[4]; three fixed header bytes are set before
            // PacketConstruction9050 fills in the model data.
            byte[] byteRequest = new byte[intValues[4]];
            byteRequest[0] = 9; byteRequest[1] = 0; byteRequest[2] = 0;
            PacketConstruction9050.createCustomDataPacket(ref byteRequest, ref udtFACP);
            return byteRequest;
        }// End of createCustomDataPacket()

        //For DAT Xml Data
        public override byte[] FormZoneDataPacket()
        {          
            return createZoneProgrammingDataPacket();
        }
        private byte[] createZoneProgrammingDataPacket()
        {
            try
            {
                int intPackLen = 0;
                XPathNavigator nav = doc.CreateNavigator();
                // If several PackLen nodes match function code 3080, the last one sets the length,
                // and if none match a zero-length buffer is passed on. A non-numeric PackLen
                // throws, and null is returned.
                string ParexpInfoCount = "//CommandID[@FuntionCode='3080']/PackLen";
                XPathExpression expression = nav.Compile(ParexpInfoCount);
                XPathNodeIterator Iterator = nav.Select(expression);
                while (Iterator.MoveNext())
                {
                    nav = Iterator.Current.Clone();
                    intPackLen = System.Convert.ToInt32(nav.Value);
                }
                byte[] byteRequest = new byte[intPackLen];
                // A builder result of -1 returns null instead of a partly filled buffer.
                int iRetVal = PacketConstruction9050.createZoneDataPacket(ref byteRequest, ref udtFACP);
                if (iRetVal == -1)
                    return null;
                return byteRequest;
            }
            catch (Exception)
            {
                return null;                
            }
            finally
            {
                ;
            }
        }

        //For DAT Version 4.0
        public override byte[] createDACTDataPacket()
        {
            try
            {
                int intPackLen = 0;
                int iboundaryIndex = 0;
                bool boolVersionFlag = false;
                XPathNavigator nav = doc.CreateNavigator();
                // Same PackLen lookup as the zone packet, for function code 3030; the builder is
                // always given a version flag of false.
                string ParexpInfoCount = "//CommandID[@FuntionCode='3030']/PackLen";
                XPathExpression expression = nav.Compile(ParexpInfoCount);
                XPathNodeIterator Iterator = nav.Select(expression);
                while (Iterator.MoveNext())
                {
                    nav = Iterator.Current.Clone();
                    intPackLen = System.Convert.ToInt32(nav.Value);
                }
                byte[] byteRequest = new byte[intPackLen];
                int iRetVal = PacketConstruction9050.create9050DACTPacket(ref byteRequest, ref udtFACP, boolVersionFlag);
                if (iRetVal == -1)
                    return null;
                return byteRequest;
            }
            catch (Exception e)
            {
                // Unlike the other builders, this one shows a failure to the user in a message box
                // before returning null.
                MessageBox.Show(e.Message);
                return null;
            }
        }// End of createDACTDataPacket  
        public override byte[] FormEventCodePacket()
        {
            return createEventCodeDataPacket();
        }

        private byte[] createEventCodeDataPacket()
        {
            // Fixed 603-byte request; only a builder result of 0 returns it, and any other result
            // gives null.
            byte[] byteRequest = new byte[603];
            int iRetVal = PacketConstruction9050.create9050EventCodePacket(ref byteRequest, ref udtFACP);
            if (iRetVal == 0)
                return byteRequest;
            return null;
        }// End of createEventCodeDataPacket

        //For DAT Xml Data
        public override byte[] FormOptionPacket()
        {
            return createANNBusDataPacket();
        }

        /// <summary>
        /// Fixed 400-byte buffer; bytes the builder does not write stay zero. FormOptionPacket
        /// reaches a derived override through this virtual call.
        /// </summary>
        public virtual byte[] createANNBusDataPacket()
        {
            byte[] byteRequest = new byte[400];
            int iRetVal = PacketConstruction9050.createAnnBusPacket(ref byteRequest, ref udtFACP);
            if (iRetVal == 0)
                return byteRequest;
            return null;
        }// End of createANNBusPacket

        protected override byte[] createSystemProgrammingDataPacket()
        {
            try
            {
                int intPackLen = 0;
                XPathNavigator nav = doc.CreateNavigator();
                // Function code 3010 sizes the system programming request; when several nodes
                // match, the last one wins.
                string ParexpInfoCount = "//CommandID[@FuntionCode='3010']/PackLen";
                XPathExpression expression = nav.Compile(ParexpInfoCount);
                XPathNodeIterator Iterator = nav.Select(expression);
                while (Iterator.MoveNext())
                {
                    nav = Iterator.Current.Clone();
                    intPackLen = System.Convert.ToInt32(nav.Value);
                }
                byte[] byteRequest = new byte[intPackLen];
                PacketConstruction9050.create9050SystemPacket(ref byteRequest, ref udtFACP);
                return byteRequest;
            }
            catch (Exception)
            {
                return null;                
            }
            finally
            {
                ;
            }
        }

        public override byte[] FormSecurityPacket()
        {
            return createSecurityDataPacket();
        }

        private byte[] createSecurityDataPacket()
        {
            try
            {
                // Master password bytes come first, and the programming password bytes follow
                // right after them. With "12345" and "54321" all ten bytes are filled, and shorter
                // passwords leave zeros at the end. More than ten bytes in total throws and
                // returns null, as does a null password.
                byte[] byteRequest = new byte[10];
                byte[] bytePass = new byte[5];
                byte[] bytePass1 = new byte[5];
                int iCount = 0;
                bytePass = this.encoding.GetBytes(udtFACP.systemConfigData.generalSystemSettings.masterPassword.strFeatureValue);
                for (int i = 0; i < bytePass.Length; i++)
                {
                    byteRequest[iCount++] = bytePass[i];
                }
                bytePass1 = this.encoding.GetBytes(udtFACP.systemConfigData.generalSystemSettings.programmingPassword.strFeatureValue);
                for (int i = 0; i < bytePass1.Length; i++)
                {
                    byteRequest[iCount++] = bytePass1[i];
                }
                return byteRequest;
            }
            catch (Exception)
            {               
                return null;
            }
        }
    }
}
