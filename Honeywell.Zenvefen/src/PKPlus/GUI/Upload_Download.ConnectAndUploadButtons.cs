/*
 * Runs the button clicks of the upload and download form. Each click handler builds a request
 * packet with pack, sends it over USB, serial, modem or TCP/IP (chosen by
 * Connectionsettings.iFlagForAddressableCommunication), checks the panel's reply, writes a result
 * line to the list box and sets which buttons are enabled. Connecting runs Connection, which sends
 * the customer's secret code, and then RequestForProductID, which reads the panel name and
 * firmware, rebuilds pack with its FACP object and clears boolFACPReadyInMemory. Uploads depend on
 * that order, because btnUploadFromPanel_Click fills pack.udtFACP from the saved configuration
 * while boolFACPReadyInMemory is false. The handlers share state through form fields such as
 * byteResponseFromPack, byteResponseFromPanel, transactionCode, bNoCarrierFlag and
 * boolCallConnected, and through static flags of other classes.
 */
#define NET_5_2_0096
#define MULTI_COM_AVAILABILITY

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    #region USING DIRECTIVES

    using System;
    using System.Collections.Generic;
    using System.IO.Ports;
    using System.Linq;
    using System.Management;
    using System.Windows.Forms;
    using Honeywell.Zenvefen.PKPlus.Communication;
    using Honeywell.Zenvefen.PKPlus.Panel;
    using System.Threading;
    using Honeywell.Zenvefen.PKPackage.GUI;
    using Honeywell.Zenvefen.PSTools.Globals;
    using System.Net.Sockets;
    using System.Net.Http;
    using System.Security.Cryptography;
    using Newtonsoft.Json;
    using System.Runtime.InteropServices;
    using static Honeywell.Zenvefen.PKPlus.GUI.UploadDownload;

    #endregion USING DIRECTIVES

    /// <summary>
    /// This partial part of Upload Download form is for code of all buttons
    /// </summary>
    public partial class Upload_Download : Form
    {
        /// <summary>
        /// handles Button("Connect") click event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConnectOnUpDown_Click(object sender, EventArgs e)
        {
            // intReturn is read again in the finally block, where it decides whether
            // btnRestoralEvacuate is enabled. It holds the last result of Connection or
            // RequestForProductID.
            int intReturn = 0;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                bComClosed = false;
                // The Connect button writes the USB value into the shared static mode flag before
                // connecting. Connection therefore takes its non-TCP/IP path (findUsb, then
                // USBProcessing), and later handlers that test the flag see USB as well.
                Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication = (int)addressableComPort.USB;
                // Connection returns 0 only when the panel acknowledges the secret code. On -1 it
                // has already shown its message and set the failed-connection controls, so the
                // handler just leaves.
                intReturn = Connection();
                if (intReturn == -1)
                    return;
                else
                {
                    // RequestForProductID returns -1 for no answer or the wrong panel and -2 when
                    // the panel refuses. For -2 it has already displayed the denial, so only -1
                    // gets the wrong-panel handling below.
                    intReturn = RequestForProductID();
                    //'Some wrong panel connected message:
                    if (intReturn == -1)
                    {
                        try
                        {
                            // The wrong-panel message box is shown first; the list box is then
                            // updated only if it has a selected entry.
                            MessageBox.Show(strWrongPanelConnected_OldPanel, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                            //'Make sure controls are present in listbox
                            if (lstbx_OnUpDown.Items.Count == 0)
                                return;

                            //'If nothing is selected from listbox, then return.
                            if (lstbx_OnUpDown.SelectedItem == null)
                                return;
                            //'If panel has been disconnected then return.
                            string strMessageDisplayed = lstbx_OnUpDown.SelectedItem.ToString();
                            // The text is compared with the selected entry so that "Panel
                            // disconnected." is not added again when it is already the line shown.
                            // An empty list or no selection skips the line entirely.
                            if (strMessageDisplayed.Equals("Panel disconnected."))
                            {
                                return;
                            }
                            setDisplayOnListBox("Panel disconnected.");

                        }
                        catch (Exception)
                        {
                            return;
                        }
                        return;
                    }
                    else if (intReturn == -2)
                        return;

                    // After a successful connect, the all-configuration download option is
                    // selected by default.
                    radAllConfigDownload.Checked = true;
                    // Both failure results returned above, so intReturn is 0 here and the test
                    // turns on the NFPA communication flag alone.
                    if (intReturn == 0 && SystemInformation.bIsNFPAComm == true)
                    {
                        setConnectionEstablishControls();
                    }
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                // This finally block runs on every early return too. It can only disable the
                // view-uploaded-files button when no uploaded data exists; it never enables it.
                if (!SystemInformation.boolUploadedFilesExist)
                    btnViewUploadFiles.Enabled = false;

                this.Cursor = Cursors.Default;
                // Restoral/evacuate becomes available only when both handshake steps returned 0.
                // Any failure, including -2, leaves it disabled.
                if (intReturn == 0)
                {
                    btnRestoralEvacuate.Enabled = true;
                }
                else
                {
                    btnRestoralEvacuate.Enabled = false;
                }
            }
        }


        /// <summary>
        /// handles Button("Disconnect") click event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDisconnect_Click(object sender, EventArgs e)
        {
            try
            {
                //<ADDR>
                if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
                {
                    // A handle of 0 is taken to mean "not open", so only handles that were
                    // actually obtained are closed.
                    if (intReadHandle != 0)
                        usbManager.Custom_CloseHandle(intReadHandle);

                    if (intWriteHandle != 0)
                        usbManager.Custom_CloseHandle(intWriteHandle);

                    // The NFPA communication flag picks between the two control layouts, here and
                    // again after the message below.
                    if (SystemInformation.bIsNFPAComm == false)
                        setConnectionControls(false);
                    else
                        setConnectionForDisconnect();
                }
                // The disconnected message and the control reset run in every communication mode;
                // only the USB handle closing depends on the mode.
                setDisplayOnListBox("Panel disconnected.");
                if (SystemInformation.bIsNFPAComm == false)
                    setControlForConnectionFails();
                else
                    setConnectionForDisconnect();
                // Restoral/evacuate needs a live connection, so it is turned off on disconnect.
                btnRestoralEvacuate.Enabled = false;
            }
            catch (Exception)
            {
                return;
            }
            finally
            {
                //To enable clear secret code button in Addr. mode when use logout
                radANNBus.Enabled = true;
                // Because this runs in finally, the clear-secret-code button comes back even if
                // the disconnect steps threw. It is shown only when
                // CustomerDetail.boolClearSecretCode is set.
                if (Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.boolClearSecretCode)
                {
                    btnClearSecretCode.Visible = true;
                    btnClearSecretCode.Enabled = true;
                }
            }
        }


        /// <summary>
        /// Reads the panel's secret code. It sends an upload request with the privileged-code
        /// program code over serial, modem or USB, checks the reply, then parses the code, shows it
        /// and stores it for the current customer.
        /// </summary>
        private void btnReadSecretCode_Click(object sender, EventArgs e)
        {
            try
            {
                // Records whether the Manual button was enabled before
                // setConnectionControlsForCommunication(false) changes the controls for the
                // exchange.
                boolManualEvacStatus = btnManual.Enabled;
                btnReadSecretCode.Enabled = false;
                setConnectionControlsForCommunication(false);
                bool success = false;
                int intStatus = 0;
                this.Cursor = Cursors.WaitCursor;
                // The shared retry counter is reset so this exchange starts its own count.
                CommunicationHelper.intRetries = 0;
                int flag = -1;
                // The request carries no payload; the transaction code alone tells the panel what
                // is wanted.
                byte[] temppacket = new byte[0];

                intUploadProgCode = UploadProgramCode.UPLOAD_PRIVILEGED_CODE;

                // The program code is written as hex text with leading padchar characters removed.
                // FormTransactionCode then fills transactionCode from that text by ref.
                strTransCode = UploadProgramCode.UPLOAD_PRIVILEGED_CODE.ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
               
                // The "SOH" packet built here is what every transport branch below sends.
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, temppacket);
                if (byteResponseFromPack == null)
                    MessageBox.Show(strPanelPacketinCorrect);
                if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL)
                {
                    // Serial path: the port is initialized and written before setCommFlags and the
                    // read.
                    comMgr.InitializeSerialPort();
                    intStatus = comMgr.Write(byteResponseFromPack);
                    setCommFlags();
                    // The expected packet length of 18 is set before the read so that it applies
                    // to this reply.
                    SerialCommunicationManager.intPacketLength = 18;
                    success = readResponseFromCommPort(byteResponseFromPack);
                    // The reply is copied out of the shared static list; an empty list yields a
                    // zero-length array.
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM)
                {
                    ModemManagerAddressable.intPacketLength = 18;
                    setModemFlags();
                    int iReturn = 0;
                    // On the modem, panel revisions other than 4 that are not on MS_9050 get the
                    // request wrapped by createPacketForModemAddressable and a 100 ms pause. The
                    // rest send the raw packet with the 9050 write.
                    if ((Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.objPanelRevision.lngPanelRevisionID != 4) && (!ModemManagerAddressable.bIsMS_9050))
                    {
                        intNumberofPackets = 1;
                        createPacketForModemAddressable(1, byteResponseFromPack);
                        iReturn = modemWriteForSingleMessage(byteForSerialWriteAddR);
                        // This sleep blocks the UI thread for 100 ms before the modem reply is
                        // read.
                        System.Threading.Thread.Sleep(100);
                    }
                    else
                    {
                        iReturn = modemWriteForSingleMessage9050(byteResponseFromPack);
                    }
                    success = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    // USB (and any other mode value) sends one packet and expects one back. -1
                    // from createUSBPackets means the send failed.
                    INT_PACKETS_TO_READ = 1;
                    intStatus = createUSBPackets(byteResponseFromPack, 1);

                    if (intStatus == -1)
                    {
                        setDisplayOnListBox(strReadSecretCodeFailed);
                        return;
                    }
                    // setResponsePacketForUSB assembles the reply from byteDataRead into
                    // byteResponseFromPanel. A -1 from it ends the handler without a message.
                    intStatus = setResponsePacketForUSB(ref byteResponseFromPanel, byteDataRead, 1);
                    if (intStatus == -1)
                        return;
                }
                // When the carrier flag is set, the handler stops silently before checking the
                // reply; the finally block still restores the cursor.
                if (bNoCarrierFlag)
                {
                    return;
                }


                // The reply is passed by ref, so the check can replace the array that the tests
                // below read.
                success = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (success == false)
                    return;
                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                {
                    setDisplayOnListBox(strReadSecretCodeFailed);
                    return;
                }
                // Byte 12 is read only when the reply has at least 15 bytes. For example, a
                // 15-byte reply whose byte 12 is 170 shows the verification time-out message and
                // stores nothing.
                if (byteResponseFromPanel.Length >= 15)
                {
                    if (byteResponseFromPanel[12] == 170)
                    {
                        setDisplayOnListBox(strVerificationTimeOut);
                        return;
                    }
                }
                if (byteResponseFromPanel.Length >= 18)
                {
                    // Comparing ToString() with "21" is the same as testing the byte for the value
                    // 21. This test needs at least 18 bytes, while the 170 test needs 15.
                    if (byteResponseFromPanel[12].ToString() == "21")
                    {
                        setDisplayOnListBox(strRequestDenied);
                        return;
                    }
                }
                string secretCode = "";
                // parsePasswordData fills secretCode by ref; any non-zero status means parsing
                // failed and nothing is stored.
                intStatus = UnPackingOfResponse.parsePasswordData(byteResponseFromPanel, ref secretCode);//'To parse Secret code information from panel response.
                if (intStatus != 0)
                {
                    setDisplayOnListBox(strReadSecretCodeFailed);
                    return;
                }
                setDisplayOnListBox(strSecretCodeuploaded + secretCode);

                // The parsed code is stored for the current customer only when parsePasswordData
                // succeeded.
                Security.updateSecreteCode(CustomerDetail.intCustId, secretCode); //'To update secret code.

            }
            catch (Exception)
            {
            }
            finally
            {
                // Communication controls come back only for serial, USB, or a connected call. A
                // modem without a call keeps them disabled.
                if ((boolCallConnected) || Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL || Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
                    setConnectionControlsForCommunication(true);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the change-secret-code dialog for the panel side. The dialog reads the text of
        /// txtIP through the shared static Shared.strMacAddress.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                Honeywell.Zenvefen.PSTools.Globals.Shared.strMacAddress = txtIP.Text;
                // The static flag tells the dialog that the change is made on the panel, not on
                // the PC.
                ChangeSecretCode.boolSecretCodeChangeInPanelSide = true;
                ChangeSecretCode cs = new ChangeSecretCode();
                cs.ShowDialog(this);
                // The abort flag is static, so it is cleared here to keep the next dialog from
                // starting in the aborted state.
                if (ChangeSecretCode.bFlagToAbort == true)
                    ChangeSecretCode.bFlagToAbort = false;
            }
            catch (Exception)
            {
                return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
                // The shared value is cleared in finally so that later code never sees this
                // dialog's txtIP text.
                Shared.strMacAddress = string.Empty;
            }
        }

        /// <summary>
        /// PC-side change of the secret code: the same dialog, with the panel-side flag cleared,
        /// shown without an owner window.
        /// </summary>
        private void btnSetSecrePC_Click(object sender, EventArgs e)
        {
            ChangeSecretCode.boolSecretCodeChangeInPanelSide = false;
            ChangeSecretCode cs = new ChangeSecretCode();
            cs.ShowDialog();
        }

        /// <summary>
        /// Handles Button("ViewUploadedFiles") click event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnViewUploadFiles_Click(object sender, EventArgs e)
        {
            // Both flags are static and are set before the dialog is built, so the dialog opens
            // read-only over uploaded data.
            CustomerDetail.boolReadOnlyConfiguration = true;//Since the uploaded files not editable.
            SystemInformation.boolDisableUploaded = true;
            // The using block disposes the dialog once its modal ShowDialog returns.
            using (SystemInformation objSystemInformation = new SystemInformation())
            {

                objSystemInformation.populateUploadedFiles(CustomerDetail.intCustId);

                // A missing phone number is replaced by an empty string because it is passed on to
                // writeMessage.
                if (CustomerDetail.strPhoneNumberForCommunication == null)
                    CustomerDetail.strPhoneNumberForCommunication = "";

                // The header message is written only when a customer name is known; the dialog
                // still opens without it.
                if (CustomerDetail.strCustomerNameForCommunication != null)
                    objSystemInformation.writeMessage(CustomerDetail.strCustomerNameForCommunication, CustomerDetail.strPhoneNumberForCommunication, "Upload Files", CustomerDetail.intCustId, CustomerDetail.objPanelRevision.lngPanelRevisionID);

                // Refreshing before and after the cursor change lets the wait cursor paint before
                // the modal dialog takes over the message loop.
                this.Refresh();
                this.Cursor = Cursors.WaitCursor;
                this.Refresh();
                objSystemInformation.ShowDialog(this);
            }
            this.Enabled = true;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// handles Button("Upload") click event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUploadFromPanel_Click(object sender, EventArgs e)
        {
            // bIsUploadRequest marks an upload in progress for the whole handler and is cleared in
            // finally.
            bIsUploadRequest = true;
            bool boolIsManualEval = true;
            bool boolCallHistory = false;
            bool boolCallWalktest = false;
            btnCancelCommand.Visible = false;



            try
            {
                boolManualEvacStatus = btnManual.Enabled;
                // boolIsManualEval keeps the Manual button's state from before the upload, for the
                // button restoration in finally.
                boolIsManualEval = boolManualEvacStatus;
                btnUploadFromPanel.Enabled = false;
                // In modem mode boolUploadesFlagForDynamic is reset at the start of every upload.
                if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM)
                {
                    boolUploadesFlagForDynamic = false;
                }
                // uploadFailedCount counts -3 results inside the section loops. Only one loop runs
                // per click, so the count starts from 0 each time.
                int uploadFailedCount = 0;
                int iReadCount = 0;
                boolManualEvacStatus = btnManual.Enabled;

                setConnectionControlsForCommunication(false);

                this.Cursor = Cursors.WaitCursor;

                // A -1 from validateUploadCommands ends the handler early, but the finally block
                // still restores controls and upload-file flags.
                int iReturnValue = validateUploadCommands();
                if (iReturnValue == -1)
                    return;

                //If 'History' radio button is selected, then only ask the confirmation prompt
                //In other case do not ask, as this prompt is asked in diagnostic window also
                if (radHistory.Checked)
                {
                    // Answering No returns here, so boolCallHistory is true whenever the history
                    // branch below runs an upload.
                    if (MessageBox.Show("History data upload may take several seconds.\nDo you want to continue ?", strUploadFromPanel, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        boolCallHistory = true;
                    else
                        return;
                }
                else if (radWalktest.Checked)
                {
                    if (MessageBox.Show("Walktest data upload may take several seconds.\nDo you want to continue ?", strUploadFromPanel, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        boolCallWalktest = true;
                    else
                        return;
                }
                //For Connection ---> PRT Slave
                if (cmbCommunication.SelectedIndex == 1)
                {
                    // Over Ethernet (communication index 1) each upload opens its own session
                    // first. A failed connect ends the job before any packet is built.
                    if (!CCP_IP_Connect())
                    {
                        return;
                    }
                }
                //<-----PRT Slave

                if (boolFACPReadyInMemory == false)
                {
                    // The flag is set only once the FACP is built and filled, so a FillFACP that
                    // returns -1 below is tried again on the next job.
                    ProtocolManager.intCustomerID = CustomerDetail.intCustId;
                    // The FACP object for the customer's panel type and firmware version is
                    // created before it is filled from the database.
                    int iRetVal = pack.createFACPForProtocol(CustomerDetail.objPanelRevision.intPanelType, ProtocolManager.intVERSIONID);
                    pack.udtFACP.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;


                    //Unknown system type exception handling-Part of Nuisance fixes
                    string[] configType = udtManager.getConfigurationType(CustomerDetail.intCustId, CustomerDetail.objPanelRevision.lngPanelRevisionID);
                    // getConfigurationType lists the configuration names saved for the customer.
                    // The one named by strSavedMessage is used when present; otherwise the factory
                    // default is read. For example, a customer with only a factory default saved
                    // gets that configuration.
                    if (Array.Exists(configType, element => element == strSavedMessage))
                        iReadCount = udtManager.FillFACP(CustomerDetail.intCustId, strSavedMessage, ref pack.udtFACP);
                    else
                        iReadCount = udtManager.FillFACP(CustomerDetail.intCustId, "Factory Default", ref pack.udtFACP);

                    if (iReadCount == -1)
                        return;
                    boolFACPReadyInMemory = true;
                }

                //For History upload:
                if (radHistory.Checked)
                {
                    // intLastUploadedFile records which section this upload targets.
                    intLastUploadedFile = (int)UploadedFile.History;

                    if (boolCallHistory)
                    {
                        if (bNoCarrierFlag)
                        {
                            return;
                        }
                        //For G3 Addressable HW, Upload history is not available.
                        if (ProtocolManager.iFirmwareVer_For_Panels == 5 || ProtocolManager.iFirmwareVer_For_Panels == 6)
                        {
                            //For Addressable and AFP-200 communication radio button
                            if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM)
                            {
                                // The cancel button appears only for firmware 5 or 6 over the
                                // modem; btnCancelCommand_Click raises the stop flags.
                                btnCancelCommand.Visible = true;
                            }
                        }
                        iReturnValue = uploadHistoryData();

                        // Error results are reported per mode: -1 on the modem resets the modem
                        // flags, -1 or -10 on serial resets the comm flags, and -3 is shown only
                        // for firmware below 5. Any other result shows no message here.
                        if (iReturnValue == -1 && Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM)
                        {
                            setModemFlags();
                            this.Cursor = Cursors.Default;
                            setDisplayOnListBox(strUploadFailed);
                        }
                        else if (iReturnValue == -1 && Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL)
                        {
                            setCommFlags();
                            this.Cursor = Cursors.Default;
                            setDisplayOnListBox(strUploadFailed);
                        }
                        else if (iReturnValue == -10 && Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL)
                        {
                            setCommFlags();
                            this.Cursor = Cursors.Default;
                            setDisplayOnListBox(strUploadFailed);
                        }
                        else if (iReturnValue == -3 && ProtocolManager.iFirmwareVer_For_Panels < 5)
                        {
                            this.Cursor = Cursors.Default;
                            setDisplayOnListBox(strUploadFailed);
                        }
                    }
                    // The history branch returns here, skipping the communicator selection; the
                    // finally block still runs.
                    return;
                }
                else if (radWalktest.Checked)
                {
                    // Walktest reuses the history error handling but does not return, so control
                    // reaches the communicator-selection check after it.
                    intLastUploadedFile = (int)UploadedFile.Walktest;
                    if (boolCallWalktest)
                    {
                        if (bNoCarrierFlag)
                        {
                            return;
                        }
                        //For G3 Addressable HW, Upload history is not available.
                        if (ProtocolManager.iFirmwareVer_For_Panels == 5 || ProtocolManager.iFirmwareVer_For_Panels == 6)
                        {
                            //For Addressable and AFP-200 communication radio button
                            if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM)
                            {
                                btnCancelCommand.Visible = true;
                            }
                        }
                        //For 4.0 Firmware walktest to read 12 bytes of panel date/time and Log type enable flag
                        iReturnValue = uploadWalktestData_40();

                        if (iReturnValue == -1 && Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM)
                        {
                            setModemFlags();
                            this.Cursor = Cursors.Default;
                            setDisplayOnListBox(strUploadFailed);
                        }
                        else if (iReturnValue == -1 && Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL)
                        {
                            setCommFlags();
                            this.Cursor = Cursors.Default;
                            setDisplayOnListBox(strUploadFailed);
                        }
                        else if (iReturnValue == -10 && Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL)
                        {
                            setCommFlags();
                            this.Cursor = Cursors.Default;
                            setDisplayOnListBox(strUploadFailed);
                        }
                        else if (iReturnValue == -3 && ProtocolManager.iFirmwareVer_For_Panels < 5)
                        {
                            this.Cursor = Cursors.Default;
                            setDisplayOnListBox(strUploadFailed);
                        }
                    }
                }
                else if (radSystemStatus.Checked)
                {
                    // System status is uploaded in steps. intLoopCtr is passed by ref, so
                    // uploadSystemStatusData can move it; when it leaves the counter alone, the
                    // steps are 1 to 4 and the loop ends at 5.
                    intLastUploadedFile = (int)UploadedFile.SysStatus;
                    this.Cursor = Cursors.WaitCursor;
                    int intLoopCtr = 1;
                    while (intLoopCtr < 5)
                    {
                        if (bNoCarrierFlag)
                        {
                            intLoopCtr = 5;
                            return;
                        }
                        // A closed port ends the loop quietly, with no failure message.
                        if (bIsPortClosed == true)
                        {
                            break;
                        }
                        iReturnValue = uploadSystemStatusData(ref intLoopCtr);

                        // On the modem a -1 shows the failure but does not end the loop, so the
                        // next step is still attempted.
                        if (iReturnValue == -1 && Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM) //Addr
                        {
                            setModemFlags();
                            this.Cursor = Cursors.Default;
                            setDisplayOnListBox(strUploadFailed);
                        }
                        else if (iReturnValue == -1 && Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL)//Conv
                        {
                            setCommFlags();
                            this.Cursor = Cursors.Default;
                            if (bSerialDisConnect == false)
                            {
                            }
                            else
                            {
                                setDisplayOnListBox(strUploadFailed);
                            }

                            setDisplayOnListBox(strUploadFailed);
                            // Setting the counter to 5 ends the loop for a serial -1 (it becomes 6
                            // after the increment below).
                            intLoopCtr = 5;
                        }
                        else if (iReturnValue == -3)
                        {
                            // A -3 on firmware 5 or later retries the same step: the decrement
                            // cancels the increment at the loop's end. The count is tested before
                            // it grows, so -3 results 1 to 6 retry and the seventh stops the loop
                            // silently. The count is not reset after a successful step.
                            if (ProtocolManager.iFirmwareVer_For_Panels < 5)
                            {
                                setDisplayOnListBox(strUploadFailed);
                                break;
                            }
                            else
                            {
                                // received -3 with the same command 5 times(which is uploadFailedCount = 5). So stop the process.
                                if (uploadFailedCount > 5)
                                {
                                    uploadFailedCount = 0;
                                    break;
                                }
                                uploadFailedCount++;
                                intLoopCtr--;
                            }
                        }
                        else if (iReturnValue == -10)
                        {
                            setDisplayOnListBox(strUploadFailed);
                            break;
                        }
                        else if (iReturnValue == -1)
                        {
                            setDisplayOnListBox(strUploadFailed);
                            break;
                        }

                        intLoopCtr++;
                    }
                    this.Cursor = Cursors.Default;
                }
                else if (radDateTime.Checked)
                {
                    // The date/time upload handles its own messages and cursor.
                    uploadTimeAndDate();
                }
                else if (radAllConfiguration.Checked)
                {
                    this.Cursor = Cursors.WaitCursor;

                    // Configuration is uploaded in steps 1 to 6 with loopCtr passed by ref, in the
                    // same way as the system status loop.
                    int loopCtr = 1;
                    while (loopCtr < 7)
                    {
                        if (bNoCarrierFlag)
                        {
                            loopCtr = 7;
                            return;
                        }

                        iReturnValue = uploadAllConfigurationData(ref loopCtr);

                        if (iReturnValue == -3)
                        {
                            // Firmware below 5 stops at the first -3. Newer firmware retries the
                            // step under the same seven-result limit, unless the port has closed.
                            if (ProtocolManager.iFirmwareVer_For_Panels < 5)
                            {
                                setDisplayOnListBox(strUploadFailed);
                                break;
                            }
                            else
                            {
                                if (bIsPortClosed == true)
                                {
                                    break;
                                }
                                // received -3 with the same command 5 times(which is uploadFailedCount = 5). So stop the process.
                                if (uploadFailedCount > 5)
                                {
                                    uploadFailedCount = 0;
                                    break;
                                }
                                uploadFailedCount++;
                                loopCtr--;
                            }
                        }
                        else if (iReturnValue == -1 && Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM)// Addr
                        {
                            // -1 first resets the modem or serial flags; the test right after this
                            // chain then reports the failure and stops, whatever the mode.
                            setModemFlags();
                            this.Cursor = Cursors.Default;
                        }
                        else if (iReturnValue == -1 && Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL)//Conv
                        {
                            setCommFlags();
                            this.Cursor = Cursors.Default;

                            if (bSerialDisConnect == false)
                            {
                            }
                        }
                        if (iReturnValue == -1)
                        {
                            setDisplayOnListBox(strUploadFailed);
                            break;
                        }
                        else if (iReturnValue == -10)
                        {
                            // A -10 on the first step stops silently; a -10 from a later step also
                            // shows the failure. For example, -10 with loopCtr at 3 shows
                            // strUploadFailed.
                            if (loopCtr != 1)
                                setDisplayOnListBox(strUploadFailed);
                            break;
                        }
                        loopCtr++;
                    }
                }

                //If system programming was uploaded, then ask for the communicator selection (not when the user declined to overwrite the saved configuration)
                if (Shared.isSystemProgrammingUploadSuccessfull == true && iReturnValue == 0)
                {
                    // The communicator dialog runs only when the saved configuration was
                    // overwritten; the success flag is cleared either way.
                    if (bIsOverwritten)
                    using (CommunicatorSelector objCommunicatorSelector = new CommunicatorSelector())
                    {
                        // The FacpES1000 configuration type has no pathway communicator choice, so
                        // that option is hidden.
                        if (pack.udtFACP is FacpES1000)
                            objCommunicatorSelector.radPathwayCommunicator.Visible = false;

                        objCommunicatorSelector.ShowDialog();

                        // The chosen index is stored in the configuration in memory and written
                        // back to the database under strSavedMessage.
                        pack.udtFACP.systemConfigData.communicatorSettings.centralStation.communicator_index.strFeatureName = "Communicator Selected";
                        pack.udtFACP.systemConfigData.communicatorSettings.centralStation.communicator_index.strFeatureValue = objCommunicatorSelector.CommunicatorSelectedIndex;

                        udtManager.updateConfigurationData(CustomerDetail.intCustId, strSavedMessage, ref pack.udtFACP);
                    }
                    // Clearing the static success flag keeps the next upload from asking again
                    // unless it succeeds too.
                    Shared.isSystemProgrammingUploadSuccessfull = false;
                }
            }
            catch (Exception)
            {

                // Any exception during the upload shows the generic failure line; the finally
                // block still restores the form.
                setDisplayOnListBox(strUploadFailed);

            }
            finally
            {
                bIsUploadRequest = false;


                if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM)
                {
                    btnCancelCommand.Visible = false;
                }

                // USB always gets the communication controls back. Otherwise they return unless no
                // call is connected and the mode is not serial or the serial link dropped. For
                // example, serial with bSerialDisConnect false gets them; a modem without a call
                // gets setConnectionControls(false).
                if (!(boolCallConnected == false && (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication != (int)addressableComPort.SERIAL || bSerialDisConnect == true))
                    || Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
                {
                    setConnectionControlsForCommunication(true);
                }
                else
                {
                    setConnectionControls(false);
                }
                this.Cursor = Cursors.Default;

                //-----check for all the 5 data types are empty or not
                int intReturn1 = udtManager.setUploadFileFlags(ref SystemInformation.objUploadDataEnable, CustomerDetail.intCustId);
                if (intReturn1 == 1)
                {
                    SystemInformation.boolUploadedFilesExist = false;
                    btnViewUploadFiles.Enabled = false;
                }
                else
                {
                    SystemInformation.boolUploadedFilesExist = true;
                    btnViewUploadFiles.Enabled = true;
                }

                if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL || Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
                {
                    // On serial and USB, Manual and Restoral Evacuate are enabled again whenever
                    // the serial link did not drop.
                    if (boolIsManualEval == true && !bSerialDisConnect)
                    {
                        btnManual.Enabled = true;
                        btnRestoralEvacuate.Enabled = true;
                    }
                    else
                    {
                        if (!bSerialDisConnect)
                        {
                            btnManual.Enabled = true;
                            btnRestoralEvacuate.Enabled = true;
                        }
                    }
                }
                else if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM)
                {
                    // On the modem the same buttons depend on bIsPortClosed instead.
                    if (boolIsManualEval == true && !bIsPortClosed)
                    {
                        btnManual.Enabled = true;
                        btnRestoralEvacuate.Enabled = true;
                    }
                    else
                    {
                        if (!bIsPortClosed)
                        {
                            btnManual.Enabled = true;
                            btnRestoralEvacuate.Enabled = true;
                        }
                    }
                    //<ADDR-ModemCommTimeOut>
                    if (ModemManagerAddressable.bTimeOutInWrite && bNoCarrierFlag)
                    {
                        btnRestoralEvacuate.Enabled = false;
                        btnManual.Enabled = false;
                        btnConnectionSettings.Enabled = true;
                        btnSetSecrePC.Enabled = true;
                        if (boolFlagForCheckConfig)
                        {
                            btnViewConfigFile.Enabled = true;
                        }
                        else
                        {
                            btnViewConfigFile.Enabled = false;
                        }
                    }
                    //</ADDR-ModemCommTimeOut>
                }

                //<if COmmType == conv and Serial was disconnected in between reading>
                if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL && bSerialDisConnect == true)
                {
                    // If the serial link dropped during the upload, the form returns to its
                    // disconnected layout.
                    setControlForConnectionFails(); //Go back to disconnect mode     
                }
                if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
                {
                    // The TCP/IP session objects are released after every job, since each job
                    // opens its own session.
                    if (ds != null) ds.Dispose();
                    if (writerLog != null) writerLog.Close();
                    // With communication index 1 the form stays ready for a new job with the IP
                    // box editable and Connect disabled. Otherwise it shows only Disconnect and
                    // Connect, with the IP box locked.
                    if (cmbCommunication.SelectedIndex == 1)
                    {
                        btnConnectOnUpDown.Enabled = false;
                        setConnectionEstablishControls();
                        setConnectionControlsForCommunication(true);
                        btnDisconnect.Enabled = false;
                        txtIP.Enabled = true;
                    }
                    else
                    {
                        txtIP.Enabled = false;
                        btnDisconnect.Enabled = true;
                        setConnectionForDisconnect();//To set Secret code button
                        setConnectionControlsForCommunication(false);//To disable controls other than disconnect
                        btnConnectOnUpDown.Enabled = true;
                    }
                }
            }

        }

        /// <summary>
        /// handles Button ("Manual") click event.
        /// This method is executed when the user clicks the Manual Button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnManual_Click(object sender, EventArgs e)
        {
            // Both flags are declared outside the try because the finally block sets the buttons
            // from them.
            bool boolStatus = false;
            bool boolEvacResult = false;
            try
            {
                setConnectionControlsForCommunication(false);
                // Refresh paints the disabled controls before the blocking exchange starts.
                this.Refresh();
                bool success = false;
                int intStatus = 0;
                this.Cursor = Cursors.WaitCursor;

                CommunicationHelper.intRetries = 0;
                //Before reading or writing check the download password
                boolStatus = checkForDownloadPassword();
                if (boolStatus == false)
                    return;

                if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
                {
                    // Over TCP/IP a session is opened first; its result is not tested before
                    // sending.
                    CCP_IP_Connect();
                }

                //Packet creation for Manual Evacuation:
                byte[] temppacket = new byte[0];
                // The evacuation request uses the download program code, formatted and turned into
                // transactionCode the same way as the uploads.
                intDownloadProgCode = DownloadProgramCode.EVACUATION_CODE;
                strTransCode = DownloadProgramCode.EVACUATION_CODE.ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, temppacket);
                if (byteResponseFromPack == null)
                    MessageBox.Show(strPanelPacketinCorrect);
                // The request is sent only in USB and TCP/IP modes, each expecting a single reply
                // packet.
                if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
                {
                    INT_PACKETS_TO_READ = 1;
                    intStatus = createUSBPackets(byteResponseFromPack, 1);

                    if (intStatus == -1)
                    {
                        setDisplayOnListBox(strManualEvacFailed);
                        return;
                    }
                    intStatus = setResponsePacketForUSB(ref byteResponseFromPanel, byteDataRead, 1);
                    if (intStatus == -1)
                        return;
                }
                else if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
                {
                    INT_PACKETS_TO_READ = 1;
                    intStatus = createTCP_IP_Packets(byteResponseFromPack, 1);
                    if (intStatus == -1)
                    {
                        setDisplayOnListBox(strManualEvacFailed);
                        return;
                    }
                    // The TCP/IP reply goes through the same response assembly as USB, from
                    // byteDataRead.
                    intStatus = setResponsePacketForUSB(ref byteResponseFromPanel, byteDataRead, 1);
                    if (intStatus == -1)
                        return;
                }
                success = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (success == false)
                {
                    setDisplayOnListBox(strManualEvacFailed);
                    return;
                }
                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                {
                    setDisplayOnListBox(strManualEvacFailed);
                    return;
                }
                //<ADDR>
                if (byteResponseFromPanel.Length >= 15)
                {
                    // Byte 12 of a reply of at least 15 bytes is tested in turn: 21 shows the
                    // denial, 170 the time-out, 27 the password message and 6 success. Any other
                    // value shows nothing and leaves boolEvacResult false.
                    if (byteResponseFromPanel[12].ToString() == "21")
                    {
                        setDisplayOnListBox(strPanelEvacRequestDenied);
                        return;
                    }
                }
                if (byteResponseFromPanel.Length >= 15)
                {
                    if (byteResponseFromPanel[12] == 170)
                    {
                        setDisplayOnListBox(strVerificationTimeOut);
                        return;
                    }
                }
                if (byteResponseFromPanel.Length >= 15)
                {
                    if (byteResponseFromPanel[12] == 27)
                    {
                        setDisplayOnListBox(strPanelPasswordADDR);
                        return;
                    }
                }
                if (!(byteResponseFromPanel.Length < 15))
                {
                    // Only the success value sets boolEvacResult, which the finally block uses for
                    // the button states.
                    if (byteResponseFromPanel[12] == 6)//Evac Success
                    {
                        boolEvacResult = true;
                        btnRestoralEvacuate.Enabled = true;
                        btnManual.Enabled = true;
                        setDisplayOnListBox(strPanelEvac);
                    }
                }
                //</ADDR>
            }
            catch (Exception)
            {
            }
            finally
            {
                // The log writer is disposed after every evacuation request, in every mode.
                if (writerLog != null)
                    writerLog.Dispose();

                // Communication controls come back for serial, USB, or a connected call, as in the
                // other handlers.
                if ((boolCallConnected) || Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL || Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
                    setConnectionControlsForCommunication(true);
                // After a successful evacuation, the buttons are re-enabled according to the
                // password result, the call state and the mode. If the evacuation did not succeed,
                // both are simply enabled again.
                if (boolEvacResult == true)
                {
                    if ((boolStatus == false) && (boolCallConnected == true))
                    {
                        btnRestoralEvacuate.Enabled = true;
                        btnManual.Enabled = true;
                    }
                    // byteResponseFromPanel is non-null here, since boolEvacResult is set only
                    // after its length was tested.
                    if (byteResponseFromPanel.Length >= 15 && boolCallConnected == true)
                    {
                        if (boolStatus == true)
                        {
                            btnRestoralEvacuate.Enabled = true;
                            btnManual.Enabled = true;
                        }
                    }
                    //<ADDR-TMI>
                    else if (!(Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM))
                    {
                        if (boolStatus == true)
                        {
                            btnRestoralEvacuate.Enabled = true;
                            btnManual.Enabled = true;
                        }
                    }
                    //</ADDR-TMI>
                }
                else
                {
                    btnRestoralEvacuate.Enabled = true;
                    btnManual.Enabled = true;
                }
                //<ADDR-ModemCommTimeOut>
                if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM)
                {
                    if (ModemManagerAddressable.bTimeOutInWrite && bNoCarrierFlag)
                    {
                        btnRestoralEvacuate.Enabled = false;
                        btnManual.Enabled = false;
                        btnConnectionSettings.Enabled = true;
                        btnSetSecrePC.Enabled = true;
                        if (boolFlagForCheckConfig)
                        {
                            btnViewConfigFile.Enabled = true;
                        }
                        else
                        {
                            btnViewConfigFile.Enabled = false;
                        }
                    }
                }
                //</ADDR-ModemCommTimeOut>
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Verifies the customer's secret code (the stored one, else "0000", which is then
        /// stored) with the panel over USB (3) or TCP/IP (4). Returns 0 when the panel accepts
        /// it and -1 otherwise.
        /// </summary>
        private int Connection()
        {
            try
            {
                // The retry counter and the carrier flag are reset so an earlier failure does not
                // carry into this handshake.
                CommunicationHelper.intRetries = 0;
                bNoCarrierFlag = false;
                strOldSecretCode = PKPlus.Panel.Security.getSecreteCode(CustomerDetail.intCustId);
                // With no stored code, the default is stored for the customer, so the next
                // connection sends the same code.
                if (strOldSecretCode == null)
                {
                    strOldSecretCode = strDefaultSecretCode;
                    PKPlus.Panel.Security.updateSecreteCode(CustomerDetail.intCustId, strOldSecretCode);
                }
                // InitializePanel builds the connect packet from the code; null returns -1 without
                // a list box message.
                byteResponseFromPack = pack.InitializePanel(InitializeProgramCode.CONNECT_SECRET_CODE, strOldSecretCode);
                if (byteResponseFromPack == null)
                    return -1;
                setDisplayOnListBox(strSendSecretCode);
                // The handshake expects exactly one reply packet.
                INT_PACKETS_TO_READ = 1;
                int intRetValue;
                if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
                    intRetValue = TCP_IP_Processing(ref byteResponseFromPack, ref byteResponseFromPanel);
                else
                {
                    // findUsb runs before USBProcessing for every non-TCP/IP mode value.
                    findUsb();
                    intRetValue = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);
                }
                // The conditions short-circuit, so the CRC check never sees a null or short reply.
                // For example, a 12-byte reply fails here as a connection failure, not as a
                // denial.
                if (intRetValue != 0 || byteResponseFromPanel == null || byteResponseFromPanel.Length < 15
                    || !checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel))
                {
                    setDisplayOnListBox(strFailedConnection);
                    setControlForConnectionFails();
                    return -1;
                }
                // Only ACK at the data start counts as acceptance; any other byte is reported as a
                // refused secret code.
                if (byteResponseFromPanel[(int)PacketFormat.DATA_START] != (byte)ASCIIKeyCodes.ACK)
                {
                    setDisplayOnListBox(strRequestDeniedVerifySecretCode);
                    setControlForConnectionFails();
                    return -1;
                }
                setDisplayOnListBox(strSuccessHandshake);
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Reads the product ID (checkPanelVersionAddr), checks it names the customer's panel and
        /// builds the protocol handler and FACP for its firmware. Returns 0 on success, -1 when no
        /// or a wrong panel answers and -2 when the panel refuses the request.
        /// </summary>
        private int RequestForProductID()
        {
            try
            {
                setDisplayOnListBox(strSendRequesID);
                int intRetValue = checkPanelVersionAddr();
                // -5 from checkPanelVersionAddr is the panel refusing; it becomes -2 so the
                // Connect handler skips its wrong-panel message.
                if (intRetValue == -5)
                {
                    setDisplayOnListBox(strRequestDeniedProductID);
                    setControlForConnectionFails();
                    return -2;
                }
                // Any other negative result gives -1 without a list box message here.
                if (intRetValue < 0)
                    return -1;
                string strPanelName = "";
                string strPanelVersion = "";
                string strPanelVersionID = "";
                // The reply is parsed into name, version and version ID; the name must match the
                // customer's panel type, or the connection is treated as failed.
                if (UnPackingOfResponse.parseRequestForProductID_9600(byteResponseFromPanel, ref strPanelName, ref strPanelVersion, ref strPanelVersionID) != 0
                    || !UnPackingOfResponse.checkForCorrectPanel(CustomerDetail.objPanelRevision.intPanelType, strPanelName))
                {
                    setControlForConnectionFails();
                    return -1;
                }
                // A version containing "4.0" becomes "40" so TryParse yields 40. A value like
                // "3.5" fails TryParse and leaves intVERSIONID at 0.
                if (strPanelVersion.Contains("4.0"))
                    strPanelVersion = "40";
                int intVersion = 0;
                int.TryParse(strPanelVersion, out intVersion);
                ProtocolManager.intVERSIONID = intVersion;
                // The 4.0 firmware flag comes from the trimmed version ID, not from the normalized
                // version text.
                ProtocolManager.bool40versionFirmware = (strPanelVersionID.Trim() == "40");
                ProtocolManager.strPanelNameForProtocol = strPanelName;
                setDisplayOnListBox(strPanelNameMessage + strPanelName + "." + strPanelFirmwareMessage + strPanelVersion + ".");
                // createProtocolManager replaces pack by ref, so the XML loading and FACP creation
                // below act on the new handler.
                createProtocolManager(CustomerDetail.objPanelRevision.intPanelType, ref pack, b9050_4X_Above);
                // ES panels read their own spec; loadXML numbers only the 9600/9200/9050 revisions.
                if (pack is ProtocolManagerES_Series)
                    pack.loadXML_ESseries(0);
                else
                    pack.loadXML(CustomerDetail.objPanelRevision.lngPanelRevisionID);
                // createFACPForProtocol must set pack.udtFACP; a null result fails the connection
                // before the revision is stored.
                pack.createFACPForProtocol(CustomerDetail.objPanelRevision.intPanelType, ProtocolManager.intVERSIONID);
                if (pack.udtFACP == null)
                    return -1;
                pack.udtFACP.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
                // The new FACP holds none of the customer's configuration: the next upload or
                // download fills it again.
                boolFACPReadyInMemory = false;
                // Connection controls are enabled only after the FACP exists.
                setConnectionControls(true);
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Uploads the panel's history: this screen talks USB or TCP/IP, which the 40 series
        /// routine serves.
        /// </summary>
        private int uploadHistoryData()
        {
            // History is always uploaded through the 40-series routine.
            return uploadHistoryData_40();
        }

        /// <summary>
        /// Uploads the panel's date and time and shows it.
        /// </summary>
        private void uploadTimeAndDate()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Same request shape as the other uploads: retries reset, date/time program code,
                // empty payload, one reply packet.
                CommunicationHelper.intRetries = 0;
                intUploadProgCode = UploadProgramCode.DATETIME;
                strTransCode = UploadProgramCode.DATETIME.ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, new byte[0]);
                INT_PACKETS_TO_READ = 1;
                int intRetValue;
                if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
                    intRetValue = TCP_IP_Processing(ref byteResponseFromPack, ref byteResponseFromPanel);
                else
                    intRetValue = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);
                // Transport failure, a null reply or a failed check all show the same failure
                // line.
                if (intRetValue != 0 || byteResponseFromPanel == null || !checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel))
                {
                    setDisplayOnListBox(strTimeDateUploadFailed);
                    return;
                }
                // NAK at the data start means the panel refused; it is tested only on replies of
                // at least 15 bytes.
                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[(int)PacketFormat.DATA_START] == (byte)ASCIIKeyCodes.NAK)
                {
                    setDisplayOnListBox(strTimeDateDataRequestDenoed);
                    return;
                }
                System.Collections.ArrayList alList = new System.Collections.ArrayList();
                // parseTimeDateData must return 0 on a reply of at least 20 bytes and fill alList
                // with six values. The last two are padded to two digits; for example, 3, 7, 24,
                // 9, 5, 0 displays as "3/7/24 9:05:00".
                if (byteResponseFromPanel.Length >= 20 && UnPackingOfResponse.parseTimeDateData(byteResponseFromPanel, ref alList) == 0)
                {
                    setDisplayOnListBox(strTimeDateUploaded + alList[0] + "/" + alList[1] + "/" + alList[2] + " " + alList[3] + ":" + alList[4].ToString().PadLeft(2, '0') + ":" + alList[5].ToString().PadLeft(2, '0'));
                    // The parsed values are also handed to pack.ParseTimeDateData after they are
                    // displayed.
                    pack.ParseTimeDateData(alList);
                }
                else
                    setDisplayOnListBox(strTimeDateUploadFailed);
            }
            catch (Exception)
            {
                setDisplayOnListBox(strTimeDateUploadFailed);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// True when the configuration in memory has Lite Connect switched on.
        /// </summary>
        private bool IsLiteConnectEnabled()
        {
            // Any missing level gives false instead of throwing. The string test is exact and
            // case-sensitive, so "true" counts as off.
            return pack.udtFACP != null && pack.udtFACP.systemConfigData.liteConnect != null
                && pack.udtFACP.systemConfigData.liteConnect.liteConnectEnable.strFeatureValueDesc == "True";
        }

        /// <summary>
        /// Download of the chosen section(s), once one radio button is chosen.
        /// </summary>
        private void btnDownloadToPanel_Click(object sender, EventArgs e)
        {
            // The download runs only when validateDownloadCommands returns RETURN_SUCCESS;
            // otherwise the click does nothing more here.
            if (validateDownloadCommands() == RETURN_SUCCESS)
                EVO_Panel_Download();
        }

        /// <summary>
        /// NFPA mode: reads the detector sensitivity and fills the inspection upload list the
        /// caller (SystemInformation) reads from pack.udtFACP.
        /// </summary>
        private void btnUploadNFPA_Click(object sender, EventArgs e)
        {
            // There is no catch, so an exception leaves this handler after the finally block
            // restores the cursor and closes TCP/IP objects.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Over Ethernet each job opens its own session, as the other uploads do.
                if (cmbCommunication.SelectedIndex == 1 && !CCP_IP_Connect())
                    return;
                int intRetValue;
                // Panel types 4 and above use the PW4 sensitivity routine; lower types use the
                // older one.
                if (CustomerDetail.objPanelRevision.intPanelType >= 4)
                    intRetValue = uploadDetectorSensitivityPW4();
                else
                    intRetValue = uploadDetectorSensitivity();
                // Either upload leaves the readings in the detector sensitivity members, which
                // the upload list of the Inspection and Testing page is filled from.
                if (intRetValue == 0)
                    intRetValue = fillDetectorSensitivityES_Series();
                // Both uploads report their own success.
                if (intRetValue != 0)
                    setDisplayOnListBox(strUploadFailed);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                // In TCP/IP mode the session objects are released after every NFPA upload,
                // matching the other jobs.
                if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
                {
                    if (ds != null) ds.Dispose();
                    if (writerLog != null) writerLog.Close();
                }
            }
        }

        /// <summary>
        /// Opens the saved configuration of the customer, read only.
        /// </summary>
        private void btnViewConfigFile_Click(object sender, EventArgs e)
        {
            // The static read-only flag is set before the dialog is built, so the saved
            // configuration opens without editing.
            CustomerDetail.boolReadOnlyConfiguration = true;
            using (SystemInformation objSystemInformation = new SystemInformation())
            {
                // A null phone number is passed as an empty string; the dialog is disposed when it
                // closes.
                objSystemInformation.writeMessage(CustomerDetail.strCustomerNameForCommunication, CustomerDetail.strPhoneNumberForCommunication ?? "", strSavedMessage, CustomerDetail.intCustId, CustomerDetail.objPanelRevision.lngPanelRevisionID);
                objSystemInformation.ShowDialog(this);
            }
        }

        /// <summary>
        /// Stops a running history / walktest upload over the modem.
        /// </summary>
        private void btnCancelCommand_Click(object sender, EventArgs e)
        {
            // Both the form's stop flag and the modem manager's static exit flag are raised, and
            // the button is hidden at once.
            bCancelTransmission = true;
            ModemManagerAddressable.exitFlag = true;
            btnCancelCommand.Visible = false;
        }
    }
}
