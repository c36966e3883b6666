/*
 * Runs the panel upload and download form. The constructor picks either the NFPA layout or the
 * full layout. The Load handler reads customer, link and password settings from shared static
 * state, shows or hides buttons by panel revision and feature flags, then rescales the form for
 * the screen size and DPI. Helper methods switch buttons between idle, busy and connected states,
 * write progress lines to whichever list box is showing, ask for the download password, and check
 * that an upload or download option is chosen. uploadDetectorSensitivityPW4 sends detector
 * sensitivity requests over USB or TCP/IP, checks each reply, and collects the parsed results in
 * udtPW4List.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Management;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

using Honeywell.Zenvefen.PKPackage.GUI;

using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPlus.GUI;

using Honeywell.Zenvefen.PSTools.Globals;
using static Honeywell.Zenvefen.PKPlus.GUI.UploadDownload;


namespace Honeywell.Zenvefen.PKPlus.GUI
{
    //This file contains the code for uploading and downloading information from the panel
    public partial class Upload_Download : System.Windows.Forms.Form
    {
        #region Variable declarations
        /// <summary>
        /// Builds the outgoing request packets (createTxPacket) and parses detector sensitivity
        /// replies for uploadDetectorSensitivityPW4.
        /// </summary>
        public ProtocolManager pack = new ProtocolManager();
        private byte[] byteForSerialWriteAddR = new byte[256];//for serial
        private byte[] byteForSerialWriteAddR1 = new byte[256];//for serial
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
        private byte[] byteForUSBWriteAddR = new byte[65];
        private USBAccess udtUSBAccess = new USBAccess();
        private byte[] byteDataRead = new byte[65];
        /// <summary>
        /// Set by panel type just before each USB or TCP/IP request in
        /// uploadDetectorSensitivityPW4. Panel types that match no case keep whatever value the
        /// previous request left here, because this is a field.
        /// </summary>
        int INT_PACKETS_TO_READ = 1;

        InitializeProgramCode intProgCode = InitializeProgramCode.RESERVED_ID;
        /// <summary>
        /// Starts at RESERVED_ID. uploadDetectorSensitivityPW4 sets it to DETECTOR_SENSITIVITY and
        /// then formats it into the transaction code.
        /// </summary>
        UploadProgramCode intUploadProgCode = UploadProgramCode.RESERVED_ID;
        DownloadProgramCode intDownloadProgCode = DownloadProgramCode.RESERVED_ID;

        bool bInProductID = false;
        PKPackage.CommunicationConventional.USBManager usbManager = new PKPackage.CommunicationConventional.USBManager();

        bool bIsOverwritten = true;

        int iTimeOuts = 70;
        /// <summary>
        /// Holds the single character '0', set in the constructor. It is passed to TrimStart to
        /// strip the leading zeros from a hex transaction code.
        /// </summary>
        private char[] padchar = new char[1];
        private bool boolPhoneCalling = false;
        private bool boolRequestDenied = false;
        private bool bInDACTDownload = false;//TO use it for osc out send it true at that method
        private bool bInPointDownload = false;
        private bool boolModemConnected = false;
        private bool boolCallConnected = false;
        private bool boolBufferFlushFlag = false;
        private int intRetryCount = 0;
        private bool boolDpiCheck = false;
        private int intTimerForCommRead = 200;
        private bool bIsPortClosed = false;
        private Manager udtManager = new Manager();
        private byte[] transactionCode = new byte[2];


        private bool boolUploadesFlagForDynamic = false;

        private bool isEventCodeUpload = false;

        private bool isPointDataUpload = false;

        private bool bNoCarrierFlag = false;

        private bool bForceFullExit = false;

        private bool bISANN_Packet = false;
        
        private bool bIS_PreV4_0PointDownload = false;

        private bool bIsSystemStatus = false;

        private bool bDisconnectWhileConnecting = false;

        private bool bCancelTransmission = false;

        private bool isV4Panel = false;

        internal bool bHistoryClearUpload = false;

        /// <summary>
        /// Replaced with a new list at the start of every uploadDetectorSensitivityPW4 call. A
        /// caller that kept a reference to the old list keeps seeing the old results.
        /// </summary>
        public ArrayList udtPW4List = new ArrayList();

        private string strMessage = "Unable to find FS-Tools Help file, Please reinstall the application for launching the application.";

        private string strWrongPanelConnected_OldPanel = "FS-Tools not found correct panel connected to PC.";

        private AlarmentConfiguration.Session session = new AlarmentConfiguration.Session();

        public string logFileName = "TCPLog.txt";

        private bool IsInProgress = false;

        private bool IsHandShaked = false;

        private CLI.CCPHostMessage lastCCPMsg = new CLI.CCPHostMessage();

        private byte[] IV = new byte[1];

        private Encryption encryptor = new Encryption();

        private DateTimeForm dt = null;

        private System.ComponentModel.IContainer components = null;

        #region Event Codes

        ProtocolManagerES_Series objProtocolManager = new ProtocolManagerES_Series();

        private int intTimerForModemRead = 600;
        System.Timers.Timer timerModem = new System.Timers.Timer();
        System.Timers.Timer timerSerial = new System.Timers.Timer();
        int intReadHandle = 0;
        int intWriteHandle = 0;

        ModemManagerAddressable udtModemManager = new ModemManagerAddressable();
        bool bSerialDisConnect = false;
        int intNumberofPackets = 1;


        bool bComClosed = false;

        bool isDynamicUSBIntrface = false;

        bool bInAllLoopConfiguration = false;


        bool bIs_PreV4_0_Panel = true;

        bool bIs_History_Uplaod_MS9200_3x = false;

        bool boolManualEvacStatus = false;

        bool bPanel5x = false;

        int iFirmwareFor5xPanels = 7; //7.03 for 5X Panels
        int iFirmwareFor6xPanels9600 = 8; //8.03 for 6X MS-9600 Series panel
        int iFirmwareFor6xPanels9200 = 9; //9.03 for 6X MS-9200 Series panel
        int iFirmwareFor7xPanels9200 = 11; //11.03 for 7X MS-9200 Series panel


        bool b9050_3X_Above = false;

        bool b9050_4X_Above = false;

        bool blnMsgShow = false;

        bool bIsMNSSupport = false;

        bool  boolFACPReadyInMemory = false;

        bool bIsLiteConnect9200 = false;

        int n9050VersionIDDiffUpldDnld = 10;

        int intRetvalMessage = 0;

        /// <summary>
        /// Set to true in the Load handler, after the download password state has been read.
        /// </summary>
        bool boolFirstTimeLoading = false;

        #endregion
        #endregion

        #region constructor

        public Upload_Download()
        {
            InitializeComponent();
            // The NFPA layout is a shorter form that shows only the NFPA panel, centred on its
            // parent. The normal layout is taller and hides the NFPA list box and the PC/panel
            // status group.
            if (SystemInformation.bIsNFPAComm)
            {
                Width = 726;
                Height = 448;
                panPlain.SendToBack();
                panNFPAUploadDownload.BringToFront();
                StartPosition = FormStartPosition.CenterParent;
                Text = "Upload NFPA Requisites";
            }
            else
            {
                Height = 710;
                Width = 726;
                lstDisplayNFPA.Visible = false;
                gbxPCPanelStatus.Visible = false;
                panNFPAUploadDownload.SendToBack();
            }
            // Must be set before any transaction code is built, or TrimStart would strip only the
            // default '\0' character.
            padchar[0] = '0';
        }

        #endregion

        #region event methods

        #region Upload_Download_Load

        public void Upload_Download_Load(object sender, System.EventArgs e)
        {
            // If anything in this block throws, the IP box falls back to
            // CustomerDetail.strPhoneNumberForCommunication. The steps after the failing call are
            // skipped, so Connectionsettings may keep the mode and flag from an earlier session.
            try
            {
                btnReadSecretCode.Visible = false;
                tbxCustomer.Text = CustomerDetail.strCustomerNameForCommunication;
                tbxPanelType.Text = CustomerDetail.strPanelTypeForCommunication;

                Customer objCustomer = new Customer();
                String strPhoneNo = "";
                // getPanelPhoneNo fills strPhoneNo by ref. Any result other than
                // OPERATION_SUCCESSFUL leaves the IP box empty.
                int intBoolRetVal = objCustomer.getPanelPhoneNo(CustomerDetail.intCustId, ref strPhoneNo);
                if (intBoolRetVal == OPERATION_SUCCESSFUL)
                {
                    txtIP.Text = strPhoneNo;
                }
                else
                {
                    strPhoneNo = "";
                    txtIP.Text = strPhoneNo;
                }

                string strCommunicationMode = "";

                // This local Manager hides the field of the same name. Setting it to null affects
                // only the local, and the field is still used for setUploadFileFlags later in this
                // method.
                Manager udtManager = new Manager();
                udtManager.getCommunicationSettings(ref strCommunicationMode);
                udtManager = null;

                Connectionsettings.strAdrrRComMode = strCommunicationMode;

                // The stored mode string is looked for inside strUSB and strIP, not the other way
                // round. If neither contains it, iFlagForAddressableCommunication keeps its
                // previous value, and the combo box and title below are left unchanged.
                if (strUSB.Contains(Connectionsettings.strAdrrRComMode))
                {
                    Connectionsettings.iFlagForAddressableCommunication = (int)addressableComPort.USB;
                }
                else if (strIP.Contains(Connectionsettings.strAdrrRComMode))
                {
                    Connectionsettings.iFlagForAddressableCommunication = (int)addressableComPort.TCP_IP;
                }

                strCommunicationMode = null;
                objCustomer = null;
                strPhoneNo = null;
            }
            catch (Exception exc)
            {
                txtIP.Text = CustomerDetail.strPhoneNumberForCommunication;
            }

            // Revision IDs 4 to 10 count as V4 panels. For any other revision isV4Panel stays
            // false, and the date download radio button is moved further down.
            if ((CustomerDetail.objPanelRevision.lngPanelRevisionID == 5)
                 || (CustomerDetail.objPanelRevision.lngPanelRevisionID == 6)
                 || (CustomerDetail.objPanelRevision.lngPanelRevisionID == 4)
                 || (CustomerDetail.objPanelRevision.lngPanelRevisionID == 7)
                 || (CustomerDetail.objPanelRevision.lngPanelRevisionID == 8)
                 || (CustomerDetail.objPanelRevision.lngPanelRevisionID == 9)
                 || (CustomerDetail.objPanelRevision.lngPanelRevisionID == 10))
            {
                isV4Panel = true;
            }

            bool boolSetExist = false;
            // The method does not return after Close, so the remaining setup steps still run when
            // the password state read fails.
            int retValue = Security.GetDownloadPasswordState(ref boolSetExist);
            if (retValue == RETURN_ERROR)
            {
                MessageBox.Show(CustomerDetail.arlMessages[0].ToString(),
                                CustomerDetail.arlMessages[2].ToString(),
                                MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.Close();
            }
            // A checked box means checkForDownloadPassword returns true without showing the
            // password dialog.
            if (boolSetExist)
            {
                chkEnableDowPassword.Checked = true;
            }
            else
            {
                chkEnableDowPassword.Checked = false;
            }

            boolFirstTimeLoading = true;

            // A return of 1 means no uploaded files are stored: the shared flag is cleared and the
            // view button disabled. Any other value sets the flag and enables the button. Both
            // connection-state methods repeat this check.
            int reVal = udtManager.setUploadFileFlags(ref SystemInformation.objUploadDataEnable, CustomerDetail.intCustId);
            if (reVal == 1)
            {
                SystemInformation.boolUploadedFilesExist = false;
                btnViewUploadFiles.Enabled = false;

            }
            else
            {
                SystemInformation.boolUploadedFilesExist = true;
                btnViewUploadFiles.Enabled = true;

            }


            // Caches whether configuration files exist. Both connection-state methods read this
            // flag instead of querying again.
            boolFlagForCheckConfig = udtManager.configFilesExists(CustomerDetail.intCustId, strSavedMessage);
            if (boolFlagForCheckConfig)
            {
                btnViewConfigFile.Enabled = true;
            }
            else
            {
                btnViewConfigFile.Enabled = false;
            }



            //FS-Tools projects - Start
            //To display special Request Functions only for ES apms

            if (CustomerDetail.bSpecialRequest)
            {
                btnPanelReset.Visible = true;
                btnAlarmSilence.Visible = true;
                gbxSpecialRequest.Visible = true;
            }
            else
            {
                btnPanelReset.Visible = false;
                btnAlarmSilence.Visible = false;
                gbxSpecialRequest.Visible = false;

            }
            // The clear-secret-code button is visible and enabled only when the customer flag is
            // set. Otherwise it is hidden and disabled.
            if (CustomerDetail.boolClearSecretCode)
            {
                btnClearSecretCode.Visible = true;
                btnClearSecretCode.Enabled = true;
            }
            else
            {
                btnClearSecretCode.Visible = false;
                if (btnClearSecretCode.Enabled)
                    btnClearSecretCode.Enabled = false;

            }
            //FS-Tools projects - End
            if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
            {
                cmbCommunication.SelectedIndex = 0;
                this.Text = this.Tag + " - Direct Connection - USB";
            }
            else if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
            {
                cmbCommunication.SelectedIndex = 1;
                this.Text = this.Tag + " - Ethernet Connection – IPOTS";

            }
            // Index 1 is selected only when the list has more than one item, so the index can
            // never be out of range.
            if (cbxPortBaudRate.Items.Count > 1)
                cbxPortBaudRate.SelectedIndex = 1;

            txtIP.ReadOnly = false;
            // The IP box is made writable but disabled, so it cannot be edited while this form
            // loads.
            txtIP.Enabled = false;


            if (!isV4Panel)
            {
                // Panels that are not V4 move the date download option to the fixed position (199,
                // 89) and keep its current size.
                radDateDownload.SetBounds(199, 89, radDateDownload.Width, radDateDownload.Height);
            }

            //FS-Tools Projects - Start
            if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 4)
            {
                radANNBus.Visible = false;
                radOptionDownload.Text = "ANN-Bus";
            }

            // The static bIs50PtPanel flag is set on revision 4 and cleared for every other
            // revision, so a value left by a previous customer cannot carry over.
            if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 4)
            {
                SerialCommunicationManager.bIs50PtPanel = true;
                tbxPanelType.Text = strMS9050_Baranding;
            }
            else
            {
                SerialCommunicationManager.bIs50PtPanel = false;
            }
            //FS-Tools Projects - End
            btnCommand.Visible = false;
            // ResolutionHelper runs before CheckDpi. At 120 DPI, the fonts CheckDpi sets on the
            // manual, restoral, list box and checkbox controls replace those set during resizing.
            ResolutionHelper();
            CheckDpi();
        }

        #endregion

        /// <summary>
        /// Acts only when the vertical DPI is exactly 120. It shortens two labels and applies a
        /// Tahoma font of 6.25 points scaled by screen width / 1024; for example, a 1280-pixel-wide
        /// screen gives 6.25 × 1.25 = 7.8125 pt. Exceptions are swallowed, so the form keeps its
        /// fonts if this fails.
        /// </summary>
        private void CheckDpi()
        {
            try
            {
                Graphics graph = CreateGraphics();
                float dpiX = graph.DpiX;
                float dpiY = graph.DpiY;

                if (dpiY == 120)
                {
                    lblCommunicationMode.Text = "Comm mode";
                    lblPhoneOnUploadDownload.Text = "Phone";
                    Font labelFont = new Font("Tahoma",
                    6.25f * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024));
                    btnManual.Font = labelFont;
                    btnRestoralEvacuate.Font = labelFont;
                    lstbx_OnUpDown.Font = labelFont;
                    chkEnableDowPassword.Font = labelFont;
                }

            }
            catch (Exception exep)
            {

            }
        }

        #region userMethods

        /// <summary>
        /// Compares the primary screen with 1024 × 768. Only a screen smaller in both directions,
        /// or wider but shorter, changes the layout. Any other size, including exactly 1024 wide or
        /// 768 high, is left as designed. Exceptions are swallowed, so a failure can leave the
        /// layout partly rescaled.
        /// </summary>
        private void ResolutionHelper()
        {
            try
            {
                float widthRatio = Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024;
                float heightRatio = Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768;

                // Smaller screen: 800 × 600 gives ratios 0.78125 and 0.78125 and a font of 8.25 ×
                // 0.78125 ≈ 6.45 pt. The controls are scaled by (0.78125, 600 / 730 ≈ 0.822), with
                // the height measured against 730 rather than 768.
                if (widthRatio < 1 && heightRatio < 1)
                {
                    Font finalLableFont = new Font("Tahoma",
                   8.25f * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024));
                    SizeF proportion = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 730);
                    // Only the form's direct child controls are looped over. Control.Scale also
                    // scales each one's children, and the font is set only on the direct children.
                    foreach (Control control in Controls)
                    {
                        control.Scale(proportion);
                        control.Font = finalLableFont;
                    }

                    lblCommunicationMode.Text = "Comm mode";
                    lblPhoneOnUploadDownload.Text = "Phone";

                    Font labelFont = new Font("Tahoma",
                    7.75f * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024));

                    // After shrinking, several buttons are widened by 5 to 15 pixels, some are
                    // shifted 5 pixels left, and the checkbox text is split over two lines so the
                    // captions still fit.
                    btnConnectionSettings.SetBounds(btnConnectionSettings.Location.X, btnConnectionSettings.Location.Y, btnConnectionSettings.Width + 5, btnConnectionSettings.Height);
                    btnDownloadToPanel.SetBounds(btnDownloadToPanel.Location.X, btnDownloadToPanel.Location.Y, btnDownloadToPanel.Width + 5, btnDownloadToPanel.Height);
                    btnTroubleSilence.SetBounds(btnTroubleSilence.Location.X, btnTroubleSilence.Location.Y, btnTroubleSilence.Width + 5, btnTroubleSilence.Height);
                    btnManual.SetBounds(btnManual.Location.X - 5, btnManual.Location.Y, btnManual.Width + 15, btnManual.Height);
                    btnRestoralEvacuate.SetBounds(btnRestoralEvacuate.Location.X - 5, btnRestoralEvacuate.Location.Y, btnRestoralEvacuate.Width + 15, btnRestoralEvacuate.Height);
                    btnSetSecretCodeAtPanel.SetBounds(btnSetSecretCodeAtPanel.Location.X - 5, btnSetSecretCodeAtPanel.Location.Y, btnSetSecretCodeAtPanel.Width + 5, btnSetSecretCodeAtPanel.Height);
                    lstbx_OnUpDown.Font = finalLableFont;
                    chkEnableDowPassword.SetBounds(chkEnableDowPassword.Location.X - 27, chkEnableDowPassword.Location.Y - 10, chkEnableDowPassword.Width, chkEnableDowPassword.Height);
                    chkEnableDowPassword.Text = "Disable FS-Tools Download\n Password";
                    groupBox1.Width = groupBox1.Width + 25;
                    lstbx_OnUpDown.Width = lstbx_OnUpDown.Width + 25;
                    gbxOnUploadDownload.Width = gbxOnUploadDownload.Width + 25;
                    gbxOnUpdown.Width = gbxOnUpdown.Width + 25;
                    panNFPAUploadDownload.Width += 70;
                }
                else if (widthRatio > 1 && heightRatio < 1)
                {
                    Font finalLableFont = new Font("Tahoma",
                   7.25f * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1450));
                    SizeF proportion = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1450, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 730);
                    foreach (Control control in Controls)
                    {
                        control.Scale(proportion);
                        control.Font = finalLableFont;
                    }
                    lblCommunicationMode.Text = "Comm mode";
                    lblPhoneOnUploadDownload.Text = "Phone";

                    Font labelFont = new Font("Tahoma",
                    6.25f * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1450));
                    btnManual.Font = labelFont;
                    btnRestoralEvacuate.Font = labelFont;
                    lstbx_OnUpDown.Font = finalLableFont;

                    btnConnectionSettings.Font = labelFont;
                    btnDownloadToPanel.Font = labelFont;
                    btnSetSecretCodeAtPanel.Font = labelFont;
                    btnTroubleSilence.Font = labelFont;
                    chkEnableDowPassword.Font = labelFont;
                }

            }
            catch (Exception ex)
            {
            }
        }

        
        /// <summary>
        /// Does nothing for a null message. Otherwise it appends the message to the NFPA list box
        /// or the normal list box, selects the last item so it scrolls into view, and forces a
        /// repaint. DoEvents lets the line appear during long synchronous transfers, but it can
        /// also process other queued events, such as button clicks, before returning. TopMost is
        /// set on and then off to bring the form to the front.
        /// </summary>
        private void setDisplayOnListBox(string strMessage)
        {
            if (strMessage == null)
                return;
            if (!SystemInformation.bIsNFPAComm)
            {
                this.TopMost = true;
                lstbx_OnUpDown.Items.Add(strMessage);
                int count = lstbx_OnUpDown.Items.Count;
                lstbx_OnUpDown.SelectedIndex = count - 1;
                lstbx_OnUpDown.Invalidate();
                lstbx_OnUpDown.Update();
                lstbx_OnUpDown.Refresh();
                System.Windows.Forms.Application.DoEvents();
                this.TopMost = false;
            }
            else
            {
                this.TopMost = true;
                lstDisplayNFPA.Items.Add(strMessage);
                int count = lstDisplayNFPA.Items.Count;
                lstDisplayNFPA.SelectedIndex = count - 1;
                lstDisplayNFPA.Invalidate();
                lstDisplayNFPA.Update();
                lstDisplayNFPA.Refresh();
                System.Windows.Forms.Application.DoEvents();
                this.TopMost = false;

            }
        }
        /// <summary>
        /// The true branch enables the panel operations and disables connect. The false branch
        /// disables every operation and connect and leaves only Disconnect enabled, which is the
        /// state while a transfer runs. Unlike setConnectionControls, the true branch does not
        /// change Disconnect or the clear-secret-code button.
        /// </summary>
        private void setConnectionControlsForCommunication(bool blnConnect)
        {
            if (blnConnect)
            {
                // Exceptions are swallowed. Buttons set before a failing call, such as
                // setUploadFileFlags, stay enabled, and the later ones are not updated.
                try
                {
                    btnDownloadToPanel.Enabled = true;
                    btnTroubleSilence.Enabled = true;
                    btnClearHistory.Enabled = true;
                    btnReadSecretCode.Enabled = true;
                    btnUploadFromPanel.Enabled = true;

                    btnConnectOnUpDown.Enabled = false;
                    btnSetSecrePC.Enabled = true;
                    btnSetSecretCodeAtPanel.Enabled = true;
                    //FS-Tools projects - Start
                    if (!boolManualEvacStatus)
                    {
                        btnManual.Enabled = true;
                        btnRestoralEvacuate.Enabled = true;
                    }
                    else
                    {
                        btnManual.Enabled = true;
                        btnRestoralEvacuate.Enabled = true;
                    }
                    btnClearWalkTest.Enabled = true;
                    //FS-Tools projects - End

                    int reVal = udtManager.setUploadFileFlags(ref SystemInformation.objUploadDataEnable, CustomerDetail.intCustId);
                    if (reVal == 1)
                    {
                        btnViewUploadFiles.Enabled = false;

                    }
                    else
                    {
                        btnViewUploadFiles.Enabled = true;

                    }

                    if (boolFlagForCheckConfig)
                    {
                        btnViewConfigFile.Enabled = true;
                    }
                    else
                    {
                        btnViewConfigFile.Enabled = false;
                    }

                    //FS-Tools projects - Start
                    //To display special Request Functions only for ES apms
                    if (CustomerDetail.bSpecialRequest)
                    {
                        btnAlarmSilence.Enabled = true;
                        btnPanelReset.Enabled = true;
                    }
                    //FS-Tools projects - End

                }
                catch (Exception exc)
                {

                }

            }
            else
            {
                this.Refresh();

                btnViewUploadFiles.Enabled = false;
                btnDownloadToPanel.Enabled = false;
                btnTroubleSilence.Enabled = false;
                btnSetSecrePC.Enabled = false;
                btnSetSecretCodeAtPanel.Enabled = false;
                //FS-Tools projects - Start
                btnManual.Enabled = false;
                btnRestoralEvacuate.Enabled = false;
                //FS-Tools projects - End
                btnClearHistory.Enabled = false;
                btnReadSecretCode.Enabled = false;
                btnUploadFromPanel.Enabled = false;
                btnConnectOnUpDown.Enabled = false;
                btnViewConfigFile.Enabled = false;
                btnDisconnect.Enabled = true;
                btnClearWalkTest.Enabled = false;
                if (CustomerDetail.bSpecialRequest)
                {
                    btnAlarmSilence.Enabled = false;
                    btnPanelReset.Enabled = false;
                }
                if (CustomerDetail.boolClearSecretCode)
                {
                    btnClearSecretCode.Enabled = false;

                }
            }
        }

        /// <summary>
        /// Switches between connected and idle. Connected enables the operations and Disconnect,
        /// and disables connect. Idle does the reverse. In both states the clear-secret-code button
        /// is hidden when its customer flag is set.
        /// </summary>
        private void setConnectionControls(bool blnConnect)
        {
            if (blnConnect)
            {
                btnDownloadToPanel.Enabled = true;
                btnSetSecrePC.Enabled = true;
                btnSetSecretCodeAtPanel.Enabled = true;
                btnTroubleSilence.Enabled = true;

                btnManual.Enabled = true; //FS-Tools projects
                btnRestoralEvacuate.Enabled = true; //FS-Tools projects
                

                btnClearHistory.Enabled = true;
                btnReadSecretCode.Enabled = true;
                btnUploadFromPanel.Enabled = true;

                btnConnectOnUpDown.Enabled = false;
                btnDisconnect.Enabled = true;
                btnClearWalkTest.Enabled = true;
                // The same rule as in the Load handler: a return of 1 disables the
                // view-uploaded-files button.
                int reVal = udtManager.setUploadFileFlags(ref SystemInformation.objUploadDataEnable,
                                                          CustomerDetail.intCustId);
                if (reVal == 1)
                {
                    btnViewUploadFiles.Enabled = false;

                }
                else
                {
                    btnViewUploadFiles.Enabled = true;
                }

                if (boolFlagForCheckConfig)
                {
                    btnViewConfigFile.Enabled = true;
                }
                else
                {
                    btnViewConfigFile.Enabled = false;
                }

                //FS-Tools projects - Start
                //To display special Request Functions only for ES apms
                if (CustomerDetail.bSpecialRequest)
                {
                    btnAlarmSilence.Enabled = true;
                    btnPanelReset.Enabled = true;
                }
                if (CustomerDetail.boolClearSecretCode)
                {
                    btnClearSecretCode.Visible = false;
                    btnClearSecretCode.Enabled = false;
                }
                //FS-Tools projects - End

            }
            else
            {
                btnDownloadToPanel.Enabled = false;
                btnTroubleSilence.Enabled = false;
                btnSetSecrePC.Enabled = false;
                btnSetSecretCodeAtPanel.Enabled = false;

                //FS-Tools projects - Start
                btnManual.Enabled = false;
                //FS-Tools projects - End


                btnClearHistory.Enabled = false;
                btnReadSecretCode.Enabled = false;
                btnUploadFromPanel.Enabled = false;
                btnConnectOnUpDown.Enabled = true;
                btnDisconnect.Enabled = false;
                btnViewConfigFile.Enabled = false;

                btnClearWalkTest.Enabled = false;
                //FS-Tools projects - Start
                //To display special Request Functions only for ES apms
                if (CustomerDetail.bSpecialRequest)
                {
                    btnAlarmSilence.Enabled = false;
                    btnPanelReset.Enabled = false;
                }
                if (CustomerDetail.boolClearSecretCode)
                {
                    btnClearSecretCode.Visible = false;
                    btnClearSecretCode.Enabled = false;
                }
                //FS-Tools projects - End

            }
        }

        /// <summary>
        /// Back to the not-connected state after a failed or closed connection: connect and the
        /// link choice are offered again.
        /// </summary>
        private void setControlForConnectionFails()
        {
            // Also re-enables the link combo box, so the user can pick USB or TCP/IP again before
            // reconnecting.
            setConnectionControls(false);
            cmbCommunication.Enabled = true;
        }

        /// <summary>
        /// NFPA mode, connected: the NFPA upload and the secret code buttons are offered.
        /// </summary>
        private void setConnectionEstablishControls()
        {
            btnUploadNFPA.Enabled = true;
            btnSetSecretCodeInPC.Enabled = true;
            btnSetSecretCodeAtPanel.Enabled = true;
            btnConnectOnUpDown.Enabled = false;
            btnDisconnect.Enabled = true;
        }

        /// <summary>
        /// NFPA mode, disconnected: only connect is offered.
        /// </summary>
        private void setConnectionForDisconnect()
        {
            btnUploadNFPA.Enabled = false;
            btnSetSecretCodeInPC.Enabled = false;
            btnSetSecretCodeAtPanel.Enabled = false;
            btnConnectOnUpDown.Enabled = true;
            btnDisconnect.Enabled = false;
        }

        /// <summary>
        /// When the disable-password checkbox is unchecked, a modal password dialog is shown, and
        /// the result is read from the static downloadPassword.boolPasswordcheck after the dialog
        /// closes. When the box is checked, it returns true without asking.
        /// </summary>
        private bool checkForDownloadPassword()
        {
            if (chkEnableDowPassword.Checked == false)
            {
                downloadPassword udtDowndPassword = new downloadPassword();
                udtDowndPassword.ShowDialog();
                this.Refresh();
                if (downloadPassword.boolPasswordcheck)
                {
                    return true;
                }
                else
                    return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Counts the checked radio buttons directly inside gbxUploads; radio buttons nested in
        /// inner containers are not counted. With none checked it warns, resets the cursor to
        /// default and returns RETURN_ERROR. Otherwise it returns RETURN_SUCCESS.
        /// </summary>
        private int validateUploadCommands()
        {
            int intCount = 0;

            foreach (Control c in gbxUploads.Controls)
            {
                if (c is System.Windows.Forms.RadioButton)
                {
                    RadioButton udtRadioButton = (RadioButton)c;
                    if (udtRadioButton.Checked)
                    {
                        intCount++;
                    }
                }
            }

            if (intCount == 0)
            {
                MessageBox.Show(strAtLeastOneForUpload, strUploadFromPanel, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                //FS-Tools projects - Start
                this.Cursor = Cursors.Default;
                //FS-Tools projects - End
                return RETURN_ERROR;
            }
            else
            {
                return RETURN_SUCCESS;
            }
        }

        /// <summary>
        /// Same check as the upload version, but for the radio buttons directly inside
        /// gbxDownloadToPanel, with the download warning text.
        /// </summary>
        private int validateDownloadCommands()
        {
            int intCount = 0;
            foreach (Control c in gbxDownloadToPanel.Controls)
            {
                if (c is System.Windows.Forms.RadioButton)
                {
                    RadioButton udtRadioButton = (RadioButton)c;
                    if (udtRadioButton.Checked)
                    {
                        intCount++;
                    }
                }
            }

            if (intCount == 0)
            {
                MessageBox.Show(strAtLeastOneForDownload, strDownloadToPanel, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                //FS-Tools projects - Start
               this.Cursor = Cursors.Default;
                //FS-Tools projects - End
                return RETURN_ERROR;
            }
            else
            {
                return RETURN_SUCCESS;
            }
        }
        #endregion

        #endregion
        #region programs

        #region NFPA Upload

        /// <summary>
        /// Requests detector sensitivity once per loop pass and parses each reply into udtPW4List.
        /// Returns RETURN_ERROR on a transport, parse or exception failure, -3 when the CRC check
        /// fails, OPERATION_SUCCESSFUL as soon as the panel denies, and RETURN_SUCCESS after all
        /// passes. The cursor is reset in finally on every path.
        /// </summary>
        private int uploadDetectorSensitivityPW4()
        {
            try
            {
                int intCounter = 1;
                // Panel type 4 makes 3 passes, type 5 makes 2, and type 6 or any other type makes
                // 1. For type 4, the requests carry the data bytes 1, 2 and 3 in turn.
                if (CustomerDetail.objPanelRevision.intPanelType == 4)
                    intCounter = 3;
                else if (CustomerDetail.objPanelRevision.intPanelType == 5)
                    intCounter = 2;
                else if (CustomerDetail.objPanelRevision.intPanelType == 6)
                    intCounter = 1;
                udtPW4List = new ArrayList();

                for (int i = 1; i <= intCounter; i++)
                {
                    byte[] byteDataBuffer2 = new byte[0];
                    byteDataBuffer2 = new byte[1] { Convert.ToByte(i) };
                    intUploadProgCode = UploadProgramCode.DETECTOR_SENSITIVITY;

                    //FS-Tools projects - Start
                    this.Cursor = Cursors.WaitCursor;
                    //FS-Tools projects - End
                    int intTimeOut = 0;
                    int intRetVal = 0;
                    bool bolRetVal = false;
                    // Enum.ToString("X") pads to two digits per byte of the underlying type, so an
                    // int value of 0x1A gives "0000001A". Trimming the '0' characters leaves "1A"
                    // for FormTransactionCode.
                    strTransCode = intUploadProgCode.ToString("X").TrimStart(padchar);

                    CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                    // The payload is the single pass number. The packet is stored in the
                    // byteRequest field, and the reply goes to byteResponseFromPanel.
                    byteRequest = pack.createTxPacket("SOH", transactionCode, byteDataBuffer2);
                    if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB) //both 9600  and 9200
                    {
                        // Over USB, panel type 1 reads 31 packets and types 5 and 6 read 16. Over
                        // TCP/IP, types 5 and 6 read 13 instead. Type 4 keeps the earlier value.
                        if (CustomerDetail.objPanelRevision.intPanelType == 1)
                            INT_PACKETS_TO_READ = 31;
                        else if (CustomerDetail.objPanelRevision.intPanelType == 5
                          || CustomerDetail.objPanelRevision.intPanelType == 6)
                            INT_PACKETS_TO_READ = 16;
                        intRetVal = USBProcessing(ref byteRequest, ref byteResponseFromPanel);
                        // A transport error returns RETURN_ERROR, and -100 means the panel
                        // refused the request.
                        if (intRetVal == RETURN_ERROR)
                            return RETURN_ERROR;
                        else if (intRetVal == -100)
                        {
                            setDisplayOnListBox(strDetectorSensitivityDenied);
                            return RETURN_ERROR;
                        }
                    }
                    else if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
                    {
                        if (CustomerDetail.objPanelRevision.intPanelType == 1)
                            INT_PACKETS_TO_READ = 31;
                        else if (CustomerDetail.objPanelRevision.intPanelType == 5
                            || CustomerDetail.objPanelRevision.intPanelType == 6)
                            INT_PACKETS_TO_READ = 13;

                        // Runs the CCP polling step before each TCP/IP request. USB requests do
                        // not use it.
                        CCP_Polling_Messages();

                        intRetVal = TCP_IP_Processing(ref byteRequest, ref byteResponseFromPanel);
                        if (intRetVal == RETURN_ERROR)
                            return RETURN_ERROR;
                        else if (intRetVal == -100)
                        {
                            setDisplayOnListBox(strDetectorSensitivityDenied);
                            return RETURN_ERROR;
                        }

                    }
                    // If the link flag is neither USB nor TCP/IP, no request is sent and the reply
                    // field keeps its earlier contents. An empty reply fails here, before the CRC
                    // check reads from it.
                    if (byteResponseFromPanel.Length == 0)
                    {
                        return RETURN_ERROR;
                    }
                    bolRetVal = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                    if (!bolRetVal)
                        return -3;
                    // A 15-byte timeout or denial reply goes to the branch below; any other
                    // response that passes the CRC check is parsed.
                    if (!(byteResponseFromPanel.Length == 15
                        && (byteResponseFromPanel[12] == 170 || byteResponseFromPanel[12] == 21)))
                    {
                        // The pass number tells the parser which part of the sensitivity data this
                        // reply holds. The shared list is then passed by ref to fillNFPAUploads
                        // along with the total pass count.
                        intRetVal = pack.parseDetectorSensitity(byteResponseFromPanel, i);
                        if (intRetVal == RETURN_ERROR)
                            return RETURN_ERROR;

                        intRetVal = pack.fillNFPAUploads(byteResponseFromPanel, intCounter, ref udtPW4List);
                        if (intRetVal == RETURN_ERROR)
                            return RETURN_ERROR;

                    }
                    else
                    {
                        // A 170 in byte 12 shows the verification timeout message and returns an
                        // error. A 21 shows the denied message but returns OPERATION_SUCCESSFUL,
                        // which ends the loop and skips the remaining passes.
                        if (byteResponseFromPanel.Length == 15 && byteResponseFromPanel[12] == 170)
                        {
                            setDisplayOnListBox(strVerificationTimeOut);
                            return RETURN_ERROR;
                        }
                        else if (byteResponseFromPanel.Length == 15 && byteResponseFromPanel[12] == 21)
                        {
                            setDisplayOnListBox(strDetectorSensitivityDenied);
                            return OPERATION_SUCCESSFUL;
                        }
                    }

                }

                // Reached only when every pass returned a reply that passed the CRC check and was
                // parsed.
                setDisplayOnListBox(strDetectorSensitivityUploaded);
                
                return RETURN_SUCCESS;
            }
            catch (Exception)
            {
                return RETURN_ERROR;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #endregion
    }


}
