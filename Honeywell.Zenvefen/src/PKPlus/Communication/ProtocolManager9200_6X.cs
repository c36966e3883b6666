/*
 * Converts between a panel's binary configuration data and the in-memory panel model `udtFACP`,
 * overriding the upload and download steps of `ProtocolManager9200_50` for this protocol variant.
 * On upload, `parseZoneData` and `parseEventCodeData` decode response bytes, and
 * `fillFACPWithDeviceInfo` decodes the fixed-size detector and module records already held in the
 * shared `ProtocolManager` lists. On download, the packet builders write model values into byte
 * arrays, taking packet sizes and counts from the shared XML document `ProtocolManager.doc`.
 * Static `ProtocolManager` fields such as the firmware version and the serial-connection flag
 * choose between code paths throughout. The int-returning methods return 0 on success and -1 on
 * failure, and the parsers return -2 for a null response; packet builders return null when they
 * fail.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Xml.XPath;
namespace Honeywell.Zenvefen.PKPlus.Communication
{
    public class ProtocolManager9200_6X : ProtocolManager9200_50
    {
        /// <summary>
        /// Reads one enable/message byte per zone, then one type byte per zone, and writes the
        /// decoded values into `udtFACP` zone entries 0 to count-1. Both the start offset and the
        /// zone count come from the XML zone constants.
        /// </summary>
        public override int parseZoneData(byte[] byteResponse)
        {
            try
            {
                // Filled by `readXMLForZoneUpload`: element 0 is the byte offset where zone data
                // starts in the response, and element 1 is the number of zones to decode.
                int[] nZoneLimitsInfo = new int[2];
                int[] nTotalAddresses = new int[26];
                string[] strOption = new string[13];
                //Reads the protocol specific zone constants
                int nRetVal = XmlReaderPK.readXMLForZoneUpload(ref nZoneLimitsInfo, ref nTotalAddresses, ref strOption);
                // A failed XML read stops the parse before the response is touched, so the model
                // keeps its previous zone values.
                if (nRetVal == -1)
                {
                    return -1;
                }
                int nPacketType = 0;
                // `nIndex` is shared by both loops below, so the type block is read from wherever
                // the enable/message block ends.
                int nIndex = nZoneLimitsInfo[0];
                // The null check comes after the XML read, so a null response returns -2 only when
                // the XML could be read.
                if (byteResponse == null)
                {
                    return-2;
                }
                string strValue = "";
                string strFrstNib;
                int nHexaValue = 0;
                try
                {
                    for (int i = 0; i < nZoneLimitsInfo[1]; i++)
                    {
                        string[] strArr = new string[8];
                        string strSndNib = "";
                        // The byte is turned into a decimal string and parsed back to an int, so
                        // `nHexaValue` equals the raw byte value from 0 to 255.
                        strValue = byteResponse[nIndex++].ToString();
                        nHexaValue = Convert.ToInt32(strValue);
                        // The byte is written as an 8-character binary string, most significant
                        // bit first. For example, 181 becomes "10110101", and 5 becomes "101" and
                        // is padded to "00000101".
                        strFrstNib = Utility.DecimalToBase(nHexaValue,2);
                        strFrstNib = strFrstNib.PadLeft(8, '0');
                        for (int j = 0; j < 8; j++)
                        {
                            strArr[j] = strFrstNib[j].ToString();
                        }
                        // Character 7 is the least significant bit. For 181 ("10110101") it is
                        // "1", so the zone is marked enabled.
                        if (strArr[7] == "1")
                        {
                            udtFACP.systemConfigData.inputOutput.zone[i].zoneEnabled.strFeatureValue = "1";
                        }
                        else
                        {
                            udtFACP.systemConfigData.inputOutput.zone[i].zoneEnabled.strFeatureValue = "0";
                        }
                        // The first four characters are the high nibble of the byte. For 181 this
                        // gives "1011", which becomes 11 and is stored as the zone message value.
                        for (int j = 0; j < 4; j++)
                        {
                            strSndNib = strSndNib + strArr[j];
                        }
                        strSndNib = strSndNib.PadLeft(4, '0');
                        nHexaValue = Utility.BaseToDecimal(strSndNib,2);
                        udtFACP.systemConfigData.inputOutput.zone[i].zoneMessage.strFeatureValue = nHexaValue.ToString();
                    }
                }
                catch(Exception ) {}
                // Second block: one type byte per zone, located directly after the enable/message
                // bytes.
                for (int i = 0; i < nZoneLimitsInfo[1]; i++)
                {
                    nPacketType = int.Parse(byteResponse[nIndex++].ToString());
                    // Firmware value 1 maps the byte through `Version2_Upload`, and value 3 maps
                    // it through `Version3_Upload`. Any other value stores the raw byte as a
                    // decimal string.
                    if (ProtocolManager.iFirmwareVer_For_Panels == 1)
                        udtFACP.systemConfigData.inputOutput.zone[i].zoneType.strFeatureValue = Version2_Upload(nPacketType).ToString();
                    else if (ProtocolManager.iFirmwareVer_For_Panels == 3)
                        udtFACP.systemConfigData.inputOutput.zone[i].zoneType.strFeatureValue = Version3_Upload(nPacketType).ToString();
                    else
                        udtFACP.systemConfigData.inputOutput.zone[i].zoneType.strFeatureValue = nPacketType.ToString();
                }
                return 0;

            }
            catch (Exception)
            {
                return -1;
            }
        }
		/// <summary>
		/// Walks the flat detector list in 37-byte records and the module list in 36-byte records,
		/// assigning record n to detector or module slot n. The `filType` argument is not read
		/// here.
		/// </summary>
		public override int fillFACPWithDeviceInfo(int filType)
        {
            try
            {
                // Integer division drops any trailing partial record. For example, 74 entries give
                // 2 detectors, and 80 entries also give 2.
                int detectorCount = ProtocolManager.udtDetectorConfiguration.Count / 37;
                int index = 0;
                int typeCode = 0;
                byte[] bytes = new byte[20];
                for (int i = 0; i < detectorCount; i++)
                {
                    // A record whose first byte is 0 is treated as empty: its address is cleared
                    // and the whole 37-byte record is skipped (0x25 = 37).
                    if (ProtocolManager.udtDetectorConfiguration[index].ToString() == "0")
                    {
                        try
                        {
                            udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue = null;
                            index += 0x25;
                        }
                        catch (Exception)
                        {
                        }
                        continue;
                    }
                    // Detector record layout: status, type, one skipped byte, alarm verification,
                    // one skipped byte, pre-signal, PAS, walk test, three skipped bytes, a 20-byte
                    // label, one skipped byte, then zones 1 to 5. That totals 37 bytes.
                    try
                    {
                        udtFACP.deviceConfigData.detector[i].Status.strFeatureValue = ProtocolManager.udtDetectorConfiguration[index++].ToString();
                        // The address starts as the 1-based record number. It is recomputed below
                        // for records past the first loop.
                        udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue = (i + 1).ToString();
                        udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValueDesc = udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue;
                       // The type byte is remapped only when firmware is 3 and the panel object is
                       // a `Facp9200`, or when firmware is 1. Otherwise it is stored unchanged.
                       // The module branch below checks firmware 3 without the panel-type test.
                       if (ProtocolManager.iFirmwareVer_For_Panels == 3 && (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9200))
						{
							typeCode = Pre_V3_0_UploadTypeCodes(Convert.ToInt32(ProtocolManager.udtDetectorConfiguration[index++].ToString()));
		   
						}
						else if (ProtocolManager.iFirmwareVer_For_Panels == 1)
						{
							typeCode = Pre_V4_0_UploadTypeCodes(Convert.ToInt32(ProtocolManager.udtDetectorConfiguration[index++].ToString()));
		   
						}
						else
						{
							typeCode = Convert.ToInt32(ProtocolManager.udtDetectorConfiguration[index++].ToString());
						}
                        udtFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue = typeCode.ToString();
                    }
                    catch (Exception)
                    {
                    }
                    // Each `index++` on its own line steps over a byte of the record that is not
                    // copied into the model.
                    index++;
                    udtFACP.deviceConfigData.detector[i].AlarmVerificationEnabled.strFeatureValue = ProtocolManager.udtDetectorConfiguration[index++].ToString();
                    index++;
                    udtFACP.deviceConfigData.detector[i].PreSignalEnabled.strFeatureValue = ProtocolManager.udtDetectorConfiguration[index++].ToString();
                    udtFACP.deviceConfigData.detector[i].PASEnabled.strFeatureValue = ProtocolManager.udtDetectorConfiguration[index++].ToString();
                    udtFACP.deviceConfigData.detector[i].DeviceWalktestable.strFeatureValue = ProtocolManager.udtDetectorConfiguration[index++].ToString();
                    index++;
                    index++;
                    index++;
                    // The shared 20-byte `bytes` buffer is refilled for every record before it is
                    // decoded with the class `encoding`.
                    for (int j = 0; j < 20; j++)
                    {
                        bytes[j] = Convert.ToByte(ProtocolManager.udtDetectorConfiguration[index++]);
                    }
                    udtFACP.deviceConfigData.detector[i].CustomLabel.strFeatureValue = this.encoding.GetString(bytes);
                    index++;
                    udtFACP.deviceConfigData.detector[i].Zone1.strFeatureValue = ProtocolManager.udtDetectorConfiguration[index++].ToString();
                    udtFACP.deviceConfigData.detector[i].Zone2.strFeatureValue = ProtocolManager.udtDetectorConfiguration[index++].ToString();
                    udtFACP.deviceConfigData.detector[i].Zone3.strFeatureValue = ProtocolManager.udtDetectorConfiguration[index++].ToString();
                    udtFACP.deviceConfigData.detector[i].Zone4.strFeatureValue = ProtocolManager.udtDetectorConfiguration[index++].ToString();
                    udtFACP.deviceConfigData.detector[i].Zone5.strFeatureValue = ProtocolManager.udtDetectorConfiguration[index++].ToString();
                    // Slots 0 to 158 (0x9f = 159) are set to loop 1. Later slots are set to loop
                    // 2, and their address is renumbered from the slot. For example, slot 159
                    // becomes address 1 and slot 160 becomes address 2.
                    if (i < 0x9f)
                    {
                        udtFACP.deviceConfigData.detector[i].LoopId.strFeatureValue = "1";
                    }
                    else
                    {
                        udtFACP.deviceConfigData.detector[i].LoopId.strFeatureValue = "2";
                        udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue = (i - 158).ToString();
                        udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValueDesc = udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue;
                    }
                }
                // Modules use 36-byte records (0x24). The same `index` variable is reset so it
                // walks the separate module list from its start.
                int count = ProtocolManager.udtModulesConfiguration.Count / 0x24;
                index = 0;
                for (int k = 0; k < count; k++)
                {
                    // As with detectors, a leading 0 marks an empty module record; its address is
                    // cleared and all 36 bytes are skipped.
                    if (ProtocolManager.udtModulesConfiguration[index].ToString() == "0")
                    {
                        udtFACP.deviceConfigData.module[k].DeviceAddress.strFeatureValue = null;
                        index += 0x24;
                    }
                    else
                    {
                        // Module record layout: status, type, one skipped byte, pre-signal, PAS,
                        // silenceable, MNS override, walk test, two skipped bytes, a 20-byte
                        // label, one skipped byte, then zones 1 to 5. That totals 36 bytes.
                        udtFACP.deviceConfigData.module[k].Status.strFeatureValue = ProtocolManager.udtModulesConfiguration[index++].ToString();
                        udtFACP.deviceConfigData.module[k].DeviceAddress.strFeatureValue = (k + 1).ToString();
                        udtFACP.deviceConfigData.module[k].DeviceAddress.strFeatureValueDesc = udtFACP.deviceConfigData.module[k].DeviceAddress.strFeatureValue;
                        try
                        {
                            if (ProtocolManager.iFirmwareVer_For_Panels == 3)
						{
							typeCode = Pre_V3_0_UploadTypeCodes(Convert.ToInt32(ProtocolManager.udtModulesConfiguration[index++].ToString()));
		   
						}
						else if (ProtocolManager.iFirmwareVer_For_Panels == 1)
						{
							typeCode = Pre_V4_0_UploadTypeCodes(Convert.ToInt32(ProtocolManager.udtModulesConfiguration[index++].ToString()));
		   
						}
						else
						{
							typeCode = Convert.ToInt32(ProtocolManager.udtModulesConfiguration[index++].ToString());
							// Only on the unmapped-firmware path: when `intVERSIONID` is 21, a raw
							// module type of 0x20 is stored as 0x12.
							if (ProtocolManager.intVERSIONID == 21 && typeCode == 0x20)
                            {
                                typeCode = 0x12;
                            }
                        }
                        udtFACP.deviceConfigData.module[k].DeviceTypeDescription.strFeatureValue = typeCode.ToString();
                    }
                    catch (Exception) { }
                        index++;
						udtFACP.deviceConfigData.module[k].PreSignalEnabled.strFeatureValue = ProtocolManager.udtModulesConfiguration[index++].ToString();
						udtFACP.deviceConfigData.module[k].PASEnabled.strFeatureValue = ProtocolManager.udtModulesConfiguration[index++].ToString();
						udtFACP.deviceConfigData.module[k].DeviceSilenceable.strFeatureValue = ProtocolManager.udtModulesConfiguration[index++].ToString();
						udtFACP.deviceConfigData.module[k].MNSOverride.strFeatureValue = ProtocolManager.udtModulesConfiguration[index++].ToString();
						udtFACP.deviceConfigData.module[k].DeviceWalktestable.strFeatureValue = ProtocolManager.udtModulesConfiguration[index++].ToString();
						index++;
						index++;
						for (int j = 0; j < 20; j++)
						{
							bytes[j] = Convert.ToByte(ProtocolManager.udtModulesConfiguration[index++]);
						}
						udtFACP.deviceConfigData.module[k].CustomLabel.strFeatureValue = this.encoding.GetString(bytes);
						index++;
						udtFACP.deviceConfigData.module[k].Zone1.strFeatureValue = ProtocolManager.udtModulesConfiguration[index++].ToString();
						udtFACP.deviceConfigData.module[k].Zone2.strFeatureValue = ProtocolManager.udtModulesConfiguration[index++].ToString();
						udtFACP.deviceConfigData.module[k].Zone3.strFeatureValue = ProtocolManager.udtModulesConfiguration[index++].ToString();
						udtFACP.deviceConfigData.module[k].Zone4.strFeatureValue = ProtocolManager.udtModulesConfiguration[index++].ToString();
						udtFACP.deviceConfigData.module[k].Zone5.strFeatureValue = ProtocolManager.udtModulesConfiguration[index++].ToString();
						// The same loop split as detectors: slots below 159 are loop 1, and later
						// slots are loop 2 with address k - 158.
						if (k < 0x9f)
						{
							udtFACP.deviceConfigData.module[k].LoopId.strFeatureValue = "1";
						}
						else
						{
							udtFACP.deviceConfigData.module[k].LoopId.strFeatureValue = "2";
							udtFACP.deviceConfigData.module[k].DeviceAddress.strFeatureValue = (k - 158).ToString();
							udtFACP.deviceConfigData.module[k].DeviceAddress.strFeatureValueDesc = udtFACP.deviceConfigData.module[k].DeviceAddress.strFeatureValue;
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
        /// `intRetVal` is fixed at 0, so this method returns whatever
        /// `createZoneProgrammingDataPacket` produces, including null.
        /// </summary>
        public override byte[] FormZoneDataPacket() {
            int intRetVal = 0;
            if (intRetVal == 0) {
                return createZoneProgrammingDataPacket();

            } else {
                return null;
            }
        }

        /// <summary>
        /// Writes the annunciator bus settings into the caller's buffer in a fixed order, starting
        /// at offset 0. The buffer must be large enough for every field written, or the
        /// out-of-range write is caught and -1 is returned with the buffer partly filled.
        /// </summary>
        public override int createAnnBusPacket(ref byte[] byteRequest)
        {
            int nPacketIndex = 0;

            try
            {
                int nBinaryFeatures = 0;
                string strBinaryFeatures = "";

                // Each setting string is parsed by `Convert.ToByte`, so a null or non-numeric
                // value, or one above 255, throws and ends the method with -1.
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue);
                byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue);

                // Over a serial connection the secondary bus enable byte is always sent as 0,
                // whatever the model holds.
                if (ProtocolManager.bIsSerialConnect)
                    byteRequest[nPacketIndex++] = Convert.ToByte(0);
                else
				{
					byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue);

				}
                // The three LED option flags are joined into a binary string and sent as one byte.
                // For example, "1", "0", "1" gives "101", which is sent as 5.
                strBinaryFeatures += udtFACP.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue;
                strBinaryFeatures += udtFACP.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue;
                strBinaryFeatures += udtFACP.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue;
                nBinaryFeatures = Utility.BaseToDecimal(strBinaryFeatures,2);
                byteRequest[nPacketIndex++] = Convert.ToByte(nBinaryFeatures);

                // The entry count is a quarter of `annAddress.Length`, and the same count is used
                // for every primary and secondary block below. Null values are sent as 0.
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue == null)
                        byteRequest[nPacketIndex++] = 0;
                    else
                        byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue);
                }

				// The secondary blocks take their count from `annAddress`, not from
				// `secondaryaAnnAddress`, so both arrays need at least that many entries.
				for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
				{
					if (udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annIO.annIO.strFeatureValue == null)
						byteRequest[nPacketIndex++] = 0;
					else
						byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annIO.annIO.strFeatureValue);
				}
 
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue == null)
                        byteRequest[nPacketIndex++] = 0;
                    else
                        byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue);
                }

				for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
				{
					if (udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.strFeatureValue == null)
						byteRequest[nPacketIndex++] = 0;
					else
						byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.strFeatureValue);
				}
 
                // Each relay takes two bytes: a 0 byte and then the status byte. The relay count
                // comes from entry 0's `annRelay` array.
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
                {
                    for (int j = 0; j < udtFACP.systemConfigData.annBus.annAddress[0].annRelay.Length; j++)
                    {
                        byteRequest[nPacketIndex] = 0;
                        nPacketIndex++;
                        if (udtFACP.systemConfigData.annBus.annAddress[i].annRelay[j].annStatus.strFeatureValue == null)
                            byteRequest[nPacketIndex++] = 0;
                        else
                        {
                            try
                            {
                                int nData = Convert.ToInt32(udtFACP.systemConfigData.annBus.annAddress[i].annRelay[j].annStatus.strFeatureValue);
                                // The status is offset by 3 before sending. For example, a stored
                                // "2" is sent as 5.
                                nData = nData + 3;
                                byteRequest[nPacketIndex] = Convert.ToByte(nData);
                                nPacketIndex++;
                            }
                            catch (Exception)
                            {
                                // If the status cannot be parsed, 0x13 is written in its place.
                                byteRequest[nPacketIndex++] = 0x13;
                            }
                        }
                    }
                }

			   for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
				{
					// This is the same two-byte-per-relay encoding as the primary block, using the
					// secondary addresses and the relay count from secondary entry 0.
					for (int j = 0; j < udtFACP.systemConfigData.annBus.secondaryaAnnAddress[0].annRelay.Length; j++)
					{
						byteRequest[nPacketIndex] = 0;
						nPacketIndex++;
						if (udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annRelay[j].annStatus.strFeatureValue == null)
							byteRequest[nPacketIndex++] = 0;
						else
						{
							try
							{
								int nData = Convert.ToInt32(udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annRelay[j].annStatus.strFeatureValue);
								nData = nData + 3;
								byteRequest[nPacketIndex] = Convert.ToByte(nData);
								nPacketIndex++;
							}
							catch (Exception)
							{
								byteRequest[nPacketIndex++] = 0x13;
							}
						}
					}
				}

                // Address types are sent unchanged, with null sent as 0.
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue == null)
                        byteRequest[nPacketIndex++] = 0;
                    else
                    {
                        byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue);
                    }
                }

				for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
				{
					// For secondary addresses, both null and a type of "8" are sent as 0.
					if (udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue == null)
						byteRequest[nPacketIndex++] = 0;
                    else if (udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue == "8")
						byteRequest[nPacketIndex++] = 0;
					else
					{
						byteRequest[nPacketIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue);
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
		/// Reads the packet length and zone count for function code 3080 from
		/// `ProtocolManager.doc`, allocates the buffer, and has `PacketConstruction9600_6X` fill
		/// it.
		/// </summary>
		private byte[] createZoneProgrammingDataPacket()
        {
            ArrayList arrByteForbinaryStrings = new ArrayList();
            try
            {
                int packetlength = 0;
                XPathNavigator nav = ProtocolManager.doc.CreateNavigator();
                // If several nodes match, the loop keeps the last value. If none match, the length
                // stays 0 and an empty buffer is allocated.
                String template = "//CommandID[@FuntionCode='3080']/PackLen";
                XPathExpression exp = nav.Compile(template);

                XPathNodeIterator it = nav.Select(exp);
                while (it.MoveNext())
                {
                    // `nav` is replaced by the matched node's navigator. The next query still
                    // searches the whole document because it starts with "//".
                    nav = it.Current.Clone();
                    packetlength = Convert.ToInt32(nav.Value);
                }
                byte[] requestByte = new byte[packetlength];
                // `packetlength` is reused here to hold the zone count that is passed to the
                // builder.
                template = "//CommandID[@FuntionCode='3080']/NoOfZones";
                exp = nav.Compile(template);
                it = nav.Select(exp);
            
                while (it.MoveNext())
                {
                    nav = it.Current.Clone();
                   packetlength =   Convert.ToInt32(nav.Value);
                }
                int createPktstatus;
                // A builder result of -1 returns null instead of a partly filled buffer.
                createPktstatus = PacketConstruction9600_6X.create9600ZonePacket(ref requestByte, ref udtFACP,packetlength);
                if (createPktstatus == -1)
                    return null;
                return requestByte;
            }
            catch (Exception err)
            {
                // Any exception is shown to the user in a message box, and the method then returns
                // null.
                MessageBox.Show(err.Message);
                return null;
            }
            finally
            {
                arrByteForbinaryStrings = null;
            }
        }

		/// <summary>
		/// Builds the system programming packet. Its size comes from the SystemProg60 entry, and
		/// the NAC count and version flag come from the 3010 entry; for each, the last matching
		/// node wins.
		/// </summary>
		protected override byte[] createSystemProgrammingDataPacket()
		{
			try
			{
				int packetlength = 0;
				int nNacs = 0;
				bool bVersion = false;
				ArrayList arrByteForbinaryStrings = new ArrayList();


				XPathNavigator nav = ProtocolManager.doc.CreateNavigator();
				String template = "//CommandID[@FuntionCode='SystemProg60']/PackLen";
				XPathExpression exp = nav.Compile(template);
               
				XPathNodeIterator it = nav.Select(exp);

				while (it.MoveNext())
				{
					XPathNavigator nav1 = it.Current.Clone();
					packetlength = Convert.ToInt32(nav1.Value);
				}
				// A missing node leaves `nNacs` at 0.
				template = "//CommandID[@FuntionCode='3010']/NumberOfNacs";
				exp = nav.Compile(template);

				it = nav.Select(exp);
				while (it.MoveNext())
				{
					XPathNavigator nav1 = it.Current.Clone();
					nNacs = Convert.ToInt32(nav1.Value);
				}

				// The node text must parse as a Boolean ("true" or "false", in any case) or
				// `Convert.ToBoolean` throws. A missing node leaves the flag false.
				template = "//CommandID[@FuntionCode='3010']/Version2andGreater";
				exp = nav.Compile(template);

				it = nav.Select(exp);
				while (it.MoveNext())
				{
					XPathNavigator nav1 = it.Current.Clone();
					bVersion = Convert.ToBoolean(nav1.Value);
				}


				byte[] requestByte = new byte[packetlength];

				// The status returned by the builder is not checked; the buffer is returned as
				// filled.
				PacketConstruction9600_6X.create9600OSystemPacket(ref requestByte, ref udtFACP, nNacs, bVersion);
				return requestByte;
			}
			catch (Exception err)
			{
				MessageBox.Show(err.Message);
				return null;
			}
		}

		/// <summary>
		/// Builds the event code download packet for the central station selected by
		/// `ProtocolManager.iEventCodeNumber`. Any status other than 0 from the builder returns
		/// null.
		/// </summary>
		public override byte[] FormEventCodePacket()
		{

			// The buffer size is fixed at 602 bytes here and is not read from the XML.
			byte[] requestByte = new byte[602];
			int createEventCodePktstatus = PacketConstruction9200_60.create9200_60_EventCodePacket(ref requestByte, ref udtFACP, ProtocolManager.iEventCodeNumber);
			if (createEventCodePktstatus == 0)
			{
				return requestByte;

			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Decodes an event code upload into the primary or secondary central station's event code
		/// table, chosen by response byte 12 (1 = primary, 2 = secondary). Any other value leaves
		/// the model unchanged and still returns 0.
		/// </summary>
		public override int parseEventCodeData(byte[] byteResponse)
        {
            int nIndex = 0;
            //to read the data from XML file
			int nRetVal = XmlReaderPK.readXMLForEventCodeLoopers(ref intEventCodeLoopers);
            // A failed looper read returns -1 before the upload/download counts are loaded or the
            // response is checked.
            if (nRetVal == -1)
            {
                return -1;
            }
            else
			{
				// This fills `intEventCodeInputFromProtocol`, whose element 1 bounds both decoding
				// loops below. Its return value is not checked.
				XmlReaderPK.readXMLForEventCodeUploadDownload60(ref intEventCodeInputFromProtocol, ref intEventCodeSequence);
                int nCommType = 0;
                // Byte 13 holds the communication format code, and event code data starts at byte
                // 14.
                int nDestIndex = 13;
                if(byteResponse == null)
                {
                    return -2;
                }
                else
                {
                    if (byteResponse[12] == 1)
                    {
                        nCommType = int.Parse(byteResponse[nDestIndex++].ToString());
                        // For `Facp9200` panels, the format is grouped into categories 1 to 4, and
                        // the default event type codes for that category are loaded from the
                        // database before the uploaded codes overwrite the table.
                        if (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
						{
							if(nCommType == 14)
							{
								nCommFormatPri= 1;   // Contact ID
							}
							else if(udtMgr.IsOneCharFormat(nCommType))
							{
								nCommFormatPri= 2;   // One Character Format.
							}
							else if(udtMgr.IsTwoCharFormat(nCommType))
							{
								nCommFormatPri= 3;   // Two Character Format.
							}
							else
							{
								nCommFormatPri= 4;   // Four Character Format.
							}
		                    udtMgr.getEventTypeCodesFromDB(ProtocolManager.iFirmwareVer_For_Panels, nCommFormatPri, strPriCentralStation, ref udtFACP);
						}
                        // Format 14 uses one 4-character active code per slot. Every other format
                        // uses paired two-character restoral/active halves.
                        if (nCommType == 14)
                        {
                            // Each string in this array becomes one event code slot.
                            string[] bytStatusRequest = GetEventCodesStringArray(byteResponse, 1);

                            int currentIndex = 0;
                            nIndex = 0;

                            foreach (string strMsgEventCodes in bytStatusRequest)
                            {
                                try
                                {
                                    // A null entry skips a slot, so `currentIndex` and `nIndex`
                                    // stay in step.
                                    if (strMsgEventCodes == null)
                                    {
                                        currentIndex++;
                                        nIndex++;
                                        continue;
                                    }

									// Decoding stops once `nIndex` passes the protocol count plus
									// 2.
									if (nIndex > (intEventCodeInputFromProtocol[1] +2)) // Checking If we reached the Feature Data Type Length
                                    {
                                        break;
                                    }

                                    string strActCode = strMsgEventCodes.PadLeft(4, '0');
                                    // For positions 102 to 113, the target slot is moved to
                                    // `nIndex` + 2. For example, entry 102 is written to slot 104
                                    // and the entries after it follow on from there.
                                    switch (nIndex)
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
									case 111:
									case 112:
									case 113:
											currentIndex = nIndex + 2;
										  
                                            break;
                                          
                                        default:
                                            break;
                                    }
                                    

                                    // Codes are left-padded to four characters. For example, "31"
                                    // is stored as "0031".
                                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[currentIndex++].Active.strFeatureValue = strActCode;
                                    nIndex++;
                                }
                                catch (Exception) { }
                            }

                            // Slots that the upload did not fill get "0000", so the active code in
                            // every slot of the table is non-null afterwards.
                            for (int i = 0; i < (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length); i++)
                            {
                                if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue == null)
                                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue = "0000";
                            }
                        }
                        else
                        {
                            // Each event code arrives as two consecutive strings, so the loop runs
                            // over twice the protocol count.
                            string[] strEvtCds = GetEventCodesStringArrayNoContact(byteResponse, 1);                           
                            int currentIndex = 0;
                            nIndex = 0;
                            // `nIndex` and `currentIndex` advance only on odd `i`, once per pair.
                            // Below position 71 they stay equal, so pair n goes to slot n.
                            for (int i = 0; i < (intEventCodeInputFromProtocol[1] * 2); i++)
                            {
                                // From pair 71 the target slot is shifted. Pairs 71 to 95 go to
                                // slots 73 to 97, pairs 96 to 98 to slots 99 to 101, and pairs 99
                                // onward to `nIndex` + 5 (for example, pair 100 goes to slot 105).
                                if (nIndex >= 71 & nIndex <= 95)
                                {
                                    currentIndex = nIndex + 2;
                                }
                                if (nIndex >= 96 & nIndex <= 98)
                                {
                                    currentIndex = nIndex + 3;
                                }
                                if (nIndex >= 99)
                                {
                                    currentIndex = nIndex + 5;
                                }
                                // For slots 105 to 110, the first string of a pair is the active
                                // code. For every other slot, the first string is the restoral
                                // code and the second is the active code.
                                if (currentIndex >= 105 & currentIndex <= 110)
                                {
                                    if (i == 0 || i % 2 == 0)
                                    {
                                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[currentIndex].Active.strFeatureValue = strEvtCds[i];
                                    }
                                    else
                                    {
                                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[currentIndex].Restoral.strFeatureValue = strEvtCds[i];
                                        currentIndex++;
                                        nIndex++;
                                    }
                                }
                                else
                                {
                                    if (i == 0 || i % 2 == 0)
                                    {
                                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[currentIndex].Restoral.strFeatureValue = strEvtCds[i];
                                    }
                                    else
                                    {
                                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[currentIndex].Active.strFeatureValue = strEvtCds[i];
                                        currentIndex++;
                                        nIndex++;
                                    }
                                }
                            }


                            // Unfilled active and restoral codes get "00", so both fields are
                            // non-null in every slot afterwards.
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
                        // The secondary station uses the same format byte position and the same
                        // category lookup, but with the secondary station's event type table.
                        nCommType = int.Parse(byteResponse[nDestIndex++].ToString());
                        if (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
						{
							if(nCommType == 14)
							{
								nCommFormatPri= 1;   // Contact ID
							}
							else if(udtMgr.IsOneCharFormat(nCommType))
							{
								nCommFormatPri= 2;   // One Character Format.
							}
							else if(udtMgr.IsTwoCharFormat(nCommType))
							{
								nCommFormatPri= 3;   // Two Character Format.
							}
							else
							{
								nCommFormatPri= 4;   // Four Character Format.
							}
							udtMgr.getEventTypeCodesFromDB(ProtocolManager.iFirmwareVer_For_Panels, nCommFormatPri, strSecCentralStation, ref udtFACP);

						}
                        // This mirrors the primary Contact ID path, except that the whole loop
                        // sits in one try block, so an exception ends decoding for all remaining
                        // entries instead of skipping one.
                        if (nCommType == 14)
                        {
                             int currentIndex = 0;
                            nIndex = 0;
                            try
                            {
                                // The second argument selects the secondary station's data in the
                                // response.
                                string[] bytStatusRequest = GetEventCodesStringArray(byteResponse, 2);


                                foreach (string strMsgEventCodes in bytStatusRequest)
                                {
                                    if (strMsgEventCodes == null)
                                    {
                                        currentIndex++;
                                        nIndex++;
                                        continue;
                                    }
									if (nIndex > (intEventCodeInputFromProtocol[1] +2)) // Checking If we reached the Feature Data Type Length
                                    {
                                        break;
                                    }
                                    string strActCode;
                                    switch (nIndex)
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
									case 111:
									case 112:
									case 113:
											currentIndex = nIndex + 2;
                                            break;
                                        default:
                                            break;
                                    }

                                    strActCode = strMsgEventCodes.PadLeft(4, '0');

                                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[currentIndex++].Active.strFeatureValue = strActCode;
                                    nIndex++;
                                }
                            }
                            catch (Exception ) {
                            }
							// Unfilled secondary active codes get "0000".
							for (int i = 0; i < (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length); i++)
                            {
                                if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue == null)
                                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue = "0000";
                            }
                        }
                        else
                        {
							// Decoding of the two-character formats: the same pairing, slot shifts
							// and 105-to-110 order swap as the primary branch.
							string[] strEvtCds = GetEventCodesStringArrayNoContact(byteResponse, 2);
                            nIndex = 0;
                            int currentIndex = 0;
							for (int i = 0; i < (intEventCodeInputFromProtocol[1] * 2); i++)
                            {
                                if (nIndex >= 71 & nIndex <= 95)
                                {
                                    currentIndex = nIndex + 2;
                                }
                                if (nIndex >= 96 & nIndex <= 98)
                                {
                                    currentIndex = nIndex + 3;
                                }
                                if (nIndex >= 99)
                                {
                                    currentIndex = nIndex + 5;
                                }
                                if (currentIndex >= 105 & currentIndex <= 110)
                                {
                                    if (i == 0 || i % 2 == 0)
                                    {
                                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[currentIndex].Active.strFeatureValue = strEvtCds[i];
                                    }
                                    else
                                    {
                                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[currentIndex].Restoral.strFeatureValue = strEvtCds[i];
                                        currentIndex++;
                                        nIndex++;
                                    }
                                }
                                else
                                {
                                    if (i == 0 || i % 2 == 0)
                                    {
                                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[currentIndex].Restoral.strFeatureValue = strEvtCds[i];
                                    }
                                    else
                                    {
                                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[currentIndex].Active.strFeatureValue = strEvtCds[i];
                                        currentIndex++;
                                        nIndex++;
                                    }
                                }
                            }
							// Unfilled secondary active and restoral codes get "00".
							for (int i = 0; i < (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length); i++)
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
            }
        }

		/// <summary>
		/// Cuts the event code area into 4-byte groups and splits the first 111 groups into
		/// two-character halves. `intCommunicationCount` does not change the start offset, so both
		/// stations read from byte 14.
		/// </summary>
		public override string[] GetEventCodesStringArrayNoContact(byte[] EventCode, int intCommunicationCount)
        {
            string[] tempStr = new string[150];
            int intTempIndex = 0;
            // Both branches start at offset 14, so primary and secondary parsing read the same
            // bytes.
            if (intCommunicationCount == 1)
            {
                intTempIndex = 14;
            }
            else
            {
                intTempIndex = 14;
            }
            try
            {
                int count = 0;
                // The loop covers 150 groups of 4 bytes, which is 600 bytes from offset 14 up to
                // byte 613. A shorter response throws and returns null.
                for (int i = 0; i < 150; i++)
                {
                    // Groups 71, 72 and 98 are stepped over without being stored, so only 147
                    // strings are collected, and the stored strings after each gap shift down.
                    switch (i)
                    {
					case 71:
					case 72:
					case 98:

                            intTempIndex += 4;
                            break;

                        default:
                            // A new 4-byte array is created for each group and decoded with the
                            // class `encoding`.
                            byte[] bytStatusRequest = new byte[4];

                            for (int j = 0; j < 4; j++)
                            {
                                bytStatusRequest[j] = EventCode[intTempIndex++];
                            }
                            tempStr[count++] = encoding.GetString(bytStatusRequest);
                            break;
                    }
                }
                string[] strReturnStr = new string[111 * 2];            // Each code separated into its two halves.
                int nReturnIndex = 0;
                // Each of the first 111 strings must decode to at least 4 characters, or
                // `Substring` throws. For example, a group that decodes to "1234" gives the halves
                // "12" and "34".
                for (int i = 0; i < 111; i++)
                {
                    strReturnStr[nReturnIndex++] = tempStr[i].Substring(0, 2);
                    strReturnStr[nReturnIndex++] = tempStr[i].Substring(2, 2);
                }
                return strReturnStr;
            }
            catch (Exception)
            {
                // Any exception, from a short response or a short decoded string, returns null
                // instead of a partial array.
                return null;
            }
        }        
    }
}
