using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;
using Xunit;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;

namespace Tests
{
    // The addressable upload/download screen for serial and modem links (PKPlus/GUI
    // UploadDownload), opened as the main window's Upload/Download opens it when Connection
    // Settings names serial or modem, for a 9600 (4.0) customer against the panel stand-in
    // (panelsim.py on a pty; the process runs with LD_PRELOAD=libptyshim.so).
    public class UploadDownloadSerialTests : IDisposable
    {
        private Process prcPanel;
        private CustomerDetail frmMain;
        private Action<Unit_Test_Client_Addressable> onTestClient;
        private Action<SystemInformation> onUploadFiles;

        static UploadDownloadSerialTests()
        {
            RuntimeHelpers.RunClassConstructor(typeof(ConventionalTests).TypeHandle);
        }

        public void Dispose()
        {
            UploadDownload.comMgr.closePort();
            Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.objCom.Close();
            if (frmMain != null)
                frmMain.Dispose();
            if (prcPanel != null && !prcPanel.HasExited)
                prcPanel.Kill();
            Connectionsettings.iFlagForAddressableCommunication = 1;
            SystemInformation.boolUploadedFilesExist = false;
        }

        private static string Root()
        {
            string strRoot = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(strRoot, "stubs", "PanelSimulator", "panelsim.py")))
                strRoot = Path.GetDirectoryName(strRoot.TrimEnd('/'));
            return strRoot;
        }

        // The 9600 rev 40 panel stand-in (secret code 1234, two walk-test events; its product ID: the
        // type at 0, the version ID at 6, the version at 41, 171 bytes as the system programming
        // upload reads it; zones, DACT and ANN bus as long as the screen reads them); its pty path.
        private string StartPanel(string strLink, string strProductId = "9600  40", string strProtocol = "9600_4.0.xml")
        {
            string strRoot = Root();
            string strLinkFile = Path.Combine(Path.GetTempPath(), "panel-" + Guid.NewGuid().ToString("N"));
            prcPanel = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(strRoot, "stubs", "PanelSimulator", "panelsim.py")
                + "\" --link " + strLink + " --product-id \"" + strProductId.PadRight(41) + "4.0".PadRight(130) + "\" --secret 1234 --walktest 2 --upload-length 20B0=214 --upload-length 2030=234 --upload-length 2041=412 --upload-length 2020=917 --link-file \"" + strLinkFile + "\" --protocol \""
                + Path.Combine(strRoot, "Honeywell.Zenvefen", "Protocol", strProtocol) + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            for (int i = 0; i < 100 && !File.Exists(strLinkFile); i++)
                Thread.Sleep(100);
            return File.ReadAllText(strLinkFile).Trim();
        }

        // A 9600 customer (as Import Account brings one) whose stored secret code is strSecret.
        private static int NewCustomer(string strFirstName, string strSecret, string strPanelType = "636 Pt Addr.")
        {
            Customer objCustomer = new Customer { FirstName = strFirstName, LastName = "Lee", PhoneNumber = "5550100", PanelPhoneNumber = "5551234", PanelType = strPanelType, Version = "4.0" };
            Assert.Equal(0, objCustomer.SaveCustomer());
            Security.updateSecreteCode(objCustomer.CustomerID, strSecret);
            return objCustomer.CustomerID;
        }

        // The main window shown; the customer's row clicked; Communication > Connection Settings
        // given the port, the link (and a modem); then Upload/Download, the screen handed to onScreen.
        private void Run(int intCustomerId, string strPort, bool boolModem, Action<UploadDownload> onScreen, string strPanelType = "636 Pt Addr.")
        {
            frmMain = new CustomerDetail();
            Ui.Answering(DialogResult.OK, () => frmMain.Show());
            DataGridView grid = (DataGridView)Ui.Field(frmMain, "gridCustomer");
            int intRow = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["ColCustomerId"].Value) == intCustomerId.ToString() && Convert.ToString(r.Cells["colPanelTypes"].Value) == strPanelType).Index;
            grid.CurrentCell = grid["ColFirstNameGridCustomer", intRow];
            Ui.Call(frmMain, "gridCustomer_CellClick", null, new DataGridViewCellEventArgs(1, intRow));
            ToolStripMenuItem mnuSettings = (ToolStripMenuItem)Ui.Field(frmMain, "connectionSettingsToolStripMenuItem");
            Ui.Dialogs(() => mnuSettings.PerformClick(), f =>
            {
                ((ComboBox)Ui.Field(f, "cbxComPort")).Text = strPort;
                ((RadioButton)Ui.Field(f, boolModem ? "radAddressableModem" : "radAddressableSerial")).Checked = true;
                if (boolModem)
                    ((ComboBox)Ui.Field(f, "cbxModem")).SelectedIndex = 0;
                ((Button)Ui.Field(f, "btnOK")).PerformClick();
            });
            ToolStripMenuItem mnuUpDown = (ToolStripMenuItem)Ui.Field(frmMain, "uploadDownLoadToolStripMenuItem1");
            bool boolOpened = false;
            Ui.Dialogs(() => mnuUpDown.PerformClick(), f =>
            {
                if (f is UploadDownload)
                {
                    boolOpened = true;
                    try { onScreen((UploadDownload)f); }
                    finally { f.Close(); }
                }
                else if (f is downloadPassword)
                    ((Button)Ui.Field(f, boolDeclinePassword ? "btnCancel" : "btnOK")).PerformClick();
                else if (f is ChangeSecretCode)
                {
                    ((TextBox)Ui.Field(f, "tbxNewSecretCode")).Text = "4321";
                    ((TextBox)Ui.Field(f, "tbxConfirmSecretCode")).Text = "4321";
                    ((Button)Ui.Field(f, "btnOK")).PerformClick();
                }
                else if (f is DateTimeForm)
                {
                    ((DateTimePicker)Ui.Field(f, "dtpDate")).Value = new DateTime(2024, 3, 5);
                    ((DateTimePicker)Ui.Field(f, "dtpTime")).Value = new DateTime(2024, 3, 5, 14, 30, 0);
                    ((Button)Ui.Field(f, "btnOK")).PerformClick();
                }
                else if (f is Unit_Test_Client_Addressable && onTestClient != null)
                {
                    try { onTestClient((Unit_Test_Client_Addressable)f); }
                    finally { f.Close(); }
                }
                else if (f is SystemInformation && onUploadFiles != null)
                {
                    try { onUploadFiles((SystemInformation)f); }
                    finally { f.Close(); }
                }
                else
                    f.DialogResult = DialogResult.Yes;
            });
            Assert.True(boolOpened);
        }

        private static T Get<T>(UploadDownload frm, string strName)
        {
            return (T)Ui.Field(frm, strName);
        }

        private static string[] Lines(UploadDownload frm)
        {
            return Get<ListBox>(frm, "lstbx_OnUpDown").Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        private static void Press(UploadDownload frm, string strButton)
        {
            Button btn = Get<Button>(frm, strButton);
            Assert.True(btn.Visible && btn.Enabled, strButton);
            btn.PerformClick();
        }

        private static void Connect(UploadDownload frm)
        {
            Press(frm, "btnConnectOnUpDown");
            Assert.Contains("Secret code verified.", Lines(frm));
            Assert.Contains("Panel name 9600  .   Panel firmware version 40.", Lines(frm));
            Assert.True(Get<Button>(frm, "btnUploadFromPanel").Enabled);
        }

        private static void Upload(UploadDownload frm, string strCheckBox)
        {
            foreach (CheckBox chk in Get<GroupBox>(frm, "gbx2OnUploadDownload").Controls.OfType<CheckBox>())
                chk.Checked = chk.Name == strCheckBox;
            Press(frm, "btnUploadFromPanel");
        }

        private static FACP Facp(UploadDownload frm)
        {
            return ((Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager)Ui.Field(frm, "pack")).udtFACP;
        }

        // The first 60 characters of a stored history or walk-test text record: event number,
        // event type, zone type (the panel's records hold zone 0).
        private static string Record(int intNumber, int intType)
        {
            return intNumber.ToString().PadRight(20) + intType.ToString().PadRight(20) + "0".PadRight(20);
        }

        // Job: connect over serial with the customer's secret code (the product ID names the
        // 9600); trouble silence at the panel; the history uploaded, holding that event (0x23),
        // and saved for the customer.
        [Fact]
        public void Serial_ConnectAndUploadHistory()
        {
            Run(NewCustomer("Ser", "1234"), StartPanel("serial"), false, frm =>
            {
                Connect(frm);
                Press(frm, "btnTroubleSilence");
                Assert.Contains("Trouble silenced Successfully.", Lines(frm));
                Upload(frm, "chkbxHistoryData");
                Assert.Contains("History Data uploaded", Lines(frm));
                Assert.Equal(new[] { Record(0, 0x23) }, Facp(frm).historyData.historyEvents.Cast<string>().Select(e => e.Substring(0, 60)));
                Assert.True(Get<Button>(frm, "btnViewUploadFiles").Enabled);
            });
        }

        // Rule: a secret code the panel does not hold is refused; the panel's jobs stay locked.
        [Fact]
        public void Serial_WrongSecretCode_Refused()
        {
            Run(NewCustomer("Ser", "4321"), StartPanel("serial"), false, frm =>
            {
                Press(frm, "btnConnectOnUpDown");
                Assert.Contains("Verify secret code request denied.", Lines(frm));
                Assert.DoesNotContain("Secret code verified.", Lines(frm));
                Assert.False(Get<Button>(frm, "btnUploadFromPanel").Enabled);
            });
        }

        // Jobs: the walk test recorded at the panel (two point-test events, 0x27, numbered 0 and
        // 1) uploaded as the pages' text records (number, type, zone, "HH*MM MM/DD/YY", device)
        // and shown by View Upload Files; the system status (the stand-in's panel status is all
        // clear) uploaded.
        [Fact]
        public void Serial_UploadWalkTestAndStatus()
        {
            bool boolShown = false;
            onUploadFiles = frmUploaded =>
            {
                boolShown = true;
                DataGridView gridWalkTest = (DataGridView)Ui.Field(Ui.Field(frmUploaded, "uctrlWalkTest1"), "gridWalkTest");
                Assert.Equal("0", gridWalkTest.Rows[0].Cells["ColEventType"].Value);
                Assert.Equal("39", gridWalkTest.Rows[0].Cells["ColEventDesc"].Value);
                Assert.Equal("1", gridWalkTest.Rows[1].Cells["ColEventType"].Value);
                Assert.EndsWith(DateTime.Now.ToString("MM'/'dd'/'yy"), (string)gridWalkTest.Rows[1].Cells["ColTimedate"].Value);
            };
            Run(NewCustomer("Ser", "1234"), StartPanel("serial"), false, frm =>
            {
                Connect(frm);
                Upload(frm, "chkbxWalkTestData");
                Assert.Contains("Walktest data packets uploaded.", Lines(frm));
                string[] strEvents = Facp(frm).walktestData.WalktestEvents.Cast<string>().ToArray();
                Assert.Equal(new[] { Record(0, 0x27), Record(1, 0x27) }, strEvents.Select(e => e.Substring(0, 60)));
                Assert.All(strEvents, e => Assert.Equal(80, e.Length));
                Press(frm, "btnViewUploadFiles");
                Upload(frm, "chkbxSystemStatus");
                Assert.Contains("Panel Status data uploaded.", Lines(frm));
                Assert.All(Facp(frm).systemStatusData.panelStatus.panelFault, f => Assert.Equal("0", f.strTypeAlarm));
                Assert.Contains("Detector Sensitivity data uploaded.", Lines(frm));
            });
            Assert.True(boolShown);
        }

        // Job: Erase Walktest (download password, confirmed) clears the panel's walk test: an
        // upload after it finds none; the customer's stored history upload stays.
        [Fact]
        public void Serial_EraseWalkTest()
        {
            int intCustomerId = NewCustomer("Ser", "1234");
            Run(intCustomerId, StartPanel("serial"), false, frm =>
            {
                Connect(frm);
                Press(frm, "btnTroubleSilence");
                Upload(frm, "chkbxHistoryData");
                Press(frm, "btnClearWalkTest");
                Assert.Contains("Walktest data erased.", Lines(frm));
                Assert.True(new Manager().UploadFilesExists(intCustomerId, 1));
                Upload(frm, "chkbxWalkTestData");
                Assert.Contains("No Walktest Data present in panel.", Lines(frm));
                Assert.Empty(Facp(frm).walktestData.WalktestEvents);
            });
        }

        // Jobs: the panel's time set (download password asked, the date/time dialog's time sent)
        // and uploaded again;
        // the panel's secret code read and stored; a new secret code set at the panel, which the
        // panel then verifies on the next connect.
        [Fact]
        public void Serial_SetTime_ReadAndChangeSecretCode()
        {
            int intCustomerId = NewCustomer("Ser", "1234");
            Run(intCustomerId, StartPanel("serial"), false, frm =>
            {
                Connect(frm);
                Press(frm, "btnSetDateTime");
                Assert.Contains("Time date data downloaded.    " + new DateTime(2024, 3, 5, 14, 30, 0), Lines(frm));
                Press(frm, "btnEnableDisable");
                Assert.Contains("Time date data uploaded.         3/5/2024 14:30:00", Lines(frm));
                Press(frm, "btnReadSecretCode");
                Assert.Contains("Secret Code uploaded: 1234", Lines(frm));
                Press(frm, "btnChangeSecretCode");
                Assert.Equal("4321", Security.getSecreteCode(intCustomerId));
                Press(frm, "btnDisconnect");
                Get<ListBox>(frm, "lstbx_OnUpDown").Items.Clear();
                Connect(frm);
            });
        }

        // Job: the whole configuration uploaded from the panel and saved for the customer; the
        // saved configuration is read back and downloaded whole.
        [Fact]
        public void Serial_UploadConfiguration_SavedAndDownloaded()
        {
            int intCustomerId = NewCustomer("Ser", "1234");
            Run(intCustomerId, StartPanel("serial"), false, frm =>
            {
                Connect(frm);
                Upload(frm, "chkbxConfig");
                Assert.Contains("Zone data uploaded.", Lines(frm));
                Assert.Contains("System programming data uploaded.", Lines(frm));
                Assert.Contains("Point programming for loop 2 devices data uploaded.", Lines(frm));
                Assert.Contains("Uploaded data saved.", Lines(frm));
                Assert.True(new Manager().configFilesExists(intCustomerId, "Saved"));
                Press(frm, "btnDownloadToPanel");
                Assert.Contains("Event code data downloaded.", Lines(frm));
                Assert.Contains("System configuration download completed successfully.", Lines(frm));
            });
        }

        // The customer's saved configuration: the 9600 (4.0) factory defaults (or the 9200's, type
        // 2, revision 6), the zone messages the zone editor fills.
        private static void SaveConfiguration(int intCustomerId, int intPanelType = 1, int intRevisionId = 5)
        {
            Manager objManager = new Manager();
            FACP objSaved = FacpObject.CreatePanelObject(intPanelType, 40);
            objSaved.intRevisionID = intRevisionId;
            Assert.Equal(0, objManager.getFeatureValueMap(intRevisionId));
            objManager.fillFacpWithFactoryDefaults(ref objSaved);
            foreach (var zone in objSaved.systemConfigData.inputOutput.zone)
                zone.zoneMessage.strFeatureValue = "2";
            Assert.Equal(0, objManager.insertConfigurationData(intCustomerId, "Saved", FACPType.Configuration, null, ref objSaved));
        }

        // Job: the customer's saved configuration (factory defaults, the zone messages the zone
        // editor fills) downloaded whole: zones, DACT, the event codes of both central stations
        // (the secondary's SIA codes), options and ANN bus, system programming.
        [Fact]
        public void Serial_DownloadSavedConfiguration()
        {
            int intCustomerId = NewCustomer("Ser", "1234");
            SaveConfiguration(intCustomerId);
            Run(intCustomerId, StartPanel("serial"), false, frm =>
            {
                Connect(frm);
                Press(frm, "btnDownloadToPanel");
                Assert.Contains("Zone data downloaded.", Lines(frm));
                Assert.Contains("Communicator and Event Codes downloaded.", Lines(frm));
                Assert.Contains("Event code data downloaded.", Lines(frm));
                Assert.Contains("System configuration download completed successfully.", Lines(frm));
                Assert.DoesNotContain("Download failed.", Lines(frm));
            });
        }

        // Job: the DACT section of a saved factory-default configuration downloaded and uploaded
        // back: the panel returns the central stations, panel ID and service terminals sent; the
        // uploaded configuration (the secondary's SIA codes, its format read back from the DACT
        // section as 14) downloads again.
        [Fact]
        public void Serial_FactoryDefaultDact_UploadedBackUnchanged()
        {
            int intCustomerId = NewCustomer("Ser", "1234");
            SaveConfiguration(intCustomerId);
            Run(intCustomerId, StartPanel("serial"), false, frm =>
            {
                Connect(frm);
                Press(frm, "btnDownloadToPanel");
                Assert.Contains("Communicator and Event Codes downloaded.", Lines(frm));
                CommunicatorSettings objSent = Facp(frm).systemConfigData.communicatorSettings;
                Func<CommunicatorSettings, string[]> Dact = c => new[] { c.primaryCentralStation.phoneNumber, c.primaryCentralStation.communictaionFormat,
                    c.primaryCentralStation.accountCode, c.primaryCentralStation.testStartTime, c.primaryCentralStation.timeInterval, c.secondaryCentralStation.phoneNumber,
                    c.secondaryCentralStation.accountCode, c.secondaryCentralStation.testStartTime, c.thirdCentralStation.phoneNumber, c.thirdCentralStation.accountCode,
                    c.primaryCentralStation.beeperNumber, c.centralStation.csBackupReporting, c.primaryCentralStation.phoneLine, c.centralStation.panelId,
                    c.centralStation.serviceTerminal1, c.centralStation.noOfRings, c.centralStation.serviceTerminal2, c.centralStation.communicator }.Select(f => f.strFeatureValue).ToArray();
                string[] strSent = Dact(objSent);
                Upload(frm, "chkbxConfig");
                Assert.Contains("DACT data uploaded.", Lines(frm));
                Assert.Equal(strSent, Dact(Facp(frm).systemConfigData.communicatorSettings));
                Get<ListBox>(frm, "lstbx_OnUpDown").Items.Clear();
                Press(frm, "btnDownloadToPanel");
                Assert.Contains("System configuration download completed successfully.", Lines(frm));
            });
        }

        // Job: Download Points: the saved configuration's point programming (both loops) and
        // custom data sent to the panel, each packet acknowledged.
        [Fact]
        public void Serial_DownloadPoints()
        {
            int intCustomerId = NewCustomer("Ser", "1234");
            SaveConfiguration(intCustomerId);
            Run(intCustomerId, StartPanel("serial"), false, frm =>
            {
                Connect(frm);
                Press(frm, "btnPointData");
                Assert.Contains("Point programming data for loop 1 downloaded.", Lines(frm));
                Assert.Contains("Point programming data for loop 2 downloaded.", Lines(frm));
                Assert.Contains("Custom data downloaded.", Lines(frm));
                Assert.DoesNotContain("Point download failed.", Lines(frm));
            });
        }

        // Job: the test client (Commands) sends one packet, the verify-secret-code request it
        // builds with code 0000, and shows the panel's reply: the NAK of a panel holding 1234.
        [Fact]
        public void Serial_TestClient_SendsOnePacket()
        {
            onTestClient = frmClient =>
            {
                frmClient.cbxCommMode.SelectedItem = "Serial";
                frmClient.radVerifySecretCode.Checked = true;
                frmClient.btnCreatePacket.PerformClick();
                frmClient.btnWrite.PerformClick();
                Assert.Contains("Data Bytes Read\n10  1  1  FE  10  50  0  0  0  0  0  1  15", frmClient.txtUplaodPacket.Text);
            };
            Run(NewCustomer("Ser", "1234"), StartPanel("serial"), false, frm =>
            {
                Connect(frm);
                Press(frm, "btnCommand");
            });
        }

        // Rule: a 9200 customer connects to a panel whose product ID names the 9200UD (the
        // six-character panel name); the panel's jobs are open.
        [Fact]
        public void Serial_9200_Connects()
        {
            Run(NewCustomer("Ser", "1234", "198 Pt Addr."), StartPanel("serial", "9200UD40", "9200_4.0.xml"), false, frm =>
            {
                Press(frm, "btnConnectOnUpDown");
                Assert.Contains("Panel name 9200UD.   Panel firmware version 40.", Lines(frm));
                Assert.True(Get<Button>(frm, "btnUploadFromPanel").Enabled);
            }, "198 Pt Addr.");
        }

        // Job: Download Points over a modem for a 9200 customer: the point packets (12 and 11
        // modem pieces of 256 bytes) and the custom data (4 pieces) sent to the panel, each
        // acknowledged.
        [Fact]
        public void Modem_9200_DownloadPoints()
        {
            int intCustomerId = NewCustomer("Mod", "1234", "198 Pt Addr.");
            SaveConfiguration(intCustomerId, 2, 6);
            Run(intCustomerId, StartPanel("modem", "9200UD40", "9200_4.0.xml"), true, frm =>
            {
                Press(frm, "btnConnectOnUpDown");
                Assert.Contains("Secret code verified.", Lines(frm));
                Press(frm, "btnPointData");
                Assert.Contains("Point programming data for loop 1 downloaded.", Lines(frm));
                Assert.Contains("Custom data downloaded.", Lines(frm));
                Assert.DoesNotContain("Point download failed.", Lines(frm));
            }, "198 Pt Addr.");
        }

        // Job: over a modem (the Hayes dialogue: init string, ATDT, CONNECT): secret code, product
        // ID, trouble silence and the history upload, then hang up.
        [Fact]
        public void Modem_ConnectAndUploadHistory()
        {
            Run(NewCustomer("Mod", "1234"), StartPanel("modem"), true, frm =>
            {
                Connect(frm);
                Press(frm, "btnTroubleSilence");
                Upload(frm, "chkbxHistoryData");
                Assert.Contains("History Data uploaded", Lines(frm));
                Assert.Equal(new[] { Record(0, 0x23) }, Facp(frm).historyData.historyEvents.Cast<string>().Select(e => e.Substring(0, 60)));
                Press(frm, "btnDisconnect");
                Assert.Contains("Hung Up.", Lines(frm));
            });
        }

        // Rule: a modem wait counts one tick per 100 ms interval (70 ticks, about 7 s, before it
        // asks again): the line dropped after the connect (the modem answers NO CARRIER and then
        // nothing), the wait of Trouble Silence has counted about 25 ticks 2.5 s after it began,
        // not twice as many. The port is then closed, which ends the wait.
        [Fact]
        public void Modem_LineDroppedAfterConnect_WaitCountsOneTickPerInterval()
        {
            Run(NewCustomer("Mod", "1234"), StartPanel("modem --drop-after 2"), true, frm =>
            {
                Connect(frm);
                int intTicks = -1;
                using (new System.Threading.Timer(o =>
                {
                    intTicks = Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.intTimeOut;
                    Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.objCom.Close();
                }, null, 2500, Timeout.Infinite))
                    Press(frm, "btnTroubleSilence");
                Assert.InRange(intTicks, 10, 35);
            });
        }

        // The download password prompt declined (Cancel) instead of answered.
        private bool boolDeclinePassword;

        // Rule: Download Points that stops before sending (the download password declined, no
        // saved configuration) gives the panel's jobs back; Download stays off without a saved
        // configuration.
        [Fact]
        public void Serial_PointDataStoppedEarly_ControlsBack()
        {
            Run(NewCustomer("Ser", "1234"), StartPanel("serial"), false, frm =>
            {
                Connect(frm);
                boolDeclinePassword = true;
                Press(frm, "btnPointData");
                Assert.True(Get<Button>(frm, "btnUploadFromPanel").Enabled);
                Assert.True(Get<Button>(frm, "btnDownloadToPanel").Enabled);
                boolDeclinePassword = false;
                Press(frm, "btnPointData");
                Assert.True(Get<Button>(frm, "btnUploadFromPanel").Enabled);
                Assert.True(Get<Button>(frm, "btnPointData").Enabled);
                Assert.False(Get<Button>(frm, "btnDownloadToPanel").Enabled);
            });
        }

        // Rule: a panel reporting a dotted firmware version (3.1) is connected all the same: the
        // 9600 (4.0) protocol and its configuration are built for it.
        [Fact]
        public void Serial_DottedFirmwareVersion_Connects()
        {
            Run(NewCustomer("Ser", "1234"), StartPanel("serial", "9600  40".PadRight(41) + "3.1 "), false, frm =>
            {
                Press(frm, "btnConnectOnUpDown");
                Assert.Contains("Panel name 9600  .   Panel firmware version 3.1 .", Lines(frm));
                Assert.IsType<Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager9600LS_40>(Ui.Field(frm, "pack"));
                Assert.NotNull(Facp(frm));
            });
        }

        // Rule: a point group whose reply fails the CRC check (a noisy line: after the connect the
        // port is given to a panel answering with --bad-crc) is asked again six times at most,
        // then the 9600 (4.0) point upload fails (-1) while the panel still answers. The panel is
        // stopped after 20 s, so an upload that keeps asking ends too.
        [Fact]
        public void Serial_PointUpload_BadCrcRepliesFailIt()
        {
            Run(NewCustomer("Ser", "1234"), StartPanel("serial"), false, frm =>
            {
                Connect(frm);
                prcPanel.Kill();
                UploadDownload.comMgr.closePort();
                UploadDownload.comMgr.setComPort(StartPanel("serial --bad-crc"));
                bool boolPanelStopped = false;
                using (new System.Threading.Timer(o => { boolPanelStopped = true; prcPanel.Kill(); }, null, 20000, Timeout.Infinite))
                    Assert.Equal(-1, (int)Ui.Call(frm, "uploadPointData_40"));
                Assert.False(boolPanelStopped);
            });
        }

        // Rule: over a connected call the evacuation buttons follow only what the panel did: a
        // declined download password leaves them as they were (manual evacuation open before it,
        // restore open during an evacuation), an acknowledged request swaps them.
        [Fact]
        public void Modem_EvacuationDeclined_ButtonsUnchanged()
        {
            Run(NewCustomer("Mod", "1234"), StartPanel("modem"), true, frm =>
            {
                Connect(frm);
                boolDeclinePassword = true;
                Press(frm, "btnManual");
                Assert.True(Get<Button>(frm, "btnManual").Enabled);
                Assert.False(Get<Button>(frm, "btnRestoralEvacuate").Enabled);
                boolDeclinePassword = false;
                Press(frm, "btnManual");
                Assert.False(Get<Button>(frm, "btnManual").Enabled);
                Assert.True(Get<Button>(frm, "btnRestoralEvacuate").Enabled);
                boolDeclinePassword = true;
                Press(frm, "btnRestoralEvacuate");
                Assert.False(Get<Button>(frm, "btnManual").Enabled);
                Assert.True(Get<Button>(frm, "btnRestoralEvacuate").Enabled);
                boolDeclinePassword = false;
                Press(frm, "btnRestoralEvacuate");
                Assert.True(Get<Button>(frm, "btnManual").Enabled);
                Assert.False(Get<Button>(frm, "btnRestoralEvacuate").Enabled);
            });
        }
    }
}
