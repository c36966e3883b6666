/*
 * Event handlers of the UploadDownload form that move data between the application and the panel,
 * over a serial port when Connectionsettings.iFlagForAddressableCommunication is 1 or over a modem
 * when it is 2. The upload, download and point-data handlers first compare
 * ProtocolManager.intVERSIONID with the customer's panel firmware version. They then switch the
 * connection controls off and run step-numbered transfer calls. Their finally blocks switch the
 * controls back on only when a call is connected or serial mode is active. The panel reset, clear
 * secret code and alarm silence handlers each send one SOH packet built from a program code, copy
 * the reply from the shared response list of the active manager into the static
 * byteResponseFromPanel, check its CRC and inspect byte 12. Closing the form saves the panel phone
 * number and releases the modem or the serial port.
 */
using System;

using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPlus.IO;
using Honeywell.Zenvefen.PKPackage.GUI;
using System.Threading;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
	public partial class UploadDownload : Form
	{
		/// <summary>
		/// Runs exactly one kind of upload, chosen by the checkboxes in this order of precedence:
		/// history, walktest, system status, configuration. A checked time box leads to no upload
		/// in this handler. Every exit runs the finally block, including the early returns on no
		/// carrier and the validation failure, and that block recomputes whether uploaded files
		/// exist.
		/// </summary>
		private void btnUploadFromPanel_Click(object sender, EventArgs e)
		{
			try
			{
				// Convert.ToInt32 throws on a non-numeric firmware version string; the catch below
				// turns that into the "Upload failed" message.
				bool flag = ProtocolManager.intVERSIONID != Convert.ToInt32(CustomerDetail.objPanelRevision.strFirmwareVersionID);
				if (flag)
				{
					MessageBox.Show("Panel firmware version mismatch, Please select compatible firmware version for Upload.", "Upload From Panel", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				else
				{
					// In modem mode the dynamic upload flag is cleared before any upload starts.
					bool flag2 = Connectionsettings.iFlagForAddressableCommunication == 2;
					if (flag2)
					{
						this.boolUploadesFlagForDynamic = false;
					}
					// Counts -3 results across the whole system status loop or configuration loop;
					// it is not reset after a successful step.
					int num = 0;
					// The manual evacuation button state is recorded before the connection
					// controls are switched off.
					this.boolManualEvacStatus = this.btnManual.Enabled;
					this.setConnectionControlsForCommunication(false);
					this.Cursor = Cursors.WaitCursor;
					// validateUploadCommands has already shown its own message when it returns -1,
					// so this handler then does nothing more than the finally block.
					int num2 = this.validateUploadCommands();
					bool flag3 = num2 == -1;
					if (!flag3)
					{
						bool flag4 = this.chkbxHistoryData.Checked;
						if (flag4)
						{
							// intLastUploadedFile is set to 0, 1 or 2 for history, walktest or
							// system status before the user confirms, so it changes even if the
							// user answers No.
							UploadDownload.intLastUploadedFile = 0;
							bool flag5 = MessageBox.Show("History data upload may take several seconds.\nDo you want to continue ?", "Upload From Panel", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
							if (flag5)
							{
								// A lost carrier ends the handler here; the finally block still
								// restores the cursor and file flags.
								bool flag6 = this.bNoCarrierFlag;
								if (flag6)
								{
									return;
								}
								num2 = this.uploadHistoryData();
								// A -1 result is handled by mode: modem mode resets the modem
								// flags, serial mode resets the serial flags, and any other mode
								// shows nothing.
								bool flag7 = num2 == -1 && Connectionsettings.iFlagForAddressableCommunication == 2;
								if (flag7)
								{
									this.setModemFlags();
									this.Cursor = Cursors.Default;
									this.setDisplayOnListBox("Please try again.");
								}
								else
								{
									bool flag8 = num2 == -1 && Connectionsettings.iFlagForAddressableCommunication == 1;
									if (flag8)
									{
										this.setCommFlags();
										this.Cursor = Cursors.Default;
										this.setDisplayOnListBox("Please try again.");
									}
								}
							}
						}
						else
						{
							bool flag9 = this.chkbxWalkTestData.Checked;
							if (flag9)
							{
								UploadDownload.intLastUploadedFile = 1;
								bool flag10 = MessageBox.Show("Walktest data upload may take several seconds.\nDo you want to continue ?", "Upload From Panel", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
								if (flag10)
								{
									bool flag11 = this.bNoCarrierFlag;
									if (flag11)
									{
										return;
									}
									num2 = this.uploadWalktestData();
									bool flag12 = num2 == -1 && Connectionsettings.iFlagForAddressableCommunication == 2;
									if (flag12)
									{
										this.setModemFlags();
										this.Cursor = Cursors.Default;
										this.setDisplayOnListBox("Please try again.");
									}
									else
									{
										bool flag13 = num2 == -1 && Connectionsettings.iFlagForAddressableCommunication == 1;
										if (flag13)
										{
											this.setCommFlags();
											this.Cursor = Cursors.Default;
											this.setDisplayOnListBox("Please try again.");
										}
									}
								}
							}
							else
							{
								bool flag14 = this.chkbxSystemStatus.Checked;
								if (flag14)
								{
									UploadDownload.intLastUploadedFile = 2;
									this.Cursor = Cursors.WaitCursor;
									int i;
									// Requests system status parts 1 to 4 in turn. A -3 result
									// repeats the same part by decrementing i. Because the limit
									// check comes before num++, six repeats are allowed in total:
									// num runs 0 to 6, and the seventh -3 finds num at 6 and
									// breaks.
									for (i = 1; i < 5; i++)
									{
										bool flag15 = this.bNoCarrierFlag;
										if (flag15)
										{
											i = 5;
											return;
										}
										// bIsPortClosed is set by the closing handler in modem
										// mode, so closing the form stops the loop before the next
										// part.
										bool flag16 = this.bIsPortClosed;
										if (flag16)
										{
											break;
										}
										num2 = this.uploadSystemStatusData(i);
										bool flag17 = num2 == -1 && Connectionsettings.iFlagForAddressableCommunication == 2;
										if (flag17)
										{
											this.setModemFlags();
											this.Cursor = Cursors.Default;
											this.setDisplayOnListBox("Please try again.");
										}
										else
										{
											bool flag18 = num2 == -1 && Connectionsettings.iFlagForAddressableCommunication == 1;
											if (flag18)
											{
												this.setCommFlags();
												this.Cursor = Cursors.Default;
												this.setDisplayOnListBox("Please try again.");
											}
											else
											{
												bool flag19 = num2 == -3;
												if (flag19)
												{
													bool flag20 = num > 5;
													if (flag20)
													{
														num = 0;
														break;
													}
													num++;
													i--;
												}
											}
										}
									}
									this.Cursor = Cursors.Default;
								}
								else
								{
									// When the time box is checked, neither branch runs and no
									// data is uploaded.
									bool checked2 = this.chkbxtime.Checked;
									if (!checked2)
									{
										bool checked3 = this.chkbxConfig.Checked;
										if (checked3)
										{
											this.Cursor = Cursors.WaitCursor;
											int i;
											for (i = 1; i < 7; i++)
											{
												bool flag21 = this.bNoCarrierFlag;
												if (flag21)
												{
													i = 7;
													return;
												}
												// The step index is passed by ref, so
												// uploadAllConfigurationData may move the loop
												// forward or back. The loop covers steps 1 to 6, and
												// a -3 repeats the current step unless the port has
												// been closed or six repeats were made already, the
												// limit of the system status loop.
												num2 = this.uploadAllConfigurationData(ref i);
												bool flag22 = num2 == -3;
												if (flag22)
												{
													bool flag23 = this.bIsPortClosed || num > 5;
													if (flag23)
													{
														break;
													}
													num++;
													i--;
												}
												else
												{
													bool flag24 = num2 == -1 && Connectionsettings.iFlagForAddressableCommunication == 2;
													if (flag24)
													{
														this.setModemFlags();
														this.Cursor = Cursors.Default;
														this.setDisplayOnListBox("Please try again.");
													}
													else
													{
														bool flag25 = num2 == -1 && Connectionsettings.iFlagForAddressableCommunication == 1;
														if (flag25)
														{
															this.setCommFlags();
															this.Cursor = Cursors.Default;
															this.setDisplayOnListBox("Please try again.");
														}
													}
													// This check runs after the mode-specific handling,
													// so a -1 also logs "Upload failed" and the loop
													// still goes on to the next step. Only -10, or the
													// repeat limit, ends it early.
													bool flag28 = num2 == -1;
													if (flag28)
													{
														this.setDisplayOnListBox("Upload failed. Please Try again.");
													}
													else
													{
														bool flag29 = num2 == -10;
														if (flag29)
														{
															break;
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			catch (Exception)
			{
				// Exceptions from any step, including the firmware version conversion, end up here
				// with a single message.
				this.setDisplayOnListBox("Upload failed. Please Try again.");
			}
			finally
			{
				// Controls stay disabled when a modem call is not connected.
				bool flag30 = this.boolCallConnected || Connectionsettings.iFlagForAddressableCommunication == 1;
				if (flag30)
				{
					this.setConnectionControlsForCommunication(true);
				}
				this.Cursor = Cursors.Default;
				// setUploadFileFlags fills the shared upload flags for this customer. A return of
				// 1 is treated as no uploaded files, and any other value as files present, which
				// enables the view button.
				int num3 = this.udtManager.setUploadFileFlags(ref SystemInformation.objUploadDataEnable, CustomerDetail.intCustId);
				bool flag31 = num3 == 1;
				if (flag31)
				{
					SystemInformation.boolUploadedFilesExist = false;
					this.btnViewUploadFiles.Enabled = false;
				}
				else
				{
					SystemInformation.boolUploadedFilesExist = true;
					this.btnViewUploadFiles.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Counts the checked boxes held directly in gbx2OnUploadDownload. It returns 0 only when
		/// exactly one is checked. For example, history and configuration both checked gives a
		/// count of 2, shows the "one at a time" message and returns -1. In both failure cases it
		/// resets the cursor, because the caller has already set the wait cursor.
		/// </summary>
		private int validateUploadCommands()
		{
			int num = 0;
			foreach (object obj in this.gbx2OnUploadDownload.Controls)
			{
				bool flag = obj is CheckBox;
				if (flag)
				{
					CheckBox checkBox = (CheckBox)obj;
					bool @checked = checkBox.Checked;
					if (@checked)
					{
						num++;
					}
				}
			}
			bool flag2 = num > 1;
			int result;
			if (flag2)
			{
				MessageBox.Show("Please select one upload request at a time for upload.", "Upload From Panel", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.Cursor = Cursors.Default;
				result = -1;
			}
			else
			{
				bool flag3 = num == 0;
				if (flag3)
				{
					MessageBox.Show("Please select atleast one upload request for upload.", "Upload From Panel", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.Cursor = Cursors.Default;
					result = -1;
				}
				else
				{
					result = 0;
				}
			}
			return result;
		}

		/// <summary>
		/// Sends the customer's saved configuration to the panel. It first checks the version, the
		/// download password and that a saved configuration exists, then builds the panel object in
		/// pack and loads the saved data into it. It then runs downloadAllConfigurationData for
		/// steps 1 to 5.
		/// </summary>
		private void btnDownloadToPanel_Click(object sender, EventArgs e)
		{
			try
			{
				bool flag = ProtocolManager.intVERSIONID != Convert.ToInt32(CustomerDetail.objPanelRevision.strFirmwareVersionID);
				if (flag)
				{
					MessageBox.Show("Panel firmware version mismatch, Please select compatible firmware version for Upload.", "Download To Panel", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				else
				{
					bool flag2 = !this.checkForDownloadPassword();
					if (!flag2)
					{
						bool flag3 = !this.udtManager.configFilesExists(CustomerDetail.intCustId, "Saved");
						if (flag3)
						{
							MessageBox.Show("Saved configuration data does not exist for customer, Please save the configuration file and try again.", "Download To Panel", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							// With no saved configuration, the download button is disabled until
							// something enables it again.
							this.btnDownloadToPanel.Enabled = false;
						}
						else
						{
							// The in-memory flag is set before the panel object is built and stays
							// set even if loading below returns -1.
							this.boolFACPReadyInMemory = true;
							ProtocolManager.intCustomerID = CustomerDetail.intCustId;
							int num = this.pack.createFACPForProtocol(CustomerDetail.objPanelRevision.intPanelType, ProtocolManager.intVERSIONID);
							this.pack.udtFACP.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
							// A -1 here returns before the controls are disabled; the finally
							// block still runs.
							int num2 = this.pack.GetFACPForDownload(CustomerDetail.intCustId);
							bool flag5 = num2 == -1;
							if (flag5)
							{
								return;
							}
							this.boolManualEvacStatus = this.btnManual.Enabled;
							this.setConnectionControlsForCommunication(false);
							// The shared retry counter starts from zero for this transfer.
							CommunicationHelper.intRetries = 0;
							// Repaints the disabled controls before the loop blocks the UI thread.
							this.Refresh();
							this.Cursor = Cursors.WaitCursor;
							// The callee may move i through ref. If it leaves i unchanged, steps 1
							// to 5 run once each with five 300 ms pauses, about 1.5 s of sleep. A
							// -1 or -2 result stops the loop with a message, and every other
							// result advances to the next step.
							int i = 1;
							while (i < 6)
							{
								Thread.Sleep(300);
								int num3 = this.downloadAllConfigurationData(ref i);
								if (num3 == -1)
								{
									this.setDisplayOnListBox("Download failed.");
									break;
								}
								if (num3 == -2)
								{
									this.setDisplayOnListBox("System configuration download request denied.");
									break;
								}
								i++;
							}
						}
					}
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Download failed.");
			}
			finally
			{
				bool flag6 = this.boolCallConnected || Connectionsettings.iFlagForAddressableCommunication == 1;
				if (flag6)
				{
					this.setConnectionControlsForCommunication(true);
				}
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Sends only the point data, by calling downloadAllConfigurationData once with step 6, the
		/// step after the five in the full download loop. It uses the same checks and setup as
		/// btnDownloadToPanel_Click. Only the transfer call sits inside a try block; the checks and
		/// setup before it run outside one.
		/// </summary>
		private void btnPointData_Click(object sender, EventArgs e)
		{
			bool flag = ProtocolManager.intVERSIONID != Convert.ToInt32(CustomerDetail.objPanelRevision.strFirmwareVersionID);
			if (flag)
			{
				MessageBox.Show("Panel firmware version mismatch, Please select compatible firmware version for Upload.", "Upload From Panel", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				bool flag2 = !this.checkForDownloadPassword();
				if (!flag2)
				{
					bool flag3 = !this.udtManager.configFilesExists(CustomerDetail.intCustId, "Saved");
					if (flag3)
					{
						MessageBox.Show("Saved configuration data does not exist for customer, Please save the configuration file and try again.", "Download To Panel", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						this.btnDownloadToPanel.Enabled = false;
					}
					else
					{
						this.boolFACPReadyInMemory = true;
						ProtocolManager.intCustomerID = CustomerDetail.intCustId;
						int num = this.pack.createFACPForProtocol(CustomerDetail.objPanelRevision.intPanelType, ProtocolManager.intVERSIONID);
						this.pack.udtFACP.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
						int num2 = this.pack.GetFACPForDownload(CustomerDetail.intCustId);
						bool flag5 = num2 == -1;
						if (flag5)
						{
							return;
						}
						this.boolManualEvacStatus = this.btnManual.Enabled;
						this.setConnectionControlsForCommunication(false);
						CommunicationHelper.intRetries = 0;
						this.Refresh();
						this.Cursor = Cursors.WaitCursor;
						try
						{
							// The value of num4 after the call is not read.
							int num4 = 6;
							int num3 = this.downloadAllConfigurationData(ref num4);
							// Results -1, -2 and -4 each show a message; any other result shows
							// nothing.
							switch (num3)
							{
								case -1:
									this.setDisplayOnListBox("Point download failed.");
									break;
								case -2:
									this.setDisplayOnListBox("Point Data download request denied.");
									break;
								case -4:
									this.setDisplayOnListBox("System is in alarm, download can not be performed.");
									break;
							}
						}
						catch (Exception)
						{
							this.setDisplayOnListBox("Point download failed.");
						}
						finally
						{
							bool flag7 = this.boolCallConnected || Connectionsettings.iFlagForAddressableCommunication == 1;
							if (flag7)
							{
								this.setConnectionControlsForCommunication(true);
							}
							this.Cursor = Cursors.Default;
						}
					}
				}
			}
		}

		/// <summary>
		/// Opens the uploaded-files dialog for the current customer. Setting boolDisableUploaded
		/// beforehand is undone by UploadDownload_FormClosed. The customer name message is written
		/// only when a name is set. ShowDialog blocks until the dialog closes, then the form is
		/// enabled again and the cursor restored.
		/// </summary>
		private void btnViewUploadFiles_Click(object sender, EventArgs e)
		{
			SystemInformation.boolDisableUploaded = true;
			SystemInformation systemInformation = new SystemInformation();
			systemInformation.populateUploadedFiles(CustomerDetail.intCustId);
			bool flag = CustomerDetail.strCustomerNameForCommunication != null;
			if (flag)
			{
				systemInformation.writeMessage(CustomerDetail.strCustomerNameForCommunication, "", "Upload Files", CustomerDetail.intCustId, CustomerDetail.objPanelRevision.lngPanelRevisionID);
			}
			this.Refresh();
			this.Cursor = Cursors.WaitCursor;
			this.Refresh();
			systemInformation.ShowDialog(this);
			this.Enabled = true;
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Clears the static flag set when the uploaded-files dialog is opened.
		/// </summary>
		private void UploadDownload_FormClosed(object sender, FormClosedEventArgs e)
		{
			SystemInformation.boolDisableUploaded = false;
		}

		/// <summary>
		/// The port state is read once, before any modem handling. When the phone box is not empty,
		/// the number is saved. In modem mode the port is marked closed and any dialling or
		/// connected call is hung up. In those two modem cases the handler returns without the com
		/// port prompt below. A zero IsOpen result leads to a prompt; answering No cancels the
		/// close.
		/// </summary>
		private void UploadDownload_FormClosing(object sender, FormClosingEventArgs e)
		{
			int num = UploadDownload.comMgr.IsOpen();
			bool flag = this.tbxPhone.Text.Length > 0;
			if (flag)
			{
				Customer customer = new Customer();
				string text = this.tbxPhone.Text;
				// setPanelPhoneNo takes the number by ref, and the text box shows the returned
				// value only when the call returns 0.
				int num2 = customer.setPanelPhoneNo(CustomerDetail.intCustId, ref text);
				bool flag2 = num2 == 0;
				if (flag2)
				{
					this.tbxPhone.Text = text;
				}
				customer = null;
				text = null;
				bool flag3 = Connectionsettings.iFlagForAddressableCommunication == 2;
				if (flag3)
				{
					// Marking the port closed first lets the upload loops that check bIsPortClosed
					// stop at their next step.
					this.bIsPortClosed = true;
					bool flag4 = this.boolPhoneCalling;
					if (flag4)
					{
						ModemManagerAddressable.exitFlag = true;
						this.hangingUp();
						try
						{
							bool flag5 = this.timerModem != null;
							if (flag5)
							{
								this.timerModem.Stop();
								this.timerModem = null;
								this.udtModemManager.closePort();
								this.boolPhoneCalling = false;
							}
							// The return sits inside the try block, so even when timerModem is
							// null, or when stopping or closing throws, the handler leaves here
							// and skips the com port prompt.
							return;
						}
						catch (Exception)
						{
							return;
						}
					}
					bool flag6 = this.btnDisconnect.Enabled || this.boolCallConnected;
					if (flag6)
					{
						ModemManagerAddressable.exitFlag = true;
						this.hangingUp();
						try
						{
							bool flag7 = this.timerModem != null;
							if (flag7)
							{
								this.timerModem.Stop();
								this.timerModem = null;
								this.udtModemManager.closePort();
								this.boolCallConnected = false;
							}
							return;
						}
						catch (Exception)
						{
							return;
						}
					}
				}
				else
				{
					bool flag8 = Connectionsettings.iFlagForAddressableCommunication == 1;
					if (flag8)
					{
						this.setCommFlags();
					}
				}
			}
			// A zero result from IsOpen is treated as the port still being connected.
			bool flag9 = num == 0;
			if (flag9)
			{
				bool flag10 = MessageBox.Show("Application is still connected to com port. Do you want to close the connection ?", "FS-Tools", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
				if (flag10)
				{
					this.Refresh();
					UploadDownload.comMgr.closePort();
				}
				else
				{
					e.Cancel = true;
				}
			}
		}

		/// <summary>
		/// Sends one PanelReset packet with an empty payload. A reply counts as a reset only if it
		/// passes the CRC check, has at least 15 bytes, its byte 12 is not decimal 21, and the
		/// serial manager has not flagged a NACK. On success the restoral button is disabled and
		/// manual evacuation is enabled.
		/// </summary>
		private void btnPanelReset_Click(object sender, EventArgs e)
		{
			try
			{
				this.boolManualEvacStatus = this.btnManual.Enabled;
				this.setConnectionControlsForCommunication(false);
				bool flag = false;
				int num = 0;
				this.Cursor = Cursors.WaitCursor;
				CommunicationHelper.intRetries = 0;
				bool flag2 = !this.checkForDownloadPassword();
				if (!flag2)
				{
					byte[] data = new byte[0];
					this.intDownloadProgCode = DownloadProgramCode.PanelReset;
					// Hex formatting of an enum gives a fixed-width string of its underlying value
					// with leading zeros. TrimStart removes the leading padchar characters before
					// the transaction code is formed.
					this.strTransCode = this.intDownloadProgCode.ToString("X").TrimStart(this.padchar);
					CommunicationHelper.FormTransactionCode(this.strTransCode, ref this.transactionCode);
					this.byteResponseFromPack = this.pack.createTxPacket("SOH", this.transactionCode, data);
					bool flag3 = this.byteResponseFromPack == null;
					if (flag3)
					{
						// A null packet shows a message, but the method goes on to the send step.
						MessageBox.Show("Packet not formed corrcectly.");
					}
					bool flag4 = Connectionsettings.iFlagForAddressableCommunication == 1;
					if (flag4)
					{
						UploadDownload.comMgr.InitializeSerialPort();
						num = UploadDownload.comMgr.Write(this.byteResponseFromPack);
						this.setCommFlags();
						// The expected reply length of 15 is stored after the write and before the
						// read.
						SerialCommunicationManager.intPacketLength = 15;
						flag = this.readResponseFromCommPort(this.byteResponseFromPack);
						// The reply is copied out of the shared response list into a new array of
						// the same size, so an empty list gives a zero-length array, which the
						// empty check below reports.
						UploadDownload.byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
						SerialCommunicationManager.udtArrayResponse.CopyTo(UploadDownload.byteResponseFromPanel, 0);
					}
					else
					{
						ModemManagerAddressable.intPacketLength = 15;
						this.setModemFlags();
						this.intNumberofPackets = 1;
						this.createPacketForModemAddressable(1, this.byteResponseFromPack);
						int num2 = this.modemWriteForSingleMessage(this.byteForSerialWriteAddR);
						// A 100 ms pause separates the modem write from the read.
						Thread.Sleep(100);
						flag = this.readResponseFromModem(this.byteResponseFromPack);
						UploadDownload.byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
						ModemManagerAddressable.udtArrayResponse.CopyTo(UploadDownload.byteResponseFromPanel, 0);
					}
					bool flag5 = this.bNoCarrierFlag;
					if (!flag5)
					{
						// The CRC check takes the array by ref and may replace it, which is why it
						// is checked again for null and empty afterwards.
						flag = this.checkPacketForCorrectnessAndCRC(ref UploadDownload.byteResponseFromPanel);
						bool flag6 = !flag;
						if (!flag6)
						{
							bool flag7 = UploadDownload.byteResponseFromPanel == null || UploadDownload.byteResponseFromPanel.Length == 0;
							if (flag7)
							{
								this.setDisplayOnListBox("Panel Reset download failed.");
							}
							else
							{
								// Example: a 15-byte reply with byte 12 equal to 21 shows "Request
								// Denied". A 14-byte reply without a NACK shows no message at all.
								// The NACK flag is read from the serial manager in both modes.
								bool flag8 = UploadDownload.byteResponseFromPanel.Length >= 15 && UploadDownload.byteResponseFromPanel[12].ToString() == "21";
								if (flag8)
								{
									this.setDisplayOnListBox("Request Denied.");
								}
								else
								{
									bool flag9 = SerialCommunicationManager.boolNACKPackRecived;
									if (flag9)
									{
										this.setDisplayOnListBox("Request Denied.");
									}
									else
									{
										bool flag10 = UploadDownload.byteResponseFromPanel.Length < 15;
										if (!flag10)
										{
											this.btnRestoralEvacuate.Enabled = false;
											this.btnManual.Enabled = true;
											this.setDisplayOnListBox("Panel Reset.");
										}
									}
								}
							}
						}
					}
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				// Exceptions in the steps above are ignored without a message; this block always
				// restores the controls when a call is connected or serial mode is active, and
				// always resets the cursor.
				bool flag11 = this.boolCallConnected || Connectionsettings.iFlagForAddressableCommunication == 1;
				if (flag11)
				{
					this.setConnectionControlsForCommunication(true);
				}
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Sends one ClearSecretCode packet carrying the fixed eight-byte payload below, using the
		/// same send and read pattern as btnPanelReset_Click. Unlike the reset, a denial needs a
		/// reply of exactly 15 bytes, and the NACK flag is not consulted.
		/// </summary>
		private void btnClearSecretCode_Click(object sender, EventArgs e)
		{
			try
			{
				this.boolManualEvacStatus = this.btnManual.Enabled;
				this.setConnectionControlsForCommunication(false);
				bool flag = false;
				int num = 0;
				this.Cursor = Cursors.WaitCursor;
				CommunicationHelper.intRetries = 0;
				bool flag2 = !this.checkForDownloadPassword();
				if (!flag2)
				{
					// These eight bytes are passed unchanged as the packet's data.
					byte[] data = new byte[]
					{
						94,
						111,
						120,
						144,
						26,
						43,
						60,
						77
					};
					this.intProgCode = InitializeProgramCode.ClearSecretCode;
					this.strTransCode = this.intProgCode.ToString("X").TrimStart(this.padchar);
					CommunicationHelper.FormTransactionCode(this.strTransCode, ref this.transactionCode);
					this.byteResponseFromPack = this.pack.createTxPacket("SOH", this.transactionCode, data);
					bool flag3 = this.byteResponseFromPack == null;
					if (flag3)
					{
						MessageBox.Show("Packet not formed corrcectly.");
					}
					bool flag4 = Connectionsettings.iFlagForAddressableCommunication == 1;
					if (flag4)
					{
						UploadDownload.comMgr.InitializeSerialPort();
						num = UploadDownload.comMgr.Write(this.byteResponseFromPack);
						this.setCommFlags();
						SerialCommunicationManager.intPacketLength = 15;
						flag = this.readResponseFromCommPort(this.byteResponseFromPack);
						UploadDownload.byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
						SerialCommunicationManager.udtArrayResponse.CopyTo(UploadDownload.byteResponseFromPanel, 0);
					}
					else
					{
						ModemManagerAddressable.intPacketLength = 15;
						this.setModemFlags();
						this.intNumberofPackets = 1;
						this.createPacketForModemAddressable(1, this.byteResponseFromPack);
						int num2 = this.modemWriteForSingleMessage(this.byteForSerialWriteAddR);
						Thread.Sleep(100);
						flag = this.readResponseFromModem(this.byteResponseFromPack);
						UploadDownload.byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
						ModemManagerAddressable.udtArrayResponse.CopyTo(UploadDownload.byteResponseFromPanel, 0);
					}
					bool flag5 = this.bNoCarrierFlag;
					if (!flag5)
					{
						flag = this.checkPacketForCorrectnessAndCRC(ref UploadDownload.byteResponseFromPanel);
						bool flag6 = !flag;
						if (!flag6)
						{
							bool flag7 = UploadDownload.byteResponseFromPanel == null || UploadDownload.byteResponseFromPanel.Length == 0;
							if (flag7)
							{
								this.setDisplayOnListBox("Clear Secret Code failed.");
							}
							else
							{
								bool flag8 = UploadDownload.byteResponseFromPanel.Length == 15 && UploadDownload.byteResponseFromPanel[12].ToString() == "21";
								if (flag8)
								{
									this.setDisplayOnListBox("Request Denied.");
								}
								else
								{
									// The length is compared with the serial manager's packet
									// length. Only the serial branch sets that to 15 here; in
									// modem mode it holds the last value stored there.
									bool flag9 = UploadDownload.byteResponseFromPanel.Length < SerialCommunicationManager.intPacketLength;
									if (!flag9)
									{
										this.btnRestoralEvacuate.Enabled = false;
										this.btnManual.Enabled = true;
										this.setDisplayOnListBox("Secret Code Cleared.");
									}
								}
							}
						}
					}
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				bool flag10 = this.boolCallConnected || Connectionsettings.iFlagForAddressableCommunication == 1;
				if (flag10)
				{
					this.setConnectionControlsForCommunication(true);
				}
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Sends one AlarmSilence packet with an empty payload, using the same send, CRC and byte
		/// 12 checks as btnClearSecretCode_Click, and reports "Alarm Silenced." when the reply is
		/// long enough.
		/// </summary>
		private void btnAlarm_Silence_Click(object sender, EventArgs e)
		{
			try
			{
				this.boolManualEvacStatus = this.btnManual.Enabled;
				this.setConnectionControlsForCommunication(false);
				bool flag = false;
				int num = 0;
				this.Cursor = Cursors.WaitCursor;
				CommunicationHelper.intRetries = 0;
				bool flag2 = !this.checkForDownloadPassword();
				if (!flag2)
				{
					byte[] data = new byte[0];
					this.intDownloadProgCode = DownloadProgramCode.AlarmSilence;
					this.strTransCode = this.intDownloadProgCode.ToString("X").TrimStart(this.padchar);
					CommunicationHelper.FormTransactionCode(this.strTransCode, ref this.transactionCode);
					this.byteResponseFromPack = this.pack.createTxPacket("SOH", this.transactionCode, data);
					bool flag3 = this.byteResponseFromPack == null;
					if (flag3)
					{
						MessageBox.Show("Packet not formed corrcectly.");
					}
					bool flag4 = Connectionsettings.iFlagForAddressableCommunication == 1;
					if (flag4)
					{
						UploadDownload.comMgr.InitializeSerialPort();
						num = UploadDownload.comMgr.Write(this.byteResponseFromPack);
						this.setCommFlags();
						SerialCommunicationManager.intPacketLength = 15;
						flag = this.readResponseFromCommPort(this.byteResponseFromPack);
						UploadDownload.byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
						SerialCommunicationManager.udtArrayResponse.CopyTo(UploadDownload.byteResponseFromPanel, 0);
					}
					else
					{
						ModemManagerAddressable.intPacketLength = 15;
						this.setModemFlags();
						this.intNumberofPackets = 1;
						this.createPacketForModemAddressable(1, this.byteResponseFromPack);
						int num2 = this.modemWriteForSingleMessage(this.byteForSerialWriteAddR);
						Thread.Sleep(100);
						flag = this.readResponseFromModem(this.byteResponseFromPack);
						UploadDownload.byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
						ModemManagerAddressable.udtArrayResponse.CopyTo(UploadDownload.byteResponseFromPanel, 0);
					}
					bool flag5 = this.bNoCarrierFlag;
					if (!flag5)
					{
						flag = this.checkPacketForCorrectnessAndCRC(ref UploadDownload.byteResponseFromPanel);
						bool flag6 = !flag;
						if (!flag6)
						{
							bool flag7 = UploadDownload.byteResponseFromPanel == null || UploadDownload.byteResponseFromPanel.Length == 0;
							if (flag7)
							{
								this.setDisplayOnListBox("Alarm Silence failed.");
							}
							else
							{
								bool flag8 = UploadDownload.byteResponseFromPanel.Length == 15 && UploadDownload.byteResponseFromPanel[12].ToString() == "21";
								if (flag8)
								{
									this.setDisplayOnListBox("Request Denied.");
								}
								else
								{
									bool flag9 = UploadDownload.byteResponseFromPanel.Length < SerialCommunicationManager.intPacketLength;
									if (!flag9)
									{
										this.setDisplayOnListBox("Alarm Silenced.");
										// The cursor is reset only in this success branch; the
										// finally block below restores just the connection
										// controls.
										this.Cursor = Cursors.Default;
									}
								}
							}
						}
					}
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				// Exceptions above are ignored without a message, and the controls come back only
				// when a call is connected or serial mode is active.
				bool flag10 = this.boolCallConnected || Connectionsettings.iFlagForAddressableCommunication == 1;
				if (flag10)
				{
					this.setConnectionControlsForCommunication(true);
				}
			}
		}
	}
}
