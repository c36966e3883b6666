using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.CommunicationConventional;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPackage.Panel;
using Xunit;

namespace Tests
{
    // The conventional upload/download screen (PKPackage/GUI Upload_Download_Conventional) opened as
    // CustomerDetail opens it, over the modem line to the panel stand-in (panelsim.py on a pty,
    // see PanelSimulatorTests; run with LD_PRELOAD=libptyshim.so). The screen takes the port only
    // when SerialPort.GetPortNames() lists it, which Mono reads from /dev/ttyS*: the test links
    // /dev/ttyS<id> to the pty for the time of a test.
    public class ConventionalScreenTests : IDisposable
    {
        private Process prcPanel;
        private string strPortLink;
        private Upload_Download_Conventional objScreen;
        private readonly string strPortBefore = CustomerDetail.strComportForModem;
        private readonly int intModeBefore = Honeywell.Zenvefen.PKPackage.CommunicationConventional.Connectionsettings.intCommModeHelper;

        static ConventionalScreenTests()
        {
            RuntimeHelpers.RunClassConstructor(typeof(ConventionalTests).TypeHandle);
        }

        public void Dispose()
        {
            if (objScreen != null)
            {
                ModemManager.objCom.Close();
                objScreen.Dispose();
            }
            if (prcPanel != null && !prcPanel.HasExited)
                prcPanel.Kill();
            if (strPortLink != null)
                File.Delete(strPortLink);
            CustomerDetail.strComportForModem = strPortBefore;
            Honeywell.Zenvefen.PKPackage.CommunicationConventional.Connectionsettings.intCommModeHelper = intModeBefore;
        }

        static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        static T Control<T>(Form form, string name) where T : Control
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // PanelConfigurationTests' helper: answers every message box raised while the action runs.
        static void Answering(DialogResult result, Action action)
        {
            typeof(PanelConfigurationTests).GetMethod("Answering", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { result, action });
        }

        // The panel stand-in on a pty, linked as a listed port (strPortLink).
        private void StartPanel(string strOptions)
        {
            string strRoot = Path.GetDirectoryName(new Uri(typeof(ConventionalScreenTests).Assembly.CodeBase).LocalPath);
            while (!File.Exists(Path.Combine(strRoot, "stubs", "PanelSimulator", "panelsim.py")))
                strRoot = Path.GetDirectoryName(strRoot);
            string strLinkFile = Path.Combine(Path.GetTempPath(), "panel-" + Guid.NewGuid().ToString("N"));
            prcPanel = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(strRoot, "stubs", "PanelSimulator", "panelsim.py")
                + "\" --link-file \"" + strLinkFile + "\" " + strOptions) { UseShellExecute = false, RedirectStandardOutput = true });
            for (int i = 0; i < 100 && !File.Exists(strLinkFile); i++)
                Thread.Sleep(100);
            Thread.Sleep(100);
            strPortLink = "/dev/ttyS" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Process.Start("ln", "-s " + File.ReadAllText(strLinkFile).Trim() + " " + strPortLink).WaitForExit();
        }

        // A conventional customer, the panel (holding strSecret) on a pty linked as a listed port,
        // and the screen as CustomerDetail opens it for that customer over the modem.
        private Customer Open(string strSecret, string strPanelOptions = "")
        {
            Customer objCustomer = new Customer();
            objCustomer.FirstName = "Ud" + Guid.NewGuid().ToString("N").Substring(0, 8);
            objCustomer.LastName = "Modem";
            objCustomer.PhoneNumber = "555" + new Random().Next(1000000, 9999999);
            objCustomer.PanelType = "5/10 Zones Conv.";
            Assert.Equal(0, objCustomer.SaveCustomer());

            StartPanel("--link modem --conventional --panel 5UD --revision 0310 --secret " + strSecret + " " + strPanelOptions);

            // CustomerDetail's communication fields and the link chosen in Connectionsettings.
            CustomerDetail.intCustId = objCustomer.CustomerID;
            CustomerDetail.strCustomerNameForCommunication = objCustomer.FirstName + " " + objCustomer.LastName;
            CustomerDetail.strPhoneNumberForCommunication = objCustomer.PhoneNumber;
            CustomerDetail.strComportForModem = strPortLink;
            Honeywell.Zenvefen.PKPackage.CommunicationConventional.Connectionsettings.intCommModeHelper = (int)ConnectionMode.RS_232;
            objScreen = new Upload_Download_Conventional();
            objScreen.Show();
            return objCustomer;
        }

        // Fills in the modal form of type T the action opens, as the user would (once).
        static void OnDialog<T>(Action<T> fill, Action action) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Modal);
                if (form != null) { timer.Stop(); fill(form); }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        // Runs the action: each message box it raises is noted and answered OK, and the view (a
        // configuration screen) it shows is closed once no box lies over it.
        static void Viewing(Action action, System.Collections.Generic.ISet<Form> setBoxes)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form[] arrShown = Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !(f is Upload_Download_Conventional)).ToArray();
                foreach (Form form in arrShown.Where(f => !(f is PanelConfigutaion)))
                {
                    setBoxes.Add(form);
                    form.DialogResult = DialogResult.OK;
                }
                if (arrShown.All(f => f is PanelConfigutaion))
                    foreach (Form form in arrShown)
                        form.Close();
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        private string[] Messages()
        {
            return Control<ListBox>(objScreen, "lstbx_OnUpDown").Items.Cast<string>().ToArray();
        }

        // A Manager on the conventional panel's revision, as the screens that show uploads read them.
        private static Manager Reader()
        {
            Manager objManager = new Manager();
            objManager.udtPanelRevision = objManager.getPanelRevision("5/10 Zones Conv.");
            return objManager;
        }

        private void Connect()
        {
            Call(objScreen, "btnConnectOnUpDown_Click", null, EventArgs.Empty);
            Assert.Contains("Panel connected.", Messages());
        }

        // Job: connect dials the panel and verifies the customer's stored secret code; a panel
        // holding another code refuses it and the panel requests stay disabled.
        [Fact]
        public void Connect_StoredSecretCodeVerified_WrongOneRefused()
        {
            Customer objCustomer = Open("1234");
            Assert.Equal(0, new Manager().updateSecretCode("1234", objCustomer.CustomerID));
            Connect();
            Assert.Contains("Secret code verified.", Messages());
            Assert.True(Control<GroupBox>(objScreen, "gbxUploads").Enabled);
            Call(objScreen, "btnDisconnect_Click", null, EventArgs.Empty);
            Dispose();

            Open("1234");
            Call(objScreen, "btnConnectOnUpDown_Click", null, EventArgs.Empty);
            Assert.Contains("Request denied for verify secret code.", Messages());
            Assert.DoesNotContain("Panel connected.", Messages());
            Assert.False(Control<GroupBox>(objScreen, "gbxUploads").Enabled);
        }

        // Job: upload the whole configuration; the screen saves it for the customer as "Saved",
        // where the conventional reports find it.
        [Fact]
        public void UploadConfiguration_IsSavedInTheDatabase()
        {
            Customer objCustomer = Open("0000");
            Connect();
            Control<RadioButton>(objScreen, "radAllConfiguration").Checked = true;
            Answering(DialogResult.OK, () => Call(objScreen, "btnUploadFromPanel_Click", null, EventArgs.Empty));
            Assert.DoesNotContain("FS-Tools failed to upload data from panel.", Messages());
            Assert.True(Upload_Download_Conventional.udtUploadedFlags.blnConfigData);

            FACP objSaved = new FACP();
            objSaved.PanelRevisionText = "5/10 Zones Conv.";
            objSaved.intRevisionID = 1;
            Assert.Equal(0, new Manager().getData(objCustomer.CustomerID, FACPType.OFFICIAL, "Saved", ref objSaved));
            Assert.NotNull(objSaved.ConfigData.inputOutput.zone[0].zoneFunction.strFeatureValueDesc);
            // The conventional reports read it, with the customer's 8 ANN-BUS descriptions.
            string strDateConfig = "";
            Assert.Equal(0, new Report().catchCustomerData(objCustomer.CustomerID, "Saved", ref strDateConfig));
        }

        // Job: after a panel reset from the screen, the history upload stores the reset event.
        [Fact]
        public void UploadHistory_AfterReset_IsSavedInTheDatabase()
        {
            Customer objCustomer = Open("0000");
            Connect();
            Call(objScreen, "btnPanelReset_Click", null, EventArgs.Empty);
            Control<RadioButton>(objScreen, "radHistory").Checked = true;
            Answering(DialogResult.OK, () => Call(objScreen, "btnUploadFromPanel_Click", null, EventArgs.Empty));
            Assert.Contains("History data uploaded.", Messages());

            FACP objRead = new FACP();
            Assert.Equal(0, Reader().GetHistoryDataFromDB(objCustomer.CustomerID, ref objRead));
            Assert.Equal(DateTime.Now.Day.ToString(), objRead.historyData[0].historyEvents[0].historyEventDateTime.Day.strFeatureValueDesc);
            Assert.Equal((DateTime.Now.Year % 100).ToString(), objRead.historyData[0].historyEvents[0].historyEventDateTime.Year.strFeatureValueDesc);

            // View Uploaded Files opens the configuration screen on the uploaded history.
            string strShownDate = null;
            OnDialog<PanelConfigutaion>(f => { strShownDate = Convert.ToString(f.gridHistory["ColDateOnHistory", 0].Value); f.Close(); },
                () => Answering(DialogResult.OK, () => Call(objScreen, "btnViewUploadFiles_Click", null, EventArgs.Empty)));
            Assert.EndsWith("/" + DateTime.Now.Year, strShownDate);
        }

        // Job: upload the panel time; the screen stores the panel clock for the customer.
        [Fact]
        public void UploadTime_IsSavedInTheDatabase()
        {
            Customer objCustomer = Open("0000");
            Connect();
            Control<RadioButton>(objScreen, "radDateTime").Checked = true;
            Answering(DialogResult.OK, () => Call(objScreen, "btnUploadFromPanel_Click", null, EventArgs.Empty));
            Assert.Contains("Time date data uploaded.", Messages());

            FACP objRead = new FACP();
            Assert.Equal(0, Reader().GetTimeDateFromDB(objCustomer.CustomerID, 9, ref objRead));
            Assert.Equal(DateTime.Now.Day.ToString(), objRead.timeDateData.Day.strFeatureValue);
        }

        // Job: connect asks the panel for its product ID and takes the firmware generation from it.
        [Fact]
        public void Connect_ProductId_GivesTheFirmware()
        {
            Open("0000", "--revision 0250");
            Connect();
            Assert.Contains("5/10 Zones Conv. 0250.", Messages());
            Assert.Equal(2, Ui.Field(objScreen, "iPanelFirmware"));
        }

        // Job: upload the walk test; the panel's walk-test events are stored for the customer.
        [Fact]
        public void UploadWalkTest_IsSavedInTheDatabase()
        {
            Customer objCustomer = Open("0000", "--walktest 2");
            Connect();
            Control<RadioButton>(objScreen, "radWalktest").Checked = true;
            Answering(DialogResult.OK, () => Ui.Click(objScreen, "btnUploadFromPanel_Click"));
            Assert.Contains("Walktest data uploaded.", Messages());

            FACP objRead = new FACP();
            Assert.Equal(0, Reader().GetWalktestDataFromDB(objCustomer.CustomerID, ref objRead));
            Assert.Equal("Zone 1 Active", objRead.walktestData[0].walktestEvents[0].walktestEventNumber.strFeatureValue);
            Assert.Equal("Zone 2 Active", objRead.walktestData[0].walktestEvents[1].walktestEventNumber.strFeatureValue);
            Assert.Equal(DateTime.Now.Day.ToString(), objRead.walktestData[0].walktestEvents[1].walktestEventTimeDate.Day.strFeatureValueDesc);
        }

        // Job: download the time and date chosen in DateTimeForm; the panel clock then uploads as that date.
        [Fact]
        public void DownloadTimeDate_SetsThePanelClock()
        {
            Customer objCustomer = Open("0000");
            Connect();
            Control<RadioButton>(objScreen, "radDateDownload").Checked = true;
            OnDialog<DateTimeForm>(f => { ((DateTimePicker)Ui.Field(f, "dtpDate")).Value = new DateTime(2030, 3, 4); Ui.Click(f, "btnOK_Click"); },
                () => Ui.Click(objScreen, "btnDownloadToPanel_Click"));
            Assert.Contains("Time date data downloaded.", Messages());

            Control<RadioButton>(objScreen, "radDateTime").Checked = true;
            Answering(DialogResult.OK, () => Ui.Click(objScreen, "btnUploadFromPanel_Click"));
            FACP objRead = new FACP();
            Assert.Equal(0, Reader().GetTimeDateFromDB(objCustomer.CustomerID, 9, ref objRead));
            Assert.Equal("4", objRead.timeDateData.Day.strFeatureValue);
            Assert.Equal("30", objRead.timeDateData.Year.strFeatureValue);
        }

        // Job: download the saved configuration (its firmware the template's "01.01", none: the
        // blocks take the firmware the panel reported at Connect); a following upload reads the
        // downloaded values back (the factory-default DACT section's phone numbers, account codes,
        // test times, panel ID and service terminals among them), and Disconnect then hangs the modem up.
        [Fact]
        public void DownloadConfiguration_IsReadBackByUpload()
        {
            Customer objCustomer = Open("0000");
            Manager objManager = new Manager();
            FACP objFacp = (FACP)typeof(ConventionalTests).GetMethod("LoadFactoryDefault", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { objManager, objCustomer.CustomerID });
            objFacp.ConfigData.inputOutput.zone[2].zoneFunction.strFeatureValue = "1";
            objFacp.strPanelFirmwareString = "01.01";
            Assert.Equal(0, objManager.addConfigurationData(objCustomer.CustomerID, "Saved", ref objFacp));
            Connect();
            Control<RadioButton>(objScreen, "radAllConfigDownload").Checked = true;
            Answering(DialogResult.OK, () => Ui.Click(objScreen, "btnDownloadToPanel_Click"));
            Assert.Contains("System programming data downloaded.", Messages());
            Assert.Contains("Communicator and Event Codes downloaded.", Messages());
            Assert.Contains("Custom data downloaded.", Messages());

            Control<RadioButton>(objScreen, "radAllConfiguration").Checked = true;
            Answering(DialogResult.No, () => Ui.Click(objScreen, "btnUploadFromPanel_Click"));
            FACP objUploaded = ((ProtocolManager)Ui.Field(objScreen, "protoMgr")).udtFACPUploadConfigData;
            Assert.Equal("1", objUploaded.ConfigData.inputOutput.zone[2].zoneFunction.strFeatureValue);
            Assert.Equal("6", objUploaded.ConfigData.inputOutput.zone[1].zoneFunction.strFeatureValue);
            Func<DACT, string[]> Dact = d => new[] { d.centralStation.primaryPhone, d.centralStation.secondaryPhone }
                .SelectMany(p => new[] { p.phoneNumber, p.accountCode, p.hourTestTime, p.testTimeInterval, p.communicationformat })
                .Concat(new[] { d.serviceTerminal.panelIDNumber, d.serviceTerminal.ringCount, d.serviceTerminal.phoneNumber1, d.serviceTerminal.phoneNumber2, d.centralStation.PhoneLineSupervision })
                .Select(f => f.strFeatureValue).ToArray();
            Assert.Equal(Dact(objFacp.ConfigData.optionModules.dact), Dact(objUploaded.ConfigData.optionModules.dact));

            Ui.Click(objScreen, "btnDisconnect_Click");
            Assert.Contains("Hung Up.", Messages());
            Assert.False(ModemManager.objCom.IsOpen);
        }

        // Job: a line dropped during a transfer is reported and the panel requests are disabled.
        [Fact]
        public void DroppedLine_DuringUpload_IsReported()
        {
            Open("0000", "--drop-after 3");
            Connect();
            Control<RadioButton>(objScreen, "radDateTime").Checked = true;
            Answering(DialogResult.OK, () => Ui.Click(objScreen, "btnUploadFromPanel_Click"));
            Assert.Contains("Panel connection lost. Please connect the panel and try again.", Messages());
            Assert.False(Control<GroupBox>(objScreen, "gbxUploads").Enabled);
        }

        // Job: the panel commands (silences, evacuation, clear walk test, clear history) are
        // acknowledged; after clearing the history the panel has none to upload.
        [Fact]
        public void PanelCommands_AreAcknowledged_ClearHistoryEmptiesIt()
        {
            Open("0000");
            Connect();
            foreach (string strHandler in new[] { "btnTroubleSilence_Click", "btnAlarmSilence_Click", "btnManual_Click", "btnRestoralEvacuate_Click", "btnClearWalkTest_Click", "btnClearHistory_Click" })
                Answering(DialogResult.Yes, () => Ui.Click(objScreen, strHandler));
            Assert.Equal(new[] { "Trouble silenced Successfully.", "Alarm Silenced.", "Manual evac at panel end.", "Evac restored at panel end.", "Walktest data cleared.", "History data cleared." },
                Messages().Skip(Messages().Length - 6));

            Control<RadioButton>(objScreen, "radHistory").Checked = true;
            Answering(DialogResult.OK, () => Ui.Click(objScreen, "btnUploadFromPanel_Click"));
            Assert.Contains("No history events present in panel.", Messages());
        }

        // Job: the screen's command button opens the test client; over the modem it dials the panel,
        // a packet it builds goes out on the line and the panel's answer is shown in hex.
        [Fact]
        public void TestClient_SendsAPacketOverTheModem()
        {
            Open("0000");
            string strRead = null;
            OnDialog<USB_Test_Client>(f =>
            {
                Ui.Click(f, "btnInitModem_Click");
                f.radTimeDateUpload.Checked = true;
                Ui.Click(f, "btnCreatePacket_Click");
                Ui.Click(f, "btnWrite_Click");
                strRead = f.txtUplaodPacket.Text;
                f.Close();
            }, () => Ui.Click(objScreen, "btnCommand_Click"));
            Assert.Contains("Data Bytes Read", strRead);
            Assert.Contains("10  01  01  FE  20  70", strRead);
        }

        // Job: the test client builds the history upload requests, one for each of the panel's four
        // history groups (codes 2080 to 2083).
        [Fact]
        public void TestClient_BuildsTheHistoryRequests()
        {
            Open("0000");
            string strPacket = null;
            OnDialog<USB_Test_Client>(f =>
            {
                f.radHistoryUplaod.Checked = true;
                Ui.Dialogs(() => Ui.Click(f, "btnCreatePacket_Click"), box => { if (box != f) box.Close(); });
                strPacket = f.txtDownloadPacket.Text;
                f.Close();
            }, () => Ui.Click(objScreen, "btnCommand_Click"));
            Assert.Contains("10  01  01  FE  20  80", strPacket);
            Assert.Contains("10  01  01  FE  20  83", strPacket);
        }

        // Job: the secret-code requests: the panel's code is read, then cleared to the default.
        [Fact]
        public void SecretCode_ReadAndCleared()
        {
            Open("0000");
            Connect();
            Ui.Click(objScreen, "btnReadSecretCode_Click");
            Assert.Contains("Secret code read 0000.", Messages());
            Ui.Click(objScreen, "btnClearSecretCode_Click");
            Assert.Contains("Secret Code Cleared.", Messages());
        }

        // Job: upload the system status; the panel and zone status are stored for the customer.
        [Fact]
        public void UploadSystemStatus_IsSavedInTheDatabase()
        {
            Customer objCustomer = Open("0000");
            Connect();
            Control<RadioButton>(objScreen, "radSystemStatus").Checked = true;
            Answering(DialogResult.OK, () => Ui.Click(objScreen, "btnUploadFromPanel_Click"));
            Assert.Contains("System status uploaded.", Messages());

            FACP objRead = new FACP();
            Assert.Equal(0, Reader().GetPanelStatusFromDB(objCustomer.CustomerID, 10, ref objRead));
            Assert.Equal(0, Reader().GetZoneStatusDataFromDB(objCustomer.CustomerID, 11, ref objRead));
        }

        // Job: the addressable screen's command button opens Unit_Test_Client_Addressable; on a
        // serial link the packet it builds goes out and the panel's answer is shown in hex.
        [Fact]
        public void AddressableTestClient_SendsAPacketOverSerial()
        {
            StartPanel("--link serial --panel 9200 --revision 40 --secret 0000");
            CustomerDetail.strComportForModem = strPortLink;
            Honeywell.Zenvefen.PKPlus.Panel.PanelRevisionAddr objRevisionBefore = CustomerDetail.objPanelRevision;
            CustomerDetail.objPanelRevision = new Honeywell.Zenvefen.PKPlus.Panel.PanelRevisionAddr { lngPanelRevisionID = 6 };
            string strRead = null;
            using (Honeywell.Zenvefen.PKPlus.GUI.Upload_Download frmUpload = new Honeywell.Zenvefen.PKPlus.GUI.Upload_Download())
            {
                ((ComboBox)Ui.Field(frmUpload, "cbxPortBaudRate")).SelectedIndex = 0;
                OnDialog<Unit_Test_Client_Addressable>(f =>
                {
                    f.cbxCommMode.SelectedItem = "Serial";
                    f.radVerifySecretCode.Checked = true;
                    Ui.Click(f, "btnCreatePacket_Click");
                    Ui.Click(f, "btnWrite_Click");
                    strRead = f.txtUplaodPacket.Text;
                    f.Close();
                }, () => Ui.Click(frmUpload, "btnCommand_Click"));
            }
            Honeywell.Zenvefen.PKPlus.GUI.UploadDownload.comMgr.closePort();
            CustomerDetail.objPanelRevision = objRevisionBefore;
            Assert.Contains("Data Bytes Read", strRead);
            Assert.Contains("10  1  1  FE  10  50  0  0  0  0  0  1  6  ", strRead);
        }

        // Answers the secret-code input box the action raises with the code.
        static void EnteringSecretCode(string strCode, Action action)
        {
            Ui.Dialogs(action, f =>
            {
                Func<Control, System.Collections.Generic.IEnumerable<Control>> all = null;
                all = c => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x)));
                TextBox tbx = all(f).OfType<TextBox>().FirstOrDefault();
                if (tbx != null) tbx.Text = strCode;
                f.DialogResult = DialogResult.OK;
            });
        }

        // Job: Set Secret Code at Panel changes the panel's code and stores it for the customer;
        // the next Connect is verified with it.
        [Fact]
        public void SetSecretCodeAtPanel_ReconnectsWithTheNewCode()
        {
            Open("0000");
            Connect();
            EnteringSecretCode("4321", () => ((Button)Ui.Field(objScreen, "btnSetSecretCodeAtPanel")).PerformClick());
            Assert.Contains("Secret code changed.", Messages());
            Ui.Click(objScreen, "btnDisconnect_Click");
            Ui.Click(objScreen, "btnClear_Click");
            Connect();
            Assert.Contains("Secret code verified.", Messages());
        }

        // Job: Set Secret Code at PC stores the code for the customer only: the panel, still
        // holding the old one, refuses the next Connect.
        [Fact]
        public void SetSecretCodeAtPC_IsSentAtTheNextConnect()
        {
            Open("0000");
            Connect();
            EnteringSecretCode("5678", () => ((Button)Ui.Field(objScreen, "btnSetSecretCodePC")).PerformClick());
            Ui.Click(objScreen, "btnDisconnect_Click");
            Ui.Click(objScreen, "btnConnectOnUpDown_Click");
            Assert.Contains("Request denied for verify secret code.", Messages());
        }

        // Job: View Configuration Files shows the customer's saved configuration (saved from the
        // configuration screen), read only.
        [Fact]
        public void ViewConfigurationFiles_ShowsTheSavedConfiguration()
        {
            Customer objCustomer = Open("0000");
            PanelConfigutaion objConfig = (PanelConfigutaion)typeof(PanelConfigurationTests).GetMethod("Open", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { objCustomer, "Factory Default" });
            objConfig.gridZoneFirstFive["ColumnType", 3].Value = "Pull Station";
            Answering(DialogResult.OK, () => ((Button)Ui.Field(objConfig, "btnSaveToDatabase")).PerformClick());
            Answering(DialogResult.No, () => objConfig.Close());
            CustomerDetail.intCustomerIdForConfigure = 0;
            Connect();
            object objShown = null;
            bool boolSaveEnabled = true;
            OnDialog<PanelConfigutaion>(f => { objShown = f.gridZoneFirstFive["ColumnType", 3].Value; boolSaveEnabled = ((Button)Ui.Field(f, "btnSaveToDatabase")).Enabled; f.Close(); },
                () => Answering(DialogResult.OK, () => ((Button)Ui.Field(objScreen, "btnViewConfigFiles")).PerformClick()));
            Assert.Equal("Pull Station", objShown);
            Assert.False(boolSaveEnabled);
        }

        // Job: an uploaded configuration is saved whole, the NULs of the panel's bytes included, and Down
        // Load To Panel on the configuration screen then sends the banner and zone descriptions uploaded.
        [Fact]
        public void UploadedConfiguration_DownLoadToPanelOnTheConfigurationScreen_SendsWhatWasUploaded()
        {
            Customer objCustomer = Open("0000");
            Manager objManager = new Manager();
            FACP objFacp = (FACP)typeof(ConventionalTests).GetMethod("LoadFactoryDefault", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { objManager, objCustomer.CustomerID });
            objFacp.ConfigData.systemSetup.banner.bannerText.strFeatureValue = "Main Street Plant".PadRight(40);
            objFacp.ConfigData.inputOutput.zone[4].zoneDescription.strFeatureValue = "Lobby";
            objFacp.strPanelFirmwareString = "01.01";
            Assert.Equal(0, objManager.addConfigurationData(objCustomer.CustomerID, "Saved", ref objFacp));
            Connect();
            Control<RadioButton>(objScreen, "radAllConfigDownload").Checked = true;
            Answering(DialogResult.OK, () => Ui.Click(objScreen, "btnDownloadToPanel_Click"));
            Control<RadioButton>(objScreen, "radAllConfiguration").Checked = true;
            Answering(DialogResult.Yes, () => Ui.Click(objScreen, "btnUploadFromPanel_Click"));
            Ui.Click(objScreen, "btnDisconnect_Click");

            PanelConfigutaion objConfig = (PanelConfigutaion)typeof(PanelConfigurationTests).GetMethod("Open", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { objCustomer, "Saved" });
            FACP objUploaded = null;
            OnDialog<Upload_Download_Conventional>(f =>
            {
                Ui.Click(f, "btnConnectOnUpDown_Click");
                Control<RadioButton>(f, "radAllConfigDownload").Checked = true;
                Answering(DialogResult.OK, () => Ui.Click(f, "btnDownloadToPanel_Click"));
                Control<RadioButton>(f, "radAllConfiguration").Checked = true;
                Answering(DialogResult.No, () => Ui.Click(f, "btnUploadFromPanel_Click"));
                objUploaded = ((ProtocolManager)Ui.Field(f, "protoMgr")).udtFACPUploadConfigData;
                Ui.Click(f, "btnCloase_Click");
            }, () => ((Button)Ui.Field(objConfig, "btnDownLoadToPanel")).PerformClick());
            Answering(DialogResult.No, () => objConfig.Close());
            CustomerDetail.intCustomerIdForConfigure = 0;
            Assert.Equal("Main Street Plant".PadRight(40), objUploaded.ConfigData.systemSetup.banner.bannerText.strFeatureValue);
            Assert.StartsWith("Lobby", objUploaded.ConfigData.inputOutput.zone[4].zoneDescription.strFeatureValue);
        }

        // Job: View Uploaded Files, opened from the upload screen that a configuration screen's Down Load
        // To Panel opened, leaves that screen's configuration: its next Save To Database saves its
        // banner and zones.
        [Fact]
        public void ViewUploadedFiles_FromDownLoadToPanel_ScreenUnderItSavesItsConfiguration()
        {
            UploadFilters udtFlagsBefore = Upload_Download_Conventional.udtUploadedFlags;
            Upload_Download_Conventional.udtUploadedFlags = new UploadFilters();
            Customer objCustomer = Open("0000");
            Manager objManager = new Manager();
            FACP objFacp = (FACP)typeof(ConventionalTests).GetMethod("LoadFactoryDefault", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { objManager, objCustomer.CustomerID });
            objFacp.ConfigData.systemSetup.banner.bannerText.strFeatureValue = "R4 SOUTH DEPOT      400 MAPLE AVENUE    ";
            objFacp.ConfigData.inputOutput.zone[2].zoneFunction.strFeatureValue = "1";
            Assert.Equal(0, objManager.addConfigurationData(objCustomer.CustomerID, "Saved", ref objFacp));
            PanelConfigutaion objConfig = (PanelConfigutaion)typeof(PanelConfigurationTests).GetMethod("Open", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { objCustomer, "Saved" });
            try
            {
                OnDialog<Upload_Download_Conventional>(f =>
                {
                    Ui.Click(f, "btnConnectOnUpDown_Click");
                    Control<RadioButton>(f, "radDateTime").Checked = true;
                    Answering(DialogResult.OK, () => Ui.Click(f, "btnUploadFromPanel_Click"));
                    OnDialog<PanelConfigutaion>(v => v.Close(), () => Answering(DialogResult.OK, () => ((Button)Ui.Field(f, "btnViewUploadFiles")).PerformClick()));
                    Ui.Click(f, "btnDisconnect_Click");
                    Ui.Click(f, "btnCloase_Click");
                }, () => ((Button)Ui.Field(objConfig, "btnDownLoadToPanel")).PerformClick());
                Ui.Dialogs(() => ((Button)Ui.Field(objConfig, "btnSaveToDatabase")).PerformClick(), d => d.DialogResult = d.Text == "Save Configuration Data" ? DialogResult.OK : DialogResult.Yes);
            }
            finally
            {
                Answering(DialogResult.No, () => objConfig.Close());
                CustomerDetail.intCustomerIdForConfigure = 0;
                Upload_Download_Conventional.udtUploadedFlags = udtFlagsBefore;
            }
            FACP objSaved = (FACP)typeof(ConventionalTests).GetMethod("LoadSaved", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { objCustomer.CustomerID, "Saved" });
            Assert.Equal("R4 SOUTH DEPOT      400 MAPLE AVENUE    ", objSaved.ConfigData.systemSetup.banner.bannerText.strFeatureValue);
            Assert.Equal("Pull Station", objSaved.ConfigData.inputOutput.zone[2].zoneFunction.strFeatureValueDesc);
        }

        // Rule: the views opened from the upload screen over a configuration screen (Down Load To Panel)
        // after Upload All raise no message box, and the screen under them keeps its configuration
        // (the uploaded one has its zones disabled) and still marks an edit.
        [Fact]
        public void Views_OverTheConfigurationScreen_NoMessageBox_EditStillMarked()
        {
            UploadFilters udtFlagsBefore = Upload_Download_Conventional.udtUploadedFlags;
            Customer objCustomer = Open("0000");
            PanelConfigutaion objConfig = (PanelConfigutaion)typeof(PanelConfigurationTests).GetMethod("Open", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { objCustomer, "Factory Default" });
            var setBoxes = new System.Collections.Generic.HashSet<Form>();
            string strZoneBefore = PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneEnabled.strFeatureValueDesc;
            try
            {
                OnDialog<Upload_Download_Conventional>(f =>
                {
                    Ui.Click(f, "btnConnectOnUpDown_Click");
                    Control<RadioButton>(f, "radAllConfiguration").Checked = true;
                    Answering(DialogResult.No, () => Ui.Click(f, "btnUploadFromPanel_Click"));
                    foreach (string strView in new[] { "btnViewConfigFiles", "btnViewUploadFiles" })
                        Viewing(() => ((Button)Ui.Field(f, strView)).PerformClick(), setBoxes);
                    Ui.Click(f, "btnDisconnect_Click");
                    Ui.Click(f, "btnCloase_Click");
                }, () => ((Button)Ui.Field(objConfig, "btnDownLoadToPanel")).PerformClick());
                Assert.Empty(setBoxes);
                Assert.Equal(strZoneBefore, PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneEnabled.strFeatureValueDesc);
                objConfig.gridZoneFirstFive["ColumnCustomlabel", 0].Value = "LOBBY";
                Assert.True(PanelConfigutaion.boolValueUpdated);
            }
            finally
            {
                Answering(DialogResult.No, () => objConfig.Close());
                CustomerDetail.intCustomerIdForConfigure = 0;
                Upload_Download_Conventional.udtUploadedFlags = udtFlagsBefore;
            }
        }

        // Job: an edit made on the configuration screen before Down Load To Panel still counts once
        // View Configuration Files, opened from the upload screen over it, has closed.
        [Fact]
        public void ViewConfigurationFiles_OverTheConfigurationScreen_KeepsItsEdit()
        {
            Customer objCustomer = Open("0000");
            PanelConfigutaion objConfig = (PanelConfigutaion)typeof(PanelConfigurationTests).GetMethod("Open", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { objCustomer, "Factory Default" });
            try
            {
                objConfig.gridZoneFirstFive["ColumnCustomlabel", 0].Value = "LOBBY";
                OnDialog<Upload_Download_Conventional>(f =>
                {
                    Ui.Click(f, "btnConnectOnUpDown_Click");
                    Viewing(() => ((Button)Ui.Field(f, "btnViewConfigFiles")).PerformClick(), new System.Collections.Generic.HashSet<Form>());
                    Ui.Click(f, "btnDisconnect_Click");
                    Ui.Click(f, "btnCloase_Click");
                }, () => ((Button)Ui.Field(objConfig, "btnDownLoadToPanel")).PerformClick());
                Assert.True(PanelConfigutaion.boolValueUpdated);
            }
            finally
            {
                Answering(DialogResult.No, () => objConfig.Close());
                CustomerDetail.intCustomerIdForConfigure = 0;
            }
        }

        // Job: in a new start (nothing uploaded in this run) View Uploaded Files opens with the focus
        // in the first NFPA field; System Status shows its page, and closing the view, read only,
        // asks nothing (leaving a field unchanged is no edit, and the view holds no configuration).
        [Fact]
        public void ViewUploadedFiles_NewStart_SystemStatusShownAndClosedWithoutPrompt()
        {
            UploadFilters udtFlagsBefore = Upload_Download_Conventional.udtUploadedFlags;
            Upload_Download_Conventional.udtUploadedFlags = new UploadFilters();
            Open("0000");
            Connect();
            Exception objFault = null;
            bool boolStatusShown = false;
            var lstAsked = new System.Collections.Generic.List<string>();
            try
            {
                OnDialog<PanelConfigutaion>(f =>
                {
                    try { ((Button)Ui.Field(f, "btnSystemStatus")).PerformClick(); }
                    catch (Exception ex) { objFault = ex; }
                    Panel panStatus = (Panel)Ui.Field(f, "panSystemStatus");
                    boolStatusShown = panStatus.Parent.Controls.GetChildIndex(panStatus) < panStatus.Parent.Controls.GetChildIndex((Panel)Ui.Field(f, "panHistory"));
                    Ui.Dialogs(() => f.Close(), d => { lstAsked.Add(d.Text); d.DialogResult = DialogResult.No; });
                }, () => ((Button)Ui.Field(objScreen, "btnViewUploadFiles")).PerformClick());
            }
            finally { Upload_Download_Conventional.udtUploadedFlags = udtFlagsBefore; }
            Assert.Null(objFault);
            Assert.True(boolStatusShown);
            Assert.Empty(lstAsked);
        }

        // Job: after a refused Connect (the panel holds another code), Set Secret Code at PC can be
        // pressed while not connected; the next Connect sends the code entered and is verified.
        [Fact]
        public void RefusedConnect_SetSecretCodeAtPC_NextConnectVerified()
        {
            Open("5678");
            Call(objScreen, "btnConnectOnUpDown_Click", null, EventArgs.Empty);
            Assert.Contains("Request denied for verify secret code.", Messages());
            Button btnSetAtPC = (Button)Ui.Field(objScreen, "btnSetSecretCodePC");
            Assert.True(btnSetAtPC.CanSelect);
            Assert.False(((Button)Ui.Field(objScreen, "btnReadSecretCode")).CanSelect);
            EnteringSecretCode("5678", () => btnSetAtPC.PerformClick());
            Assert.Contains("Secret code saved at PC.", Messages());
            Connect();
            Assert.Contains("Secret code verified.", Messages());
        }

        // Rule: the modem read returns (nothing) when no byte waits, instead of blocking.
        [Fact]
        public void ModemRead_NothingWaiting_ReturnsNull()
        {
            StartPanel("--link modem --conventional");
            ModemManager.objCom.PortName = strPortLink;
            ModemManager.objCom.Open();
            try
            {
                System.Threading.Tasks.Task<byte[]> objRead = System.Threading.Tasks.Task.Run(() => new ModemManager().Read());
                Assert.True(objRead.Wait(5000));
                Assert.Null(objRead.Result);
            }
            finally { ModemManager.objCom.Close(); }
        }
    }
}
