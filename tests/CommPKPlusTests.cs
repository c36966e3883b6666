using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Xml.XPath;
using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPlus.Panel;
using Xunit;

namespace Tests
{
    // Addressable panel protocol (PKPlus/Communication): request frames and their CRC (native STLutil), download
    // builders turned back into values by the upload parsers (a panel answers with the same
    // layout, data from byte 12), diagnostics parsers, the ES thumb-drive file. The protocol spec
    // files (Protocol/) and libSTLutil.so are beside the tests.
    public class CommPKPlusTests
    {
        private static readonly Encoding ascii = Encoding.ASCII;

        public CommPKPlusTests()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        }

        private static void loadSpec(string strFile, int intFirmware)
        {
            ProtocolManager.doc = new XPathDocument(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Protocol", strFile));
            ProtocolManager.iFirmwareVer_For_Panels = intFirmware;
        }

        // The panel's reply: a frame holding the data.
        private static byte[] reply(ProtocolManager pm, byte[] bytData)
        {
            return pm.createTxPacket("ACK", new byte[] { 0x20, 0x10 }, bytData);
        }

        // Job: the product ID request goes out framed with its CRC, and the CRC checks back.
        [Fact]
        public void InitializePanel_ProductId_FramesRequestWithCrc()
        {
            ProtocolManager pm = new ProtocolManager();

            byte[] bytFrame = pm.InitializePanel(InitializeProgramCode.REQUEST_FOR_PRODUCT_ID_UPLOAD, "");

            Assert.Equal(new byte[] { 0x10, 0x01, 0x01, 0xFE, 0x10, 0x40, 0, 0, 0, 0, 0x00, 0x02, 0x38, 0x30, 0xFE, 0xE3 }, bytFrame);
            Assert.True(pm.checkCRC(bytFrame));
        }

        // Job: the secret code requests: verify sends the digits, clear sends eight zeros, change
        // sends the new code; each frame passes the CRC check.
        [Fact]
        public void InitializePanel_SecretCodes_FramesPayloads()
        {
            ProtocolManager pm = new ProtocolManager();

            byte[] bytVerify = pm.InitializePanel(InitializeProgramCode.VERIFY_SECRET_CODE, "1234");
            byte[] bytClear = pm.InitializePanel(InitializeProgramCode.CLEAR_SECRET_CODE, null);
            byte[] bytChange = pm.InitializePanel(InitializeProgramCode.CHANGE_SECRET_CODE, "98765");

            Assert.Equal(new byte[] { 0x10, 0x01, 0x01, 0xFE, 0x10, 0x50, 0, 0, 0, 0, 0x00, 0x04, 0x31, 0x32, 0x33, 0x34, 0xDE, 0x3D }, bytVerify);
            Assert.Equal(new byte[8], new ArraySegment<byte>(bytClear, 12, 8));
            Assert.Equal(0x10, bytClear[4]);
            Assert.Equal(0x20, bytClear[5]);
            Assert.Equal("98765", ascii.GetString(bytChange, 12, 5));
            Assert.True(pm.checkCRC(bytClear));
            Assert.True(pm.checkCRC(bytChange));
        }

        // Rule: a reply with a wrong CRC, or cut short, fails the check.
        [Fact]
        public void CheckCRC_BadOrShortReply_Fails()
        {
            ProtocolManager pm = new ProtocolManager();
            byte[] bytFrame = reply(pm, new byte[] { 0x06 });
            byte[] bytShort = new byte[bytFrame.Length - 1];
            Array.Copy(bytFrame, bytShort, bytShort.Length);

            bytFrame[12] = 0x15;

            Assert.False(pm.checkCRC(bytFrame));
            Assert.False(pm.checkCRC(bytShort));
        }

        // Rule: the length field is read high byte first with the low byte as two hex digits, so a
        // 261-byte reply (0x0105) is checked over all its bytes.
        [Fact]
        public void CheckCRC_LengthWithSmallLowByte_ChecksWholeFrame()
        {
            ProtocolManager pm = new ProtocolManager();

            byte[] bytFrame = reply(pm, new byte[261]);

            Assert.Equal(0x01, bytFrame[10]);
            Assert.Equal(0x05, bytFrame[11]);
            Assert.True(pm.checkCRC(bytFrame));
        }

        // Job: the product ID reply names the panel and firmware; 9600 version 25 is a 2.x panel
        // (1), 9200 version 35 a 3.x panel (3), anything else 0.
        [Fact]
        public void ValidatePanel_ProductIdReply_GivesFirmwareRange()
        {
            ProtocolManager pm = new ProtocolManager();

            Assert.Equal(1, pm.ValidatePanel(reply(pm, ascii.GetBytes("9600  25"))));
            Assert.Equal(3, pm.ValidatePanel(reply(pm, ascii.GetBytes("9200  35"))));
            Assert.Equal(0, pm.ValidatePanel(reply(pm, ascii.GetBytes("9900  25"))));
        }

        private static void setZones(ProtocolManager pm)
        {
            pm.udtFACP.systemConfigData.inputOutput.zone[0].zoneEnabled.strFeatureValue = "1";
            pm.udtFACP.systemConfigData.inputOutput.zone[0].zoneMessage.strFeatureValue = "5";
            pm.udtFACP.systemConfigData.inputOutput.zone[0].zoneType.strFeatureValue = "3";
            pm.udtFACP.systemConfigData.inputOutput.zone[7].zoneEnabled.strFeatureValue = "0";
            pm.udtFACP.systemConfigData.inputOutput.zone[7].zoneMessage.strFeatureValue = "2";
            pm.udtFACP.systemConfigData.inputOutput.zone[7].zoneType.strFeatureValue = "9";
        }

        private static void assertZones(ProtocolManager pm)
        {
            Assert.Equal("1", pm.udtFACP.systemConfigData.inputOutput.zone[0].zoneEnabled.strFeatureValue);
            Assert.Equal("5", pm.udtFACP.systemConfigData.inputOutput.zone[0].zoneMessage.strFeatureValue);
            Assert.Equal("3", pm.udtFACP.systemConfigData.inputOutput.zone[0].zoneType.strFeatureValue);
            Assert.Equal("0", pm.udtFACP.systemConfigData.inputOutput.zone[7].zoneEnabled.strFeatureValue);
            Assert.Equal("2", pm.udtFACP.systemConfigData.inputOutput.zone[7].zoneMessage.strFeatureValue);
            Assert.Equal("9", pm.udtFACP.systemConfigData.inputOutput.zone[7].zoneType.strFeatureValue);
        }

        // Job: a 9600 (spec 2.1) zone download, answered back, uploads to the same zones.
        [Fact]
        public void Zones9600_DownloadThenUpload_GivesSameValues()
        {
            loadSpec("9600_2.1.xml", 1);
            ProtocolManager pmDown = new ProtocolManager();
            pmDown.createFACPForProtocol(1, 4);
            setZones(pmDown);

            byte[] bytZones = pmDown.FormZoneDataPacket();
            ProtocolManager pmUp = new ProtocolManager();
            pmUp.createFACPForProtocol(1, 4);
            int intResult = pmUp.parseZoneData(reply(pmDown, bytZones));

            Assert.Equal(198, bytZones.Length);
            Assert.Equal(0, intResult);
            assertZones(pmUp);
        }

        // Job: a 9200 (spec 3.3) zone download, answered back, uploads to the same zones.
        [Fact]
        public void Zones9200_DownloadThenUpload_GivesSameValues()
        {
            loadSpec("9200_3.3.xml", 3);
            ProtocolManager pmDown = new ProtocolManager9200UD();
            pmDown.createFACPForProtocol(2, 30);
            setZones(pmDown);

            byte[] bytZones = pmDown.FormZoneDataPacket();
            ProtocolManager pmUp = new ProtocolManager9200UD();
            pmUp.createFACPForProtocol(2, 30);
            int intResult = pmUp.parseZoneData(reply(pmDown, bytZones));

            Assert.Equal(0, intResult);
            assertZones(pmUp);
        }

        private static void setDetector(Device udtDetector)
        {
            udtDetector.DeviceAddress.strFeatureValue = "1";
            udtDetector.Status.strFeatureValue = "1";
            udtDetector.DeviceTypeDescription.strFeatureValue = "2";
            udtDetector.AlarmVerificationEnabled.strFeatureValue = "1";
            udtDetector.PreSignalEnabled.strFeatureValue = "0";
            udtDetector.PASEnabled.strFeatureValue = "1";
            udtDetector.DeviceWalktestable.strFeatureValue = "1";
            udtDetector.CustomLabel.strFeatureValue = "LOBBY";
            udtDetector.Zone1.strFeatureValue = "3";
            udtDetector.Zone2.strFeatureValue = "4";
            udtDetector.Zone3.strFeatureValue = "5";
            udtDetector.Zone4.strFeatureValue = "6";
            udtDetector.Zone5.strFeatureValue = "7";
        }

        private static void assertDetector(Device udtDetector)
        {
            Assert.Equal("1", udtDetector.DeviceAddress.strFeatureValue);
            Assert.Equal("2", udtDetector.DeviceTypeDescription.strFeatureValue);
            Assert.Equal("1", udtDetector.AlarmVerificationEnabled.strFeatureValue);
            Assert.Equal("0", udtDetector.PreSignalEnabled.strFeatureValue);
            Assert.Equal("1", udtDetector.PASEnabled.strFeatureValue);
            Assert.Equal("1", udtDetector.DeviceWalktestable.strFeatureValue);
            Assert.Equal("LOBBY", udtDetector.CustomLabel.strFeatureValue.Trim());
            Assert.Equal(new[] { "3", "4", "5", "6", "7" }, new[] { udtDetector.Zone1.strFeatureValue, udtDetector.Zone2.strFeatureValue,
                udtDetector.Zone3.strFeatureValue, udtDetector.Zone4.strFeatureValue, udtDetector.Zone5.strFeatureValue });
        }

        private static void uploadPoints(ProtocolManager pmUp, byte[] bytReply)
        {
            ProtocolManager.udtDetectorConfiguration = new ArrayList();
            ProtocolManager.udtModulesConfiguration = new ArrayList();
            pmUp.parsePointForloops(bytReply, 1, 1, null);
            Assert.Equal(0, pmUp.fillFACPWithDeviceInfo(1));
        }

        // Job: a 9200 (spec 3.3) detector programming packet, answered back, uploads to the same
        // detector; the packet carries the point range of packet 1.
        [Fact]
        public void Points9200_DownloadThenUpload_GivesSameDetector()
        {
            loadSpec("9200_3.3.xml", 3);
            ProtocolManager pmDown = new ProtocolManager9200UD();
            pmDown.createFACPForProtocol(2, 30);
            setDetector(pmDown.udtFACP.deviceConfigData.detector[0]);

            byte[] bytPoints = pmDown.createPointProgrammingDataPacket(1, 1, 1);
            ProtocolManager pmUp = new ProtocolManager9200UD();
            pmUp.createFACPForProtocol(2, 30);
            uploadPoints(pmUp, reply(pmDown, bytPoints));

            Assert.Equal(new byte[] { 1, 1, 50 }, new ArraySegment<byte>(bytPoints, 0, 3));
            assertDetector(pmUp.udtFACP.deviceConfigData.detector[0]);
            Assert.Null(pmUp.udtFACP.deviceConfigData.detector[1].DeviceAddress.strFeatureValue);
        }

        // Job: a 9600 (spec 2.1) detector programming packet, answered back, uploads to the same
        // detector.
        [Fact]
        public void Points9600_DownloadThenUpload_GivesSameDetector()
        {
            loadSpec("9600_2.1.xml", 1);
            ProtocolManager pmDown = new ProtocolManager();
            pmDown.createFACPForProtocol(1, 4);
            setDetector(pmDown.udtFACP.deviceConfigData.detector[0]);

            byte[] bytPoints = pmDown.createPointProgrammingDataPacket(1, 1, 1);
            ProtocolManager pmUp = new ProtocolManager();
            pmUp.createFACPForProtocol(1, 4);
            uploadPoints(pmUp, reply(pmDown, bytPoints));

            Assert.Equal(2926, bytPoints.Length);
            assertDetector(pmUp.udtFACP.deviceConfigData.detector[0]);
        }

        // Job: ES200 point packets 1-4 (detectors at slots 0 and 40, a module at slot 0),
        // answered back over IP (each frame padded with zeros to 79-byte pieces), upload to the
        // same points; empty slots stay empty.
        [Fact]
        public void PointsES200_DownloadThenUpload_GivesSamePoints()
        {
            loadSpec("ESseries_1.0.xml", 4);
            ProtocolManagerES_Series pmDown = new ProtocolManagerES_Series();
            pmDown.createFACPForProtocol(5, 1);
            setDetector(pmDown.udtFACP.deviceConfigData.detector[0]);
            setDetector(pmDown.udtFACP.deviceConfigData.detector[40]);
            setDetector(pmDown.udtFACP.deviceConfigData.module[0]);
            pmDown.udtFACP.deviceConfigData.module[0].DeviceTypeDescription.strFeatureValue = "40";

            ProtocolManagerES_Series pmUp = new ProtocolManagerES_Series();
            pmUp.createFACPForProtocol(5, 1);
            ProtocolManager.udtDetectorConfiguration = new ArrayList();
            ProtocolManager.udtModulesConfiguration = new ArrayList();
            for (int intPacket = 1; intPacket <= 4; intPacket++)
            {
                byte[] bytReply = reply(pmDown, pmDown.createPointProgrammingDataPacket(intPacket, intPacket < 3 ? 1 : 2, intPacket));
                Array.Resize(ref bytReply, (bytReply.Length / 79 + 1) * 79);
                Assert.Equal(0, pmUp.parsePointForloops(bytReply, intPacket < 3 ? 1 : 2, 1, null));
            }
            Assert.Equal(0, pmUp.fillFACPWithDeviceInfo(4));

            Device udtModule = pmUp.udtFACP.deviceConfigData.module[0];
            assertDetector(pmUp.udtFACP.deviceConfigData.detector[0]);
            Assert.Equal("1", pmUp.udtFACP.deviceConfigData.detector[0].Status.strFeatureValue);
            Assert.Equal("41", pmUp.udtFACP.deviceConfigData.detector[40].DeviceAddress.strFeatureValue);
            Assert.Equal("LOBBY", pmUp.udtFACP.deviceConfigData.detector[40].CustomLabel.strFeatureValue);
            Assert.Null(pmUp.udtFACP.deviceConfigData.detector[1].DeviceAddress.strFeatureValue);
            Assert.Equal(new[] { "1", "40", "LOBBY", "3", "7" }, new[] { udtModule.DeviceAddress.strFeatureValue, udtModule.DeviceTypeDescription.strFeatureValue,
                udtModule.CustomLabel.strFeatureValue, udtModule.Zone1.strFeatureValue, udtModule.Zone5.strFeatureValue });
            Assert.Null(pmUp.udtFACP.deviceConfigData.module[1].DeviceAddress.strFeatureValue);
        }

        // Job: the passwords download, answered back, upload to the same passwords.
        [Fact]
        public void Security_DownloadThenUpload_GivesSamePasswords()
        {
            ProtocolManager pmDown = new ProtocolManager();
            pmDown.createFACPForProtocol(1, 4);
            pmDown.udtFACP.systemConfigData.generalSystemSettings.masterPassword.strFeatureValue = "12345";
            pmDown.udtFACP.systemConfigData.generalSystemSettings.programmingPassword.strFeatureValue = "54321";

            ProtocolManager pmUp = new ProtocolManager();
            pmUp.createFACPForProtocol(1, 4);
            int intResult = pmUp.parseSecurityData(reply(pmDown, pmDown.FormSecurityPacket()));

            Assert.Equal(0, intResult);
            Assert.Equal("12345", pmUp.udtFACP.systemConfigData.generalSystemSettings.masterPassword.strFeatureValue);
            Assert.Equal("54321", pmUp.udtFACP.systemConfigData.generalSystemSettings.programmingPassword.strFeatureValue);
        }

        // Job: history and walk test replies (packet number, then 7-byte records) become events.
        [Fact]
        public void HistoryAndWalktest_Reply_GivesRecords()
        {
            loadSpec("9600_2.1.xml", 1);
            ProtocolManager pm = new ProtocolManager();
            pm.createFACPForProtocol(1, 4);
            byte[] bytData = ascii.GetBytes("\u0001ALARM01TRBL002");

            pm.parseHistoryRecords(reply(pm, bytData));
            pm.parseWalktestRecords(reply(pm, bytData));

            Assert.Equal(new object[] { "ALARM01", "TRBL002" }, pm.udtFACP.historyData.historyEvents.ToArray());
            Assert.Equal(new object[] { "ALARM01", "TRBL002" }, pm.udtFACP.walktestData.WalktestEvents.ToArray());
        }

        // Job: the troubleshoot reply (eight 4-character voltages, one byte apart) fills the
        // voltage readings.
        [Fact]
        public void TroubleShoot_Reply_GivesVoltages()
        {
            loadSpec("9600_2.1.xml", 1);
            ProtocolManager pm = new ProtocolManager();
            pm.createFACPForProtocol(1, 4);

            int intResult = pm.parseTroubleShootData(reply(pm, ascii.GetBytes("27.1 24.0 24.2 26.8 23.9 23.8 00.0 00.0 ")));

            Assert.Equal(0, intResult);
            Assert.Equal("27.1", pm.udtFACP.systemStatusData.voltageData.charger.strFeatureValue);
            Assert.Equal("26.8", pm.udtFACP.systemStatusData.voltageData.battery.strFeatureValue);
            Assert.Equal("23.9", pm.udtFACP.systemStatusData.voltageData.NAC1.strFeatureValue);
        }

        // Job: a 9050 (before 4.x) event code download holds the three format bytes, then the
        // primary and the secondary codes, each station in its own 150-slot, 300-byte table.
        [Fact]
        public void EventCodes9050_Download_GivesBothStationTables()
        {
            loadSpec("9050_3.0.xml", 4);
            ProtocolManager pm = new ProtocolManager9050();
            pm.createFACPForProtocol(3, 40);
            pm.udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = "14";
            pm.udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = "14";
            pm.udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[0].Active.strFeatureValue = "0115";
            pm.udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[28].Active.strFeatureValue = "0110";

            byte[] bytCodes = pm.FormEventCodePacket();

            Assert.NotNull(bytCodes);
            Assert.Equal(new byte[] { 14, 14, 13, 0x01, 0x15 }, new ArraySegment<byte>(bytCodes, 0, 5));
            // Event 28 is the 19th code sent (events 0-17 come first).
            Assert.Equal(new byte[] { 0x01, 0x10 }, new ArraySegment<byte>(bytCodes, 3 + 300 + 18 * 2, 2));
        }

        // Job: a 9050 4.x event code download (158 stored codes per station) holds the three
        // format bytes, then each station's codes in its own 150-slot, 300-byte table.
        [Fact]
        public void EventCodes9050_4x_Download_GivesBothStationTables()
        {
            loadSpec("9050_4.0.xml", 4);
            ProtocolManager pm = new ProtocolManager9050_4x();
            pm.createFACPForProtocol(3, 40);
            pm.udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = "14";
            pm.udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = "14";
            pm.udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[0].Active.strFeatureValue = "0115";
            pm.udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[1].Active.strFeatureValue = "0110";

            byte[] bytCodes = pm.FormEventCodePacket();

            Assert.NotNull(bytCodes);
            Assert.Equal(new byte[] { 14, 14, 13, 0x01, 0x15 }, new ArraySegment<byte>(bytCodes, 0, 5));
            Assert.Equal(new byte[] { 0x01, 0x10 }, new ArraySegment<byte>(bytCodes, 3 + 300 + 2, 2));
        }

        // Job: the event code packet of the third central station (4.0 and later builders) starts
        // with its station number 3, then its format, as stations 1 and 2 do.
        [Theory]
        [InlineData("9600_4.0.xml", 5, 1, 4, typeof(ProtocolManager9600LS_40))]
        [InlineData("9600_4.0.xml", 5, 1, 4, typeof(ProtocolManager9600UD_6x))]
        [InlineData("9200_4.0.xml", 6, 2, 30, typeof(ProtocolManager9200UD_40))]
        [InlineData("9200_4.0.xml", 6, 2, 30, typeof(ProtocolManager9200_6X))]
        [InlineData("9200_4.0.xml", 6, 2, 30, typeof(ProtocolManager9200_7X))]
        public void EventCodes_ThirdStation_HeaderNamesStationThree(string strSpec, int intFirmware, int intPanelType, int intVer, Type typManager)
        {
            loadSpec(strSpec, intFirmware);
            ProtocolManager pm = (ProtocolManager)Activator.CreateInstance(typManager);
            pm.createFACPForProtocol(intPanelType, intVer);
            pm.udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.communictaionFormat.strFeatureValue = "15";
            ProtocolManager.iEventCodeNumber = 3;
            try
            {
                byte[] bytCodes = pm.FormEventCodePacket();

                Assert.NotNull(bytCodes);
                Assert.Equal(new byte[] { 3, 15 }, new ArraySegment<byte>(bytCodes, 0, 2));
            }
            finally
            {
                ProtocolManager.iEventCodeNumber = 1;
            }
        }

        // Job: a 9050 annunciator bus download with a relay status that is not a number
        // sends 19 in that relay's status byte (after 16 option bytes, 16 IO and 16 LED bytes, each
        // relay is a zero byte and its status); the next relay and the address types follow.
        [Theory]
        [InlineData("9050_3.0.xml", 1, typeof(ProtocolManager9050))]
        [InlineData("9050_3.0.xml", 30, typeof(ProtocolManager9050_3x))]
        [InlineData("9050_4.0.xml", 40, typeof(ProtocolManager9050_4x))]
        public void AnnBus9050_BadRelayStatus_SendsNineteen(string strSpec, int intVer, Type typManager)
        {
            loadSpec(strSpec, 4);
            ProtocolManager pm = (ProtocolManager)Activator.CreateInstance(typManager);
            pm.createFACPForProtocol(3, intVer);
            pm.udtFACP.systemConfigData.annBus.annAddress[0].annRelay[0].annStatus.strFeatureValue = "x";
            pm.udtFACP.systemConfigData.annBus.annAddress[0].annRelay[1].annStatus.strFeatureValue = "5";
            pm.udtFACP.systemConfigData.annBus.annAddress[31].annAddresstype.strFeatureValue = "2";

            byte[] bytAnnBus = pm.FormOptionPacket();

            Assert.NotNull(bytAnnBus);
            Assert.Equal(new byte[] { 0, 19, 0, 5 }, new ArraySegment<byte>(bytAnnBus, 48, 4));
            Assert.Equal(2, bytAnnBus[399]);
        }

        // Job: an ES event code download whose secondary station holds a code of fewer than four
        // digits (Active and Restoral left empty) cannot be built: it fails (null), and the DACT
        // download, which carries the event codes, fails (-1) instead of sending them half built.
        [Fact]
        public void EventCodesES_ShortSecondaryCode_FailsDownload()
        {
            loadSpec("ESseries_1.0.xml", 4);
            ProtocolManagerES_Series pm = new ProtocolManagerES_Series();
            pm.createFACPForProtocol(5, 1);
            pm.udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = "2";
            pm.udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = "0";
            pm.udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[0].Active.strFeatureValue = "";
            pm.udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[0].Restoral.strFeatureValue = "";

            Assert.Null(pm.FormEventCodePacket());
            Assert.Null(pm.FormDACTPacket());
        }

        // Job: a 9050 panel status reply gives the NAC states and the LEDs from the LED word.
        [Fact]
        public void PanelStatus9050_Reply_GivesNacsAndLeds()
        {
            loadSpec("9050_3.0.xml", 4);
            ProtocolManager pm = new ProtocolManager9050();
            pm.createFACPForProtocol(3, 1);
            byte[] bytData = new byte[2 + 1 + 2 + 4 + 38 * 3];
            bytData[0] = 1;
            bytData[1] = 0;
            bytData[4] = 1 | 4;

            int intResult = pm.parsePanelStatusData(reply(pm, bytData));

            Assert.Equal(0, intResult);
            Assert.Equal("1", pm.udtFACP.systemStatusData.panelStatus.nacStatus[0].strFeatureValue);
            Assert.Equal("0", pm.udtFACP.systemStatusData.panelStatus.nacStatus[1].strFeatureValue);
            Assert.Equal("1", pm.udtFACP.systemStatusData.panelStatus.ledFireAlarm.strFeatureValue);
            Assert.Equal("1", pm.udtFACP.systemStatusData.panelStatus.ledTrouble.strFeatureValue);
            Assert.Equal("0", pm.udtFACP.systemStatusData.panelStatus.ledAlarmSilenced.strFeatureValue);
        }

        // Job: a 9050 panel status reply with only the supervisory LED bit (2) set shows the
        // supervisory LED on and the fire alarm LED off.
        [Fact]
        public void PanelStatus9050_SupervisoryBit_GivesSupervisoryLed()
        {
            loadSpec("9050_3.0.xml", 4);
            ProtocolManager pm = new ProtocolManager9050();
            pm.createFACPForProtocol(3, 1);
            byte[] bytData = new byte[2 + 1 + 2 + 4 + 38 * 3];
            bytData[4] = 2;

            int intResult = pm.parsePanelStatusData(reply(pm, bytData));

            Assert.Equal(0, intResult);
            Assert.Equal("1", pm.udtFACP.systemStatusData.panelStatus.ledSuperVisory.strFeatureValue);
            Assert.Equal("0", pm.udtFACP.systemStatusData.panelStatus.ledFireAlarm.strFeatureValue);
        }

        // Job: a point status reply (5 bytes, then 4 status bytes a device) fills device status.
        [Fact]
        public void PointStatus_Reply_GivesDeviceStatus()
        {
            ProtocolManager pm = new ProtocolManager();
            pm.createFACPForProtocol(1, 4);
            byte[] bytData = new byte[5 + 159 * 4];
            bytData[5] = 7;
            bytData[8] = 9;
            bytData[9] = 3;

            int intResult = pm.parsePointStatusData(reply(pm, bytData), 1);

            Assert.Equal(0, intResult);
            Assert.Equal("7", pm.udtFACP.deviceStatus.udtDeviceStatus[0].strStatus1);
            Assert.Equal("9", pm.udtFACP.deviceStatus.udtDeviceStatus[0].strStatus4);
            Assert.Equal("3", pm.udtFACP.deviceStatus.udtDeviceStatus[1].strStatus1);
        }

        // Job: a detector sensitivity reply (type, chamber reading and sensitivity as high-first
        // words) fills the readings; 0x01 0x05 reads as 261.
        [Fact]
        public void DetectorSensitivity_Reply_GivesReadings()
        {
            loadSpec("9600_2.1.xml", 1);
            ProtocolManager pm = new ProtocolManager();
            pm.createFACPForProtocol(1, 4);
            byte[] bytData = new byte[318 * 5];
            bytData[0] = 2;
            bytData[1] = 0x01;
            bytData[2] = 0x05;
            bytData[3] = 0x00;
            bytData[4] = 0x2C;

            int intResult = pm.parseDetectorSensitity(reply(pm, bytData), 1);

            Assert.Equal(0, intResult);
            Assert.Equal("2", pm.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[0].strDetectorType);
            Assert.Equal("261", pm.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[0].strChamberReading);
            Assert.Equal("44", pm.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[0].strSensitivity);
        }

        // Job: a detector sensitivity reply holding fewer records than the panel's table (only
        // the detectors installed) is read to its last record: the 9600 before 4.0 (records from
        // byte 12) and the 9600 LS 4.0 (from byte 13).
        [Fact]
        public void DetectorSensitivity_ShortReply_ReadsEachRecord()
        {
            loadSpec("9600_2.1.xml", 1);
            ProtocolManager pm = new ProtocolManager();
            pm.createFACPForProtocol(1, 4);
            byte[] bytData = new byte[3 * 5];
            bytData[10] = 2;
            bytData[11] = 0x01;
            bytData[12] = 0x05;
            ProtocolManager9600LS_40 pmLS = new ProtocolManager9600LS_40();
            pmLS.createFACPForProtocol(1, 4);
            byte[] bytDataLS = new byte[1 + 3 * 5];
            bytDataLS[11] = 2;
            bytDataLS[12] = 0x01;
            bytDataLS[13] = 0x05;

            int intResult = pm.parseDetectorSensitity(reply(pm, bytData), 1);
            int intResultLS = pmLS.parseDetectorSensitity(reply(pmLS, bytDataLS), 1);

            Assert.Equal(0, intResult);
            Assert.Equal("2", pm.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[2].strDetectorType);
            Assert.Equal("261", pm.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[2].strChamberReading);
            Assert.Equal(0, intResultLS);
            Assert.Equal("2", pmLS.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[2].strDetectorType);
            Assert.Equal("261", pmLS.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[2].strChamberReading);
        }

        // Job: the ES thumb-drive file written from a configuration reads back into the same zones
        // and options; a file for another panel gives 5, a damaged file -1.
        [Fact]
        public void ThumbDrive_WriteThenRead_GivesSameValues()
        {
            ProtocolManagerES_Series pmExport = new ProtocolManagerES_Series();
            pmExport.createFACPForProtocol(6, 1);
            setZones(pmExport);
            pmExport.udtFACP.systemConfigData.generalSystemSettings.printerBaud.strFeatureValue = "3";

            byte[] bytFile = pmExport.createThumbDriveProgramming();
            ProtocolManagerES_Series pmImport = new ProtocolManagerES_Series();
            pmImport.createFACPForProtocol(6, 1);
            int intResult = pmImport.fillFACPWithThumbDriveConfigurationInfo(bytFile);
            ProtocolManagerES_Series pmOther = new ProtocolManagerES_Series();
            pmOther.createFACPForProtocol(5, 1);
            int intOther = pmOther.fillFACPWithThumbDriveConfigurationInfo(bytFile);
            bytFile[30] ^= 0xFF;
            int intDamaged = pmImport.fillFACPWithThumbDriveConfigurationInfo(bytFile);

            Assert.Equal("FS_50", ascii.GetString(bytFile, 0, 5));
            Assert.Equal(0, intResult);
            Assert.Equal("1", pmImport.udtFACP.systemConfigData.inputOutput.zone[0].zoneEnabled.strFeatureValue);
            Assert.Equal("5", pmImport.udtFACP.systemConfigData.inputOutput.zone[0].zoneMessage.strFeatureValue);
            Assert.Equal("9", pmImport.udtFACP.systemConfigData.inputOutput.zone[7].zoneType.strFeatureValue);
            Assert.Equal("3", pmImport.udtFACP.systemConfigData.generalSystemSettings.printerBaud.strFeatureValue);
            Assert.Equal(5, intOther);
            Assert.Equal(-1, intDamaged);
        }
    }
}
