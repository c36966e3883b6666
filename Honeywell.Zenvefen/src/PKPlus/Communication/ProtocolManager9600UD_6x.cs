/*
 * Converts between the udtFACP configuration object and the byte packets exchanged with the panel,
 * overriding ProtocolManager9600LS_40 for this protocol. Outgoing packets are sized from XPath
 * lookups in the inherited XML document doc. PacketConstruction9600_6X fills most of them, and the
 * annunciator-bus packet is written directly. Incoming responses are walked with a running offset,
 * many of them starting at byte 12, and each field is copied into udtFACP as a string. Device
 * upload reads fixed-length records from the static ProtocolManager.udtDetectorConfiguration and
 * udtModulesConfiguration lists, so those lists must be filled before fillFACPWithDeviceInfo runs.
 * Static ProtocolManager flags such as optionACS and iFirmwareVer_For_Panels choose which layout
 * is parsed, and most failures come back as -1, -2 or a null packet.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Windows.Forms;
using System.Xml.Xsl;


using Honeywell.Zenvefen.PKPlus.Panel;
using System.Xml.XPath;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
	/// <summary>
	/// Only the members below differ from ProtocolManager9600LS_40; udtFACP, doc and encoding are
	/// inherited state that every method here reads or writes.
	/// </summary>
	public class ProtocolManager9600UD_6x : ProtocolManager9600LS_40
	{
		/// <summary>
		/// Builds the system programming packet. Its length comes from the SystemProg60 PackLen
		/// node, and the NAC count and version flag come from the '3010' command node;
		/// PacketConstruction9600_6X then fills the buffer. Any exception shows a message box and
		/// returns null.
		/// </summary>
		protected override byte[] createSystemProgrammingDataPacket()
		{
			int intReturn = 0;
			try
			{
				int intPackLen = 0;
				int numberOfNacs = 0;
				bool version2andGreater = false;

				ArrayList byteResultIndexValue = new ArrayList();

				XPathNavigator navigator = doc.CreateNavigator();
				string strXPath = "//CommandID[@FuntionCode='SystemProg60']/PackLen";
				XPathExpression expression = navigator.Compile(strXPath);

				XPathNodeIterator iterator = navigator.Select(expression);
				// If several nodes match, each loop keeps the last value; if none match, the
				// defaults stay (length 0, numberOfNacs 0, version2andGreater false), so a missing
				// PackLen yields an empty buffer.
				while (iterator.MoveNext())
				{
					XPathNavigator navigator1 = iterator.Current.Clone();
					intPackLen = Convert.ToInt32(navigator1.Value);
				}

				strXPath = "//CommandID[@FuntionCode='3010']/NumberOfNacs";
				expression = navigator.Compile(strXPath);

				iterator = navigator.Select(expression);
				while (iterator.MoveNext())
				{
					XPathNavigator navigator1 = iterator.Current.Clone();
					numberOfNacs = Convert.ToInt32(navigator1.Value);
				}

				strXPath = "//CommandID[@FuntionCode='3010']/Version2andGreater";
				expression = navigator.Compile(strXPath);

				iterator = navigator.Select(expression);
				while (iterator.MoveNext())
				{
					XPathNavigator navigator1 = iterator.Current.Clone();
					version2andGreater = Convert.ToBoolean(navigator1.Value);
				}

				// The buffer is allocated at the configured length before the builder fills it
				// through ref; the builder's result is not checked, so the buffer is returned
				// whatever it reports.
				byte[] byteRequest = new byte[intPackLen];
				PacketConstruction9600_6X.create9600OSystemPacket(ref byteRequest, ref udtFACP, numberOfNacs,version2andGreater);
				return byteRequest;
			}
			catch (Exception e)
			{
				int intE = intReturn;
				MessageBox.Show(e.Message);
				return null;
			}
		}

		/// <summary>
		/// Uses a fixed 602-byte buffer and passes the static ProtocolManager.iEventCodeNumber to
		/// the builder; the buffer is returned only when the builder reports 0, otherwise null.
		/// </summary>
		public override byte[] FormEventCodePacket()
		{
			byte[] eventCode = new byte[602];

			int returnValue = PacketConstruction9600_6X.create9600_60_EventCodePacket(ref eventCode, ref udtFACP, ProtocolManager.iEventCodeNumber);
			if (returnValue == 0)
			{
				return eventCode;
			}
			return null;
		}

		/// <summary>
		/// Splits the event-code area of a response into two-character strings. Both branches set
		/// the start offset to 14, so intCommunicationCount does not change the result.
		/// </summary>
		public override string[] GetEventCodesStringArrayNoContact(byte[] EventCode, int intCommunicationCount)
		{
			string[] strEventCode = new string[150];
			int intEventcodeArrayIndex = 0;

			if (intCommunicationCount == 1)
			{
				intEventcodeArrayIndex = 14;
			}
			else
			{
				intEventcodeArrayIndex = 14;
			}

			try
			{

				int intIndex = 0;
				// Reads 150 four-byte groups, bytes 14 through 613, so EventCode must hold at
				// least 614 bytes; a shorter array throws and the catch returns null.
				for (int i = 0; i < 150; i++)
				{
					byte[] EventCodeArray = new byte[4];
					for (int j = 0; j < 4; j++)
					{
						EventCodeArray[j] = EventCode[intEventcodeArrayIndex++];
					}
					strEventCode[intIndex++] = encoding.GetString(EventCodeArray);

				}

                // Only the first 114 groups are split, giving 228 strings; group i becomes entries
                // 2i and 2i+1, e.g. a group decoded as "1234" gives "12" and "34". Groups 114 to
                // 149 are decoded but unused.
                string[] strEventCodeCodes = new string[228];
				int intIndex2 = 0;
                for (int i = 0; i < 114; i++)
				{
					strEventCodeCodes[intIndex2++] = strEventCode[i].Substring(0, 2);
					strEventCodeCodes[intIndex2++] = strEventCode[i].Substring(2, 2);
				}

				return strEventCodeCodes;
			}
			catch (Exception)
			{
				return null;
			}

		}
		/// <summary>
		/// Copies detector and then module records from the static configuration lists into
		/// udtFACP.deviceConfigData, walking each list with the running offset intReturn. Returns 0
		/// when both lists are processed, or -1 on any uncaught exception, leaving fields already
		/// written in place.
		/// </summary>
		public override int fillFACPWithDeviceInfo(int filType) 
		{
			int intReturn = 0;
			try
			{
				int intNumberOfDetectors = 0;
				// Integer division by the 37-entry record size, so a trailing partial record is
				// ignored; e.g. Count 370 gives 10 detectors.
				intNumberOfDetectors=ProtocolManager.udtDetectorConfiguration.Count / 37;
				byte[] bytename = new byte[20];

				for (int intModuleCount = 0; intModuleCount < intNumberOfDetectors; intModuleCount++)
				{
					if (udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
					{
						if (intModuleCount == intNumberOfDetectors)
							break;
					}

                    // intReturn sits at the start of the current record here. A first entry of "0"
                    // marks an empty slot: its address is cleared and the offset jumps a whole
                    // record so the next slot stays aligned.
                    if (ProtocolManager.udtDetectorConfiguration[intReturn].ToString() == "0")
					{
						try
						{
							udtFACP.deviceConfigData.detector[intModuleCount].DeviceAddress.strFeatureValue = null;
							intReturn += 37; continue;

						}
						catch (Exception)
						{
						}
					}
					else
					{
						// The status is the record's first entry. The address is the 1-based slot
						// number and is renumbered below for slots on the second loop.
						udtFACP.deviceConfigData.detector[intModuleCount].Status.strFeatureValue = ProtocolManager.udtDetectorConfiguration[intReturn++].ToString();
						udtFACP.deviceConfigData.detector[intModuleCount].DeviceAddress.strFeatureValue = (intModuleCount + 1).ToString();
						udtFACP.deviceConfigData.detector[intModuleCount].DeviceAddress.strFeatureValueDesc = udtFACP.deviceConfigData.detector[intModuleCount].DeviceAddress.strFeatureValue;
                        #region Device Type Desciption

						try
						{
							// If the type entry is not numeric, the description is left unchanged,
							// but the offset has still advanced because the increment happens
							// before the conversion can throw.
							int dType = System.Convert.ToInt32(ProtocolManager.udtDetectorConfiguration[intReturn++].ToString());
							udtFACP.deviceConfigData.detector[intModuleCount].DeviceTypeDescription.strFeatureValue = dType.ToString();
						}
						catch (Exception)
						{
						}
                        #endregion
                            
                        #region AlarmVerification
						// Panels other than Facp9050 carry an extra entry here that is skipped.
						// With it the record adds up to 37 entries: status, type, extra, alarm
						// verification, reserved, pre-signal, PAS, walk test, three reserved, 20
						// label bytes, delimiter and five zones.
						if (!(udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9050))
							intReturn++;

						udtFACP.deviceConfigData.detector[intModuleCount].AlarmVerificationEnabled.strFeatureValue = ProtocolManager.udtDetectorConfiguration[intReturn++].ToString();
                        #endregion

                        intReturn++;//Reserved

                        #region Presignal
						udtFACP.deviceConfigData.detector[intModuleCount].PreSignalEnabled.strFeatureValue = ProtocolManager.udtDetectorConfiguration[intReturn++].ToString();
                        #endregion
                        
                        #region PAS
						udtFACP.deviceConfigData.detector[intModuleCount].PASEnabled.strFeatureValue = ProtocolManager.udtDetectorConfiguration[intReturn++].ToString();
                        #endregion

                        #region Walktest
						udtFACP.deviceConfigData.detector[intModuleCount].DeviceWalktestable.strFeatureValue = ProtocolManager.udtDetectorConfiguration[intReturn++].ToString();
                        #endregion

                        intReturn++;//Reserved 
						intReturn++;//Reserved 
						intReturn++;//Reserved 

                        #region point label
						// Each of the 20 label entries is converted to a byte and decoded with the
						// inherited encoding; bytename is shared across records and fully
						// overwritten each time.
						for (int intIndex = 0; intIndex < 20; intIndex++)
						{
							bytename[intIndex] = System.Convert.ToByte(ProtocolManager.udtDetectorConfiguration[intReturn++]);
						}
						udtFACP.deviceConfigData.detector[intModuleCount].CustomLabel.strFeatureValue = encoding.GetString(bytename);
                        #endregion
                            
						intReturn++;//Delimitter

                        #region Zones
						udtFACP.deviceConfigData.detector[intModuleCount].Zone1.strFeatureValue = ProtocolManager.udtDetectorConfiguration[intReturn++].ToString();
						udtFACP.deviceConfigData.detector[intModuleCount].Zone2.strFeatureValue = ProtocolManager.udtDetectorConfiguration[intReturn++].ToString();
						udtFACP.deviceConfigData.detector[intModuleCount].Zone3.strFeatureValue = ProtocolManager.udtDetectorConfiguration[intReturn++].ToString();
						udtFACP.deviceConfigData.detector[intModuleCount].Zone4.strFeatureValue = ProtocolManager.udtDetectorConfiguration[intReturn++].ToString();
						udtFACP.deviceConfigData.detector[intModuleCount].Zone5.strFeatureValue = ProtocolManager.udtDetectorConfiguration[intReturn++].ToString();
                        #endregion
                            
						// Taking care of the device's loop and loop address.
						if (intModuleCount < 159)
                            udtFACP.deviceConfigData.detector[intModuleCount].LoopId.strFeatureValue = "1";
						else
						{
                            // Slots 0 to 158 stay on loop 1 with addresses 1 to 159. From slot 159
                            // on the loop is 2 and the address restarts at 1, e.g. slot 159 gives
                            // address 1 and slot 200 gives address 42.
                            udtFACP.deviceConfigData.detector[intModuleCount].LoopId.strFeatureValue = "2";
							udtFACP.deviceConfigData.detector[intModuleCount].DeviceAddress.strFeatureValue = (intModuleCount - 158).ToString();

							udtFACP.deviceConfigData.detector[intModuleCount].DeviceAddress.strFeatureValueDesc = udtFACP.deviceConfigData.detector[intModuleCount].DeviceAddress.strFeatureValue;
						}
					}
				}

                #region Module
				// Modules use 36-entry records in their own list, so the offset restarts at 0;
				// intNumberOfDetectors is reused here as the module count.
				intNumberOfDetectors = ProtocolManager.udtModulesConfiguration.Count / 36;

				intReturn = 0;
				for (int intModuleCount = 0; intModuleCount < intNumberOfDetectors; intModuleCount++)
				{
					// Same empty-slot rule as for detectors: a first entry of "0" clears the
					// address and skips all 36 entries.
					if (ProtocolManager.udtModulesConfiguration[intReturn].ToString() == "0" )
					{
						udtFACP.deviceConfigData.module[intModuleCount].DeviceAddress.strFeatureValue = null;
                        intReturn += 36; continue;
					}
					else
					{
						udtFACP.deviceConfigData.module[intModuleCount].Status.strFeatureValue = ProtocolManager.udtModulesConfiguration[intReturn++].ToString();
						udtFACP.deviceConfigData.module[intModuleCount].DeviceAddress.strFeatureValue = (intModuleCount + 1).ToString();
						udtFACP.deviceConfigData.module[intModuleCount].DeviceAddress.strFeatureValueDesc = udtFACP.deviceConfigData.module[intModuleCount].DeviceAddress.strFeatureValue;

						try
						{
							int dType = System.Convert.ToInt32(ProtocolManager.udtModulesConfiguration[intReturn++].ToString());
							udtFACP.deviceConfigData.module[intModuleCount].DeviceTypeDescription.strFeatureValue = dType.ToString();
						}
						catch (Exception)
						{
						}
                            
						#region PreSignal
						// The extra entry again exists only for panels other than Facp9050. The
						// module record totals 36: status, type, extra, pre-signal, PAS,
						// silenceable, MNS override, walk test, two reserved, 20 label bytes,
						// delimiter and five zones.
						if (!(udtFACP is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)) intReturn++;

						udtFACP.deviceConfigData.module[intModuleCount].PreSignalEnabled.strFeatureValue = ProtocolManager.udtModulesConfiguration[intReturn++].ToString();
                        #endregion

						#region PAS
						udtFACP.deviceConfigData.module[intModuleCount].PASEnabled.strFeatureValue = ProtocolManager.udtModulesConfiguration[intReturn++].ToString();
						#endregion

                        #region Device Silenceable
						udtFACP.deviceConfigData.module[intModuleCount].DeviceSilenceable.strFeatureValue = ProtocolManager.udtModulesConfiguration[intReturn++].ToString();
                        #endregion

                        #region MNS Priority

						udtFACP.deviceConfigData.module[intModuleCount].MNSOverride.strFeatureValue = ProtocolManager.udtModulesConfiguration[intReturn++].ToString();
                        #endregion

                        #region Walktest

						udtFACP.deviceConfigData.module[intModuleCount].DeviceWalktestable.strFeatureValue = ProtocolManager.udtModulesConfiguration[intReturn++].ToString();
                        #endregion
                            
						intReturn++;//Reserved

						intReturn++;//Reserved
						
                        
                        #region PointLabel
                        for (int intIndex = 0; intIndex < 20; intIndex++)
						{
							bytename[intIndex] = System.Convert.ToByte(ProtocolManager.udtModulesConfiguration[intReturn++]);
						}
						udtFACP.deviceConfigData.module[intModuleCount].CustomLabel.strFeatureValue = encoding.GetString(bytename);
                        #endregion
                        
						
                        intReturn++;//Delimitter

						#region Zones
						udtFACP.deviceConfigData.module[intModuleCount].Zone1.strFeatureValue = ProtocolManager.udtModulesConfiguration[intReturn++].ToString();
						udtFACP.deviceConfigData.module[intModuleCount].Zone2.strFeatureValue = ProtocolManager.udtModulesConfiguration[intReturn++].ToString();
						udtFACP.deviceConfigData.module[intModuleCount].Zone3.strFeatureValue = ProtocolManager.udtModulesConfiguration[intReturn++].ToString();
						udtFACP.deviceConfigData.module[intModuleCount].Zone4.strFeatureValue = ProtocolManager.udtModulesConfiguration[intReturn++].ToString();
						udtFACP.deviceConfigData.module[intModuleCount].Zone5.strFeatureValue = ProtocolManager.udtModulesConfiguration[intReturn++].ToString();
						#endregion

						// Taking care of the device's loop and loop address.
						if (intModuleCount < 159)
                            udtFACP.deviceConfigData.module[intModuleCount].LoopId.strFeatureValue = "1";
						else
						{
                            // Same split as for detectors: slot 159 becomes loop 2, address 1.
                            udtFACP.deviceConfigData.module[intModuleCount].LoopId.strFeatureValue = "2";
							udtFACP.deviceConfigData.module[intModuleCount].DeviceAddress.strFeatureValue = (intModuleCount - 158).ToString();

							udtFACP.deviceConfigData.module[intModuleCount].DeviceAddress.strFeatureValueDesc = udtFACP.deviceConfigData.module[intModuleCount].DeviceAddress.strFeatureValue;
						}
					}
				}
				#endregion

				// Reached only after both lists are walked; an exception in either loop goes to
				// the catch and returns -1.
				return 0;
			}
			catch (Exception e)
			{
				int x = intReturn;

				return -1;
			}
		}

		/// <summary>
		/// Reads the event-code layout from XML, then copies the response's event codes into the
		/// primary or secondary central station according to byte 12. Returns -1 if the XML read
		/// fails, -2 for a null response, otherwise 0.
		/// </summary>
		public override int parseEventCodeData(byte[] byteResponse)
		{
			// The XML reads run before the null check, so a failed loopers read returns -1 even
			// when the response is null.
			int returnValue = XmlReaderPK.readXMLForEventCodeLoopers(ref intEventCodeLoopers);
			if (returnValue == -1)
				return -1;

			XmlReaderPK.readXMLForEventCodeUploadDownload60(ref intEventCodeInputFromProtocol, ref intEventCodeSequence);

			int Pri_or_Sec = 0;
			// Starts at 13, the byte after the station selector at byte 12; it is read and
			// incremented once to get the format byte.
			int noOfPoints = 13;
			if (byteResponse == null)
				return -2;

			#region Set the Event codes onto the Controlpanel object
			// Checking the received data and then setting on to the udtFACP object.
            if (byteResponse[12] == 1) // Primary
			{
				// A format byte of 14 selects four-character codes from GetEventCodesStringArray.
				// Any other value selects pairs of two-character codes from
				// GetEventCodesStringArrayNoContact.
				Pri_or_Sec = int.Parse(byteResponse[noOfPoints++].ToString());
				if (Pri_or_Sec == 14)
				{
					string[] EventCodeStrArray = GetEventCodesStringArray(byteResponse, 1);

					int intIndex = 0;
					// Null strings are skipped without using a slot, so intIndex counts only
					// non-null codes. Each code is left-padded to four characters, e.g. "21"
					// becomes "0021". The per-entry try lets one failing entry be passed over
					// while the loop continues.
					foreach (string EventCodeStr in EventCodeStrArray)
					{
						try
						{
                            if (EventCodeStr == null)
							{
								continue;
							}
							string strEStr = EventCodeStr.PadLeft(4, '0');
							udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intIndex++].Active.strFeatureValue = strEStr;
						}
						catch (Exception e)
						{
						}
					}

					// Any primary slot still unset after the copy gets "0000", so every slot
					// carries a value for later packet building.
					for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
					{
						if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue == null)
							udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue = "0000";
					}
				}
				else
				{
					string[] EventCodeStrArray = GetEventCodesStringArrayNoContact(byteResponse, 1);

					int intIndex = 0;
					// Walks intEventCodeInputFromProtocol[1] * 2 strings, two per event-code slot;
					// intIndex advances only on the second string of each pair.
					for (int intEventCodeStrArray = 0; intEventCodeStrArray < intEventCodeInputFromProtocol[1] * 2; intEventCodeStrArray++)
					{
						// Pair order depends on the slot. For slots 103 to 108 the even-position
						// string is Active and the odd one is Restoral; for all other slots it is
						// the reverse. The == 0 test adds nothing to the even test. Example:
						// positions 0 and 1 fill slot 0 Restoral then Active; positions 206 and
						// 207 fill slot 103 Active then Restoral.
						switch (intIndex)
						{
						case 103: case 104: case 105: case 106:  case 107: case 108:
						{
							if (intEventCodeStrArray == 0 || intEventCodeStrArray%2 == 0)
							{
								udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intIndex].Active.strFeatureValue = EventCodeStrArray[intEventCodeStrArray];
							}
							else
							{
								udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intIndex].Restoral.strFeatureValue = EventCodeStrArray[intEventCodeStrArray];
								intIndex++;
							}
						}
						break;
						default:
						{
							if (intEventCodeStrArray == 0 || intEventCodeStrArray%2 == 0)
							{

								udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intIndex].Restoral.strFeatureValue = EventCodeStrArray[intEventCodeStrArray];

							}
							else
							{
                                
								udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intIndex].Active.strFeatureValue = EventCodeStrArray[intEventCodeStrArray];
								intIndex++;
								
							}
						}
						break;
						}
					}
					// Unset halves are filled with the two-character "00", matching the width used
					// by this format.
					for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
					{
						if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue == null)
							udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue = "00";
						if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue == null)
							udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue = "00";
					}
				}
			}
            else if (byteResponse[12] == 2) // Secondary
			{
				// Same format switch for the secondary station. Here the four-character copy stops
				// after intEventCodeInputFromProtocol[1] codes, and the whole copy sits in one
				// try, so an exception ends it and keeps the codes already stored.
				Pri_or_Sec = int.Parse(byteResponse[noOfPoints++].ToString());
				if (Pri_or_Sec == 14)
				{
					int count = 0;
					
						try
						{
							string[] EventCodeStrArray = GetEventCodesStringArray(byteResponse, 2);
							foreach (string EventCodeStr in EventCodeStrArray)
							{
								if (count == intEventCodeInputFromProtocol[1])
								{
									break;
								}
								if (EventCodeStr == null)
								{
									continue;
								}
								string strEStr = EventCodeStr.PadLeft(4, '0');
								udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[count++].Active.strFeatureValue = strEStr;
							}
						}
						catch (Exception e)
						{
							int x = count;
						}

						// As for the primary station, unset secondary slots default to "0000".
						for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; i++)
						{
							if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue == null)
								udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue = "0000";
						}
                        
					
					
				}
				else
				{
					string[] EventCodeStrArray = GetEventCodesStringArrayNoContact(byteResponse, 2);

					int intIndex = 0;
					// Mirrors the primary two-character loop, including the reversed pair order
					// for slots 103 to 108.
					for (int intEventCodeStrArray = 0; intEventCodeStrArray < intEventCodeInputFromProtocol[1] * 2; intEventCodeStrArray++)
					{
						switch (intIndex)
						{
						case 103: case 104: case 105: case 106: case 107: case 108:
						{
							if (intEventCodeStrArray == 0 || intEventCodeStrArray%2 == 0)
							{

								udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intIndex].Active.strFeatureValue = EventCodeStrArray[intEventCodeStrArray];
							}
							else
							{

								udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intIndex].Restoral.strFeatureValue = EventCodeStrArray[intEventCodeStrArray];
								intIndex++;
							}
						}
						break;
						default:
						{
							if (intEventCodeStrArray == 0 || intEventCodeStrArray%2 == 0)
							{

								udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intIndex].Restoral.strFeatureValue = EventCodeStrArray[intEventCodeStrArray];
							}
							else
							{

								udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intIndex].Active.strFeatureValue = EventCodeStrArray[intEventCodeStrArray];
								intIndex++;
							}
						}
						break;
						}
					}
					// Unset secondary Active and Restoral values default to "00".
					for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; i++)
					{
						if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue == null)
							udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue = "00";
						if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue == null)
							udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue = "00";

					}
					
				}
			}
			#endregion
			// Also returns 0 when byte 12 is neither 1 nor 2, in which case no event codes are
			// touched.
			return 0;
		}

		//zone

		public override int parseZoneData(byte[] byteResponse)
		{
			// The XML read supplies the start offset (index 0) and the zone count (index 1). The
			// response holds one status byte per zone followed directly by one type byte per zone.
			// Returns -1 if the XML read fails, -2 for a null response.
			try
			{
				int[] intZoneInputFromProtocol = new int[2];
				int[] intZoneSequenceType = new int[26];
				string[] strZoneEnableArray = new string[13];
				int returnValue = XmlReaderPK.readXMLForZoneUpload(ref intZoneInputFromProtocol, ref intZoneSequenceType, ref strZoneEnableArray);
				if (returnValue == -1)
					return -1;

				int nodeReceive = 0;

				int arrayIndex = intZoneInputFromProtocol[0];

				if (byteResponse == null)
					return -2;

				string nodeBits = "";
				string binaryBits;
				int integerBits = 0;
				// An exception in the status block is swallowed, and the type block then continues
				// from wherever arrayIndex stopped.
				try
				{
					for (int zoneEnableIndex = 0; zoneEnableIndex < intZoneInputFromProtocol[1]; zoneEnableIndex++)
					{
						string[] AssignedBinary = new string[8];
						string finalBinary = "";
						// Each status byte becomes an eight-digit binary string left-padded with
						// '0', so its last character is the lowest bit.
						nodeBits = byteResponse[arrayIndex++].ToString();
						integerBits = Convert.ToInt32(nodeBits);
						binaryBits = Utility.DecimalToBase(integerBits, 2);
						binaryBits = binaryBits.PadLeft(8, '0');

						for (int i = 0; i < 8; i++)
						{
							AssignedBinary[i] = binaryBits[i].ToString();
						}

						// The last digit gives zoneEnabled, and the first four digits (the high
						// nibble) give the message number. Example: 163 is "10100011", so the zone
						// is enabled "1" and the message is "1010", i.e. 10.
						if (AssignedBinary[7] == "1")
						{
							udtFACP.systemConfigData.inputOutput.zone[zoneEnableIndex].zoneEnabled.strFeatureValue = "1";
						}
						else
						{
							udtFACP.systemConfigData.inputOutput.zone[zoneEnableIndex].zoneEnabled.strFeatureValue = "0";
						}
						for (int j = 0; j < 4; j++)
						{
							finalBinary += AssignedBinary[j];
						}

						// The four digits are always present, so the padding changes nothing.
						finalBinary = finalBinary.PadLeft(4, '0');
						integerBits = Utility.BaseToDecimal(finalBinary, 2);

						udtFACP.systemConfigData.inputOutput.zone[zoneEnableIndex].zoneMessage.strFeatureValue = integerBits.ToString();
					}
				}
				catch (Exception)
				{
				}

				// Type bytes start right after the last status byte. Firmware version 1 maps each
				// value through Version2_Upload, version 3 through Version3_Upload, and any other
				// version stores the raw byte.
				for (int zoneTypeIndex = 0; zoneTypeIndex < intZoneInputFromProtocol[1]; zoneTypeIndex++)
				{
					nodeReceive = int.Parse(byteResponse[arrayIndex++].ToString());

					if (ProtocolManager.iFirmwareVer_For_Panels == 1)
						udtFACP.systemConfigData.inputOutput.zone[zoneTypeIndex].zoneType.strFeatureValue = Version2_Upload(nodeReceive).ToString();
					else if (ProtocolManager.iFirmwareVer_For_Panels == 3)
						udtFACP.systemConfigData.inputOutput.zone[zoneTypeIndex].zoneType.strFeatureValue = Version3_Upload(nodeReceive).ToString();
					else
						udtFACP.systemConfigData.inputOutput.zone[zoneTypeIndex].zoneType.strFeatureValue = nodeReceive.ToString();
				
				}
				 
				return 0;
			}
			catch (Exception e)
			{
				return -1;
			}
		}

		/// <summary>
		/// returnValue is never changed, so this always returns the result of
		/// createZoneProgrammingDataPacket and the null branch is not reached.
		/// </summary>
		public override byte[] FormZoneDataPacket()
		{
			int returnValue = 0;
			if (returnValue == 0)
			{

				return createZoneProgrammingDataPacket();
			}
			return null;
		}
		/// <summary>
		/// Parses the option layout used when ProtocolManager.optionACS is set. Byte 12 is the
		/// PC/printer setting, 13 the printer baud, 14 is skipped, 15 to 17 are the terminal, ACS
		/// and UDACT flags, and 18 to 49 are the installed bytes of 32 annunciators.
		/// </summary>
		public int parseOptionMessage(byte[] byteResponse)
		{
			try
			{
				int noOfPoints = 12;

				if (byteResponse == null)
					return -2;
				udtFACP.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValue = byteResponse[noOfPoints++].ToString();
				udtFACP.systemConfigData.generalSystemSettings.printerBaud.strFeatureValue = byteResponse[noOfPoints++].ToString();
				noOfPoints++;//None
                udtFACP.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValue = byteResponse[noOfPoints++].ToString();
                udtFACP.systemConfigData.optionalModules.acsModeEnabled.strFeatureValue = byteResponse[noOfPoints++].ToString();
                udtFACP.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValue = byteResponse[noOfPoints++].ToString();
				for (int i = 0; i < 32; i++)
				{
					udtFACP.systemConfigData.optionalModules.annunciators[i].installed.strFeatureValue = byteResponse[noOfPoints++].ToString();
				}
				noOfPoints++;//Reserved
				// A response shorter than 50 bytes, or fewer than 32 annunciator entries, throws
				// and returns -1, with earlier fields already set.
				return 0;

			}
			catch (Exception e)
			{
				return -1;
			}
		}
		/// <summary>
		/// Parses the annunciator-bus option layout unless the one-shot optionACS flag selects the
		/// option-message layout. Returns -2 for a null response, -1 on any exception, otherwise 0.
		/// </summary>
		public override int parseOptionData(byte[] byteResponse)
		{
			try
			{
				// The flag is cleared before delegating, so the next call takes the
				// annunciator-bus path unless something sets it again; the delegate does its own
				// null check.
				if (ProtocolManager.optionACS)
				{
					ProtocolManager.optionACS = false;
					return parseOptionMessage(byteResponse);
				}
				int noOfPoints = 12;
				if (byteResponse == null)
					return -2;

				int valueIndex = 0;
				string binaryBits = "";
				byte[] inputValue = new byte[1];

				// Fixed layout from byte 12: six serial and printer settings (12 to 17), the timer
				// (18), printer supervision (19), six ANN-80 options (20 to 25), the secondary bus
				// enable (26) and an LED option bit field (27).
				udtFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue = byteResponse[noOfPoints++].ToString();
				udtFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue = byteResponse[noOfPoints++].ToString();
				udtFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue = byteResponse[noOfPoints++].ToString();
				udtFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue = byteResponse[noOfPoints++].ToString();
				udtFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue = byteResponse[noOfPoints++].ToString();
				udtFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue = byteResponse[noOfPoints++].ToString();

				valueIndex = int.Parse(byteResponse[noOfPoints++].ToString());
				udtFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue = valueIndex.ToString();

				udtFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue = byteResponse[noOfPoints++].ToString();
				udtFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue = byteResponse[noOfPoints++].ToString();
				udtFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue = byteResponse[noOfPoints++].ToString();
				udtFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue = byteResponse[noOfPoints++].ToString();
				udtFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue = byteResponse[noOfPoints++].ToString();
				udtFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue = byteResponse[noOfPoints++].ToString();
				udtFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue = byteResponse[noOfPoints++].ToString();

				udtFACP.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue = byteResponse[noOfPoints++].ToString();

				// The byte is turned into hex text and back into an integer, which gives the
				// byte's own value for the bit tests below.
				inputValue[0] = byteResponse[noOfPoints++];
				binaryBits = Utility.GetHexStringFromBytes(inputValue);
				binaryBits = Utility.HexToDec( binaryBits ) ;
				valueIndex = Convert.ToInt32(binaryBits);

                // Bit 0 is piezo, bit 1 is lamp test and bit 2 is the silence button; other bits
                // are ignored. Example: 5 sets piezo "1", lamp test "0", silence button "1".
                if ((valueIndex & 1) > 0)
				{
                    udtFACP.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue = "1";
				}
				else
				{
                    udtFACP.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue = "0";
				}
                if ((valueIndex & 2) > 0)
				{
                    udtFACP.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue = "1";
				}
				else
				{
                    udtFACP.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue = "0";
				}
                if ((valueIndex & 4) > 0)
				{
                    udtFACP.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue = "1";
				}
				else
				{
                    udtFACP.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue = "0";
				}

				// From here each array covers only the first quarter of its address array (Length
				// / 4). The order is I/O primary, I/O secondary, LED primary, LED secondary,
				// relays primary, relays secondary, types primary, types secondary.
				for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
				{
					udtFACP.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue = byteResponse[noOfPoints++].ToString();
				}
				for (int i = 0; i < udtFACP.systemConfigData.annBus.secondaryaAnnAddress.Length / 4; i++)
				{
					udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annIO.annIO.strFeatureValue = byteResponse[noOfPoints++].ToString();
				}

				for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
				{
					udtFACP.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue = byteResponse[noOfPoints++].ToString();
				}
				for (int i = 0; i < udtFACP.systemConfigData.annBus.secondaryaAnnAddress.Length / 4; i++)
				{
					udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.strFeatureValue = byteResponse[noOfPoints++].ToString();

				}

				for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
				{
					// Each relay takes two bytes: a reserved byte that is skipped, then the
					// status, which is stored minus 3. Example: byte 5 is stored as "2", the
					// inverse of the +3 in createAnnBusPacket.
					for (int j = 0; j < udtFACP.systemConfigData.annBus.annAddress[0].annRelay.Length; j++)
					{
						noOfPoints++;//Reserved
						valueIndex = Convert.ToInt32(byteResponse[noOfPoints++].ToString());
						valueIndex -= 3;
						udtFACP.systemConfigData.annBus.annAddress[i].annRelay[j].annStatus.strFeatureValue = valueIndex.ToString();
					}
				}
				for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
				{
					for (int j = 0; j < udtFACP.systemConfigData.annBus.secondaryaAnnAddress[0].annRelay.Length; j++)
					{
						noOfPoints++;//Reserved
						valueIndex = Convert.ToInt32(byteResponse[noOfPoints++].ToString());
						valueIndex -= 3;
						udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annRelay[j].annStatus.strFeatureValue = valueIndex.ToString();
					}
				}
				for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
				{
					udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue = byteResponse[noOfPoints++].ToString();
				}
				for (int i = 0; i < udtFACP.systemConfigData.annBus.secondaryaAnnAddress.Length / 4; i++)
				{
					udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue = byteResponse[noOfPoints++].ToString();
				}

				// Every field is read positionally, so a response shorter than this walk throws
				// and returns -1, leaving earlier fields set.
				return 0;

			}
			catch (Exception e)
			{
				return -1;
			}

		}
		/// <summary>
		/// Writes the annunciator-bus settings into the caller's buffer starting at offset 0; the
		/// caller must size the buffer. Returns 0, or -1 on any exception with the buffer partly
		/// written.
		/// </summary>
		public override int createAnnBusPacket(ref byte[] byteRequest)
		{
			int noOfPoints = 0;
			try
			{
				int valueIndex = 0;
				// The first 14 bytes follow the same order parseOptionData reads. Convert.ToByte
				// maps a null string to 0 but throws on text that is not numeric or is above 255,
				// which ends the method with -1.
				byteRequest[noOfPoints++] = Convert.ToByte(udtFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue);
				byteRequest[noOfPoints++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue);
				byteRequest[noOfPoints++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue);
				byteRequest[noOfPoints++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue);
				byteRequest[noOfPoints++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue);
				byteRequest[noOfPoints++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue);
				byteRequest[noOfPoints++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue);
				byteRequest[noOfPoints++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue);
				byteRequest[noOfPoints++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue);
				byteRequest[noOfPoints++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue);
				byteRequest[noOfPoints++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue);
				byteRequest[noOfPoints++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue);
				byteRequest[noOfPoints++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue);
				byteRequest[noOfPoints++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue);
				
				//annLEDOptionsFirmware
				string strvalueIndex = "";
				// The LED options are joined as silence, lamp test, piezo into a binary string, so
				// piezo lands in bit 0 as in the parser. Example: "1","0","1" gives "101", i.e. 5.
				// A fixed 0x00 byte is written before it.
				strvalueIndex += udtFACP.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue;
				strvalueIndex += udtFACP.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue;
				strvalueIndex += udtFACP.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue;
				valueIndex = Utility.BaseToDecimal(strvalueIndex, 2);
				byteRequest[noOfPoints++] = 0x00;	
				byteRequest[noOfPoints++] = Convert.ToByte(valueIndex);

				// These arrays take half of each address array (Length / 2), and a null field is
				// written as 0x00.
				for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 2; i++)
				{
					if (udtFACP.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue == null)
						byteRequest[noOfPoints++] = 0x00;
					else
						byteRequest[noOfPoints++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue);
				}
				for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 2; i++)
				{
					if (udtFACP.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue == null)
						byteRequest[noOfPoints++] = 0x00;
					else
						byteRequest[noOfPoints++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue);
				}
				// Two bytes per relay: a 0x00 reserved byte, then the status plus 3, e.g. "2"
				// becomes 5. A null status becomes 0x00, and a status that is not numeric becomes
				// 0x13.
				for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 2; i++)
				{
					for (int j = 0; j < udtFACP.systemConfigData.annBus.annAddress[0].annRelay.Length; j++)
					{
						byteRequest[noOfPoints++] = 0x00;//Reserved
						if (udtFACP.systemConfigData.annBus.annAddress[i].annRelay[j].annStatus.strFeatureValue == null)
							byteRequest[noOfPoints++] = 0x00;
						else
						{
							try
							{
								valueIndex = Convert.ToInt32(udtFACP.systemConfigData.annBus.annAddress[i].annRelay[j].annStatus.strFeatureValue);
								valueIndex += 3;
								byteRequest[noOfPoints++] = Convert.ToByte(valueIndex);
							}
							catch (Exception)
							{
								byteRequest[noOfPoints++] = 0x13;//19(norelay)+3
							}
						}
					}
				}
				// Address types are written for every entry of annAddress, not a fraction of it as
				// in the loops above.
				for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length; i++)
				{
					if (udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue == null)
						byteRequest[noOfPoints++] = 0x00;
					else
					{
						byteRequest[noOfPoints++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue);
					}
				}
				return 0;

			}
			catch (Exception e)
			{
				return -1;
			}

		}



        /// <summary>
        /// Builds the zone programming packet. The length and zone count come from the '3080'
        /// command node, and PacketConstruction9600_6X fills the buffer. Returns null if the
        /// builder reports -1, or shows a message box and returns null on an exception.
        /// </summary>
        private byte[] createZoneProgrammingDataPacket()
        {
            int returnValue = 0;
            ArrayList byteResultIndexValue = new ArrayList();

            try
            {

                int packLen = 0;
                XPathNavigator navigator = doc.CreateNavigator();
                string strXPath = "//CommandID[@FuntionCode='3080']/PackLen";
                XPathExpression expression = navigator.Compile(strXPath);
                XPathNodeIterator iterator = navigator.Select(expression);

                while (iterator.MoveNext())
                {
                    // navigator is replaced by the matched node, but the next XPath starts with
                    // "//", so it still searches from the document root.
                    navigator = iterator.Current.Clone();
                    packLen = Convert.ToInt32(navigator.Value);
                }

                // The buffer is allocated from PackLen before packLen is reused for the zone
                // count; if a node is missing, the value stays from before (0 for the length).
                byte[] byteRequest = new byte[packLen];
                strXPath = "//CommandID[@FuntionCode='3080']/NoOfZones";
                expression = navigator.Compile(strXPath);
                iterator = navigator.Select(expression);
                while (iterator.MoveNext())
                {
                    navigator = iterator.Current.Clone();
                    packLen = Convert.ToInt32(navigator.Value);
                }
                int noOfzones = packLen;
                // The builder fills byteRequest through ref, and only its -1 result is treated as
                // failure.
                returnValue = PacketConstruction9600_6X.create9600ZonePacket(ref byteRequest, ref udtFACP, noOfzones);

                if (returnValue == -1)
                    return null;

                return byteRequest;
            }
            catch (Exception e)
            {
                int x = returnValue;
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                byteResultIndexValue = null;
            }

        }
	}
}
