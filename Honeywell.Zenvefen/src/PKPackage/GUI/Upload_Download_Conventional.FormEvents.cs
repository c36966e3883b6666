using System;
using System.Data.OleDb;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.CommunicationConventional;
using Honeywell.Zenvefen.PKPackage.Panel;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class Upload_Download_Conventional : Form
    {
        /// <summary>
        /// The two links to a conventional panel: 1 is USB, 2 is the modem (intCommModeFlag).
        /// </summary>
        public enum ConnTypeMode
        {
            strUSB = 1,
            strModem = 2
        }

        /// <summary>
        /// What the last upload brought in; the conventional configuration screen reads it.
        /// </summary>
        public static UploadFilters udtUploadedFlags = new UploadFilters();

        private USBManager usbManager = new USBManager();
        private CommunicationManager ComMGR = new CommunicationManager();
        private ProtocolManager protoMgr = new ProtocolManager();
        private Manager mgr = new Manager();
        private ModemManager udtModemManager = new ModemManager();
        private UploadFilters filters = new UploadFilters();

        private byte[] byteResponseFromPanel;
        private byte[] byteForSerialWrite = new byte[65];
        private byte[] byteForSerialWrite1 = new byte[65];
        private byte[] byteForSerialWrite2 = new byte[65];
        private byte[] byteForSerialWrite3 = new byte[65];
        private byte[] byteForSerialWrite4 = new byte[65];
        private byte[] byteForSerialWrite5 = new byte[65];

        private int intCommModeFlag = 0;
        private int intTimerForModemRead = 200;
        private int iPanelFirmware = 3;
        private string strErrorMsg = "";

        private bool bNoCarrierFlag = false;
        private bool boolBufferFlushFlag = false;
        private bool boolConnectedCall = false;
        private bool boolCheckForSaveConfig = false;
        private bool boolModemConnected = false;
        private bool boolPhoneCalling = false;
        private bool bWrongPanel = false;

        public Upload_Download_Conventional()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds a line to the message list and selects it, so the list shows the newest line.
        /// </summary>
        private void setListBoxMessage(string strMessage)
        {
            if (strMessage == null)
                return;
            lstbx_OnUpDown.Items.Add(strMessage);
            lstbx_OnUpDown.SelectedIndex = lstbx_OnUpDown.Items.Count - 1;
            lstbx_OnUpDown.Refresh();
        }

        /// <summary>
        /// Enables the panel requests while connected and the connect controls while not. Set Secret
        /// Code at PC asks nothing of the panel and stays enabled, so a refused code can be corrected.
        /// </summary>
        private void setControlsEnable(bool blnEnable)
        {
            gbxUploads.Enabled = blnEnable;
            gbxDownloadToPanel.Enabled = blnEnable;
            gbxSpecialRequest.Enabled = blnEnable;
            btnReadSecretCode.Enabled = blnEnable;
            btnSetSecretCodeAtPanel.Enabled = blnEnable;
            btnClearSecretCode.Enabled = blnEnable;
            btnDisconnect.Enabled = blnEnable;
            btnConnectOnUpDown.Enabled = !blnEnable;
            btnConnectionSettings.Enabled = !blnEnable;
        }

        /// <summary>
        /// Resets the modem read state before an exchange: empty response buffer, cleared exit
        /// flag and tick count. Once the carrier is lost it does nothing.
        /// </summary>
        internal void setModemFlags()
        {
            if (bNoCarrierFlag)
                return;
            timerModem.Stop();
            ModemManager.udtArrayResponse.Clear();
            ModemManager.exitFlag = false;
            ModemManager.intTimeOut = 0;
        }

        /// <summary>
        /// Each tick counts one towards the time-out and hands waiting bytes to the reader the
        /// state asks for: buffer flush, dial response, or panel packets.
        /// </summary>
        private void timerModem_Tick(object sender, System.Timers.ElapsedEventArgs e)
        {
            ModemManager.intTimeOut++;
            if (ModemManager.exitFlag || !ModemManager.objCom.IsOpen)
                return;
            try
            {
                if (ModemManager.objCom.BytesToRead == 0)
                    return;
            }
            catch (Exception)
            {
                return;
            }
            if (boolBufferFlushFlag)
                udtModemManager.readGarbageData();
            else if (boolPhoneCalling)
                udtModemManager.readPhoneCallResponse();
            else
                udtModemManager.ReadPackets();
        }

        /// <summary>
        /// Waits until the timer has collected the reply (exitFlag) or 70 ticks have passed.
        /// Returns false on time-out.
        /// </summary>
        internal bool readResponseFromModem(byte[] byteRequest)
        {
            timerModem.Interval = intTimerForModemRead;
            timerModem.Start();
            while (ModemManager.exitFlag == false)
            {
                if (!ModemManager.objCom.IsOpen)
                    break;
                if (ModemManager.intTimeOut > 70)
                {
                    timerModem.Stop();
                    return false;
                }
                Thread.Sleep(10);
            }
            timerModem.Stop();
            return true;
        }

        /// <summary>
        /// Waits for the modem's answer to the dial command, up to 600 ticks of 600 ms.
        /// </summary>
        private bool readResponseFromModemPhoneCall(byte[] byteRequest)
        {
            boolPhoneCalling = true;
            ModemManager.intTimeOut = 0;
            timerModem.Interval = 600;
            timerModem.Start();
            while (ModemManager.exitFlag == false)
            {
                if (!ModemManager.objCom.IsOpen)
                    break;
                if (ModemManager.intTimeOut > 600)
                {
                    timerModem.Stop();
                    return false;
                }
                Thread.Sleep(10);
            }
            timerModem.Stop();
            Thread.Sleep(500);
            return true;
        }

        /// <summary>
        /// Sends the request once more after a garbled reply and reads the answer into byteResponse.
        /// </summary>
        private int retryInCaseOfModemNoise(int intPacketLength, ref byte[] byteResponse, byte[] byteRequest)
        {
            setModemFlags();
            ModemManager.intPacketLength = intPacketLength;
            Thread.Sleep(500);
            if (udtModemManager.Write(byteRequest) == -10)
            {
                forNoCarrierCondition();
                return -1;
            }
            ModemManager.objCom.RtsEnable = false;
            bool boolRead = readResponseFromModem(byteRequest);
            byteResponse = new byte[ModemManager.udtArrayResponse.Count];
            ModemManager.udtArrayResponse.CopyTo(byteResponse, 0);
            return boolRead ? 0 : -1;
        }

        /// <summary>
        /// The line dropped: stops reading, closes the port and disables the panel requests.
        /// </summary>
        private void forNoCarrierCondition()
        {
            bNoCarrierFlag = true;
            boolConnectedCall = false;
            ModemManager.exitFlag = true;
            timerModem.Stop();
            setListBoxMessage(strConnectionLost);
            udtModemManager.closePort();
            setListBoxMessage(strDisconnect);
            setControlsEnable(false);
        }

        /// <summary>
        /// 0 when the port is one the system lists, -1 otherwise.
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
        /// Shows the customer the main window chose and the link set in Connectionsettings.
        /// </summary>
        private void Upload_Download_Conventional_Load(object sender, EventArgs e)
        {
            tbxCustomer.Text = CustomerDetail.strCustomerNameForCommunication;
            tbxPhone.Text = CustomerDetail.strPhoneNumberForCommunication;
            tbxPanelType.Text = strPanelNames;
            cbxPortBaudRate.Items.AddRange(new object[] { ModemManager.str_1200, ModemManager.str_2400, ModemManager.str_4800, ModemManager.str_9600, ModemManager.str_19200 });
            cbxPortBaudRate.Text = ModemManager.str_2400;
            setCommMode();
            setControlsEnable(false);
        }

        private void setCommMode()
        {
            if (CommunicationConventional.Connectionsettings.intCommModeHelper == (int)ConnectionMode.USB)
            {
                intCommModeFlag = (int)ConnTypeMode.strUSB;
                tbxCommMode.Text = strUSB;
            }
            else
            {
                intCommModeFlag = (int)ConnTypeMode.strModem;
                tbxCommMode.Text = strModem;
            }
        }

        /// <summary>
        /// Finds the panel (USB) or dials it (modem), verifies the secret code and asks for the
        /// product ID; the panel requests are enabled once both succeed.
        /// </summary>
        private void btnConnectOnUpDown_Click(object sender, EventArgs e)
        {
            bWrongPanel = false;
            if (intCommModeFlag == (int)ConnTypeMode.strUSB)
            {
                System.Collections.ArrayList arlDevices = new System.Collections.ArrayList();
                USBAccess udtAccess = new USBAccess();
                udtAccess.establishUSBConnection(ref arlDevices);
                int intFound = -1;
                for (int intIndex = 0; intIndex < arlDevices.Count && intFound != 0; intIndex++)
                {
                    string strVID = "", strPID = "";
                    intFound = udtAccess.findDeviceID((string)arlDevices[intIndex], intIndex, ref strVID, ref strPID);
                }
                if (intFound != 0)
                {
                    setListBoxMessage(strUSBUnableDetection);
                    return;
                }
                setListBoxMessage(strUSBDetected);
            }
            else
            {
                ModemManager.intBaudrateModem = Convert.ToInt32(cbxPortBaudRate.Text);
                intBaudRate = ModemManager.intBaudrateModem;
            }
            string strSecretCode = getSecretCode();
            if (!Connect(InitializeProgramCode.VERIFY_SECRET_CODE, strSecretCode, intCommModeFlag))
            {
                setListBoxMessage(strFailedConnection);
                disconnectPanel();
                return;
            }
            boolConnectedCall = intCommModeFlag == (int)ConnTypeMode.strModem;
            if (!ConnectRequestProdutID(InitializeProgramCode.REQUEST_FOR_PRODUCT_ID_UPLOAD, strSecretCode, intCommModeFlag) || bWrongPanel)
            {
                setListBoxMessage(strFailedConnection);
                disconnectPanel();
                return;
            }
            setListBoxMessage(strPanelConnectedAdded);
            setControlsEnable(true);
        }

        /// <summary>
        /// Hangs the modem up and closes the port; USB only closes the device.
        /// </summary>
        private void disconnectPanel()
        {
            timerModem.Stop();
            if (intCommModeFlag == (int)ConnTypeMode.strModem)
            {
                if (ModemManager.objCom.IsOpen)
                    hangingUp();
                udtModemManager.closePort();
            }
            else
                USBAccess.closeConnection();
            boolConnectedCall = false;
            setControlsEnable(false);
        }

        private void btnDisconnect_Click(object sender, EventArgs e)
        {
            disconnectPanel();
            setListBoxMessage(strDisconnect);
        }

        /// <summary>
        /// Uploads the chosen data: the configuration (sections 1 to 6, saved as "Saved"), history
        /// or walk test (groups 1 to 4, until the panel has no more), the system status or the panel time.
        /// </summary>
        private void btnUploadFromPanel_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                filters = new UploadFilters();
                if (radAllConfiguration.Checked)
                {
                    filters.blnConfigData = true;
                    for (ComMGR.intConfigDataFlag = 1; ComMGR.intConfigDataFlag <= 6; ComMGR.intConfigDataFlag++)
                    {
                        if (!UploadCommandsConfigData(ref filters))
                        {
                            setListBoxMessage(strPSToolsFailedUpload);
                            return;
                        }
                        setListBoxMessage(setUploadDisplay(ComMGR.intConfigDataFlag));
                    }
                    udtUploadedFlags.blnConfigData = true;
                }
                else if (radHistory.Checked || radWalktest.Checked)
                {
                    filters.blnHistoryData = radHistory.Checked;
                    filters.blnWalkTestData = radWalktest.Checked;
                    setListBoxMessage(radHistory.Checked ? strHistoryWaitDisplay : strWalktestWait);
                    blnNotEvenASingleHistoryEvent = false;
                    blnNotEvenASingleWalkTestEvent = false;
                    for (int intGroup = 1; intGroup <= 4; intGroup++)
                    {
                        ComMGR.intHistoryGroupFlag = intGroup;
                        ComMGR.intWalktestGroupFlag = intGroup;
                        if (!UploadCommandsForHistoryWalktestUpload(ref filters))
                        {
                            setListBoxMessage(strPSToolsFailedUpload);
                            return;
                        }
                        // 5 means the panel reported no (more) events.
                        if (ComMGR.intHistoryGroupFlag == 5)
                            break;
                        if (radHistory.Checked)
                            mgr.AddHistoryDataToDB(CustomerDetail.intCustId, intGroup, intGroup, DateTime.Now.ToString(), DateTime.Now.ToString(), ref protoMgr.udtFACPUploadConfigData);
                        else
                        {
                            // The walk test is parsed into walktestData but stored from the group's
                            // text (objWalktestExpImp, "event,zone type,hour,minute,month,day,year;" an
                            // event, upload types 5 to 8), so the group is written as that text first.
                            string strRows = "";
                            foreach (WalktestEvent udtEvent in protoMgr.udtFACPUploadConfigData.walktestData[intGroup - 1].walktestEvents)
                                if (udtEvent.walktestEventNumber.strFeatureValue != null)
                                    strRows += string.Join(",", udtEvent.walktestEventNumber.strFeatureValue, udtEvent.walktestEventZoneType.strFeatureValue, udtEvent.walktestEventTimeDate.Hour.strFeatureValue,
                                        udtEvent.walktestEventTimeDate.Minute.strFeatureValue, udtEvent.walktestEventTimeDate.Month.strFeatureValue, udtEvent.walktestEventTimeDate.Day.strFeatureValue, udtEvent.walktestEventTimeDate.Year.strFeatureValue) + ";";
                            WalktestExpImp udtText = protoMgr.udtFACPUploadConfigData.objWalktestExpImp;
                            switch (intGroup)
                            {
                                case 1: udtText.strWalktest1 = strRows; break;
                                case 2: udtText.strWalktest2 = strRows; break;
                                case 3: udtText.strWalktest3 = strRows; break;
                                case 4: udtText.strWalktest4 = strRows; break;
                            }
                            mgr.AddWalktestDataToDBForImport(CustomerDetail.intCustId, intGroup, intGroup + 4, DateTime.Now.ToString(), DateTime.Now.ToString(), ref protoMgr.udtFACPUploadConfigData);
                        }
                    }
                    if (radHistory.Checked)
                    {
                        setListBoxMessage(blnNotEvenASingleHistoryEvent ? strNoHistorydataData : strHistoryUploaded);
                        udtUploadedFlags.blnHistoryData = true;
                    }
                    else
                    {
                        setListBoxMessage(blnNotEvenASingleWalkTestEvent ? strNoWalketest : strWalktestUploaded);
                        udtUploadedFlags.blnWalkTestData = true;
                    }
                }
                else if (radSystemStatus.Checked)
                {
                    // Panel status, then zone status (upload types 10 and 11), one reply each; flag 7
                    // reads them as short replies without saving a configuration.
                    ComMGR.intConfigDataFlag = 7;
                    filters.blnSystemStatusData = true;
                    bool blnUploaded = UploadCommandsConfigData(ref filters) && mgr.AddPanelStatusDataToDB(CustomerDetail.intCustId, 10, DateTime.Now.ToString(), DateTime.Now.ToString(), ref protoMgr.udtFACPUploadConfigData) == 0;
                    filters = new UploadFilters();
                    filters.blnVoltageData = true;
                    blnUploaded = blnUploaded && UploadCommandsConfigData(ref filters) && mgr.AddZoneStatusDataToDB(CustomerDetail.intCustId, 11, DateTime.Now.ToString(), DateTime.Now.ToString(), ref protoMgr.udtFACPUploadConfigData) == 0;
                    setListBoxMessage(blnUploaded ? "System status uploaded." : strPSToolsFailedUpload);
                    udtUploadedFlags.blnSystemStatusData = blnUploaded;
                }
                else if (radDateTime.Checked)
                {
                    filters.blnTimeData = true;
                    if (UploadCommandsTimeDate(ref filters))
                        udtUploadedFlags.blnTimeData = true;
                }
                else
                    setListBoxMessage(strOneRequestUpload);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            lstbx_OnUpDown.Items.Clear();
        }

        private void btnConnectionSettings_Click(object sender, EventArgs e)
        {
            Connectionsettings objConnectionSettings = new Connectionsettings();
            objConnectionSettings.ShowDialog(this);
            setCommMode();
        }

        private void btnCommand_Click(object sender, EventArgs e)
        {
            USB_Test_Client objTestClient = new USB_Test_Client();
            objTestClient.udtUploadDownload = this;
            objTestClient.ShowDialog(this);
        }

        /// <summary>
        /// View Uploaded Files: the conventional configuration screen in its uploaded-data mode
        /// (PanelConfigutaion.boolDisableUploaded), showing what udtUploadedFlags marks as uploaded.
        /// </summary>
        private void btnViewUploadFiles_Click(object sender, EventArgs e)
        {
            // The uploaded data is stored at the upload and only shown here, read only: the screen
            // holds no configuration of the customer to save. It fills the static model anew, so the
            // model of a configuration screen open under it is put back when it closes, and so are
            // its loaded and edited flags (static): the view loads with the rules off and its close
            // clears both.
            bool boolReadOnlyBefore = CustomerDetail.boolReadOnlyConfiguration;
            FACP udtFACPBefore = PanelConfigutaion.udtFACPForDataPopulation;
            bool boolLoadedBefore = PanelConfigutaion.boolForFirstTimeLoading;
            bool boolUpdatedBefore = PanelConfigutaion.boolValueUpdated;
            PanelConfigutaion.boolForFirstTimeLoading = false;
            CustomerDetail.boolReadOnlyConfiguration = true;
            PanelConfigutaion.boolDisableUploaded = true;
            using (PanelConfigutaion objPanelConfiguration = new PanelConfigutaion())
            {
                objPanelConfiguration.writeMessage(CustomerDetail.strCustomerNameForCommunication, CustomerDetail.strPhoneNumberForCommunication, "Upload Files");
                objPanelConfiguration.ShowDialog(this);
            }
            CustomerDetail.boolReadOnlyConfiguration = boolReadOnlyBefore;
            PanelConfigutaion.udtFACPForDataPopulation = udtFACPBefore;
            PanelConfigutaion.boolForFirstTimeLoading = boolLoadedBefore;
            PanelConfigutaion.boolValueUpdated = boolUpdatedBefore;
        }

        private void btnCloase_Click(object sender, EventArgs e)
        {
            if (boolConnectedCall || ModemManager.objCom.IsOpen)
                disconnectPanel();
            this.Close();
        }

        /// <summary>
        /// Sends one panel command or single-packet download (time/date, clear history or walk
        /// test, silence, evacuation, reset) and reports the panel's answer through
        /// AnalyzeDownloadResponse. A configuration download names its section (1 to 6) in intSection.
        /// </summary>
        private bool sendCommandToPanel(DownloadProgramCode enmProgramCode, int intSection = 0)
        {
            ComMGR.intDownloadConfigDataFlag = intSection;
            ComMGR.strPanelFirmwareString = protoMgr.udtFACPUploadConfigData.strPanelFirmwareString;
            byte[] byteRequest = ComMGR.Download(CustomerDetail.intCustId, enmProgramCode);
            if (byteRequest == null)
            {
                setListBoxMessage(strPStoolsFailedDownload);
                return false;
            }
            if (intCommModeFlag == (int)ConnTypeMode.strUSB)
            {
                byteForSerialWrite = new byte[65];
                byteForSerialWrite[2] = Convert.ToByte(byteRequest.Length);
                byteRequest.CopyTo(byteForSerialWrite, 3);
                byteForSerialWrite[3 + byteRequest.Length] = 13;
                int intReadHandle = usbManager.Custom_CreateFileReadOverLapped(USBAccess.devicepathName);
                int intWriteHandle = usbManager.Custom_CreateFile(USBAccess.devicepathName);
                if (usbWriteForSinglePacket(intWriteHandle) == -1)
                    return false;
                Thread.Sleep(100);
                byteResponseFromPanel = usbManager.Custom_ReadFile(65, intReadHandle, USBAccess.devicepathName);
            }
            else
            {
                byte[] byteFrame = new byte[Math.Max(64, byteRequest.Length + 3)];
                byteFrame[1] = (byte)byteRequest.Length;
                byteRequest.CopyTo(byteFrame, 2);
                byteFrame[2 + byteRequest.Length] = 13;
                setModemFlags();
                ModemManager.intPacketLength = 14;
                if (udtModemManager.Write(byteFrame) == -10)
                {
                    forNoCarrierCondition();
                    return false;
                }
                ModemManager.objCom.RtsEnable = false;
                Thread.Sleep(100);
                readResponseFromModem(byteFrame);
                byteResponseFromPanel = new byte[ModemManager.udtArrayResponse.Count];
                ModemManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
            }
            return AnalyzeDownloadResponse(byteResponseFromPanel, enmProgramCode);
        }

        /// <summary>
        /// Downloads the chosen data; the panel time is asked for with DateTimeForm.
        /// </summary>
        private void btnDownloadToPanel_Click(object sender, EventArgs e)
        {
            if (radDateDownload.Checked)
            {
                DateTimeForm objDateTimeForm = new DateTimeForm();
                objDateTimeForm.ShowDialog(this);
                if (DateTimeForm.boolCancel)
                    return;
                ProtocolManager.setDateTime(DateTimeForm.dateTimeForDownlaod);
                sendCommandToPanel(DownloadProgramCode.DownloadTimeDate);
            }
            else
            {
                // The sections of the saved configuration: 1 system programming, 2 communicator,
                // 3 options (with the ANN-Bus), 4 zones, 5 event codes, 6 custom data (the last saves what was downloaded).
                int[] intSections = radAllConfigDownload.Checked ? new int[] { 1, 2, 3, 4, 5, 6 } : radSyatemProgDownload.Checked ? new int[] { 1 }
                    : radDACTDownload.Checked ? new int[] { 2 } : radOptionDownload.Checked || radANNBus.Checked ? new int[] { 3 } : radZoneDownload.Checked ? new int[] { 4 } : new int[0];
                CommunicationManager.boolFirstTimeDownload = true;
                foreach (int intSection in intSections)
                    if (!sendCommandToPanel(DownloadProgramCode.DownloadConfigData, intSection))
                        break;
            }
        }

        private void btnTroubleSilence_Click(object sender, EventArgs e)
        {
            sendCommandToPanel(DownloadProgramCode.SilenceTroubleSoundersOption);
        }

        private void btnAlarmSilence_Click(object sender, EventArgs e)
        {
            sendCommandToPanel(DownloadProgramCode.SilenceAlarm);
        }

        private void btnPanelReset_Click(object sender, EventArgs e)
        {
            sendCommandToPanel(DownloadProgramCode.ResetSystem);
        }

        private void btnManual_Click(object sender, EventArgs e)
        {
            sendCommandToPanel(DownloadProgramCode.InitiateManualEvacuation);
        }

        private void btnRestoralEvacuate_Click(object sender, EventArgs e)
        {
            sendCommandToPanel(DownloadProgramCode.RestoreFromEvacSequence);
        }

        private void btnReadSecretCode_Click(object sender, EventArgs e)
        {
            sendCommandToPanel(DownloadProgramCode.ReadPanelSecretCode);
        }

        private void btnClearSecretCode_Click(object sender, EventArgs e)
        {
            sendCommandToPanel(DownloadProgramCode.ClearPanelSecretCode);
        }

        /// <summary>
        /// The secret code stored for the customer (Customer.strPanelSecretCode in the conventional
        /// database), strDefaultSecretCode when none is stored.
        /// </summary>
        private string getSecretCode()
        {
            OleDbConnection objConnection = new OleDbConnection(new Customer().strConnectionString);
            try
            {
                OleDbCommand objCommand = new OleDbCommand("SELECT strPanelSecretCode FROM Customer WHERE lngCustomerID = @lngCustomerID", objConnection);
                objCommand.Parameters.AddWithValue("@lngCustomerID", CustomerDetail.intCustId);
                objConnection.Open();
                object objCode = objCommand.ExecuteScalar();
                return objCode == null || objCode == DBNull.Value || objCode.ToString().Length == 0 ? strDefaultSecretCode : objCode.ToString();
            }
            catch (Exception)
            {
                return strDefaultSecretCode;
            }
            finally
            {
                objConnection.Close();
            }
        }

        /// <summary>
        /// Asks for a new secret code of four digits; "" when the user cancels or enters another.
        /// </summary>
        private string askSecretCode(string strTitle)
        {
            string strNewSecretCode = Microsoft.VisualBasic.Interaction.InputBox("New secret code (four digits):", strTitle, "", -1, -1).Trim();
            if (strNewSecretCode.Length == 4 && strNewSecretCode.Trim("0123456789".ToCharArray()).Length == 0)
                return strNewSecretCode;
            if (strNewSecretCode.Length > 0)
                MessageBox.Show("The secret code must be four digits.", strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return "";
        }

        /// <summary>
        /// Sends the new secret code to the panel (ConnectForChangeSecretCode); once the panel has
        /// changed it, it is stored for the customer, so the next Connect sends it.
        /// </summary>
        private void btnSetSecretCodeAtPanel_Click(object sender, EventArgs e)
        {
            string strNewSecretCode = askSecretCode(btnSetSecretCodeAtPanel.Text);
            if (strNewSecretCode.Length > 0 && ConnectForChangeSecretCode(InitializeProgramCode.CHANGE_SECRET_CODE, strNewSecretCode, intCommModeFlag)
                && UnPackingPanelResponse.parseChangeSecretCode(byteResponseFromPanel) == 0)
                mgr.updateSecretCode(strNewSecretCode, CustomerDetail.intCustId);
        }

        /// <summary>
        /// Stores a new secret code for the customer only (the code the panel already holds).
        /// </summary>
        private void btnSetSecretCodePC_Click(object sender, EventArgs e)
        {
            string strNewSecretCode = askSecretCode(strSecretCoceheader);
            if (strNewSecretCode.Length > 0)
                setListBoxMessage(mgr.updateSecretCode(strNewSecretCode, CustomerDetail.intCustId) == 0 ? "Secret code saved at PC." : "Secret code not saved at PC.");
        }

        /// <summary>
        /// View Configuration Files: the customer's saved configuration in the conventional
        /// configuration screen, read only.
        /// </summary>
        private void btnViewConfigFiles_Click(object sender, EventArgs e)
        {
            // The configuration screen loads the selection SelectConfiguration holds of the
            // customer Configure chose; they are given back for a configuration screen this one
            // was opened from, with its loaded and edited flags (static): the view loads with the
            // rules off and its close clears both. The view fills a new static model, and the
            // screen's is put back.
            bool boolReadOnlyBefore = CustomerDetail.boolReadOnlyConfiguration;
            FACP udtFACPBefore = PanelConfigutaion.udtFACPForDataPopulation;
            PanelConfigutaion.udtFACPForDataPopulation = new FACP();
            string strSelectedBefore = SelectConfiguration.strSelectedPanelObject;
            int intCustomerBefore = CustomerDetail.intCustomerIdForConfigure;
            bool boolLoadedBefore = PanelConfigutaion.boolForFirstTimeLoading;
            bool boolUpdatedBefore = PanelConfigutaion.boolValueUpdated;
            PanelConfigutaion.boolForFirstTimeLoading = false;
            CustomerDetail.boolReadOnlyConfiguration = true;
            SelectConfiguration.strSelectedPanelObject = strSavedDiisplay;
            CustomerDetail.intCustomerIdForConfigure = CustomerDetail.intCustId;
            using (PanelConfigutaion objPanelConfiguration = new PanelConfigutaion())
            {
                objPanelConfiguration.writeMessage(CustomerDetail.strCustomerNameForCommunication, CustomerDetail.strPhoneNumberForCommunication, strSavedDiisplay);
                objPanelConfiguration.ShowDialog(this);
            }
            CustomerDetail.boolReadOnlyConfiguration = boolReadOnlyBefore;
            SelectConfiguration.strSelectedPanelObject = strSelectedBefore;
            CustomerDetail.intCustomerIdForConfigure = intCustomerBefore;
            PanelConfigutaion.boolForFirstTimeLoading = boolLoadedBefore;
            PanelConfigutaion.boolValueUpdated = boolUpdatedBefore;
            PanelConfigutaion.udtFACPForDataPopulation = udtFACPBefore;
        }

        private void btnClearHistory_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(strClearHistoryData, strPSTOOLS, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                sendCommandToPanel(DownloadProgramCode.ClearHistory);
        }

        private void btnClearWalkTest_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(strClearWalkTestData, strPSTOOLS, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                sendCommandToPanel(DownloadProgramCode.ClearWalkTest);
        }
    }
}
