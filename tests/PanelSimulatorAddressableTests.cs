using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.XPath;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;
using Xunit;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;

namespace Tests
{
    // Addressable panels against the panel stand-in stubs/PanelSimulator/panelsim.py: a 9200 (4.0)
    // on a serial pty through PKPlus/Communication's SerialCommunicationManager and on a modem line through
    // ModemManagerAddressable, each request built by ProtocolManager and read as the screen's timer
    // does (ReadPackets until exitFlag; only when bytes wait, as Mono's SerialPort.Read of none
    // blocks). The process runs with LD_PRELOAD=libptyshim.so.
    public class PanelSimulatorAddressableTests : IClassFixture<AddressableDbFixture>, IDisposable
    {
        private Process prcPanel;
        private readonly SerialCommunicationManager comMgr = new SerialCommunicationManager();
        private readonly ModemManagerAddressable modem = new ModemManagerAddressable();
        private readonly ProtocolManager pack = new ProtocolManager9200UD_40();
        private static readonly string strRoot = FindRoot();

        public PanelSimulatorAddressableTests(AddressableDbFixture db)
        {
            ProtocolManager.doc = new XPathDocument(Path.Combine(strRoot, "Honeywell.Zenvefen", "Protocol", "9200_4.0.xml"));
            ProtocolManager.iFirmwareVer_For_Panels = 6;
            pack.createFACPForProtocol(2, 40);
        }

        public void Dispose()
        {
            comMgr.closePort();
            modem.closePort();
            if (prcPanel != null && !prcPanel.HasExited)
                prcPanel.Kill();
        }

        private static string FindRoot()
        {
            string strDir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(strDir, "stubs", "PanelSimulator", "panelsim.py")))
                strDir = Path.GetDirectoryName(strDir.TrimEnd('/'));
            return strDir;
        }

        // Starts the 9200 rev 40 panel (secret code 1234) and returns its link (pty path or port).
        private string StartPanel(string strOptions)
        {
            string strLinkFile = Path.Combine(Path.GetTempPath(), "panel-" + Guid.NewGuid().ToString("N"));
            prcPanel = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(strRoot, "stubs", "PanelSimulator", "panelsim.py")
                + "\" " + (strOptions.Contains("tcp") ? "--product-id \"ES200   1\"" : "--panel 9200 --revision 40") + " --secret 1234 --link-file \"" + strLinkFile + "\" --protocol \""
                + Path.Combine(strRoot, "Honeywell.Zenvefen", "Protocol", "9200_4.0.xml") + "\" " + strOptions) { UseShellExecute = false, RedirectStandardOutput = true });
            for (int i = 0; i < 100 && !File.Exists(strLinkFile); i++)
                Thread.Sleep(100);
            return File.ReadAllText(strLinkFile).Trim();
        }

        // One serial exchange: the frame out, then ReadPackets until exitFlag (a dynamic length when 0).
        private byte[] Exchange(byte[] bytFrame, int intPacketLength)
        {
            SerialCommunicationManager.udtArrayResponse.Clear();
            SerialCommunicationManager.exitFlag = false;
            SerialCommunicationManager.boolNACKPackRecived = false;
            SerialCommunicationManager.isDynamicPacket = intPacketLength == 0;
            SerialCommunicationManager.intPacketLength = intPacketLength == 0 ? int.MaxValue : intPacketLength;
            Assert.Equal(bytFrame.Length, comMgr.Write(bytFrame));
            for (int i = 0; i < 50 && !SerialCommunicationManager.exitFlag; i++)
            {
                Thread.Sleep(100);
                if (comMgr.objCom.BytesToRead > 0)
                    comMgr.ReadPackets();
            }
            return (byte[])SerialCommunicationManager.udtArrayResponse.ToArray(typeof(byte));
        }

        private byte[] Frame(int intCode, byte[] bytData)
        {
            return pack.createTxPacket("SOH", new byte[] { (byte)(intCode >> 8), (byte)intCode }, bytData);
        }

        private void ConnectSerial()
        {
            comMgr.setComPort(StartPanel("--link serial"));
            Assert.Equal(0, comMgr.InitializeSerialPort());
            byte[] bytReply = Exchange(pack.InitializePanel(InitializeProgramCode.VERIFY_SECRET_CODE, "1234"), 15);
            Assert.True(pack.checkCRC(bytReply));
            Assert.Equal(ProtocolManager.ACK, bytReply[12]);
        }

        // Job: connect over serial, secret code, product ID; a saved configuration's zones are
        // downloaded and uploaded back equal; a panel reset shows in the history.
        [Fact]
        public void Serial_ConnectDownloadUploadHistory()
        {
            ConnectSerial();
            Assert.Equal(3, pack.ValidatePanel(Exchange(pack.InitializePanel(InitializeProgramCode.REQUEST_FOR_PRODUCT_ID_UPLOAD, ""), 0)));

            Customer objCustomer = new Customer { FirstName = "Pat", LastName = "Lee", PanelType = "9200", PhoneNumber = "5550100" };
            Assert.Equal(0, objCustomer.SaveCustomer());
            Manager objManager = new Manager();
            FACP objSaved = FacpObject.CreatePanelObject(2, 40);
            objSaved.intRevisionID = 6;
            Assert.Equal(0, objManager.getFeatureValueMap(6));
            objManager.fillFacpWithFactoryDefaults(ref objSaved);
            // The factory defaults leave the zone messages empty; the zone editor fills them.
            foreach (var zone in objSaved.systemConfigData.inputOutput.zone)
                zone.zoneMessage.strFeatureValue = "2";
            objSaved.systemConfigData.inputOutput.zone[3].zoneType.strFeatureValue = "7";
            Assert.Equal(0, objManager.insertConfigurationData(objCustomer.CustomerID, "Saved", FACPType.Configuration, null, ref objSaved));
            FACP objLoaded = FacpObject.CreatePanelObject(2, 40);
            objLoaded.intRevisionID = 6;
            Assert.Equal(0, objManager.getConfigurationDataFromDB(objCustomer.CustomerID, FACPType.Configuration, "Saved", ref objLoaded));
            pack.udtFACP = objLoaded;
            byte[] bytZones = pack.FormZoneDataPacket();
            Assert.NotNull(bytZones);
            Assert.Equal(ProtocolManager.ACK, Exchange(Frame(0x3080, bytZones), 15)[12]);

            pack.createFACPForProtocol(2, 40);
            Assert.Equal(0, pack.parseZoneData(Exchange(Frame(0x20B0, new byte[0]), 0)));
            Assert.Equal("7", pack.udtFACP.systemConfigData.inputOutput.zone[3].zoneType.strFeatureValue);
            Assert.Equal("2", pack.udtFACP.systemConfigData.inputOutput.zone[98].zoneMessage.strFeatureValue);

            Assert.Equal(ProtocolManager.ACK, Exchange(Frame(0x5040, new byte[0]), 15)[12]);
            Assert.Equal(0, pack.parseHistoryRecords(Exchange(Frame(0x2080, new byte[] { 1 }), 0)));
            // Stored as the text record the history page reads: event type 0x24 at 20-39.
            Assert.Equal("36", pack.udtFACP.historyData.historyEvents[0].ToString().Substring(20, 20).Trim());
        }

        // Rule: a wrong secret code is denied (the NAK ends the read at once).
        [Fact]
        public void Serial_WrongSecretCode_Refused()
        {
            comMgr.setComPort(StartPanel("--link serial"));
            Assert.Equal(0, comMgr.InitializeSerialPort());
            byte[] bytReply = Exchange(pack.InitializePanel(InitializeProgramCode.VERIFY_SECRET_CODE, "4321"), 18);
            Assert.True(SerialCommunicationManager.boolNACKPackRecived);
            Assert.Equal(ProtocolManager.NAK, bytReply[12]);
        }

        // Dials the panel on a modem line: +++, ATZ, ATDT; true on CONNECT.
        private bool Dial(string strOptions)
        {
            ModemManagerAddressable.objCom.PortName = StartPanel("--link modem " + strOptions);
            modem.InitializeSerialPort(19200);
            string strResponse = "";
            modem.Write(modem.createForCommandMode());
            modem.Read();
            modem.Write(modem.createSendPacket("Z"));
            Assert.Equal(0, modem.decodeModemResponseForOKString(modem.Read(), ref strResponse));
            ModemManagerAddressable.udtArrayResponse.Clear();
            ModemManagerAddressable.exitFlag = false;
            ModemManagerAddressable.intPacketLength = 20;
            modem.Write(modem.createDialPhoneNumber("5551234"));
            for (int i = 0; i < 50 && !ModemManagerAddressable.exitFlag; i++)
            {
                Thread.Sleep(100);
                if (ModemManagerAddressable.objCom.BytesToRead > 0)
                    modem.readPhoneCallResponse();
            }
            return modem.boolDecodeSuccessResponseConnect((byte[])ModemManagerAddressable.udtArrayResponse.ToArray(typeof(byte)));
        }

        // One modem exchange as the screen's: the frame and CR in a 256-byte block, a dynamic read.
        private byte[] ModemExchange(byte[] bytFrame)
        {
            byte[] bytBlock = new byte[256];
            bytFrame.CopyTo(bytBlock, 0);
            bytBlock[bytFrame.Length] = 13;
            ModemManagerAddressable.udtArrayResponse.Clear();
            ModemManagerAddressable.exitFlag = false;
            ModemManagerAddressable.isDynamicPacket = true;
            ModemManagerAddressable.intPacketLength = int.MaxValue;
            Assert.Equal(0, modem.Write(bytBlock));
            for (int i = 0; i < 50 && !ModemManagerAddressable.exitFlag; i++)
            {
                Thread.Sleep(100);
                if (ModemManagerAddressable.objCom.BytesToRead > 0)
                    modem.ReadPackets();
            }
            return (byte[])ModemManagerAddressable.udtArrayResponse.ToArray(typeof(byte));
        }

        // Job: dial, secret code, the zone section downloaded and uploaded back equal, hang up.
        [Fact]
        public void Modem_DialZoneRoundTripHangUp()
        {
            Assert.True(Dial(""));
            Assert.Equal(ProtocolManager.ACK, ModemExchange(pack.InitializePanel(InitializeProgramCode.VERIFY_SECRET_CODE, "1234"))[12]);
            foreach (var zone in pack.udtFACP.systemConfigData.inputOutput.zone)
                zone.zoneMessage.strFeatureValue = "3";
            pack.udtFACP.systemConfigData.inputOutput.zone[5].zoneType.strFeatureValue = "9";
            Assert.Equal(ProtocolManager.ACK, ModemExchange(Frame(0x3080, pack.FormZoneDataPacket()))[12]);

            pack.createFACPForProtocol(2, 40);
            byte[] bytReply = ModemExchange(Frame(0x20B0, new byte[0]));
            Assert.True(pack.checkCRC(bytReply));
            Assert.Equal(0, pack.parseZoneData(bytReply));
            Assert.Equal("9", pack.udtFACP.systemConfigData.inputOutput.zone[5].zoneType.strFeatureValue);
            Assert.Equal("3", pack.udtFACP.systemConfigData.inputOutput.zone[0].zoneMessage.strFeatureValue);

            string strResponse = "";
            modem.Write(modem.createForCommandMode());
            Assert.Equal(0, modem.decodeModemResponseForOKString(modem.Read(), ref strResponse));
            modem.Write(modem.createSendPacket("H"));
            Assert.Equal(0, modem.decodeModemResponseForOKString(modem.Read(), ref strResponse));
        }

        // Rule: a line the panel drops answers NO CARRIER, which the code detects; the read ends.
        [Fact]
        public void Modem_DroppedLine_IsDetected()
        {
            Assert.True(Dial("--drop-after 1"));
            Assert.Equal(ProtocolManager.ACK, ModemExchange(pack.InitializePanel(InitializeProgramCode.VERIFY_SECRET_CODE, "1234"))[12]);
            byte[] bytReply = ModemExchange(pack.InitializePanel(InitializeProgramCode.REQUEST_FOR_PRODUCT_ID_UPLOAD, ""));
            Assert.Equal(0, modem.checkForNoCarrier(new System.Collections.ArrayList(bytReply)));
            Assert.Equal(-1, modem.decodeLineResponse(bytReply));
        }

        // The panel's next CCP message over the socket, decoded (no encryption).
        private static CLI.CCPHostMessage ReceiveMessage(System.Net.Sockets.Socket ds)
        {
            byte[] bytRead = new byte[255];
            ds.ReceiveTimeout = 5000;
            Assert.True(ds.Receive(bytRead) > 0);
            CLI.CCPHostMessage msg = new CLI.CCPHostMessage();
            msg.FromBytes(bytRead, false, new byte[16], new byte[16]);
            return msg;
        }

        // The program's answer to the panel's last message (as PacketConstructionES_Series.Send).
        private static void Reply(System.Net.Sockets.Socket ds, CLI.CCPHostMessage msg, byte[] bytData)
        {
            CLI.EndpointResponseMessage response = new CLI.EndpointResponseMessage();
            response.FromCCPHostMessage(msg, bytData, false, new byte[16], new byte[16]);
            Assert.True(ds.Send(response.getBytes()) > 0);
        }

        // A request in a 79-byte block with CR (as the screen's createTCP_IP_Packets); the reply
        // gathered from its pieces, an empty message polling for each next one.
        private static byte[] EsRequest(System.Net.Sockets.Socket ds, ref CLI.CCPHostMessage msg, byte[] bytFrame)
        {
            byte[] bytBlock = new byte[79];
            bytFrame.CopyTo(bytBlock, 0);
            bytBlock[bytFrame.Length] = 13;
            Reply(ds, msg, bytBlock);
            msg = ReceiveMessage(ds);
            System.Collections.Generic.List<byte> reply = new System.Collections.Generic.List<byte>(msg.bytes);
            for (int i = 0; i < 20 && (reply.Count < 12 || reply.Count < 14 + reply[10] * 256 + reply[11]); i++)
            {
                Reply(ds, msg, new byte[0]);
                msg = ReceiveMessage(ds);
                reply.AddRange(msg.bytes);
            }
            return reply.ToArray();
        }

        // Job: ES series over TCP: the session opens to AlarmentHost/AlarmentPort, the panel's
        // RDTCR is accepted with RDTCA (the panel polls once), then the product ID and the zones (in 79-byte pieces) upload.
        [Fact]
        public void Tcp_EsSeries_HandshakeAndUpload()
        {
            AddressableDbFixture.SetSettings("AlarmentHost", "127.0.0.1", "AlarmentPort", StartPanel("--link tcp --port 0"));
            System.Net.Sockets.Socket ds = new AlarmentConfiguration.Session().StartSession("", 0, 0);
            Assert.True(ds.Connected);
            CLI.CCPHostMessage msg = ReceiveMessage(ds);
            Assert.Equal(4, msg.subCommand);
            Assert.Equal("RDTCR\0", System.Text.Encoding.ASCII.GetString(msg.bytes));
            Reply(ds, msg, System.Text.Encoding.ASCII.GetBytes("RDTCA\0"));
            msg = ReceiveMessage(ds);
            Assert.Empty(msg.bytes);

            byte[] bytReply = EsRequest(ds, ref msg, Frame(0x20C0, new byte[0]));
            Assert.True(pack.checkCRC(bytReply));
            Assert.Equal("ES200   1", System.Text.Encoding.ASCII.GetString(bytReply, 12, 9));
            bytReply = EsRequest(ds, ref msg, Frame(0x20B0, new byte[0]));
            Assert.True(bytReply.Length > 79);
            Assert.True(pack.checkCRC(bytReply));
            ds.Close();
        }

        // ES200 over Ethernet on the upload/download screen as CustomerDetail opens it:
        // custom type names R6SMOKE/R6MONITOR saved and downloaded (Point Programming sends them),
        // renamed in the saved configuration, then All Configuration uploaded (Yes to overwrite):
        // the configuration screen's device rows carry the names the panel sent.
        [Fact]
        public void Tcp_EsSeries_UploadAll_DevicesTakeTheUploadedTypeNames()
        {
            // The later --product-id and --protocol stand for StartPanel's, as the screen reads the ES200.
            AddressableDbFixture.SetSettings("AlarmentHost", "127.0.0.1", "AlarmentPort", StartPanel("--link tcp --port 0 --product-id \"" + "0200   1".PadRight(72) + "\" --protocol \""
                + Path.Combine(strRoot, "Honeywell.Zenvefen", "Protocol", "ESseries_1.0.xml") + "\" --upload-length 2010=3100 --upload-length 2142=1838 --upload-length 2041=401 --upload-length 2020=437 --point-record 116"));
            Customer objCustomer = new Customer { FirstName = "Ren" + Guid.NewGuid().ToString("N").Substring(0, 8), LastName = "Lee", PanelType = "FacpES200", PhoneNumber = "5550100" };
            Assert.Equal(0, objCustomer.SaveCustomer());
            Security.updateSecreteCode(objCustomer.CustomerID, "1234");
            Security.SetDownloadPasswordState(true);
            Manager objManager = new Manager();
            objManager.getPanelInformation("FacpES200", ref CustomerDetail.objPanelRevision);
            FACP objSaved = FacpObject.CreatePanelObject(CustomerDetail.objPanelRevision.intPanelType, Convert.ToInt32(CustomerDetail.objPanelRevision.strFirmwareVersionID));
            objSaved.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
            Assert.Equal(0, objManager.getFeatureValueMap(objSaved.intRevisionID));
            objManager.fillFacpWithFactoryDefaults(ref objSaved);
            objSaved.deviceConfigData.detector[0].DeviceAddress.strFeatureValue = objSaved.deviceConfigData.module[0].DeviceAddress.strFeatureValue = "1";
            objSaved.deviceConfigData.detector[0].DeviceTypeDescription.strFeatureValue = "5";
            objSaved.deviceConfigData.module[0].DeviceTypeDescription.strFeatureValue = "1";
            Action<string, string> Name = (strDetector, strModule) =>
            {
                objSaved.deviceConfigData.udtDetectorTypes.First(t => t != null && t.strVal == "5").strDesc = strDetector;
                objSaved.deviceConfigData.udtModuleTypes.First(t => t != null && t.strVal == "1").strDesc = strModule;
            };
            Name("R6SMOKE", "R6MONITOR");
            Assert.Equal(0, objManager.insertConfigurationData(objCustomer.CustomerID, "Saved", FACPType.Configuration, null, ref objSaved));
            CustomerDetail.intCustId = objCustomer.CustomerID;
            CustomerDetail.strPanelTypeForCommunication = "FacpES200";
            // IP Connect on a new screen (No to its upload), then the job's radio button and button.
            Action<string, string, DialogResult> Job = (strRadio, strButton, result) =>
            {
                using (Upload_Download frmScreen = new Upload_Download())
                {
                    frmScreen.Show(new Form());
                    ((ComboBox)Ui.Field(frmScreen, "cmbCommunication")).SelectedIndex = 1;
                    Ui.Answering(DialogResult.No, () => ((Button)Ui.Field(frmScreen, "btnIP")).PerformClick());
                    ((RadioButton)Ui.Field(frmScreen, strRadio)).Checked = true;
                    Ui.Answering(result, () => ((Button)Ui.Field(frmScreen, strButton)).PerformClick());
                    Assert.Contains(result == DialogResult.Yes ? "Uploaded data saved." : "Custom data downloaded.", ((ListBox)Ui.Field(frmScreen, "lstbx_OnUpDown")).Items.Cast<string>());
                }
            };
            Job("radPointProgramming", "btnDownloadToPanel", DialogResult.No);
            Name("R6EDSMOKE", "R6EDMON");
            Assert.Equal(0, objManager.updateConfigurationData(objCustomer.CustomerID, "Saved", ref objSaved));
            Job("radAllConfiguration", "btnUploadFromPanel", DialogResult.Yes);

            using (SystemInformation frmConfiguration = new SystemInformation())
            {
                frmConfiguration.writeMessage("Ren", "5550100", "Saved", objCustomer.CustomerID, (int)CustomerDetail.objPanelRevision.lngPanelRevisionID);
                SystemInformation.boolUploadedFilesExist = false; // as the main window's Configure does
                frmConfiguration.Show();
                Application.DoEvents();
                Assert.Equal("R6SMOKE", uctrlDetectors.dtDetectors.Rows[0]["Type"].ToString().TrimEnd());
                Assert.Equal("R6MONITOR", uctrlModules.dtModules.Rows[0]["Type"].ToString().TrimEnd());
            }
        }
    }
}
