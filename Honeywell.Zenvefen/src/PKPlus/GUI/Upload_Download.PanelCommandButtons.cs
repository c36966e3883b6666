using System;


using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPackage.GUI;
using System.IO.Ports;
using System.Net.Sockets;
using Honeywell.Zenvefen.PKPlus.Communication;
using static Honeywell.Zenvefen.PKPlus.GUI.UploadDownload;

namespace Honeywell.Zenvefen.PKPlus.GUI
{    
    public partial class Upload_Download : Form
    {        
        /// <summary>
        /// Sends the unlock request and reads the panel's one-packet reply. The outcome is shown in
        /// the list box, and the evacuation buttons are re-enabled according to that outcome.
        /// </summary>
        private void btnRestoralEvacuate_Click(object sender, EventArgs e)
        {
            // boolResponse is set only on the value-11 outcome, and boolShowMsg only on the
            // value-11 and ACK outcomes. The finally block reads both to decide whether to turn
            // the evacuation buttons back on. bool_ms keeps the password result so the finally
            // block can test it again.
            bool boolResponse = false;
            int intValid;
            bool boolShowMsg = false;
            bool bool_ms = false;

            try
            {
                // Records whether manual evacuation was available before the command, before any
                // control is disabled below.
                boolManualEvacStatus = btnManual.Enabled;
                // The clicked button is disabled first so it cannot be pressed again during the
                // blocking exchange. The success branches below enable it again.
                this.btnRestoralEvacuate.Enabled = false;
                // Disables the connection controls while the command runs. The finally block turns
                // them back on only for a connected call or for the CONV_PROTOCOL and USB_Conv
                // modes.
                this.setConnectionControlsForCommunication(false);
                // Refresh repaints the form at once, so the disabled controls show before the
                // exchange blocks the UI thread.
                this.Refresh();
                this.Cursor = Cursors.WaitCursor;
                bool boolResult = false;
                this.Cursor = Cursors.WaitCursor;
                // Retry count is reset for each command, so an earlier command's retries do not
                // carry over.
                CommunicationHelper.intRetries = 0;
                // Without the download password nothing is sent. The early return still runs the
                // finally block, which restores the cursor and controls.
                bool_ms = checkForDownloadPassword();
                if (bool_ms == false)
                    return;
                // For IP_USB_VBOX the TCP/IP link is opened before the packet is built and sent.
                if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
                {
                    // The TCP link is connected before the packet is built, so both sending
                    // branches below find the link open.
                    CCP_IP_Connect();
                }

                // The unlock request has no payload. The command is carried only by the
                // transaction code in the packet header.
                byte[] CommandData = new byte[0];                
                // intDownloadProgCode is a form field that each handler in this file overwrites
                // with its own command before sending.
                intDownloadProgCode = DownloadProgramCode.REQ_PANEL_UNLOCK;
                // The transaction code is built from the hex form of the program code with the
                // leading pad characters trimmed off.
                strTransCode = DownloadProgramCode.REQ_PANEL_UNLOCK.ToString("X").TrimStart(padchar);
                // FormTransactionCode writes into transactionCode by reference. It must run before
                // createTxPacket, which reads that field to frame the packet.
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                // createTxPacket frames the SOH header, the transaction code and the empty data
                // into the outgoing packet held in byteResponseFromPack, which the sending
                // branches below take as input.
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, CommandData);

                // A null packet only shows a message. The send paths below still run with it.
                if (byteResponseFromPack == null)
                {
                    // The message box blocks until the operator closes it, and execution then goes
                    // on to the sending branches.
                    MessageBox.Show(strPanelPacketinCorrect);
                }

                // Only USB_Conv and IP_USB_VBOX send here. In any other mode, the checks below
                // work on whatever byteResponseFromPanel already holds.
                if (Connectionsettings.iFlagForAddressableCommunication ==
                    (int)addressableComPort.USB)
                {
                    // Exactly one reply packet is expected for this command.
                    INT_PACKETS_TO_READ = 1;
                    // createUSBPackets sends the packet, and -1 is the only failure value tested.
                    // For example, a result of 0 or 1 goes on to read the reply.
                    intValid = createUSBPackets(byteResponseFromPack, 1);     
                    if (intValid == -1)
                    {
                        // A send failure on this command shows strReadSecretCodeFailed, and the
                        // TCP_IP branch shows the same message.
                        setDisplayOnListBox(strReadSecretCodeFailed);
                        return;
                    }

                    // The TCP/IP path also uses the USB response setter, so both paths leave the
                    // reply in byteResponseFromPanel the same way.
                    intValid = setResponsePacketForUSB
                        (ref byteResponseFromPanel, byteDataRead, 1);       
                    // A failed reply read ends the command with no list-box message. The finally
                    // block still restores the controls.
                    if (intValid == -1)
                        return;
                }
                else if (Connectionsettings.iFlagForAddressableCommunication ==
                    (int)addressableComPort.TCP_IP)
                {
                    INT_PACKETS_TO_READ = 1;
                    // createTCP_IP_Packets has the same -1 failure contract as the USB sender, so
                    // both branches handle failure the same way.
                    intValid = createTCP_IP_Packets(byteResponseFromPack, 1);
                    if (intValid == -1)
                    {
                        setDisplayOnListBox(strReadSecretCodeFailed);
                        return;
                    }

                    intValid = setResponsePacketForUSB
                        (ref byteResponseFromPanel, byteDataRead, 1);
                    if (intValid == -1)
                        return;
                }
                // The framing and CRC check runs before any byte of the reply is read, so a
                // corrupt reply never reaches the status checks.
                boolResult = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                // A failed check shows the restoral-failed message, so a corrupt frame and a
                // denied request show different messages.
                if (!boolResult)
                {
                    setDisplayOnListBox(strRestoreEvacFailed);
                    return;
                }

                // byteResponseFromPanel is passed by reference to the check above, so it is tested
                // for null or empty again before any index is read.
                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                {
                    setDisplayOnListBox(strRestoreEvacFailed);
                    return;
                }
                else if (byteResponseFromPanel.Length >= 15 &&
                        byteResponseFromPanel[0 + (int)PacketFormat.DATA_START]==0x15)
                {
                    // The status byte is at offset DATA_START. A value of 0x15 there selects the
                    // denied message. The tests are an else-if chain, so a byte that matches more
                    // than one test takes the earliest branch.
                    setDisplayOnListBox(strRestoreRequestDenied);
                    return;
                }
                else if (byteResponseFromPanel.Length >= 15 &&
                   byteResponseFromPanel[0 + (int)PacketFormat.DATA_START].ToString() == "11")
                {
                    // A byte's ToString gives its decimal digits, so this branch matches the byte
                    // value 11 (0x0B) and not 0x11. Because 0x15 is tested first, a value of 21
                    // never gets here.
                    setDisplayOnListBox(strRestoreEvac0b);
                    // boolShowMsg and boolResponse are set so that the finally block keeps both
                    // buttons enabled on this outcome.
                    boolShowMsg = true;
                    // Enabling both buttons here, before the return, makes them usable at once.
                    // The finally block then finds boolResponse true and does not enable them
                    // again on a modem link.
                    this.btnRestoralEvacuate.Enabled = true;
                    this.btnManual.Enabled = true;
                    boolResponse = true;
                    return;
                }
                else if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[0 + (int)PacketFormat.DATA_START] == (int)PanelPacketData.VerficationTimeOutCode)
                {
                    // The timeout code is compared as an int against the byte value. Any byte
                    // equal to that enum value selects the timeout message.
                    setDisplayOnListBox(strVerificationTimeOut);
                    return;
                }
                else if (byteResponseFromPanel.Length >= 15 &&
                         byteResponseFromPanel[0 + (int)PacketFormat.DATA_START] ==
                         (int)PACKETERRORS.INVALID_PANEL_PASS)
                {
                    // An invalid panel password from the panel is reported apart from the local
                    // download-password check, which never reaches the panel.
                    setDisplayOnListBox(strPanelPasswordADDR);
                    return;
                }
                else if (byteResponseFromPanel.Length >= 15)
                {

                    // bool_ms is always true at this point, because the method returns early when
                    // the password check fails.
                    if (bool_ms == true)
                    {
                        // Only ACK counts as success. A reply of 15 bytes or more with any other
                        // unmatched first byte shows nothing and leaves boolShowMsg false, so the
                        // finally block re-enables both buttons unless a modem has lost its
                        // carrier.
                        if (byteResponseFromPanel[0 + (int)PacketFormat.DATA_START]
                            == PKLibrary.PACKET_ACK)
                        {
                            // Setting boolShowMsg moves the finally block onto its success branch
                            // instead of the branch that re-enables the buttons unconditionally.
                            boolShowMsg = true;
                            this.btnRestoralEvacuate.Enabled = true;
                            this.btnManual.Enabled = true;
                            setDisplayOnListBox(strRestoreEvac);
                        }
                    }
                }
            }
            catch (Exception)
            {   
                // Any exception ends the command silently. The finally block still restores the
                // controls and cursor.
                return;
            }
            finally
            {
                // The log writer is disposed after each command, whatever the outcome.
                if (writerLog != null) writerLog.Dispose();
                // Connection controls come back when a call is connected or the mode is SERIAL or
                // USB. For TCP_IP or MODEM with no connected call they stay disabled after the
                // command.
                if (boolCallConnected || Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL || Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
                    this.setConnectionControlsForCommunication(true);
                // On a modem link that lost its carrier, this button-enabling block is skipped
                // entirely.
                if (Connectionsettings.iFlagForAddressableCommunication != 
                    (int)addressableComPort.MODEM || !bNoCarrierFlag)
                {
                    // When the command produced no success message, both buttons are re-enabled
                    // unconditionally.
                    if (boolShowMsg == true)
                    {
                        // boolShowMsg is set only after a reply of at least 15 bytes has been
                        // read, so this test passes whenever it is reached and the array is never
                        // null here.
                        if (byteResponseFromPanel.Length >= 15)
                        {
                            // The ACK outcome leaves boolResponse false, so with a connected call
                            // both buttons are enabled here. The value-11 outcome on a modem
                            // matches neither branch, and its buttons were already enabled in the
                            // try block.
                            if (boolResponse == false && boolCallConnected)
                            {
                                if (bool_ms == true)
                                {
                                    this.btnRestoralEvacuate.Enabled = true;
                                    this.btnManual.Enabled = true;
                                }
                            }
                            else if (Connectionsettings.iFlagForAddressableCommunication != 
                                (int)addressableComPort.MODEM)
                            {
                                if (bool_ms == true)
                                {
                                    this.btnRestoralEvacuate.Enabled = true;
                                    this.btnManual.Enabled = true;
                                }
                            }
                        }
                    }
                    else 
                    {
                        this.btnRestoralEvacuate.Enabled = true;
                        this.btnManual.Enabled = true;
                   }
                }

                // After a modem write time-out with no carrier, the evacuation buttons stay off.
                // Connection settings and the secret code stay available, so the operator can
                // reconnect. The config-file button follows whether a config was checked.
                if (Connectionsettings.iFlagForAddressableCommunication ==
                    (int)addressableComPort.MODEM)
                {
                    // Both static flags must be true: a write timeout on the modem and a lost
                    // carrier. This block runs after the enabling above, so its settings win.
                    if (ModemManagerAddressable.bTimeOutInWrite == true && bNoCarrierFlag == true)
                    {
                        this.btnRestoralEvacuate.Enabled = false;
                        this.btnManual.Enabled = false;
                        this.btnConnectionSettings.Enabled = true;
                        this.btnSetSecrePC.Enabled = true;
                        // boolFlagForCheckConfig is form state set outside these handlers, and it
                        // alone decides the config-file button here.
                        if (boolFlagForCheckConfig == true)
                        {
                            this.btnViewConfigFile.Enabled = true;
                        }
                        else
                        {
                            this.btnViewConfigFile.Enabled = false;
                        }
                    }
                }
                // The cursor is restored on every exit path, including early returns and
                // exceptions.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Erases the user history on the panel after a yes/no confirmation. When the panel answers
        /// ACK, the locally stored upload files of kind 1 for the current customer are deleted.
        /// </summary>
        private void btnClearHistory_Click(object sender, EventArgs e)
        {
            try
            {
                // The manual-button state is saved before the controls are disabled, so the saved
                // value is the state the operator saw.
                boolManualEvacStatus = btnManual.Enabled;
                this.setConnectionControlsForCommunication(false);
                bool boolResult = false;
                int intValid = 0;
                // This handler sets the wait cursor without repainting the form first, so the
                // confirmation dialog below opens over a form that may not yet show its disabled
                // controls.
                this.Cursor = Cursors.WaitCursor;
                CommunicationHelper.intRetries = 0;
                // The password is checked before the confirmation dialog, so a failed check ends
                // the command without asking the operator.
                bool bool_ms = checkForDownloadPassword();
                if (bool_ms == false)
                    return;
                byte[] CommandData = new byte[0];                
                // intResult is never assigned in this method, so it stays -1 up to the final
                // fallback test.
                int intResult = -1;
                // Nothing is sent unless the operator confirms. Choosing No falls straight through
                // to the finally block.
                if (MessageBox.Show(strEraseHistoryMessage, strHistorErased,
                             MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Refresh runs after the dialog closes, so the form is repainted before the
                    // blocking exchange starts.
                    this.Refresh();
                    if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
                    {
                        // The TCP link is opened only after the operator confirms, so choosing No
                        // never opens a connection.
                        CCP_IP_Connect();
                    }
                    // ERSE_USER_HISTORY selects the history erase, and its hex form gives the
                    // transaction code in the same way as the other commands.
                    intDownloadProgCode = DownloadProgramCode.ERSE_USER_HISTORY;
                    strTransCode = DownloadProgramCode.ERSE_USER_HISTORY.ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                    byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, CommandData);

                    // As in the other handlers, a null packet only shows a message, and the send
                    // branches still run.
                    if (byteResponseFromPack == null)
                    {
                        MessageBox.Show(strPanelPacketinCorrect);
                    }

                    if (Connectionsettings.iFlagForAddressableCommunication ==
                     (int)addressableComPort.USB)
                    {
                        // bHistoryClearUpload is set before sending so the receive code can tell
                        // that this exchange is a history erase. The finally block resets it only
                        // for USB_Conv.
                        bHistoryClearUpload = true;
                        // One reply packet is expected, the same count the other commands in this
                        // file use.
                        INT_PACKETS_TO_READ = 1;
                        // A send failure shows the clear-history failure message and returns. The
                        // finally block then resets bHistoryClearUpload for USB.
                        intValid = createUSBPackets(byteResponseFromPack, 1);
                        if (intValid == -1)
                        {
                            setDisplayOnListBox(strClearHistoryFailed);
                            return;
                        }
                        // The reply read writes into byteResponseFromPanel by reference. A result
                        // of -1 ends the command with no message.
                        intValid = setResponsePacketForUSB
                           (ref byteResponseFromPanel, byteDataRead, 1);
                        if (intValid == -1)
                            return;
                    }
                    else if (Connectionsettings.iFlagForAddressableCommunication ==
                      (int)addressableComPort.TCP_IP)
                    {
                        // The flag is also set for TCP_IP, but the finally block clears it only
                        // when the mode is USB, so on TCP_IP it stays set after the command.
                        bHistoryClearUpload = true;
                        INT_PACKETS_TO_READ = 1;
                        // On IP_USB_VBOX, pending polling messages are handled before the erase
                        // packet is sent.
                        CCP_Polling_Messages();
                        // The TCP send takes place after the polling messages are handled, and any
                        // send failure shows the clear-history failure message.
                        intValid = createTCP_IP_Packets(byteResponseFromPack, 1);
                        if (intValid == -1)
                        {
                            setDisplayOnListBox(strClearHistoryFailed);
                            return;
                        }
                        intValid = setResponsePacketForUSB
                           (ref byteResponseFromPanel, byteDataRead, 1);
                        if (intValid == -1)
                            return;
                    }
                    // A lost carrier ends the command with no message, before the reply is
                    // checked.
                    if (bNoCarrierFlag == true) 
                    {
                        return;
                    }
                    // The CRC check runs only when the carrier is still present. A failed check
                    // shows the clear-history failure message.
                    boolResult = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                    if (!boolResult)
                    {
                        setDisplayOnListBox(strClearHistoryFailed);
                        return;
                    }

                    // A null or empty reply counts as a failed erase, with the same message as a
                    // CRC failure.
                    if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                    {
                        setDisplayOnListBox(strClearHistoryFailed);
                        return;
                    }
                    else if (byteResponseFromPanel.Length >= 15 &&
                        byteResponseFromPanel[0 + (int)PacketFormat.DATA_START].ToString() == "21")
                    {
                        // The byte's decimal string "21" is the value 0x15, so this is the same
                        // denied test that other handlers write as 0x15.
                        setDisplayOnListBox(strHisoryClearRequestDenied);
                        return;
                    }
                    else if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[0 + (int)PacketFormat.DATA_START] == (int)PanelPacketData.VerficationTimeOutCode)
                    {
                        // The else-if chain is ordered denied, timeout, panel password, then ACK,
                        // so a byte matching an earlier test never reaches the ACK test.
                        setDisplayOnListBox(strVerificationTimeOut);
                        return;
                    }
                    else if (byteResponseFromPanel.Length >= 15 &&
                         byteResponseFromPanel[0 + (int)PacketFormat.DATA_START] ==
                         (int)PACKETERRORS.INVALID_PANEL_PASS)
                    {
                        // strPanelPasswordADDR reports the panel's own password rejection. It is
                        // separate from the local download-password check made before sending.
                        setDisplayOnListBox(strPanelPasswordADDR);
                        return;
                    }
                    else if (byteResponseFromPanel != null && byteResponseFromPanel.Length >= 15)
                    {
                        // The null test repeats one already made in the first branch. The length
                        // test decides whether the ACK byte is read at all.
                        if (byteResponseFromPanel[0 + (int)PacketFormat.DATA_START]
                            == PKLibrary.PACKET_ACK)
                        {
                            setDisplayOnListBox("History data cleared.");
                            // Local upload files of kind 1 for the current customer are deleted
                            // only after the panel has answered ACK. The return then skips the
                            // fallback test below.
                            udtManager.DeleteUploadFiles(CustomerDetail.intCustId, 1);
                            return;
                        }
                    }

                    // intResult keeps its initial -1, so this point always shows the no-response
                    // message. It is reached whenever a reply of 15 bytes or more is not an ACK,
                    // or is shorter than 15 bytes.
                    if (intResult == 0)
                    {
                        setDisplayOnListBox("History data cleared.");
                        udtManager.DeleteUploadFiles(CustomerDetail.intCustId, 1);
                    }
                    else
                    {
                        // A reply shorter than 15 bytes, or one of 15 or more that is not ACK,
                        // ends here with the no-response message.
                        setDisplayOnListBox(strHistorEraseNoResponse);
                    }
                }
            }
            catch (Exception)
            {   
            }
            finally
            {
                // The empty catch swallows any exception without a message. This finally block
                // still disposes the log writer, resets the history flag for USB and restores the
                // controls.
                if (writerLog != null) writerLog.Dispose();
                if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
                {
                    // Only USB clears bHistoryClearUpload. In every other mode the flag keeps the
                    // value the try block gave it.
                    bHistoryClearUpload = false;
                }
                // The same mode rule as in the other handlers: controls return for a connected
                // call or for SERIAL or USB.
                if (boolCallConnected || Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL || Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
                    this.setConnectionControlsForCommunication(true);
                if (Connectionsettings.iFlagForAddressableCommunication ==
                    (int)addressableComPort.MODEM)
                {
                    // After a modem write timeout with no carrier, the evacuation buttons are
                    // disabled even though this command does not touch them in its try block.
                    if (ModemManagerAddressable.bTimeOutInWrite == true && bNoCarrierFlag == true)
                    {
                        this.btnRestoralEvacuate.Enabled = false;
                        this.btnManual.Enabled = false;
                        this.btnConnectionSettings.Enabled = true;
                        this.btnSetSecrePC.Enabled = true;
                        if (boolFlagForCheckConfig == true)
                        {
                            this.btnViewConfigFile.Enabled = true;
                        }
                        else
                        {
                            this.btnViewConfigFile.Enabled = false;
                        }
                    }
                }
                // The cursor is reset on every path, including the No answer and the swallowed
                // exception.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Erases the walk-test data on the panel after confirmation. When the panel answers ACK,
        /// the local upload files of kind 2 for the current customer are deleted.
        /// </summary>
        private void btnClearWalkTest_Click(object sender, EventArgs e)
        {
            try
            {
                // The manual-button state is saved first, as in the other handlers, before any
                // control is disabled.
                boolManualEvacStatus = btnManual.Enabled;
                this.setConnectionControlsForCommunication(false);
                bool boolResult = false;
                this.Cursor = Cursors.WaitCursor;
                CommunicationHelper.intRetries = 0;
                // A failed password check returns before the revision notice and the confirmation
                // dialog, so neither is shown.
                bool bool_ms = checkForDownloadPassword();
                if (bool_ms == false)
                    return;
                // The erase command has no payload, like every command in this file.
                byte[] CommandData = new byte[0];
                // For panel revision IDs 4, 5 and 6, the not-supported notice is shown. The erase
                // confirmation is still asked afterwards.
                if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 4 ||
                    CustomerDetail.objPanelRevision.lngPanelRevisionID == 5 ||
                    CustomerDetail.objPanelRevision.lngPanelRevisionID == 6)
                {
                    MessageBox.Show(strWalkTestNotSupported_9050, 
                        strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Choosing No skips the whole exchange, so no link is opened and no packet is
                // sent. Only the finally block runs.
                if (MessageBox.Show(strEraseWalkTestMessage, "Erase Walktest",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The form is repainted after the dialogs close and before the blocking
                    // exchange.
                    this.Refresh();
                    if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
                    {
                        CCP_IP_Connect();
                    }
                    // ERSE_WALKTEST selects the walk-test erase. The transaction code is derived
                    // from its hex form.
                    intDownloadProgCode = DownloadProgramCode.ERSE_WALKTEST;
                    strTransCode = DownloadProgramCode.ERSE_WALKTEST.ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                    byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, CommandData);

                    // A null packet shows a message, and the code goes on to the send branch.
                    if (byteResponseFromPack == null)
                    {
                        MessageBox.Show(strPanelPacketinCorrect);
                    }
                    // Here intResult carries the send and receive results. The -1 checks below
                    // rely on that.
                    int intResult = -1;
                    if (Connectionsettings.iFlagForAddressableCommunication ==
                      (int)addressableComPort.USB)
                    {
                        INT_PACKETS_TO_READ = 1;
                        // The USB send result is kept in intResult and tested for -1, like the
                        // reply read below it.
                        intResult = createUSBPackets(byteResponseFromPack, 1);
                        if (intResult == -1)
                        {
                            setDisplayOnListBox(strClearWalktestFailed);
                            return;
                        }
                        intResult = setResponsePacketForUSB
                           (ref byteResponseFromPanel, byteDataRead, 1);
                        // A failed reply read returns without a list-box message.
                        if (intResult == -1)
                            return;
                    }
                    else if (Connectionsettings.iFlagForAddressableCommunication ==
                      (int)addressableComPort.TCP_IP)
                    {
                        INT_PACKETS_TO_READ = 1;
                        // Polling messages are handled before the erase packet is sent on
                        // IP_USB_VBOX.
                        CCP_Polling_Messages();
                        // The TCP send runs after polling messages are handled, with the same -1
                        // failure test as USB.
                        intResult = createTCP_IP_Packets(byteResponseFromPack, 1);
                        if (intResult == -1)
                        {
                            setDisplayOnListBox(strClearWalktestFailed);
                            return;
                        }
                        intResult = setResponsePacketForUSB
                           (ref byteResponseFromPanel, byteDataRead, 1);
                        if (intResult == -1)
                            return;
                    }
                    // This handler has no carrier test before the CRC check, so on a lost carrier
                    // the CRC check decides the outcome.
                    boolResult = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                    if (!boolResult)
                    {
                        setDisplayOnListBox(strClearWalktestFailed);
                        return;
                    }

                    // A null or empty reply after the ref check shows the walk-test failure
                    // message.
                    if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                    {
                        setDisplayOnListBox(strClearWalktestFailed);
                        return;
                    }
                    else if (byteResponseFromPanel.Length >= 15 &&
                        byteResponseFromPanel[0 + (int)PacketFormat.DATA_START].ToString() == "21")
                    {
                        // The decimal string "21" matches the byte 0x15, the denied value used
                        // across these commands.
                        setDisplayOnListBox(strWalkTestClearRequestDenied);
                        return;
                    }
                    else if (byteResponseFromPanel.Length >= 15 && 
                        byteResponseFromPanel[0 + (int)PacketFormat.DATA_START] == (int)PanelPacketData.VerficationTimeOutCode)
                    {
                        // The timeout branch is reached only when the byte is neither the denied
                        // value nor earlier in the chain.
                        setDisplayOnListBox(strVerificationTimeOut);
                        return;
                    }
                    else if (byteResponseFromPanel.Length >= 15 &&
                         byteResponseFromPanel[0 + (int)PacketFormat.DATA_START] ==
                         (int)PACKETERRORS.INVALID_PANEL_PASS)
                    {
                        // The panel-password branch comes before the success test, so that byte is
                        // never read as success.
                        setDisplayOnListBox(strPanelPasswordADDR);
                        return;
                    }
                    else
                    {
                        // The success check compares the length against
                        // SerialCommunicationManager.intPacketLength rather than 15.
                        if (byteResponseFromPanel != null && 
                            byteResponseFromPanel.Length >= SerialCommunicationManager.intPacketLength)
                        {
                            // A reply that fails this length test, or a byte that is not ACK, ends
                            // the command with no message.
                            if (byteResponseFromPanel[0 + (int)PacketFormat.DATA_START]
                                == PKLibrary.PACKET_ACK)
                            {                                                                
                                // Once the panel acknowledges, the success message is shown first
                                // and the local files are deleted after it.
                                setDisplayOnListBox("Walktest data cleared.");
                                // Local walk-test files are deleted only after the panel has
                                // acknowledged the erase.
                                udtManager.DeleteUploadFiles(CustomerDetail.intCustId, 2);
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
                // The empty catch swallows exceptions. This finally block still disposes the log
                // writer and restores the controls.
                if (writerLog != null) writerLog.Dispose();
                // Connection controls return only for a connected call or the SERIAL or USB modes.
                if (boolCallConnected || Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL || Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
                    this.setConnectionControlsForCommunication(true);
                if (Connectionsettings.iFlagForAddressableCommunication ==
                    (int)addressableComPort.MODEM)
                {
                    // This modem block runs last, so it overrides any control state set earlier in
                    // the handler.
                    if (ModemManagerAddressable.bTimeOutInWrite == true && bNoCarrierFlag == true)
                    {
                        this.btnRestoralEvacuate.Enabled = false;
                        this.btnManual.Enabled = false;
                        this.btnConnectionSettings.Enabled = true;
                        this.btnSetSecrePC.Enabled = true;
                        if (boolFlagForCheckConfig == true)
                        {
                            this.btnViewConfigFile.Enabled = true;
                        }
                        else
                        {
                            this.btnViewConfigFile.Enabled = false;
                        }
                    }
                }
                // The cursor returns to default on every exit, including the No answer.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Sends the trouble-buzzer reset and reports whether the panel accepted it.
        /// </summary>
        private void btnTroubleSilence_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is set before the controls are disabled and the form refreshed,
                // so the busy state shows at once.
                this.Cursor = Cursors.WaitCursor;
                // The manual-button state is saved before the connection controls are disabled.
                boolManualEvacStatus = btnManual.Enabled;
                this.setConnectionControlsForCommunication(false);
                this.Refresh();
                bool boolResult = false;
                CommunicationHelper.intRetries = 0;
                // Without a valid download password the command returns at once, and the finally
                // block restores the cursor set above.
                bool bool_ms = checkForDownloadPassword();
                if (bool_ms == false)
                    return;
                if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
                {
                    // For TCP_IP the link is opened before the packet is built.
                    CCP_IP_Connect();
                }
                byte[] CommandData = new byte[0];                
                // RESET_TROUBLE_BUZZER selects this command. The transaction code is formed from
                // its hex form with the pad characters trimmed.
                intDownloadProgCode = DownloadProgramCode.RESET_TROUBLE_BUZZER;
                strTransCode = DownloadProgramCode.RESET_TROUBLE_BUZZER.ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                // The packet carries only the header and the transaction code, because CommandData
                // is empty.
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, CommandData);

                if (byteResponseFromPack == null)
                {
                    MessageBox.Show(strPanelPacketinCorrect);
                }

                // intResult holds the send result and then the reply-read result. Each is tested
                // for -1.
                int intResult = -1;
                if (Connectionsettings.iFlagForAddressableCommunication ==
                    (int)addressableComPort.USB)
                {
                    INT_PACKETS_TO_READ = 1;
                    // A USB send failure shows the trouble-silence failure message.
                    intResult = createUSBPackets(byteResponseFromPack, 1);
                    if (intResult == -1)
                    {
                        setDisplayOnListBox(strTroubleSilenceFailed);
                        return;
                    }
                    // The reply is written into byteResponseFromPanel by reference, and -1 returns
                    // without a message.
                    intResult = setResponsePacketForUSB
                        (ref byteResponseFromPanel, byteDataRead, 1);
                    if (intResult == -1)
                        return;
                }
                else if (Connectionsettings.iFlagForAddressableCommunication ==
                   (int)addressableComPort.TCP_IP)
                {
                    INT_PACKETS_TO_READ = 1;
                    // The TCP_IP branch does not handle polling messages before sending, unlike
                    // the erase and alarm-silence handlers.
                    intResult = createTCP_IP_Packets(byteResponseFromPack, 1);
                    if (intResult == -1)
                    {
                        setDisplayOnListBox(strTroubleSilenceFailed);
                        return;
                    }
                    intResult = setResponsePacketForUSB
                        (ref byteResponseFromPanel, byteDataRead, 1);
                    if (intResult == -1)
                        return;
                }
                // A lost carrier ends the command silently, before the CRC check.
                if (bNoCarrierFlag == true) 
                {
                    return;
                }
                // The framing and CRC check must pass before any status byte is read.
                boolResult = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (!boolResult)
                {
                    setDisplayOnListBox(strTroubleSilenceFailed);
                    return;
                }

                // A null or empty reply after the ref check counts as a failure.
                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                {
                    setDisplayOnListBox(strTroubleSilenceFailed);
                    return;
                }
                else if (byteResponseFromPanel.Length >= 15 &&
                    byteResponseFromPanel[0 + (int)PacketFormat.DATA_START].ToString() == "21")
                {
                    setDisplayOnListBox(strTroubleSilRequestDenied);
                    return;
                }
                else if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[0 + (int)PacketFormat.DATA_START] == (int)PanelPacketData.VerficationTimeOutCode)
                {
                    // The timeout message is shown when the status byte equals
                    // VerficationTimeOutCode.
                    setDisplayOnListBox(strVerificationTimeOut);
                    return;
                }
                else if (byteResponseFromPanel.Length >= 15 &&
                         byteResponseFromPanel[0 + (int)PacketFormat.DATA_START] ==
                         (int)PACKETERRORS.INVALID_PANEL_PASS)
                {
                    // The panel rejected its password, and this is reported with
                    // strPanelPasswordADDR.
                    setDisplayOnListBox(strPanelPasswordADDR);
                    return;
                }
                else if (byteResponseFromPanel.Length >= 15)
                {
                    // A reply of 15 bytes or more that is neither ACK nor a known code shows no
                    // message.
                    if (byteResponseFromPanel[0 + (int)PacketFormat.DATA_START]
                        == PKLibrary.PACKET_ACK)
                    {
                        // Only an ACK status byte produces the silenced message.
                        setDisplayOnListBox(strTroubleSilenced);
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Any exception is swallowed by the empty catch. This finally block still disposes
                // the log writer and restores the controls.
                if (writerLog != null) writerLog.Dispose();
                // Controls return for a connected call or the SERIAL or USB modes, and stay
                // disabled otherwise.
                if (boolCallConnected || Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL || Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
                    this.setConnectionControlsForCommunication(true);
                if (Connectionsettings.iFlagForAddressableCommunication ==
                    (int)addressableComPort.MODEM)
                {
                    // On a modem that timed out in write with no carrier, the evacuation buttons
                    // are disabled and reconnection controls stay available.
                    if (ModemManagerAddressable.bTimeOutInWrite == true && bNoCarrierFlag == true)
                    {
                        this.btnRestoralEvacuate.Enabled = false;
                        this.btnManual.Enabled = false;
                        this.btnConnectionSettings.Enabled = true;
                        this.btnSetSecrePC.Enabled = true;
                        if (boolFlagForCheckConfig == true)
                        {
                            this.btnViewConfigFile.Enabled = true;
                        }
                        else
                        {
                            this.btnViewConfigFile.Enabled = false;
                        }
                    }
                }
                // The cursor is reset on every exit path.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Sends the alarm silence command and reports the panel's answer.
        /// </summary>
        private void btnAlarmSilence_Click(object sender, EventArgs e)
        {
            try
            {
                // The manual-button state is saved before any control is disabled.
                boolManualEvacStatus = btnManual.Enabled;
                this.setConnectionControlsForCommunication(false);
                bool boolResult = false;
                this.Cursor = Cursors.WaitCursor;
                CommunicationHelper.intRetries = 0;
                // A failed password check returns before any link is opened or any packet is
                // built.
                bool bool_ms = checkForDownloadPassword();
                if (bool_ms == false)
                    return;
                if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
                {
                    // For TCP_IP the link is opened before the packet is built.
                    CCP_IP_Connect();
                }
                byte[] CommandData = new byte[0];                
                // SILENCE_ALARMS selects this command, and its hex form gives the transaction
                // code.
                intDownloadProgCode = DownloadProgramCode.SILENCE_ALARMS;
                strTransCode = DownloadProgramCode.SILENCE_ALARMS.ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                // The packet is built with no data, like the other commands.
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, CommandData);

                if (byteResponseFromPack == null)
                {
                    MessageBox.Show(strPanelPacketinCorrect);
                }

                // intResult holds only the send and reply-read results, each tested for -1.
                int intResult = -1;
                if (Connectionsettings.iFlagForAddressableCommunication ==
                    (int)addressableComPort.USB)
                {
                    INT_PACKETS_TO_READ = 1;
                    // A USB send failure shows the alarm-silence failure message.
                    intResult = createUSBPackets(byteResponseFromPack, 1);
                    if (intResult == -1)
                    {
                        setDisplayOnListBox(strAlarmSilencefailed);
                        return;
                    }
                    intResult = setResponsePacketForUSB
                          (ref byteResponseFromPanel, byteDataRead, 1);
                    if (intResult == -1)
                        return;
                }
                else if (Connectionsettings.iFlagForAddressableCommunication ==
                  (int)addressableComPort.TCP_IP)
                {
                    INT_PACKETS_TO_READ = 1;
                    // Pending polling messages are handled before sending on IP_USB_VBOX.
                    CCP_Polling_Messages();
                    // The TCP send happens after polling messages are handled.
                    intResult = createTCP_IP_Packets(byteResponseFromPack, 1);
                    if (intResult == -1)
                    {
                        setDisplayOnListBox(strAlarmSilencefailed);
                        return;
                    }
                    intResult = setResponsePacketForUSB
                          (ref byteResponseFromPanel, byteDataRead, 1);
                    if (intResult == -1)
                        return;
                }
                // No carrier test comes before this CRC check, so the CRC check alone screens the
                // reply.
                boolResult = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (!boolResult)
                {
                    setDisplayOnListBox(strAlarmSilencefailed);
                    return;
                }

                // A null or empty reply counts as a failed alarm silence.
                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                {
                    setDisplayOnListBox(strAlarmSilencefailed);
                    return;
                }
                else if (byteResponseFromPanel.Length >= 15 &&
                    byteResponseFromPanel[0 + (int)PacketFormat.DATA_START] == 0x15)
                {
                    // The status byte 0x15 shows a fixed "Request Denied." text instead of a named
                    // message string.
                    setDisplayOnListBox("Request Denied.");
                    return;
                }
                else if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[0 + (int)PacketFormat.DATA_START] ==
                    (int)PanelPacketData.VerficationTimeOutCode)
                {
                    // The timeout value is compared as an int against the status byte.
                    setDisplayOnListBox(strVerificationTimeOut);
                    return;
                }
                else if (byteResponseFromPanel.Length >= 15 &&
                         byteResponseFromPanel[0 + (int)PacketFormat.DATA_START] ==
                         (int)PACKETERRORS.INVALID_PANEL_PASS)
                {
                    // The panel's own password rejection is reported with strPanelPasswordADDR.
                    setDisplayOnListBox(strPanelPasswordADDR);
                    return;
                }
                else if (byteResponseFromPanel.Length >= 15 &&
                    byteResponseFromPanel[0 + (int)PacketFormat.DATA_START] == PKLibrary.PACKET_ACK)
                {
                    // Only ACK shows the success text. A reply of 15 bytes or more with another
                    // status byte, or a shorter one, ends with no message.
                    setDisplayOnListBox("Alarm Silenced.");
                    return;
                }
            }
            catch (Exception)
            {
                // Returning from the catch still runs the finally block below.
                return;
            }
            finally
            {
                // This finally block does not dispose the log writer.
                if (boolCallConnected || Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL || Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
                    this.setConnectionControlsForCommunication(true);
                // The modem block disables the evacuation buttons after a write timeout with no
                // carrier, and keeps the reconnection controls available.
                if (Connectionsettings.iFlagForAddressableCommunication ==
                    (int)addressableComPort.MODEM)
                {
                    if (ModemManagerAddressable.bTimeOutInWrite == true && bNoCarrierFlag == true)
                    {
                        this.btnRestoralEvacuate.Enabled = false;
                        this.btnManual.Enabled = false;
                        this.btnConnectionSettings.Enabled = true;
                        this.btnSetSecrePC.Enabled = true;
                        if (boolFlagForCheckConfig == true)
                        {
                            this.btnViewConfigFile.Enabled = true;
                        }
                        else
                        {
                            this.btnViewConfigFile.Enabled = false;
                        }
                    }
                }
                // The cursor returns to default on every exit, including the catch.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Sends the panel reset and, on a reply of at least 15 bytes that passes the checks,
        /// re-enables the evacuation buttons.
        /// </summary>
        private void btnPanelReset_Click(object sender, EventArgs e)
        {
            try
            {
                // The manual-button state is saved before the connection controls are disabled.
                boolManualEvacStatus = btnManual.Enabled;
                this.setConnectionControlsForCommunication(false);
                bool boolResult = false;
                this.Cursor = Cursors.WaitCursor;
                CommunicationHelper.intRetries = 0;
                // A failed password check returns before any link is opened.
                bool bool_ms = checkForDownloadPassword();
                if (bool_ms == false)
                    return;
                if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
                {
                    // For TCP_IP the link is opened before the packet is built.
                    CCP_IP_Connect();
                }
                byte[] CommandData = new byte[0];                
                // PANEL_RESET selects this command, and its hex form gives the transaction code.
                intDownloadProgCode = DownloadProgramCode.PANEL_RESET;
                strTransCode = DownloadProgramCode.PANEL_RESET.ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                // The reset packet has no data, only the header and the transaction code.
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, CommandData);

                if (byteResponseFromPack == null)
                {
                    MessageBox.Show(strPanelPacketinCorrect);
                }

                // intResult holds the send and reply-read results, each tested for -1.
                int intResult = -1;
                if (Connectionsettings.iFlagForAddressableCommunication ==
                    (int)addressableComPort.USB)
                {
                    INT_PACKETS_TO_READ = 1;

                    // A USB send failure shows the panel-reset failure message.
                    intResult = createUSBPackets(byteResponseFromPack, 1);
                    if (intResult == -1)
                    {
                        setDisplayOnListBox(strPanelResetFailed);
                        return;
                    }
                    intResult = setResponsePacketForUSB
                          (ref byteResponseFromPanel, byteDataRead, 1);
                    if (intResult == -1)
                        return;
                }
                else if (Connectionsettings.iFlagForAddressableCommunication ==
                    (int)addressableComPort.TCP_IP)
                {
                    INT_PACKETS_TO_READ = 1;

                    // The TCP send has no polling step before it, unlike the erase and
                    // alarm-silence handlers.
                    intResult = createTCP_IP_Packets(byteResponseFromPack, 1);
                    if (intResult == -1)
                    {
                        setDisplayOnListBox(strPanelResetFailed);
                        return;
                    }
                    intResult = setResponsePacketForUSB
                          (ref byteResponseFromPanel, byteDataRead, 1);
                    if (intResult == -1)
                        return;
                }
                // The reply must pass the framing and CRC check before its status byte is read.
                boolResult = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (!boolResult)
                {
                    setDisplayOnListBox(strPanelResetFailed);
                    return;
                }

                // A null or empty reply counts as a failed reset.
                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                {
                    setDisplayOnListBox(strPanelResetFailed);
                    return;
                }
                else if (byteResponseFromPanel.Length >= 15 &&
                    byteResponseFromPanel[0 + (int)PacketFormat.DATA_START].ToString() == "21")
                {
                    setDisplayOnListBox("Request Denied.");
                    return;
                }
                else if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[0 + (int)PacketFormat.DATA_START] ==
                    (int)PanelPacketData.VerficationTimeOutCode)
                {
                    // The timeout branch is checked after the denied test in the else-if order.
                    setDisplayOnListBox(strVerificationTimeOut);
                    return;
                }
                else if (byteResponseFromPanel.Length >= 15 &&
                         byteResponseFromPanel[0 + (int)PacketFormat.DATA_START] ==
                         (int)PACKETERRORS.INVALID_PANEL_PASS)
                {
                    // The panel's password rejection is reported with strPanelPasswordADDR.
                    setDisplayOnListBox(strPanelPasswordADDR);
                    return;
                }
                else if (byteResponseFromPanel.Length >= 15)
                {
                    // The status byte is not compared with ACK here. Any reply of 15 bytes or more
                    // that passed the earlier tests re-enables the evacuation buttons and shows
                    // the reset message.
                    this.btnRestoralEvacuate.Enabled = true;
                    this.btnManual.Enabled = true;
                    setDisplayOnListBox("Panel Reset.");
                }
            }
            catch (Exception)
            {
                // Returning from the catch still runs the finally block, which restores the
                // controls and the cursor.
                return;
            }
            finally 
            {
                // The log writer is disposed after the command, as in most of these handlers.
                if (writerLog != null) writerLog.Dispose();
                // Connection controls return for a connected call or the SERIAL or USB modes.
                if (boolCallConnected || Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL || Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
                    this.setConnectionControlsForCommunication(true);
                if (Connectionsettings.iFlagForAddressableCommunication ==
                    (int)addressableComPort.MODEM)
                {
                    // This modem block runs after the try block, so it can disable the evacuation
                    // buttons that a successful reset enabled.
                    if (ModemManagerAddressable.bTimeOutInWrite == true && bNoCarrierFlag == true)
                    {
                        this.btnRestoralEvacuate.Enabled = false;
                        this.btnManual.Enabled = false;
                        this.btnConnectionSettings.Enabled = true;
                        this.btnSetSecrePC.Enabled = true;
                        if (boolFlagForCheckConfig == true)
                        {
                            this.btnViewConfigFile.Enabled = true;
                        }
                        else
                        {
                            this.btnViewConfigFile.Enabled = false;
                        }
                    }
                }
                // The cursor is reset on every exit path.
                this.Cursor = Cursors.Default;
            }
        }
    }
}
