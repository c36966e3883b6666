/*
 * Pulls history events, walktest events and per-point status from a connected panel into this
 * Windows Forms dialog, and records each upload for the current customer. Each upload builds a
 * request packet from an upload program code. Connectionsettings.iFlagForAddressableCommunication
 * picks the serial manager or the addressable modem manager to send it. The reply that manager
 * collects is copied into the static byteResponseFromPanel and handed to a parser on pack, and the
 * result is recorded through udtManager under CustomerDetail.intCustId. Progress goes to
 * lstbx_OnUpDown, where one rolling line is replaced as packet counts grow. The string constants
 * are the status, error and prompt texts this dialog shows.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    using Honeywell.Zenvefen.PKPackage.GUI;
    using Honeywell.Licensing.Common.Framework;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    public partial class UploadDownload : Form
    {
        private int intDownLoadCodeForRetries;
        private const string strDisconnectDACT = "Downloading data can trigger panel event which, if the DACT is enabled, can also cause Service Terminal to disconnect. Do you want to continue?";

        /// <summary>
        /// Holds the outgoing request built by pack.createTxPacket in uploadPointStatus; a null
        /// value there aborts that upload with -1.
        /// </summary>
        private byte[] byteResponseFromPack;
        /// <summary>
        /// Public and static, so one buffer is shared by every instance and is readable by other
        /// types. Each upload pass replaces it with a new array copied from the active manager's
        /// response list.
        /// </summary>
        public static byte[] byteResponseFromPanel;
        /// <summary>
        /// Request for the current history or walktest upload. It is built once before the read
        /// loop and resent unchanged on every pass, because the request carries no packet index.
        /// </summary>
        private byte[] byteRequest;
        /// <summary>
        /// Hex text of the current upload program code with leading pad characters trimmed, handed
        /// to CommunicationHelper.FormTransactionCode to fill transactionCode.
        /// </summary>
        private string strTransCode;
        private string strOldSecretCode;
        public static bool boolTestChecker;

        private CheckBox chkbxVoltage;

        private CheckBox chkbxSystemStatus;

        private CheckBox chkbxWalkTestData;

        private CheckBox chkbxHistoryData;

        private CheckBox chkbxConfig;

        private Button btnClearHistory;

        private Button btnRestoralEvacuate;

        private Button btnManual;

        private CheckBox chkbxtime;

        private Button btnClear;

        private GroupBox gbxOnUpdown;

        private TextBox tbxPhone;

        private Label lblCustomerOnUploadDownload;

        private Label lblPhoneOnUploadDownload;

        private TextBox tbxCustomer;

        private GroupBox groupBox1;

        private ListBox lstbx_OnUpDown;

        private Button btnCloseOnUpDown1;

        private Button btnTroubleSilence;

        private Button btnSetDateTime;

        private Button btnDownloadToPanel;

        private Button btnChangeSecretCode;

        private GroupBox gbxOnUploadDownload;

        private Button btnDisconnect;

        private Button btnConnectOnUpDown;

        private Button btnUploadFromPanel;

        private GroupBox gbx3_OnUpDown;

        private GroupBox gbx2OnUploadDownload;
        internal const string strLostCarrier = "FS-Tools lost connection with panel.";

        private Button btnViewUploadFiles;

        private CheckBox chkEnableDowPassword;

        private Label lblCommMode;

        private TextBox tbxPanelType;

        private Button btnReadSecretCode;

        private Button btnEnableDisable;

        private Button btnSetSecretCodePC;

        private Button btnPointData;
        private TextBox textBox1;

        private Label lblCommunicationMode;

        private CheckBox chkDetectorSensitivity;

        private Button btnPanelReset;

        private Button btnClearSecretCode;

        private Button btnAlarm_Silence;

        private Button btnClearWalkTest;

        private Button btnCommand;

        private ComboBox cbxPortBaudRate;

        /// <summary>
        /// Private texts are shown only by this dialog; the internal ones can also be read by other
        /// types in the same assembly.
        /// </summary>
        private const string strLineResponse = "No response in Line.";

        private const string strTryAgain = "Please try again.";

        internal const string strConnectionLost = "Panel connection lost. Please connect the panel and try again.";

        private const string strPSUpload = "FS-Tools Upload";

        private const string strConnect = "Connect";

        private const string strDisconnect = "Disconnect";

        private const string strNoResponse = "No response for connection.";

        private const string strCloseConnection = "FS-Tools close connection with panel.";

        internal const string strSuccessHandshake = "Secret code verified.";

        internal const string strSendSecretCode = "Sending verify secret code.";

        internal const string strFailedConnection = "Failed to establish connection.";

        private const string strTroubleMoemConnection = "Please check the modem connections again.";

        internal const string strInitModemDisplay = "Please wait while initializing modem...";

        internal const string strModemInitPassed = "Modem initialization passed.";

        internal const string strModemInitFailed = "Modem initialization failed.";

        private const string strNoeresponseFromPanel = "No response from modem for AT";

        internal const string strAT_Recieved = "Received AT";

        internal const string strSendingCarrier = "Sending +++";

        internal const string strInvalidPhoneDisplay = "Invalid phone number.";

        internal const string strCallingPhoneDisplay = "Please wait while calling panel phone number...";

        internal const string strConnected = "Connected.";

        internal const string strReceived = "Received    ";

        internal const string strSendRequesID = "Sending request for product ID.";

        internal const string strRequestDeniedProductID = "Request denied for product ID.";

        private const string strStillConnected = "FS-Tools is still connected to modem, Do you want to close connection.";

        internal const string strPSTOOLS = "FS-Tools";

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

        private const string strSystemInAlarm = "System is in alarm.";

        private const string strDownloadNotPerformed = "Download can not be performed.";

        private const string strPanelPassword = "Please enter password in panel for downloading.";

        private const string strHistoryCleared = "History data cleared.";

        private const string strHistoryRequestDenied = "Clear history request denied.";

        private const string strWalkTestCleared = "Walktest data cleared.";

        private const string strWalktestClearRquestDenied = "Clear walktest request denied.";

        private const string strTroubleSilencedRequestDenied = "Trouble Silence request denied.";

        private const string strRestoreEvacRequestDenied = "Restored Evac request denied.";

        private const string strManualEvac = "Manual evac generated at panel end.";

        private const string strManualRequestDenied = "Manual Evac request denied.";

        private const string strSystemProgramingDownloaded = "System programming data downloaded.";

        private const string strSystemProgDownloadRequestDenied = "System programming data download request denied.";

        internal const string strUSBDetected = "USB Device detected.";

        internal const string strUSBUnableDetection = "FS-Tools Unable to detect Panel USB Device.";

        private const string strNoPanelConnectedComm = "FS-Tools not found panel connected to Comm Port.";

        internal const string strClearWalktestFailed = "Clear Walktest failed.";

        internal const string strClearHistoryFailed = "Clear History failed.";

        internal const string strTroubleSilenceFailed = "Trouble Silence failed";

        internal const string strTimedateDownloadFailed = "Time Date download failed.";

        internal const string strReadSecretCodeFailed = "Read Secret Code failed.";

        internal const string strTimeDateUploadFailed = "Time Date Upload failed.";

        internal const string strManualEvacFailed = "Manual Evac download failed.";

        internal const string strRestoreEvacFailed = "Restore Evac download failed.";

        internal const string strPanelResetFailed = "Panel Reset download failed.";

        internal const string strClearSecretCodeFailed = "Clear Secret Code failed.";

        internal const string strAlarmSilencefailed = "Alarm Silence failed.";

        private const string strDownloadCompleted = "System configuration download completed successfully.";

        internal const string strRestoreEvac0b = "Evac restored, still Active drills present at panel end.";

        private const string strSystemBusyPointData = "System is busy, Point download can not be performed.";

        private const string strNoResponseForMessage = "No Response";

        internal const string strANNRequestDenied = "ANN Bus data request denied.";

        internal const string strDefaultSecretCode = "0000";

        internal const string strRequestDenied = "Request denied.";

        private const string strPanelConnected = "Secret code verified.";

        internal const string strRequestDeniedVerifySecretCode = "Verify secret code request denied.";

        private const string strFailedConnecting = "Failed to establish connection.";

        private const string strCheckPanelConnection = "Please check the panel connections again.";

        private const string strConfigData = "Config Data";

        private const string strDownloadPassword = "Download Password";

        private const string strCommMode = "Comm Mode";

        internal const string strPanelFirmwareMessage = "   Panel firmware version ";

        internal const string strPanelNameMessage = "Panel name ";

        private const string strDisconnected = "Panel disconnected.";

        internal const string strPanelPacketinCorrect = "Packet not formed corrcectly.";

        internal const string strSecretCodeuploaded = "Secret Code uploaded: ";

        internal const string strPanelEvacRequestDenied = "Manual evac request denied.";

        internal const string strPanelEvac = "Manual evac at panel end.";

        internal const string strRestoreRequestDenied = "Evac restored request denied.";

        internal const string strRestoreEvac = "Evac restored at panel end.";

        internal const string strEraseWalkTestMessage = "This will erase walktest data in panel. Do you want to continue?";

        internal const string strEraseHistoryMessage = "This will erase history data in panel. Do you want to continue?";

        internal const string strHistorErased = "Erase History";

        private const string strHistoryErasedInPanel = "History data erased.";

        private const string strWalktestErasedInPanel = "Walktest data erased.";

        internal const string strHistorEraseNoResponse = "No response for history data erased.";

        internal const string strTroubleSilenced = "Trouble silenced Successfully.";

        internal const string strTimeDateUploaded = "Time date data uploaded.   ";

        internal const string strTimeDateDataRequestDenoed = "Time Date data upload request denied.";

        internal const string strTimeDateDownloaded = "Time date data downloaded.    ";

        internal const string strTimeDateRequestDenied = "Time Date data download request denied.";

        private const string strPanelFirmwareMismatch = "Panel firmware version mismatch, Please select compatible firmware version for Upload.";

        internal const string strUploadFromPanel = "Upload From Panel";

        private const string strHistoryMessageDisplay = "History data upload may take several seconds.";

        private const string strContinueMessage = "Do you want to continue ?";

        private const string strWalkTestDisplay = "Walktest data upload may take several seconds.";

        internal const string strUploadFailed = "Upload failed. Please Try again.";

        private const string strUploadOneFromPanel = "Please select one upload request at a time for upload.";

        internal const string strAtLeastOneForUpload = "Please select atleast one upload request for upload.";

        internal const string strHistoryUploadInProgress = "Please wait while history data upload is in progress.";

        internal const string strHistoryDataRequestDenied = "History data upload request denied.";

        internal const string strNoHistoryDataPresent = "No History Data present in panel.";

        internal const string strHistoryForManagerCall = "History";

        internal const string strHistoryDataUploaded = "History Data uploaded";

        private const string strHistoryPacketUpload = "history data packets uploaded.";

        internal const string strWalkTestDataIsInProgress = "Please wait while walktest data upload is in progress.";

        internal const string strWalkTestDataRequestDenied = "Walktest data upload request denied.";

        internal const string strNoWalkTestDataPresent = "No Walktest Data present in panel.";

        internal const string strWalkTestDataUploaded = "Walktest data packets uploaded.";

        internal const string strWalkTest = "Walktest";

        internal const string strPointDataUploadInProgress = "Please wait while point status data upload is in progress.";

        internal const string strPointDataRequestDenied = "Point Status data upload request denied.";

        internal const string strPointDataPacketUploaed = " packets of point status data uploaded.";

        internal const string strPointStatusUploaded = "Point status data uploaded.";

        internal const string strPointStatus = "PointStatus";

        internal const string strDetectorSensitivityUploaded = "Detector Sensitivity data uploaded.";

        internal const string strDetectorSensitivity = "DetectorSensitivity";

        internal const string strDetectorSensitivityDenied = "Detector Sensitivity data upload request denied.";

        internal const string strPanelStatusUploaed = "Panel Status data uploaded.";

        internal const string strSystemStatusRequestDenied = "System Status data upload request denied.";

        internal const string strTroubleShootUploaded = "Troubleshoot data uploaded.";

        internal const string strSystemStatus = "SystemStatus";

        internal const string strSystemProgrammingUploaded = "System programming data uploaded.";

        internal const string strSystemProgrammingRequestDenied = "System programming upload request denied.";

        internal const string strDactDataRequestDenied = "DACT data upload request denied.";

        internal const string strDactDataUploaded = "DACT data uploaded.";

        internal const string strEventCodeUploaded = "Event code data uploaded.";

        internal const string strEventCodeRequestDenied = "Event code data upload request denied.";

        internal const string strOptionDataUploaded = "Option data uploaded.";

        internal const string strOptionDataRequestDenied = "Option data upload request denied.";

        private const string strSecurityUplaoded = "Security data uploaded.";

        internal const string strSecurityRequestDenied = "Security upload request denied.";

        internal const string strZoneDataUploaded = "Zone data uploaded.";

        internal const string strZoneDataRequestDenied = "Zone Data upload request denied.";

        internal const string strPointDataUploading = "Please wait while uploading point programming data.";

        internal const string strUploadedDataCantStored = "Uploaded data can not be saved.";

        internal const string strUploadDataSavedInDB = "Uploaded data saved.";

        internal const string strSavedConfigfExits = "Saved configuration exists in database. Do you want to overwrite it?";

        internal const string strSavedData = "Saved Configuration";

        private const string strCustomDataRequestDenied = "Custom data upload request denied.";

        internal const string strCustomadjectiveUploadDataSaved = "Custom adjective noun uploaded.";

        internal const string strCustomUploadDataSaved = "Custom data uploaded.";

        private const string strPointRequestProgDenied = "PointProgramming data upload request denied.";

        internal const string strDownloadToPanel = "Download To Panel";

        internal const string strSavedNotExists = "Saved configuration data does not exist for customer, Please save the configuration file and try again.";

        private const string strSystemProgrammingDataDownloaded = "System programming data downloaded.";

        private const string strSystemProgrammingDataDownloadRequesDenied = "System programming data download request denied.";

        private const string strDownloadDataSaved = "Downloaded data saved.";

        internal const string strDownloadFailed = "Download failed.";

        internal const string strDactDownloaded = "Communicator and Event Codes downloaded.";

        internal const string strDactDownloadRequestDenied = "Communicator and Event Codes download request denied.";

        internal const string strEventCodeDownloaed = "Event code data downloaded.";

        internal const string strEventCodeDownloadDenied = "Event code data download request denied.";

        internal const string strOptionDownloaded = "Option data downloaded.";

        internal const string strOptiionDataDenied = "Option data download request denied.";

        internal const string strZoneDownloaded = "Zone data downloaded.";

        internal const string strZoneDownloadDenied = "Zone Data download request denied.";

        internal const string strSecurityDownloaed = "Security data downloaded.";

        internal const string strSecurityDownloadDenied = "Security data download request denied.";

        internal const string strPointDownloadingWaitMessage = "Please wait while downloading point programming data.";

        internal const string strPointDownloadRequestDenied = "Point programming data download request denied.";

        internal const string strPointLoop1Downloaded = "Point programming data for loop 1 downloaded.";

        internal const string strPointLoo2Downloaded = "Point programming data for loop 2 downloaded.";

        internal const string strCustomDataDownloadRequestDenied = "Custom data downloaded request denied.";

        internal const string strCustomDataDownloaded = "Custom data downloaded.";

        internal const string strConnectError = "Application is still connected to com port. Do you want to close the connection ?";

        internal const string strPointDownloadFailed = "Point download failed.";

        private const string strPointUploadRequestDenied = "PointProgramming data upload request denied.";

        internal const string strPointLoop1Uploaded = "Point programming for loop 1 devices data uploaded.";

        internal const string strPointLoop2Uploaded = "Point programming for loop 2 devices data uploaded.";

        internal const string strANNBUSUploaded = "ANN Bus data uploaded";

        internal const string strHisoryClearRequestDenied = "Clear History data request denied.";

        internal const string strWalkTestClearRequestDenied = "Clear walktest data request denied.";

        internal const string strTroubleSilRequestDenied = "Trouble silence request denied.";

        internal const string strAnnuBusDataDownloaded = "ANN Bus data downloaded.";

        internal const string strCustomNounDownloaded = "Custom Noun Adjective data downloaded.";

        private const string strWrongPanelConnected = "FS-Tools not found ";

        private const string strWrongPanelConnected1 = "Please select correct panel and try again.";

        private const string strSerial = "Direct Communication - Serial";

        private const string strModem = "Remote Communication - Modem";

        internal const string strUSB = "Direct Communication - USB";

        private const string strNoCallConnected = "Phone call not connected";

        private const string strSendingProductID = "Sending request for product ID.";

        internal const string strDownloadRequestDenied = "System configuration download request denied.";

        private const string strPleaseTryAgain = "Transmission unsuccessful. trying again.";

        /// <summary>
        /// Uploads the panel's history log one packet per request and records it as a History
        /// upload for the current customer. Returns 0 on completion, on a denial and when the panel
        /// reports no events. Returns -1 when a response is shorter than 13 bytes. For panel
        /// revision IDs 5 and 6 it returns whatever uploadHistoryData_40 returns.
        /// </summary>
        private int uploadHistoryData()
        {
            // Revision IDs 5 and 6 use a separate history upload, and nothing below runs for them.
            if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 5 || CustomerDetail.objPanelRevision.lngPanelRevisionID == 6)
            {
                int r151 = this.uploadHistoryData_40();
                return r151;
            }

            // The shared retry counter on CommunicationHelper is reset, so retries counted by an
            // earlier operation do not carry into this upload.
            CommunicationHelper.intRetries = 0;
            // a2 counts history packets received. While it is zero the first response is being
            // examined, and that is how an immediate end marker is read as an empty log.
            int a2 = 0;
            // a3 holds the list box item count just after the last progress line was added, so the
            // next pass can remove that line and show a new count.
            int a3 = 0;
            // a4 keeps the request loop running until a response carries the end marker or a
            // denial.
            var a4 = true;
            this.Cursor = Cursors.WaitCursor;
            this.setDisplayOnListBox(UploadDownload.strHistoryUploadInProgress);
            this.Refresh();
            this.intUploadProgCode = Communication.UploadProgramCode.HistoryData;
            // Earlier events are cleared so the parsed list holds only this upload's records. A
            // null list is left untouched.
            if (this.pack.udtFACP.historyData.historyEvents != null)
            {
                this.pack.udtFACP.historyData.historyEvents.Clear();
            }

            // History requests carry an empty payload.
            byte[] r5 = new byte[0];
            // The HistoryData enum value is formatted as hex and trimmed of leading pad
            // characters. FormTransactionCode then expands it into the transactionCode field that
            // createTxPacket uses.
            this.strTransCode = Communication.UploadProgramCode.HistoryData.ToString("X").TrimStart(this.padchar);
            CommunicationHelper.FormTransactionCode(this.strTransCode, ref this.transactionCode);
            this.byteRequest = this.pack.createTxPacket("SOH", this.transactionCode, r5);
            int a6 = 0;
            // Each pass sends the same request, reads one response and checks bytes 11 and 12: 1
            // and 0 marks the final packet, and 1 and 21 a denial. Example with three packets:
            // passes one and two are parsed and show "1 …" then "2 …". The third carries 1 and 0
            // with a2 already 2, so it is still parsed and a2 becomes 3. The loop ends after "3
            // history data packets uploaded." is shown.
            while (a4)
            {
                // Repainting on every pass keeps this form and its owner drawn while the sleeps
                // and reads below hold the UI thread.
                this.Refresh();
                if (this.Owner != null)
                {
                    this.Owner.Refresh();
                }

                int r7;
                // A value of 1 selects the serial port path; any other value goes through the
                // addressable modem manager.
                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    // On this path the serial port is initialised before every write, not once per
                    // upload.
                    UploadDownload.comMgr.InitializeSerialPort();
                    a6 = UploadDownload.comMgr.Write(this.byteRequest);
                    this.setCommFlags();
                    Communication.SerialCommunicationManager.isDynamicPacket = true;
                    // The serial path expects a dynamic packet with a length of 415.
                    Communication.SerialCommunicationManager.intPacketLength = 415;
                    if (Communication.SerialCommunicationManager.intPacketLength == -1)
                    {
                        return -1;
                    }

                    // A short pause before reading gives the panel time to start answering.
                    Thread.Sleep(100);
                    this.readResponseFromCommPort(this.byteRequest);
                    // The manager's response list is copied into a new array sized to its current
                    // count, so the checks below work on a fixed snapshot.
                    UploadDownload.byteResponseFromPanel = new byte[Communication.SerialCommunicationManager.udtArrayResponse.Count];
                    Communication.SerialCommunicationManager.udtArrayResponse.CopyTo(UploadDownload.byteResponseFromPanel, 0);
                }
                else
                {
                    // The modem path waits 300 ms, sets the modem flags and expects a length of
                    // 417, two more than the serial path.
                    Thread.Sleep(300);
                    this.setModemFlags();
                    Communication.ModemManagerAddressable.intPacketLength = 417;
                    if (Communication.ModemManagerAddressable.intPacketLength == -1)
                    {
                        return -1;
                    }

                    Communication.ModemManagerAddressable.isDynamicPacket = true;
                    // The request is wrapped as a single addressable modem packet in
                    // byteForSerialWriteAddR, and that buffer is what gets written.
                    this.intNumberofPackets = 1;
                    this.createPacketForModemAddressable(1, this.byteRequest);
                    int r8 = this.modemWriteForSingleMessage(this.byteForSerialWriteAddR);
                    Thread.Sleep(100);
                    // Together with the line above, this waits 600 ms before reading, longer than
                    // the walktest modem path waits.
                    Thread.Sleep(500);
                    this.boolUploadesFlagForDynamic = true;
                    this.readResponseFromModem(this.byteRequest);
                    UploadDownload.byteResponseFromPanel = new byte[Communication.ModemManagerAddressable.udtArrayResponse.Count];
                    Communication.ModemManagerAddressable.udtArrayResponse.CopyTo(UploadDownload.byteResponseFromPanel, 0);
                }

                if (UploadDownload.byteResponseFromPanel == null)
                {
                    continue;
                }

                // Bytes 11 and 12 are read next, so a response under 13 bytes ends the upload with
                // -1 after a message. Events parsed on earlier passes stay in historyEvents, but
                // nothing is recorded.
                if (UploadDownload.byteResponseFromPanel.Length < 13)
                {
                    this.setDisplayOnListBox(UploadDownload.strIncompleteResponse);
                    this.Cursor = Cursors.Default;
                    return -1;
                }

                // 1 at byte 11 with 0 at byte 12 marks the final packet. The loop stops after this
                // pass, but the packet is still counted and parsed below unless it is the first
                // one.
                if (UploadDownload.byteResponseFromPanel[11] == 1 && UploadDownload.byteResponseFromPanel[12] == 0)
                {
                    a4 = false;
                }

                // 1 at byte 11 with 21 at byte 12 is a denial: a message is shown and 0 is
                // returned without recording anything.
                if (UploadDownload.byteResponseFromPanel[11] == 1 && UploadDownload.byteResponseFromPanel[12] == 21)
                {
                    a4 = false;
                    this.setDisplayOnListBox(UploadDownload.strHistoryDataRequestDenied);
                    return 0;
                }

                // An end marker on the very first response means the panel holds no history. The
                // empty event list is still recorded as a History upload for the customer before 0
                // is returned.
                if ((UploadDownload.byteResponseFromPanel[11] == 1) && (UploadDownload.byteResponseFromPanel[12] == 0) && (a2 == 0))
                {
                    this.setDisplayOnListBox(UploadDownload.strNoHistoryDataPresent);
                    // The type id is looked up by the name History and then overwritten by
                    // insertUploadinfo's return value.
                    int r9 = this.udtManager.getUploadTypeId(UploadDownload.strHistoryForManagerCall);
                    r9 = this.udtManager.insertUploadinfo(CustomerDetail.intCustId, r9, this.pack.udtFACP);
                    this.Cursor = Cursors.Default;
                    return 0;
                }

                // Counts this packet, including the final one that carries the end marker.
                a2++;
                r7 = UploadDownload.byteResponseFromPanel.Length;
                if (UploadDownload.byteResponseFromPanel.Length < r7)
                {
                    continue;
                }

                // A 21 at byte 12 with byte 11 not 1 only adds a message. The packet still goes to
                // the parser below and the loop goes on.
                if (UploadDownload.byteResponseFromPanel[12] == 21)
                {
                    this.setDisplayOnListBox(UploadDownload.strHistoryDataRequestDenied);
                }

                {
                    // The parser adds records to pack.udtFACP.historyData. Only a zero return
                    // updates the progress line, so a packet that fails to parse is counted in a2
                    // but not shown.
                    int r10 = this.pack.parseHistoryRecords(UploadDownload.byteResponseFromPanel);
                    if (r10 == 0)
                    {
                        try
                        {
                            // Removes the previous progress line at index a3 - 1 so that one line
                            // shows the running count. The empty catch covers a list that has
                            // become shorter since a3 was taken.
                            if (a3 > 0)
                            {
                                this.lstbx_OnUpDown.Items.RemoveAt(a3 - 1);
                            }
                        }
                        catch (ArgumentOutOfRangeException)
                        {
                        }

                        // Example: after the fourth packet the list shows "4 history data packets
                        // uploaded." in place of the third packet's line.
                        this.setDisplayOnListBox(a2.ToString() + " " + UploadDownload.strHistoryPacketUpload);
                        a3 = this.lstbx_OnUpDown.Items.Count;
                    }
                }
            }

            // Reached only when the loop ends on the end marker after at least one packet. The
            // full event list is recorded as a History upload and 0 is returned.
            this.setDisplayOnListBox(UploadDownload.strHistoryDataUploaded);
            int r11 = this.udtManager.getUploadTypeId(UploadDownload.strHistoryForManagerCall);
            r11 = this.udtManager.insertUploadinfo(CustomerDetail.intCustId, r11, this.pack.udtFACP);
            this.Cursor = Cursors.Default;
            return 0;
        }

        /// <summary>
        /// Uploads walktest events the same way uploadHistoryData uploads history: one repeated
        /// request per packet until the end marker or a denial. Returns 0 on completion, on a
        /// denial or when there are no events, and -1 on a response under 13 bytes. Revision IDs 5
        /// and 6 return the result of uploadWalktestData_40 instead.
        /// </summary>
        private int uploadWalktestData()
        {
            if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 5 || CustomerDetail.objPanelRevision.lngPanelRevisionID == 6)
            {
                int r151 = this.uploadWalktestData_40();
                return r151;
            }

            CommunicationHelper.intRetries = 0;
            // r12 counts walktest packets received, and zero marks the first response. r13 below
            // tracks the list count after the last progress line.
            int r12 = 0;
            int r13 = 0;
            var r14 = true;
            // Old walktest events are cleared first so the parsed list holds only this upload's
            // records.
            if (this.pack.udtFACP.walktestData.WalktestEvents != null)
            {
                this.pack.udtFACP.walktestData.WalktestEvents.Clear();
            }

            this.Cursor = Cursors.WaitCursor;
            this.setDisplayOnListBox(UploadDownload.strWalkTestDataIsInProgress);
            this.Refresh();
            this.intUploadProgCode = Communication.UploadProgramCode.WalktestData;
            byte[] r15 = new byte[0];
            // The transaction code comes from the WalktestData enum value in hex with leading pad
            // characters trimmed, and the request payload is empty.
            this.strTransCode = Communication.UploadProgramCode.WalktestData.ToString("X").TrimStart(this.padchar);
            CommunicationHelper.FormTransactionCode(this.strTransCode, ref this.transactionCode);
            this.byteRequest = this.pack.createTxPacket("SOH", this.transactionCode, r15);
            // The same loop as the history upload: send, read one response, check bytes 11 and 12,
            // parse, and stop on 1 and 0 or return on 1 and 21.
            while (r14)
            {
                this.Refresh();
                int r16;
                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    UploadDownload.comMgr.InitializeSerialPort();
                    var r17 = UploadDownload.comMgr.Write(this.byteRequest);
                    this.setCommFlags();
                    Communication.SerialCommunicationManager.isDynamicPacket = true;
                    // The serial path expects a dynamic packet with a length of 415, as the
                    // history upload does.
                    Communication.SerialCommunicationManager.intPacketLength = 415;
                    if (Communication.SerialCommunicationManager.intPacketLength == -1)
                    {
                        return -1;
                    }

                    // The serial path waits 200 ms here, against 100 ms for history.
                    Thread.Sleep(200);
                    this.readResponseFromCommPort(this.byteRequest);
                    UploadDownload.byteResponseFromPanel = new byte[Communication.SerialCommunicationManager.udtArrayResponse.Count];
                    Communication.SerialCommunicationManager.udtArrayResponse.CopyTo(UploadDownload.byteResponseFromPanel, 0);
                }
                else
                {
                    Thread.Sleep(300);
                    this.setModemFlags();
                    Communication.ModemManagerAddressable.intPacketLength = 417;
                    if (Communication.ModemManagerAddressable.intPacketLength == -1)
                    {
                        return -1;
                    }

                    Communication.ModemManagerAddressable.isDynamicPacket = true;
                    this.intNumberofPackets = 1;
                    this.createPacketForModemAddressable(1, this.byteRequest);
                    // After writing, the modem path waits only 100 ms before reading, against 600
                    // ms for history.
                    int r8 = this.modemWriteForSingleMessage(this.byteForSerialWriteAddR);
                    this.boolUploadesFlagForDynamic = true;
                    Thread.Sleep(100);
                    this.readResponseFromModem(this.byteRequest);
                    UploadDownload.byteResponseFromPanel = new byte[Communication.ModemManagerAddressable.udtArrayResponse.Count];
                    Communication.ModemManagerAddressable.udtArrayResponse.CopyTo(UploadDownload.byteResponseFromPanel, 0);
                }

                if (UploadDownload.byteResponseFromPanel == null)
                {
                    continue;
                }

                // Any response under 13 bytes stops the upload with -1 before bytes 11 and 12 are
                // read.
                if (UploadDownload.byteResponseFromPanel.Length < 13)
                {
                    this.setDisplayOnListBox(UploadDownload.strIncompleteResponse);
                    this.Cursor = Cursors.Default;
                    return -1;
                }

                // The end marker stops the loop after this pass; the packet is still counted and
                // parsed unless it is the first.
                if (UploadDownload.byteResponseFromPanel[11] == 1 && UploadDownload.byteResponseFromPanel[12] == 0)
                {
                    r14 = false;
                }

                if (UploadDownload.byteResponseFromPanel[11] == 1 && UploadDownload.byteResponseFromPanel[12] == 21)
                {
                    r14 = false;
                    this.setDisplayOnListBox(UploadDownload.strWalkTestDataRequestDenied);
                    return 0;
                }

                // An end marker on the first response means there are no walktest events. Unlike
                // history, nothing is inserted: DeleteUploadFiles is called for the customer with
                // the literal 2, and 0 is returned.
                if ((UploadDownload.byteResponseFromPanel[11] == 1) && (UploadDownload.byteResponseFromPanel[12] == 0) && (r12 == 0))
                {
                    this.setDisplayOnListBox(UploadDownload.strNoWalkTestDataPresent);
                    this.udtManager.DeleteUploadFiles(CustomerDetail.intCustId, 2);
                    this.Cursor = Cursors.Default;
                    return 0;
                }

                // Counts this packet, the final one included.
                r12++;
                r16 = UploadDownload.byteResponseFromPanel.Length;
                if (UploadDownload.byteResponseFromPanel.Length < r16)
                {
                    continue;
                }

                {
                    // Parsed records go into pack.udtFACP.walktestData. Only a zero return
                    // replaces the progress line.
                    int r18 = this.pack.parseWalktestRecords(UploadDownload.byteResponseFromPanel);
                    if (r18 == 0)
                    {
                        try
                        {
                            if (r13 > 0)
                            {
                                // Removes the previous progress line so that one line holds the
                                // running count. The catch covers a list shortened in the
                                // meantime.
                                this.lstbx_OnUpDown.Items.RemoveAt(r13 - 1);
                            }
                        }
                        catch (ArgumentOutOfRangeException)
                        {
                        }

                        this.setDisplayOnListBox(r12.ToString() + " " + UploadDownload.strWalkTestDataUploaded);
                        r13 = this.lstbx_OnUpDown.Items.Count;
                    }
                }
            }

            // The closing message is a literal, not one of the constants. The completed event list
            // is then recorded under the Walktest upload type, with the looked-up id overwritten
            // by the insert's return value.
            this.setDisplayOnListBox("Walktest Data uploaded.");
            int r19 = this.udtManager.getUploadTypeId(UploadDownload.strWalkTest);
            r19 = this.udtManager.insertUploadinfo(CustomerDetail.intCustId, r19, this.pack.udtFACP);
            this.Cursor = Cursors.Default;
            return 0;
        }

        /// <summary>
        /// Requests point status one index at a time and parses each reply together with its index.
        /// Returns 0 once every index has been processed. Returns -1 if a request packet cannot be
        /// built or any exception occurs, and -3 when checkPacketForCorrectnessAndCRC rejects a
        /// response. The finally block restores the default cursor on every exit.
        /// </summary>
        private int uploadPointStatus()
        {
            try
            {
                CommunicationHelper.intRetries = 0;
                this.setDisplayOnListBox(UploadDownload.strPointDataUploadInProgress);
                int r20 = 0;
                int r21 = 0;
                int r22 = 0;
                int r23 = 0;
                var r24 = false;
                this.Cursor = Cursors.WaitCursor;
                // The count arrives through the ref argument r21, and the loop runs from 1 up to
                // r21 - 1. Example: r21 of 5 requests indices 1 to 4; a count of 0 or 1 requests
                // nothing and goes straight to recording.
                int r25 = Communication.XmlReaderPK.readPacketLengthPointStatus(ref r21);
                for (int r26 = 1; r26 < r21; r26++)
                {
                    // The payload is the index as a single byte. Convert.ToByte throws
                    // OverflowException above 255, and the catch below turns that into -1.
                    byte[] r27 = { Convert.ToByte(r26) };
                    // Every index uses the PointProgDevice upload program code, turned into a
                    // transaction code the same way as the other uploads.
                    this.intUploadProgCode = Communication.UploadProgramCode.PointProgDevice;
                    this.strTransCode = Communication.UploadProgramCode.PointProgDevice.ToString("X").TrimStart(this.padchar);
                    CommunicationHelper.FormTransactionCode(this.strTransCode, ref this.transactionCode);
                    this.byteResponseFromPack = this.pack.createTxPacket("SOH", this.transactionCode, r27);
                    // A request that could not be built stops the upload with -1, and points
                    // parsed before it stay in pack.
                    if (this.byteResponseFromPack == null)
                    {
                        return -1;
                    }

                    // The static byteResponseFromPanel is passed by reference, so the check can
                    // replace it. A false result ends the upload with -3.
                    r24 = this.checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                    if (!r24)
                    {
                        return -3;
                    }

                    // r23 stays 0, so any non-null response goes to the parser along with its
                    // index r26.
                    if ((UploadDownload.byteResponseFromPanel != null) && !(UploadDownload.byteResponseFromPanel.Length < r23))
                    {
                        // Only a zero return from parsePointStatusData updates the progress line.
                        int r28 = this.pack.parsePointStatusData(UploadDownload.byteResponseFromPanel, r26);
                        if (r28 == 0)
                        {
                            try
                            {
                                if (r20 > 0)
                                {
                                    // Drops the previous progress line so that one line shows the
                                    // latest index. The catch ignores a list that has shrunk.
                                    this.lstbx_OnUpDown.Items.RemoveAt(r20 - 1);
                                }
                            }
                            catch (ArgumentOutOfRangeException)
                            {
                            }

                            // Example: index 3 shows "3 packets of point status data uploaded.",
                            // since the constant begins with a space.
                            this.setDisplayOnListBox(r26.ToString() + UploadDownload.strPointDataPacketUploaed);
                            r20 = this.lstbx_OnUpDown.Items.Count;
                        }
                    }
                    else if ((UploadDownload.byteResponseFromPanel != null) && (UploadDownload.byteResponseFromPanel[12] == 21))
                    {
                        this.setDisplayOnListBox(UploadDownload.strPointDataRequestDenied);
                    }
                }

                // Reached after the last index, however many replies were parsed or skipped.
                this.setDisplayOnListBox(UploadDownload.strPointStatusUploaded);
                int r29 = this.udtManager.getUploadTypeId(UploadDownload.strPointStatus);

                // The record uses the literal upload type 4. The id looked up by name above is
                // overwritten by the insert's return value.
                r29 = this.udtManager.insertUploadinfo(CustomerDetail.intCustId, 4, this.pack.udtFACP);
                this.Cursor = Cursors.Default;
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
            finally
            {
                // Runs on every exit path, early returns and exceptions included, so the wait
                // cursor does not stay on after this upload.
                this.Cursor = Cursors.Default;
            }
        }
    }
}
