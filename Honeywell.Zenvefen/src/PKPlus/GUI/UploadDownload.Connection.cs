/*
 * Connects this form to a panel over a serial port or a dialled modem, then sets up the protocol
 * layer for the panel it finds. The connect handler sends a secret-code packet and reads the reply
 * into the byteResponseFromPanel field. It validates the reply with
 * checkPacketForCorrectnessAndCRC and reads its status byte. It then requests the product ID,
 * checks the panel name against the customer's panel type, and builds `pack` for that panel and
 * firmware version. Most failure paths tear the link down (discoonectModem for modem,
 * comMgr.closePort for serial) and give the connect button back through setConnectionControls or
 * directly. Load fills the customer fields, and calls checkDPI before ResolutionHelper because
 * ResolutionHelper reads the flag checkDPI sets.
 */
using System;
using System.Collections.Generic;
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class UploadDownload:System.Windows.Forms.Form
    {
        #region MEMBER_FIELDS
        /// <summary>
        /// Outgoing modem buffer: createPacketForModemAddressable is called before each
        /// single-message modem write, and this array is what modemWriteForSingleMessage then
        /// sends.
        /// </summary>
        private byte[] byteForSerialWriteAddR = new byte[256];
        private byte[] byteForSerialWriteAddR1 = new byte[256];
        private byte[] byteForSerialWriteAddR2 = new byte[0];
        private byte[] byteForSerialWriteAddR3 = new byte[0];
        private byte[] byteForSerialWriteAddR4 = new byte[0];
        private byte[] byteForSerialWriteAddR5 = new byte[0];
        private byte[] byteForSerialWriteAddR6 = new byte[0];
        private byte[] byteForSerialWriteAddR7 = new byte[0];
        private byte[] byteForSerialWriteAddR8 = new byte[0];
        private byte[] byteForSerialWriteAddR9 = new byte[0];
        private byte[] byteForSerialWriteAddR10 = new byte[0];
        private byte[] byteForSerialWriteAddR11 = new byte[0];
        private byte[] byteForSerialWriteAddR12 = new byte[0];

        private int iTimeOuts = 70;
        /// <summary>
        /// Cleared straight after callPhoneNumber returns, whether or not the call succeeded.
        /// </summary>
        private bool boolPhoneCalling = false;
        private bool boolModemConnected = false;
        private bool boolCallConnected = false;
        private bool boolBufferFlushFlag = false;
        private int intRetryCount = 0;
        private int intTimerForCommRead = 200;
        private bool bIsPortClosed = false;
        private bool boolUploadesFlagForDynamic = false;
        private bool isEventCodeUpload = false;
        private bool isPointDataUpload = false;
        private bool bNoCarrierFlag = false;
        private bool bForceFullExit = false;
        private int intTimerForModemRead = 600;
        /// <summary>
        /// discoonectModem stops this timer and sets it to null. udtModemManager.closePort is
        /// called only inside that non-null branch, so a later disconnect with the field already
        /// null skips closePort.
        /// </summary>
        private System.Timers.Timer timerModem = new System.Timers.Timer();
        private System.Timers.Timer timerSerial = new System.Timers.Timer();
        /// <summary>
        /// Instance used for InitializeSerialPort and closePort, while the port object, baud rate,
        /// packet length, exit flag and response list are static members of the same class.
        /// </summary>
        private Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable udtModemManager = new Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable();
        /// <summary>
        /// Reset to 1 before each single-packet modem write in the connect handler.
        /// </summary>
        private int intNumberofPackets = 1;
        /// <summary>
        /// Only setConnectionControlsForCommunication reads this; setConnectionControls enables
        /// btnManual regardless.
        /// </summary>
        private bool boolManualEvacStatus = false;
        private bool boolFACPReadyInMemory = false;
        private int intRetvalMessage = 0;
        /// <summary>
        /// Set to true at the end of Load.
        /// </summary>
        private bool boolFirstTimeLoading = false;
        /// <summary>
        /// Builds outgoing packets with InitializePanel and checks reply CRCs. Once the panel type
        /// is known, createProtocolManager may replace it by ref, and it then loads the panel's XML
        /// and FACP data.
        /// </summary>
        private Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager pack = new Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager();
        /// <summary>
        /// Set to CONNECT_SECRET_CODE at the start of every connect attempt.
        /// </summary>
        private Honeywell.Zenvefen.PKPlus.Communication.InitializeProgramCode intProgCode = Honeywell.Zenvefen.PKPlus.Communication.InitializeProgramCode.NONE;
        private Honeywell.Zenvefen.PKPlus.Communication.UploadProgramCode intUploadProgCode = Honeywell.Zenvefen.PKPlus.Communication.UploadProgramCode.NONE;
        private Honeywell.Zenvefen.PKPlus.Communication.DownloadProgramCode intDownloadProgCode = Honeywell.Zenvefen.PKPlus.Communication.DownloadProgramCode.NONE;
        /// <summary>
        /// One-character pad array, filled with '0' in the constructor.
        /// </summary>
        private char[] padchar = new char[1];
        /// <summary>
        /// Set by checkDPI when the vertical DPI is 120; ResolutionHelper then uses a 7.25-point
        /// base font instead of 8.25.
        /// </summary>
        private bool boolDpiCheck = false;
        private byte[] transactionCode = new byte[2];
        private bool boolRequestDenied = false;
        /// <summary>
        /// Used to delete and flag a customer's upload files, and to fill the panel revision from
        /// the name and version the panel reports.
        /// </summary>
        private Honeywell.Zenvefen.PKPlus.Panel.Manager udtManager = new Honeywell.Zenvefen.PKPlus.Panel.Manager();
        #endregion

        #region COMPONENT_DESIGNER_GENERATED_FIELDS

        private System.ComponentModel.IContainer components = null;

        #endregion
        #region METHOD_UploadDownload
        public UploadDownload()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the pad character is ready before any handler can
            // fire.
            this.padchar[0] = '0';
        }

         #endregion


         #region METHOD_btnCloseOnUpDown1_Click

        private void btnCloseOnUpDown1_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region METHOD_btnChangeSecretCode_Click

        private void btnChangeSecretCode_Click(object sender, System.EventArgs e)
        {
            // The static flag is set before the dialog is created and shown, so the dialog runs in
            // panel-side mode; the PC-side button sets it to false instead.
            ChangeSecretCode.boolSecretCodeChangeInPanelSide = true;
            ChangeSecretCode formObj = new ChangeSecretCode();
            formObj.ShowDialog(this);
            // After the modal dialog returns, a raised abort flag is cleared so the next
            // ChangeSecretCode dialog does not start in the aborted state.
            if (ChangeSecretCode.bFlagToAbort)
                ChangeSecretCode.bFlagToAbort = false;
        }

        #endregion

        #region METHOD_btnSetSecretCodePC_Click

        private void btnSetSecretCodePC_Click(object sender, System.EventArgs e)
        {
            ChangeSecretCode.boolSecretCodeChangeInPanelSide = false;
            ChangeSecretCode formObj = new ChangeSecretCode();
            // Unlike the panel-side button, this dialog is shown without an owner.
            formObj.ShowDialog();
        }
        #endregion

        #region METHOD_btnConnectOnUpDown
        /// <summary>
        /// Works on the byteResponseFromPanel field, not on its parameter; callers pass that same
        /// field by ref, so the replacement made on success is what they see. getCorrectPointData
        /// extracts the packet into a new array. A nonzero return gives false with no message, and
        /// a CRC failure shows strPleaseTryAgain and gives false.
        /// </summary>
        private bool checkPacketForCorrectnessAndCRC(ref byte[] ByteResponsePoints)
        {
            byte[] ByteResponsePoints1 = new byte[0];
            // This local hides the field of the same name, so the field's value is not changed by
            // this call.
            int intRetvalMessage = getCorrectPointData(byteResponseFromPanel, ref ByteResponsePoints1);
            if (intRetvalMessage == 0)
            {
                bool boolRetry = pack.checkCRC(ByteResponsePoints1);
                if (!boolRetry)
                {
                    setDisplayOnListBox(strPleaseTryAgain);
                    return false;
                }
                else
                {
                    // On success the field is replaced by a copy of the extracted packet, so later
                    // indexing such as byte 12 works on the trimmed packet rather than the raw
                    // reply.
                    byteResponseFromPanel = new byte[ByteResponsePoints1.Length];
                    ByteResponsePoints1.CopyTo(byteResponseFromPanel, 0);
                    return true;
                }
            }
            else
                return false;
        }
        /// <summary>
        /// Runs in two phases: secret-code verification, then a product-ID request that configures
        /// the protocol manager. Each phase writes one packet, reads the reply into
        /// byteResponseFromPanel, and runs checkPacketForCorrectnessAndCRC on it. Exceptions from
        /// any step are shown in a message box. The finally block disables btnViewUploadFiles on
        /// every exit, including after setConnectionControls(true) has enabled it.
        /// </summary>
        private void btnConnectOnUpDown_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                {
                    int intRetvalMessage = 0;
                    int length = 0;

                    // Clears the shared retry counter so this attempt starts with a fresh count.
                    CommunicationHelper.intRetries = 0;

                    bNoCarrierFlag = false;

                    btnViewUploadFiles.Enabled = false;
                    intProgCode = Honeywell.Zenvefen.PKPlus.Communication.InitializeProgramCode.CONNECT_SECRET_CODE;
                    // If the customer has no stored code, the default is used and saved back, so
                    // the next connect reads it from storage.
                    strOldSecretCode = Honeywell.Zenvefen.PKPlus.Panel.Security.getSecreteCode(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.intCustId);
                    if (strOldSecretCode == null) {
                        strOldSecretCode = strDefaultSecretCode;
                        Honeywell.Zenvefen.PKPlus.Panel.Security.updateSecreteCode(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.intCustId, strOldSecretCode);
                    }
                    if (strOldSecretCode != null)
                        byteResponseFromPack = pack.InitializePanel(Honeywell.Zenvefen.PKPlus.Communication.InitializeProgramCode.CONNECT_SECRET_CODE, strOldSecretCode);
                    // A null packet ends the handler before any port is opened or any control is
                    // changed.
                    if (byteResponseFromPack == null)
                    {
                        return;
                    }

                    // This also enables the connect button, so the next line disables it again for
                    // the duration of the exchange.
                    setConnectionControls(false);
                    btnConnectOnUpDown.Enabled = false;
                    bool boolRetry;
                    // Minimum reply length checked before byte 12 is read. Only the serial branch
                    // sets it to 15; in modem mode it stays 0, so the length check below passes
                    // there for any length.
                    int Length = 0;
                    if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)Honeywell.Zenvefen.PKPlus.Communication.CommunicationMode.SERIAL)
                    {
                        // The port is closed before it is renamed, since setComPort runs before
                        // InitializeSerialPort reopens it; an empty or null port name falls back
                        // to COM1.
                        if (comMgr.objCom.IsOpen)
                            comMgr.closePort();
                        if (Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strComportForModem == null || Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strComportForModem.Length == 0)
                        {
                            Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strComportForModem = "COM1";
                        }
                        comMgr.setComPort(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strComportForModem);
                        comMgr.InitializeSerialPort();
                        setDisplayOnListBox(strSendSecretCode);
                        length = comMgr.Write(byteResponseFromPack);
                        setCommFlags();
                        // Tells the serial reader to expect a 15-byte secret-code reply.
                        Honeywell.Zenvefen.PKPlus.Communication.SerialCommunicationManager.intPacketLength = 15;
                        Length = 15;
                        boolRetry = readResponseFromCommPort(byteResponseFromPack);
                        // The reader collects bytes in the static udtArrayResponse list; they are
                        // copied into the field so the CRC check and status test can index them.
                        byteResponseFromPanel = new byte[Honeywell.Zenvefen.PKPlus.Communication.SerialCommunicationManager.udtArrayResponse.Count];
                        Honeywell.Zenvefen.PKPlus.Communication.SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    }
                    else
                    {
                        // Modem flags are set here before the port is opened, and again just
                        // before the secret-code write.
                        setModemFlags();
                        if (Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.objCom.IsOpen)
                            Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.objCom.Close();
                        if (Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strComportForModem == null || Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strComportForModem.Length == 0)
                        {
                            Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strComportForModem = "COM1";
                        }
                        Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.objCom.PortName = Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strComportForModem;
                        udtModemManager.InitializeSerialPort(Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.intBaudrateModem);
                        // -1 means the modem did not initialise. The port is closed and the
                        // connect button given back before returning.
                        length = initModemForConnection();
                        if (length == -1)
                        {
                            udtModemManager.closePort();
                            btnConnectOnUpDown.Enabled = true;
                            return;
                        }
                        // callPhoneNumber returns -1 when no call is made; the handler then shows
                        // strNoCallConnected, hangs up and gives the connect button back.
                        length = callPhoneNumber();
                        boolPhoneCalling = false;
                        if (length == -1)
                        {
                            setDisplayOnListBox(strNoCallConnected);
                            hangingUp();
                            btnConnectOnUpDown.Enabled = true;
                            return;
                        }
                        // Waits 4 seconds after the call connects before the first packet is sent.
                        System.Threading.Thread.Sleep(4000);
                        setDisplayOnListBox(strSendSecretCode);
                        // The modem reply is expected to be 17 bytes, two more than the serial
                        // reply for the same request.
                        Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.intPacketLength = 17;
                        setModemFlags();
                        intNumberofPackets = 1;
                        createPacketForModemAddressable(1, byteResponseFromPack);
                        modemWriteForSingleMessage(byteForSerialWriteAddR);
                        // A 100 ms pause separates the write from the read.
                        System.Threading.Thread.Sleep(100);
                        // Cleared because discoonectModem sets it to true, and this attempt is
                        // about to read from the open port.
                        bIsPortClosed = false;
                        boolRetry = readResponseFromModem(byteResponseFromPack);
                        byteResponseFromPanel = new byte[Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.udtArrayResponse.Count];
                        Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    }
                    // An empty reply means nothing answered. The link is torn down here; on serial
                    // discoonectModem does nothing, so the port is closed directly.
                    if (byteResponseFromPanel.Length == 0)
                    {
                        setDisplayOnListBox(strDisconnect);
                        discoonectModem();
                        if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)Honeywell.Zenvefen.PKPlus.Communication.CommunicationMode.SERIAL)
                            comMgr.closePort();
                        btnConnectOnUpDown.Enabled = true;
                        return;
                    }
                    // A failed extraction or CRC check ends the attempt with the same teardown as
                    // an empty reply.
                    boolRetry = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                    if (!boolRetry)
                    {
                        setDisplayOnListBox(strDisconnect);
                        discoonectModem();
                        if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)Honeywell.Zenvefen.PKPlus.Communication.CommunicationMode.SERIAL)
                            comMgr.closePort();
                        btnConnectOnUpDown.Enabled = true;
                        return;
                    }
                    if (byteResponseFromPanel != null)
                    {
                        if (byteResponseFromPanel.Length >= Length)
                        {
                            // Byte 12 of the extracted packet is the panel's status: 0x6 means the
                            // code was accepted, 0x15 means the request was denied, and any other
                            // value is reported as no panel connected.
                            if (byteResponseFromPanel[12] == 0x6)
                            {
                                bNoCarrierFlag = false;
                                btnConnectOnUpDown.Enabled = true;
                                // On acceptance the connect button is re-enabled here, although
                                // setConnectionControls(true) disables it again later if the
                                // product-ID phase succeeds.
                                setDisplayOnListBox("Secret code verified.");
                            }
                            else
                            {
                                if (byteResponseFromPanel[12] == 0x15)
                                {
                                    // On denial in serial mode, the port is left open. The next
                                    // connect closes it at the start of the serial branch.
                                    setConnectionControls(false);
                                    setDisplayOnListBox(strRequestDeniedVerifySecretCode);
                                    if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)Honeywell.Zenvefen.PKPlus.Communication.CommunicationMode.MODEM)
                                    {
                                        discoonectModem();
                                        btnConnectOnUpDown.Enabled = true;
                                    }
                                    return;
                                }
                                else
                                {
                                    if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)Honeywell.Zenvefen.PKPlus.Communication.CommunicationMode.SERIAL)
                                    {
                                        setDisplayOnListBox(strNoPanelConnectedComm);
                                        setDisplayOnListBox(strDisconnect);
                                        comMgr.closePort();
                                        btnConnectOnUpDown.Enabled = true;
                                        return;
                                    }
                                    else
                                    {
                                        setDisplayOnListBox(strNoPanelConnectedComm);
                                        setDisplayOnListBox(strDisconnect);
                                        discoonectModem();
                                        btnConnectOnUpDown.Enabled = true;
                                        return;
                                    }
                                }
                            }
                        }
                        // Second phase: the product-ID request is built with the panel type copied
                        // into the protocol manager's static first, and it uses the same secret
                        // code.
                        setDisplayOnListBox("Sending request for product ID.");
                        Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.intPanelType = Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.objPanelRevision.intPanelType;
                        byteResponseFromPack = pack.InitializePanel(Honeywell.Zenvefen.PKPlus.Communication.InitializeProgramCode.REQUEST_PRODUCT_ID, strOldSecretCode);
                        if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)Honeywell.Zenvefen.PKPlus.Communication.CommunicationMode.SERIAL)
                        {
                            length = comMgr.Write(byteResponseFromPack);
                            // The serial reader is told to expect 103 bytes; Length is reset to 15
                            // afterwards but is not read again.
                            Length = 103;
                            setCommFlags();
                            Honeywell.Zenvefen.PKPlus.Communication.SerialCommunicationManager.intPacketLength = Length;
                            Length = 15;
                            boolRetry = readResponseFromCommPort(byteResponseFromPack);
                            byteResponseFromPanel = new byte[Honeywell.Zenvefen.PKPlus.Communication.SerialCommunicationManager.udtArrayResponse.Count];
                            Honeywell.Zenvefen.PKPlus.Communication.SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                        }
                        else
                        {
                            // The modem reply to the product-ID request is expected to be 107
                            // bytes.
                            Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.intPacketLength = 107;
                            setModemFlags();
                            intNumberofPackets = 1;
                            createPacketForModemAddressable(1, byteResponseFromPack);
                            modemWriteForSingleMessage(byteForSerialWriteAddR);
                            System.Threading.Thread.Sleep(100);
                            boolRetry = readResponseFromModem(byteResponseFromPack);
                            byteResponseFromPanel = new byte[Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.udtArrayResponse.Count];
                            Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                        }
                        // A failed check here returns without closing the link or showing
                        // strDisconnect; the controls stay as setConnectionControls(false) left
                        // them.
                        boolRetry = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                        if (!boolRetry)
                        {
                            return;
                        }
                        if (byteResponseFromPanel != null)
                        {
                            if (byteResponseFromPanel.Length >= Honeywell.Zenvefen.PKPlus.Communication.SerialCommunicationManager.intPacketLength)
                            {
                                // A denial is only displayed; parsing still goes ahead on the same
                                // packet.
                                if (byteResponseFromPanel[12] == 0x15)
                                {
                                    setDisplayOnListBox(strRequestDeniedProductID);
                                }
                                string panelName = "";
                                string panelVersion = "";
                                string panelVersionID = "";
                                // A return of 0 means the name, version and version ID were
                                // parsed; any other value ends the handler with nothing more done.
                                length = UnPackingOfResponse.parseRequestForProductID_9600(byteResponseFromPanel, ref panelName, ref panelVersion, ref panelVersionID);
                                if (length == 0)
                                {
                                    if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)Honeywell.Zenvefen.PKPlus.Communication.CommunicationMode.MODEM)
                                    {
                                        // In modem mode the modem buffer is flushed after a good
                                        // product-ID reply, before the panel check.
                                        flushModemBuffer();
                                    }
                                    boolBufferFlushFlag = false;
                                    // Compares the reported panel name with the panel type stored
                                    // for the customer. A mismatch shows both wrong-panel
                                    // messages. In modem mode it also runs the same teardown as
                                    // discoonectModem, written inline here.
                                    bool boolCorrectPanel = UnPackingOfResponse.checkForCorrectPanel(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.objPanelRevision.intPanelType, panelName);
                                    if (!boolCorrectPanel)
                                    {
                                        setDisplayOnListBox(strWrongPanelConnected + Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strPanelTypeForCommunication + " Connected.");
                                        setDisplayOnListBox(strWrongPanelConnected1);
                                        setConnectionControls(false);
                                        if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)Honeywell.Zenvefen.PKPlus.Communication.CommunicationMode.MODEM)
                                        {
                                            // The static exit flag is raised before hanging up,
                                            // and the timer is stopped and dropped before the port
                                            // is closed.
                                            Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.exitFlag = true;
                                            try
                                            {
                                                hangingUp();
                                                bIsPortClosed = true;
                                                if (timerModem != null)
                                                {
                                                    timerModem.Stop();
                                                    timerModem = null;
                                                    udtModemManager.closePort();
                                                }
                                            }
                                            catch (Exception)
                                            {
                                            }
                                            boolCallConnected = false;
                                            setConnectionControls(false);
                                            return;
                                        }
                                        // In serial mode a wrong panel returns with the port still
                                        // open.
                                        return;
                                    }
                                    // Any version string containing "4.0" is shortened to "40" so
                                    // that Int32.TryParse below reads it. For example "4.0" becomes
                                    // 40.
                                    if (panelVersion.Contains("4.0"))
                                    {
                                        panelVersion = "40";
                                    }
                                    // Convert.ToInt32 gives 0 for a null ID and throws for a
                                    // non-numeric one; the outer catch then shows the exception
                                    // message. An ID of exactly 40 turns on the 4.0 firmware flag,
                                    // and any other value turns it off.
                                    int aa123=System.Convert.ToInt32(panelVersionID);
                                    if (aa123 == 40)
                                        Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bool40versionFirmware = true;
                                    else
                                        Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bool40versionFirmware = false;
                                    setDisplayOnListBox(strPanelNameMessage + panelName + ".   Panel firmware version " + panelVersion + ".");
                                    // A successful product-ID check deletes this customer's
                                    // earlier upload files before anything else is read from the
                                    // panel.
                                    udtManager.DeleteUploadFiles(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.intCustId);
                                    btnViewUploadFiles.Enabled = false;
                                    // Connected controls are enabled before the protocol manager
                                    // is set up, so a -1 return from either setup step below
                                    // leaves them enabled.
                                    setConnectionControls(true);
                                    // Versions other than the "4.0" form that are not plain
                                    // integers, for example "3.1", give version ID 0.
                                    Int32.TryParse(panelVersion, out Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.intVERSIONID);
                                    Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.strPanelNameForProtocol = panelName;
                                    // Fills objPanelRevision by ref from the reported name and
                                    // version; its panel type and revision ID then choose the
                                    // protocol manager and the XML it loads.
                                    udtManager.getPanelInformation(panelName, panelVersion, ref Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.objPanelRevision);
                                    // createProtocolManager may replace `pack` by ref. A -1 return
                                    // ends setup before any XML is loaded.
                                    intRetvalMessage = createProtocolManager(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.objPanelRevision.intPanelType, ref pack);
                                    if (intRetvalMessage == -1)
                                        return;
                                    // The XML for the revision is loaded before
                                    // createFACPForProtocol runs, and the revision ID is copied
                                    // into udtFACP only after that call succeeds.
                                    pack.loadXML(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.objPanelRevision.lngPanelRevisionID);
                                    intRetvalMessage = pack.createFACPForProtocol(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.objPanelRevision.intPanelType, Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.intVERSIONID);
                                    if (intRetvalMessage == -1)
                                        return;
                                    pack.udtFACP.intRevisionID = Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.objPanelRevision.lngPanelRevisionID;
                                }

                            }
                        }


                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any exception from the connection steps, including a non-numeric version ID, is
                // shown to the user as its message text.
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString());

            }
            finally
            {
                // Runs on every exit, so the view-upload-files button ends disabled after each
                // connect attempt.
                btnViewUploadFiles.Enabled = false;
            }
        }

        #endregion
        #region ResolutionHelper
        /// <summary>
        /// Scales the form down for screens smaller than 1024 by 768. The width ratio scales the
        /// fonts. For example, at 800 by 600 both ratios are 0.78125, so the font is 8.25 × 0.78125
        /// = 6.4453125 points, or 7.25 × 0.78125 = 5.6640625 points when boolDpiCheck is set.
        /// </summary>
        void ResolutionHelper()
        {
            float num = Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / (float)(1024);
            float num2 = Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height) / (float)(768);
            // Both ratios must be below 1. At 1024 by 768 or larger, or when only one dimension is
            // smaller, nothing is changed.
            if (num < 1f && num2 < 1f)
            {
                try
                {
                    System.Drawing.SizeF factor;
                    System.Drawing.Font font;
                    // The only difference between the two branches is the base font size, 8.25 or
                    // 7.25 points, chosen by the DPI flag from checkDPI.
                    if (!boolDpiCheck)
                    {
                        factor = new System.Drawing.SizeF(Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / (float)(1024), Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height) / (float)(768));
                        font = new System.Drawing.Font("Tahoma", 8.25f * (Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / (float)(1024)));
                    }
                    else
                    {
                        factor = new System.Drawing.SizeF(Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / (float)(1024), Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height) / (float)(768));
                        font = new System.Drawing.Font("Tahoma", 7.25f * (Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / (float)(1024)));
                    }
                    // Control.Scale also scales each control's children. The font is then set on
                    // every top-level control.
                    foreach (System.Windows.Forms.Control control1 in Controls)
                    {
                        control1.Scale(factor);
                        control1.Font = font;
                    }
                    System.Drawing.SizeF SizeF = new System.Drawing.SizeF(Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / (float)(1024), Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height) / (float)(768));

                    System.Drawing.Font font1 = new System.Drawing.Font("Tahoma", 7.25f * (Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / (float)(1024)));

                    // The form loses 90 pixels of height and 115 pixels of width here, plus
                    // another 15 of width below, 130 in all, and is placed at 140, 140.
                    this.Height -= 90;

                    this.Width -= 115;
                    SetDesktopLocation(140, 140);
                    btnClear.Font = font;
                    btnClearHistory.Font = font;
                    btnCloseOnUpDown1.Font = font;
                    btnConnectOnUpDown.Font = font;
                    btnDownloadToPanel.Font = font;
                    btnEnableDisable.Font = font;
                    btnManual.Font = font;
                    btnRestoralEvacuate.Font = font;
                    btnSetDateTime.Font = font;
                    btnTroubleSilence.Font = font;
                    btnUploadFromPanel.Font = font;
                    btnViewUploadFiles.Font = font;
                    btnChangeSecretCode.Font = font;
                    lblCustomerOnUploadDownload.Font = font;
                    lblPhoneOnUploadDownload.Font = font;
                    lstbx_OnUpDown.Font = font;

                    // Label texts for the checkboxes and the mode label are reset from the form's
                    // string fields while scaling.
                    chkbxConfig.Text = strConfigData;
                    btnChangeSecretCode.AutoSize = true;
                    btnClear.AutoSize = true;
                    btnClearHistory.AutoSize = true;
                    btnCloseOnUpDown1.AutoSize = true;
                    btnDownloadToPanel.AutoSize = true;
                    btnEnableDisable.AutoSize = true;
                    btnManual.AutoSize = true;
                    btnRestoralEvacuate.AutoSize = true;
                    btnSetDateTime.AutoSize = true;
                    btnTroubleSilence.AutoSize = true;
                    btnUploadFromPanel.AutoSize = true;
                    btnViewUploadFiles.AutoSize = true;
                    btnChangeSecretCode.AutoSize = true;
                    chkEnableDowPassword.Text = strDownloadPassword;


                    lblCommMode.Text = strCommMode;

                    this.Width -= 15;
                    tbxCustomer.Font = font;
                    tbxPhone.Font = font;
                    // Controls inside the second group box get the scaled font explicitly.
                    foreach (System.Windows.Forms.Control control1 in gbx2OnUploadDownload.Controls)
                    {
                        control1.Font = font;
                    }
                    // The panel-type box and the mode box are moved 20 pixels right, keeping their
                    // size and vertical position.
                    tbxPanelType.SetBounds(tbxPanelType.Location.X + 20, tbxPanelType.Location.Y, tbxPanelType.Width, tbxPanelType.Height);
                    textBox1.SetBounds(textBox1.Location.X + 20, textBox1.Location.Y, textBox1.Width, textBox1.Height);
                }
                catch (System.Exception x)
                {
                }
            }
        }

        #endregion
        /// <summary>
        /// Reads the form's DPI. A vertical DPI of exactly 120 sets boolDpiCheck for
        /// ResolutionHelper, and any other value leaves the flag unchanged, so it is only ever set
        /// to true here.
        /// </summary>
        void checkDPI()
        {
            System.Drawing.Graphics gFromHwnd = this.CreateGraphics();
            float dpix = gFromHwnd.DpiX;
            float dpiy = gFromHwnd.DpiY;
            if (dpiy == 120)
            {
                boolDpiCheck = true;
            }
            gFromHwnd = null;
        }

        #region METHOD_setDisplayOnListBox
        /// <summary>
        /// Null messages are ignored. Selecting the last item after adding it keeps the list
        /// scrolled to the newest message.
        /// </summary>
        private void setDisplayOnListBox(string strMessage)
        {
            if (strMessage == null)
                return;
            lstbx_OnUpDown.Items.Add(strMessage);
            int intcheck = lstbx_OnUpDown.Items.Count;
            lstbx_OnUpDown.SelectedIndex = intcheck - 1;
        }
        #endregion

        #region METHOD_btnDisconnect_Click
        /// <summary>
        /// Modem mode goes through discoonectModem; serial and USB modes close the port with
        /// comMgr.closePort. Both then switch to the disconnected controls and disable the
        /// restoral/evacuate button.
        /// </summary>
        private void btnDisconnect_Click(object sender, System.EventArgs e)
        {
            if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)Honeywell.Zenvefen.PKPlus.Communication.CommunicationMode.MODEM)
            {
                discoonectModem();
            }
            else
            {
                comMgr.closePort();
            }
            setDisplayOnListBox(strDisconnected);
            setConnectionControls(false);
            btnRestoralEvacuate.Enabled = false;
        }

        #endregion

        #region METHOD_discoonectModem

        /// <summary>
        /// Does nothing outside modem mode, which is why callers in serial mode also call
        /// comMgr.closePort. Exceptions from stopping the timer or closing the port are swallowed,
        /// so the call flag and controls are still reset afterwards.
        /// </summary>
        private void discoonectModem()
        {
            if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)Honeywell.Zenvefen.PKPlus.Communication.CommunicationMode.MODEM)
            {
                // The static exit flag is raised before the hang-up.
                Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.exitFlag = true;
                hangingUp();
                bIsPortClosed = true;
                try
                {
                    if (timerModem != null)
                    {
                        timerModem.Stop();
                        timerModem = null;
                        udtModemManager.closePort();
                    }
                }
                catch (Exception x1)
                {
                }
                boolCallConnected = false;
                setConnectionControls(false);
            }

        }

        #endregion

        #region METHOD_setConnectionControlsForCommunication
        /// <summary>
        /// Variant of setConnectionControls. When connecting, btnManual follows
        /// boolManualEvacStatus and btnDisconnect is left untouched. When not connecting, the
        /// listed action buttons and Connect are disabled and only Disconnect is enabled.
        /// </summary>
        private void setConnectionControlsForCommunication(bool blnConnect)
        {

            if (blnConnect)
            {
                btnDownloadToPanel.Enabled = true;
                btnSetDateTime.Enabled = true;
                btnTroubleSilence.Enabled = true;
                btnEnableDisable.Enabled = true;

                if (boolManualEvacStatus)
                    btnManual.Enabled = true;

                btnClearHistory.Enabled = true;
                btnReadSecretCode.Enabled = true;
                btnUploadFromPanel.Enabled = true;
                btnConnectOnUpDown.Enabled = false;
                btnChangeSecretCode.Enabled = true;
                btnPointData.Enabled = true;
                btnClearWalkTest.Enabled = true;
                // setUploadFileFlags returns 1 when the customer has no uploaded files, as Load
                // shows by clearing boolUploadedFilesExist in that case; the view button is then
                // disabled.
                int sd1 = udtManager.setUploadFileFlags(ref SystemInformation.objUploadDataEnable, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.intCustId);
                if (sd1 == 1)
                {
                    btnViewUploadFiles.Enabled = false;
                }
                else
                {
                    btnViewUploadFiles.Enabled = true;
                }

                // The special-request buttons are only touched when bSpecialRequest is set;
                // otherwise Load has already hidden them.
                if (Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.bSpecialRequest)
                {
                    btnAlarm_Silence.Enabled = true;
                    btnPanelReset.Enabled = true;
                    btnClearSecretCode.Enabled = true;
                }
            }
            else
            {
                btnViewUploadFiles.Enabled = false;
                btnDownloadToPanel.Enabled = false;
                btnSetDateTime.Enabled = false;
                btnTroubleSilence.Enabled = false;
                btnEnableDisable.Enabled = false;
                btnManual.Enabled = false;
                btnClearHistory.Enabled = false;
                btnReadSecretCode.Enabled = false;
                btnUploadFromPanel.Enabled = false;
                btnConnectOnUpDown.Enabled = false;
                btnChangeSecretCode.Enabled = false;
                btnDisconnect.Enabled = true;
                btnPointData.Enabled = false;
                btnClearWalkTest.Enabled = false;


                if (Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.bSpecialRequest)
                {
                    btnAlarm_Silence.Enabled = false;
                    btnPanelReset.Enabled = false;
                    btnClearSecretCode.Enabled = false;
                }
            }
        }
        /// <summary>
        /// With true, the panel action buttons and Disconnect are enabled and Connect is disabled.
        /// With false, that is reversed: Connect is enabled and the rest, including Disconnect, are
        /// disabled. btnViewUploadFiles is only updated in the true branch.
        /// </summary>
        private void setConnectionControls(bool blnConnect)
        {

            if (blnConnect)
            {
                btnDownloadToPanel.Enabled = true;
                btnSetDateTime.Enabled = true;
                btnTroubleSilence.Enabled = true;
                btnEnableDisable.Enabled = true;
                btnManual.Enabled = true;
                btnClearHistory.Enabled = true;
                btnReadSecretCode.Enabled = true;
                btnUploadFromPanel.Enabled = true;
                btnConnectOnUpDown.Enabled = false;
                btnChangeSecretCode.Enabled = true;
                btnDisconnect.Enabled = true;
                btnPointData.Enabled = true;
                btnClearWalkTest.Enabled = true;
                int sd1 = udtManager.setUploadFileFlags(ref SystemInformation.objUploadDataEnable, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.intCustId);
                if (sd1 == 1)
                {
                    btnViewUploadFiles.Enabled = false;
                }
                else
                {
                    btnViewUploadFiles.Enabled = true;
                }

                if (Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.bSpecialRequest)
                {
                    btnAlarm_Silence.Enabled = true;
                    btnPanelReset.Enabled = true;
                    btnClearSecretCode.Enabled = true;
                }
            }
            else
            {
                btnDownloadToPanel.Enabled = false;
                btnSetDateTime.Enabled = false;
                btnTroubleSilence.Enabled = false;
                btnEnableDisable.Enabled = false;
                btnManual.Enabled = false;
                btnClearHistory.Enabled = false;
                btnReadSecretCode.Enabled = false;
                btnUploadFromPanel.Enabled = false;
                btnConnectOnUpDown.Enabled = true;
                btnChangeSecretCode.Enabled = false;
                btnDisconnect.Enabled = false;
                btnPointData.Enabled = false;
                btnClearWalkTest.Enabled = false;


                if (Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.bSpecialRequest)
                {
                    btnAlarm_Silence.Enabled = false;
                    btnPanelReset.Enabled = false;
                    btnClearSecretCode.Enabled = false;
                }
            }
        }
        #endregion

        #region METHOD_UploadDownload_Load
        /// <summary>
        /// Fills customer, panel type and phone. It sets the password checkbox from stored state
        /// and the view-files button from the customer's upload files, shows or hides the
        /// special-request buttons, and sets the mode label. It then runs checkDPI and
        /// ResolutionHelper.
        /// </summary>
        void UploadDownload_Load(System.Object sender, System.EventArgs e)
        {
            {
                tbxCustomer.Text = Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strCustomerNameForCommunication;

                tbxPanelType.Text = Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strPanelTypeForCommunication;

                try
                {
                    Honeywell.Zenvefen.PKPlus.Panel.Customer obj = new Honeywell.Zenvefen.PKPlus.Panel.Customer();
                    System.String strPhone = "";
                    // A return of 0 means the phone number was found; any other value leaves the
                    // box empty, and an exception falls back to the static communication phone
                    // number.
                    System.Int32 intRetValue = obj.getPanelPhoneNo(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.intCustId, ref strPhone);
                    if (intRetValue == 0)
                    {
                        tbxPhone.Text = strPhone;
                    }
                    else
                    {
                        strPhone = "";
                        tbxPhone.Text = strPhone;
                    }

                    // This mode text is overwritten below when the mode is serial, modem or USB.
                    if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.strAdrrRComMode != null)
                    textBox1.Text = Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.strAdrrRComMode;
                    obj = null;
                    strPhone=null;
                }
                catch (Exception ex)
                {
                    tbxPhone.Text = Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strPhoneNumberForCommunication;
                }
                bool boolState = false;
                // A return of -1 shows an error from the shared message list and closes the form;
                // Close does not end this method, so the remaining lines still run.
                int intretState = Honeywell.Zenvefen.PKPlus.Panel.Security.GetDownloadPasswordState(ref boolState);
                if (intretState == -1)
                {
                    System.Windows.Forms.MessageBox.Show(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[0].ToString(), Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[2].ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    Close();
                }

                if (boolState)
                {
                    chkEnableDowPassword.Checked = true;
                }
                else
                {
                    chkEnableDowPassword.Checked = false;
                }

                boolFirstTimeLoading = true;

                // A return of 1 means no uploaded files exist for the customer; the shared flag
                // and the view button are set to match.
                int ss = udtManager.setUploadFileFlags(ref SystemInformation.objUploadDataEnable, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.intCustId);
                if (ss == 1)
                {
                    SystemInformation.boolUploadedFilesExist = false;
                    btnViewUploadFiles.Enabled = false;
                }
                else
                {
                    SystemInformation.boolUploadedFilesExist = true;
                    btnViewUploadFiles.Enabled = true;
                }

                if (Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.bSpecialRequest)
                {
                    btnPanelReset.Visible = true;
                    btnClearSecretCode.Visible = true;
                    btnAlarm_Silence.Visible = true;
                    // The third group box is 232 pixels high when the three special-request
                    // buttons are shown, and 193 otherwise.
                    gbx3_OnUpDown.Height = 232;
                }
                else
                {
                    btnPanelReset.Visible = false;
                    btnClearSecretCode.Visible = false;
                    btnAlarm_Silence.Visible = false;
                    gbx3_OnUpDown.Height = 193;
                }
                if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)Honeywell.Zenvefen.PKPlus.Communication.CommunicationMode.SERIAL)
                {
                    textBox1.Text = strSerial;
                }
                else if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)Honeywell.Zenvefen.PKPlus.Communication.CommunicationMode.MODEM)
                {
                    textBox1.Text = strModem;
                }
                else if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)Honeywell.Zenvefen.PKPlus.Communication.CommunicationMode.USB)
                {
                    textBox1.Text = strUSB;
                }
                    // The second baud rate entry is selected only when the list has more than one
                    // item.
                    if (cbxPortBaudRate.Items.Count > 1)
                    cbxPortBaudRate.SelectedIndex = 1;
                // checkDPI must come first because ResolutionHelper reads the DPI flag it sets.
                checkDPI();
                ResolutionHelper();

                // The phone box is made editable and enabled after loading.
                tbxPhone.ReadOnly = false;

                tbxPhone.Enabled = true;

            }

        }
        #endregion

    }

}
