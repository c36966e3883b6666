using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.XPath;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;
using Xunit;

namespace Tests
{
    // Addressable upload/download screen of PKPlus/GUI (Upload_Download), on the addressable
    // databases of AddressableDbFixture; its jobs run over IP against the ES200 panel stand-in
    // (panelsim.py, see PanelSimulatorAddressableTests). Each IP job opens its own session and
    // the screen polls the panel for 6 s before each request, so these tests take minutes.
    public class UploadDownloadTests : IClassFixture<AddressableDbFixture>, IDisposable
    {
        private Process prcPanel;
        private Upload_Download frmScreen;
        // More options of the panel stand-in that OpenOverIP starts.
        private string strPanelOptions = "";

        public UploadDownloadTests(AddressableDbFixture db)
        {
        }

        public void Dispose()
        {
            if (frmScreen != null)
                frmScreen.Dispose();
            if (prcPanel != null && !prcPanel.HasExited)
                prcPanel.Kill();
        }

        // The checkout's root, found upwards from the test binaries.
        private static string Root()
        {
            string strRoot = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(strRoot, "stubs", "PanelSimulator", "panelsim.py")))
                strRoot = Path.GetDirectoryName(strRoot.TrimEnd('/'));
            return strRoot;
        }

        // The panel stand-in started with strOptions; what it writes to its link file (the pty's
        // path or the TCP port).
        private string StartPanel(string strRoot, string strOptions)
        {
            string strLinkFile = Path.Combine(Path.GetTempPath(), "panel-" + Guid.NewGuid().ToString("N"));
            prcPanel = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(strRoot, "stubs", "PanelSimulator", "panelsim.py")
                + "\" " + strOptions + " --link-file \"" + strLinkFile + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            for (int i = 0; i < 100 && !File.Exists(strLinkFile); i++)
                Thread.Sleep(100);
            return File.ReadAllText(strLinkFile).Trim();
        }

        // The ES200 panel stand-in (secret code 1234, two walk-test events, readings of detectors
        // 1-3) on 127.0.0.1, its
        // product ID ("0200", the firmware) and system programming as long as the screen reads
        // them (2 and 40 pieces), App.config's AlarmentHost/Port pointed at it, and the screen as
        // CustomerDetail opens it for an ES200 customer whose stored secret code is strSecret,
        // on the Ethernet link.
        private int OpenOverIP(string strSecret, bool boolSaved)
        {
            string strRoot = Root();
            string strPort = StartPanel(strRoot, "--link tcp --port 0 --product-id \"" + "0200   1".PadRight(72) + "\" --secret 1234 --protocol \""
                + Path.Combine(strRoot, "Honeywell.Zenvefen", "Protocol", "ESseries_1.0.xml") + "\" --upload-length 2010=3100 --upload-length 2142=1838 --upload-length 2041=401 --upload-length 2020=437 --point-record 116 --walktest 2 --sensitivity 3" + strPanelOptions);
            AddressableDbFixture.SetSettings("AlarmentHost", "127.0.0.1", "AlarmentPort", strPort);

            int intCustomerId = NewCustomer();
            Security.updateSecreteCode(intCustomerId, strSecret);
            Security.SetDownloadPasswordState(true);
            Manager objManager = new Manager();
            objManager.getPanelInformation("FacpES200", ref CustomerDetail.objPanelRevision);
            if (boolSaved)
            {
                // A saved configuration: factory defaults (their zone messages too) but the message
                // of zone 3.
                FACP objSaved = FacpObject.CreatePanelObject(CustomerDetail.objPanelRevision.intPanelType, Convert.ToInt32(CustomerDetail.objPanelRevision.strFirmwareVersionID));
                objSaved.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
                Assert.Equal(0, objManager.getFeatureValueMap(objSaved.intRevisionID));
                objManager.fillFacpWithFactoryDefaults(ref objSaved);
                objSaved.systemConfigData.inputOutput.zone[3].zoneMessage.strFeatureValue = "2";
                // A detector past the 25th slot of its point packet, labelled.
                objSaved.deviceConfigData.detector[40].DeviceAddress.strFeatureValue = "41";
                objSaved.deviceConfigData.detector[40].DeviceTypeDescription.strFeatureValue = "2";
                objSaved.deviceConfigData.detector[40].CustomLabel.strFeatureValue = "LOBBY";
                // PAS 45 s, loop 1 CLIP; custom names of the first user-defined detector and module types.
                objSaved.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValue = "45";
                objSaved.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValue = "2"; // CLIP
                objSaved.deviceConfigData.udtDetectorTypes.First(t => t != null && t.strVal == "5").strDesc = "R5 SMOKE";
                objSaved.deviceConfigData.udtModuleTypes.First(t => t != null && t.strVal == "1").strDesc = "R5 MONITOR";
                Assert.Equal(0, objManager.insertConfigurationData(intCustomerId, "Saved", FACPType.Configuration, null, ref objSaved));
            }
            CustomerDetail.intCustId = intCustomerId;
            CustomerDetail.strCustomerNameForCommunication = "Ud Lee";
            CustomerDetail.strPanelTypeForCommunication = "FacpES200";
            Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bIsNFPAComm = false;
            frmScreen = new Upload_Download();
            frmScreen.Show(new Form());
            ((ComboBox)Ui.Field(frmScreen, "cmbCommunication")).SelectedIndex = 1;
            return intCustomerId;
        }

        // Fills the dialog T once the handler opens it, then presses its OK.
        private static void OnDialog<T>(Action<T> fill) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (o, e) =>
            {
                foreach (T frmDialog in Application.OpenForms.OfType<T>().ToArray())
                {
                    timer.Stop();
                    fill(frmDialog);
                    Ui.Click(frmDialog, "btnOK_Click");
                }
            };
            timer.Start();
        }

        private string[] Messages()
        {
            return ((ListBox)Ui.Field(frmScreen, "lstbx_OnUpDown")).Items.Cast<string>().ToArray();
        }

        // Job: connect over IP (ES series): secret code, product ID, the system programming
        // uploaded and saved for the customer.
        [Fact]
        public void IP_ConnectUploadsAndSavesSystemProgramming()
        {
            int intCustomerId = OpenOverIP("1234", false);
            Ui.Answering(DialogResult.Yes, () => Ui.Click(frmScreen, "btnIP_Click"));
            Assert.Contains("Secret code verified.", Messages());
            Assert.Contains("System programming data uploaded.", Messages());
            Assert.Contains("Uploaded data saved.", Messages());
            Assert.True(new Manager().configFilesExists(intCustomerId, "Saved"));
        }

        // Rule: a system programming reply the screen cannot read whole (3300 bytes, 42 pieces,
        // where IP Connect reads 40) fails the upload: IP Connect reports it and saves nothing
        // for the customer.
        [Fact]
        public void IP_ConnectWithUnreadableSystemProgramming_NotSaved()
        {
            strPanelOptions = " --upload-length 2010=3300";
            int intCustomerId = OpenOverIP("1234", false);
            Ui.Answering(DialogResult.Yes, () => Ui.Click(frmScreen, "btnIP_Click"));
            Assert.Contains("Secret code verified.", Messages());
            Assert.DoesNotContain("Uploaded data saved.", Messages());
            Assert.Contains("Upload failed. Please Try again.", Messages());
            Assert.False(new Manager().configFilesExists(intCustomerId, "Saved"));
        }

        // Jobs: download the saved configuration (factory defaults) over IP once connected, by
        // section (zones) and all of it (every section, points included); the panel acknowledges
        // each packet. Then the whole configuration uploaded and saved: the panel gives back the
        // zones, points, PAS and custom names it was sent.
        [Fact]
        public void IP_DownloadZonesAndAll_ThenUploadAll()
        {
            int intCustomerId = OpenOverIP("1234", true);
            Ui.Answering(DialogResult.No, () => Ui.Click(frmScreen, "btnIP_Click"));
            ((RadioButton)Ui.Field(frmScreen, "radZoneDownload")).Checked = true;
            Ui.Answering(DialogResult.No, () => Ui.Click(frmScreen, "btnDownloadToPanel_Click"));
            Assert.Contains("Zone data downloaded.", Messages());
            ((RadioButton)Ui.Field(frmScreen, "radAllConfigDownload")).Checked = true;
            Ui.Answering(DialogResult.No, () => Ui.Click(frmScreen, "btnDownloadToPanel_Click"));
            Assert.Contains("ANN Bus data downloaded.", Messages());
            Assert.Contains("System programming data downloaded.", Messages());
            Assert.Contains("4 packets of loop 1 points downloaded.", Messages());
            Assert.Contains("Custom data downloaded.", Messages());

            ((RadioButton)Ui.Field(frmScreen, "radAllConfiguration")).Checked = true;
            Ui.Answering(DialogResult.Yes, () => Ui.Click(frmScreen, "btnUploadFromPanel_Click"));
            Assert.Contains("Zone data uploaded.", Messages());
            Assert.Contains("Uploaded data saved.", Messages());
            FACP objUploaded = frmScreen.pack.udtFACP;
            Assert.Equal(objUploaded.systemConfigData.inputOutput.zone.Select((z, i) => i == 3 ? "2" : "0"), objUploaded.systemConfigData.inputOutput.zone.Select(z => z.zoneMessage.strFeatureValue));
            Assert.Equal("41", objUploaded.deviceConfigData.detector[40].DeviceAddress.strFeatureValue);
            Assert.Equal("LOBBY", objUploaded.deviceConfigData.detector[40].CustomLabel.strFeatureValue);
            Assert.Null(objUploaded.deviceConfigData.detector[39].DeviceAddress.strFeatureValue);
            FACP objSaved = FacpObject.CreatePanelObject(CustomerDetail.objPanelRevision.intPanelType, 1);
            objSaved.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
            Assert.Equal(0, new Manager().FillFACP(intCustomerId, "Saved", ref objSaved));
            Assert.Equal("45", objSaved.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValue);
            Assert.Equal("2", objSaved.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValue);
            Assert.Equal("R5 SMOKE", objSaved.deviceConfigData.udtDetectorTypes.First(t => t != null && t.strVal == "5").strDesc.TrimEnd());
            Assert.Equal("R5 MONITOR", objSaved.deviceConfigData.udtModuleTypes.First(t => t != null && t.strVal == "1").strDesc.TrimEnd());

            // The saved configuration opens as the main window's Configure > Saved Configuration opens it.
            new Manager().fetchMessages(ref CustomerDetail.arlMessages);
            var lstBoxes = new System.Collections.Generic.List<string>();
            using (var frmConfiguration = new Honeywell.Zenvefen.PKPlus.GUI.SystemInformation())
            {
                frmConfiguration.writeMessage("Ud Lee", "", "Saved", intCustomerId, (int)CustomerDetail.objPanelRevision.lngPanelRevisionID);
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolUploadedFilesExist = false;
                Ui.Dialogs(() => { frmConfiguration.Show(); Application.DoEvents(); }, frmBox => { lstBoxes.Add(frmBox.Text); frmBox.Close(); });
                Assert.Empty(lstBoxes);
                Assert.Equal("45", ((TextBox)Ui.Field(Ui.Field(frmConfiguration, "uctrlSystemSettings1"), "txtPAS")).Text);
            }
        }

        // Job: the whole configuration uploaded over IP for a customer with a saved configuration
        // (zone 3's message 2; the panel holds none): answered No to the overwrite, the saved
        // configuration stays as it was; answered Yes, the upload replaces it.
        [Fact]
        public void IP_UploadAll_DeclinedOverwriteKeepsTheSavedConfiguration()
        {
            int intCustomerId = OpenOverIP("1234", true);
            Ui.Answering(DialogResult.No, () => Ui.Click(frmScreen, "btnIP_Click"));
            ((RadioButton)Ui.Field(frmScreen, "radAllConfiguration")).Checked = true;
            FACP objSaved = FacpObject.CreatePanelObject(CustomerDetail.objPanelRevision.intPanelType, Convert.ToInt32(CustomerDetail.objPanelRevision.strFirmwareVersionID));
            objSaved.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
            foreach (DialogResult result in new[] { DialogResult.No, DialogResult.Yes })
            {
                Ui.Answering(result, () => ((Button)Ui.Field(frmScreen, "btnUploadFromPanel")).PerformClick());
                Assert.Contains("Zone data uploaded.", Messages());
                Assert.Equal(0, new Manager().FillFACP(intCustomerId, "Saved", ref objSaved));
                Assert.Equal(result == DialogResult.No ? "2" : "0", objSaved.systemConfigData.inputOutput.zone[3].zoneMessage.strFeatureValue);
            }
        }

        // Jobs: the secret code set at the panel (the dialog's new code), which the panel then
        // verifies; a code the panel does not hold is refused; the code cleared at the panel.
        [Fact]
        public void IP_SecretCode_SetAtPanel_WrongRefused_Cleared()
        {
            int intCustomerId = OpenOverIP("1234", false);
            OnDialog<ChangeSecretCode>(frmCode =>
            {
                ((TextBox)Ui.Field(frmCode, "tbxNewSecretCode")).Text = "4321";
                ((TextBox)Ui.Field(frmCode, "tbxConfirmSecretCode")).Text = "4321";
            });
            Ui.Click(frmScreen, "button1_Click");
            Assert.Equal("4321", Security.getSecreteCode(intCustomerId));

            Security.updateSecreteCode(intCustomerId, "1234");
            Ui.Answering(DialogResult.Yes, () => Ui.Click(frmScreen, "btnIP_Click"));
            Assert.Contains("Verify secret code request denied.", Messages());
            Assert.DoesNotContain("Secret code verified.", Messages());

            Security.updateSecreteCode(intCustomerId, "4321");
            Ui.Answering(DialogResult.Yes, () => Ui.Click(frmScreen, "btnClearSecretCode_Click"));
            Assert.Contains("Secret code verified.", Messages());
            Assert.Contains("Secret Code Cleared.", Messages());
            Assert.Equal("0000", Security.getSecreteCode(intCustomerId));
        }

        // Jobs: set the panel's time (the time chosen in the date/time dialog), then upload the
        // panel's date and time.
        [Fact]
        public void IP_SetTime_ThenUploadDateTime()
        {
            OpenOverIP("1234", false);
            OnDialog<DateTimeForm>(frmTime =>
            {
                ((DateTimePicker)Ui.Field(frmTime, "dtpDate")).Value = new DateTime(2024, 3, 5);
                ((DateTimePicker)Ui.Field(frmTime, "dtpTime")).Value = new DateTime(2024, 3, 5, 14, 30, 0);
            });
            ((RadioButton)Ui.Field(frmScreen, "radDateDownload")).Checked = true;
            Ui.Click(frmScreen, "btnDownloadToPanel_Click");
            ((RadioButton)Ui.Field(frmScreen, "radDateTime")).Checked = true;
            Ui.Answering(DialogResult.OK, () => Ui.Click(frmScreen, "btnUploadFromPanel_Click"));
            Assert.Contains(Messages(), m => m.StartsWith("Time date data downloaded."));
            Assert.Contains(Messages(), m => m.StartsWith("Time date data uploaded.   3/5/24 14:3"));
        }

        // Jobs: panel commands over IP (clear history, reset, evacuate, restore, trouble silence),
        // then the history uploaded and saved, then the walk test and the panel status uploaded.
        [Fact]
        public void IP_PanelCommands_ThenHistoryAndWalktestUpload()
        {
            OpenOverIP("1234", false);
            Ui.Answering(DialogResult.Yes, () =>
            {
                foreach (string strHandler in new[] { "btnClearHistory_Click", "btnPanelReset_Click", "btnManual_Click", "btnRestoralEvacuate_Click", "btnTroubleSilence_Click" })
                    Ui.Click(frmScreen, strHandler);
            });
            Assert.Contains("History data cleared.", Messages());
            Assert.Contains("Panel Reset.", Messages());
            Assert.Contains("Manual evac at panel end.", Messages());
            Assert.Contains("Evac restored at panel end.", Messages());
            Assert.Contains("Trouble silenced Successfully.", Messages());

            ((RadioButton)Ui.Field(frmScreen, "radHistory")).Checked = true;
            Ui.Answering(DialogResult.Yes, () => Ui.Click(frmScreen, "btnUploadFromPanel_Click"));
            Assert.Contains("1 of 1 history data packets uploaded.", Messages());
            Assert.Contains("History Data uploaded", Messages());
            // The panel's records, newest first: trouble silence (event 0x23), restore (sent as the
            // unlock request, 0x25), evacuate, reset, numbered as recorded, zone 0, this year; stored
            // as the pages' text records (number, type, zone, "HH*MM MM/DD/YY", device).
            string[] strEvents = frmScreen.pack.udtFACP.historyData.historyEvents.Cast<string>().ToArray();
            Func<int, int, string> Record = (n, t) => n.ToString().PadRight(20) + t.ToString().PadRight(20) + "0".PadRight(20);
            Assert.Equal(new[] { Record(3, 0x23), Record(2, 0x25), Record(1, 0x20), Record(0, 0x24) }, strEvents.Select(s => s.Substring(0, 60)));
            Assert.All(strEvents, s => Assert.Equal(80, s.Length));
            Assert.All(strEvents, s => Assert.Equal(DateTime.Now.ToString("MM'/'dd'/'yy"), s.Substring(66, 8)));
            // Saved: the uploaded files of the customer can be viewed.
            Assert.True(((Button)Ui.Field(frmScreen, "btnViewUploadFiles")).Enabled);

            // The walk test recorded at the panel: two point-test events (0x27), numbered 0 and 1.
            ((RadioButton)Ui.Field(frmScreen, "radWalktest")).Checked = true;
            Ui.Answering(DialogResult.Yes, () => Ui.Click(frmScreen, "btnUploadFromPanel_Click"));
            Assert.Contains("Walktest data packets uploaded.", Messages());
            Assert.Equal(new[] { Record(0, 0x27), Record(1, 0x27) }, frmScreen.pack.udtFACP.walktestData.WalktestEvents.Cast<string>().Select(s => s.Substring(0, 60)));

            // The panel status (the stand-in's is all clear): each of the ES200's 69 faults off.
            ((RadioButton)Ui.Field(frmScreen, "radSystemStatus")).Checked = true;
            Ui.Answering(DialogResult.Yes, () => Ui.Click(frmScreen, "btnUploadFromPanel_Click"));
            Assert.Contains("Panel Status data uploaded.", Messages());
            Assert.All(frmScreen.pack.udtFACP.systemStatusData.panelStatus.panelFault, f => Assert.Equal("0", f.strTypeAlarm));
        }

        // Jobs: IP Connect, the panel's system programming saved over the saved configuration
        // (Yes), then a download as the first job: points, then system programming; the
        // configuration keeps its points and the screen stays usable after each.
        [Fact]
        public void IP_Connect_ThenDownloadsFromTheSavedConfiguration()
        {
            int intCustomerId = OpenOverIP("1234", true);
            Ui.Answering(DialogResult.Yes, () => Ui.Click(frmScreen, "btnIP_Click"));
            Assert.Contains("Uploaded data saved.", Messages());
            FACP objSaved = FacpObject.CreatePanelObject(CustomerDetail.objPanelRevision.intPanelType, 1);
            objSaved.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
            Assert.Equal(0, new Manager().FillFACP(intCustomerId, "Saved", ref objSaved));
            Assert.Equal("LOBBY", objSaved.deviceConfigData.detector[40].CustomLabel.strFeatureValue);
            Button btnDownload = (Button)Ui.Field(frmScreen, "btnDownloadToPanel");
            ((RadioButton)Ui.Field(frmScreen, "radPointProgramming")).Checked = true;
            Ui.Answering(DialogResult.No, () => btnDownload.PerformClick());
            Assert.Contains("4 packets of loop 1 points downloaded.", Messages());
            Assert.True(btnDownload.Enabled);
            ((RadioButton)Ui.Field(frmScreen, "radSyatemProgDownload")).Checked = true;
            Ui.Answering(DialogResult.No, () => btnDownload.PerformClick());
            Assert.Contains("System programming data downloaded.", Messages());
        }

        // Jobs: after IP Connect, uploads one after another on the screen: the walk test (no
        // communicator prompt, which belongs to the whole configuration upload), then the date
        // and time.
        [Fact]
        public void IP_UploadsOneAfterAnother_AfterConnect()
        {
            OpenOverIP("1234", true);
            Ui.Answering(DialogResult.No, () => Ui.Click(frmScreen, "btnIP_Click"));
            Button btnUpload = (Button)Ui.Field(frmScreen, "btnUploadFromPanel");
            var lstShown = new System.Collections.Generic.List<Form>();
            ((RadioButton)Ui.Field(frmScreen, "radWalktest")).Checked = true;
            Ui.Dialogs(() => btnUpload.PerformClick(), f => { lstShown.Add(f); f.DialogResult = DialogResult.Yes; });
            Assert.Contains("Walktest data packets uploaded.", Messages());
            Assert.DoesNotContain(lstShown, f => f is CommunicatorSelector);
            ((RadioButton)Ui.Field(frmScreen, "radDateTime")).Checked = true;
            Ui.Answering(DialogResult.OK, () => btnUpload.PerformClick());
            Assert.Contains(Messages(), m => m.StartsWith("Time date data uploaded."));
        }

        // Job: Inspection and Testing > Upload Data (the screen in NFPA mode): IP Connect, then
        // Upload; the panel's detector readings become the upload list of the page.
        [Fact]
        public void IP_NfpaUpload_FillsTheInspectionUploadList()
        {
            OpenOverIP("1234", false);
            frmScreen.Dispose();
            Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bIsNFPAComm = true;
            try
            {
                frmScreen = new Upload_Download();
                frmScreen.Show(new Form());
                ((ComboBox)Ui.Field(frmScreen, "cmbCommunication")).SelectedIndex = 1;
                Ui.Answering(DialogResult.Yes, () => ((Button)Ui.Field(frmScreen, "btnIP")).PerformClick());
                Ui.Answering(DialogResult.OK, () => ((Button)Ui.Field(frmScreen, "btnUploadNFPA")).PerformClick());
            }
            finally
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bIsNFPAComm = false;
            }
            var lstUploads = frmScreen.pack.udtFACP.inspectionTesting.lstUploadNFPAInfn;
            Assert.Equal(new[] { "1", "2", "3" }, lstUploads.Select(u => u.deviceAddress.strFeatureValue));
            Assert.All(lstUploads, u => Assert.Equal("Photo", u.deviceType.strFeatureValue));
            Assert.Equal(new[] { "1.0100%", "1.0200%", "1.0300%" }, lstUploads.Select(u => u.chamberValue.strFeatureValue));
            Assert.Equal(new[] { "11", "12", "13" }, lstUploads.Select(u => u.PercentAlarm.strFeatureValue));
        }

        // Rule the NFPA upload rests on: an ES detector sensitivity reply is read as 10-byte
        // records from byte 29 within its data length; a record whose address is no detector slot
        // of the panel (0, or past the ES200's 99) is left out.
        [Fact]
        public void EsDetectorSensitivity_KeepsRecordsOfTheDetectorSlots()
        {
            Honeywell.Zenvefen.PKPlus.Communication.ProtocolManagerES_Series objPack = new Honeywell.Zenvefen.PKPlus.Communication.ProtocolManagerES_Series();
            objPack.createFACPForProtocol(5, 1);
            byte[] bytData = new byte[17 + 4 * 10];
            new byte[] { 0, 7, 1, 22, 150, 25, 40, 0, 3, 1 }.CopyTo(bytData, 17);
            new byte[] { 0, 100, 1, 4, 90, 0, 30, 0, 2, 0 }.CopyTo(bytData, 37);
            new byte[] { 0, 9, 1, 4, 90, 0, 30, 0, 2, 0 }.CopyTo(bytData, 47);
            byte[] bytFrame = objPack.createTxPacket("SOH", new byte[] { 0x20, 0xA0 }, bytData);
            bytFrame[11] -= 10;   // the last record lies past the data length
            Assert.Equal(0, objPack.parseDetectorSensitity(bytFrame, 1));
            detectormembers udtMember = Assert.Single(objPack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers);
            Assert.Equal(new[] { "7", "1", "22", "150", "25", "40", "0", "3", "1" }, new[] { udtMember.strDetectorNumber, udtMember.strLoopNumber,
                udtMember.strDetectorType, udtMember.strChamberReading, udtMember.strTemparature, udtMember.strPercentAlarm, udtMember.strPPM, udtMember.strDriftPercentage, udtMember.strDeviceStatus });
        }

        // Job: on the configuration screen of an ES200 customer (factory defaults saved), a user
        // banner of two full lines (the builder takes 20 characters of each) and the CLIP loop
        // protocol chosen and saved: the system programming packet the ES download sends from the
        // saved configuration holds banner type 1, both lines, and CLIP (stored 2, sent as 1);
        // also loop 1 style CLASS A (1), the battery charger (1), the page's language English
        // ('E') and the security packet the default passwords 00000.
        [Fact]
        public void SystemSettings_UserBannerAndClip_ReachTheSystemPacket()
        {
            Manager objManager = new Manager();
            objManager.fetchMessages(ref CustomerDetail.arlMessages);
            int intCustomerId = NewCustomer();
            objManager.getPanelInformation("FacpES200", ref CustomerDetail.objPanelRevision);
            FACP objFacp = FacpObject.CreatePanelObject(CustomerDetail.objPanelRevision.intPanelType, 1);
            objFacp.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
            Assert.Equal(0, objManager.getFeatureValueMap(objFacp.intRevisionID));
            objManager.fillFacpWithFactoryDefaults(ref objFacp);
            Assert.Equal(0, objManager.insertConfigurationData(intCustomerId, "Saved", FACPType.Configuration, null, ref objFacp));
            CustomerDetail.intCustomerIdForConfigure = intCustomerId;
            using (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation frmConfiguration = new Honeywell.Zenvefen.PKPlus.GUI.SystemInformation())
            {
                frmConfiguration.writeMessage("Ud", "5550100", "Saved", intCustomerId, (int)CustomerDetail.objPanelRevision.lngPanelRevisionID);
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolUploadedFilesExist = false;
                frmConfiguration.Show();
                Application.DoEvents();
                object objSettings = Ui.Field(frmConfiguration, "uctrlSystemSettings1");
                ((RadioButton)Ui.Field(objSettings, "rdbUser")).Checked = true;
                ((TextBox)Ui.Field(objSettings, "txtBannerDisplay1")).Text = "LEE HALL FIRE ALARMS";
                Ui.Click(objSettings, "txtBannerDisplay1_Leave");
                ((TextBox)Ui.Field(objSettings, "txtBannerDisplay2")).Text = "CALL 555-0100";
                Ui.Click(objSettings, "txtBannerDisplay2_Leave");
                ((ComboBox)Ui.Field(objSettings, "cmbLoopProtocol")).SelectedItem = "CLIP ";
                ((ComboBox)Ui.Field(objSettings, "cmbLoop1Style")).SelectedItem = "CLASS A";
                ((CheckBox)Ui.Field(objSettings, "chkBattCharger")).Checked = true;
                Assert.Equal("English", ((ComboBox)Ui.Field(objSettings, "cmbLanguague")).Text);
                Ui.Dialogs(() => ((Button)Ui.Field(frmConfiguration, "btnSaveToDatabase")).PerformClick(), frm => frm.DialogResult = frm.Controls.OfType<Button>().Any(b => b.Text.Contains("Yes")) ? DialogResult.Yes : DialogResult.OK);
            }
            uctrlSystemSettings.cmbIndex = 0;
            FACP objSaved = FacpObject.CreatePanelObject(CustomerDetail.objPanelRevision.intPanelType, 1);
            objSaved.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
            Assert.Equal(0, objManager.getConfigurationDataFromDB(intCustomerId, FACPType.Configuration, "Saved", ref objSaved));
            byte[] bytPacket = new Honeywell.Zenvefen.PKPlus.Communication.ProtocolManagerES_Series { udtFACP = objSaved }.FormSystemProgrammingPacket();
            Assert.Equal(new byte[] { 1, 1 }, bytPacket.Skip(9).Take(2));
            Assert.Equal(1, bytPacket[908]);
            Assert.Equal("LEE HALL FIRE ALARMS", System.Text.Encoding.ASCII.GetString(bytPacket, 909, 20));
            Assert.Equal("CALL 555-0100       ", System.Text.Encoding.ASCII.GetString(bytPacket, 930, 20));
            Assert.Equal(new byte[] { (byte)'E', 1, 1 }, new[] { bytPacket[899], bytPacket[905], bytPacket[951] });
            Assert.Equal("0000000000", System.Text.Encoding.ASCII.GetString(new Honeywell.Zenvefen.PKPlus.Communication.ProtocolManagerES_Series { udtFACP = objSaved }.FormSecurityPacket(), 0, 10));
        }

        static int NewCustomer()
        {
            Customer objCustomer = new Customer();
            objCustomer.FirstName = "Ud" + Guid.NewGuid().ToString("N").Substring(0, 8);
            objCustomer.LastName = "Lee";
            objCustomer.PanelType = "FacpES200";
            objCustomer.PhoneNumber = "5550100";
            Assert.Equal(0, objCustomer.SaveCustomer());
            return objCustomer.CustomerID;
        }

        // Job: set the secret code in the PC; the new code is stored for the customer the
        // connection uses.
        [Fact]
        public void SecretCodeInPC_StoresTheNewCodeForTheCustomer()
        {
            CustomerDetail.intCustId = NewCustomer();
            ChangeSecretCode.boolSecretCodeChangeInPanelSide = false;
            using (ChangeSecretCode frmSecretCode = new ChangeSecretCode())
            {
                ((TextBox)Ui.Field(frmSecretCode, "tbxNewSecretCode")).Text = "4321";
                ((TextBox)Ui.Field(frmSecretCode, "tbxConfirmSecretCode")).Text = "4321";
                Ui.Click(frmSecretCode, "btnOK_Click");
            }
            Assert.Equal("4321", Security.getSecreteCode(CustomerDetail.intCustId));
        }

        // Job: download password; the password the program logs on with (empty in the test
        // settings) lets the download go on, and cancelling does not.
        [Fact]
        public void DownloadPassword_RightPasswordPasses_CancelRefuses()
        {
            using (downloadPassword frmPassword = new downloadPassword())
            {
                ((TextBox)Ui.Field(frmPassword, "tbxPassword")).Text = "";
                Ui.Click(frmPassword, "btnOK_Click");
                Assert.True(downloadPassword.boolPasswordcheck);
            }
            using (downloadPassword frmPassword = new downloadPassword())
            {
                Ui.Click(frmPassword, "btnCancel_Click");
                Assert.False(downloadPassword.boolPasswordcheck);
            }
        }

        // Rule the connection rests on: the link chosen in the screen picks the communication flag
        // (Ethernet 4, USB 3) and the title, and only the USB link offers Connect.
        [Fact]
        public void LinkChoice_SetsTheCommunicationFlagAndTitle()
        {
            CustomerDetail.intCustId = NewCustomer();
            Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bIsNFPAComm = false;
            using (Upload_Download frmUpload = new Upload_Download())
            {
                ComboBox cmbCommunication = ((ComboBox)Ui.Field(frmUpload, "cmbCommunication"));
                cmbCommunication.SelectedIndex = 1;
                Assert.Equal(4, Connectionsettings.iFlagForAddressableCommunication);
                Assert.EndsWith("Ethernet Connection – IPOTS", frmUpload.Text);
                Assert.False(((Button)Ui.Field(frmUpload, "btnConnectOnUpDown")).Enabled);

                cmbCommunication.SelectedIndex = 0;
                Assert.Equal(3, Connectionsettings.iFlagForAddressableCommunication);
                Assert.EndsWith("Direct Connection - USB", frmUpload.Text);
                Assert.True(((Button)Ui.Field(frmUpload, "btnConnectOnUpDown")).Enabled);
            }
        }

        // Rule: a point packet whose reply fails the CRC check (a noisy serial line, the stand-in
        // with --bad-crc) is asked again six times at most, then the 9200 or 9600 (4.0) point
        // upload fails (-1) while the panel still answers. The panel is stopped after 20 s, so an
        // upload that keeps asking ends too (as a failed read).
        [Theory]
        [InlineData("uploadPointData_40", 2, "9200_4.0.xml")]
        [InlineData("uploadPointData_40_9600", 1, "9600_4.0.xml")]
        public void Serial_PointUpload_BadCrcRepliesFailIt(string strMethod, int intPanelType, string strProtocol)
        {
            string strRoot = Root();
            string strPty = StartPanel(strRoot, "--link serial --bad-crc");
            XPathDocument objDoc = Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.doc;
            int intLink = Connectionsettings.iFlagForAddressableCommunication;
            int intLength = Honeywell.Zenvefen.PKPlus.Communication.SerialCommunicationManager.intPacketLength;
            try
            {
                Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.doc = new XPathDocument(Path.Combine(strRoot, "Honeywell.Zenvefen", "Protocol", strProtocol));
                Honeywell.Zenvefen.PKPlus.Communication.SerialCommunicationManager.intPacketLength = 0;   // no earlier read
                UploadDownload.comMgr.setComPort(strPty);
                Connectionsettings.iFlagForAddressableCommunication = 1;   // serial
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bIsNFPAComm = false;
                frmScreen = new Upload_Download();
                frmScreen.pack.createFACPForProtocol(intPanelType, 40);
                bool boolPanelStopped = false;
                using (new System.Threading.Timer(o => { boolPanelStopped = true; prcPanel.Kill(); }, null, 20000, Timeout.Infinite))
                    Assert.Equal(-1, (int)Ui.Call(frmScreen, strMethod));
                Assert.False(boolPanelStopped);
            }
            finally
            {
                UploadDownload.comMgr.closePort();
                Connectionsettings.iFlagForAddressableCommunication = intLink;
                Honeywell.Zenvefen.PKPlus.Communication.SerialCommunicationManager.intPacketLength = intLength;
                Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.doc = objDoc;
            }
        }

        // Rule: a second-loop point packet that the 9600 (2.0) panel answers with the bad-CRC
        // status (NAK; the stand-in with --nak-point 5) fails the point download (-1), as a
        // first-loop one does, and loop 2 is not reported downloaded.
        [Fact]
        public void Serial_PointDownload_Loop2BadCrcStatusFailsIt()
        {
            string strRoot = Root();
            string strPty = StartPanel(strRoot, "--link serial --nak-point 5");
            XPathDocument objDoc = Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.doc;
            int intFirmware = Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.iFirmwareVer_For_Panels;
            PanelRevisionAddr objRevision = CustomerDetail.objPanelRevision;
            int intLink = Connectionsettings.iFlagForAddressableCommunication;
            int intLength = Honeywell.Zenvefen.PKPlus.Communication.SerialCommunicationManager.intPacketLength;
            try
            {
                Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.doc = new XPathDocument(Path.Combine(strRoot, "Honeywell.Zenvefen", "Protocol", "9600_2.0.xml"));
                Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.iFirmwareVer_For_Panels = 2;
                CustomerDetail.objPanelRevision = new PanelRevisionAddr { intPanelType = 1, lngPanelRevisionID = 2 };
                Honeywell.Zenvefen.PKPlus.Communication.SerialCommunicationManager.intPacketLength = 0;   // no earlier read
                UploadDownload.comMgr.setComPort(strPty);
                Connectionsettings.iFlagForAddressableCommunication = 1;   // serial
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bIsNFPAComm = false;
                frmScreen = new Upload_Download();
                frmScreen.pack.createFACPForProtocol(1, 22);

                Assert.Equal(-1, (int)Ui.Call(frmScreen, "downloadPointData"));
                Assert.Contains("Point programming data for loop 1 downloaded.", Messages());
                Assert.DoesNotContain("Point programming data for loop 2 downloaded.", Messages());
            }
            finally
            {
                UploadDownload.comMgr.closePort();
                Connectionsettings.iFlagForAddressableCommunication = intLink;
                Honeywell.Zenvefen.PKPlus.Communication.SerialCommunicationManager.intPacketLength = intLength;
                CustomerDetail.objPanelRevision = objRevision;
                Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.iFirmwareVer_For_Panels = intFirmware;
                Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.doc = objDoc;
            }
        }
    }
}
