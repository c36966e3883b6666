/*
 * Runs the panel-side jobs of the upload/download form: clearing the panel's secret code,
 * downloading configuration sections, and closing the link when the form closes. The long jobs
 * follow one pattern: disable the communication buttons, check the download password, send one or
 * more packets over the link chosen by Connectionsettings.iFlagForAddressableCommunication, report
 * the result in the list box, and restore the buttons in a finally block. Clearing the secret code
 * goes out only over USB or TCP/IP; the download also handles serial and modem. Form fields such
 * as boolCallConnected, bSerialDisConnect, bIsPortClosed and the packet buffers carry state
 * between these handlers and the helpers they call, so a flag must be set before the call that
 * reads it.
 */
using System;
using System.Threading;
using System.Net.Sockets;
using System.Configuration;
using System.IO.Compression;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.Communication;
using System.Net.NetworkInformation;
using Honeywell.Licensing.Common.Framework;
using Honeywell.Licensing.Common.Tools;
using PK_Security = Honeywell.Zenvefen.PKPlus.Panel.Security;
using static Honeywell.Zenvefen.PKPlus.GUI.UploadDownload;


namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class Upload_Download : Form
    {

        /// <summary>
        /// Opens a modem call: chooses the COM port, checks it, sets up the serial port at the
        /// modem baud rate, initialises the modem and dials. Returns 0 only after the dial succeeds
        /// and a fixed pause; any failed step or any exception returns -1.
        /// </summary>
        private int clearSecretCodeWithModem()
        {
            int nRetVal = -1;

            try
            {
                string strComPort = "";
                // GetCommPort fills strComPort by ref and returns 0 on success; any other result
                // falls back to COM1.
                int intRet = PK_Security.GetCommPort(ref strComPort);
                if (intRet == 0)
                {
                    CustomerDetail.strComportForModem = strComPort;
                }
                else
                {
                    CustomerDetail.strComportForModem = "COM1";
                }

                // Clears a value that may be left from an earlier attempt;
                // DisconnectModemAfterClearSecretCode sets it to true when it hangs up before a
                // call is connected.
                bDisconnectWhileConnecting = false;

                setModemFlags();

                // The port is closed before its name is changed, so the next open uses the new
                // port.
                if (ModemManagerAddressable.objCom.IsOpen)
                    ModemManagerAddressable.objCom.Close();

                // A success from GetCommPort can still give an empty name, so an empty or null
                // port also falls back to COM1.
                if (CustomerDetail.strComportForModem == null || CustomerDetail.strComportForModem.Length == 0)
                {
                    CustomerDetail.strComportForModem = "COM1";
                }

                ModemManagerAddressable.objCom.PortName = CustomerDetail.strComportForModem;

                // -1 means the port could not be reached. The user is asked for the correct port
                // and nothing is dialled.
                nRetVal = checkCommPortConnection(ModemManagerAddressable.objCom.PortName);

                if (nRetVal == -1)
                {
                    setDisplayOnListBox(strCorrectCommPort);
                    return -1;
                }

                // The serial port is set up only after the port check passes, using the modem baud
                // rate that btnCommand_Click or other code stored.
                udtModemManager.InitializeSerialPort(ModemManagerAddressable.intBaudrateModem);

                nRetVal = initModemForConnection();
                if (nRetVal == -1)
                    return -1;
                // Initialisation fails only on -1, but dialling fails on any non-zero result.
                nRetVal = callPhoneNumber();
                if (nRetVal != 0)
                {
                    return -1;
                }

                // Waits four seconds after dialling before reporting success, so the caller does
                // not send data the moment the dial returns.
                Thread.Sleep(4000);
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Hangs up the modem after a secret-code clear. It does nothing and returns 0 for other
        /// link types. It returns -1 if the hang-up hits a disposed object or any other exception.
        /// </summary>
        private int DisconnectModemAfterClearSecretCode()
        {
            try
            {
                if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM)
                {
                    try
                    {
                        setConnectionControls(false);

                        // A hang-up before the call connected is marked by setting
                        // bDisconnectWhileConnecting, which the modem code can read while
                        // disconnecting.
                        if (!boolCallConnected)
                        {
                            bDisconnectWhileConnecting = true;
                        }
                        discoonectModem();
                    }
                    catch (ObjectDisposedException)
                    {
                        return -1;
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
        /// Sends one READ_INITIALIZE request with a fixed eight-byte payload to the panel over USB
        /// or TCP/IP and reads a single reply. It checks the CRC and status byte 12. If the reply
        /// is long enough, it resets the customer's stored secret code to strDefaultSecretCode. The
        /// finally block disposes the log writer and puts the buttons back in a state that depends
        /// on whether a session was open before the click.
        /// </summary>
        private void btnClearSecretCode_Click(object sender, EventArgs e)
        {
            bool boolCheck = false;
            bool bFalg = false;
            btnConnectionSettings.Enabled = false;
            // bFalg is true when the Connect button was enabled, which the code treats as "no
            // session open". It decides whether USB is searched first and how the finally block
            // restores the buttons.
            if (btnConnectOnUpDown.Enabled)
            {
                bFalg = true;
            }
            try
            {
                // Saves the Manual button's state before setCommunication disables the controls.
                boolManualEvacStatus = btnManual.Enabled;
                setConnectionControlsForCommunication(false);
                bool boolResult = false;
                int nRetVal = 0;
                this.Cursor = Cursors.WaitCursor;
                // Resets the shared retry counter so this request starts counting retries from
                // zero.
                CommunicationHelper.intRetries = 0;

                // Returning here still runs the finally block, which re-enables the buttons.
                bool blnStatus = checkForDownloadPassword();
                if (!blnStatus)
                    return;
                if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
                {
                    CCP_IP_Connect();
                }

                byte[] byteData_PanelSettings = new byte[] { 94, 111, 120, 144, 26, 43, 60, 77 };


                intProgCode = InitializeProgramCode.READ_INITIALIZE;
                // The program code becomes an uppercase hex string with leading padchar characters
                // removed. FormTransactionCode then turns that string into transactionCode by ref,
                // and createTxPacket uses it below.
                strTransCode = InitializeProgramCode.READ_INITIALIZE.ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteData_PanelSettings);
                if (byteResponseFromPack == null)
                    MessageBox.Show(strPanelPacketinCorrect);

                if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
                {
                    // The USB device is searched for only when no session was open before the
                    // click.
                    if (bFalg)
                    {
                        findUsb();
                    }

                    // Exactly one reply packet is expected for this request.
                    INT_PACKETS_TO_READ = 1;
                    nRetVal = createUSBPackets(byteResponseFromPack, 1);
                    if (nRetVal == -1)
                    {
                        setDisplayOnListBox(strClearSecretCodeFailed);
                        return;
                    }
                    // Moves the raw data in byteDataRead into byteResponseFromPanel; -1 ends the
                    // job without a message.
                    nRetVal = setResponsePacketForUSB(ref byteResponseFromPanel, byteDataRead, 1);
                    if (nRetVal == -1)
                        return;
                }
                else if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
                {
                    INT_PACKETS_TO_READ = 1;
                    // Polling messages go out before the request on TCP/IP, and the reply is then
                    // parsed with the same helper as USB.
                    CCP_Polling_Messages();
                    nRetVal = createTCP_IP_Packets(byteResponseFromPack, 1);
                    if (nRetVal == -1)
                    {
                        setDisplayOnListBox(strClearSecretCodeFailed);
                        return;
                    }

                    nRetVal = setResponsePacketForUSB(ref byteResponseFromPanel, byteDataRead, 1);
                    if (nRetVal == -1)
                        return;
                }
                else
                {
                    // Serial and modem links reach this branch, so the secret code cannot be
                    // cleared over them.
                    setDisplayOnListBox(strClearSecretCodeFailed);
                    return;
                }

                //Check CRC here
                boolResult = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                // checkPacketForCorrectnessAndCRC takes the buffer by ref and returns false on bad
                // framing or CRC.
                if (!boolResult)
                {
                    setDisplayOnListBox(strClearSecretCodeFailed);
                    return;
                }


                // This check comes after the CRC check and stops a null or empty buffer before
                // byte 12 is indexed.
                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                {
                    setDisplayOnListBox(strClearSecretCodeFailed);
                    return;
                }

                // Byte 12 is compared through its decimal string, so a value of 21 matches. This
                // test needs a reply of exactly 15 bytes; the next two tests accept 15 bytes or
                // more.
                if (byteResponseFromPanel.Length == 15 && (byteResponseFromPanel[12].ToString() == "21"))
                {
                    setDisplayOnListBox("Request Denied.");
                    return;
                }

                // A byte 12 of 170 in a reply of 15 or more bytes shows the message in
                // strVerificationTimeOut and stops.
                if ((byteResponseFromPanel.Length >= 15) && (byteResponseFromPanel[12] == 170))
                {
                    setDisplayOnListBox(strVerificationTimeOut);
                    return;
                }

                // A byte 12 of 27 shows the panel-password message instead.
                if ((byteResponseFromPanel.Length >= 15) && (byteResponseFromPanel[12] == 27))
                {
                    setDisplayOnListBox(strPanelPasswordADDR);
                    return;
                }
                else
                {
                    // Only a reply at least SerialCommunicationManager.intPacketLength long counts
                    // as success. A shorter reply that passed the checks above ends with no
                    // message.
                    if (byteResponseFromPanel.Length >= SerialCommunicationManager.intPacketLength)
                    {
                        btnRestoralEvacuate.Enabled = true;
                        btnManual.Enabled = true;
                        // Manual and Restoral are enabled before the database update. "Secret Code
                        // Cleared." appears only when updateSecreteCode returns 0.
                        nRetVal = PK_Security.updateSecreteCode(CustomerDetail.intCustId, strDefaultSecretCode);
                        if (nRetVal == 0)
                        {
                            setDisplayOnListBox("Secret Code Cleared.");
                        }
                    }
                }
            }
            catch (Exception)
            {
                return;
            }
            finally
            {
                if (writerLog != null)
                    writerLog.Dispose();

                // If a session was already open, the communication controls come back only for a
                // connected call or a serial or USB link. Otherwise the form returns to its
                // disconnected layout.
                if (!bFalg)
                {
                    if (boolCallConnected || Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL || Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
                        setConnectionControlsForCommunication(true);
                }
                else
                {
                    btnManual.Enabled = false;
                    btnRestoralEvacuate.Enabled = false;
                    btnConnectOnUpDown.Enabled = true;
                    btnDisconnect.Enabled = false;
                    // The Clear Secret Code button is enabled again only when the customer flag
                    // allows it.
                    if (CustomerDetail.boolClearSecretCode)
                    {
                        btnClearSecretCode.Enabled = true;
                    }
                    btnSetSecrePC.Enabled = true;
                    if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM)
                    {
                        // For a modem link, the call is hung up after the clear. bIsPortClosed is
                        // reset so a later download does not treat the port as closed.
                        DisconnectModemAfterClearSecretCode();
                        if (bIsPortClosed)
                        {
                            bIsPortClosed = false;
                        }
                        btnSetSecrePC.Enabled = true;
                        btnClearSecretCode.Visible = true;
                        btnClearSecretCode.Enabled = true;
                    }


                }
                btnConnectionSettings.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Clears the static flags in SystemInformation and CustomerDetail that are set while this
        /// form is in use.
        /// </summary>
        private void Upload_Download_FormClosed(object sender, FormClosedEventArgs e)
        {
            SystemInformation.boolDisableUploaded = false;
            CustomerDetail.bIsUplaodMain = false;
        }

        /// <summary>
        /// Saves the phone/IP text for the customer. Then, for an open serial link or a connected
        /// modem call, asks the user to confirm disconnecting. Yes closes the link and lets the
        /// form close; No cancels the close.
        /// </summary>
        private void Upload_Download_FormClosing(object sender, FormClosingEventArgs e)
        {
            int nCommFlag = 0;
            if (txtIP.Text != null && txtIP.Text.Length >= 0)
            {
                Customer objCust = new Customer();
                string strPhoneNo = txtIP.Text;
                // setPanelPhoneNo may rewrite the number by ref; the text box shows the result
                // only when the call returns 0.
                int RetVal = objCust.setPanelPhoneNo(CustomerDetail.intCustId, ref strPhoneNo);
                if (RetVal == 0)
                {
                    txtIP.Text = strPhoneNo;
                }
                objCust = null;
                strPhoneNo = null;
            }

            // The prompt below appears only when nCommFlag is 0. For serial that means
            // comMgr.IsOpen() returned 0. For modem the value is still 0, so the prompt appears
            // whenever a call is connected.
            if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL)
            {
                nCommFlag = comMgr.IsOpen();
            }
            else if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM)
            {
                if (!boolCallConnected)
                {
                    return;
                }
            }
            else
            {
                // USB and TCP/IP links close without a prompt.
                return;
            }
            if (nCommFlag == 0)
            {
                if (MessageBox.Show(strConnectError, strPSTOOLS, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM)
                    {
                        // bIsPortClosed is set first so a download's finally block does not
                        // re-enable Manual and Restoral.
                        bIsPortClosed = true;
                        // While dialling is still in progress, the exit flag is raised and the
                        // line hung up. The modem timer is stopped and the port closed only if the
                        // timer exists. The handler then returns and the form closes.
                        if (boolPhoneCalling)
                        {
                            ModemManagerAddressable.exitFlag = true;
                            hangingUp();

                            try
                            {
                                // bForceFullExit is set before the timer is stopped. Any exception
                                // from stopping the timer or closing the port is ignored so the
                                // form still closes.
                                bForceFullExit = true;
                                if (timerModem != null)
                                {
                                    timerModem.Stop();
                                    timerModem = null;
                                    udtModemManager.closePort();

                                    boolPhoneCalling = false;
                                }
                            }
                            catch (Exception)
                            {
                            }
                            return;
                        }

                        // A connected call, or an enabled Disconnect button, gets the same hang-up
                        // without bForceFullExit. boolCallConnected is cleared only when a timer
                        // existed.
                        if (btnDisconnect.Enabled || boolCallConnected)
                        {
                            ModemManagerAddressable.exitFlag = true;
                            hangingUp();

                            try
                            {
                                if (timerModem != null)
                                {
                                    timerModem.Stop();
                                    timerModem = null;
                                    udtModemManager.closePort();

                                    boolCallConnected = false;
                                }
                            }
                            catch (Exception)
                            {
                            }

                        }
                        else
                        {
                            //no hang up code.
                        }
                    }
                    else if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL)
                    {
                        // The serial flags are set before closePort so the serial code sees an
                        // intended disconnect and not a failure.
                        setCommFlags();
                        SerialCommunicationManager.exitFlag = true;
                        bSerialDisConnect = true;
                        bComClosed = true;
                        comMgr.closePort();
                    }
                }
                else
                {
                    // Answering No keeps the form open. In NFPA mode the connected-state controls
                    // are restored.
                    e.Cancel = true;
                    if (SystemInformation.bIsNFPAComm)
                    {
                        setConnectionEstablishControls();
                    }
                }
            }
        }

        private void lstbx_OnUpDown_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstbx_OnUpDown.Items.Count > 0)
                btnClear.Enabled = true;
            else
                btnClear.Enabled = false;
        }

        /// <summary>
        /// Turns the download password on or off. The password dialog is shown only while
        /// boolFirstTimeLoading is true, and the new state is saved through
        /// SetDownloadPasswordState.
        /// </summary>
        private void chkEnableDowPassword_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                int intRetVal;
                if (chkEnableDowPassword.Checked)
                {
                    if (boolFirstTimeLoading)
                    {
                        downloadPassword dwnPass = new downloadPassword();
                        dwnPass.ShowDialog();
                        if (!downloadPassword.boolPasswordcheck)
                        {
                            // Unchecking here fires this handler again with Checked false, so the
                            // else branch saves the disabled state before this return.
                            chkEnableDowPassword.Checked = false;
                            return;
                        }
                    }
                    intRetVal = PK_Security.SetDownloadPasswordState(chkEnableDowPassword.Checked);
                    if (intRetVal == -1)
                    {
                        // If saving fails (-1), the message from arlMessages[0] is shown under the
                        // title in arlMessages[2], and the form closes.
                        MessageBox.Show(CustomerDetail.arlMessages[0].ToString(), CustomerDetail.arlMessages[2].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        Close();
                    }
                }
                else
                {
                    intRetVal = PK_Security.SetDownloadPasswordState(chkEnableDowPassword.Checked);
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnCloase_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnConnectionSettings_Click(object sender, EventArgs e)
        {
            try
            {
                // Refresh repaints the form before the modal settings dialog opens. When the
                // dialog leaves USB selected, cmbCommunication is reset to its first item.
                this.Refresh();
                Connectionsettings objConnectionSettings = new Connectionsettings();
                objConnectionSettings.ShowDialog();
                if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
                {
                    cmbCommunication.SelectedIndex = 0;
                }
            }
            catch (Exception)
            {

            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            lstbx_OnUpDown.Items.Clear();
            btnClear.Enabled = false;
        }

        private void btnCommand_Click(object sender, EventArgs e)
        {
            // Convert.ToInt32 throws on non-numeric baud text before the dialog opens. The parsed
            // rate is also stored as the modem baud rate.
            USB_Test_Client Main = new Unit_Test_Client_Addressable();
            intBaudrate = Convert.ToInt32(cbxPortBaudRate.Text);
            ModemManagerAddressable.intBaudrateModem = intBaudrate;
            Main.ShowDialog(this);
        }

        /// <summary>
        /// Shows at most one informational message, and only over serial. The Lite Connect message
        /// takes precedence when it applies and ends the method early.
        /// </summary>
        private void SecondaryAnnBusMessage()
        {
            if (IsLiteConnectEnabled())
            {
                if (bIsLiteConnect9200 && Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL)
                {
                    MessageBox.Show(strSecondaryAnnBusMessageLiteConnect, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            if (bPanel5x && Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL)
            {
                MessageBox.Show(strSecondaryAnnBusMessage, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Downloads the selected configuration section(s) to the panel. Each section is a header
        /// number passed to downloadAllConfigurationData: 1 zone, 2 and 3 DACT, 4 option or ANN
        /// bus, 5 system programming, 6 points. Return codes are -1 fail, -2 denied, -3 fail only
        /// for firmware below 5, and -4 system in alarm (points only). Date/time and point
        /// programming return early. The other choices share the send step after the 300 ms pause.
        /// </summary>
        private void EVO_Panel_Download()
        {
            string strCheckBoxMessage = "Lite Connect option is enabled. All the dependent features will be downloaded. Do you want to continue?";
            bool blnCheckStatus = false;
            bool liteConnect = true;
            // The download-message flag stays set for the whole job; the finally block clears it
            // on every exit.
            ModemManagerAddressable.bIsDownloadMessage = true;
            bool boolLiteConnectSentStatus = false;

            try
            {
                setConnectionControlsForCommunication(false);
                bool status = checkForDownloadPassword();
                if (!status)
                    return;
                int nRetVal = 0;


                //system configuration is download even before a check config is performed
                if (!boolFlagForCheckConfig && !radDateDownload.Checked)
                {
                    MessageBox.Show(strSavedNotExists, strDownloadToPanel, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btnDownloadToPanel.Enabled = false;
                    return;
                }

                //crating facp
                int intRetVal;
                // The FACP is built once and cached. The flag is set only after a successful
                // build, so a failed build is tried again on the next download.
                if (!boolFACPReadyInMemory && !radDateDownload.Checked)
                {
                    // The customer ID must be set on ProtocolManager before createFACPForProtocol
                    // builds the FACP for the panel type and version.
                    ProtocolManager.intCustomerID = CustomerDetail.intCustId;
                    int intRet = pack.createFACPForProtocol(CustomerDetail.objPanelRevision.intPanelType, ProtocolManager.intVERSIONID);
                    pack.udtFACP.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
                    intRetVal = pack.GetFACPForDownload(CustomerDetail.intCustId);
                    if (intRetVal == -1)
                        return;
                    boolFACPReadyInMemory = true;
                }

                //Over TCP/IP the sections are built before the session starts (its product ID request makes a new FACP)
                if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
                {
                    if (!radDateDownload.Checked)
                    {
                        // Each section packet is built before CCP_IP_Connect. The date/time choice
                        // needs none of them.
                        byteZones = pack.FormZoneDataPacket();
                        byteCCPEventCodes = pack.FormDACTPacket();
                        byteAnnBus = pack.FormANNPacket();
                        byteSystemProgramming = pack.FormSystemProgrammingPacket();
                        byteResponseFromPackPoints1 = pack.createPointProgrammingDataPacket(1, 1, 1);
                        byteResponseFromPackPoints2 = pack.createPointProgrammingDataPacket(2, 1, 2);
                        byteResponseFromPackPoints3 = pack.createPointProgrammingDataPacket(3, 2, 3);
                        byteResponseFromPackPoints4 = pack.createPointProgrammingDataPacket(4, 2, 4);
                        byteCustomDATA = pack.createCustomDataPacket();
                    }
                    // A failed IP connect ends the job; the finally block restores the controls.
                    if (!CCP_IP_Connect())
                        return;
                }

                if (radAllConfigDownload.Checked)
                {

                    try
                    {
                        SecondaryAnnBusMessage();
                        // bInAllLoopConfiguration marks the all-sections loop. The inner finally
                        // clears it even on an early return.
                        bInAllLoopConfiguration = true;
                        // For revision 4, headers 4 and 5 are swapped around each call. Passes 1-6
                        // send headers 1, 2, 3, 5, 4, 6. The value is swapped back after the call
                        // so the loop counter moves on normally.
                        if ((CustomerDetail.objPanelRevision.lngPanelRevisionID == 4))
                        {
                            //These are the headers that need to be sued for 90050 Header 4. because it reverses the 4 and 5 in comparision to Addressable.
                            for (int L_HeaderNumber = 1; L_HeaderNumber < 7; L_HeaderNumber = L_HeaderNumber + 1)
                            {
                                if (L_HeaderNumber == 4)
                                    L_HeaderNumber = 5;
                                else if (L_HeaderNumber == 5)
                                    L_HeaderNumber = 4;
                                nRetVal = downloadAllConfigurationData(ref L_HeaderNumber, true);
                                if (L_HeaderNumber == 5)
                                    L_HeaderNumber = 4;
                                else if (L_HeaderNumber == 4)
                                    L_HeaderNumber = 5;

                                // With firmware 5 or above, a -3 result is not treated as a
                                // failure and the loop goes on to the next header.
                                if (nRetVal == -1)
                                {
                                    setDisplayOnListBox(strDownloadFailed);
                                    return;
                                }

                                if (nRetVal == -3 && ProtocolManager.iFirmwareVer_For_Panels < 5)
                                {
                                    setDisplayOnListBox(strDownloadFailed);
                                    return;
                                }

                                if (nRetVal == -2)
                                {
                                    setDisplayOnListBox(strDownloadRequestDenied);
                                    return;
                                }
                                // After the swap-back, a counter of 4 means this pass sent header
                                // 5.
                                if ((nRetVal == 0) && (L_HeaderNumber == 4))
                                {
                                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 4)
                                        boolLiteConnectSentStatus = true;
                                }
                            }
                        }
                        else
                        {

                            // Other revisions send headers 1 to 6 in order and stop at the first
                            // failure or denial.
                            for (int nHeader = 1; nHeader < 7; nHeader++)
                            {
                                nRetVal = downloadAllConfigurationData(ref nHeader, true);

                                if (nRetVal == -1)
                                {
                                    setDisplayOnListBox(strDownloadFailed);
                                    return;
                                }

                                if (nRetVal == -3 && ProtocolManager.iFirmwareVer_For_Panels < 5)
                                {
                                    setDisplayOnListBox(strDownloadFailed);
                                    return;
                                }

                                if (nRetVal == -2)
                                {
                                    setDisplayOnListBox(strDownloadRequestDenied);
                                    return;
                                }
                                if ((nRetVal == 0) && (nHeader == 4))
                                {
                                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 4)
                                        boolLiteConnectSentStatus = true;
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        setDisplayOnListBox(strDownloadFailed);
                        return;
                    }
                    finally
                    {
                        bInAllLoopConfiguration = false;
                    }
                }
                else
                {
                    //Points check has be be performed before proceeding this function
                    if (radPointProgramming.Checked)
                    {
                        try
                        {
                            // Point programming sends header 6 alone and also handles -4, which
                            // shows the system-in-alarm message.
                            int L_headerNumber = 6;

                            nRetVal = downloadAllConfigurationData(ref L_headerNumber, false);
                            if (nRetVal == -1)
                            {
                                setDisplayOnListBox(strDownloadFailed);
                                return;
                            }

                            if (nRetVal == -3 && ProtocolManager.iFirmwareVer_For_Panels < 5)
                            {
                                setDisplayOnListBox(strDownloadFailed);
                                return;
                            }

                            if (nRetVal == -2)
                            {
                                setDisplayOnListBox(strPointRequestDenied);
                                return;
                            }

                            if (nRetVal == -4)
                            {
                                setDisplayOnListBox(strSystemInAlarmForPoints);
                                return;
                            }

                        }
                        catch (Exception)
                        {
                            setDisplayOnListBox(strDownloadFailed);
                            return;
                        }
                        finally
                        {
                            // The controls are restored here before the return below. The outer
                            // finally block then runs as well.
                            if (boolCallConnected || Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL)
                                setConnectionControlsForCommunication(true);

                            this.Cursor = Cursors.Default;
                        }

                        return;
                    }//end of point programming
                    else if (radDACTDownload.Checked)
                    {
                        SecondaryAnnBusMessage();
                        // nRetVal now holds the section to send, not a status. 2 stands for DACT,
                        // which the shared step sends as headers 2 and 3.
                        nRetVal = 2;
                        // The Lite Connect check runs only for panels flagged as capable. Its
                        // result sends the job down the multi-header branch below.
                        if (b9050_4X_Above || bIsLiteConnect9200) blnCheckStatus = IsLiteConnectEnabled();
                    }
                    else if (radZoneDownload.Checked)
                    {
                        nRetVal = 1;
                    }
                    else if (radSyatemProgDownload.Checked)
                    {
                        SecondaryAnnBusMessage();
                        nRetVal = 5;
                        if (b9050_4X_Above || bIsLiteConnect9200) blnCheckStatus = IsLiteConnectEnabled();
                    }
                    else if (radOptionDownload.Checked)
                    {
                        // Option and ANN bus both send header 4; bISANN_Packet tells the packet
                        // code which of the two to build.
                        bISANN_Packet = false;

                        nRetVal = 4;
                        if (pack.udtFACP is Facp9050)
                        {
                            if (b9050_4X_Above)
                                blnCheckStatus = IsLiteConnectEnabled();
                        }
                        else if (pack.udtFACP is Facp9200)
                        {
                            if (bIsLiteConnect9200)
                                blnCheckStatus = IsLiteConnectEnabled();
                        }
                    }
                    else if (radANNBus.Checked)
                    {
                        SecondaryAnnBusMessage();
                        bISANN_Packet = true;
                        nRetVal = 4;
                        if (pack.udtFACP is Facp9200)
                        {
                            if (bIsLiteConnect9200)
                                blnCheckStatus = IsLiteConnectEnabled();
                        }
                    }
                    else if (radDateDownload.Checked)
                    {
                        // Date and time is sent on its own and needs neither a check config nor a
                        // FACP; the time is the one chosen in the date/time dialog.
                        dt = new DateTimeForm();
                        // Cancelling the date/time dialog ends the job without sending.
                        dt.ShowDialog();
                        if (DateTimeForm.boolCancel)
                            return;
                        downloadDateAndTime();
                        return;
                    }
                }

                // Pauses 300 ms before the shared send step.
                Thread.Sleep(300);

                int nTotalACK = 0;
                // When Lite Connect is enabled (Facp9050 on any link, Facp9200 on any link but
                // serial), the user must confirm a download of headers 2 to 5. Cancel sends
                // nothing, not even the chosen section. For Facp9050 the order is 2, 3, 5, 4
                // because of the swap; Facp9200 sends 2, 3, 4, 5.
                if ((pack.udtFACP is Facp9050 && blnCheckStatus) || (pack.udtFACP is Facp9200 && blnCheckStatus != false && Connectionsettings.iFlagForAddressableCommunication != (int)addressableComPort.SERIAL))
                {
                    if (DialogResult.OK == MessageBox.Show(strCheckBoxMessage, strPSTOOLS, MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                    {
                        for (int nHeader = 2; nHeader <= 5; nHeader++)
                        {
                            if (pack.udtFACP is Facp9050)
                            {
                                if (nHeader == 4)
                                    nHeader = 5;
                                else if (nHeader == 5)
                                    nHeader = 4;

                                nTotalACK = downloadAllConfigurationData(ref nHeader, false);

                                //Setting back the nHeader value after download for 9050 to Normal flow
                                if (nHeader == 5)
                                    nHeader = 4;
                                else if (nHeader == 4)
                                    nHeader = 5;
                            }
                            else if (pack.udtFACP is Facp9200)
                            {
                                // For Facp9200 the all-loop flag is turned on from header 4
                                // onward; the finally block clears it.
                                if (nHeader == 4) { bInAllLoopConfiguration = true; }
                                nTotalACK = downloadAllConfigurationData(ref nHeader, false);
                            }

                            if (nTotalACK == -1)
                            {
                                setDisplayOnListBox(strDownloadFailed);
                                return;
                            }

                            if (nTotalACK == -3 && ProtocolManager.iFirmwareVer_For_Panels < 5)
                            {
                                setDisplayOnListBox(strDownloadFailed);
                                return;
                            }

                            if (nTotalACK == -2)
                            {
                                setDisplayOnListBox(strDownloadRequestDenied);
                                return;
                            }
                        }
                    }
                }
                else
                {
                    // A single section is sent with nRetVal as its header. DACT uses the loop
                    // below, and All Configuration was already sent above.
                    if (nRetVal != 2 && !radAllConfigDownload.Checked)
                    {
                        nTotalACK = downloadAllConfigurationData(ref nRetVal, false);

                        if (nTotalACK == -1)
                        {
                            setDisplayOnListBox(strDownloadFailed);
                            return;
                        }

                        if (nTotalACK == -3 && ProtocolManager.iFirmwareVer_For_Panels < 5)
                        {
                            setDisplayOnListBox(strDownloadFailed);
                            return;
                        }

                        if (nTotalACK == -2)
                        {
                            setDisplayOnListBox(strDownloadRequestDenied);
                            return;
                        }

                        // For revision 4 with header 4, the Lite Connect sent flag follows whether
                        // the send returned 0.
                        if ((CustomerDetail.objPanelRevision.lngPanelRevisionID == 4) && (nRetVal == 4))
                        {
                            if (nTotalACK == 0)
                                boolLiteConnectSentStatus = true;
                            else
                                boolLiteConnectSentStatus = false;
                        }
                    }
                    else if (nRetVal == 2)
                    {
                        // DACT sends headers 2 and 3 in turn and stops at the first failure or
                        // denial.
                        for (int nHeader = 2; nHeader < 4; nHeader++)
                        {

                            nTotalACK = downloadAllConfigurationData(ref nHeader, false);

                            if (nTotalACK == -1)
                            {
                                setDisplayOnListBox(strDownloadFailed);
                                return;
                            }


                            if (nTotalACK == -3 && ProtocolManager.iFirmwareVer_For_Panels < 5)
                            {
                                setDisplayOnListBox(strDownloadFailed);
                                return;
                            }

                            if (nTotalACK == -2)
                            {
                                setDisplayOnListBox(strDownloadRequestDenied);
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception that gets here shows the point-download failure message.
                setDisplayOnListBox(strPointDownloadFailed);
            }
            finally
            {
                if (writerLog != null)
                    writerLog.Dispose();
                ModemManagerAddressable.bIsDownloadMessage = false;
                bInAllLoopConfiguration = false;
                // The communication controls come back only while a link is still up: a connected
                // call, serial not dropped, USB, or IP (each job opens its own session). Otherwise
                // the screen goes to the disconnected state.
                if (boolCallConnected || (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL && !bSerialDisConnect) || Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB || Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
                    setConnectionControlsForCommunication(true);
                else
                    setConnectionControls(false);

                this.Cursor = Cursors.Default;

                // Over serial or USB, Manual and Restoral are enabled again unless the serial link
                // has been marked disconnected.
                if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL || Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
                {
                    if (liteConnect && !bSerialDisConnect)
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
                else if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM)
                {
                    // Over a modem, the buttons come back only when there is a carrier and the
                    // port was not closed by the user.
                    if (!bNoCarrierFlag)
                    {
                        if (liteConnect && !bIsPortClosed)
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
                    }

                    //No carrier when time out in write to panel
                    if (ModemManagerAddressable.bTimeOutInWrite == true && bNoCarrierFlag == true)
                    {
                        // A write timeout with no carrier disables Manual and Restoral. Settings
                        // and Set Secret stay usable, and View Config is enabled only after a
                        // check config.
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
                // A dropped serial link gets the connection-failed layout last, so it overrides
                // the button states set above.
                if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL && bSerialDisConnect)
                {
                    setControlForConnectionFails();
                }
            }
        }
    }
}
