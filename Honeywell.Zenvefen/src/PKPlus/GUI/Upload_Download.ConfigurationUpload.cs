/*
 * Requests configuration sections from the connected panel and parses the replies into the panel
 * package and the dataset. A dispatcher picks a section by flag. Each section method builds a
 * request packet with an empty or one-byte data field, exchanges it over the active transport
 * (USB, TCP/IP, serial or modem), validates the reply and parses it. The methods share form-level
 * state: the outgoing packet in byteResponseFromPack, the reply in byteResponseFromPanel, the
 * transaction code, the current upload program code and INT_PACKETS_TO_READ, so each method
 * overwrites these before its own exchange. Results follow one scheme: 0 for success or a denial
 * found in a 15-byte reply, -1 for a lost link, timeout or exception, -2 for a short or unparsable
 * reply, and -3 for a failed correctness/CRC check.
 */
#region Using
using System;
using System.Collections;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPlus.Panel;
using UploadDownloadAddr = Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable;
using static Honeywell.Zenvefen.PKPlus.GUI.UploadDownload;
#endregion

namespace Honeywell.Zenvefen.PKPlus.GUI
{
	public partial class Upload_Download : Form
	{

		#region Other
		//*** Function to upload all configuration data to Panel ***//
		private int uploadAllConfigurationData(ref int intUploadFlag)
		{
            blnMsgShow = false;

			// A modem link that lost carrier, or a serial link flagged as disconnected, stops the
			// upload before any request is sent. Both cases return -1 and rewrite the caller's
			// flag through the ref parameter to FACP_MODEM_DISCONNECT, so the caller sees the
			// disconnect instead of the section it asked for.
			if ((bNoCarrierFlag) && (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM))
			{
				intUploadFlag = (int)INTUPLOADFLAG.FACP_MODEM_DISCONNECT; 
				return -1;
			}
			if ((Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL) && (bSerialDisConnect == true))
			{
				intUploadFlag = (int)INTUPLOADFLAG.FACP_MODEM_DISCONNECT;
				return -1;
			}

			// Each case returns its section method's result unchanged. A flag with no matching
			// case falls through to -2.
			switch (intUploadFlag)
			{
				case (int)INTUPLOADFLAG.ZONEDATA:
					int intUploadZone = uploadZoneData_ESseries();
					return intUploadZone;

				case (int)INTUPLOADFLAG.DACTDATA:
					int intDACTData = uploadDACTData_ESseries();
					return intDACTData;

				// Event code data is not requested on this path. The case reports success without
				// any exchange with the panel.
				case (int)INTUPLOADFLAG.EVENTCODEDATA:
					int intEventCode = 0;
					return intEventCode;

				case (int)INTUPLOADFLAG.ANNBUSDATA:
					int intANNCode = 0;
					// Clears the shared ProtocolManager.optionACS before the ANN bus request, so
					// the request runs with that option off whatever an earlier step set.
					ProtocolManager.optionACS = false;
					intANNCode = uploadANNBusData_ESseries();
					return intANNCode;

				case (int)INTUPLOADFLAG.SYSTEMPROGRAMMING:
					int intSystemProgramming = uploadSystemProgramming();
					return intSystemProgramming;

				case (int)INTUPLOADFLAG.POINTDATA:
                        int intPointData = uploadPointData();
					// Only a successful point upload with bIsOverwritten set leads to the
					// difference review. Afterwards the two Fill...CommonFields calls run
					// whichever panel type matched, and whether or not the user answered Yes.
					if ((intPointData == 0) && (bIsOverwritten))
					{
						// For this panel type the user is asked first. On Yes, feature and event
						// code differences are gathered for a firmware version and shown in a
						// modal DiffInUploadDwnld dialog, with listForReport passed empty.
						// Firmware 1 compares against the panel's version, and firmware 5 uses
						// iFirmwareFor6xPanels9600 when bIsMNSSupport is set. Any other firmware
						// value shows no dialog.
						if (pack.udtFACP is Facp9600)
						{
							if (MessageBox.Show(strDuringUpload, strPSTOOLS, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
							{
								ArrayList diffFeatureForUpload = new ArrayList();
								ArrayList diffEventCodeForUpload = new ArrayList();
								ArrayList listForReport = new ArrayList();
								DiffInUploadDwnld diffForm;
								if (ProtocolManager.iFirmwareVer_For_Panels == 1)
								{
									udtManager.getFeatureDifferencesForUpload(ProtocolManager.iFirmwareVer_For_Panels, ref diffFeatureForUpload, pack.udtFACP);
									udtManager.getEventCodeDiffForUpload(ProtocolManager.iFirmwareVer_For_Panels, ref diffEventCodeForUpload, pack.udtFACP);
									diffForm = new DiffInUploadDwnld(diffEventCodeForUpload, diffFeatureForUpload, listForReport);
									diffForm.ShowDialog();
								}
								else if (ProtocolManager.iFirmwareVer_For_Panels == 5)
								{
									if (bIsMNSSupport)
									{
										udtManager.getFeatureDifferencesForUpload(iFirmwareFor6xPanels9600, ref diffFeatureForUpload, pack.udtFACP);
										udtManager.getEventCodeDiffForUpload(iFirmwareFor6xPanels9600, ref diffEventCodeForUpload, pack.udtFACP);
										diffForm = new DiffInUploadDwnld(diffEventCodeForUpload, diffFeatureForUpload, listForReport);
										diffForm.ShowDialog();
									}
									else
									{
										udtManager.getFeatureDifferencesForUpload(ProtocolManager.iFirmwareVer_For_Panels, ref diffFeatureForUpload, pack.udtFACP);
										udtManager.getEventCodeDiffForUpload(ProtocolManager.iFirmwareVer_For_Panels, ref diffEventCodeForUpload, pack.udtFACP);
										diffForm = new DiffInUploadDwnld(diffEventCodeForUpload, diffFeatureForUpload, listForReport);
										diffForm.ShowDialog();
									}
								}
							}
						}
						else if (pack.udtFACP is Facp9200)
						{
							// For this panel type, firmware 1 and 3 compare against the panel's
							// own version. Firmware 6 picks the comparison by priority:
							// bIsLiteConnect9200 first, then bIsMNSSupport, then bPanel5x, then
							// the panel's version.
							if (MessageBox.Show(strDuringUpload, strPSTOOLS, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
							{
								ArrayList diffFeatureForUpload = new ArrayList();
								ArrayList diffEventCodeForUpload = new ArrayList();
								ArrayList listForReport = new ArrayList();
								DiffInUploadDwnld diffForm;
								if (ProtocolManager.iFirmwareVer_For_Panels == 1)
								{
									udtManager.getFeatureDifferencesForUpload(ProtocolManager.iFirmwareVer_For_Panels, ref diffFeatureForUpload, pack.udtFACP);
									udtManager.getEventCodeDiffForUpload(ProtocolManager.iFirmwareVer_For_Panels, ref diffEventCodeForUpload, pack.udtFACP);
									diffForm = new DiffInUploadDwnld(diffEventCodeForUpload, diffFeatureForUpload, listForReport);
									diffForm.ShowDialog();
								}
								else if (ProtocolManager.iFirmwareVer_For_Panels == 6)
								{
									if(bIsLiteConnect9200)
									{
										// This branch gathers only feature differences, against
										// version 10, so the dialog's event code list stays empty.
										udtManager.getFeatureDifferencesForUpload(10, ref diffFeatureForUpload, pack.udtFACP);
										diffForm = new DiffInUploadDwnld(diffEventCodeForUpload, diffFeatureForUpload, listForReport);
										diffForm.ShowDialog();
									}
									else if (bIsMNSSupport)
									{
										udtManager.getFeatureDifferencesForUpload(iFirmwareFor6xPanels9200, ref diffFeatureForUpload, pack.udtFACP);
										udtManager.getEventCodeDiffForUpload(iFirmwareFor6xPanels9200, ref diffEventCodeForUpload, pack.udtFACP);
										diffForm = new DiffInUploadDwnld(diffEventCodeForUpload, diffFeatureForUpload, listForReport);
										diffForm.ShowDialog();
									}
									else if (bPanel5x)
									{
										udtManager.getFeatureDifferencesForUpload(iFirmwareFor5xPanels, ref diffFeatureForUpload, pack.udtFACP);
										udtManager.getEventCodeDiffForUpload(iFirmwareFor5xPanels, ref diffEventCodeForUpload, pack.udtFACP);
										diffForm = new DiffInUploadDwnld(diffEventCodeForUpload, diffFeatureForUpload, listForReport);
										diffForm.ShowDialog();
									}
									else
									{
										// The fallback also gathers feature differences only.
										udtManager.getFeatureDifferencesForUpload(ProtocolManager.iFirmwareVer_For_Panels, ref diffFeatureForUpload, pack.udtFACP);
										diffForm = new DiffInUploadDwnld(diffEventCodeForUpload, diffFeatureForUpload, listForReport);
										diffForm.ShowDialog();
									}
								}
								else if (ProtocolManager.iFirmwareVer_For_Panels == 3)
								{
									udtManager.getFeatureDifferencesForUpload(ProtocolManager.iFirmwareVer_For_Panels, ref diffFeatureForUpload, pack.udtFACP);
									udtManager.getEventCodeDiffForUpload(ProtocolManager.iFirmwareVer_For_Panels, ref diffEventCodeForUpload, pack.udtFACP);
									diffForm = new DiffInUploadDwnld(diffEventCodeForUpload, diffFeatureForUpload, listForReport);
									diffForm.ShowDialog();
								}
							}
						}
						else if (pack.udtFACP is Facp9050)
						{
							// Panels below 3X ask the user first, then compare features by panel
							// firmware but event codes by n9050VersionIDDiffUpldDnld. Panels at 3X
							// but below 4X show the dialog without asking and use
							// n9050VersionIDDiffUpldDnld for both. Panels at 4X and above show
							// nothing. In every case the dialog appears only when the firmware
							// value is 4.
							if ((b9050_3X_Above == false) && (b9050_4X_Above == false))
							{
								if (MessageBox.Show(strDuringUpload, strPSTOOLS, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
								{
									ArrayList diffFeatureForUpload = new ArrayList();
									ArrayList diffEventCodeForUpload = new ArrayList();
									ArrayList listForReport = new ArrayList();
									if (ProtocolManager.iFirmwareVer_For_Panels == 4)
									{
										udtManager.getFeatureDifferencesForUpload(ProtocolManager.iFirmwareVer_For_Panels, ref diffFeatureForUpload, pack.udtFACP);
										udtManager.getEventCodeDiffForUpload(n9050VersionIDDiffUpldDnld, ref diffEventCodeForUpload, pack.udtFACP);
										DiffInUploadDwnld diffForm = new DiffInUploadDwnld(diffEventCodeForUpload, diffFeatureForUpload, listForReport);
										diffForm.ShowDialog();
									}
								}
							}
							else if ((b9050_3X_Above == true) && (b9050_4X_Above == false))
							{
								ArrayList diffFeatureForUpload = new ArrayList();
								ArrayList diffEventCodeForUpload = new ArrayList();
								ArrayList listForReport = new ArrayList();
								if (ProtocolManager.iFirmwareVer_For_Panels == 4)
								{
									udtManager.getFeatureDifferencesForUpload(n9050VersionIDDiffUpldDnld, ref diffFeatureForUpload, pack.udtFACP);
									udtManager.getEventCodeDiffForUpload(n9050VersionIDDiffUpldDnld, ref diffEventCodeForUpload, pack.udtFACP);
									DiffInUploadDwnld diffForm = new DiffInUploadDwnld(diffEventCodeForUpload, diffFeatureForUpload,	listForReport);
									diffForm.ShowDialog();
								}
							}
						}
						// Runs after any dialog, and also when the user declined or no panel
						// branch applied.
						udtManager.FillFACPITROCCommonFields(ref pack.udtFACP);
						udtManager.FillFACPROCCommonFields(ref pack.udtFACP);
					}
					return intPointData;
			}
			return -2;
		}

		//*** Function to upload system programming data ***///
		private int uploadSystemProgramming()
		{
			try
			{
                // Resets the shared retry counter so this request starts at zero retries.
                CommunicationHelper.intRetries = 0;
                // The transaction code is the program code written in hexadecimal with leading
                // padchar characters trimmed. FormTransactionCode then turns it into
                // transactionCode.
                strTransCode = UploadProgramCode.M2WMAIN_SYSTEMPROG.ToString("X").TrimStart(padchar);
                // Minimum reply length for a complete system programming block. Anything shorter
                // is handled below as a denial, a timeout or an error.
                int intPacketLengthSP = 3083;
				intUploadProgCode = UploadProgramCode.M2WMAIN_SYSTEMPROG;
				// The request carries no data field, so the transaction code alone selects the
				// section.
				byte[] byteDataField = 
				{
				};
				bool bReturn;
				CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
				byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteDataField);

				if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
				{
					// INT_PACKETS_TO_READ is form-level state shared by every upload, so it is set
					// before each exchange call. USB reads 49 packets here. A result of -100 means
					// the panel refused the request; -1 means the exchange failed.
					INT_PACKETS_TO_READ = 49;
					int intProcessing = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);
                    if (intProcessing == -1) return -1;
					if (intProcessing == -100)
					{
						setDisplayOnListBox(strSystemProgrammingRequestDenied);
						return -1;
					}
				}

                else if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
                {
                    // TCP/IP clears isDynamicUSBIntrface and sends CCP_Polling_Messages before the
                    // exchange, reading 40 packets. The result codes match the USB helper's.
                    isDynamicUSBIntrface = false;
                    INT_PACKETS_TO_READ = 40;
                    CCP_Polling_Messages();


                    int intProcessing = TCP_IP_Processing(ref byteResponseFromPack, ref byteResponseFromPanel);

                    if (intProcessing == -1) return -1;

                    if (intProcessing == -100)
                    {
                        setDisplayOnListBox(strSystemProgrammingRequestDenied);
                        return -1;
                    }

                }
						
                
                // A correctness/CRC failure returns -3, which keeps it distinct from a length or
                // parse failure (-2).
                bReturn = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
				if (!bReturn) return -3;

                if (byteResponseFromPanel == null) return -1;

                // A short reply is read as a 15-byte status packet. Byte 12 equal to 170 reports a
                // verification timeout (-1). Byte 12 whose ToString is "21", meaning the decimal
                // value 21, reports a denial: it sets boolRequestDenied and still returns 0. Any
                // other short length returns -2.
                if (byteResponseFromPanel.Length < intPacketLengthSP)
                {
                    if ((byteResponseFromPanel.Length == 15) && (byteResponseFromPanel[12] == 170))
                    {
                        setDisplayOnListBox(strVerificationTimeOut);
                        return -1;
                    }
                    if ((byteResponseFromPanel.Length == 15) && (byteResponseFromPanel[12].ToString() == "21"))
                    {
                        setDisplayOnListBox(strSystemProgrammingRequestDenied);
                        boolRequestDenied = true;
                        return 0;
                    }

                    return -2;
                }
                // A nonzero parser result means the block did not decode into ds, and it is
                // reported as -2.
                int intReturnValue = pack.parseSystemProgrammingData(byteResponseFromPanel, ds);
                if (intReturnValue != 0) return -2;
					
				setDisplayOnListBox(strSystemProgrammingUploaded);
				// A successful upload clears boolRequestDenied left by an earlier denial and sets
				// the success flag in Globals.Shared.
				boolRequestDenied = false;
				Honeywell.Zenvefen.PSTools.Globals.Shared.isSystemProgrammingUploadSuccessfull = true;
				return 0;
				
			}
			catch (Exception ex)
			{
				// Any exception, including one from parsing, is caught here and reported as -1.
				return -1;
			}
		}

		//*** Function to upload DACT data ***///
		private int uploadDACTData()
		{
			try
			{
				CommunicationHelper.intRetries = 0;
				intUploadProgCode = UploadProgramCode.M2WMAIN_DACT;
				strTransCode = UploadProgramCode.M2WMAIN_DACT.ToString("X").TrimStart(padchar);
				// The expected reply length comes from XmlReaderPK. A value of -1 stops the upload
				// before anything is sent.
				int intPacketlengthDACT = XmlReaderPK.readPacketLengthDACTData();
				if (intPacketlengthDACT == -1) return -1;
				byte[] byteDataField =
				{
				};
				bool bReturn;
				int intWriteReturnValue;
				CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
				byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteDataField);
				if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL)
				{
					// For serial, the port is initialised and the request written. The reader is
					// then set to a dynamic packet of the configured length, and the bytes it
					// collected in udtArrayResponse are copied into a fresh array.
					comMgr.InitializeSerialPort();
					intWriteReturnValue = comMgr.Write(byteResponseFromPack);
					setCommFlags();
					SerialCommunicationManager.intPacketLength = XmlReaderPK.readPacketLengthDACTData();
					SerialCommunicationManager.isDynamicPacket = true;
                    intPacketlengthDACT = SerialCommunicationManager.intPacketLength;
					bReturn = readResponseFromCommPort(byteResponseFromPack);
					byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
					SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
				}
				else if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM)
				{
					// For modem, the code waits 300 ms and then sets the expected length. It adds
					// 3 bytes unless the panel revision ID is 4 or bIsMS_9050 is set; for example,
					// a configured length of 100 expects 103 bytes.
					Thread.Sleep(300);
					setModemFlags();
                    UploadDownloadAddr.intPacketLength = XmlReaderPK.readPacketLengthDACTData();
					if (UploadDownloadAddr.intPacketLength == -1) return -1;
					if (CustomerDetail.objPanelRevision.lngPanelRevisionID != 4 && UploadDownloadAddr.bIsMS_9050 == false)
					{
						UploadDownloadAddr.intPacketLength = UploadDownloadAddr.intPacketLength + 3;
					}
					intPacketlengthDACT = UploadDownloadAddr.intPacketLength;
					// With bIsBaudFix on firmware 1, or under the same revision/bIsMS_9050
					// condition that added the 3 bytes, createPacketForModemAddressable wraps the
					// request as one packet in byteForSerialWriteAddR. Otherwise the raw packet
					// goes through modemWriteForSingleMessage9050.
					if ((UploadDownloadAddr.bIsBaudFix) && (ProtocolManager.iFirmwareVer_For_Panels == 1))
					{
						intNumberofPackets = 1;
						createPacketForModemAddressable(intNumberofPackets, byteResponseFromPack);
						intWriteReturnValue = modemWriteForSingleMessage(byteForSerialWriteAddR);
					}
					else
					{
                        if (CustomerDetail.objPanelRevision.lngPanelRevisionID != 4 && UploadDownloadAddr.bIsMS_9050 == false)
						{
							intNumberofPackets = 1;
							createPacketForModemAddressable(intNumberofPackets, byteResponseFromPack);
							intWriteReturnValue = modemWriteForSingleMessage(byteForSerialWriteAddR);
						}
						else
						{
							intWriteReturnValue = modemWriteForSingleMessage9050(byteResponseFromPack);							
						}
					}
					Thread.Sleep(100);
					// The reply is read after a 100 ms pause and copied out of
					// UploadDownloadAddr.udtArrayResponse into a new array.
					bReturn = readResponseFromModem(byteResponseFromPack);
					byteResponseFromPanel = new byte[UploadDownloadAddr.udtArrayResponse.Count];
					UploadDownloadAddr.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
				}
				else
				{
					// Any transport other than serial and modem goes through the USB helper with 3
					// packets. A result of -100 is shown as a DACT denial.
					INT_PACKETS_TO_READ = 3;
					int intProcessing = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);
					if (intProcessing == -1) return -1;
					if (intProcessing == -100)
					{
						setDisplayOnListBox(strDactDataRequestDenied);
						return -1;
					}

				}

				// Link loss flagged during the exchange ends the upload with -1 before the reply
				// is checked. On modem this is no carrier; on serial it is a closed port.
				if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM)
				{
					if (bNoCarrierFlag)
					{
						return -1;
					}
				}
				else if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL)
				{
					if (bComClosed)
					{
						return -1;
					}
				}
				// Serial replies are rejected as -1 when null or empty, before CRC validation.
				if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL)
				{
					if (byteResponseFromPanel == null) return -1;
					if (byteResponseFromPanel.Length == 0)
					{
						return -1;
					}
				}
				bReturn = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
				if (!bReturn) return -3;
                if (byteResponseFromPanel == null) return -1;

                // Short replies use the same 15-byte status check as system programming. A denial
                // here returns 0 without setting boolRequestDenied.
                if (byteResponseFromPanel.Length < intPacketlengthDACT)
                {
                    if ((byteResponseFromPanel.Length == 15) && (byteResponseFromPanel[12] == 170))
                    {
                        setDisplayOnListBox(strVerificationTimeOut);
                        return -1;
                    }
                    if ((byteResponseFromPanel.Length == 15) && (byteResponseFromPanel[12].ToString() == "21"))
                    {
                        setDisplayOnListBox(strDactDataRequestDenied);
                        return 0;
                    }

                    return -2;
                }
                // A full-length reply is parsed into ds; a nonzero result becomes -2.
                int intReturnValue = pack.parseDCATData(byteResponseFromPanel, ds);
                if (intReturnValue != 0) return -2;
					
				setDisplayOnListBox(strDactDataUploaded);
				return 0;

			}

			catch (Exception ex)
			{
				return -1;
			}
		}

		//*** Function to upload Event code data ***///
		private int uploadEventcodeData()
		{
			try
			{
				byte[] byteDataField;
				bool bReturn;
				int intWriteReturnValue;
				bool bIs1remoteLED = false;
				// Panels with revision ID 4, or a connected version ID of 1 or 3, take event codes
				// in one request with an empty data field. All others take two requests, numbered
				// 1 and 2 in a one-byte data field.
				if (((CustomerDetail.objPanelRevision.lngPanelRevisionID == 4) || (iVersionID_of_connected_Panel == 1)) || (iVersionID_of_connected_Panel == 3))
				{
					bIs1remoteLED = true;
				}
				// With a bound of 2 the loop runs only i = 1; with 3 it runs i = 1 and then i = 2.
				int intTotalCount = bIs1remoteLED ? 2 : 3;

				for (int i = 1; i < intTotalCount; i++)
				{
					CommunicationHelper.intRetries = 0;
					intUploadProgCode = UploadProgramCode.M2WMAIN_EVENTCODE;
					byteDataField = new byte[1];
					if (bIs1remoteLED)
					{
						byteDataField = new byte[0];
					}
					else
					{
						// For example, the second pass sends the data field {0x02}.
						byteDataField[0] = Convert.ToByte(i);
					}
					strTransCode = UploadProgramCode.M2WMAIN_EVENTCODE.ToString("X").TrimStart(padchar);
					int intPacketLength;
					CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteDataField);
					if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL)
					{
						comMgr.InitializeSerialPort();
						intWriteReturnValue = comMgr.Write(byteResponseFromPack);
						setCommFlags();
						SerialCommunicationManager.intPacketLength = XmlReaderPK.readPacketLengthEventcodeData();
						intPacketLength = SerialCommunicationManager.intPacketLength;
						SerialCommunicationManager.isDynamicPacket = true;
						bReturn = readResponseFromCommPort(byteResponseFromPack);
						byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
						SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
					}
					else if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM)
					{
						Thread.Sleep(300);

						setModemFlags();
						// isEventCodeUpload stays set only around the modem write and read, and is
						// cleared after the reply is copied.
						isEventCodeUpload = true;
                        // Same length rule as the DACT upload: 3 bytes are added unless the
                        // revision ID is 4 or bIsMS_9050 is set.
                        UploadDownloadAddr.intPacketLength = XmlReaderPK.readPacketLengthEventcodeData();
						if (UploadDownloadAddr.intPacketLength == -1) return -1;
						if (CustomerDetail.objPanelRevision.lngPanelRevisionID != 4 && UploadDownloadAddr.bIsMS_9050 == false)
						{
							UploadDownloadAddr.intPacketLength = UploadDownloadAddr.intPacketLength + 3;
						}
						intPacketLength = UploadDownloadAddr.intPacketLength;
						int intResult = 0;
						if ((UploadDownloadAddr.bIsBaudFix) && (ProtocolManager.iFirmwareVer_For_Panels == 1))
						{
							intNumberofPackets = 1;
							createPacketForModemAddressable(intNumberofPackets, byteResponseFromPack);
							intResult = modemWriteForSingleMessage(byteForSerialWriteAddR);
						}
						else
						{
							if (CustomerDetail.objPanelRevision.lngPanelRevisionID != 4 && UploadDownloadAddr.bIsMS_9050 == false)
							{
								intNumberofPackets = 1;
								createPacketForModemAddressable(intNumberofPackets, byteResponseFromPack);
								intResult = modemWriteForSingleMessage(byteForSerialWriteAddR);
							}
							else
							{
								intResult = modemWriteForSingleMessage9050(byteResponseFromPack);
							}
						}
						// With bIsMS_9050 set and modemName exactly equal to this string, the read
						// waits 3000 ms instead of 100 ms. The comparison is ordinal and
						// case-sensitive.
						if (UploadDownloadAddr.bIsMS_9050 == true && UploadDownloadAddr.modemName == "Radicom Modem (Model Number V92SAC4)")
						{
							Thread.Sleep(3000);
						}
						else
						{
							Thread.Sleep(100);
						}
						bReturn = readResponseFromModem(byteResponseFromPack);
						byteResponseFromPanel = new byte[UploadDownloadAddr.udtArrayResponse.Count];
						UploadDownloadAddr.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
						isEventCodeUpload = false;
					}
					else
					{
						// USB and any other transport read 10 packets per request.
						INT_PACKETS_TO_READ = 10;
						int intProcessing = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);
						if (intProcessing == -1) return -1;
						if (intProcessing == -100)
						{
							setDisplayOnListBox(strEventCodeRequestDenied);
							return -1;
						}
					}

					if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM)
					{
						if (bNoCarrierFlag)
						{
							return -1;
						}
					}
					else if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL)
					{
						if (bComClosed)
						{
							return -1;
						}
					}
					if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL)
					{
						if (byteResponseFromPanel == null) return -1;
						if (byteResponseFromPanel.Length == 0)
						{
							return -1;
						}
					}
					bReturn = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
					if (!bReturn) return -3;
					if (byteResponseFromPanel == null) return -1;
					intPacketLength = byteResponseFromPanel.Length;
					//*** if panel sends NACK ***///
					if (byteResponseFromPanel.Length >= intPacketLength)
					{
						// The 21 check needs exactly 15 bytes, while the 170 check accepts any
						// length of 15 or more. The denial is tested first and returns 0 for the
						// whole upload, which ends the loop.
						if ((byteResponseFromPanel.Length == 15) && (byteResponseFromPanel[12].ToString() == "21"))
						{
							setDisplayOnListBox(strEventCodeRequestDenied);
							return 0;
						}
						if ((byteResponseFromPanel.Length >= 15) && (byteResponseFromPanel[12] == 170))
						{
							setDisplayOnListBox(strVerificationTimeOut);
							return -1;
						}
						// On a two-request panel, a first reply moves on to the second request
						// whether or not it parsed.
						int intReturnValue = pack.parseEventCodeData(byteResponseFromPanel);
						if (intReturnValue == 0)
						{
							// Success is returned on the second request, or on the first one for
							// panels with revision ID 4 or version ID 1 or 3, which send only
							// one request.
							if ((i == 2)||((CustomerDetail.objPanelRevision.lngPanelRevisionID == 4) || (iVersionID_of_connected_Panel == 1) || (iVersionID_of_connected_Panel == 3)))
							{
								setDisplayOnListBox(strEventCodeUploaded);
								return 0;
							}
						}
					}
				}
				// Reached when the final request's reply did not parse.
				return -2;
			}
			catch (Exception ex)
			{
				return -1;
			}
		}

		//*** Function to upload Option data ***//
		private int uploadOptionsData_ESseries()
		{
			try
			{
				CommunicationHelper.intRetries = 0;
				intUploadProgCode = UploadProgramCode.M2WMAIN_OPTIONS;
				strTransCode = UploadProgramCode.M2WMAIN_OPTIONS.ToString("X").TrimStart(padchar);
				// Minimum length for a complete options reply.
				int intOPTIONPacketLength = 49;

				byte[] byteDataField =
				{
				};
				bool bReturn;
				CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
				byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteDataField);
					
				// Only the USB transport is handled here, reading one packet. A result of -100 is
				// shown as an options denial and returns -1.
				if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
				{
					INT_PACKETS_TO_READ = 1;
					int intProcessing = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);
					if (intProcessing == -1) return -1;
					if (intProcessing == -100)
					{
						setDisplayOnListBox(strOptionDataRequestDenied);
						return -1;
					}
				}
				
				bReturn = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
				if (!bReturn) return -3;
				if (byteResponseFromPanel == null) return -1;
				// Replies of at least 49 bytes are parsed with parseOptionData. Success returns 0;
				// a parse failure falls through to -2.
				if (byteResponseFromPanel.Length >= intOPTIONPacketLength)
				{
					if ((byteResponseFromPanel.Length == 15) && (byteResponseFromPanel[12].ToString() == "21"))
					{
						setDisplayOnListBox(strOptionDataRequestDenied);
						return 0;
					}
					if ((byteResponseFromPanel.Length >= 15) && (byteResponseFromPanel[12] == 170))
					{
						setDisplayOnListBox(strVerificationTimeOut);
						return -1;
					}
					int intReturnValue = pack.parseOptionData(byteResponseFromPanel);
					if (intReturnValue == 0)
					{
						setDisplayOnListBox(strOptionDataUploaded);
						return 0;
					}

				}
					// ***For NACK check*** //
				else if (SerialCommunicationManager.boolNACKPackRecived & !SerialCommunicationManager.boolNACKPacketRecieved)
				{
					// A shorter reply with boolNACKPackRecived set and boolNACKPacketRecieved
					// clear counts as a denial. The first flag is consumed so a later request
					// starts clear, the denial is shown, and -2 is still returned. The & evaluates
					// both flags.
					SerialCommunicationManager.boolNACKPackRecived = false;
					setDisplayOnListBox(strOptionDataRequestDenied);
				}
				return -2;
			}
			catch (Exception ex)
			{
				return -1;
			}
		}

		//*** Function to upload ANN Bus data ***//
		private int uploadANNBusData_ESseries()
		{
			try
			{
				CommunicationHelper.intRetries = 0;
				intUploadProgCode = UploadProgramCode.M2WMAIN_ANNBUS;
				strTransCode = UploadProgramCode.M2WMAIN_ANNBUS.ToString("X").TrimStart(padchar);
				// Minimum length for a complete ANN bus reply.
				int intANNPacketLength = 401;
                
                byte[] byteDataField =
				{
				};
				bool bReturn;
				CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
				byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteDataField);

				if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
				{
                    // USB reads 7 packets. A result of -100 shows strRequestDenied and returns -1.
                    INT_PACKETS_TO_READ = 7;
					int intProcessing = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);
					if (intProcessing == -1) return -1;
					if (intProcessing == -100)
					{
						setDisplayOnListBox(strRequestDenied);
						return -1;
					}
				}
                else if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
                {
                    // TCP/IP clears isDynamicUSBIntrface, polls with CCP_Polling_Messages and
                    // reads 6 packets, with the same -1 and -100 handling as USB.
                    isDynamicUSBIntrface = false;
                    INT_PACKETS_TO_READ = 6;
                    CCP_Polling_Messages();

                    int intProcessing = TCP_IP_Processing(ref byteResponseFromPack, ref byteResponseFromPanel);

                    if (intProcessing == -1) return -1;

                    if (intProcessing == -100)
                    {
                        setDisplayOnListBox(strRequestDenied);
                        return -1;
                    }

                }

						
				bReturn = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
				if (!bReturn) return -3;
				// Replies of at least 401 bytes are parsed and reported as the ANN bus upload on
				// success. Shorter replies get the same NACK-flag check as the options upload and
				// return -2.
				if (byteResponseFromPanel.Length >= intANNPacketLength)
				{
					if ((byteResponseFromPanel.Length == 15) && (byteResponseFromPanel[12].ToString() == "21"))
					{
						setDisplayOnListBox(strOptionDataRequestDenied);
						return 0;
					}
					int intReturnValue = pack.parseOptionData(byteResponseFromPanel);
					if (intReturnValue == 0)
					{
						setDisplayOnListBox(strANNBUSUploaded);
						return 0;
					}
				}
					// *** For NACK  check *** //
				else if (SerialCommunicationManager.boolNACKPackRecived & !SerialCommunicationManager.boolNACKPacketRecieved)
				{
					SerialCommunicationManager.boolNACKPackRecived = false;
					setDisplayOnListBox(strOptionDataRequestDenied);
				}

				return -2;
			}
			catch (Exception ex)
			{
				// Any exception, including a null reply reaching the length check, is reported as
				// -1.
				return -1;
			}
		}
        #endregion

    }
}
