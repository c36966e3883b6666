/*
 * Sends requests to a panel and collects its replies over USB, TCP/IP or modem connections, using
 * shared form fields instead of return values for the data. A request from pack is split into
 * chunks in the shared byteForUSBWriteAddR field. USB chunks are 65-byte reports that start with
 * 0x00 and carry 64 payload bytes; TCP/IP chunks are 79 bytes. Byte 13 marks where the request
 * ends. Sending the last chunk triggers a read of INT_PACKETS_TO_READ packets into byteDataRead,
 * so callers set that count before sending and unpack byteDataRead only afterwards. Most routines
 * return 0 for success, -1 for failure and -100 for a command the panel refuses. The modem path
 * waits instead on static flags in ModemManagerAddressable, using a timer that setModemFlags
 * prepares.
 */
using System;
using System.Collections;
using System.Data;
using System.Timers;
using System.Net.Http;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO.Ports;
using System.Management;
using System.IO;
using Communication = Honeywell.Zenvefen.PKPlus.Communication;
using System.Text;
using System.Threading;
using static Honeywell.Zenvefen.PKPlus.GUI.UploadDownload;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
	public partial class Upload_Download : Form
	{
		/// <summary>
		/// Waits on ModemManagerAddressable.exitFlag and returns true once the flag is set. While
		/// the port is open, it gives up and returns false as soon as intTimeOut goes above 550. On
		/// that path it also stops the timer and clears exitFlag so the next wait starts clean.
		/// </summary>
		internal bool readResponseFromModemPhoneCall(byte[] byteRequest)
		{
			boolPhoneCalling = true;
			// Resets the counter that the 550 limit below is checked against; nothing inside this
			// loop raises it.
			Communication.ModemManagerAddressable.intTimeOut = 0;
			timerModem.Interval = 600;
			// setModemFlags attached timerModem_Tick to this timer.
			timerModem.Start();
			// The loop has no sleep, so the calling thread stays busy until the flag is set or the
			// timeout ends the wait.
			while (!Communication.ModemManagerAddressable.exitFlag)
			{

				if (Communication.ModemManagerAddressable.objCom.IsOpen)
				{
					if (Communication.ModemManagerAddressable.intTimeOut > 550)
					{
						timerModem.Stop();
						Communication.ModemManagerAddressable.exitFlag = false;
						return false;
					}
				}
				else
				{
					// A closed port also ends the wait, and the method then reports true after the
					// pause below.
					Communication.ModemManagerAddressable.exitFlag = true;
				}
			}
			if (timerModem != null)
				timerModem.Stop();
			// Pauses 500 ms after the wait ends, on the path that returns true.
			System.Threading.Thread.Sleep(500);

			return true;
		}

		/// <summary>
		/// Prepares state for a modem read and must run before readResponseFromModemPhoneCall,
		/// which starts the timer created here. Does nothing at all when bNoCarrierFlag is set.
		/// </summary>
		internal void setModemFlags()
		{
			if (bNoCarrierFlag)
				return;

			timerModem = null;
			// Builds a new timer on each call and wires it to timerModem_Tick, but does not start
			// it.
			timerModem = new System.Timers.Timer();
			timerModem.Elapsed += new ElapsedEventHandler(timerModem_Tick);
			intTimerForModemRead = 200;
			// intTimerForModemRead is 200, or 800 when the panel revision ID is 4.
			if (PKPackage.GUI.CustomerDetail.objPanelRevision.lngPanelRevisionID == 4)
			{
				intTimerForModemRead = 800;
			}
			// Clears queued responses and exitFlag so the next wait loop runs instead of ending at
			// once.
			Communication.ModemManagerAddressable.udtArrayResponse.Clear();
			Communication.ModemManagerAddressable.exitFlag = false;

			intRetryCount = 0;
			Communication.ModemManagerAddressable.intTimeOut = 0;
		}

		/// <summary>
		/// Assigns the form's udtModemManager to the caller's variable.
		/// </summary>
		internal void setModemManagerForTestClient(ref Communication.ModemManagerAddressable udtModemManagerTestClient)
		{
			udtModemManagerTestClient = udtModemManager;
		}

		/// <summary>
		/// Sends a single-packet request and unpacks the reply into byteResponse. Returns 0 on
		/// success, and also when the connection type is neither USB nor TCP/IP. Returns -1 on any
		/// failure or denial after showing the matching message. The finally block disposes
		/// writerLog on every exit, success included.
		/// </summary>
		internal int changeSecretCode(ref byte[] byteResponse, ref byte[] byteResponseFromPack)
		{

			int intConnectionStatus = 0;
			try
			{

				intConnectionStatus = 0;
				if (PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
				{
					// Must be set before the send, because the write routine reads
					// INT_PACKETS_TO_READ after the last chunk to decide how many packets to read
					// back.
					INT_PACKETS_TO_READ = 1;
					intConnectionStatus = createUSBPackets(byteResponseFromPack, 1);
					if (intConnectionStatus == -1)
					{
						setDisplayOnListBox(strDownloadFailed);
						return -1;
					}
					// setResponsePacketForUSB reads the shared byteDataRead field, so it must
					// follow the send-and-read call.
					intConnectionStatus = setResponsePacketForUSB(ref byteResponse, byteDataRead, 1);

					if (intConnectionStatus == -1) return -1;
					// -100 comes from the read step when the panel refuses the command.
					if (intConnectionStatus == -100)
					{
						setDisplayOnListBox(strRequestDenied);
						return -1;
					}
				}
				else if (PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
				{
					if (!CCP_IP_Connect_SecretCode())
						return -1;

					// Over TCP/IP the request is rebuilt with CHANGE_SECRET_CODE and the stored
					// code string. The ref parameter is overwritten, so the caller sees the new
					// request bytes.
					byteResponseFromPack = pack.InitializePanel(Communication.InitializeProgramCode.CHANGE_SECRET_CODE, Honeywell.Zenvefen.PSTools.Globals.Shared.strSecretCodeString);

					INT_PACKETS_TO_READ = 1;
					intConnectionStatus = createTCP_IP_Packets(byteResponseFromPack, 1);
					// Cleared right after the send and before its result is checked, so the code
					// string is emptied whether the send succeeded or failed.
					Honeywell.Zenvefen.PSTools.Globals.Shared.strSecretCodeString = string.Empty;
					if (intConnectionStatus == -1)
					{
						setDisplayOnListBox(strDownloadFailed);
						return -1;
					}
					// The TCP/IP reply uses the same layout and is unpacked by the same routine as
					// the USB reply.
					intConnectionStatus = setResponsePacketForUSB(ref byteResponse, byteDataRead, 1);

					if (intConnectionStatus == -1) return -1;
					if (intConnectionStatus == -100)
					{
						setDisplayOnListBox(strRequestDenied);
						return -1;
					}
				}
			}
			catch (Exception)
			{
				return -1;
			}
			finally
			{
				if (writerLog != null) writerLog.Dispose();
			}
			return 0;
		}

		/// <summary>
		/// Finds the first place where the bytes 16, 1, 1, 254 appear in a row. It copies from
		/// there to the end into ByteCorrectPacket and returns 0. For example, [5, 16, 1, 1, 254,
		/// 9] gives [16, 1, 1, 254, 9]. If no match is found, reaching the last byte returns -1. A
		/// read past the end near the tail throws and is caught as -1. An empty input skips the
		/// loop and yields an empty array with 0.
		/// </summary>
		private int getCorrectPointData(byte[] ByteResponsePoints, ref byte[] ByteCorrectPacket)
		{
			try
			{
				int intRetValue = 0;
				for(int i=0; i<ByteResponsePoints.Length ; i++)
				{
					if(i == ByteResponsePoints.Length - 1) return -1;
					if(ByteResponsePoints[i].ToString()=="16" && ByteResponsePoints[i+1].ToString()=="1" && ByteResponsePoints[i+2].ToString()=="1" && ByteResponsePoints[i+3].ToString()=="254")
					{
						// Both branches store the same index, so a match at position 0 keeps the
						// whole array.
						if(i > 0)
						{
							intRetValue = i;
							break;
						}
						if(i == 0)
						{
							intRetValue = i;
							break;
						}
					}
				}
				ByteCorrectPacket = new byte[(ByteResponsePoints.Length-intRetValue)];
				for(int i=intRetValue, k=0; i<ByteResponsePoints.Length; i++, k++)
				{
					ByteCorrectPacket[k] = ByteResponsePoints[i];
				}
				return 0;
			}
			catch(Exception)
			{
				return -1;
			}
		}

		/// <summary>
		/// Works on the byteResponseFromPanel field; the only caller passes that same field by ref.
		/// Returns false when the marker is missing or pack.checkCRC fails, and the field is then
		/// left untrimmed. On success the field is replaced by the trimmed copy that passed the CRC
		/// check.
		/// </summary>
		private bool checkPacketForCorrectnessAndCRC(ref byte[] ByteResponsePoints)
		{
			byte[] byteData = new byte[0];
			int intRetValue = getCorrectPointData(byteResponseFromPanel, ref byteData);
			if (intRetValue == 0)
			{
				bool boolRetVal = pack.checkCRC(byteData);

				if (!boolRetVal)
				{
					if (PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication	== (int)addressableComPort.SERIAL && bSerialDisConnect)
					{
						return false;
					}
					else
					{
						return false;
					}
				}
				else
				{
					byteResponseFromPanel = new byte[byteData.Length];
					byteData.CopyTo(byteResponseFromPanel, 0);

					return true;
				}
			}
			else
				return false;
		}

		/// <summary>
		/// Acts only on modem connections. Setting exitFlag ends any wait in
		/// readResponseFromModemPhoneCall. It then hangs up a connected call and marks the port
		/// closed. Connection controls are updated unless SystemInformation.bIsNFPAComm is set.
		/// </summary>
		private void discoonectModem()
		{
			try
			{
				if (PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM)
				{
					Communication.ModemManagerAddressable.exitFlag = true;
					if (boolCallConnected) hangingUp();
					bIsPortClosed = true;
					try
					{
						// closePort runs only when a timer exists. Errors from stopping the timer
						// or closing the port are swallowed so the state flags below are still
						// reset.
						if (timerModem != null)
						{
							timerModem.Stop();
							timerModem = null;
							udtModemManager.closePort();
						}
					}
					catch (Exception) { }
					boolCallConnected = false;
					if (!SystemInformation.bIsNFPAComm)
						setConnectionControls(false);

					return;
				}
			}
			catch (ObjectDisposedException)
			{ ;}


		}

		/// <summary>
		/// Returns 0 when strComName exactly matches one of the names from SerialPort.GetPortNames.
		/// The comparison is case-sensitive. Returns -1 when there is no match or enumeration
		/// throws IOException.
		/// </summary>
		private int checkCommPortConnection(string strComName)
		{
			try
			{
				foreach (string port in SerialPort.GetPortNames())
				{
					if (strComName.Equals(port)) return 0;
				}
				return -1;
			}
			catch (System.IO.IOException)
			{
				return -1;
			}
		}

		/// <summary>
		/// Sends a request over USB and unpacks the reply into byteResponseFromPanel. Returns 0, -1
		/// or -100.
		/// </summary>
		private int USBProcessing(ref byte[] byteResponseFromPack, ref byte[] byteResponseFromPanel)
		{
			try
			{
				int intRetry = 5;
				// Counts 64-byte chunks, rounding up; for example, 130 bytes gives 2 + 1 = 3
				// chunks.
				int intRetValue = byteResponseFromPack.Length / 64;
				if (byteResponseFromPack.Length % 64 > 0)
					intRetValue++;
				int intPacketCount = intRetValue;
				// Makes up to five attempts, and each attempt resends the whole request. The loop
				// stops only on a result above -1, so -100 is retried as well and is returned only
				// if the last attempt still yields it.
				do
				{
					intRetValue = createUSBPackets(byteResponseFromPack, intPacketCount);
					if (intRetValue > -1)
					{
						break;
					}
					intRetry--;

				} while (intRetry > 0);

				if (intRetValue == -1)
				{
					return -1;
				}
				if (intRetValue == -100)
				{
					return intRetValue;
				}
				// INT_PACKETS_TO_READ may have been changed by the read step, so the current
				// shared value is used for unpacking.
				intRetValue = setResponsePacketForUSB_ESseries(ref byteResponseFromPanel, byteDataRead, INT_PACKETS_TO_READ);
				if (intRetValue == -1) return -1;
				return 0;
			}
			catch (Exception)
			{
				return -1;
			}
		}

		/// <summary>
		/// Same flow as USBProcessing but over TCP/IP, with 79-byte chunks and up to ten attempts.
		/// For example, 160 bytes gives 2 + 1 = 3 chunks.
		/// </summary>
		private int TCP_IP_Processing(ref byte[] byteResponseFromPack, ref byte[] byteResponseFromPanel)
		{
			int intRetry = 10;
			int intRetValue = 0;
			// Buffer for 6 second timeout time to wait for the filling of the panel's receive buffer.
			BufferTimeoutPanel(6000);
			do
			{
				intRetValue = byteResponseFromPack.Length / 79;
				if (byteResponseFromPack.Length % 79 > 0)
					intRetValue++;
				intRetValue = createTCP_IP_Packets(byteResponseFromPack, intRetValue);
				if (intRetValue > -1)
				{
					break;
				}
				intRetry--;

			} while (intRetry > 0);
			if (intRetValue == -1)
			{
				return -1;
			}
			else if (intRetValue == -100)
			{
				return intRetValue;
			}
			else
			{
				intRetValue = setResponsePacketForUSB_ESseries(ref byteResponseFromPanel, byteDataRead, INT_PACKETS_TO_READ);

				if (intRetValue == -1) return -1;
				else
				{
					return 0;
				}
			}

		}

		/// <summary>
		/// Builds each chunk in the shared byteForUSBWriteAddR field, which TCP_IP_Write sends
		/// instead of its own parameter. Only the last chunk passes bDoneWriting as true, and that
		/// triggers the read. A packet count of zero or less sends nothing and returns 0.
		/// </summary>
		private int createTCP_IP_Packets(byte[] byteRequest, int iNumberOfPackets)
		{
			try
			{
				int intRetValue = 0;
				if (iNumberOfPackets == 1)
				{
					// For a single packet, 13 goes right after the request. A request longer than
					// 78 bytes throws and is returned as -1.
					byteForUSBWriteAddR = new byte[79];
					for (int i = 0; i < byteRequest.Length; i++)
					{
						byteForUSBWriteAddR[i] = byteRequest[i];
					}
					byteForUSBWriteAddR[byteRequest.Length] = 13;

					intRetValue = TCP_IP_Write(byteForUSBWriteAddR, 1, true);
					if (intRetValue == -1)
						return -1;
					if (intRetValue == -100)
						return intRetValue;
				}
				else if (iNumberOfPackets > 1)
				{
					for (int j = 0; j < iNumberOfPackets; j++)
					{
						int iCounter = 1;
						byteForUSBWriteAddR = new byte[79];
						bool bDoneWriting = false;
						// Chunk j starts at request offset j*79. For 160 bytes in 3 chunks, the
						// last chunk holds bytes 158 and 159, then 13 at index 2. When the length
						// is an exact multiple of 79, no 13 is written.
						iCounter = j * 79;
						try
						{
							for (int i = 0; i < 79; i++)
							{
								if (iCounter == byteRequest.Length)
								{
									byteForUSBWriteAddR[i] = 13;
									break;
								}
								byteForUSBWriteAddR[i] = byteRequest[iCounter];
								iCounter++;
							}
							if (j == iNumberOfPackets - 1)
							{
								bDoneWriting = true;
							}
							intRetValue = TCP_IP_Write(byteForUSBWriteAddR, iNumberOfPackets, bDoneWriting);

							if (intRetValue == -1)
								return -1;
							if (intRetValue == -100)
								return intRetValue;
						}
						catch
						{
							return -1;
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

		private int createUSBPackets(byte[] byteRequest, int iNumberOfPackets)
		{
			try
			{
				int intRetValue = 0;
				if (iNumberOfPackets == 1)
				{
					// Byte 0 is always 0x00 and the request starts at byte 1. A 64-byte request
					// fills the 65-byte buffer and is sent without the terminator 13.
					// A longer request throws here, and the outer catch turns that into -1.
					byteForUSBWriteAddR = new byte[65];
					byteForUSBWriteAddR[0] = 0x00;
					for (int i = 1; i < byteRequest.Length + 1; i++)
					{
						byteForUSBWriteAddR[i] = byteRequest[i - 1];
					}
					if (byteRequest.Length + 1 < byteForUSBWriteAddR.Length)
						byteForUSBWriteAddR[byteRequest.Length + 1] = 13;

					intRetValue = usbWrite(byteForUSBWriteAddR, 1, true);
					if (intRetValue == -1)
						return -1;
					if (intRetValue == -100)
						return intRetValue;
				}
				else if (iNumberOfPackets > 1)
				{
					// Chunk j takes request bytes from offset j*64 into indexes 1 to 64. For
					// example, 130 bytes in 3 chunks puts 2 bytes in the last chunk, followed by
					// 13 at index 3. A request of exactly 128 bytes fills both of its chunks, and
					// no 13 is written.
					for (int j = 0; j < iNumberOfPackets; j++)
					{
						int iCounter = 1;
						byteForUSBWriteAddR = new byte[65];
						byteForUSBWriteAddR[0] = 0x00;
						bool bDoneWriting = false;
						iCounter = j * 64 + 1;
						try
						{
							for (int i = 1; i < 65; i++)
							{
								if (iCounter == byteRequest.Length + 1)
								{
									byteForUSBWriteAddR[i] = 13;
									break;
								}
								byteForUSBWriteAddR[i] = byteRequest[iCounter - 1];
								iCounter++;
							}
							if (j == iNumberOfPackets - 1)
							{
								bDoneWriting = true;
							}
							intRetValue = usbWrite(byteForUSBWriteAddR, iNumberOfPackets, bDoneWriting);

							if (intRetValue == -1)
								return -1;
							if (intRetValue == -100)
								return intRetValue;
						}
						catch
						{
							return -1;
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
		/// Turns milliseconds into whole seconds by integer division: 6000 gives 6, 1500 gives 1,
		/// and anything under 1000 gives 0, which skips polling. The deadline is checked only
		/// between polls, and each poll waits in ReceivedData with a 60000 timeout argument, so the
		/// loop can run past maxDelay. Always returns 0; exceptions are written to writerLog.
		/// </summary>
		public int BufferTimeoutPanel(int maxDelay)
		{
			int intRetValue = 0;
			try
			{
				maxDelay /= 1000;
				DateTime dt = DateTime.Now.AddSeconds(maxDelay);
				while (dt > DateTime.Now)
				{
					CCP_Polling_Messages();
					System.Threading.Thread.Sleep(1);
				}
			}
			catch (System.Exception ex)
			{
				writerLog.WriteLine("Exception : " + ex.Message + "\n\t\t ex.StackTrace  " + ex.StackTrace);
			}
			return intRetValue;
		}

		/// <summary>
		/// Sends the byteForUSBWriteAddR field, with intRetry set to 1, so there is only one
		/// attempt. For chunks that are not the last, it waits for an acknowledgement and decodes
		/// it into lastCCPMsg using the session's encryption settings. After the last chunk, or a
		/// single packet, it reads INT_PACKETS_TO_READ packets and passes back -1 or -100 from that
		/// read.
		/// </summary>
		private int TCP_IP_Write(byte[] byteRequest, int iPacketsToWrite, bool bDoneWriting)
		{
			try
			{
				int intRetValue = 0;
				int intRetry = 1;
				int intArrangeToSendData = Convert.ToInt32(byteRequest.Length / 65);
				if (iPacketsToWrite == 1)
				{
					System.Threading.Thread.Sleep(20);
					do
					{
						intRetValue = Send(byteForUSBWriteAddR);
						if (intRetValue > -1)
						{
							break;
						}
						intRetry--;

					} while (intRetry > 0);
					bDoneWriting = true;
				}
				else
				{
					if (this != null)
						this.Refresh();
					do
					{
						intRetValue = Send(byteForUSBWriteAddR);
						if (!bDoneWriting)
						{
							byte[] respAck = null;
							respAck = new byte[255];
							if (ReceivedData(ref respAck, CONNECTION_TIMEOUT) > 0)
							{
								writerLog.WriteLine("ACK/NACK RECE Data = " + Honeywell.Zenvefen.PSTools.Globals.Shared.ByteArrayToString(respAck));
								CLI.CCPHostMessage lastCCPMsgObj = new CLI.CCPHostMessage();
								lastCCPMsgObj.FromBytes(respAck, session.IsEncryptionEnabled, session.EncryptionKey, session.IV);
								lastCCPMsg = lastCCPMsgObj;
							}
						}

						if (intRetValue == -1)
							return intRetValue;
						if (intRetValue > -1)
						{
							break;
						}
						intRetry--;

					} while (intRetry > 0);
					System.Threading.Thread.Sleep(20);
				}
				if (bDoneWriting)
				{
					// Waits 1100 ms before reading when one or two reply packets are expected, and
					// 50 ms otherwise.
					if (INT_PACKETS_TO_READ == 1 || INT_PACKETS_TO_READ == 2)
					{
						System.Threading.Thread.Sleep(1100);
					}
					else
					{
						System.Threading.Thread.Sleep(50);
					}
					bDoneWriting = false;
					intRetValue = readTCP_IP_NewESseries(INT_PACKETS_TO_READ);
					if (intRetValue == -1)
						return -1;
					if (intRetValue == -100)
					{
						return intRetValue;
					}
					return 0;
				}
				return 0;
			}
			catch
			{
				return -1;
			}
		}

		/// <summary>
		/// Reopens both device handles on every call and stores them in intReadHandle and
		/// intWriteHandle. It writes the byteForUSBWriteAddR field with up to five attempts,
		/// stopping at the first result above -1. After the last chunk it waits 200 ms, but only
		/// when one or two packets are expected, then reads INT_PACKETS_TO_READ packets.
		/// </summary>
		private int usbWrite(byte[] byteRequest, int iPacketsToWrite, bool bDoneWriting)
		{
			try
			{
				int intRetValue = 0;
				int intRetry = 5;
				int intArrangeToSendData = Convert.ToInt32(byteRequest.Length / 65);
				intReadHandle = usbManager.Custom_CreateFileReadOverLapped(PKPackage.GUI.USBAccess.devicepathName);
				intWriteHandle = usbManager.Custom_CreateFileReadOverLapped(PKPackage.GUI.USBAccess.devicepathName);
				if (iPacketsToWrite == 1)
				{
					System.Threading.Thread.Sleep(20);
					do
					{
						intRetValue = usbManager.Custom_WriteFile(byteForUSBWriteAddR, intWriteHandle);
						if (intRetValue > -1)
						{
							break;
						}
						intRetry--;

					} while (intRetry > 0);
					bDoneWriting = true;
				}
				else
				{
					System.Threading.Thread.Sleep(20);
					if (this != null)
						this.Refresh();
					do
					{
						intRetValue = usbManager.Custom_WriteFile(byteForUSBWriteAddR, intWriteHandle);
						if (intRetValue > -1)
						{
							break;
						}
						intRetry--;

					} while (intRetry > 0);
				}
				if (bDoneWriting)
				{
					if (INT_PACKETS_TO_READ == 1 || INT_PACKETS_TO_READ == 2)
					{
						System.Threading.Thread.Sleep(200);
					}
					bDoneWriting = false;
					intRetValue = readUSB_NewESseries(INT_PACKETS_TO_READ);
					if (intRetValue == -1)
						return -1;
					if (intRetValue == -100)
					{
						return intRetValue;
					}
					return 0;
				}
				return 0;
			}
			catch
			{
				return -1;
			}
		}

		/// <summary>
		/// Reads 65-byte reports through iReadHandle1 into byteDataRead. bHistoryClearUpload adds
		/// one 50 ms wait and is then cleared, so it applies to a single read. For multiple
		/// reports, report n is stored at n*65 with its leading byte kept. An exception in one
		/// report shows its index and moves on to the next report.
		/// </summary>
		private int readUSB(int iPacketToRead, int iReadHandle1)
		{
			try
			{
				if (bInDACTDownload)
				{
					System.Threading.Thread.Sleep(500);
				}
				if (iPacketToRead == 1)
				{
					byteDataRead = new byte[65];
					if (bHistoryClearUpload)
					{
						bHistoryClearUpload = false;
						System.Threading.Thread.Sleep(50);
					}
					int intReadhandle = usbManager.Custom_CreateFileRead(PKPackage.GUI.USBAccess.devicepathName);
					byte[] byteTempData = usbManager.Custom_ReadFile(65, iReadHandle1, PKPackage.GUI.USBAccess.devicepathName);
					System.Threading.Thread.Sleep(100);
					if (byteTempData == null || byteTempData.Length == 0)
					{
						return -1;//Error Communicationg with device
					}
					byteTempData.CopyTo(byteDataRead, 0);
				}
				else if (iPacketToRead > 1)
				{
					int iBufferTotal = 65;
					int iBufferIndex = 0;
					iBufferTotal = iPacketToRead * 65;
					byteDataRead = new byte[iBufferTotal];
					for (int iPackets = 0; iPackets < iPacketToRead; iPackets++)
					{
						iBufferIndex = iPackets * 65;
						if (this != null)
							this.Refresh();
						System.Threading.Thread.Sleep(10);
						try
						{
							int intReadhandle = usbManager.Custom_CreateFileRead(PKPackage.GUI.USBAccess.devicepathName);
							byte[] byteTempData = usbManager.Custom_ReadFile(65, iReadHandle1, PKPackage.GUI.USBAccess.devicepathName);
							if (byteTempData == null || byteTempData.Length == 0)
							{
								return -1;//Error Communicationg with device
							}
							if (iPackets == 0)
							{
								// The refusal check runs on the first report only, using bytes 12
								// and 13.
								if ((byteTempData[13] == 0x15 || byteTempData[13] == 0xAA) || byteTempData[13] == 0x1B)
								{
									if (byteTempData[12] == 1)
									{
										return -100;//Invalid/wrong command sent to panel
									}
								}
							}
							if (bInProductID)
							{
								if (iPackets == 0)
								{
									ASCIIEncoding strInfo = new ASCIIEncoding();
									string strReadStr = strInfo.GetString(byteTempData);
									// With bInProductID set, a first report whose text contains
									// strMS_5UD or strMS_10UD ends the read with -1. Otherwise the
									// flag is cleared, so the check runs once.
									if (strReadStr.Contains(strMS_5UD) || strReadStr.Contains(strMS_10UD))
									{
										MessageBox.Show(iPackets.ToString() + "Test panel");
										return -1;
									}
									bInProductID = false;
								}
							}
							if (isDynamicUSBIntrface)
							{
								if (iPackets == 0)
								{
									float iDataLength = 0;
									int intDataLength = findDataLength(byteTempData);
									iDataLength = intDataLength;
									// Recomputes the count from findDataLength as length/65 + 1;
									// for example, 200 gives 3 + 1 = 4. Because the for condition
									// reads iPacketToRead, the new count takes effect for the rest
									// of the loop.
									intDataLength = Convert.ToInt32(intDataLength / 65) + 1;
									iPacketToRead = intDataLength;
									if (iPacketToRead == 4 || iPacketToRead == 9)
									{
										// For any positive length, the length is larger than
										// length/64, so a count of 4 becomes 5 and 9 becomes 10.
										float iMod = iDataLength / 64;
										if (iDataLength > iMod)
											iPacketToRead += 1;
									}
									// Resizes byteDataRead to the new count and publishes it in
									// INT_PACKETS_TO_READ for the unpacking step.
									byteDataRead = new byte[iPacketToRead * 65];
									INT_PACKETS_TO_READ = iPacketToRead;
								}
							}
							byteTempData.CopyTo(byteDataRead, iBufferIndex);
						}
						catch
						{
							MessageBox.Show(iPackets.ToString());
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
		/// Same flow as readUSB with shorter waits, but it resizes differently. The first report
		/// sets the count from Shared.convertBytes at offset 11, rounding up by 65; for example,
		/// 200 gives 3 + 1 = 4. byteDataRead is not resized there, so a larger count makes a later
		/// copy throw. A failing report returns the number of reports already stored.
		/// </summary>
		private int readUSB_ESseries(int iPacketToRead, int iReadHandle1)
		{
			try
			{
				if (bInDACTDownload)
				{
					System.Threading.Thread.Sleep(200);
				}
				if (iPacketToRead == 1)
				{
					byteDataRead = new byte[65];
					if (bHistoryClearUpload)
					{
						bHistoryClearUpload = false;
						System.Threading.Thread.Sleep(10);
					}
					int intReadhandle = usbManager.Custom_CreateFileRead(PKPackage.GUI.USBAccess.devicepathName);
					byte[] byteTempData = usbManager.Custom_ReadFile(65, iReadHandle1, PKPackage.GUI.USBAccess.devicepathName);
					System.Threading.Thread.Sleep(10);
					if (byteTempData == null || byteTempData.Length == 0)
					{
						return -1;//Error Communicationg with device
					}
					byteTempData.CopyTo(byteDataRead, 0);
				}
				else if (iPacketToRead > 1)
				{
					int iBufferTotal = 65;
					int iBufferIndex = 0;
					iBufferTotal = iPacketToRead * 65;
					byteDataRead = new byte[iBufferTotal];
					int iPackets = 0;
					while (iPackets < iPacketToRead)
					{
						try
						{
							// Report 0 goes to index 0 and report n to 64*n+1. From the third
							// report on, each report's leading byte lands on the last byte of the
							// report before it.
							if (iPackets > 0)
								iBufferIndex = 64 * iPackets + 1;
							else
								iBufferIndex = 0;
							if (this != null)
								this.Refresh();
							int intReadhandle = usbManager.Custom_CreateFileRead(PKPackage.GUI.USBAccess.devicepathName);
							byte[] byteTempData = usbManager.Custom_ReadFile(65, iReadHandle1, PKPackage.GUI.USBAccess.devicepathName);
							if (byteTempData == null || byteTempData.Length == 0)
							{
								return -1;//Error Communicationg with device
							}
							if (iPackets == 0)
							{
								int intTotalDataLength = Honeywell.Zenvefen.PSTools.Globals.Shared.convertBytes(byteTempData, 11);
								iPacketToRead = intTotalDataLength / 65;
								if (intTotalDataLength % 65 > 0)
									iPacketToRead++;
								if ((byteTempData[13] == 0x15 || byteTempData[13] == 0xAA) || byteTempData[13] == 0x1B)
								{
									if (byteTempData[12] == 1)
									{
										return -100;//Invalid/wrong command sent to panel
									}
								}
							}
							if (bInProductID)
							{
								if (iPackets == 0)
								{
									ASCIIEncoding strInfo = new ASCIIEncoding();
									string strReadStr = strInfo.GetString(byteTempData);
									if (strReadStr.Contains(strMS_5UD) || strReadStr.Contains(strMS_10UD))
									{
										return -1;
									}
									bInProductID = false;
								}
							}
							if (isDynamicUSBIntrface)
							{
								if (iPackets == 0)
								{
									float iDataLength = 0;
									int intDataLength = findDataLength(byteTempData);
									iDataLength = intDataLength;
									// The division here is by 65. For example, a length of
									// 316 gives 4 + 1 = 5 packets.
									intDataLength = Convert.ToInt32(intDataLength / 65) + 1;
									iPacketToRead = intDataLength;
									if (iPacketToRead == 4 || iPacketToRead == 9)
									{
										float iMod = iDataLength / 64;
										if (iDataLength > iMod)
											iPacketToRead += 1;
									}
									byteDataRead = new byte[iPacketToRead * 65];
									INT_PACKETS_TO_READ = iPacketToRead;
								}
							}
							byteTempData.CopyTo(byteDataRead, iBufferIndex);
						}
						catch (System.Exception)
						{
							return iPackets;//Not downloaded as expected
						}
						iPackets++;
					}
				}
				return 0;
			}
			catch (System.Exception ex)
			{
				// Any other failure shows a message box and returns -1.
				MessageBox.Show(ex.Message + "Fatal excpetion");
				return -1;
			}

		}

		/// <summary>
		/// Lists USB devices and stops at the first one for which findDeviceID returns 0, using a
		/// running index. It then shows the detected message and opens the read and write handles.
		/// If no device matches, only the failure message is shown and the handles are left as they
		/// were.
		/// </summary>
		public void findUsb()
		{
			bool bDeviceDetected = false;
			ArrayList InformationStringArray = new ArrayList();
			udtUSBAccess.establishUSBConnection(ref InformationStringArray);
			int cnt = 0;
			string strVID = "";
			string strPID = "";
			string strDescription = "";
			int intReturnVal = -1;
			foreach (Object ObjectInArray in InformationStringArray) //Listing the USB Devices
			{
				intReturnVal = udtUSBAccess.findDeviceID(ObjectInArray.ToString(), cnt, ref strVID, ref strPID);
				strDescription = "Device " + strVID + " " + strPID + "\\n";
				strDescription = "";
				cnt = cnt + 1;
				if (intReturnVal == 0)
				{
					setDisplayOnListBox(strUSBDetected);
					bDeviceDetected = true;
					break;
				}
			}
			if (!bDeviceDetected)
			{
				setDisplayOnListBox(strUSBUnableDetection);
			}
			else
			{
				intReadHandle = usbManager.Custom_CreateFileReadOverLapped(PKPackage.GUI.USBAccess.devicepathName);
				intWriteHandle = usbManager.Custom_CreateFileReadOverLapped(PKPackage.GUI.USBAccess.devicepathName);

			}
		}

		/// <summary>
		/// Strips the leading byte from each 65-byte report so the payload becomes contiguous. A
		/// single report copies DataRead[1..64] into ByteResponse[0..63], and the last byte stays
		/// 0.
		/// </summary>
		private int setResponsePacketForUSB(ref byte[] ByteResponse, byte[] DataRead, int iPackets)
		{
			try
			{
				if (iPackets == 1)
				{
					ByteResponse = new byte[65];
					for (int i = 1; i < DataRead.Length; i++)
					{
						if (i < ByteResponse.Length)
							ByteResponse[i - 1] = DataRead[i];
					}
				}
				else if (iPackets > 1)
				{
					int iDecSize = 0;
					int iBuffer = 0;
					iBuffer = iPackets * 65;
					// Trace for 2 packets in 130 bytes: iDecSize is 129. Packet 0 copies
					// DataRead[1..64] to indexes 0 to 63. Packet 1 reads DataRead[i+1], so it
					// skips DataRead[65] and copies DataRead[66..129] to indexes 64 to 127. The
					// buffer ends with 2 zero bytes.
					iDecSize = iBuffer - iPackets + 1;
					ByteResponse = new byte[iBuffer];
					int iStart = 1;
					for (int iPacket = 0; iPacket < iPackets; iPacket++)
					{
						int iEnd = 0;
						if (iPacket == 0)
						{
							iEnd = (iPacket + 1) * 65;
						}
						else
						{
							iStart += 64;
							iEnd = (iPacket + 1) * 65;
						}
						if (iPacket == iPackets - 1)
						{
							iEnd = DataRead.Length + 1;
						}
						for (int i = iStart; i < iEnd; i++)
						{
							if ((iPacket == iPackets - 1) && (i == iDecSize))
							{
								break;
							}
							try
							{
								ByteResponse[i - 1] = DataRead[i + iPacket];
							}
							catch
							{
								MessageBox.Show(iPacket.ToString());
								return -1;
							}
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
		/// Concatenates the hex text of bytes 11 and 12, converts it back to decimal and adds 16.
		/// Any failure, such as an array shorter than 13 bytes, returns 0.
		/// </summary>
		private int findDataLength(byte[] byteResponse)
		{
			try
			{
				string strHex = "";
				strHex += Honeywell.Zenvefen.PKPlus.Communication.Utility.DecToHex(byteResponse[11].ToString());
				strHex += Honeywell.Zenvefen.PKPlus.Communication.Utility.DecToHex(byteResponse[12].ToString());

				strHex = Honeywell.Zenvefen.PKPlus.Communication.Utility.HexToDec(strHex);
				int iResultData = Convert.ToInt32(strHex);
				iResultData = iResultData + 16;
				return iResultData;
			}
			catch (Exception)
			{
				return 0;
			}
		}

		/// <summary>
		/// Same as findDataLength, but it reads bytes 10 and 11.
		/// </summary>
		private int findDataLengthIP(byte[] byteResponse)
		{
			try
			{
				string strHex = "";
				strHex += Honeywell.Zenvefen.PKPlus.Communication.Utility.DecToHex(byteResponse[10].ToString());
				strHex += Honeywell.Zenvefen.PKPlus.Communication.Utility.DecToHex(byteResponse[11].ToString());

				strHex = Honeywell.Zenvefen.PKPlus.Communication.Utility.HexToDec(strHex);
				int iResultData = Convert.ToInt32(strHex);
				iResultData = iResultData + 16;
				return iResultData;
			}
			catch (Exception)
			{
				return 0;
			}
		}

		private int cancelTransmission()
		{
			try
			{
				return 0;
			}
			catch (Exception)
			{
				return -1;
			}
		}
		/// <summary>
		/// Sends a read request built with strOldSecretCode and expects two reply packets.
		/// bInProductID is set only during the send, so the read step can reject the listed panel
		/// types. Returns -5 when response byte 12 is 21, 4 when the trimmed response is longer
		/// than 100 bytes, and 2 otherwise. The CRC result decides between -1 and 0 only when
		/// byteResponseFromPanel is null. The finally block resets two static
		/// ModemManagerAddressable flags on every exit.
		/// </summary>
		private int checkPanelVersionAddr()
		{
			try
			{
				int intReturnValue = 0;
				bool boolretVal;
				int intConnectionStatus = 0;
				// The panel type must be set before InitializePanel builds the request.
				Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.intPanelType = Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.objPanelRevision.intPanelType;
				byteResponseFromPack = pack.InitializePanel(Communication.InitializeProgramCode.READ_CONTROL_PANEL, strOldSecretCode);

				if (PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
				{
					bInProductID = true;
					INT_PACKETS_TO_READ = 2;
					intReturnValue = createUSBPackets(byteResponseFromPack, 1);
					bInProductID = false;
					if (intReturnValue == -1)
					{
						setDisplayOnListBox("FS-Tools not found panel connected to PC.");
						setDisplayOnListBox("Panel disconnected.");
						setControlForConnectionFails();
						return -1;
					}
					intConnectionStatus = setResponsePacketForUSB_ESseries(ref byteResponseFromPanel, byteDataRead, 2);
					if (intConnectionStatus == -1) return -1;
				}
				else if (PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
				{
					// Over TCP/IP, dynamic sizing is turned off and one poll runs before the
					// request is sent.
					isDynamicUSBIntrface = false;
					bInProductID = true;
					INT_PACKETS_TO_READ = 2;

					CCP_Polling_Messages();

					intReturnValue = createTCP_IP_Packets(byteResponseFromPack, 1);
					bInProductID = false;
					if (intReturnValue == -1)
					{
						setDisplayOnListBox("FS-Tools not found panel connected to PC.");
						setDisplayOnListBox("Panel disconnected.");
						setControlForConnectionFails();
						return -1;
					}
					intConnectionStatus = setResponsePacketForUSB_ESseries(ref byteResponseFromPanel, byteDataRead, 2);
					if (intConnectionStatus == -1) return -1;
				}

				// If the connection type is neither USB nor TCP/IP, nothing is sent and these
				// checks run on whatever byteResponseFromPanel already holds.
				boolretVal = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
				if (byteResponseFromPanel != null)
				{
					// A response shorter than 13 bytes throws here and is caught as -1.
					if (byteResponseFromPanel[12] == 21)
					{
						return -5;
					}
					else if (byteResponseFromPanel.Length > 100)
					{
						return 4;
					}
					else
					{
						return 2;
					}
				}
				if (!boolretVal)
				{
					return -1;
				}
				return 0;
			}
			catch (Exception)
			{
				return -1;
			}
			finally
			{
				Communication.ModemManagerAddressable.bIsConnectPacket = false;
				Communication.ModemManagerAddressable.isDynamicPacket = false;
			}
		}

		/// <summary>
		/// Runs only on TCP/IP connections with ds set. It sends an empty array, then waits in
		/// ReceivedData with a 60000 timeout argument for up to 255 bytes. Any reply is decoded
		/// with the session's encryption settings into lastCCPMsg and logged. The payload is only
		/// written to the log and is not returned.
		/// </summary>
		private void CCP_Polling_Messages()
		{

			if (PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
			{
				if (ds != null)
				{
					writerLog.WriteLine("Reading....");
					byte[] respURL = null;
					byte[] respData = new byte[255];

					Send(new byte[0]); // We do not wish to send data when performing polling...
					if (ReceivedData(ref respData, 60000) > 0)
					{
						CLI.CCPHostMessage lastCCPMsgObj = new CLI.CCPHostMessage();
						lastCCPMsgObj.FromBytes(respData, session.IsEncryptionEnabled, session.EncryptionKey, session.IV);
						lastCCPMsg = lastCCPMsgObj;

						writerLog.WriteLine("CCP Master Polling Data = " + Honeywell.Zenvefen.PSTools.Globals.Shared.ByteArrayToString(respData));
						if (lastCCPMsgObj.bytes.Length != 0)
						{
							respURL = lastCCPMsgObj.bytes;
							writerLog.WriteLine("Processing CCPHostMessage Data = " + Honeywell.Zenvefen.PSTools.Globals.Shared.ByteArrayToString(respURL));
						}
					}

				}

				return;


			}
		}

	}
}
