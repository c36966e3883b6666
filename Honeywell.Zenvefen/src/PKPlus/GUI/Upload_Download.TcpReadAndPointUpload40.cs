/*
 * Uploads point programming from an addressable panel and reads panel replies over TCP/IP into
 * shared form fields. readTCP_IP_NewESseries receives one or more replies and decodes each with
 * the session's encryption settings. It answers each receive attempt with an empty send and packs
 * the payloads into byteDataRead. setResponsePacketForUSB_ESseries turns a buffer laid out that
 * way into a response array. uploadPointData_40 requests six point packets, one custom data packet
 * and the adjective and noun lists over serial, modem or USB, checks denial bytes, lengths and
 * CRCs, and saves the result through udtManager. Much of the state is shared through form fields
 * and static fields of the communication managers, so the order of flag setup, write and read in
 * each branch matters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using System.Threading;
using System.Windows.Forms;

using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPackage.GUI;
using AlarmentConfiguration;
using CLI;
using Honeywell.Zenvefen.PSTools.Globals;
using System.Net.Http;
using System.Net.Http.Headers;

using Microsoft.IdentityModel.Tokens;
using Honeywell.Licensing.Common.Tools;
using System.Data;
using static Honeywell.Zenvefen.PKPlus.GUI.UploadDownload;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class Upload_Download : System.Windows.Forms.Form 
    {

       	/// <summary>
       	/// Fills byteDataRead from received replies. It returns 0 on success, -1 on exhausted
       	/// attempts, an empty payload or any exception, and -100 when the first of several packets
       	/// carries the marker bytes tested below. A packet count of zero or less reads nothing and
       	/// returns 0, leaving byteDataRead untouched.
       	/// </summary>
       	private int readTCP_IP_NewESseries(int iPacketToRead)
		{
			try
			{
                int iAttempt = 10;
                // The DACT pause applies to every packet count, including the zero case that reads
                // nothing.
                if (bInDACTDownload)
                {
                    Thread.Sleep(200);
                }

				if (iPacketToRead == 1)
				{
					// This buffer is replaced again before the copy below, so a failed read leaves
					// the caller with this zeroed 65-byte buffer rather than the previous
					// contents.
					byteDataRead = new byte[65];

					if (bHistoryClearUpload)
					{
						bHistoryClearUpload = false;
						Thread.Sleep(50);
					}

                    //PK Loader response
                    byte[] tempResponse = null;
                    byte[] responsePacket = null;
                   

					// Receives run with iAttempt from 20 down to 2, which is 19 tries, each
					// passing a timeout of 60000. A reply resets iAttempt to 20, so the check
					// after the loop can tell success from exhaustion.
					iAttempt = 20;
					do
					{
						writerLog.WriteLine("Read Attempts =   iAttempt=" + iAttempt);
						tempResponse = new byte[255];
						if (ReceivedData(ref tempResponse, 60000) > 0)
						{
							writerLog.WriteLine("RECE Data = " + Shared.ByteArrayToString(tempResponse));

                            CCPHostMessage hostMessage = new CCPHostMessage();
                            // Decoding uses the session's encryption flag, key and IV. The decoded
                            // message is kept in lastCCPMsg even when its payload is empty.
                            hostMessage.FromBytes(tempResponse, session.IsEncryptionEnabled, session.EncryptionKey, session.IV);
                            this.lastCCPMsg = hostMessage;
                            
                            // Every outcome of the receive is followed by an empty Send, whether
                            // it brought data, an empty payload or nothing, so the peer gets one
                            // reply per attempt.
                            if (hostMessage.bytes.Length > 0)
                            {
                                responsePacket = hostMessage.bytes;
                                writerLog.WriteLine("Processing CCPHostMessage Data = " + Shared.ByteArrayToString(responsePacket));
                                Send(new byte[0]);
                            }
                            else
                                Send(new byte[0]);
                        }
                        else
                            Send(new byte[0]);

                        if (responsePacket != null)
                        {
                            iAttempt = 20;
                            break;
                        }
                        if (iAttempt == 2)
                            break;
                        Thread.Sleep(10);
						iAttempt--;
					} while (iAttempt > 0);

					// Only a loop that ran out of attempts leaves iAttempt at 2.
					if (iAttempt == 2)
						return -1;

					if (responsePacket == null)
						return -1;
					if (responsePacket.Length == 0)
						return -1;

                    // Index 0 stays zero and the payload starts at index 1. A 40-byte payload
                    // gives a 65-byte buffer with bytes 1 to 40 filled and the rest zero, while a
                    // 65-byte payload gets a 66-byte buffer. setResponsePacketForUSB_ESseries,
                    // called with one packet, drops that leading byte again.
                    byteDataRead = new byte[65];
                    if (responsePacket.Length < byteDataRead.Length)
                        responsePacket.CopyTo(byteDataRead, 1);
                    else
                    {
                        byteDataRead = new byte[responsePacket.Length + 1];
                        responsePacket.CopyTo(byteDataRead, 1);
                    }
                }
				else if (iPacketToRead > 1)
				{
					int iTotalDataLength = 65;
					int iDestinationArrayOffSet = 0;

                    byte[] tempResponse = null;
                    byte[] responsePacket = null;

					// The buffer holds 79 bytes per expected packet, so 4 packets give 316 bytes.
					// If the payloads add up to more than that, Array.Copy throws and the inner
					// catch returns -1.
					iTotalDataLength = iPacketToRead * 79;
					byteDataRead = new byte[iTotalDataLength];

					// The offset is worked out while responsePacket still holds the previous
					// pass's payload, because it is cleared only inside the try below, so payloads
					// are packed back to back. With payloads of 70 and 75 bytes, the second lands
					// at offset 70 and a third at 145. Only the first pass uses iStart * 79, which
					// is 0.
					for (int iStart = 0; iStart < iPacketToRead; iStart++)
					{
                        //For first packet, we cannot find the location to copy response. Hence a small fix is needed
                        if (responsePacket != null)
                            iDestinationArrayOffSet += responsePacket.Length;
                        else
                        {
                            iDestinationArrayOffSet = iStart * 79;
                        }
						// The form is repainted before each packet's blocking read.
						this.Refresh();
						Thread.Sleep(10);

						try
						{
                            tempResponse = null;
                            responsePacket = null;
							
							// This is the same 19-try read as the single-packet path, with a 50
							// pause after each failed try and a 10 pause after a good one.
							iAttempt = 20;
                            //************* read 
							do
							{
								tempResponse = new byte[255];
								writerLog.WriteLine("Read Attempts: iStart = " + iStart + "  iAttempt=" + iAttempt);
								if (ReceivedData(ref tempResponse, 60000) > 0)
								{
									writerLog.WriteLine("RECE Data = " + Shared.ByteArrayToString(tempResponse));

                                    CCPHostMessage hostMessage = new CCPHostMessage();
                                    hostMessage.FromBytes(tempResponse, session.IsEncryptionEnabled, session.EncryptionKey, session.IV);
                                    this.lastCCPMsg = hostMessage;

                                    if (hostMessage.bytes.Length > 0)
                                    {
                                        responsePacket = hostMessage.bytes;
                                        writerLog.WriteLine("Processing CCPHostMessage Data = " + Shared.ByteArrayToString(responsePacket));
                                        Send(new byte[0]);
                                        Thread.Sleep(10);
                                    }
                                    else
                                        Send(new byte[0]);
                                }
								else
									Send(new byte[0]);

								if (responsePacket != null)
								{
									iAttempt = 20;
									break;
								}
								if (iAttempt == 2)
									break;
								Thread.Sleep(50);
								iAttempt--;
							} while (iAttempt > 0);
                            //************* read end
							if (iAttempt == 2)
								return -1;

							if (responsePacket == null)
								return -1;

							if (responsePacket.Length == 0)
								return -1;

							//First packet is the information packet which contains the packet information
							if (iStart == 0)
							{
								int iEmptyDataLength = Shared.convertBytesPanelQuery(tempResponse, 11);

                                // The test passes when the decoded responsePacket[13] is 21 or 27,
                                // or when the raw tempResponse[13] is 170. In that case
                                // responsePacket[12] equal to 1 ends the read with -100.
                                if (!(responsePacket[13] != 21 && tempResponse[13] != 170) || responsePacket[13] == 27)
                                {
                                    if (responsePacket[12] == 1)
                                        return -100;
                                }
							}

							// if upload ms 5ud data then return -1
							if(bInProductID && iStart == 0)
							{
							   // The raw received bytes, not the decoded payload, are searched as
							   // ASCII text. Finding either product string ends the read with -1;
							   // otherwise bInProductID is cleared, so later reads skip this test.
							   System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
							   string strTemp = encoding.GetString(tempResponse);
							   if(strTemp.Contains(strMS_5UD) || strTemp.Contains(strMS_10UD))
							     return -1;
							   bInProductID = false;
							}

							//For dynamic length defined devices
							if (isDynamicUSBIntrface && iStart == 0)
							{
								float iPacketLength = 0;
								// The packet count is rebuilt from the length findDataLengthIP
								// reports. A length of 300 gives 300 / 79 = 3 in integer division
								// plus 1, so 4 packets, a 316-byte buffer and an
								// INT_PACKETS_TO_READ of 5. The new count also becomes the bound
								// of the for loop. The buffer is replaced before the first payload
								// is copied, so nothing already stored is lost.
								int iPLength = findDataLengthIP(responsePacket);
								iPacketLength = iPLength;
								iPLength = Convert.ToInt32(iPLength / 79) + 1;
								iPacketToRead = iPLength;

								byteDataRead = new byte[iPacketToRead * 79];

								if (iPacketToRead > 0)
									INT_PACKETS_TO_READ = iPacketToRead + 1;
								else
									INT_PACKETS_TO_READ = iPacketToRead;
							}
							Array.Copy(responsePacket, 0, byteDataRead, iDestinationArrayOffSet, responsePacket.Length);
						} //try
						catch
						{
							return -1;
						}
					} //for (int iStart = 0; iStart < iPacketToRead; iStart++)
				} //else if (iPacketToRead > 1)
				return 0;
			} //try
			catch (Exception e2)
			{
				return -1;
			}
			finally
			{
				// GC.Collect runs on every exit, including the early returns.
				GC.Collect();
			}
		} //method

		/// <summary>
		/// For one packet this copies everything after index 0, so a 65-byte buffer yields 64 bytes
		/// with any trailing zero padding included. For several packets it hands back the same
		/// array reference without copying. A count of zero or less leaves ByteResponse unchanged
		/// and returns 0. A null DataRead, or an empty one with a single packet, throws inside and
		/// returns -1.
		/// </summary>
		private int setResponsePacketForUSB_ESseries(ref byte[] ByteResponse,byte[] DataRead,int iPackets)
		{
			try
			{
				if(iPackets == 1)
				{
					ByteResponse = new byte[DataRead.Length - 1];
					for(int i = 1;i < DataRead.Length;i++)
					{
						ByteResponse[i - 1] = DataRead[i];
					}
				}
				else if (iPackets > 1)
				{
					try
					{
						ByteResponse = DataRead;
					}
					catch
					{
						return -1;
					}
				}

				return 0;
			}
			catch (Exception e2)
			{
				return -1;
			}
		} //method


		/// <summary>
		/// Stores the expected modem reply length in the static
		/// ModemManagerAddressable.intPacketLength: 1226 for packet ids 1 to 3 and 1160 for any
		/// other id. uploadPointData_40 calls it after setModemFlags, so it overrides the length
		/// that call left, and this value is what the short-reply check uses. Always returns 0.
		/// </summary>
		private int setPacketLength(int iPacketNumber)
		{
			// packet number 1, 2, and 3 are point data packets
			if (iPacketNumber == 1 || iPacketNumber == 2 || iPacketNumber == 3)
			{
				ModemManagerAddressable.intPacketLength = 1226;
			}
			else
			{
				ModemManagerAddressable.intPacketLength = 1160;
			}
			return 0;
		}

		/// <summary>
		/// Works in stages: six point packets, then one custom data packet, then the adjective and
		/// noun lists, then a save when not in NFPA mode. Returns 0 on success or when the user
		/// declines to overwrite a saved configuration, -10 when a point packet is denied, and -1
		/// for every other failure, including any exception.
		/// </summary>
		private int uploadPointData_40()
		{

			try
			{
				// This stays true unless the user declines to overwrite an existing saved
				// configuration at the end.
				bIsOverwritten = true;

				// declare variables
				int iRetVal = 0;
				int m = 0;
				int r = 0;
				int bytePacketLength = 0;
				bool bRetVal = false;
				int id;
				int uploadFailedCount = 0;
                CommunicationHelper.intRetries = 0;

				// The detector and module lists start empty for each upload.
				ProtocolManager.udtDetectorConfiguration = new ArrayList();
				ProtocolManager.udtModulesConfiguration = new ArrayList();

                setDisplayOnListBox(strPointDataUploading);

				this.Refresh();
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

				// find number of packets to upload
                int[] intMaxPackets = new int[9];
                // Only the -1 result is used, and it aborts before anything is sent.
                int resValue = XmlReaderPK.readPacketLengthForPoints(ref intMaxPackets);
                
                if (resValue == -1)
                    return -1;
                flushFACP();

                // communication type: 1 = serial port, 2 = modem, otherwise USB
                for (id = 1; id < 7; id++)
                {
                    int readID = 0;

                    // packets 1 to 3 are read with ID 1, packets 4 to 6 with ID 2
                    if (id == 1 || id == 2 || id == 3)
                    {
                        // USB reads expect 20 packets for point packets 1 to 3 and 19 for packets
                        // 4 to 6. Other transports leave INT_PACKETS_TO_READ as it was.
                        if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
                            INT_PACKETS_TO_READ = 20;
                        readID = 1;
                    }
                    else if (id == 4 || id == 5 || id == 6)
                    {
                        if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
                            INT_PACKETS_TO_READ = 19;
                        readID = 2;
                    }

                    byte[] byteForSerialWrite = new byte[3];
                    // The request is three bytes with the read id first.
                    // setDataBytesForPointUpload_40 fills the rest for this packet id before
                    // createTxPacket wraps it with the POINT_DATA transaction code.
                    byteForSerialWrite[0] = Convert.ToByte(readID);

                    // create the packet
                    CommunicationHelper.setDataBytesForPointUpload_40(ref byteForSerialWrite, id);

                    // The code is the hex form of POINT_DATA with leading padchar characters
                    // trimmed.
                    strTransCode = UploadProgramCode.POINT_DATA.ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                    byteForSerialWrite = pack.createTxPacket("SOH", transactionCode, byteForSerialWrite);

                    if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL)
                    {
                        ProtocolManager.iCommMode = 0;

                        comMgr.InitializeSerialPort();

                        m = comMgr.Write(byteForSerialWrite);

                        setCommFlags();

                        // The expected length is taken from setCommFlags before intPacketLength is
                        // switched to 15 with dynamic packets on for the read, so the short-reply
                        // check below uses the full length.
                        bytePacketLength = SerialCommunicationManager.intPacketLength;

                        if (SerialCommunicationManager.intPacketLength == -1)
                            return -1;
                        SerialCommunicationManager.isDynamicPacket = true;

                        SerialCommunicationManager.intPacketLength = 15;

                        Thread.Sleep(400);
                        bRetVal = readResponseFromCommPort(byteForSerialWrite);

                        // The serial manager collects the reply in udtArrayResponse, which is
                        // copied out here.
                        byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                        SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    }
                    else if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM)
                    {
                        ProtocolManager.iCommMode = 1;

                        Thread.Sleep(300);

                        setModemFlags();

                        // This first value only feeds the -1 check. setPacketLength then sets 1226
                        // or 1160, and that is the length the check below uses.
                        bytePacketLength = ModemManagerAddressable.intPacketLength;

                        if (ModemManagerAddressable.intPacketLength == -1)
                            return -1;

                        setPacketLength(id);

                        bytePacketLength = ModemManagerAddressable.intPacketLength;

                        // isPointDataUpload is set only for the span of this modem exchange.
                        isPointDataUpload = true;

                        intNumberofPackets = 1;

                        // createPacketForModemAddressable fills byteForSerialWriteAddR, which is
                        // the buffer actually written; the read is then given the unwrapped
                        // request.
                        createPacketForModemAddressable(1, byteForSerialWrite);

                        r = modemWriteForSingleMessage(byteForSerialWriteAddR);
                        Thread.Sleep(600);
                        bRetVal = readResponseFromModem(byteForSerialWrite);
                        byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                        ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);

                        isPointDataUpload = false;
                    }
                    else
                    {
                        ProtocolManager.iCommMode = 2;

                        // bytePacketLength is never set on this path, so with USB alone it stays 0
                        // and the length test below accepts any reply (Length >= -100). A -100
                        // result is reported as a denial but ends with -1, not the -10 of the byte
                        // check below.
                        iRetVal = USBProcessing(ref byteForSerialWrite, ref byteResponseFromPanel);

                        if (iRetVal == -1)
                            return -1;

                        if (iRetVal == -100)
                        {
                            setDisplayOnListBox("PointProgramming data upload request denied.");
                            return -1;
                        }
                    }

                    if (byteResponseFromPanel != null)
                    {
                        // A reply whose byte 12 is 0x15 counts as a denial and ends the upload
                        // with -10. A reply of 12 bytes or fewer throws here, and the outer catch
                        // returns -1.
                        if (byteResponseFromPanel[12] == 0x15)
                        {
                            setDisplayOnListBox("PointProgramming data upload request denied.");
                            // abort the operation
                            return -10;
                        }
                    }

                    // Only the serial path is checked for a missing or empty reply at this point.
                    // On the other paths a null reply throws at the length test below, and the
                    // outer catch returns -1.
                    if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL)
                    {
                        if (byteResponseFromPanel == null)
                            return -1;
                        if (byteResponseFromPanel.Length == 0)
                        {
                            return -1;
                        }
                    }

                    // A reply up to 100 bytes short of the expected length is still checked.
                    // Shorter replies end the upload with -1.
                    if (byteResponseFromPanel.Length >= bytePacketLength - 100)
                    {
                        byte[] correctDataBytes = new byte[0];
                        // getCorrectPointData extracts the bytes to be CRC-checked into
                        // correctDataBytes. A status of -1 is retried here, and the CRC check runs
                        // for every other status.
                        int status = getCorrectPointData(byteResponseFromPanel, ref correctDataBytes);

                        if (status == -1)
                        {
                            // Decrementing id before continue makes the loop ask for the same
                            // packet again, six times at most in the whole upload; a panel that
                            // keeps sending bad CRCs then fails the upload with -1.
                            if (uploadFailedCount++ > 5)
                                return -1;
                            id--;
                            continue;
                        }

                        // A CRC failure shares the same counter and retry as a failed extraction.
                        bRetVal = pack.checkCRC(correctDataBytes);
                        if (!bRetVal)
                        {
                            if (uploadFailedCount++ > 5)
                                return -1;
                            id--;
                            continue;
                        }

                        if (status == 0)
                        {
                            m = 0;

                            if (m == 0)
                            {
                                try
                                {
                                    // The last line in the list that matches bIsNFPAComm is
                                    // removed and replaced by the packet-done message. Any error
                                    // while removing it is ignored.
                                    int x3 = 0;
                                    if (!SystemInformation.bIsNFPAComm)
                                    {
                                        x3 = lstbx_OnUpDown.Items.Count;
                                        if (lstbx_OnUpDown.Items.Count > 0)
                                        {
                                            lstbx_OnUpDown.Items.RemoveAt(x3 - 1);
                                        }
                                    }
                                    else
                                    {
                                        x3 = lstDisplayNFPA.Items.Count;
                                        if (lstDisplayNFPA.Items.Count > 0)
                                        {
                                            lstDisplayNFPA.Items.RemoveAt(x3 - 1);
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                }

                                setDisplayOnListBox(id.ToString() + strPointNumberUploadedLoop1_9200);
                            }
                        }
                        else
                        {
                            // Any status other than 0 and -1 steps id back, so the loop asks for
                            // the same packet again. This repeat is not counted in
                            // uploadFailedCount.
                            id--;
                        }

                        if (m == -1)
                            return -1;
                    }
                    else
                    {
                        return -1;
                    }
                    if (id == 4)
                    {
                        setDisplayOnListBox(strPointLoop1Uploaded);
                    }
                    else if (id == 8)
                        setDisplayOnListBox(strPointLoop2Uploaded);
                    else if (id == 12)
                        setDisplayOnListBox(strPointLoop3Uploaded);
                }

                m = pack.fillFACPWithDeviceInfo(1);
                if (m == -1)
                    return -1;

                // The serial branch of the point loop leaves isDynamicPacket set. Both flags are
                // cleared here, and the custom data exchange sets them again where it needs them.
                Honeywell.Zenvefen.PKPlus.Communication.SerialCommunicationManager.isDynamicPacket = false;
                ModemManagerAddressable.isDynamicPacket = false;

                byte[] data = new byte[3];
                // The custom data request reuses the POINT_DATA transaction code with 9 as the
                // first data byte; the other two bytes stay zero.
                data[0] = Convert.ToByte(9);
                strTransCode = UploadProgramCode.POINT_DATA.ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, data);

                if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL)
                {
                    comMgr.InitializeSerialPort();

                    m = comMgr.Write(byteResponseFromPack);

                    setCommFlags();

                    bytePacketLength = SerialCommunicationManager.intPacketLength;

                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;
                    SerialCommunicationManager.isDynamicPacket = true;

                    SerialCommunicationManager.intPacketLength = 15;

                    Thread.Sleep(300);
                    bRetVal = readResponseFromCommPort(byteResponseFromPack);
                    // Unlike in the point loop, the dynamic flag is cleared straight after this
                    // read.
                    SerialCommunicationManager.isDynamicPacket = false;

                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);

                }
                else if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM)
                {
                    Thread.Sleep(300);

                    setModemFlags();

                    bytePacketLength = ModemManagerAddressable.intPacketLength;

                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;

                    intNumberofPackets = 1;
                    createPacketForModemAddressable(1, byteResponseFromPack);
                    m = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    Thread.Sleep(100);

                    // Here the write happens first, and dynamic mode with length 15 is set only
                    // before the read. The bytePacketLength taken above is not used again.
                    ModemManagerAddressable.isDynamicPacket = true;
                    ModemManagerAddressable.intPacketLength = 15;

                    bRetVal = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    // USB expects 7 packets for the custom data reply.
                    INT_PACKETS_TO_READ = 7;
                    iRetVal = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);

                    if (iRetVal == -1)
                        return -1;

                    if (iRetVal == -100)
                    {
                        setDisplayOnListBox("PointProgramming data upload request denied.");
                        return -1;
                    }
                }

                if (byteResponseFromPanel == null)
                    return -1;
                else
                    iRetVal = byteResponseFromPanel.Length;
                // parseCustomData receives the reply even when it carries the 0x15 byte. That
                // denial below only adds a message and does not abort.
                pack.parseCustomData(byteResponseFromPanel);

                setDisplayOnListBox(strCustomUploadDataSaved);
                if (byteResponseFromPanel != null)
                {
                    if (byteResponseFromPanel[12] == 0x15)
                    {
                        setDisplayOnListBox("PointProgramming data upload request denied.");
                    }
                }
                this.Cursor = System.Windows.Forms.Cursors.Default;

                ProtocolManager.bADJECTIVE_OR_NOUN = false;

                // Pass 0 runs with bADJECTIVE_OR_NOUN false and pass 1 with it true. The flag goes
                // back to false only after both passes succeed, so a -1 return leaves it at its
                // last value.
                for (int intAdjNoun = 0; intAdjNoun < 2; intAdjNoun++)
                {
                    if (intAdjNoun == 1)
                    {
                        ProtocolManager.bADJECTIVE_OR_NOUN = true;
                    }

                    iRetVal = uploadCustomAdjectiveNoun_40(intAdjNoun);
                    if (iRetVal == -1)
                        return -1;
                }

                ProtocolManager.bADJECTIVE_OR_NOUN = false;

                if (boolRequestDenied)
                    setDisplayOnListBox(strUploadedDataCantStored);

                // save the uploaded configuration
                if (!SystemInformation.bIsNFPAComm)
                {
                    // The panel revision and the uploaded marker are stamped on pack.udtFACP
                    // before the common fields are filled. Exceptions from filling are ignored, so
                    // the save still runs.
                    pack.udtFACP.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
                    pack.udtFACP.systemConfigData.boolUploadedConfig = true;

                    try
                    {
                        udtManager.FillFACPROCCommonFields(ref pack.udtFACP);
                        udtManager.FillFACPITROCCommonFields(ref pack.udtFACP);
                    }
                    catch (Exception e1)
                    { }

                    // A result of 0 means saved, and 3 leads to the overwrite question. Any other
                    // value shows no message and the method still returns 0.
                    iRetVal = udtManager.insertConfigurationData(CustomerDetail.intCustId, strSavedMessage, FACPType.ADDRESSABLE, "No", ref pack.udtFACP);
                    if (iRetVal == 0)
                    {
                        setDisplayOnListBox(strUploadDataSavedInDB);
                        // set the boolean to true so that from the database also the download can be checked
                        boolFlagForCheckConfig = true;
                    }
                    else if (iRetVal == 3)
                    {
                        // On Yes the fields are refilled and updateConfigurationData runs, and the
                        // saved message is shown whatever it returns. On No, bIsOverwritten goes
                        // false and the method still returns 0.
                        if (MessageBox.Show(strSavedConfigfExits, strSavedData, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            this.Refresh();
                            try
                            {
                                udtManager.FillFACPROCCommonFields(ref pack.udtFACP);
                                udtManager.FillFACPITROCCommonFields(ref pack.udtFACP);
                            }
                            catch (Exception e1)
                            { }
                            iRetVal = udtManager.updateConfigurationData(CustomerDetail.intCustId, strSavedMessage, ref pack.udtFACP);
                            setDisplayOnListBox(strUploadDataSavedInDB);
                        }
                        else
                        {
                            bIsOverwritten = false;
                            return 0;
                        }
                    }
                }

                return 0;
            } //try
            catch (Exception e2)
            {
                return -1;
            }
        } //uploadPointData_40
    }
}
