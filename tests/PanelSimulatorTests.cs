/*
 * Runs a conventional panel process and talks to it over a modem line the way the program's
 * screens do. Dial starts the panel process, runs the modem command sequence and waits for
 * CONNECT. Exchange then sends each frame built by CommunicationManager and gathers the reply,
 * which ProtocolManager checks (CRC) and translates into its uploaded configuration. The reply
 * buffer, exit flag, expected length and port are static members of ModemManager, and Exchange
 * resets them before each read, so exchanges have to run strictly one after another. Dispose
 * closes the port and kills the panel process if it is still alive.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Honeywell.Zenvefen.PKPackage.CommunicationConventional;
using Xunit;

namespace Tests
{
    // Conventional panel over a modem line (PKPackage/CommunicationConventional ModemManager, ProtocolManager, CommunicationManager)
    // against the panel stand-in stubs/PanelSimulator/panelsim.py, started here on a pseudo-terminal.
    // The test process runs with LD_PRELOAD=libptyshim.so (stubs/PtyShim) so SerialPort opens the pty.
    // Each exchange is the screen's: the frame and CR in a 64-byte block after 0 and its length, the
    // expected reply length set, ReadPackets polled as the screen's timer does.
    public class PanelSimulatorTests : IDisposable
    {
        /// <summary>
        /// Set by Dial; it stays null if a test never dials, which is why Dispose checks it before
        /// killing.
        /// </summary>
        private Process prcPanel;
        private readonly ModemManager modem = new ModemManager();
        private readonly CommunicationManager comMgr = new CommunicationManager();
        private readonly ProtocolManager protoMgr = new ProtocolManager();

        public PanelSimulatorTests()
        {
            ProtocolManager.intCommModeTest = 1;
        }

        public void Dispose()
        {
            modem.closePort();
            if (prcPanel != null && !prcPanel.HasExited)
                prcPanel.Kill();
        }

        // Starts the panel (secret code 1234) and dials it: +++, an AT command, ATDT; true on CONNECT.
        private bool Dial(string strOptions)
        {
            // Starts at the test assembly's directory and climbs parent directories until one
            // holds the simulator script.
            string strRoot = Path.GetDirectoryName(new Uri(typeof(PanelSimulatorTests).Assembly.CodeBase).LocalPath);
            while (!File.Exists(Path.Combine(strRoot, "stubs", "PanelSimulator", "panelsim.py")))
                strRoot = Path.GetDirectoryName(strRoot);
            // A fresh temp name per run: the simulator writes its link (the pty path) into this
            // file, and the file appearing is the sign that the panel is ready.
            string strLinkFile = Path.Combine(Path.GetTempPath(), "panel-" + Guid.NewGuid().ToString("N"));
            // The caller's options come last, after the fixed conventional panel arguments, so a
            // test can add flags such as --drop-after 1.
            prcPanel = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(strRoot, "stubs", "PanelSimulator", "panelsim.py")
                + "\" --link modem --conventional --panel 5UD --revision 0310 --secret 1234 --link-file \"" + strLinkFile + "\" " + strOptions) { UseShellExecute = false, RedirectStandardOutput = true });
            // Polls up to 100 times at 100 ms, about 10 seconds; if the file never appears,
            // ReadAllText throws FileNotFoundException and the test fails there.
            for (int i = 0; i < 100 && !File.Exists(strLinkFile); i++)
                Thread.Sleep(100);
            ModemManager.objCom.PortName = File.ReadAllText(strLinkFile).Trim();
            modem.InitializeSerialPort(ModemManager.intBaudrateModem);

            string strResponse = "";
            modem.Write(modem.createForCommandMode());
            // This read drains the reply to the command-mode escape without checking it; only the
            // OK to the ATZ command is asserted.
            modem.Read();
            modem.Write(modem.createSendPacket("Z"));
            Assert.Equal(0, modem.decodeModemResponseForOKString(modem.Read(), ref strResponse));
            modem.Write(modem.createDialPhoneNumber("5551234"));
            // The reply state is reset after the dial command is written; bytes that arrive
            // meanwhile stay in the port buffer until the loop below reads them.
            ModemManager.udtArrayResponse.Clear();
            ModemManager.exitFlag = false;
            ModemManager.intPacketLength = 20;
            // Up to 50 polls at 100 ms (about 5 seconds), reading only when bytes are waiting,
            // until a read sets exitFlag.
            for (int i = 0; i < 50 && !ModemManager.exitFlag; i++)
            {
                Thread.Sleep(100);
                if (ModemManager.objCom.BytesToRead > 0)
                    modem.readPhoneCallResponse();
            }
            return modem.boolDecodeSuccessResponseConnect((byte[])ModemManager.udtArrayResponse.ToArray(typeof(byte)));
        }

        private byte[] Exchange(byte[] bytFrame, int intPacketLength)
        {
            // For example, a 10-byte frame gives 0, 10, the frame in bytes 2 to 11, and CR at byte
            // 12; a frame longer than 61 bytes would leave no room for the CR.
            byte[] bytBlock = new byte[64];
            bytBlock[1] = Convert.ToByte(bytFrame.Length);
            bytFrame.CopyTo(bytBlock, 2);
            bytBlock[bytFrame.Length + 2] = 13;
            ModemManager.udtArrayResponse.Clear();
            ModemManager.exitFlag = false;
            // The returned array holds whatever was gathered when exitFlag was set or the polls
            // ran out, so a short reply shows up as a failing assertion afterwards.
            ModemManager.intPacketLength = intPacketLength;
            Assert.Equal(0, modem.Write(bytBlock));
            for (int i = 0; i < 50 && !ModemManager.exitFlag; i++)
            {
                Thread.Sleep(100);
                if (ModemManager.objCom.BytesToRead > 0)
                    modem.ReadPackets();
            }
            return (byte[])ModemManager.udtArrayResponse.ToArray(typeof(byte));
        }

        // Job: dial the panel, then a wrong secret code is refused and the right one verified.
        [Fact]
        public void Connect_WrongSecretCodeRefused_RightOneVerified()
        {
            Assert.True(Dial(""));

            byte[] bytReply = Exchange(comMgr.InitializePanel(InitializeProgramCode.VERIFY_SECRET_CODE, "4321"), 17);
            // With the wrong code, the line itself decodes as fine (0) and the packet translates,
            // but the code stays unverified and WaitForResponse reports -1.
            Assert.Equal(0, modem.decodeLineResponse(bytReply));
            // Cleared first so that the later assertion proves this reply left it false, rather
            // than a value left over from earlier.
            protoMgr.SecreteCodeVerified = false;
            Assert.True(protoMgr.TranslatePanelPackets(bytReply));
            Assert.False(protoMgr.SecreteCodeVerified);
            Assert.Equal(-1, comMgr.WaitForResponse(bytReply));

            bytReply = Exchange(comMgr.InitializePanel(InitializeProgramCode.VERIFY_SECRET_CODE, "1234"), 17);
            Assert.True(protoMgr.checkCRC(bytReply));
            Assert.True(protoMgr.TranslatePanelPackets(bytReply));
            Assert.True(protoMgr.SecreteCodeVerified);
        }

        // Job: upload the configuration sections (the screen's reply lengths), and the clock the
        // time/date download set comes back on the time/date upload.
        [Fact]
        public void Upload_ConfigurationAndDownloadedClock()
        {
            Assert.True(Dial(""));
            Exchange(comMgr.InitializePanel(InitializeProgramCode.VERIFY_SECRET_CODE, "1234"), 17);
            // The clock is stored statically; the time/date download built next sends it, and the
            // upload loop below reads it back.
            ProtocolManager.setDateTime(new DateTime(2024, 3, 5, 14, 30, 15));
            Assert.Equal(0, comMgr.WaitForResponse(Exchange(comMgr.Download(0, DownloadProgramCode.DOWNLOAD_CODE_TIME_DATE), 17)));

            UploadFilters filters = new UploadFilters();
            filters.blnConfigData = true;
            // The expected reply length for each configuration section, indexed by
            // intConfigDataFlag minus 1: flag 1 expects 97 bytes and flag 7 expects 22.
            int[] intLengths = { 97, 126, 75, 322, 296, 12, 22 };
            for (comMgr.intConfigDataFlag = 1; comMgr.intConfigDataFlag <= 7; comMgr.intConfigDataFlag++)
            {
                byte[] bytReply = Exchange(comMgr.Upload(filters), intLengths[comMgr.intConfigDataFlag - 1]);
                Assert.True(protoMgr.checkCRC(bytReply));
                Assert.True(protoMgr.TranslatePanelPackets(bytReply));
            }

            // These match the values passed to setDateTime: the month and day with no leading
            // zero, the year as two digits, the hour in 24-hour form.
            Assert.Equal("3", protoMgr.udtFACPUploadConfigData.timeDateData.Month.strFeatureValue);
            Assert.Equal("5", protoMgr.udtFACPUploadConfigData.timeDateData.Day.strFeatureValue);
            Assert.Equal("24", protoMgr.udtFACPUploadConfigData.timeDateData.Year.strFeatureValue);
            Assert.Equal("14", protoMgr.udtFACPUploadConfigData.timeDateData.Hour.strFeatureValue);
        }

        // Job: a panel reset is acknowledged and recorded; the history upload returns it with its time.
        [Fact]
        public void History_AfterReset_HoldsTheResetEvent()
        {
            Assert.True(Dial(""));
            Exchange(comMgr.InitializePanel(InitializeProgramCode.VERIFY_SECRET_CODE, "1234"), 17);
            Assert.Equal(0, comMgr.WaitForResponse(Exchange(comMgr.Download(0, DownloadProgramCode.DOWNLOAD_COMMAND_PANEL_RESET), 17)));

            UploadFilters filters = new UploadFilters();
            filters.blnHistoryData = true;
            comMgr.intHistoryGroupFlag = 1;
            // Set because history replies vary in length; 16 is the length Exchange passes as the
            // expected reply length.
            ModemManager.isDynamicPacket = true;
            byte[] bytReply = Exchange(comMgr.Upload(filters), 16);
            Assert.True(protoMgr.checkCRC(bytReply));
            Assert.True(protoMgr.TranslatePanelPackets(bytReply));

            Honeywell.Zenvefen.PKPackage.Panel.HistoryEvent historyEvent = protoMgr.udtFACPUploadConfigData.historyData[0].historyEvents[0];
            // 36 is the event type the test expects the reset to record; the day is compared with
            // today's, because the reset happened during the test.
            Assert.Equal("36", historyEvent.historyEventType.strFeatureValue);
            Assert.Equal(DateTime.Now.Day.ToString(), historyEvent.historyEventDateTime.Day.strFeatureValue);
        }

        // Rule: a line dropped by the panel ends the exchange with NO CARRIER, which the code detects.
        [Fact]
        public void DroppedLine_IsDetectedAsNoCarrier()
        {
            // The test expects the panel to answer the secret code and then drop the line, so the
            // time upload that follows gets NO CARRIER.
            Assert.True(Dial("--drop-after 1"));
            Exchange(comMgr.InitializePanel(InitializeProgramCode.VERIFY_SECRET_CODE, "1234"), 17);

            UploadFilters filters = new UploadFilters();
            filters.blnTimeData = true;
            byte[] bytReply = Exchange(comMgr.Upload(filters), 22);

            // Both checks read the same bytes: checkForNoCarrier returns 0 when it finds NO
            // CARRIER, and decodeLineResponse returns -1 for the same reply.
            Assert.Equal(0, modem.checkForNoCarrier(new System.Collections.ArrayList(bytReply)));
            Assert.Equal(-1, modem.decodeLineResponse(bytReply));
        }
    }
}
