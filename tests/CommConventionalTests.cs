using System;
using System.Collections;
using System.Text;
using Honeywell.Zenvefen.PKPackage.CommunicationConventional;
using Honeywell.Zenvefen.PKPackage.Panel;
using Xunit;

namespace Tests
{
    // Conventional panel protocol (PKPackage/CommunicationConventional): request frames with their CRC (native STLutil, stubs/STLutil),
    // reply decoding, and the modem dialogue's packets and replies. Modem mode (intCommModeTest 1):
    // a reply is the bare frame, data from byte 12.
    public class CommConventionalTests
    {
        public CommConventionalTests()
        {
            ProtocolManager.intCommModeTest = 1;
        }

        // Job: a connection request is framed (header, code, reserved, length, secret code digits)
        // with its CRC, and the CRC checks back.
        [Fact]
        public void InitializePanel_FramesRequestWithCrc()
        {
            ProtocolManager pm = new ProtocolManager();

            byte[] bytFrame = pm.InitializePanel(InitializeProgramCode.VERIFY_SECRET_CODE, "1234");

            Assert.Equal(new byte[] { 0x10, 0x01, 0x01, 0xFE, 0x10, 0x50, 0, 0, 0, 0, 0x00, 0x04, 1, 2, 3, 4, 0x04, 0xB7 }, bytFrame);
            Assert.True(pm.checkCRC(bytFrame));
        }

        // Rule: a reply whose CRC does not match its bytes fails the check.
        [Fact]
        public void CheckCRC_BadCrc_Fails()
        {
            ProtocolManager pm = new ProtocolManager();
            byte[] bytFrame = pm.createTxPacket("SOH", new byte[] { 0x20, 0x70 }, new byte[] { 12, 31, 24, 23, 59, 58 });

            bytFrame[bytFrame.Length - 1] ^= 0x01;

            Assert.False(pm.checkCRC(bytFrame));
        }

        // Rule: the length field carries the data length high byte first, also from 2560 bytes up.
        [Fact]
        public void CreateTxPacket_LongData_GivesLengthHighByteFirst()
        {
            ProtocolManager pm = new ProtocolManager();

            byte[] bytFrame = pm.createTxPacket("SOH", new byte[] { 0x30, 0x10 }, new byte[2600]);

            Assert.Equal(0x0A, bytFrame[10]);
            Assert.Equal(0x28, bytFrame[11]);
            Assert.True(pm.checkCRC(bytFrame));
        }

        // Job: an upload request names the data asked for; history group 3 gives code 0x2082.
        [Fact]
        public void Upload_HistoryGroup_GivesItsCode()
        {
            CommunicationManager comMgr = new CommunicationManager();
            comMgr.intHistoryGroupFlag = 3;
            UploadFilters filters = new UploadFilters();
            filters.blnHistoryData = true;

            byte[] bytFrame = comMgr.Upload(filters);

            Assert.Equal(new byte[] { 0x20, 0x82 }, new byte[] { bytFrame[4], bytFrame[5] });
            Assert.Equal(14, bytFrame.Length);
        }

        // Job: the time/date download carries the clock set for it: month, day, year, hour, minute, seconds.
        [Fact]
        public void Download_TimeDate_CarriesSetClock()
        {
            CommunicationManager comMgr = new CommunicationManager();
            ProtocolManager.setDateTime(new DateTime(2024, 3, 5, 14, 30, 15));

            byte[] bytFrame = comMgr.Download(0, DownloadProgramCode.DOWNLOAD_CODE_TIME_DATE);

            Assert.Equal(new byte[] { 0x30, 0x70 }, new byte[] { bytFrame[4], bytFrame[5] });
            Assert.Equal(new byte[] { 3, 5, 24, 14, 30, 15 }, new byte[] { bytFrame[12], bytFrame[13], bytFrame[14], bytFrame[15], bytFrame[16], bytFrame[17] });
        }

        // Job: a time/date reply is decoded into the uploaded FACP.
        [Fact]
        public void TranslatePanelPackets_TimeDateReply_FillsClock()
        {
            ProtocolManager pm = new ProtocolManager();
            byte[] bytReply = pm.createTxPacket("SOH", new byte[] { 0x20, 0x70 }, new byte[] { 12, 31, 24, 23, 59, 58 });

            Assert.True(pm.TranslatePanelPackets(bytReply));

            Assert.Equal("12", pm.udtFACPUploadConfigData.timeDateData.Month.strFeatureValue);
            Assert.Equal("31", pm.udtFACPUploadConfigData.timeDateData.Day.strFeatureValue);
            Assert.Equal("24", pm.udtFACPUploadConfigData.timeDateData.Year.strFeatureValue);
            Assert.Equal("58", pm.udtFACPUploadConfigData.timeDateData.Seconds.strFeatureValue);
        }

        // Job: a history reply is decoded into its group, the event time from the packed long word.
        [Fact]
        public void TranslatePanelPackets_HistoryReply_FillsGroupWithEventTime()
        {
            ProtocolManager pm = new ProtocolManager();
            // 2024-03-05 14:30 packed: year 24 << 25 | 3 << 21 | 5 << 16 | 14 << 11 | 30 << 5.
            int intWord = (24 << 25) | (3 << 21) | (5 << 16) | (14 << 11) | (30 << 5);
            byte[] bytRecord = { 2, 7, 1, (byte)(intWord >> 24), (byte)(intWord >> 16), (byte)(intWord >> 8), (byte)intWord };
            byte[] bytReply = pm.createTxPacket("SOH", new byte[] { 0x20, 0x81 }, bytRecord);

            Assert.True(pm.TranslatePanelPackets(bytReply));

            Honeywell.Zenvefen.PKPackage.Panel.HistoryEvent historyEvent = pm.udtFACPUploadConfigData.historyData[1].historyEvents[0];
            Assert.Equal("2", historyEvent.historyEventType.strFeatureValue);
            Assert.Equal("7", historyEvent.historyEventNumber.strFeatureValue);
            Assert.Equal("24", historyEvent.historyEventDateTime.Year.strFeatureValue);
            Assert.Equal("3", historyEvent.historyEventDateTime.Month.strFeatureValue);
            Assert.Equal("5", historyEvent.historyEventDateTime.Day.strFeatureValue);
            Assert.Equal("14", historyEvent.historyEventDateTime.Hour.strFeatureValue);
            Assert.Equal("30", historyEvent.historyEventDateTime.Minute.strFeatureValue);
        }

        // Job: the panel's acknowledgement of a verify-secret-code request marks the code verified.
        [Fact]
        public void TranslatePanelPackets_AckOfVerify_SetsVerified()
        {
            ProtocolManager pm = new ProtocolManager();
            pm.SecreteCodeVerified = false;
            pm.InitializePanel(InitializeProgramCode.VERIFY_SECRET_CODE, "0000");
            byte[] bytAck = pm.createTxPacket("SOH", new byte[] { 0x10, 0x50 }, new byte[] { ProtocolManager.ACK });

            Assert.True(pm.TranslatePanelPackets(bytAck));

            Assert.True(pm.SecreteCodeVerified);
            Assert.False(pm.InitialPackets);
        }

        // Job: each phone's profile byte follows its own line type: a Rotary secondary (make/break
        // ratio 4, 67/33) behind a Touch Tone primary (line type 2) sends its ratio.
        [Fact]
        public void FormDACT_RotarySecondaryBehindTouchTone_SendsItsRatio()
        {
            FACP facp = new FACP();
            DACT dact = facp.ConfigData.optionModules.dact;
            dact.serviceTerminal.panelIDNumber.strFeatureValueDesc = "0000";
            dact.centralStation.troubleCallLimit.strFeatureValue = "0";
            foreach (Phone phone in new Phone[] { dact.centralStation.primaryPhone, dact.centralStation.secondaryPhone })
            {
                phone.hourTestTime.strFeatureValue = "0000";
                phone.accountCode.strFeatureValue = "0000";
                phone.phoneNumber.strFeatureValue = "FFFFFFFFFFFFFFFFFFFF";
            }
            dact.centralStation.primaryPhone.phoneLineType.strFeatureValue = "2";
            dact.centralStation.secondaryPhone.phoneLineType.strFeatureValue = "1";
            dact.centralStation.secondaryPhone.makeBreakRatio.strFeatureValue = "4";

            byte[] bytDACT = new ProtocolManager().FormDACT(ref facp);

            Assert.Equal(new byte[] { 2, 4 }, new byte[] { bytDACT[0], bytDACT[1] });
        }

        // Job: a DACT upload with no backup account (FFFF) keeps the backup phone number 20
        // characters wide, so the DACT download built from it keeps every later field in place:
        // service terminal numbers at 70 to 109, line supervision at 110.
        [Fact]
        public void DactUpload_NoBackupAccount_DownloadKeepsOffsets()
        {
            ProtocolManager pm = new ProtocolManager();
            byte[] bytData = new byte[111];
            Encoding.ASCII.GetBytes("FFFF").CopyTo(bytData, 46);
            bytData[110] = 1;
            byte[] bytReply = pm.createTxPacket("SOH", new byte[] { 0x20, 0x30 }, bytData);

            Assert.True(pm.TranslatePanelPackets(bytReply));
            FACP facp = pm.udtFACPUploadConfigData;
            facp.ConfigData.optionModules.dact.serviceTerminal.panelIDNumber.strFeatureValueDesc = "0000";
            byte[] bytDACT = new ProtocolManager().FormDACT(ref facp);

            Assert.Equal("FFFFFFFFFFFFFFFFFFFF", facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneNumber.strFeatureValue);
            Assert.Equal(new string('F', 60), Encoding.ASCII.GetString(bytDACT, 50, 60));
            Assert.Equal(1, bytDACT[110]);
        }

        // Job: a zone status reply (status byte, voltage byte per zone) maps each voltage byte to
        // its state: 50 Normal, 80 Over, 10 Under.
        [Fact]
        public void ParseZoneStatus_VoltageBytes_GiveTheirState()
        {
            FACP facp = new FACP();

            Assert.True(new ProtocolManager().ParseZoneStatus(new byte[] { 0, 50, 0, 80, 0, 10 }, ref facp));

            Assert.Equal("Normal", facp.SystemStatusData.zonesStatus.zoneStatusProperties[0].zoneVoltage.strFeatureValue);
            Assert.Equal("Over", facp.SystemStatusData.zonesStatus.zoneStatusProperties[1].zoneVoltage.strFeatureValue);
            Assert.Equal("Under", facp.SystemStatusData.zonesStatus.zoneStatusProperties[2].zoneVoltage.strFeatureValue);
        }

        // Job: the system programming packet carries a daylight saving start month of OCTOBER (10)
        // as the month byte.
        [Fact]
        public void FormSystemProgramming_DaylightStartOctober_SendsMonth10()
        {
            FACP facp = new FACP();
            facp.strPanelFirmwareString = "210";
            foreach (IONAC nac in facp.ConfigData.inputOutput.nACs)
            {
                nac.nACEnabled.strFeatureValue = "1";
                nac.nACCoding.strFeatureValue = "0";
                nac.nACAutoSilence.strFeatureValue = "0";
                nac.nACSilenceInhibit.strFeatureValue = "0";
                nac.nACSilence.strFeatureValue = "0";
            }
            facp.ConfigData.systemSetup.banner.bannerText.strFeatureValue = "";
            foreach (IORelay relay in facp.ConfigData.inputOutput.relays)
                relay.relayFunction.strFeatureValue = "0";
            Others oth = facp.ConfigData.systemSetup.others;
            oth.troubleReminder.strFeatureValue = oth.CandianOption.strFeatureValue = oth.charger.strFeatureValue = "0";
            facp.ConfigData.systemSetup.banner.bannerDisplay.strFeatureValue = "0";
            Timer timer = facp.ConfigData.systemSetup.timer;
            timer.pASDelay.strFeatureValue = timer.presignal.strFeatureValue = timer.aCLossDelay.strFeatureValue = timer.waterFlow.strFeatureValue = "0";
            facp.ConfigData.systemSetup.clockFormat.clockFormat.strFeatureValue = "0";
            DayLightSavings dst = facp.ConfigData.systemSetup.dayLightSavings;
            dst.enable.strFeatureValue = "1";
            dst.startWeek.strFeatureValue = "2";
            dst.startMonth.strFeatureValue = "10";
            dst.endWeek.strFeatureValue = "1";
            dst.endMonth.strFeatureValue = "11";

            byte[] bytPacket = new ProtocolManager().FormSystemProgrammingDataPacket(ref facp);

            Assert.NotNull(bytPacket);
            Assert.Equal(new byte[] { 1, 2, 10, 1, 11 }, new byte[] { bytPacket[76], bytPacket[77], bytPacket[78], bytPacket[79], bytPacket[80] });
        }

        // Job: the modem dial command is ATDT, the number, CR LF; CONNECT with a speed sets the port's baud.
        [Fact]
        public void Modem_DialAndConnect_SetsBaudFromConnect()
        {
            ModemManager modem = new ModemManager();

            Assert.Equal("ATDT5551234\r\n", Encoding.ASCII.GetString(modem.createDialPhoneNumber("5551234")));
            Assert.True(modem.boolDecodeSuccessResponseConnect(Encoding.ASCII.GetBytes("\r\nCONNECT 2400\r\n")));
            Assert.Equal(2400, ModemManager.objCom.BaudRate);
        }

        // Rule: a line reply holding NO CARRIER is no panel frame and is reported as a dropped line.
        [Fact]
        public void Modem_NoCarrier_IsRejectedAndDetected()
        {
            ModemManager modem = new ModemManager();
            byte[] bytReply = Encoding.ASCII.GetBytes("\r\nNO CARRIER\r\n");

            Assert.Equal(-1, modem.decodeLineResponse(bytReply));
            Assert.Equal(0, modem.checkForNoCarrier(new ArrayList(bytReply)));
        }
    }
}
