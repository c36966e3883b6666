/*
 * Downloads point programming data and custom data to the panel, one request packet at a time,
 * over whichever link Connectionsettings.iFlagForAddressableCommunication selects.
 * downloadPointData_40 handles serial, modem and USB and sends six point packets.
 * downloadPointData_ESseries handles USB and TCP/IP and sends up to twelve. Each request is built
 * by pack, framed with an SOH marker and a transaction code derived from
 * DownloadProgramCode.PointDataProgram, sent, and answered into the shared byteResponseFromPanel
 * field, whose byte at index 12 carries the panel's status. Both paths then send one custom-data
 * packet and call a custom adjective/noun helper twice, with ProtocolManager.bADJECTIVE_OR_NOUN
 * false on the first pass and true on the second.
 */
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PSTools.Globals;
using Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider;
using PkPlusReports;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO.Compression;
using System.Net.Http;
using System.Security.Policy;
using System.Threading;
using System.Windows.Forms;
using static Honeywell.Zenvefen.PKPlus.GUI.UploadDownload;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// This form is responsible for,
    /// 1. Downloading of data from the FACP UL9001.
    /// 2. Verification after download.
    /// 3. Uploading of data to the FACP UL9001.
    /// </summary>
    public partial class Upload_Download : System.Windows.Forms.Form
    {
        #region variable declaration

		#endregion variable declaration

		#region "Download Panel Data"

		/// <summary>
		/// Downloads the point programming data and the custom data to the panel.
		/// </summary>
		private int downloadPointData_40()
		{
			// Returns 0 when every packet has been sent and answered. Returns -1 on any transport,
			// framing or denial failure, and -3 when a response fails the correctness/CRC check.
			// The -4 and -2 codes from create3021Packet pass through unchanged, as does -1 from
			// the custom adjective/noun step. Any exception is caught and returned as -1.
			try
			{
				bool flag = false;
				// Records the program being downloaded in a shared form field before the first
				// packet goes out.
				intDownloadProgCode = DownloadProgramCode.PointDataProgram;
                setDisplayOnListBox(strPointDownloadingWaitMessage);
				this.Refresh();

				int bytesToRead = 0;

				// The nine-slot array is filled by reference. Only the -1 status is acted on here,
				// and it aborts before any packet is built.
				int[] arrLength = new int[9];
				int readStatus = XmlReaderPK.readPacketLengthForPoints(ref arrLength);
				if (readStatus == -1)
					return -1;
                
				// Only -1, -4 and -2 stop the download, and each is returned as it is. Any other
				// result lets the point loop start.
				int nResult = create3021Packet();
                if (nResult == -1) return nResult;
                    
                if (nResult == -4) return nResult;

                if (nResult == -2) return nResult;

				int iPackDataType = 0;

				// k runs from 1 to 6, and each pass sends one point packet. k 1–3 use data type 1
				// and k 4–6 use data type 2, so k = 5 builds its packet with data type 2.
				for (int k = 1; k < 7; k++)
				{
                    
					if (k == 1 || k == 2 || k == 3)
						iPackDataType = 1;

					else if (k == 4 || k == 5 || k == 6)
						iPackDataType = 2;

					int iPackType = 0;

					if (k % 2 == 0)
						iPackType = 2;
					else
						iPackType = 1;

                    // k is passed as both the first and the third argument. A null packet ends the
                    // download with -1.
                    byteResponseFromPack = pack.createPointProgrammingDataPacket(k, iPackDataType, k);
                   
                   
                    if (byteResponseFromPack == null)
                        return -1;

					// The transaction code is the enum's integer value as uppercase hex with
					// leading padchar characters trimmed. FormTransactionCode turns it into
					// transactionCode by reference, and the same code is used for every packet in
					// this file.
					strTransCode = ((int) DownloadProgramCode.PointDataProgram).ToString("X").TrimStart(padchar);
					CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);


					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);

					// Copies the framed packet into an array one byte longer and sets the last
					// byte to 13. Every link in this loop writes this extended copy.
					byte[] _byteResponseFromPack = new byte[byteResponseFromPack.Length + 1];
					byteResponseFromPack.CopyTo(_byteResponseFromPack, 0);
					_byteResponseFromPack[byteResponseFromPack.Length] = 13;
                    
					if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL)
					{
						// The serial port is initialised again before each write, so every packet
						// starts on a freshly set-up port.
						comMgr.InitializeSerialPort();
                       
						int iWriteStatus = comMgr.Write(_byteResponseFromPack);
                       
						// sets different timeouts for serial port based on commande sent for communication
                        setCommFlags();
                        // The expected response length of 15 becomes bytesToRead. That value later
                        // decides whether the status byte at index 12 is inspected.
                        SerialCommunicationManager.intPacketLength = 15;
                       
						if (SerialCommunicationManager.intPacketLength == -1)
							return -1;
                       
						bytesToRead = SerialCommunicationManager.intPacketLength;
                      

                        // The reader collects the reply into
                        // SerialCommunicationManager.udtArrayResponse, which is copied into
                        // byteResponseFromPanel. The returned flag is overwritten by the CRC check
                        // further down.
                        flag = readResponseFromCommPort(byteResponseFromPack);
						byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
						SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
					}
					else if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM)
					{

						// The modem path waits 300 ms before setting its flags, and expects
						// 16-byte responses.
						Thread.Sleep(300);
						setModemFlags();
						ModemManagerAddressable.intPacketLength = 16;
						if (ModemManagerAddressable.intPacketLength == -1)
							return -1;

						bytesToRead = ModemManagerAddressable.intPacketLength;						
						intNumberofPackets = 1;
						if (_byteResponseFromPack != null)
						{
							// The packet is split into 256-byte chunks using integer division plus
							// one. A 300-byte packet gives 300/256 + 1 = 2 chunks, a 100-byte
							// packet gives 1, and exactly 512 bytes gives 3.
							int iNoOfPackets = Convert.ToInt32((_byteResponseFromPack.Length / 256) + 1);
                         
							// This call fills byteForSerialWriteAddR, which the next write sends.
							// intNumberofPackets is a shared field that holds the chunk count.
							createPacketForModemAddressable(iNoOfPackets, _byteResponseFromPack);//260 Packet

							intNumberofPackets = iNoOfPackets;
							int Result =  modemWriteForSingleMessage(byteForSerialWriteAddR);
						}
						// Pauses 100 ms after writing before the modem response is read.
						Thread.Sleep(100);
                        flag = readResponseFromModem(_byteResponseFromPack);
						byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
						ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                       
                        
					}
					else
					{
						// USB expects a single response packet. USBProcessing returns -1 for
						// failure and -100 when the panel refuses the request; only the refusal
						// shows a message.
						INT_PACKETS_TO_READ = 1;
						int iReadStatus = USBProcessing(ref _byteResponseFromPack, ref byteResponseFromPanel);
						if (iReadStatus == -1)
							return -1;
						if (iReadStatus == -100)
						{
							setDisplayOnListBox(strPointDownloadRequestDenied);
							return -1;
						}
					}

					// The lost-carrier and closed-port flags are set outside this method during
					// the read. Either one ends the download before the response is parsed.
					if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM)
					{
						// last response after CD function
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

					
					// Only the serial path checks for a null or empty reply before the CRC check.
					// The other paths rely on the checks that follow it.
					if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL)
					{
						if (byteResponseFromPanel == null)
							return -1;
						if (byteResponseFromPanel.Length == 0)
						{
							return -1;
						}
					}

					// The check takes the response by reference and may replace it, so it is
					// tested again for null or empty afterwards. A false result returns -3.
					flag = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                    if (!flag)
                        return -3;                  
					if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
					{
						return -1;

					}
					// On USB, bytesToRead is never set and stays 0, so any non-empty response
					// reaches the status checks. NAK at index 12 is tested without the 15-byte
					// minimum that applies to the other codes.
					if (byteResponseFromPanel.Length >= bytesToRead)
					{
						if (byteResponseFromPanel[12] == (int)ASCIIKeyCodes.NAK)
						{
							// Clears the shared NAK flag before reporting the refusal and
							// stopping.
							SerialCommunicationManager.boolNACKPackRecived = false;
                            setDisplayOnListBox(strPointDownloadRequestDenied);
							return -1;
						}
						else if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == (int)PanelPacketData.VerficationTimeOutCode)
						{
                            setDisplayOnListBox(strVerificationTimeOut);
							return -1;
						}
						else if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == (int)ASCIIKeyCodes.ESC)
					    {
                            setDisplayOnListBox(strPanelPasswordADDR);
							return -1;
						}
						else if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == (int)ASCIIKeyCodes.ACK)
						{
							// On ACK, the last list-box line (the previous progress message) is
							// removed and replaced, so one line counts up through the packets.
							// Errors while removing it are ignored.
							try
							{
								int iItemCount = lstbx_OnUpDown.Items.Count;
								if (lstbx_OnUpDown.Items.Count > 0)
								{
									lstbx_OnUpDown.Items.RemoveAt(iItemCount - 1);
								}
							}
							catch (System.Exception exc)
							{
							}
                           
							setDisplayOnListBox(k + strPointNumberDownloadedLoop1_9200);
						}
					}

				}
                
                // Once all six point packets have been acknowledged or passed through, the single
                // custom-data packet is sent.
                setDisplayOnListBox(strPointLoop1Downloaded);
                byteResponseFromPack = pack.createCustomDataPacket();
               
                if (byteResponseFromPack == null)
                    return -1;

				strTransCode = ((int) DownloadProgramCode.PointDataProgram).ToString("X").TrimStart(padchar);
				CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);


				// Unlike the point packets, the custom-data packet is written without the extra
				// trailing byte.
				byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);

				if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL)
				{
					// Serial handling matches the point loop: port re-initialised, 15-byte
					// expected length, and the reply copied out of udtArrayResponse.
					comMgr.InitializeSerialPort();                   
					int iWriteStatus = comMgr.Write(byteResponseFromPack);                   
                    // sets different timeouts for serial port based on commande sent for communication
					setCommFlags();
					SerialCommunicationManager.intPacketLength = 15;
					if (SerialCommunicationManager.intPacketLength == -1)
						return -1;                  
					bytesToRead = SerialCommunicationManager.intPacketLength;
                    
					flag = readResponseFromCommPort(byteResponseFromPack);
					byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
					SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    
				}
				else if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM)
				{
					// Modem handling matches the point loop, chunking the framed custom-data
					// packet into 256-byte pieces.
					Thread.Sleep(300);
					setModemFlags();
					ModemManagerAddressable.intPacketLength = 16;
					if (ModemManagerAddressable.intPacketLength == -1)
						return -1;

					bytesToRead = ModemManagerAddressable.intPacketLength;
					intNumberofPackets = 1;
					if (byteResponseFromPack != null)
					{
						int iNoOfPackets = Convert.ToInt32((byteResponseFromPack.Length / 256) + 1);						

						createPacketForModemAddressable(iNoOfPackets, byteResponseFromPack);//260 Packet

						intNumberofPackets = iNoOfPackets;
						int Result =  modemWriteForSingleMessage(byteForSerialWriteAddR);
						

					}
					Thread.Sleep(100);
					flag = readResponseFromModem(byteResponseFromPack);
					byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
					ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    
				} 
                else
                {
                    // On USB, a -100 refusal reports the custom-data denial and returns -1, not
                    // -100.
                    INT_PACKETS_TO_READ = 1;
                    int iReadStatus = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);
                    if (iReadStatus == -1)
                        return -1;
                    if (iReadStatus == -100)
                    {
                        setDisplayOnListBox(strCustomDataDownloadRequestDenied);
                        return -1;
                    }
                }
                

				if (byteResponseFromPanel == null)
					return -1;
				// The status byte is compared through its decimal string, so the value 21 at index
				// 12 counts as a refusal and returns -100.
				if (byteResponseFromPanel != null && byteResponseFromPanel.Length >= bytesToRead &&
					byteResponseFromPanel[12].ToString() == "21")
				{
                    setDisplayOnListBox(strCustomDataDownloadRequestDenied);
					return -100;
				}
				// A response shorter than bytesToRead gets no success message but does not stop
				// the download.
				if (byteResponseFromPanel.Length >= bytesToRead)
				{
                    setDisplayOnListBox(strCustomDataDownloaded);
				}
                
                // Pass 0 runs with the flag false and pass 1 with it true, and the noun message
                // appears only after pass 1. The flag is reset to false when both passes succeed.
                ProtocolManager.bADJECTIVE_OR_NOUN = false;
                for (int iLoopC = 0; iLoopC < 2; iLoopC++)
                {
                    if (iLoopC == 1)
                    {
                        ProtocolManager.bADJECTIVE_OR_NOUN = true;
                    }
                    readStatus = downloadCustomDataProgram(iLoopC);
                    if (readStatus == -1)
                        return -1;

                    if (iLoopC == 1)
                        setDisplayOnListBox(strCustomNounDownloaded);
                }
                ProtocolManager.bADJECTIVE_OR_NOUN = false;

                return 0;
			}
			catch (System.Exception objException)
			{
				return -1;
			}
		}
		

		/// <summary>
		/// Sets bInPointDownload for the whole run; the finally block clears it on every exit,
		/// including exceptions. Return codes follow downloadPointData_40: 0 success, -1 failure,
		/// -3 CRC failure, -100 custom data refused.
		/// </summary>
		private int downloadPointData_ESseries()
		{
			try
			{
                bInPointDownload = true;
				bool flag = false;
				int iReturn = 0;
				intDownloadProgCode = DownloadProgramCode.PointDataProgram;
				
                setDisplayOnListBox(strPointDownloadingWaitMessage);
				this.Refresh();

				int bytesToRead = 0;                
				int iPackType = 0;
               
                // CCP_Polling_Messages is called before the loop, at the start of each pass, after
                // each transfer and before each custom step.
                CCP_Polling_Messages();
                ArrayList _lstUploadDownloadInfo = new ArrayList();

                // Up to twelve passes, four per loop. Panel types 5 or 6, or any of the four
                // firmware flags, skip every pass above 4. For example, a 4.2 firmware panel sends
                // only packets 1 to 4.
                for (int iLoopC = 1; iLoopC <= 12; iLoopC++)
                {

                    if (((CustomerDetail.objPanelRevision.intPanelType == 5 || CustomerDetail.objPanelRevision.intPanelType == 6)
                        || ProtocolManager.bool40versionFirmware
                        || ProtocolManager.bool42versionFirmware
                        || ProtocolManager.bool43versionFirmware
                        || ProtocolManager.bool50versionFirmware) && iLoopC > 4)
                    {
                        continue;
                    }

					// Passes 1, 2, 5, 6, 9 and 10 use pack type 1; passes 3, 4, 7, 8, 11 and 12
					// use type 2. For example, iLoopC = 7 gives type 2, which is passed as the
					// second argument here.
					if (iLoopC == 1 || iLoopC == 5 || iLoopC == 9 ||
						iLoopC == 2 || iLoopC == 6 || iLoopC == 10)
						iPackType = 1;

					else if (iLoopC == 3 || iLoopC == 7 || iLoopC == 11 ||
						iLoopC == 4 || iLoopC == 8 || iLoopC == 12)
						iPackType = 2;

                    CCP_Polling_Messages();
                    
                    // TCP/IP takes prebuilt point buffers instead of building them, and the switch
                    // has buffers only for passes 1 to 4.
                    if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
                    {
                        switch (iLoopC)
                        {
                            case 1:
                                byteResponseFromPack = byteResponseFromPackPoints1;
                                break;
                            case 2:
                                byteResponseFromPack = byteResponseFromPackPoints2;
                                break;
                            case 3:
                                byteResponseFromPack = byteResponseFromPackPoints3;
                                break;
                            case 4:
                                byteResponseFromPack = byteResponseFromPackPoints4;
                                break;
                        }
                    }
                    else
                    {
                        byteResponseFromPack = pack.createPointProgrammingDataPacket(iLoopC, iPackType, iLoopC);
                    }
                    
					strTransCode = ((int) DownloadProgramCode.PointDataProgram).ToString("X").TrimStart(padchar);
					CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);
 		
					// As in the 40 path, the framed packet is extended by one trailing byte of
					// value 13 for sending.
					byte[] _byteResponseFromPack = new byte[byteResponseFromPack.Length+1];
					byteResponseFromPack.CopyTo(_byteResponseFromPack,0);
					_byteResponseFromPack[byteResponseFromPack.Length] = 13;


                    if (byteResponseFromPack == null)
                        return -1;

					// Only USB and TCP/IP transfers are handled here. A -100 result from either
					// one reports the point refusal and returns -1.
					if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
					{
						INT_PACKETS_TO_READ = 1;
						int iReadStatus = USBProcessing(ref _byteResponseFromPack, ref byteResponseFromPanel);
						if (iReadStatus == -1)
							return -1;
						if (iReadStatus == -100)
						{
                            setDisplayOnListBox(strPointDownloadRequestDenied);
							return -1;
						}
					}
                    else if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
                    {
                        INT_PACKETS_TO_READ = 1;
                        int iReadStatus = TCP_IP_Processing(ref _byteResponseFromPack, ref byteResponseFromPanel);//TCP_IP
                        if (iReadStatus == -1)
                            return -1;
                        if (iReadStatus == -100)
                        {
                            setDisplayOnListBox(strPointDownloadRequestDenied);
                            return -1;
                        }
                    }
					CCP_Polling_Messages();
					flag = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                    if (!flag)
                        return -3;
					if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
					{
						return -1;
					}
					// bytesToRead is never assigned in this method and stays 0, so every non-empty
					// response goes through the status checks.
					if (byteResponseFromPanel.Length >= bytesToRead)
					{
						if (byteResponseFromPanel[12] == (int)ASCIIKeyCodes.NAK)
						{
							SerialCommunicationManager.boolNACKPackRecived = false;
							setDisplayOnListBox(strPointDownloadRequestDenied);
							return -1;
						}
						else if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == (int)PanelPacketData.VerficationTimeOutCode)
						{
                            setDisplayOnListBox(strVerificationTimeOut);
							return -1;
						}
						else if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == (int)ASCIIKeyCodes.ESC)
						{
                            setDisplayOnListBox(strPanelPasswordADDR);
							return -1;
						}
						else if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == (int)ASCIIKeyCodes.ACK)
						{
                            // The progress number restarts for each loop. For example, iLoopC = 10
                            // shows 10 - 8 = 2 with the loop 3 message, and iLoopC = 6 shows 2
                            // with the loop 2 message.
                            if (iLoopC <= 4)
                                setDisplayOnListBox(iLoopC + strPointNumberDownloadedLoop1_ESseries);
                            else if (iLoopC > 4 && iLoopC <= 8)
                            {
                                setDisplayOnListBox((iLoopC - 4) + strPointNumberDownloadedLoop2_ESseries);
                            }
                            else
                            {
                                setDisplayOnListBox((iLoopC - 8) + strPointNumberDownloadedLoop3_ESseries);
                            }
						}
					}
					else
					{
                        setDisplayOnListBox(strPointLoop1Downloaded);
					}

				}

                // TCP/IP sends the prebuilt byteCustomDATA buffer, while USB builds the
                // custom-data packet from pack.
                if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
                {
                    CCP_Polling_Messages();
                    byteResponseFromPack = byteCustomDATA;
                }
                else
                {
                    byteResponseFromPack = pack.createCustomDataPacket();
                }
                
                if (byteResponseFromPack == null)
                    return -1;

				strTransCode = ((int) DownloadProgramCode.PointDataProgram).ToString("X").TrimStart(padchar);
				CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
				// The custom-data packet is framed without the extra trailing byte.
				byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);


				if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
				{
					INT_PACKETS_TO_READ = 1;
					int iReadStatus = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);
					if (iReadStatus == -1)
						return -1;
					if (iReadStatus == -100)
					{
                        setDisplayOnListBox(strCustomDataDownloadRequestDenied);
						return -1;
					}
				}
                else if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
                {
                    INT_PACKETS_TO_READ = 1;
                    int iReadStatus = TCP_IP_Processing(ref byteResponseFromPack, ref byteResponseFromPanel);
                    if (iReadStatus == -1)
                        return -1;
                    if (iReadStatus == -100)
                    {
                        setDisplayOnListBox(strCustomDataDownloadRequestDenied);
                        return -1;
                    }
                }
				if (byteResponseFromPanel == null)
					return -1;
				// The value 21 at index 12, compared as a decimal string, counts as a refusal and
				// returns -100.
				if (byteResponseFromPanel != null && byteResponseFromPanel.Length >= bytesToRead &&
					byteResponseFromPanel[12].ToString() == "21")
				{
                    setDisplayOnListBox(strCustomDataDownloadRequestDenied);
					return -100;
				}
				if (byteResponseFromPanel.Length >= bytesToRead)
				{
                    setDisplayOnListBox(strCustomDataDownloaded);
				}
                
                // Same two-pass sequence as the 40 path, using the ES-series helper with its own
                // opcodes.
                ProtocolManager.bADJECTIVE_OR_NOUN = false;
                for (int iLoopC = 0; iLoopC < 2; iLoopC++)
                {
                    if (iLoopC == 1)
                    {
                        ProtocolManager.bADJECTIVE_OR_NOUN = true;
                    }
                    CCP_Polling_Messages();
                    iReturn = downloadCustomDataProgram_ES_Series(iLoopC);
                    if (iReturn == -1)
                        return -1;

                    if (iLoopC == 1)
                        setDisplayOnListBox(strCustomNounDownloaded);
                }
                ProtocolManager.bADJECTIVE_OR_NOUN = false;
				return 0;
			}
			catch (System.Exception objException)
			{
				return -1;
			}
			finally
			{
                // Clears the in-download flag however the method ends.
                bInPointDownload = false;
			}
		}

        /// <summary>
        /// Downloads the custom data from the panel.
        /// </summary>
        private int downloadCustomDataProgram(int iCustomDataType)
        {
            // Builds and sends a three-byte request: an opcode followed by two count bytes.
            // Success means only that the reply is at least 15 bytes long; the status byte is not
            // examined. Exceptions, including OverflowException from Convert.ToByte when a count
            // exceeds 255, return -1.
            try
            {
                bool flag = false;
                int bytesToRead = 0;
                intDownloadProgCode = DownloadProgramCode.PointDataProgram;
                byte[] arrCustomAdjNoun = new byte[3];
                int nNumOfCustomAdjectives = 0;
                int nNumOfCustomNouns = 0;
                // Fills the noun and adjective counts by reference. The status it returns is not
                // checked.
                int returnStatus = pack.createCustomAdjectiveNoun(ref arrCustomAdjNoun, ref nNumOfCustomAdjectives, ref nNumOfCustomNouns);

                // Panels outside revision 4 and Rev84 firmware, and any Rev86 panel, get both
                // counts in one 0x0A request, so both passes send identical bytes. Otherwise pass
                // 0 sends 0x0A with the noun count and pass 1 sends 0x0B with the adjective count,
                // each followed by a zero byte. For example, 3 nouns and 5 adjectives give
                // {0x0A,3,0} then {0x0B,5,0}.
                if ((CustomerDetail.objPanelRevision.lngPanelRevisionID != 4 && ProtocolManager.iFirmwareVer_For_Panels != (int)FirmwareVer.Rev84) || ProtocolManager.iFirmwareVer_For_Panels == (int)FirmwareVer.Rev86)
                {
                    arrCustomAdjNoun[0] = (byte)0x0A;
                    arrCustomAdjNoun[1] = Convert.ToByte(nNumOfCustomNouns);
                    arrCustomAdjNoun[2] = Convert.ToByte(nNumOfCustomAdjectives);
                }
                else
                {
                    if (iCustomDataType == 0)
                    {
                        arrCustomAdjNoun[0] = (byte)0x0A;
                        arrCustomAdjNoun[1] = Convert.ToByte(nNumOfCustomNouns);
                        arrCustomAdjNoun[2] = Convert.ToByte(0);
                    }
                    else if (iCustomDataType == 1)
                    {
                        arrCustomAdjNoun[0] = (byte)0x0B;
                        arrCustomAdjNoun[1] = Convert.ToByte(nNumOfCustomAdjectives);
                        arrCustomAdjNoun[2] = Convert.ToByte(0);
                    }


                }

                strTransCode = ((int)DownloadProgramCode.PointDataProgram).ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                // The three-byte request is framed with the same transaction code as the point
                // packets and no trailing byte.
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, arrCustomAdjNoun);

                if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL)
                {
                    comMgr.InitializeSerialPort();
                       int iWriteStatus = comMgr.Write(byteResponseFromPack);
                    


                    // sets different timeouts for serial port based on commande sent for communication
                    setCommFlags();
                    SerialCommunicationManager.intPacketLength = 15;
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;
                    bytesToRead = SerialCommunicationManager.intPacketLength;
                    flag = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);

                }
                else if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM)
                {

                    Thread.Sleep(300);
                    setModemFlags();
                    // Revision-4 panels and MS-9050 modems expect 15-byte replies; all others
                    // expect 16.
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 4 || ModemManagerAddressable.bIsMS_9050)
                    {
                        ModemManagerAddressable.intPacketLength = 15;
                    }
                    else
                    {
                        ModemManagerAddressable.intPacketLength = 16;

                    }
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;
                    
                    int iResult = 0;
                    bytesToRead = ModemManagerAddressable.intPacketLength;

                    // Chunked 256-byte writing applies only off revision 4 and the MS-9050. Those
                    // two take the whole framed packet in one modemWriteForSingleMessage9050 call.
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID != 4 && !ModemManagerAddressable.bIsMS_9050)
                    {
                        intNumberofPackets = 1;
                        if (byteResponseFromPack != null)
                        {
                            int iNoOfPackets = Convert.ToInt32((byteResponseFromPack.Length / 256) + 1);
                            
                            createPacketForModemAddressable(iNoOfPackets, byteResponseFromPack);//260 Packet

                            intNumberofPackets = iNoOfPackets;
                            iResult =  modemWriteForSingleMessage(byteForSerialWriteAddR);

                        }
                    }
                    else
                    {
                        iResult = modemWriteForSingleMessage9050(byteResponseFromPack);
                    }
                    Thread.Sleep(100);
                    flag = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);                    
                }
                else
                {
                    // On USB only -1 stops here. A -100 refusal falls through to the length test.
                    INT_PACKETS_TO_READ = 1;
                    int iReadStatus = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);
                    if (iReadStatus == -1)
                        return -1;
                }

                // Lost carrier on modem, or a closed serial port, fails the step even when bytes
                // were received.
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
       
                if (byteResponseFromPanel == null)
                    return -1;
                
                if (byteResponseFromPanel.Length >= 15)
                    return 0;
                return -1;
            }
            catch (System.Exception objException)
            {
                return -1;
            }
        }

        private int downloadCustomDataProgram_ES_Series(int iCustomDataType)
		{
			// ES-series version of the custom step. It picks the count source by link, always
			// sends nouns and adjectives separately, transfers over USB or TCP/IP, and succeeds
			// only on a reply of at least 15 bytes.
			try
			{
				intDownloadProgCode = DownloadProgramCode.PointDataProgram;								
				byte[] arrCustomAdjNoun = new byte[3];
				int nNumOfCustomAdjectives = 0;
                int nNumOfCustomNouns = 0;

                int returnStatus = 0;
                // Over TCP/IP the counts come from the shared protocol manager object; over other
                // links they come from pack.
                if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
                    returnStatus = ((ProtocolManager) objProtocolManager).createCustomAdjectiveNoun(ref arrCustomAdjNoun, ref nNumOfCustomAdjectives, ref nNumOfCustomNouns);
                else
                    returnStatus = pack.createCustomAdjectiveNoun(ref arrCustomAdjNoun, ref nNumOfCustomAdjectives, ref nNumOfCustomNouns);
                
                // Pass 0 sends 0x0E with the noun count and pass 1 sends 0x0F with the adjective
                // count, each followed by a zero byte.
                if (iCustomDataType == 0)
                {
                    arrCustomAdjNoun[0] = (byte)0x0E;
                    arrCustomAdjNoun[1] = Convert.ToByte(nNumOfCustomNouns);
                    arrCustomAdjNoun[2] = Convert.ToByte(0);
                }
                else if (iCustomDataType == 1)
                {
                    arrCustomAdjNoun[0] = (byte)0x0F;
                    arrCustomAdjNoun[1] = Convert.ToByte(nNumOfCustomAdjectives);
                    arrCustomAdjNoun[2] = Convert.ToByte(0);
                }
				strTransCode = ((int) DownloadProgramCode.PointDataProgram).ToString("X").TrimStart(padchar);
				CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
				byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, arrCustomAdjNoun);


				// Only -1 from either transfer stops the step; any other status goes on to the
				// length test.
				if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
				{
					INT_PACKETS_TO_READ = 1;
					int iReadStatus = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);
					if (iReadStatus == -1)
						return -1;
				}
                else if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
                {
                    INT_PACKETS_TO_READ = 1;
                    int iReadStatus = TCP_IP_Processing(ref byteResponseFromPack, ref byteResponseFromPanel);
                    if (iReadStatus == -1)
                        return -1;
                }
				if (byteResponseFromPanel == null)
					return -1;
				// A reply of 15 bytes or more counts as success; its contents are not inspected.
				if (byteResponseFromPanel.Length >= 15)
					return 0;
 				return -1;
			}
			catch (System.Exception objException)
			{
				return -1;
			}
		}
		#endregion

	}

}
