/*
 * Click handlers on the upload/download form that each send one command packet to the panel and
 * report the reply in the list box. Every handler follows the same path: switch the communication
 * controls off, reset the retry count, and for download commands first pass
 * checkForDownloadPassword. It then turns a program-code enum value into transactionCode, wraps it
 * with pack.createTxPacket, and sends it over the serial port (local addressable) or the modem.
 * The reply collected in a static udtArrayResponse is copied into byteResponseFromPanel, and the
 * handler stops on a lost carrier or a failed packet check before it looks at the reply length and
 * byte 12. The handlers share form fields (byteResponseFromPack, byteResponseFromPanel,
 * strTransCode, transactionCode, the program codes) and the static intPacketLength, which is set
 * before each read.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.GUI;
using System.Threading;
using System.Data.OleDb;
using Honeywell.Zenvefen.PKPackage;
namespace Honeywell.Zenvefen.PKPlus.GUI
{
	/// <summary>
	/// Summary description for UploadDownload.
	/// </summary>
	public partial class UploadDownload : System.Windows.Forms.Form
	{
	    /// <summary>
	    /// Asks for the code with a POLLING_ACCESS upload request that has no payload and expects
	    /// an 18-byte reply. Unlike the download commands below, it shows no password prompt. On a
	    /// parsed reply it shows the code and stores it for the current customer.
	    /// </summary>
	    private void btnReadSecretCode_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Records whether btnManual was enabled before the communication controls are
				// switched off for this exchange.
				boolManualEvacStatus=btnManual.Enabled;
				setConnectionControlsForCommunication(false);
                bool bStatus = false;
				int res =0;

				this.Cursor=Cursors.WaitCursor;
				// Resets the shared retry counter so this command starts counting from zero.
				CommunicationHelper.intRetries = 0;
				int protocolStatus= -1;
				
				byte[] udtArray=new byte[0];
				intUploadProgCode =UploadProgramCode.POLLING_ACCESS;
				// Formatting an enum with "X" gives the hex digits at the full width of its
				// underlying type, and TrimStart drops leading padchar characters before
				// FormTransactionCode fills transactionCode.
				strTransCode = ((UploadProgramCode)UploadProgramCode.POLLING_ACCESS).ToString("X").TrimStart(padchar);
				CommunicationHelper.FormTransactionCode(strTransCode,ref transactionCode);
				// Despite its name, byteResponseFromPack holds the outgoing SOH packet here, built
				// with an empty payload.
				byteResponseFromPack = pack.createTxPacket("SOH",transactionCode,udtArray);

				if(byteResponseFromPack == null)
					MessageBox.Show(strPanelPacketinCorrect);
				// The local addressable type goes through comMgr on the serial port, and every
				// other type goes through the modem path.
				if (Connectionsettings.iFlagForAddressableCommunication == (int)(Connectionsettings.CommunicationType.LOCAL_ADDRESSABLE))
				{
					comMgr.InitializeSerialPort();
					
					res=comMgr.Write(byteResponseFromPack);
					setCommFlags();
					// The expected reply length is set after the write but before the read, so it
					// is in place when reading starts. For this request it is 18.
					SerialCommunicationManager.intPacketLength = 18;
					bStatus = readResponseFromCommPort(byteResponseFromPack);
					
					// The bytes gathered in the static udtArrayResponse are copied into a new
					// array sized by its Count. The read result in bStatus is not tested here, and
					// the checks below decide the outcome.
					byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
					SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel,0);
				}
				else
				{
					ModemManagerAddressable.intPacketLength = 18;
					setModemFlags();
							
					// The modem path wraps the packet as one addressed packet in
					// byteForSerialWriteAddR, which modemWriteForSingleMessage then sends.
					intNumberofPackets =1;
					createPacketForModemAddressable(1,byteResponseFromPack);
					int intNumberOfBytesSent =0 ;
					intNumberOfBytesSent = modemWriteForSingleMessage(byteForSerialWriteAddR);
									
					// Waits 100 ms between the modem write and the read.
					System.Threading.Thread.Sleep(100);
					bStatus = readResponseFromModem(byteResponseFromPack);
					byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
					ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel,0);
				}

				// Returning here still runs the finally block. That block restores the cursor, and
				// it switches the controls back on only when boolCallConnected is set or the link
				// is local.
				if(bNoCarrierFlag)
				{
					return ;
				}
			
				// The array is passed by ref, so the check can replace it. That is why the null
				// and empty test comes after it.
				bStatus = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
				if(!bStatus)
					return;

				if(byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
				{
					setDisplayOnListBox(strReadSecretCodeFailed);
					return;
				}
				// byte.ToString() gives the decimal form, so this matches a byte of value 21 at
				// index 12. The length guard keeps index 12 in range, and a reply shorter than 18
				// bytes skips this test.
				if(byteResponseFromPanel.Length >= 18 && byteResponseFromPanel[12].ToString() == "21"  )
				{
					setDisplayOnListBox(strRequestDenied);
					return ;
				}

				string strData = "";
				// parsePasswordData writes the code into strData, and any non-zero return is
				// treated as a failed read.
				int idxPOS = UnPackingOfResponse.parsePasswordData(byteResponseFromPanel,ref strData);
				if(idxPOS != 0)
				{
					setDisplayOnListBox(strReadSecretCodeFailed);
					return;
				}
				setDisplayOnListBox(strSecretCodeuploaded + strData);
				// Stores the code read from the panel against the current customer id, once it parsed.
				PKPlus.Panel.Security.updateSecreteCode(CustomerDetail.intCustId, strData );
			}
			catch(Exception )
			{
				
			}
			finally
			{
				// The controls come back only with a connected call or a local link. In any other
				// case they stay disabled after the exchange.
				if(boolCallConnected || Connectionsettings.iFlagForAddressableCommunication == (int)(Connectionsettings.CommunicationType.LOCAL_ADDRESSABLE))	
					setConnectionControlsForCommunication(true);
				this.Cursor=Cursors.Default;
			}

		}

		/// <summary>
		/// Sends the MANUALEVACUATION download command after a password check and expects a 15-byte
		/// reply. A reply that is not denied swaps the two evacuation buttons.
		/// </summary>
		private void btnManual_Click(object sender, System.EventArgs e)
		{
			// bStatus holds only the password result and is read in finally. For example, if the
			// password dialog fails on a connected call, bStatus stays false and finally sets
			// btnManual enabled and btnRestoralEvacuate disabled.
			bool bStatus=false;
			// Set only when the reply passes every check, and read in finally to keep the
			// evacuating button state.
			bool boolEvacResult=false;
			try
			{
				setConnectionControlsForCommunication(false);
                bool bReturn = false;
				int res =0;
				this.Cursor=Cursors.WaitCursor;
				CommunicationHelper.intRetries = 0;

				bStatus = checkForDownloadPassword();
				if(!bStatus)
					return ;
				byte[] udtArray=new byte[0];
				intDownloadProgCode =DownloadProgramCode.MANUALEVACUATION;
				strTransCode = ((DownloadProgramCode)DownloadProgramCode.MANUALEVACUATION).ToString("X").TrimStart(padchar);
				CommunicationHelper.FormTransactionCode(strTransCode,ref transactionCode);
				byteResponseFromPack = pack.createTxPacket("SOH",transactionCode,udtArray);
				if(byteResponseFromPack == null)
					MessageBox.Show(strPanelPacketinCorrect);
				if (Connectionsettings.iFlagForAddressableCommunication == (int)(Connectionsettings.CommunicationType.LOCAL_ADDRESSABLE))
				{
					comMgr.InitializeSerialPort();
					res=comMgr.Write(byteResponseFromPack);
					setCommFlags();
					SerialCommunicationManager.intPacketLength = 15;
					bReturn = readResponseFromCommPort(byteResponseFromPack);
					byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
					SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel,0);
				}
				else
				{
					// The modem path expects the same 15-byte reply as the serial path.
					ModemManagerAddressable.intPacketLength = 15;
					setModemFlags();
							
					intNumberofPackets =1;
					createPacketForModemAddressable(1,byteResponseFromPack);
					int intNumberOfBytesSent =0 ;
					intNumberOfBytesSent = modemWriteForSingleMessage(byteForSerialWriteAddR);
									
					System.Threading.Thread.Sleep(100);
					bReturn = readResponseFromModem(byteResponseFromPack);
					byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
					ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel,0);
				}

				if(bNoCarrierFlag)
				{
					return ;
				}
			
				bReturn = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
				if(!bReturn)
					return;

				if(byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
				{
					setDisplayOnListBox(strManualEvacFailed);
					return;
				}
				// A byte of value 21 at index 12 is reported as a denied evacuation request, and
				// the buttons are left as they were.
				if(byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12].ToString() == "21"  )
				{
					setDisplayOnListBox(strPanelEvacRequestDenied);
					return ;
				}
				// Any checked reply of at least 15 bytes without 21 at index 12 counts as an
				// evacuation started.
				if(byteResponseFromPanel.Length >= 15)
				{
					boolEvacResult = true;
					btnRestoralEvacuate.Enabled = true;
					btnManual.Enabled = false;
					setDisplayOnListBox(strPanelEvac);
				}
			}
			catch(Exception )
			{
				
			}
			finally
			{
				if(boolCallConnected || Connectionsettings.iFlagForAddressableCommunication == (int)(Connectionsettings.CommunicationType.LOCAL_ADDRESSABLE))	
					setConnectionControlsForCommunication(true);
				// Once the password has passed, bStatus is true, so this reset does not run after
				// a failed send. In that case the buttons keep whatever state the code above gave
				// them.
				if(!bStatus && boolCallConnected)
				{
					btnRestoralEvacuate.Enabled = false;
					btnManual.Enabled = true;
				}
				// Only a reply that started the evacuation flips the buttons to the evacuating state.
				if(boolEvacResult && boolCallConnected)
				{
					btnRestoralEvacuate.Enabled = true;
					btnManual.Enabled = false;
				}

				this.Cursor=Cursors.Default;
			}
		}

		/// <summary>
		/// Sends the RESTOREEVACUATION download command after a password check and expects a
		/// 15-byte reply. Byte 12 chooses among three outcomes: denied, a reply that keeps the
		/// evacuating state, or restored.
		/// </summary>
		private void btnRestoralEvacuate_Click(object sender, System.EventArgs e)
		{
			bool bStatus = false;
			bool boolRestoreResult = false;
			try
			{
				// Records btnManual's state before the controls are switched off, as the other
				// handlers do.
				boolManualEvacStatus=btnManual.Enabled;
				setConnectionControlsForCommunication(false);
                bool bReturn = false;
				int res =0;
				this.Cursor=Cursors.WaitCursor;
				CommunicationHelper.intRetries = 0;

				// A refused password returns before anything is sent, and finally only restores
				// the controls and the cursor.
				bool boolChecforPassword =checkForDownloadPassword();
				if(!boolChecforPassword)
					return ;
				byte[] udtArray=new byte[0];
				intDownloadProgCode =DownloadProgramCode.RESTOREEVACUATION;
				strTransCode = ((DownloadProgramCode)DownloadProgramCode.RESTOREEVACUATION).ToString("X").TrimStart(padchar);
				CommunicationHelper.FormTransactionCode(strTransCode,ref transactionCode);
				byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, udtArray);
				if(byteResponseFromPack == null)
					MessageBox.Show(strPanelPacketinCorrect);
				if (Connectionsettings.iFlagForAddressableCommunication == (int)(Connectionsettings.CommunicationType.LOCAL_ADDRESSABLE))
				{
					comMgr.InitializeSerialPort();
					res=comMgr.Write(byteResponseFromPack);
					setCommFlags();
					SerialCommunicationManager.intPacketLength = 15;
					bReturn = readResponseFromCommPort(byteResponseFromPack);
					byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
					SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel,0);
				}
				else
				{
					ModemManagerAddressable.intPacketLength = 15;
					setModemFlags();
							
					intNumberofPackets =1;
					createPacketForModemAddressable(1,byteResponseFromPack);
					int intNumberOfBytesSent =0 ;
					intNumberOfBytesSent = modemWriteForSingleMessage(byteForSerialWriteAddR);
									
					System.Threading.Thread.Sleep(100);
					bReturn = readResponseFromModem(byteResponseFromPack);
					byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
					ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel,0);
				}

				if(bNoCarrierFlag)
				{
					return ;
				}
			
				bReturn = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
				if(!bReturn)
					return;

				if(byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
				{
					setDisplayOnListBox(strReadSecretCodeFailed);
					return;
				}
				// A value of 21 at index 12 reports a denied restore and leaves the buttons
				// unchanged.
				if(byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12].ToString() == "21"  )
				{
					setDisplayOnListBox(strRestoreRequestDenied);
					return ;
				}
				// A value of 11 at index 12 shows strRestoreEvac0b and keeps btnRestoralEvacuate
				// enabled and btnManual disabled. This branch returns before boolRestoreResult is
				// set, so finally does not touch the buttons.
				if( byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12].ToString() == "11")
				{
					setDisplayOnListBox(strRestoreEvac0b);
					btnRestoralEvacuate.Enabled = true;
					btnManual.Enabled = false;
					bStatus = true;
					return ;
				}
				// Any other checked reply of at least 15 bytes counts as restored and puts the
				// buttons back in the non-evacuating state.
				if( byteResponseFromPanel.Length >= 15) 
				{
					boolRestoreResult = true;
					btnRestoralEvacuate.Enabled = false;
					btnManual.Enabled = true;
					setDisplayOnListBox(strRestoreEvac);
				}
			}
			catch(Exception )
			{
				// Returning from catch still runs finally, so the cursor and the controls are
				// restored.
				return ; 
			}
			finally
			{
				if(boolCallConnected || Connectionsettings.iFlagForAddressableCommunication == (int)(Connectionsettings.CommunicationType.LOCAL_ADDRESSABLE))	
					setConnectionControlsForCommunication(true);
				// Only a reply that restored the panel leaves the buttons in the restored state.
				if(boolRestoreResult)
				{
					if(!bStatus && boolCallConnected )
					{
						btnRestoralEvacuate.Enabled = false;
						btnManual.Enabled = true;
					}
				}
				this.Cursor=Cursors.Default;
			}
		}
		/// <summary>
		/// Clears only the on-screen message list. No panel data is affected.
		/// </summary>
		private void btnClear_Click(object sender, System.EventArgs e)
		{
			lstbx_OnUpDown.Items.Clear();
		}
		/// <summary>
		/// Returns true with no prompt when chkEnableDowPassword is checked. Otherwise it shows the
		/// modal downloadPassword dialog and returns the static boolPasswordcheck that the dialog
		/// leaves behind. Every download handler calls this before it builds a packet.
		/// </summary>
		private bool checkForDownloadPassword()
		{
			if(chkEnableDowPassword.Checked == false)
			{
				
				downloadPassword dwnloadPassword =new downloadPassword();
				dwnloadPassword.ShowDialog();
				// Repaints the form after the modal dialog closes, before any communication
				// starts.
				this.Refresh();
				if(downloadPassword.boolPasswordcheck == true)
				{
					return true;
				}
				else return false ;
			}
			else
			{
				return true ;
			}
		}

		/// <summary>
		/// Saves the checkbox state through Security.SetDownloadPasswordState. Turning it on after
		/// the form has loaded first needs a valid password.
		/// </summary>
		private void chkEnableDowPassword_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(chkEnableDowPassword.Checked == true)
				{
					// While boolFirstTimeLoading is false, the state is saved with no prompt.
					if(boolFirstTimeLoading == true)//during start of form this if would not execute
					{
						downloadPassword dwnloadPassword =new downloadPassword();
						dwnloadPassword.ShowDialog();
						if(downloadPassword.boolPasswordcheck == false)// User will uncheck checkbox on invalid password
						{
							// Unchecking here raises CheckedChanged again with Checked false. That
							// call takes the else branch and saves the false state, and this call
							// then returns.
							chkEnableDowPassword.Checked =false;
							return ;
						}
					}

					int intStatus =PKPlus.Panel.Security.SetDownloadPasswordState(chkEnableDowPassword.Checked);
					// A status of -1 shows the message from arlMessages[0] with arlMessages[2] as
					// its title and closes the form.
					if(intStatus == -1)
					{
						MessageBox.Show(CustomerDetail.arlMessages[0].ToString(),CustomerDetail.arlMessages[2].ToString(),MessageBoxButtons.OK,MessageBoxIcon.Error);
						Close();
					}

				}
				else
				{
					int intStatus =PKPlus.Panel.Security.SetDownloadPasswordState(chkEnableDowPassword.Checked);
				}
			}
			catch(Exception )
			{
				
			}
		}

		/// <summary>
		/// Sends the CLEARHISTORY download command after the password and a Yes/No confirmation,
		/// and expects a 15-byte reply. A reply that is not denied also deletes the customer's
		/// uploaded files through udtManager.
		/// </summary>
		private void btnClearHistory_Click(object sender, System.EventArgs e)
		{
			try
			{
				boolManualEvacStatus=btnManual.Enabled;
				setConnectionControlsForCommunication(false);
				bool bStatus = false;
				int res = 0;

				this.Cursor=Cursors.WaitCursor;
				CommunicationHelper.intRetries = 0;
				bool boolChecforPassword =checkForDownloadPassword();
				if(!boolChecforPassword)
					return ;
				byte[] udtArray=new byte[0];
				int protocolStatus= -1;
			
				// The confirmation comes after the password. Any answer other than Yes returns
				// before a packet is built.
				if(MessageBox.Show(strEraseHistoryMessage,strHistorErased,MessageBoxButtons.YesNo,MessageBoxIcon.Question) != DialogResult.Yes)
				{
					return ;
				}
				// Repaints the form once the message box closes, before the exchange blocks the UI
				// thread.
				this.Refresh();
				intDownloadProgCode =DownloadProgramCode.CLEARHISTORY;
				strTransCode = ((DownloadProgramCode)DownloadProgramCode.CLEARHISTORY).ToString("X").TrimStart(padchar);
				CommunicationHelper.FormTransactionCode(strTransCode,ref transactionCode);
				byteResponseFromPack = pack.createTxPacket("SOH",transactionCode,udtArray);
				if(byteResponseFromPack == null)
					MessageBox.Show(strPanelPacketinCorrect);
				if (Connectionsettings.iFlagForAddressableCommunication == (int)(Connectionsettings.CommunicationType.LOCAL_ADDRESSABLE))
				{
					comMgr.InitializeSerialPort();
					res=comMgr.Write(byteResponseFromPack);
					setCommFlags();
					SerialCommunicationManager.intPacketLength = 15;
					bStatus = readResponseFromCommPort(byteResponseFromPack);
					byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
					SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel,0);
				}
				else
				{
					ModemManagerAddressable.intPacketLength = 15;
					setModemFlags();
							
					intNumberofPackets =1;
					createPacketForModemAddressable(1,byteResponseFromPack);
					int intNumberOfBytesSent =0 ;
					intNumberOfBytesSent = modemWriteForSingleMessage(byteForSerialWriteAddR);
									
					System.Threading.Thread.Sleep(100);
					bStatus = readResponseFromModem(byteResponseFromPack);
					byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
					ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel,0);
				}

				if(bNoCarrierFlag)
				{
					return ;
				}
			
				bStatus = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
				if(!bStatus)
					return;

				if(byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
				{
					setDisplayOnListBox(strClearHistoryFailed);
					return;
				}
				// A byte of value 21 at index 12 reports a denied request and deletes nothing.
				if(byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12].ToString() == "21"  )
				{
					setDisplayOnListBox(strHisoryClearRequestDenied);
					return ;
				}
				// A checked reply of at least 15 bytes clears the local copies as well, through
				// DeleteUploadFiles with the current customer id and 1.
				if(byteResponseFromPanel != null && byteResponseFromPanel.Length >= 15 )
				{
					setDisplayOnListBox(strHistoryErasedInPanel);
					udtManager.DeleteUploadFiles(CustomerDetail.intCustId , 1 );
				}
				else
				{
					if(protocolStatus == 0) 
					{
						setDisplayOnListBox(strHistoryErasedInPanel);
						udtManager.DeleteUploadFiles(CustomerDetail.intCustId , 1 );
					}
					else
					{
						setDisplayOnListBox(strHistorEraseNoResponse);
					}
				}
			}
			catch(Exception )
			{
				
			}
			finally
			{
				if(boolCallConnected || Connectionsettings.iFlagForAddressableCommunication == (int)(Connectionsettings.CommunicationType.LOCAL_ADDRESSABLE))	
					setConnectionControlsForCommunication(true);
				this.Cursor=Cursors.Default;
			}
		}

		/// <summary>
		/// Sends the TROUBLESILENCE download command after a password check, expects a 15-byte
		/// reply, and reports denied or silenced.
		/// </summary>
		private void btnTroubleSilence_Click(object sender, System.EventArgs e)
		{
			try
			{
				boolManualEvacStatus=btnManual.Enabled;
				setConnectionControlsForCommunication(false);
				bool bStatus = false;
				int res =0;
				this.Cursor=Cursors.WaitCursor;
				CommunicationHelper.intRetries = 0;

				bool boolChecforPassword =checkForDownloadPassword();
				if(!boolChecforPassword)
					return ;
				byte[] udtArray=new byte[0];
				intDownloadProgCode =DownloadProgramCode.TROUBLESILENCE;
				strTransCode = ((DownloadProgramCode)DownloadProgramCode.TROUBLESILENCE).ToString("X").TrimStart(padchar);
				CommunicationHelper.FormTransactionCode(strTransCode,ref transactionCode);
				byteResponseFromPack = pack.createTxPacket("SOH",transactionCode,udtArray);
				if(byteResponseFromPack == null)
					MessageBox.Show(strPanelPacketinCorrect);
				if (Connectionsettings.iFlagForAddressableCommunication == (int)(Connectionsettings.CommunicationType.LOCAL_ADDRESSABLE))
				{
					comMgr.InitializeSerialPort();
					
					res=comMgr.Write(byteResponseFromPack);
					setCommFlags();
					SerialCommunicationManager.intPacketLength = 15;
					bStatus = readResponseFromCommPort(byteResponseFromPack);
					byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
					SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel,0);
				}
				else
				{
					ModemManagerAddressable.intPacketLength = 15;
					setModemFlags();
							
					intNumberofPackets =1;
					createPacketForModemAddressable(1,byteResponseFromPack);
					int intNumberOfBytesSent =0 ;
					intNumberOfBytesSent = modemWriteForSingleMessage(byteForSerialWriteAddR);
									
					System.Threading.Thread.Sleep(100);
					bStatus = readResponseFromModem(byteResponseFromPack);
					byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
					ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel,0);
				}

				if(bNoCarrierFlag)
				{
					return ;
				}
			
				bStatus = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
				if(!bStatus)
					return;

				if(byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
				{
					setDisplayOnListBox(strTroubleSilenceFailed);
					return;
				}
				// A byte of value 21 at index 12 reports a denied request. Any other reply of at
				// least 15 bytes is reported as silenced.
				if(byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12].ToString() == "21"  )
				{
					setDisplayOnListBox(strTroubleSilRequestDenied);
					return ;
				}
				if( byteResponseFromPanel.Length >= 15)
				{
					setDisplayOnListBox(strTroubleSilenced);
				}
			}
			catch(Exception )
			{
				
			}
			finally
			{
				if(boolCallConnected || Connectionsettings.iFlagForAddressableCommunication == (int)(Connectionsettings.CommunicationType.LOCAL_ADDRESSABLE))	
					setConnectionControlsForCommunication(true);
				this.Cursor=Cursors.Default;
			}
		}

		/// <summary>
		/// Reads the panel's date and time with a DATETIME upload request, expects a 20-byte reply,
		/// and needs no password. It shows the parsed values and passes them to pack.
		/// </summary>
		private void btnEnableDisable_Click(object sender, System.EventArgs e)
		{
			try
			{
				boolManualEvacStatus=btnManual.Enabled;
				setConnectionControlsForCommunication(false);
                bool bStatus = false;
                int res = 0;
				this.Cursor=Cursors.WaitCursor;
				CommunicationHelper.intRetries = 0;

				intUploadProgCode =UploadProgramCode.DATETIME;
				byte[] udtArray=new byte[0];

				// Sets the shared upload selector to 1 before the request goes out, for the
				// communication code that reads it.
				SerialCommunicationManager.intVariableForUpload = 1; //Upload Date Time from PK+
				
				strTransCode = ((UploadProgramCode)UploadProgramCode.DATETIME).ToString("X").TrimStart(padchar);
				CommunicationHelper.FormTransactionCode(strTransCode,ref transactionCode);
				byteResponseFromPack = pack.createTxPacket("SOH",transactionCode,udtArray);

				if (Connectionsettings.iFlagForAddressableCommunication == (int)(Connectionsettings.CommunicationType.LOCAL_ADDRESSABLE))
				{
					comMgr.InitializeSerialPort();					
					res=comMgr.Write(byteResponseFromPack);
					setCommFlags();
					SerialCommunicationManager.intPacketLength = 20;
					bStatus = readResponseFromCommPort(byteResponseFromPack);
					byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
					SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel,0);
				}
				else
				{
					// Both paths expect a 20-byte reply for this request.
					ModemManagerAddressable.intPacketLength = 20;
					setModemFlags();
							
					intNumberofPackets =1;
					createPacketForModemAddressable(1,byteResponseFromPack);
					int intNumberOfBytesSent =0 ;
					intNumberOfBytesSent = modemWriteForSingleMessage(byteForSerialWriteAddR);
									
					System.Threading.Thread.Sleep(100);
					bStatus = readResponseFromModem(byteResponseFromPack);
					byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
					ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel,0);
				}

				if(bNoCarrierFlag)
				{
					return ;
				}
			
				bStatus = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
				if(!bStatus)
					return;

				if(byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
				{
					setDisplayOnListBox(strTimeDateUploadFailed);
					return;
				}
				// A byte of value 21 at index 12 reports a denied request, and nothing is parsed.
				if(byteResponseFromPanel.Length >= 20 && byteResponseFromPanel[12].ToString() == "21"  )
				{
					setDisplayOnListBox(strTimeDateDataRequestDenoed);
					return ;
				}
				if( byteResponseFromPanel.Length >= 20)
				{
					ArrayList alList = new ArrayList();
					// parseTimeDateData fills alList. The display uses entries 0 to 2 for the date
					// and 3 to 5 for the time, and only a return of 0 is used.
					int iReadStatus = UnPackingOfResponse.parseTimeDateData(byteResponseFromPanel,ref alList);
					if(iReadStatus == 0)
					{
						try
						{
							// Pads entries 4 and 5 to two digits, so 7 becomes "07". The empty
							// catch lets a shorter list go on to the display line.
							if(alList[4].ToString().Length==1) alList[4] = alList[4].ToString().PadLeft(2,'0');
							if(alList[5].ToString().Length==1) alList[5] = alList[5].ToString().PadLeft(2,'0');
						}
						catch(Exception){}
						// The year is "20" followed by the parsed value in two digits, so 9 shows as 2009 and 24 as 2024.
						setDisplayOnListBox("Time date data uploaded.         " + alList[0].ToString() +"/" + alList[1].ToString() + "/20" + alList[2].ToString().PadLeft(2, '0') + " " + alList[3].ToString() + ":" + alList[4].ToString() + ":" + alList[5].ToString());
						// pack receives the list after the padding, so it gets the same values
						// that were shown.
						pack.ParseTimeDateData(alList);
					}
					// Clears the local reference once the values have been shown and passed on.
					alList = null;
				}
			}
			catch(Exception )
			{
				
			}
			finally
			{
				if(boolCallConnected || Connectionsettings.iFlagForAddressableCommunication == (int)(Connectionsettings.CommunicationType.LOCAL_ADDRESSABLE))	
					setConnectionControlsForCommunication(true);
				this.Cursor=Cursors.Default;
			}
		}

		/// <summary>
		/// Writes a date and time chosen in DateTimeForm to the panel with the DATETIME download
		/// command, after the password check. It reports success only for one specific reply byte.
		/// </summary>
		private void btnSetDateTime_Click(object sender, System.EventArgs e)
		{
			try
			{
				boolManualEvacStatus=btnManual.Enabled;
				setConnectionControlsForCommunication(false);
				bool bStatus = false;
				int res =0;

				this.Cursor=Cursors.WaitCursor;
				CommunicationHelper.intRetries = 0;
				bool boolChecforPassword =checkForDownloadPassword();
				if(!boolChecforPassword)
					return ;

				DateTimeForm DateTimeForm = new DateTimeForm();
				DateTimeForm.ShowDialog();
				this.Refresh();

				// Cancelling the dialog returns before any packet is built.
				if(DateTimeForm.boolCancel == true)
				{
					return ;
				}

				// The chosen date goes into pack first, so that FormTimeDatePacket can build the
				// payload. That payload then replaces byteResponseFromPack when it is wrapped in
				// the SOH packet.
				pack.setDateTime(DateTimeForm.dateTimeForDownlaod);
				intDownloadProgCode =DownloadProgramCode.DATETIME;
				byteResponseFromPack = pack.FormTimeDatePacket();

				strTransCode = ((DownloadProgramCode)DownloadProgramCode.DATETIME).ToString("X").TrimStart(padchar);
				CommunicationHelper.FormTransactionCode(strTransCode,ref transactionCode);
				byteResponseFromPack = pack.createTxPacket("SOH",transactionCode,byteResponseFromPack);

				if (Connectionsettings.iFlagForAddressableCommunication == (int)(Connectionsettings.CommunicationType.LOCAL_ADDRESSABLE))
				{
					comMgr.InitializeSerialPort();
					res=comMgr.Write(byteResponseFromPack);
					setCommFlags();
					// The serial path expects 15 bytes here, while the modem path below expects
					// 16.
					SerialCommunicationManager.intPacketLength = 15;
					bStatus = readResponseFromCommPort(byteResponseFromPack);
					byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
					SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel,0);
				}
				else
				{
					ModemManagerAddressable.intPacketLength = 16;
					setModemFlags();
							
					intNumberofPackets =1;
					createPacketForModemAddressable(1,byteResponseFromPack);
					int intNumberOfBytesSent =0 ;
					intNumberOfBytesSent = modemWriteForSingleMessage(byteForSerialWriteAddR);
									
					System.Threading.Thread.Sleep(100);
					bStatus = readResponseFromModem(byteResponseFromPack);
					byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
					ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel,0);
				}

				if(bNoCarrierFlag)
				{
					return ;
				}
			
				bStatus = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
				if(!bStatus)
					return;

				if(byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
				{
					setDisplayOnListBox(strTimedateDownloadFailed); 

					return;
				}
					// A byte of value 21 at index 12 reports a denied download.
					if(byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12].ToString() == "21"  )
					{
						setDisplayOnListBox(strTimeDateRequestDenied);
						return ;
					}
					// Only a byte of value 6 at index 12 shows success, together with the date
					// that was sent. Any other value shows no message.
					if(byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12].ToString() == "6" )
					{
						setDisplayOnListBox((strTimeDateDownloaded + System.Convert.ToString(DateTimeForm.dateTimeForDownlaod)));
					}
				
			}
			catch(Exception )
			{
				
			}
			finally
			{
				if(boolCallConnected || Connectionsettings.iFlagForAddressableCommunication == (int)(Connectionsettings.CommunicationType.LOCAL_ADDRESSABLE))	
					setConnectionControlsForCommunication(true);
				this.Cursor=Cursors.Default;
			}
		}		
	
	
	}
}
