/*
 * Runs the request/reply exchanges between this form and a connected panel over either USB or a
 * dial-up modem, and writes each outcome to the progress list box through setListBoxMessage. Each
 * request takes bytes built by ComMGR, appends a carriage return (13) and frames them: USB uses a
 * 65-byte report with the type or length byte at index 2 and the payload from index 3, while the
 * modem uses a 64-byte buffer with that byte at index 1 and the payload from index 2. Replies are
 * parsed by UnPackingPanelResponse or protoMgr. The methods share state through static
 * ModemManager fields (intPacketLength, udtArrayResponse, boolflushBuffer), the form fields
 * byteResponseFromPanel and intCommModeFlag, and protoMgr's upload configuration data. In modem
 * mode only Connect opens the port, initialises the modem and dials, so the other modem exchanges
 * depend on a call that Connect has already set up.
 */
using System;
using System.Collections.Generic;

using System.Threading;

using System.Windows.Forms;

using Honeywell.Zenvefen.PKPackage.CommunicationConventional;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class Upload_Download_Conventional : Form
    {
        /// <summary>
        /// User-facing texts passed to setListBoxMessage or MessageBox.Show, such as the error,
        /// handshake and product ID messages used below.
        /// </summary>
        private const string strERROR = "A device attached to the system is not functioning.";
        private const string strResponseTimeOut = "Response Time Out.";
        private const string strHungUp = "Hung Up.";
        private const string strHangUpFailed = "Hang up failed.";
        private const string strSending_H0 = "Sending AT H0";
        private const string strWait_HangingUp = "Please wait while hanging up...";
        private const string strSending = "Sending +++";
        private const string strUnableToRead_Retrying = "Unable to read panel response. Retrying.";
        private const string strUnableToRead = "Unable to read panel response.";
        private const string strSystemActive = "System is in active, download can not be performed.";
        /// <summary>
        /// Prefix for the product ID line that ConnectRequestProdutID writes: a product ID of 215
        /// shows as "5/10 Zones Conv. 215.".
        /// </summary>
        private const string strPanelNames = "5/10 Zones Conv.";
        private const string downloadFailed = "FS-Tools failed to download data to panel.";
        private const string strNoPanelConnectedComm = "FS-Tools not found panel connected to PC.";
        private const string strPSTOOLS = "FS-Tools";
        private const string strCorrectCommPort = "Please select correct Communication Port.";
        private const string strConfigSaved = "Configuration data saved successfully in database as saved configuration.";
        private const string strDownloadConfigSaved = "Downloaded configuration saved in DB.";
        private const string strSavedExits = "Saved configuration details already exists for the customer.";
        private const string strDoYouWantToReplace = "Do you want to overwrite saved configuration details in database?";
        private const string strCustomRequestDenied = "Custom data download request denied.";
        private const string strPleaseTryAgainConnect = "Please try to connect panel again.";
        private const string strCustomDataDownloaded = "Custom data downloaded.";
        private const string strDactDownloaded = "Communicator and Event Codes downloaded.";
        private const string strDactDownloadDenied = "Communicator and Event Codes download request denied.";
        private const string strOptionDownloaded = "Options data downloaded.";
        private const string strOptionDownloadDenied = "Options data download request denied.";
        private const string strEventCodeDownloded = "Event code data downloaded.";
        private const string strEventDownloadDenied = "Event code data download request denied.";
        private const string strZoneDownloaded = "Zone data downloaded.";
        private const string strZoneDownloadRequestDenied = "Zone data download request denied.";
        private const string strModemInitPassedPartial = "Modem initialization passed partially.";
        private const string strClearWalkTestData = "This will clear walktest data in panel. Do you want to clear walktest data in panel?";
        private const string strClearHistoryData = "This will clear history data in panel. Do you want to clear history data in panel?";
        private const string strPStoolsFailedDownload = "FS-Tools failed to download data to panel.";
        private const string strSecretCoceheader = "Set Secret Code at PC";
        private const string strSavedDiisplay = "Saved";
        /// <summary>
        /// Message for saved data exist or not..
        /// </summary>
        private const string strSavedNotExists = "Saved configuration data does not exist for customer, Please save the configuration file and try again.";
        private const string strConnectionSettingsConfigure = "Please configure the Connections Settings.";
        private const string strPanelNotConnected = "FS-Tools not found panel connected.";
        /// <summary>
        /// The message for connected state
        /// </summary>
        private const string strPanelConnectedAdded = "Panel connected.";
        private const string strDisconnectDACT = "Downloading data can trigger panel event which, if the DACT is enabled, can also cause Service Terminal to disconnect. Do you want to continue?";
        private const string strLineResponse = "No response in Line.";
        private const string strTryAgain = "Please try again.";
        private const string strConnectionLost = "Panel connection lost. Please connect the panel and try again.";
        /// <summary>
        /// Caption of the message box that UploadCommandsTimeDate shows when an exception ends the
        /// exchange.
        /// </summary>
        private const string strPSUpload = "FS-Tools Upload";
        private const string strConnect = "Connect";
        private const string strDisconnect = "Panel disconnected.";
        private const string strNoResponse = "No response for connection.";
        private const string strCloseConnection = "Panel disconnected.";
        /// <summary>
        /// Written by Connect when parseVerifySecretCodeData returns 0, and also in modem mode when
        /// it returns -3.
        /// </summary>
        private const string strSuccessHandshake = "Secret code verified.";
        private const string strRequestDeniedGeneric = "Request denied.";
        /// <summary>
        /// Written by Connect for any other parse result, after which Connect returns false.
        /// </summary>
        private const string strRequestDenied = "Request denied for verify secret code.";
        /// <summary>
        /// Shown in modem mode just before the secret code frame is written.
        /// </summary>
        private const string strSendSecretCode = "Sending verify secret code.";
        private const string strFailedConnection = "Failed to establish connection.";
        private const string strTroubleMoemConnection = "Please check the modem connections again.";
        private const string strInitModemDisplay = "Please wait while initializing modem...";
        private const string strModemInitPassed = "Modem initialization passed.";
        private const string strModemInitFailed = "Modem initialization failed.";
        private const string strNoeresponseFromPanel = "No response from modem for AT";
        private const string strAT_Recieved = "Received AT";
        private const string strSendingCarrier = "Sending +++";
        private const string strInvalidPhoneDisplay = "Invalid phone number.";
        private const string strCallingPhoneDisplay = "Please wait while calling panel phone number...";
        private const string strConnected = "Connected.";
        private const string strReceived = "Received    ";
        /// <summary>
        /// Written by ConnectRequestProdutID before the request is built, so it shows even when the
        /// exchange later fails.
        /// </summary>
        private const string strSendRequesID = "Sending request for product ID.";
        /// <summary>
        /// Written when product ID parsing returns a value other than 0. In modem mode a result of
        /// -3 is the exception and writes nothing.
        /// </summary>
        private const string strRequestDeniedProductID = "Request denied for product ID.";
        private const string strStillConnected = "FS-Tools is still connected to modem, Do you want to close connection.";
        private const string strUploadRequestValidation = "Please select one upload request at a time for upload.";
        private const string strOneRequestUpload = "Please select at least one upload request.";
        private const string strUploadConfigSaved = "Uploaded configuration saved in DB.";
        private const string strPSToolsFailedUpload = "FS-Tools failed to upload data from panel.";
        private const string strHistoryWaitDisplay = "Please wait history data upload is in progress...";
        private const string strNoHistorydataData = "No history events present in panel.";
        private const string strHistoryUploaded = "History data uploaded.";
        private const string strHistoryDataSaves = "History data saved to DB.";
        private const string strWalktestWait = "Please wait walktest data upload is in progess...";
        private const string strNoWalketest = "No walktest events present in panel.";
        private const string strWalktestUploaded = "Walktest data uploaded.";
        private const string strWalttestSaved = "Walktest data saved to DB.";
        private const string strIncompleteResponse = "Incomplete response";
        private const string strTimeDateDownloaded = "Time date data downloaded.";
        private const string strTimeDateRequestDenied = "Time date data download request denied.";
        private const string strTryAgainConnecting = "Please try to connect panel again.";
        private const string strSystemInAlarm = "System is in active state.";
        private const string strDownloadNotPerformed = "Download can not be performed.";
        private const string strPanelPassword = "Please enable remote downloading at panel.";
        private const string strHistoryCleared = "History data cleared.";
        private const string strHistoryRequestDenied = "Clear history request denied.";
        private const string strWalkTestCleared = "Walktest data cleared.";
        private const string strWalktestClearRquestDenied = "Clear walktest request denied.";
        private const string strTroubleSilenced = "Trouble silenced Successfully.";
        private const string strTroubleSilencedRequestDenied = "Trouble Silence request denied.";
        private const string strRestoreEvac = "Evac restored at panel end.";
        private const string strRestoreEvacRequestDenied = "Restored Evac request denied.";
        private const string strManualEvac = "Manual evac at panel end.";
        private const string strManualRequestDenied = "Manual Evac request denied.";
        private const string strSystemProgramingDownloaded = "System programming data downloaded.";
        private const string strSystemProgDownloadRequestDenied = "System programming data download request denied.";

        private const string strUSBDetected = "USB Device detected.";
        private const string strModem = "Remote Communication - Modem";
        private const string strUSB = "Direct Communication - USB";
        private const string strUSBUnableDetection = "FS-Tools Unable to detect Panel USB Device.";

        private const string strDuringUpload = "FS-Tools found some features were not present in target panel firmware version but these features are part of FS-Tools configuration feature set, do you want to view these?";

        bool blnNotEvenASingleHistoryEvent = false;
        bool blnNotEvenASingleWalkTestEvent = false;

        /// <summary>
        /// Default secret code for remote communication
        /// </summary>
        private const string strDefaultSecretCode = "0000";
        int intDownLoadCodeForRetries;

        /// <summary>
        /// Static, so one baud rate value is shared by every instance of this form.
        /// </summary>
        public static int intBaudRate;
        private bool blnSavedFlagForUploadedConfiguration;

        /// <summary>
        /// Control fields for the form's group boxes, mode and customer text boxes, request radio
        /// buttons and command buttons.
        /// </summary>
        private System.Windows.Forms.GroupBox gbxOnUpdown;
        private System.Windows.Forms.TextBox tbxCommMode;
        private System.Windows.Forms.Label lblCommunicationMode;
        private System.Windows.Forms.Label lblCommMode;
        private System.Windows.Forms.TextBox tbxPanelType;
        private System.Windows.Forms.TextBox tbxPhone;
        private System.Windows.Forms.Label lblCustomerOnUploadDownload;
        private System.Windows.Forms.Label lblPhoneOnUploadDownload;
        private System.Windows.Forms.TextBox tbxCustomer;
        private System.Windows.Forms.GroupBox gbxOnUploadDownload;
        private System.Windows.Forms.ComboBox cbxPortBaudRate;
        private System.Windows.Forms.Button btnDisconnect;
        private System.Windows.Forms.Button btnConnectOnUpDown;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListBox lstbx_OnUpDown;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.GroupBox gbxUploads;
        private System.Windows.Forms.RadioButton radDateTime;
        private System.Windows.Forms.RadioButton radWalktest;
        private System.Windows.Forms.RadioButton radHistory;
        private System.Windows.Forms.RadioButton radSystemStatus;
        private System.Windows.Forms.RadioButton radAllConfiguration;
        private System.Windows.Forms.Button btnViewUploadFiles;
        private System.Windows.Forms.Button btnUploadFromPanel;
        private System.Windows.Forms.GroupBox gbxDownloadToPanel;
        private System.Windows.Forms.RadioButton radZoneDownload;
        private System.Windows.Forms.RadioButton radDACTDownload;
        private System.Windows.Forms.RadioButton radAllConfigDownload;
        private System.Windows.Forms.Button btnDownloadToPanel;
        private System.Windows.Forms.RadioButton radANNBus;
        private System.Windows.Forms.RadioButton radOptionDownload;
        private System.Windows.Forms.RadioButton radSyatemProgDownload;
        private System.Windows.Forms.RadioButton radDateDownload;
        private System.Windows.Forms.GroupBox gbxSmalller;
        private System.Windows.Forms.Button btnClearWalkTest;
        private System.Windows.Forms.Button btnClearHistory;
        private System.Windows.Forms.Button btnRestoralEvacuate;
        private System.Windows.Forms.Button btnManual;
        private System.Windows.Forms.Button btnTroubleSilence;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnSetSecretCodeAtPanel;
        private System.Windows.Forms.Button btnSetSecretCodePC;
        private System.Windows.Forms.Button btnReadSecretCode;
        private System.Windows.Forms.GroupBox gbxSpecialRequest;
        private System.Windows.Forms.Button btnAlarmSilence;
        private System.Windows.Forms.Button btnPanelReset;
        private System.Windows.Forms.Button btnCloase;
        private System.Windows.Forms.GroupBox gbxDownloadToPanels;
        private System.Windows.Forms.Button btnConnectionSettings;
        private System.Windows.Forms.Button btnClearSecretCode;
        private System.Windows.Forms.CheckBox chkEnableDowPassword;
        private System.Windows.Forms.Button btnCommand;
        private System.Windows.Forms.Button btnViewConfigFiles;

        /// <summary>
        /// Sends the verify-secret-code handshake (type byte 18) and returns true only when the
        /// panel's reply is accepted. In modem mode it first reopens the serial port on the
        /// customer's port, initialises the modem and dials, so this method also sets up the
        /// session that the other modem methods later write to. Every exception is swallowed and
        /// gives false.
        /// </summary>
        private bool Connect(InitializeProgramCode initialProgramCode, string strSecreteCode, int intCommMode)
        {
            try
            {
                // The wait cursor and Refresh make the busy state visible before the blocking
                // sleeps and reads that follow on the UI thread. The finally block restores the
                // default cursor on every exit.
                this.Cursor = Cursors.WaitCursor;
                this.Refresh();
                // Clears the lost-carrier flag so that a condition left over from an earlier
                // session does not carry into this one.
                bNoCarrierFlag = false;
                int intResult = 0;
                btnConnectionSettings.Enabled = false;
                /*********Transmiting HandShake to Panel : Start*********/
                ModemManager.boolflushBuffer = false;
                // ComMGR builds the request payload from the program code and the secret code. The
                // framing below is repeated in every method in this file.
                byte[] initData = ComMGR.InitializePanel(initialProgramCode, strSecreteCode);
                // One byte longer than the payload so the terminator fits at the end. For example,
                // a 10-byte payload gives an 11-byte array whose index 10 holds 13.
                byte[] strInitialProgramCode = new byte[initData.Length + 1];
                byte[] strInitialProgramCodeWithCommProtocol;
                for (int i = 0; i < strInitialProgramCode.Length - 1; i++)
                {
                    strInitialProgramCode[i] = initData[i];
                }
                strInitialProgramCode[initData.Length] = 13;
                //setting Message length in bytes
                strInitialProgramCodeWithCommProtocol = new byte[65];

                // USB frame: two zero bytes, then the type byte 18 at index 2, then the payload
                // from index 3. The frame holds at most 62 payload bytes. A longer payload makes
                // CopyTo throw, and the catch returns false.
                strInitialProgramCodeWithCommProtocol[0] = (byte)0;
                strInitialProgramCodeWithCommProtocol[1] = (byte)0;
                strInitialProgramCodeWithCommProtocol[2] = (byte)18;
                strInitialProgramCode.CopyTo(strInitialProgramCodeWithCommProtocol, 3);
                // The new array is already zero, so this loop only restates the padding up to
                // index 63. Index 64 stays zero.
                for (int i = strInitialProgramCode.Length + 3; i < 64; i++)
                {
                    strInitialProgramCodeWithCommProtocol[i] = (byte)0;
                }

                //If connection type is USB
                if (intCommMode == (int)ConnTypeMode.strUSB)
                {
                    // Records the active transport for ProtocolManager: 2 for USB here and 1 for
                    // the modem branch.
                    ProtocolManager.intCommModeTest = 2;
                    // Opens an overlapped read handle and a write handle on the same device path.
                    // A handle of 0 means the open failed, and in that case the other handle is
                    // closed.
                    int readHandle = usbManager.Custom_CreateFileReadOverLapped(USBAccess.devicepathName);
                    int writeHandle = usbManager.Custom_CreateFile(USBAccess.devicepathName);
                    if (writeHandle == 0)
                        if (readHandle != 0) usbManager.Custom_CloseHandle(readHandle);
                    if (readHandle == 0)
                        if (writeHandle != 0) usbManager.Custom_CloseHandle(writeHandle);
                    // usbWriteForSinglePacket returns 0 when the frame was written. Any other
                    // value skips the read and returns false.
                    intResult = usbWriteForSinglePacket(writeHandle, strInitialProgramCodeWithCommProtocol);
                    // Leaves 100 ms between the write and the read of the panel's reply.
                    Thread.Sleep(100);
                    if (intResult == 0)
                    {
                        //Calling USBManager.Custom_CreateFileRead()

                        int readFileHandle = usbManager.Custom_CreateFileRead(USBAccess.devicepathName);
                        // The reply is read as one 65-byte report through the overlapped read
                        // handle opened above.
                        byte[] readBuffer = usbManager.Custom_ReadFile(65, readHandle, USBAccess.devicepathName);
                        // fix to avoid null reference exception
                        if (readBuffer == null || readBuffer.Length == 0)
                        {
                            return false;
                        }

                        // Over USB only 0 counts as success. Unlike the modem branch, a -3 result
                        // is treated as a denial.
                        intResult = UnPackingPanelResponse.parseVerifySecretCodeData(readBuffer);
                        if (intResult == 0)
                            setListBoxMessage(strSuccessHandshake);
                        else
                        {
                            setListBoxMessage(strRequestDenied);
                            return false;
                        }

                    }
                    else
                    {
                        return false;
                    }
                }
                else // MODEM
                {
                    // Marks the transport as modem for ProtocolManager before the port is
                    // reconfigured.
                    ProtocolManager.intCommModeTest = 1;
                    setModemFlags();
                    // SerialPort does not allow PortName to change while the port is open, so an
                    // open port is closed before the customer's port is assigned.
                    if (ModemManager.objCom.IsOpen)
                        ModemManager.objCom.Close();

                    ModemManager.objCom.PortName = CustomerDetail.strComportForModem;
                    // A result of -1 means the chosen port cannot be used. boolConnectedCall is
                    // cleared so no call is treated as active.
                    intResult = checkCommPortConnection(ModemManager.objCom.PortName);
                    if (intResult == -1)
                    {
                        setListBoxMessage(strCorrectCommPort);
                        boolConnectedCall = false;
                        return false;
                    }
                    // The port is opened at the modem baud rate before the modem initialisation
                    // commands are sent.
                    udtModemManager.InitializeSerialPort(ModemManager.intBaudrateModem);
                    intResult = initModemForConnection();
                    if (intResult == -1)
                    {
                        boolConnectedCall = false;
                        return false;
                    }
                    // Dials the panel. boolPhoneCalling is cleared whether or not dialing
                    // succeeded.
                    intResult = callPhoneNumber();

                    boolPhoneCalling = false;
                    if (intResult == -1)
                        return false;

                    // Waits 4 seconds after dialing before the handshake frame is sent.
                    Thread.Sleep(4000);

                    // Modem frame: one zero byte, the type byte 18 at index 1, then the payload
                    // from index 2. The rest of the 64 bytes stays zero from allocation.
                    strInitialProgramCodeWithCommProtocol = new byte[64];

                    strInitialProgramCodeWithCommProtocol[0] = (byte)0;
                    strInitialProgramCodeWithCommProtocol[1] = Convert.ToByte(18);
                    strInitialProgramCode.CopyTo(strInitialProgramCodeWithCommProtocol, 2);

                    setListBoxMessage(strSendSecretCode);
                    // The expected reply length (17 bytes) and the modem flags are set before the
                    // write and read that use them.
                    ModemManager.intPacketLength = 17;
                    setModemFlags();
                    int intTotalWrite = udtModemManager.Write(strInitialProgramCodeWithCommProtocol);

                    // A write result of -10 means the carrier was lost. forNoCarrierCondition
                    // handles the dropped call.
                    if (intTotalWrite == -10)
                    {
                        forNoCarrierCondition();
                        return false;
                    }
                    Thread.Sleep(100);
                    // The outcome is judged from the shared ModemManager.udtArrayResponse buffer,
                    // not from this return value.
                    bool boolTemp = readResponseFromModem(strInitialProgramCodeWithCommProtocol);
                    byteResponseFromPanel = new byte[ModemManager.udtArrayResponse.Count];
                    ModemManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);

                    // An empty buffer means nothing arrived from the line, which is reported as no
                    // response.
                    if (byteResponseFromPanel != null && byteResponseFromPanel.Length != 0)
                    {
                        byte[] strFinalResponse = new byte[0];
                        // Trims any bytes that come before the reply header. The return value is
                        // not checked, so when no header is found the parser receives the empty
                        // array created just above.
                        getCorrectData(byteResponseFromPanel, ref strFinalResponse);
                        intResult = UnPackingPanelResponse.parseVerifySecretCodeData(strFinalResponse);

                        if (intResult == 0)
                            setListBoxMessage(strSuccessHandshake);
                        else if (intResult == -3)   //  System is active
                        {
                            // A result of -3 means the system is active, and here it still counts
                            // as a successful handshake.
                            setListBoxMessage(strSuccessHandshake);
                        }
                        else
                        {
                            setListBoxMessage(strRequestDenied);
                            return false;
                        }

                    }
                    else
                    {
                        setListBoxMessage(strNoResponse);
                        return false;
                    }

                }
                /*********Transmiting HandShake to Panel : end*********/
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Connect for change secret code
        /// </summary>
        /// <param name="initialProgramCode">The inital program code</param>
        /// <param name="strSecreteCode">new secret code</param>
        /// <param name="intCommMode">The comm mode</param>
        /// <returns></returns>
        private bool ConnectForChangeSecretCode(InitializeProgramCode initialProgramCode, string strSecreteCode, int intCommMode)
        {
            // Sends the change-secret-code request (type byte 22) carrying the new code. It does
            // not open a port or dial, so in modem mode it relies on the session Connect
            // established. A true result means the exchange finished, not that the code was
            // changed. The outcome is reported only in the list box.
            try
            {
                int intResult = 0;
                /*********Transmiting Change Secret code at panel : Start*********/
                byte[] initData = ComMGR.InitializePanel(initialProgramCode, strSecreteCode);
                // Same framing as Connect: the payload, a terminating 13, then the USB or modem
                // header around it.
                byte[] strInitialProgramCode = new byte[initData.Length + 1];
                byte[] strInitialProgramCodeWithCommProtocol;
                for (int i = 0; i < strInitialProgramCode.Length - 1; i++)
                {
                    strInitialProgramCode[i] = initData[i];
                }
                strInitialProgramCode[initData.Length] = 13;
                //setting Message length in bytes
                strInitialProgramCodeWithCommProtocol = new byte[65];

                strInitialProgramCodeWithCommProtocol[0] = (byte)0;
                strInitialProgramCodeWithCommProtocol[1] = (byte)0;
                // The type byte 22 selects the change-secret-code request in the USB frame.
                strInitialProgramCodeWithCommProtocol[2] = (byte)22;
                strInitialProgramCode.CopyTo(strInitialProgramCodeWithCommProtocol, 3);
                for (int i = strInitialProgramCode.Length + 3; i < 64; i++)
                {
                    strInitialProgramCodeWithCommProtocol[i] = (byte)0;
                }
                //If connection type is USB
                if (intCommMode == (int)ConnTypeMode.strUSB)
                {
                    // Opens the read and write handles as Connect does. When either open returns
                    // 0, the other handle is closed.
                    int readHandle = usbManager.Custom_CreateFileReadOverLapped(USBAccess.devicepathName);
                    int writeHandle = usbManager.Custom_CreateFile(USBAccess.devicepathName);
                    if (writeHandle == 0)
                        if (readHandle != 0) usbManager.Custom_CloseHandle(readHandle);
                    if (readHandle == 0)
                        if (writeHandle != 0) usbManager.Custom_CloseHandle(writeHandle);
                    intResult = usbWriteForSinglePacket(writeHandle, strInitialProgramCodeWithCommProtocol);
                    Thread.Sleep(100);
                    if (intResult == 0)
                    {
                        //Calling USBManager.Custom_CreateFileRead()

                        int readFileHandle = usbManager.Custom_CreateFileRead(USBAccess.devicepathName);
                        // Reads the reply as one 65-byte report.
                        byte[] readBuffer = usbManager.Custom_ReadFile(65, readHandle, USBAccess.devicepathName);
                        // fix to avoid null reference exception
                        if (readBuffer == null || readBuffer.Length == 0)
                        {
                            return false;
                        }

                        // The assignment keeps this reply in byteResponseFromPanel for later use.
                        // A result of 0 means changed, -1 means denied, and anything else means
                        // unreadable. All three outcomes still return true.
                        intResult = UnPackingPanelResponse.parseChangeSecretCode(byteResponseFromPanel = readBuffer);
                        if (intResult == 0)
                        {
                            setListBoxMessage("Secret Code Changed.");
                        }
                        else if (intResult == -1)
                            setListBoxMessage("Request denied for changing secret code.");
                        else
                            setListBoxMessage(strUnableToRead);
                    }
                    else
                    {
                        // A failed USB write returns false and skips the read.
                        return false;
                    }

                }
                else    //MODEM
                {
                    // Modem frame with 22 at index 1. Here the write happens before
                    // intPacketLength and the flags are set for the read.
                    strInitialProgramCodeWithCommProtocol = new byte[64];

                    strInitialProgramCodeWithCommProtocol[0] = (byte)0;
                    strInitialProgramCodeWithCommProtocol[1] = Convert.ToByte(22);
                    strInitialProgramCode.CopyTo(strInitialProgramCodeWithCommProtocol, 2); //22 is TYPE key value

                    int intTotalWrite = udtModemManager.Write(strInitialProgramCodeWithCommProtocol);
                    if (intTotalWrite == -10)
                    {
                        forNoCarrierCondition();
                        return false;
                    }
                    Thread.Sleep(100);
                    // A 17-byte reply is expected, the same length as the handshake reply.
                    ModemManager.intPacketLength = 17;
                    setModemFlags();
                    bool boolTemp = readResponseFromModem(strInitialProgramCodeWithCommProtocol);

                    byteResponseFromPanel = new byte[ModemManager.udtArrayResponse.Count];
                    ModemManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);

                    if (byteResponseFromPanel == null)
                    {
                        setListBoxMessage(strUnableToRead);
                        return false;
                    }
                    if (byteResponseFromPanel != null)
                    {
                        // Unlike Connect, the modem reply is parsed without header trimming by
                        // getCorrectData.
                        intResult = UnPackingPanelResponse.parseChangeSecretCode(byteResponseFromPanel);

                        if (intResult == 0)
                            setListBoxMessage("Secret code changed.");
                        else if (intResult == -1)
                            setListBoxMessage("Request denied for changing secret code.");
                        else
                            setListBoxMessage(strUnableToRead);
                    }
                }
                /*********Transmiting Change Secret code at panel : end*********/
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// To get the correct data
        /// </summary>
        private int getCorrectData(byte[] ByteResponsePoints, ref byte[] ByteCorrectPacket)
        {
            try
            {
                // Finds the first position where the bytes 16, 1, 1, 254 appear in order and
                // copies everything from there into ByteCorrectPacket. It returns 0 on success and
                // -1 when no header is found.
                int intStartPoint = 0;
                for (int pointer = 0; pointer < ByteResponsePoints.Length; pointer++)
                {
                    // Reaching the last index without a match returns -1 and leaves
                    // ByteCorrectPacket as the caller passed it. An empty input skips the loop, so
                    // the result is an empty array and 0.
                    if (pointer == (ByteResponsePoints.Length - 1))
                        return -1;
                    // Compares the decimal text of each byte, which matches the byte values 16, 1,
                    // 1 and 254.
                    if (ByteResponsePoints[pointer].ToString() == "16" && ByteResponsePoints[pointer + 1].ToString() == "1" &&
                        ByteResponsePoints[pointer + 2].ToString() == "1" && ByteResponsePoints[pointer + 3].ToString() == "254")
                    {
                        // Both branches do the same thing: the scan stops at the first match,
                        // whether it is at index 0 or later.
                        if (pointer > 0)
                        {
                            intStartPoint = pointer;
                            break;
                        }
                        else if (pointer == 0)
                        {
                            intStartPoint = pointer;
                            break;
                        }
                    }
                }
                // For example, the input [7, 9, 16, 1, 1, 254, 40] matches at index 2, so the
                // result is the 5 bytes [16, 1, 1, 254, 40].
                ByteCorrectPacket = new byte[ByteResponsePoints.Length - intStartPoint];
                for (int i = intStartPoint, k = 0; i < ByteResponsePoints.Length; i++, k++)
                {
                    ByteCorrectPacket[k] = ByteResponsePoints[i];
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Requests the panel's product ID and stores it as protoMgr's panel firmware string. It
        /// then derives iPanelFirmware from that string. It returns false on USB read failure, on a
        /// detected missing panel, on a failed modem read, or on an exception. A denied request
        /// still returns true.
        /// </summary>
        private bool ConnectRequestProdutID(InitializeProgramCode initialProgramCode, string strSecreteCode, int intCommMode)
        {
            try
            {
                // The wait cursor stays on during the exchange. The finally block restores it on
                // every path.
                this.Cursor = Cursors.WaitCursor;
                setListBoxMessage(strSendRequesID);
                int intResult = 0;
                /*********Transmiting HandShake to Panel : Start*********/
                byte[] initData = ComMGR.InitializePanel(initialProgramCode, strSecreteCode);
                byte[] strInitialProgramCode = new byte[initData.Length + 1];
                byte[] strInitialProgramCodeWithCommProtocol;
                for (int i = 0; i < strInitialProgramCode.Length - 1; i++)
                {
                    strInitialProgramCode[i] = initData[i];
                }
                strInitialProgramCode[initData.Length] = 13;
                //setting Message length in bytes
                strInitialProgramCodeWithCommProtocol = new byte[65];

                strInitialProgramCodeWithCommProtocol[0] = (byte)0;
                strInitialProgramCodeWithCommProtocol[1] = (byte)0;
                // Over USB the request is sent with type byte 14. The modem frame below uses 18.
                strInitialProgramCodeWithCommProtocol[2] = (byte)14;
                strInitialProgramCode.CopyTo(strInitialProgramCodeWithCommProtocol, 3); //14 is TYPE key value
                for (int i = strInitialProgramCode.Length + 3; i < 64; i++)
                {
                    strInitialProgramCodeWithCommProtocol[i] = (byte)0;
                }

                //If connection type is USB
                if (intCommMode == (int)ConnTypeMode.strUSB)
                {
                    // Opens the read and write handles. When either open returns 0, the other
                    // handle is closed.
                    int readHandle = usbManager.Custom_CreateFileReadOverLapped(USBAccess.devicepathName);
                    int writeHandle = usbManager.Custom_CreateFile(USBAccess.devicepathName);
                    if (writeHandle == 0)
                        if (readHandle != 0) usbManager.Custom_CloseHandle(readHandle);
                    if (readHandle == 0)
                        if (writeHandle != 0) usbManager.Custom_CloseHandle(writeHandle);
                    intResult = usbWriteForSinglePacket(writeHandle, strInitialProgramCodeWithCommProtocol);
                    Thread.Sleep(100);
                    if (intResult == 0)
                    {
                        //Calling USBManager.Custom_CreateFileRead()

                        int readFileHandle = usbManager.Custom_CreateFileRead(USBAccess.devicepathName);
                        byte[] readBuffer = usbManager.Custom_ReadFile(65, readHandle, USBAccess.devicepathName);

                        // Only clears USBManager's timeout flag. The decision still rests on
                        // whether readBuffer holds any data.
                        if (USBManager.boolTimeOutInUSBManager)
                        {
                            USBManager.boolTimeOutInUSBManager = false;
                        }

                        // fix to avoid null reference exception
                        if (readBuffer == null || readBuffer.Length == 0)
                        {
                            return false;
                        }

                        string MsgID = "";
                        string strProductID = "";
                        //checking for no panel condition
                        if (readBuffer[13] == 21)
                        {
                            if (readBuffer[18] == 13)
                            {
                                setListBoxMessage(strNoPanelConnectedComm);
                                setListBoxMessage(strCloseConnection);
                                bWrongPanel = true;
                                return false;
                            }
                        }
                        // On success the parser fills MsgID and strProductID through the ref
                        // arguments.
                        intResult = UnPackingPanelResponse.parseRequestForProductID(readBuffer, ref MsgID, ref strProductID);
                        if (intResult == 0)
                        {
                            // Shows the panel name with the product ID, for example "5/10 Zones
                            // Conv. 215.".
                            setListBoxMessage(strPanelNames + " " + strProductID + ".");
                            protoMgr.udtFACPUploadConfigData.strPanelFirmwareString = strProductID;
                        }
                        else
                            setListBoxMessage(strRequestDeniedProductID);
                    }
                }
                else //MODEM
                {
                    strInitialProgramCodeWithCommProtocol = new byte[64];
                    strInitialProgramCodeWithCommProtocol[0] = (byte)0;
                    strInitialProgramCodeWithCommProtocol[1] = Convert.ToByte(18);
                    strInitialProgramCode.CopyTo(strInitialProgramCodeWithCommProtocol, 2); //18 is TYPE key value

                    int intTotalWrite = udtModemManager.Write(strInitialProgramCodeWithCommProtocol);
                    if (intTotalWrite == -10)
                    {
                        forNoCarrierCondition();
                        return false;
                    }
                    Thread.Sleep(100);
                    // The product ID reply is expected to be 30 bytes. Unlike Connect, a failed
                    // modem read returns false straight away.
                    ModemManager.intPacketLength = 30;
                    setModemFlags();
                    bool boolTemp = readResponseFromModem(strInitialProgramCodeWithCommProtocol);
                    if (!boolTemp)
                    {
                        return false;
                    }

                    byteResponseFromPanel = new byte[ModemManager.udtArrayResponse.Count];
                    ModemManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);

                    if (byteResponseFromPanel != null)
                    {
                        string MsgId = "";
                        string strProductID = "";
                        intResult = UnPackingPanelResponse.parseRequestForProductID(byteResponseFromPanel, ref MsgId, ref strProductID);
                        if (intResult == 0)
                        {
                            // After a successful modem product ID read, the extra bytes left in
                            // the modem buffer are drained with flushModemBuffer.
                            if (intCommModeFlag == (int)ConnTypeMode.strModem)
                            {
                                flushModemBuffer();
                            }
                            setListBoxMessage(strPanelNames + " " + strProductID + ".");
                            protoMgr.udtFACPUploadConfigData.strPanelFirmwareString = strProductID;

                        }
                        else if (intResult == -3)   //  System is active
                        {

                        }
                        else
                        {
                            setListBoxMessage(strRequestDeniedProductID);
                        }
                    }

                }
                try
                {
                    // Maps the stored firmware string to a family: 200 to 299 gives 2, and 300 to
                    // 399 gives 3. For example, "215" gives 2 and "450" leaves iPanelFirmware as
                    // it was. A null string converts to 0, which also leaves it unchanged.
                    int Firmware = Convert.ToInt32(protoMgr.udtFACPUploadConfigData.strPanelFirmwareString);
                    if (Firmware >= 200 && Firmware < 300)
                    {
                        iPanelFirmware = 2;
                    }
                    else if ((Firmware >= 300) & (Firmware < 400))
                    {
                        iPanelFirmware = 3;
                    }
                }
                catch (Exception)
                {
                    // Text that is not a number, such as "abc", throws a FormatException here and
                    // defaults the family to 3.
                    iPanelFirmware = 3;
                }
                /*********Transmiting HandShake to Panel : end*********/
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Method to flush out extra bytes in leftout in the  modem buffer
        /// </summary>
        /// <returns>0 if success</returns>
        private int flushModemBuffer()
        {
            // Drains leftover modem bytes by running a configuration upload of kind 4. The reply
            // length of 322 matches what setExpectedDataModemLength assigns to flag 4.
            ModemManager.intPacketLength = 322;
            ComMGR.intConfigDataFlag = 4;
            filters.blnConfigData = true;
            // Both flush flags and a longer 1000 read timer are set before the upload. After it
            // they are reset and the timer value goes back to 200.
            ModemManager.boolflushBuffer = true;
            intTimerForModemRead= 1000;
            boolBufferFlushFlag = true;
            
            // UploadCommandsConfigData reads through the shared filters field, so blnConfigData is
            // switched on only for this call.
            bool boolValue = UploadCommandsConfigData(ref filters);
            
            boolBufferFlushFlag = false;
            intTimerForModemRead = 200;
            // Stops the modem timer so it does not keep firing after the flush ends.
            timerModem.Stop();
            
            ModemManager.boolflushBuffer = false;
            // Clearing blnConfigData keeps this flush from carrying into later uploads that share
            // filters. The result is 0 when the upload reported success and -1 otherwise.
            filters.blnConfigData = false;
            if (boolValue)
                return 0;
            else
                return -1;
        }


        /// <summary>
        /// Upload the Panel time date details 
        /// </summary>
        private bool UploadCommandsTimeDate(ref UploadFilters filters)
        {
            // Uploads the panel's time and date and stores them in the database for the current
            // customer. It returns false on a write failure, an empty USB reply, lost carrier, a
            // bad line response, a failed CRC check or an exception. If the reply is read but not
            // decoded, it still returns true.
            try
            {
                int intTotalLength = 0;
                // Marks the communication manager as being in an upload command. The flag is not
                // cleared in this method.
                CommunicationManager.blnUploadCommand = true;
                /*****upload from PC : start*****/
                int intPanelStatus;
                // ComMGR builds the upload command from the current filters. Here the header byte
                // holds the command length rather than a fixed type.
                byte[] writeBuffer = ComMGR.Upload(filters);
                intTotalLength = writeBuffer.Length;
                // For example, a 5-byte command gives a 6-byte array that ends in 13, and the
                // header byte is 5. A length above 255 makes Convert.ToByte throw, and the catch
                // handles it.
                byte[] strUploadCommand = new byte[writeBuffer.Length + 1];
                byte[] strUploadCommandWithCommProtocol;
                for (int i = 0; i < strUploadCommand.Length - 1; i++)
                {
                    strUploadCommand[i] = writeBuffer[i];
                }
                strUploadCommand[writeBuffer.Length] = 13;

                strUploadCommandWithCommProtocol = new byte[65];
                if (intCommModeFlag == (int)ConnTypeMode.strUSB)
                {
                    strUploadCommandWithCommProtocol[0] = (byte)0;
                    strUploadCommandWithCommProtocol[1] = (byte)0;
                    strUploadCommandWithCommProtocol[2] = Convert.ToByte(intTotalLength); //setting message length
                    strUploadCommand.CopyTo(strUploadCommandWithCommProtocol, 3); // upload cmds
                    for (int i = strUploadCommand.Length + 3; i < 64; i++)
                    {
                        strUploadCommandWithCommProtocol[i] = (byte)0;
                    }
                }
                else
                {
                    // The modem frame is reallocated at 64 bytes, with the length at index 1 and
                    // the command from index 2.
                    strUploadCommandWithCommProtocol = new byte[64];
                    strUploadCommandWithCommProtocol[0] = (byte)0;
                    strUploadCommandWithCommProtocol[1] = Convert.ToByte(intTotalLength); //setting message length
                    strUploadCommand.CopyTo(strUploadCommandWithCommProtocol, 2); // upload cmds

                }

                //If connection type is USB
                if (intCommModeFlag == (int)ConnTypeMode.strUSB)
                {
                    // Opens the read and write handles as the other methods do. When either open
                    // returns 0, the other handle is closed.
                    int readHandle = usbManager.Custom_CreateFileReadOverLapped(USBAccess.devicepathName);
                    int writeHandle = usbManager.Custom_CreateFile(USBAccess.devicepathName);
                    if (writeHandle == 0)
                        if (readHandle != 0) usbManager.Custom_CloseHandle(readHandle);
                    if (readHandle == 0)
                        if (writeHandle != 0) usbManager.Custom_CloseHandle(writeHandle);
                    // A write status of -1 returns false. Any other non-zero status skips the read
                    // and reaches the final return true.
                    intPanelStatus = usbWriteForSinglePacket(writeHandle, strUploadCommandWithCommProtocol);
                    if (intPanelStatus == -1)
                    {
                        return false;
                    }
                    Thread.Sleep(100);
                    if (intPanelStatus == 0)
                    {
                        //Calling USBManager.Custom_CreateFileRead()
                        int readFileHandle = usbManager.Custom_CreateFileRead(USBAccess.devicepathName);
                        byte[] readBuffer = usbManager.Custom_ReadFile(65, readHandle, USBAccess.devicepathName);
                        //fix to avoid null reference exception
                        if (readBuffer == null || readBuffer.Length == 0)
                        {
                            return false;
                        }

                        // TranslatePanelPackets returns true when the reply was decoded. Only then
                        // is the data saved.
                        bool blnData = protoMgr.TranslatePanelPackets(readBuffer);
                        if (blnData)
                        {
                            setListBoxMessage("Time date data uploaded.");
                            /*****upload from panel: start*****/
                            intPanelStatus = mgr.AddTimeDateDataToDB(CustomerDetail.intCustId, 9, DateTime.Now.ToString(), DateTime.Now.ToString(), ref protoMgr.udtFACPUploadConfigData) ;
                            // Clears the time request flag right after a successful save. The
                            // finally block clears it on every exit as well.
                            filters.blnTimeData = false;
                            return true;
                        }
                        else
                            setListBoxMessage("Time date data not uploaded.");
                        //upload from panel : end
                    }
                }
                else //MODEM
                {

                    setModemFlags();
                    int intTotalWrite = udtModemManager.Write(strUploadCommandWithCommProtocol);
                    if (intTotalWrite == -10)
                    {
                        forNoCarrierCondition();
                        return false;
                    }
                    // RTS is switched off once the command has been written.
                    ModemManager.objCom.RtsEnable = false;
                    Thread.Sleep(100);
                    // The time and date reply is expected to be 22 bytes.
                    ModemManager.intPacketLength = 22;
                    bool boolTemp = readResponseFromModem(strUploadCommandWithCommProtocol);
                    // A result of 0 from checkForNoCarrier means the carrier was lost, and the
                    // session is handled as dropped.
                    intPanelStatus = udtModemManager.checkForNoCarrier(ModemManager.udtArrayResponse);
                    if (intPanelStatus == 0)
                    {
                        forNoCarrierCondition();
                        return false;
                    }
                    byteResponseFromPanel = new byte[ModemManager.udtArrayResponse.Count];
                    ModemManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    // A line response of -1 means the reply was not usable, so the upload is
                    // reported as failed.
                    int line = udtModemManager.decodeLineResponse(byteResponseFromPanel);
                    if (line == -1)
                    {
                        setListBoxMessage("Time date data not uploaded.");
                        return false;
                    }
                    // A reply that fails the CRC check returns false without writing any message.
                    boolTemp = protoMgr.checkCRC(byteResponseFromPanel);
                    if (!boolTemp)
                        return false;

                    boolTemp = protoMgr.TranslatePanelPackets(byteResponseFromPanel);
                    if (boolTemp)
                    {
                        setListBoxMessage("Time date data uploaded.");
                        /*****upload from panel: start*****/
                        intPanelStatus = mgr.AddTimeDateDataToDB(CustomerDetail.intCustId, 9, DateTime.Now.ToString(), DateTime.Now.ToString(), ref protoMgr.udtFACPUploadConfigData);
                        filters.blnTimeData = false;
                        return true;
                    }
                    else
                        setListBoxMessage("Time date data not uploaded.");
                    //upload from panel : end
                }
                return true;
            }
            catch (Exception x)
            {
                // Any exception shows the connection-lost message, disables the controls through
                // setControlsEnable(false) and keeps the exception text in strErrorMsg.
                MessageBox.Show(strConnectionLost, Honeywell.Zenvefen.PKPackage.GUI.Upload_Download_Conventional.strPSUpload, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                setControlsEnable(false);
                strErrorMsg = x.Message.ToString();
                return false;
            }
            finally
            {
                // Runs on every exit, so the time flag never stays set after this method returns.
                filters.blnTimeData = false;
            }
        }

        /// <summary>
        /// Maps ComMGR.intConfigDataFlag to the reply length the modem reader should expect: 1
        /// gives 97, 2 gives 126, 3 gives 75, 4 gives 322, 5 gives 296, 6 gives 12 and 7 gives 22.
        /// Any other flag value leaves the previous intPacketLength in place. Like the direct
        /// assignments to intPacketLength elsewhere in this file, it must run before the modem read
        /// it applies to.
        /// </summary>
        private void setExpectedDataModemLength()
        {
            if (ComMGR.intConfigDataFlag == 1)
            {
                ModemManager.intPacketLength = 97;
            }
            else if (ComMGR.intConfigDataFlag == 2)
            {
                ModemManager.intPacketLength = 126;
            }
            else if (ComMGR.intConfigDataFlag == 3)
            {
                ModemManager.intPacketLength = 75;
            }
            else if (ComMGR.intConfigDataFlag == 4)
            {
                ModemManager.intPacketLength = 322;
            }
            else if (ComMGR.intConfigDataFlag == 5)
            {
               ModemManager.intPacketLength = 296;

            }
            else if (ComMGR.intConfigDataFlag == 6)
            {
                ModemManager.intPacketLength = 12;
            }
            else if (ComMGR.intConfigDataFlag == 7)
            {
                ModemManager.intPacketLength = 22;
            }
        }
    }
}
