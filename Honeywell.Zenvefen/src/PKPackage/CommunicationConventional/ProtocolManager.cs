/*
 * Decodes reply packets from a panel into a FACP configuration object and into protocol status
 * flags. TranslatePanelPackets is the entry point and looks at byte 12. For an ACK packet it reads
 * a two-byte program code: time/date and walk-test replies go to DecodeUploadRxPacket, and other
 * codes go to DecodeInitialRxPacket while blnInitialPackets is set. Any packet that is neither ACK
 * nor NAK also goes to DecodeUploadRxPacket. DecodeUploadRxPacket walks the packet with a running
 * index from a fixed data offset, writing each byte into its feature value or handing the data
 * area to parser methods. The header shifts by one byte unless intCommModeTest is 1, and several
 * flags and the expected length are static, so every instance shares them.
 */
using System;
using System.Text;
using Honeywell.Zenvefen.PKPackage.Panel;

namespace Honeywell.Zenvefen.PKPackage.CommunicationConventional
{
    public partial class ProtocolManager
    {
        #region ACK Constants
        /// <summary>
        /// ASCII control-code values. ACK and NAK are compared with byte 12 of a received packet in
        /// TranslatePanelPackets to choose how the packet is handled.
        /// </summary>
        public const byte DLE = 0x10;
        public const byte SOH = 0x01;
        public const byte ACK = 0x06;
        public const byte NAK = 0x15;
        #endregion ACK Constants

        #region Panel Communication Related Varibales

        /// <summary>
        /// Holds the format byte last read from an event-code upload. The primary value is
        /// overwritten after its codes are parsed, so after EVENT_CODE_UPLOAD it holds the
        /// secondary format.
        /// </summary>
        private int communicationformat;
        /// <summary>
        /// Static, so shared by all instances. DecodeUploadRxPacket sets it from the two length
        /// bytes of each upload packet. If those bytes cannot be converted, it keeps its previous
        /// value.
        /// </summary>
        public static int nExpectedDatalen = 0;
        public static Boolean blnACKFound = false;
        /// <summary>
        /// Static flag read by TranslatePanelPackets. ACKed packets with other program codes reach
        /// DecodeInitialRxPacket only while it is true, and that method clears it after a decode
        /// that does not throw.
        /// </summary>
        public static Boolean blnInitialPackets = false;
        /// <summary>
        /// Static flag. TranslatePanelPackets sets it to true for every packet whose byte 12 is
        /// neither ACK nor NAK, just before decoding that packet as upload data.
        /// </summary>
        public static Boolean blnUploadPackets = false;
        public static Boolean blnDownloadPackets = false;


        /// <summary>
        /// Exposes the flag DecodeInitialRxPacket raises for a CLEAR_SECRET_CODE reply. That method
        /// only ever sets it to true, so a caller has to clear it through this setter before
        /// waiting for the next reply.
        /// </summary>
        public bool SecreteCodeCleared
        {
            get { return blnSecreteCodeCleared; }
            set { blnSecreteCodeCleared = value; }
        }
        /// <summary>
        /// Same pattern for a VERIFY_SECRET_CODE reply: DecodeInitialRxPacket only sets the flag,
        /// and clearing it is left to callers.
        /// </summary>
        public bool SecreteCodeVerified
        {
            get { return blnSecreteCodeVerified; }
            set { blnSecreteCodeVerified = value; }
        }
        /// <summary>
        /// Same pattern for a CHANGE_SECRET_CODE reply.
        /// </summary>
        public bool SecreteCodeChanged
        {
            get { return blnSecreteCodeChanged; }
            set { blnSecreteCodeChanged = value; }
        }
        /// <summary>
        /// Raised by DecodeInitialRxPacket for a REQUEST_FOR_PRODUCT_ID_UPLOAD reply and cleared
        /// only through this setter.
        /// </summary>
        public bool PanelVersionRequested
        {
            get { return blnPanelVersionRequested; }
            set { blnPanelVersionRequested = value; }
        }

        /// <summary>
        /// An instance property over a static field, so setting it through any ProtocolManager
        /// changes the value every instance sees.
        /// </summary>
        public bool InitialPackets
        {
            get { return blnInitialPackets; }
            set { blnInitialPackets = value; }
        }

        /// <summary>
        /// Also backed by a static field. TranslatePanelPackets sets that field itself for non-ACK,
        /// non-NAK packets.
        /// </summary>
        public bool UploadPackets
        {
            get { return blnUploadPackets; }
            set { blnUploadPackets = value; }
        }

        /// <summary>
        /// Static backing field shared by all instances, like the two properties above.
        /// </summary>
        public bool DownloadPackets
        {
            get { return blnDownloadPackets; }
            set { blnDownloadPackets = value; }
        }
        /// <summary>
        /// Set to the exception message when a decode step fails. It is not cleared on success, so
        /// it may still hold a message from an earlier packet.
        /// </summary>
        public string strErrorMessage = null;
        public static Boolean blnInWalkTest = false;
        /// <summary>
        /// Written only by setDateTime. Static, so one value is shared by all instances.
        /// </summary>
        private static DateTime SystemDateTimeDownload;
        /// <summary>
        /// Data-access object used by the CUSTOM_NOUN_ADJ_UPLOAD case to save each custom word and
        /// mark it selected.
        /// </summary>
        public Manager mgr = new Manager();
        /// <summary>
        /// TranslatePanelPackets passes this object by ref to DecodeUploadRxPacket, so decoded
        /// upload values from successive packets accumulate in it.
        /// </summary>
        public FACP udtFACPUploadConfigData = new FACP();  // fomrat of this var is Honeywell.Zenvefen.PKPackage.Panel.FACP

        #endregion Panel Communication Related Varibales

        #region Protocol Manager Methods
        /// <summary>
        /// Does no setup beyond the call below; all other fields take their initializers.
        /// </summary>
        public ProtocolManager()
        {
            // GC.KeepAlive only keeps facp reachable up to this point; it does not change or store
            // it.
            GC.KeepAlive(facp);
        } //end ProtocolManager()


        // Method which selects and calls required Translater methods of the UpLoad and Intial packets
        public bool TranslatePanelPackets(byte[] packRxPacket)
        {
            // Returns false when the upload decoder reports -1 or any step throws, with the
            // message kept in strErrorMessage. Otherwise it returns true, including for NAK
            // packets and for ACKed codes that are not decoded.
            try
            {
                // Byte 12 selects the path: ACK (0x06), NAK (0x15), or anything else, which is
                // treated as upload data.
                switch (packRxPacket[12])
                {
                    case ACK:
                        byte[] data = new byte[2];
                        String programcode = "0x";
                        // In mode 1 the program code is at bytes 4 and 5; otherwise it is one byte
                        // later, at 5 and 6. Each byte is written as lowercase hex and the two
                        // strings are joined behind "0x". For bytes 0x12 and 0x34 this gives
                        // "0x1234".
                        if(intCommModeTest==1)
                        { programcode += packRxPacket[4].ToString("x"); programcode += packRxPacket[5].ToString("x"); }
                        else
                        { programcode += packRxPacket[5].ToString("x"); programcode += packRxPacket[6].ToString("x"); }

                        // The code string is converted by Utility.HexToDec, parsed with Enum.Parse
                        // and matched against UploadProgramCode values. A string Enum.Parse cannot
                        // read throws into the catch below, and the method returns false.
                        switch ((UploadProgramCode)Enum.Parse(typeof(InitializeProgramCode), Utility.HexToDec(programcode)))
                        {
                            // Time/date and the four walk-test replies arrive as ACK packets but
                            // are still decoded as upload data. A -1 from the decoder becomes
                            // false.
                            case UploadProgramCode.TIME_DATE_UPLOAD:
                                int TimeDateOK = this.DecodeUploadRxPacket(packRxPacket, ref udtFACPUploadConfigData);
                                if (TimeDateOK == -1)
                                {
                                    return false;
                                }
                                return true;
                            case UploadProgramCode.WALKTEST_UPLOAD1:
                                int WalkTestOK = this.DecodeUploadRxPacket(packRxPacket, ref udtFACPUploadConfigData);
                                if (WalkTestOK == -1)
                                {
                                    return false;
                                }
                                return true;
                            case UploadProgramCode.WALKTEST_UPLOAD2:
                                int WalkTestOK2 = this.DecodeUploadRxPacket(packRxPacket, ref udtFACPUploadConfigData);
                                if (WalkTestOK2 == -1)
                                {
                                    return false;
                                }
                                return true;
                            case UploadProgramCode.WALKTEST_UPLOAD3:
                                int WalkTestOK3 = this.DecodeUploadRxPacket(packRxPacket, ref udtFACPUploadConfigData);
                                if (WalkTestOK3 == -1)
                                {
                                    return false;
                                }
                                return true;
                            case UploadProgramCode.WALKTEST_UPLOAD4:
                                int WalkTestOK4 = this.DecodeUploadRxPacket(packRxPacket, ref udtFACPUploadConfigData);
                                if (WalkTestOK4 == -1)
                                {
                                    return false;
                                }
                                return true;
                            // Any other ACKed code is treated as a reply to an initialisation
                            // request, but only while blnInitialPackets is set. Otherwise the
                            // packet is ignored and the method returns true.
                            default:
                                if (blnInitialPackets == true)
                                {
                                    this.DecodeInitialRxPacket(packRxPacket);
                                }
                                break;
                        }
                        break;
                    // A NAK is neither decoded nor recorded, and control falls through to return
                    // true.
                    case NAK:
                        break;
                    default:
                        // The flag is set just before the test, so every packet in this branch is
                        // decoded into udtFACPUploadConfigData, and the static flag stays true
                        // afterwards.
                        blnUploadPackets = true;
                        if (blnUploadPackets == true)
                        {
                            int sOK = this.DecodeUploadRxPacket(packRxPacket, ref udtFACPUploadConfigData);
                            if (sOK == -1)
                            {
                                return false;
                            }
                            return true;
                        }
                        break;
                }
                return true;

            }//end try
            catch (Exception exp)
            {
                // Any exception, including an index past the end of a short packet, ends here as
                // false.
                this.strErrorMessage = exp.Message.ToString();
                return false;
            }
        }


        /// <summary>
        /// Raises one of four reply flags, read back through the SecreteCodeCleared,
        /// SecreteCodeVerified, SecreteCodeChanged and PanelVersionRequested properties, according
        /// to the program code in bytes 4 and 5. Unlike the upload path, it reads those two bytes
        /// whatever the comm mode. A code outside the four leaves every flag alone. An exception
        /// skips the clearing of blnInitialPackets and only records the message.
        /// </summary>
        public void DecodeInitialRxPacket(byte[] RxPacket)
        {

            try
            {
                byte[] data = new byte[2];
                String programcode = "0x";
                // The two bytes are written as lowercase hex and joined behind "0x", then
                // converted by Utility.HexToDec before Enum.Parse, as in TranslatePanelPackets.
                programcode += RxPacket[4].ToString("x");
                programcode += RxPacket[5].ToString("x");
                switch ((InitializeProgramCode)Enum.Parse(typeof(InitializeProgramCode), Utility.HexToDec(programcode)))
                {

                    case InitializeProgramCode.CLEAR_SECRET_CODE:
                        blnSecreteCodeCleared = true;
                        break;
                    case InitializeProgramCode.VERIFY_SECRET_CODE:
                        blnSecreteCodeVerified = true;
                        break;
                    case InitializeProgramCode.CHANGE_SECRET_CODE:
                        blnSecreteCodeChanged = true;
                        break;
                    case InitializeProgramCode.REQUEST_FOR_PRODUCT_ID_UPLOAD:
                        blnPanelVersionRequested = true;
                        break;
                    default:
                        break;
                }
                // Reached for every code, matched or not. The next ACKed packet is therefore not
                // treated as an initial reply until a caller sets InitialPackets again.
                blnInitialPackets = false;


            }//end try
            catch (Exception exp)
            {
                this.strErrorMessage = exp.Message.ToString();
            }
        }


        /// <summary>
        /// Stores the given time in the static SystemDateTimeDownload, replacing any earlier value
        /// for all instances.
        /// </summary>
        public static void setDateTime(DateTime dt)
        {
            SystemDateTimeDownload = new DateTime();
            SystemDateTimeDownload = dt;
        }

        // Method to Decode Upload Packets
        public int DecodeUploadRxPacket(byte[] RxPacket, ref FACP facp)
        {
            // Returns 0 after a packet is decoded, or when its program code matches no case, and
            // -1 when a step throws; most failing cases also store the message. firmWareVersion is
            // derived from facp.strPanelFirmwareString: "250" gives 2, "320" gives 3, and "150" or
            // "450" leave -1.
            int firmWareVersion = -1;

            try
            {
                if (Convert.ToInt32(facp.strPanelFirmwareString) >= 200 && Convert.ToInt32(facp.strPanelFirmwareString) < 300)
                {
                    firmWareVersion = 2;
                }
                else if (Convert.ToInt32(facp.strPanelFirmwareString) >= 300 && Convert.ToInt32(facp.strPanelFirmwareString) < 400)
                {
                    firmWareVersion = 3;
                }
            }
            catch (Exception)
            {
                // A firmware string Convert.ToInt32 cannot parse falls back to 3. That is a path
                // which reads the extra ANN-BUS byte in SYSTEM_PROGRAMMING_UPLOAD.
                firmWareVersion = 3;
            }

            
            // Used for every text field. ASCIIEncoding turns any byte above 0x7F into '?' and
            // keeps zero bytes as '\0' characters in the string.
            ASCIIEncoding ascii = new ASCIIEncoding();
            
            byte[] data = new byte[2];
            int i = 0;
            // Mode 1 puts the program code at bytes 4 and 5 and the data at byte 12. Any other
            // mode shifts these by one, to bytes 5, 6 and 13. i is the running read index that
            // every fixed-layout case advances field by field.
            if (intCommModeTest == 1)
            {
                i = 12; data[0] = RxPacket[4]; data[1] = RxPacket[5];
            }
            else
            {
                i = 13; data[0] = RxPacket[5]; data[1] = RxPacket[6];
            }
            String programcode = "0x";
            // Uppercase hex here, unlike the lowercase used in TranslatePanelPackets. The string
            // goes through Utility.HexToDec before Enum.Parse.
            programcode += data[0].ToString("X");
            programcode += data[1].ToString("X");
            int controlAreaLength = RxPacket[11];
            int packetIndicator = RxPacket[12];
            byte[] pszTimeDateData;
            byte[] pszWalkTestData;
            byte[] pszPanelStatusData;
            byte[] pszZoneStatusData;
            int nDataBytes = RxPacket.Length - 14;
            // Tells ParseHistoryData and ParseWalkTestData which of the four packets, 0 to 3, the
            // data belongs to.
            int nStartRxPacket = 0;
            bool blnHistoryPacket = false;
            bool blnWalkTestPacket = false;
            bool blnTimeDateData = false;
            try
            {
                try
                {
                    // The expected length is the two bytes just before the data: 10 and 11 in mode
                    // 1, or 11 and 12 otherwise. They are joined as uppercase hex and converted by
                    // Utility.HexToDec. Any failure is swallowed, so nExpectedDatalen keeps its
                    // previous value and decoding continues.
                    String strExpectedDataLength = "";
                    if (intCommModeTest == 1)
                    {
                        strExpectedDataLength += RxPacket[10].ToString("X");
                        strExpectedDataLength += RxPacket[11].ToString("X");
                        strExpectedDataLength = Utility.HexToDec(strExpectedDataLength);
                    }
                    else
                    {
                        strExpectedDataLength += RxPacket[11].ToString("X");
                        strExpectedDataLength += RxPacket[12].ToString("X");
                        strExpectedDataLength = Utility.HexToDec(strExpectedDataLength);
                    }
                    nExpectedDatalen = Convert.ToInt32(strExpectedDataLength);
                }
                catch (Exception)
                {
                }


                // Each case reads its own layout from i onward. A read past the packet end throws
                // IndexOutOfRangeException, and a catch turns it into -1. A code that matches no
                // case leaves facp untouched, and the method returns 0.
                switch ((UploadProgramCode)Enum.Parse(typeof(UploadProgramCode), Utility.HexToDec(programcode)))
                {

                    case UploadProgramCode.SYSTEM_PROGRAMMING_UPLOAD:
                        try
                        {
                            // The layout is 4 AC blocks of 5 bytes, a 40-byte banner, 3 relay
                            // bytes, 14 single setting bytes and, unless firmWareVersion is 2, one
                            // ANN-BUS byte. That is 77 or 78 bytes, so in mode 1 the reads end at
                            // index 88 or 89.
                            if (intCommModeTest == 1) i = 12;
                            else i = 13;

                            // Gain and AC trip
                            for (int x = 0; x < 4; x++)
                            {
                                // Enabled ?
                                facp.ConfigData.inputOutput.nACs[x].nACEnabled.strFeatureValue = RxPacket[i].ToString();
                                // Each AC block holds the enabled flag, two coding bytes and the
                                // auto-silence, silence-inhibit and re-sound delays, so block x
                                // starts at data offset 5*x.
                                i++;

                                // Coding
                                String CodingHexvalue3 = Utility.DecToHex(RxPacket[i++].ToString());
                                // The two coding bytes are each passed through Utility.DecToHex,
                                // joined first byte first, and converted back by Utility.HexToDec
                                // into one stored value.
                                CodingHexvalue3 += Utility.DecToHex(RxPacket[i].ToString());
                                facp.ConfigData.inputOutput.nACs[x].nACCoding.strFeatureValue = Utility.HexToDec(CodingHexvalue3);
                                i++;

                                // Auto-Silence delay
                                facp.ConfigData.inputOutput.nACs[x].nACAutoSilence.strFeatureValue = RxPacket[i].ToString();
                                i++;

                                // Silence Inhibit delay
                                facp.ConfigData.inputOutput.nACs[x].nACSilenceInhibit.strFeatureValue = RxPacket[i].ToString();
                                i++;

                                // Re-sound Silence delay
                                facp.ConfigData.inputOutput.nACs[x].nACSilence.strFeatureValue = RxPacket[i].ToString();
                                i++;

                            }
                            // Banner
                            byte[] BannerText = new byte[40];
                            // The banner is copied as 40 raw bytes, so any padding or zero bytes
                            // stay in the stored text.
                            for (int x = 0; x < 40; x++)
                            {
                                BannerText[x] = RxPacket[i];
                                i++;
                            }

                            facp.ConfigData.systemSetup.banner.bannerText.strFeatureValue = ascii.GetString(BannerText);


                            // Troubleshooter, timing
                            for (int x = 0; x < 3; x++)
                            {
                                // Three relay-function bytes, for relays 0 to 2, come before the
                                // fourteen single-byte settings that follow in fixed order.
                                facp.ConfigData.inputOutput.relays[x].relayFunction.strFeatureValue = RxPacket[i].ToString();
                                i++;
                            }
                            facp.ConfigData.systemSetup.others.troubleReminder.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            facp.ConfigData.systemSetup.others.CandianOption.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            facp.ConfigData.systemSetup.others.charger.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            facp.ConfigData.systemSetup.banner.bannerDisplay.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            facp.ConfigData.systemSetup.timer.pASDelay.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            facp.ConfigData.systemSetup.timer.presignal.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            facp.ConfigData.systemSetup.timer.aCLossDelay.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            facp.ConfigData.systemSetup.timer.waterFlow.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            // The clock format and the five daylight-saving bytes (enable, start
                            // week and month, end week and month) close the fixed part of the
                            // layout.
                            facp.ConfigData.systemSetup.clockFormat.clockFormat.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            facp.ConfigData.systemSetup.dayLightSavings.enable.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            facp.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            facp.ConfigData.systemSetup.dayLightSavings.startMonth.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            facp.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            facp.ConfigData.systemSetup.dayLightSavings.endMonth.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            // For firmware 2 the packet has no byte for this setting, so the value
                            // is set to "0" and i is not advanced. Any other result, including -1,
                            // reads one more byte.
                            if (firmWareVersion == 2)
                            {
                                facp.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValue = "0";
                            }
                            else
                            {
                                facp.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValue = RxPacket[i].ToString();
                                i++;
                            }


                        }//end try
                        catch (Exception exp)
                        {
                            // Fields written before the failing read keep their new values, so
                            // facp can be partly updated when -1 is returned.
                            this.strErrorMessage = exp.Message.ToString();
                            return -1;
                        }
                        break;

                    case UploadProgramCode.ZONE_UPLOAD:
                        try
                        {
                            // Ten zones of 28 bytes each: six setting bytes, two skipped bytes and
                            // a 20-byte description, 280 bytes in all. Zone x starts at data
                            // offset 28*x, so zone 3 starts at 84.
                            if (intCommModeTest == 1) i = 12;
                            else i = 13;

                            for (int x = 0; x < 10; x++)
                            {
                                // zone enabled
                                facp.ConfigData.inputOutput.zone[x].zoneEnabled.strFeatureValue = RxPacket[i].ToString();
                                i++;

                                // zone function
                                facp.ConfigData.inputOutput.zone[x].zoneFunction.strFeatureValue = RxPacket[i].ToString();
                                i++;

                                // zone delay
                                facp.ConfigData.inputOutput.zone[x].zoneDelay.strFeatureValue = RxPacket[i].ToString();
                                i++;

                                // zone verification
                                facp.ConfigData.inputOutput.zone[x].zoneVerification.strFeatureValue = RxPacket[i].ToString();
                                i++;

                                // zone message
                                facp.ConfigData.inputOutput.zone[x].zoneMessages.strFeatureValue = RxPacket[i].ToString();
                                i++;

                                // Zone freeze supervision flag
                                facp.ConfigData.inputOutput.zone[x].zoneFreezeSupervision.strFeatureValue = RxPacket[i].ToString();
                                i++;

                                // Not defined
                                i++;

                                // Not defined
                                i++;

                                //zone description
                                byte[] descrbytes = new byte[20];
                                for (int k = 0; k < 20; k++)
                                {
                                    descrbytes[k] = RxPacket[i];
                                    i++;
                                }
                                // The 20 description bytes are stored as they are, padding
                                // included.
                                facp.ConfigData.inputOutput.zone[x].zoneDescription.strFeatureValue = ascii.GetString(descrbytes);
                            }

                        }//end try
                        catch (Exception exp)
                        {
                            this.strErrorMessage = exp.Message.ToString();
                            return -1;
                        }
                        break;

                    case UploadProgramCode.DACT_CONFIG_UPLOAD:
                        try
                        {
                            // i is not reset here, so reading starts at the data offset set from
                            // the header. A byte value of 2 gives line type "2". Any other value
                            // gives line type "1" and is also kept as the make/break ratio, so 0
                            // gives type "1" with ratio "0".
                            if (RxPacket[i].ToString() == "2")
                            {

                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneLineType.strFeatureValue = RxPacket[i].ToString();

                            }
                            else
                            {
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneLineType.strFeatureValue = "1";

                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.makeBreakRatio.strFeatureValue = RxPacket[i].ToString();
                            }
                            i++;

                            // The secondary line byte follows the same rule as the primary one.
                            if (RxPacket[i].ToString() == "2")
                            {

                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneLineType.strFeatureValue = RxPacket[i].ToString();

                            }
                            else
                            {
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneLineType.strFeatureValue = "1";

                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.makeBreakRatio.strFeatureValue = RxPacket[i].ToString();
                            }
                            i++;

                            // This one byte feeds two settings, and i advances only after both are
                            // written.
                            facp.ConfigData.optionModules.dact.centralStationCommEnabled.strFeatureValue = RxPacket[i].ToString();

                            facp.ConfigData.optionModules.dact.centralStation.ReportingEnabled.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            facp.ConfigData.optionModules.dact.centralStation.backupReporting.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            facp.ConfigData.optionModules.dact.centralStation.troubleCallLimit.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            byte[] ServicenoBytes = new byte[4];
                            for (int x = 0; x < 4; x++)
                            {
                                ServicenoBytes[x] = RxPacket[i];
                                i++;
                            }
                            // The panel ID is four ASCII bytes, kept as text.
                            facp.ConfigData.optionModules.dact.serviceTerminal.panelIDNumber.strFeatureValue = ascii.GetString(ServicenoBytes);

                            facp.ConfigData.optionModules.dact.serviceTerminal.ringCount.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            // Test time interval
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            // CommunicationFormat
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            // testTime
                            byte[] timebytes = new byte[4];
                            for (int x = 0; x < 4; x++)
                            {
                                // Zero bytes in the primary test time are replaced with 0x2E
                                // before the copy. The write goes into RxPacket itself, so the
                                // caller's array is changed.
                                if (RxPacket[i] == 0)
                                    RxPacket[i] = 0x2E;
                                timebytes[x] = RxPacket[i];
                                i++;
                            }
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.hourTestTime.strFeatureValue = ascii.GetString(timebytes);

                            // Account Number
                            byte[] accNobytes = new byte[4];
                            for (int x = 0; x < 4; x++)
                            {
                                accNobytes[x] = RxPacket[i];
                                i++;
                            }
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode.strFeatureValue = ascii.GetString(accNobytes);
                            // The account code description is set to the same text as the account
                            // code value.
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode.strFeatureValueDesc = facp.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode.strFeatureValue;
                            // PhoneNo
                            byte[] PhBytes = new byte[20];
                            for (int x = 0; x < 20; x++)
                            {
                                PhBytes[x] = RxPacket[i];
                                i++;
                            }
                            facp.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneNumber.strFeatureValue = ascii.GetString(PhBytes);

                            // Test time interval
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            // BackupCommunicationFormat
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            // BackupTestTime
                            byte[] BackupTestTimebytes = new byte[4];
                            // The backup test time is copied without the zero replacement applied
                            // to the primary test time.
                            for (int x = 0; x < 4; x++)
                            {
                                BackupTestTimebytes[x] = RxPacket[i];
                                i++;
                            }
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.hourTestTime.strFeatureValue = ascii.GetString(BackupTestTimebytes);

                            // BackupAccountNumber
                            byte[] BackupAccNobytes = new byte[4];
                            for (int x = 0; x < 4; x++)
                            {
                                BackupAccNobytes[x] = RxPacket[i];
                                i++;
                            }
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.accountCode.strFeatureValue = ascii.GetString(BackupAccNobytes);

                            // Backup phonenumber
                            byte[] BackupPhBytes = new byte[20];
                            for (int x = 0; x < 20; x++)
                            {
                                // Zero bytes in the backup phone number are replaced with 0x2E,
                                // again in the caller's array.
                                if (RxPacket[i] == 0)
                                    RxPacket[i] = 0x2E;
                                BackupPhBytes[x] = RxPacket[i];
                                i++;
                            }
                            facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneNumber.strFeatureValue = ascii.GetString(BackupPhBytes);

                            // A backup account of "FFFF" is treated as no backup. The phone number
                            // is then set to twenty 'F' characters, whatever bytes arrived.
                            if (facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.accountCode.strFeatureValue == "FFFF")
                            {
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneNumber.strFeatureValue = "FFFFFFFFFFFFFFFFFFFF";
                            }

                            // Two 20-byte service dial-out numbers follow the backup phone number,
                            // bringing the whole layout to 111 bytes.
                            byte[] DialOutSettingsOne = new byte[20];
                            for (int x = 0; x < 20; x++)
                            {
                                DialOutSettingsOne[x] = RxPacket[i];
                                i++;
                            }
                            facp.ConfigData.optionModules.dact.serviceTerminal.phoneNumber1.strFeatureValue = ascii.GetString(DialOutSettingsOne);

                            byte[] DialOutSettingsTwo = new byte[20];
                            for (int x = 0; x < 20; x++)
                            {
                                DialOutSettingsTwo[x] = RxPacket[i];
                                i++;
                            }
                            facp.ConfigData.optionModules.dact.serviceTerminal.phoneNumber2.strFeatureValue = ascii.GetString(DialOutSettingsTwo);

                            // The line supervision byte is the last one read, so i is not
                            // advanced.
                            facp.ConfigData.optionModules.dact.centralStation.PhoneLineSupervision.strFeatureValue = RxPacket[i].ToString();


                        }//end try
                        catch (Exception exp)
                        {
                            this.strErrorMessage = exp.Message.ToString();
                            return -1;
                        }


                        break;
                    // Continues from the data offset without resetting i. The layout is 7 printer
                    // bytes, the ANN-BUS enable, 8 module flags, the zone-call byte, 10 relay
                    // types and 32 module types: 59 bytes.
                    case UploadProgramCode.OPTIONS_UPLOAD:
                        try
                        {
                            // printer
                            facp.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterPortType.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            facp.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterSupervision.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            facp.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterBaudRate.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            facp.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterParity.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            facp.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            facp.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterStopBits.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            facp.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterOfflineTimer.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            // ANN-BUS
                            facp.ConfigData.optionModules.annBus.annBusEnabled.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            facp.ConfigData.optionModules.annBus.annBus80Module.annBusIOPiezoEnabled.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            facp.ConfigData.optionModules.annBus.annBus80Module.annBusLEDPiezoEnabled.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            facp.ConfigData.optionModules.annBus.annBus80Module.annBusLCDPiezoEnabled.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            facp.ConfigData.optionModules.annBus.annBus80Module.annBusLCDLockEnabled.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            facp.ConfigData.optionModules.annBus.annBus80Module.annBusLCDAckEnabled.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            facp.ConfigData.optionModules.annBus.annBus80Module.annBusSilenceEnabled.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            facp.ConfigData.optionModules.annBus.annBus80Module.annBusResetEnabled.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            facp.ConfigData.optionModules.annBus.annBus80Module.annBusDrillEnabled.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            facp.ConfigData.optionModules.annBus.annBusZPMZoneCall.strFeatureValue = RxPacket[i].ToString();
                            i++;

                            for (int x = 0; x < 10; x++)
                            {
                                facp.ConfigData.optionModules.annBus.annBusRelay[x].relayType.strFeatureValue = RxPacket[i].ToString();
                                i++;
                            }

                            // Module addresses are not in the packet. Entry x is given address
                            // x+1, so entry 0 gets 1 and entry 31 gets 32, while each module type
                            // comes from the next byte.
                            for (int x = 0, modnum = 1; x < 32; x++, modnum++)
                            {
                                facp.ConfigData.optionModules.annBus.annBusAddr[x].address.strFeatureValue = modnum.ToString();
                                facp.ConfigData.optionModules.annBus.annBusAddr[x].moduleType.strFeatureValue = RxPacket[i].ToString();
                                i++;
                            }
                        }//end try
                        catch (Exception exp)
                        {
                            this.strErrorMessage = exp.Message.ToString();
                            return -1;
                        }
                        break;
                    case UploadProgramCode.SECURITY_UPLOAD:
                    case UploadProgramCode.PASSWORD_UPLOAD:
                        // Both codes share one layout, taken from getDatabytes at i. The first 5
                        // bytes are the programming password and the next 5 the maintenance
                        // password. Fewer than 10 bytes throws and returns -1, and extra bytes are
                        // ignored.
                        byte[] passworddbytes = this.getDatabytes(RxPacket, i);
                        byte[] programmingbytes = new byte[5];
                        byte[] maintbytes = new byte[5];
                        int j = 0;
                        try
                        {
                            int x = 0;
                            for (; x < 5; x++)
                            {
                                programmingbytes[j] = passworddbytes[x];
                                j++;
                            }
                            facp.strProgrammingPassword = ascii.GetString(programmingbytes);
                            j = 0;
                            // y starts where the first loop stopped, at x = 5, so indices 5 to 9
                            // are copied into maintbytes 0 to 4.
                            for (int y = x; y < 10; y++)
                            {
                                maintbytes[j] = passworddbytes[y];
                                j++;
                            }
                            facp.strMaintenancePassword = ascii.GetString(maintbytes);
                        }//end try
                        catch (Exception exp)
                        {
                            this.strErrorMessage = exp.Message.ToString();
                            return -1;
                        }
                        // update password
                        break;

                    case UploadProgramCode.EVENT_CODE_UPLOAD:
                        try
                        {
                            // The first two data bytes are the primary and secondary formats, and
                            // the rest is split into two equal halves. With 41 bytes, 39 remain,
                            // each half gets 19 and the final byte is not used. Fewer than two
                            // bytes throws and returns -1.
                            Byte[] eventCodeData = this.getDatabytes(RxPacket, i);
                            int length1, length2;
                            length1 = (eventCodeData.Length - 2) / 2;
                            length2 = (eventCodeData.Length - 2) / 2;
                            byte[] primarydb = new byte[length1];
                            byte[] backupdb = new byte[length2];
                            byte[] communicationformattype = new byte[2];
                            communicationformattype[0] = eventCodeData[0];
                            communicationformattype[1] = eventCodeData[1];
                            int k = 2;
                            for (int x = 0; x < length1; x++, k++)
                            {
                                primarydb[x] = eventCodeData[k];
                            }
                            for (int x = 0; x < length2; x++, k++)
                            {
                                backupdb[x] = eventCodeData[k];
                            }
                            // Each format byte is parsed through its decimal string, so the stored
                            // value equals the byte value. The same field is reused for both
                            // halves. The two ParseEventCodes return values do not affect the
                            // result.
                            communicationformat = int.Parse(communicationformattype[0].ToString());
                            int retval = ParseEventCodes("primary", primarydb, communicationformat, ref facp);
                            communicationformat = int.Parse(communicationformattype[1].ToString());
                            int retval1 = ParseEventCodes("Secondary", backupdb, communicationformat, ref facp);

                        }//end try
                        catch (Exception)
                        {
                            // Returns -1 without setting strErrorMessage.
                            return -1;
                        }

                        // update event codes
                        break;
                    case UploadProgramCode.CUSTOM_NOUN_ADJ_UPLOAD:
                        try
                        {
                            // Two count bytes come first, then 10-byte entries. The first count
                            // sets how many entries are saved as "adjective", the second how many
                            // as "noun". Counts 2 and 1 read 20 and then 10 bytes after the
                            // counts. Each entry is saved through mgr and flagged selected before
                            // the next read, so a short packet can leave earlier entries stored.
                            int Nounsize = Convert.ToInt32(RxPacket[i]); i++;
                            int Adjsize = Convert.ToInt32(RxPacket[i]); i++;
                            byte[] AdjText = new byte[10];
                            for (int j1 = 0; j1 < Nounsize; j1++)
                            {
                                for (int x = 0; x < 10; x++)
                                {
                                    AdjText[x] = RxPacket[i];
                                    i++;
                                }
                                // The 10-byte buffer is reused for each entry and fully
                                // overwritten each time, so no text carries over between entries.
                                string str = ascii.GetString(AdjText);
                                //insert record into db
                                int retval = mgr.saveCustomData("adjective",str );
                                int retval1 = mgr.SetCustomDataSelectedFlg("adjective", str, true);

                            }
                            byte[] NounText = new byte[10];
                            for (int j1 = 0; j1 < Adjsize; j1++)
                            {
                                for (int x = 0; x < 10; x++)
                                {
                                    NounText[x] = RxPacket[i];
                                    i++;
                                }
                                string str = ascii.GetString(NounText);
                                //insert record into db
                                int retval = mgr.saveCustomData("noun", str);
                                int retval1 = mgr.SetCustomDataSelectedFlg("noun",str, true);
                            }

                        }//end try
                        catch (Exception)
                        {
                            // Like the event-code case, this returns -1 without setting
                            // strErrorMessage.
                            return -1;
                        }
                        break;
                    case UploadProgramCode.TIME_DATE_UPLOAD:
                        // The time/date data is passed whole to ParseTimeDateData, and its bool
                        // result is kept only in a local.
                        Byte[] timeanddatedata = this.getDatabytes(RxPacket, i);
                        blnTimeDateData = ParseTimeDateData(timeanddatedata, ref facp);
                        break;
                    case UploadProgramCode.HISTORY_UPLOAD1:
                        // The four history codes differ only in the index, 0 to 3, passed to
                        // ParseHistoryData. Empty data is skipped, and the method still returns 0.
                        nStartRxPacket = 0;
                        pszTimeDateData = this.getDatabytes(RxPacket, i);
                        if (pszTimeDateData.Length != 0)
                        {
                            blnHistoryPacket = ParseHistoryData(nStartRxPacket, pszTimeDateData, ref facp);
                        }
                        break;
                    case UploadProgramCode.HISTORY_UPLOAD2:
                        nStartRxPacket = 1;
                        pszTimeDateData = this.getDatabytes(RxPacket, i);
                        if (pszTimeDateData.Length != 0)
                        {
                            blnHistoryPacket = ParseHistoryData(nStartRxPacket, pszTimeDateData, ref facp);
                        }
                        break;
                    case UploadProgramCode.HISTORY_UPLOAD3:
                        nStartRxPacket = 2;
                        pszTimeDateData = this.getDatabytes(RxPacket, i);
                        if (pszTimeDateData.Length != 0)
                        {
                            blnHistoryPacket = ParseHistoryData(nStartRxPacket, pszTimeDateData, ref facp);
                        }
                        break;
                    case UploadProgramCode.HISTORY_UPLOAD4:
                        nStartRxPacket = 3;
                        pszTimeDateData = this.getDatabytes(RxPacket, i);
                        if (pszTimeDateData.Length != 0)
                        {
                            blnHistoryPacket = ParseHistoryData(nStartRxPacket, pszTimeDateData, ref facp);
                        }
                        break;
                    case UploadProgramCode.WALKTEST_UPLOAD1:
                        // Walk-test packets follow the same pattern as history, passing indices 0
                        // to 3 to ParseWalkTestData and skipping empty data.
                        nStartRxPacket = 0;
                        pszWalkTestData = this.getDatabytes(RxPacket, i);
                        if (pszWalkTestData.Length != 0)
                        {
                            blnWalkTestPacket = ParseWalkTestData(nStartRxPacket, pszWalkTestData, ref facp);
                        }
                        break;
                    case UploadProgramCode.WALKTEST_UPLOAD2:
                        nStartRxPacket = 1;
                        pszWalkTestData = this.getDatabytes(RxPacket, i);
                        if (pszWalkTestData.Length != 0)
                        {
                            blnWalkTestPacket = ParseWalkTestData(nStartRxPacket, pszWalkTestData, ref facp);
                        }
                        break;
                    case UploadProgramCode.WALKTEST_UPLOAD3:
                        nStartRxPacket = 2;
                        pszWalkTestData = this.getDatabytes(RxPacket, i);
                        if (pszWalkTestData.Length != 0)
                        {
                            blnWalkTestPacket = ParseWalkTestData(nStartRxPacket, pszWalkTestData, ref facp);
                        }
                        break;
                    case UploadProgramCode.WALKTEST_UPLOAD4:
                        nStartRxPacket = 3;
                        pszWalkTestData = this.getDatabytes(RxPacket, i);
                        if (pszWalkTestData.Length != 0)
                        {
                            blnWalkTestPacket = ParseWalkTestData(nStartRxPacket, pszWalkTestData, ref facp);
                        }
                        break;
                    case UploadProgramCode.PANEL_STATUS_UPLOAD:
                        // Panel and zone status data go whole to their parsers, and the results do
                        // not change the return value.
                        pszPanelStatusData = this.getDatabytes(RxPacket, i);
                        Boolean blnPanelStatus = ParsePanelStatus(pszPanelStatusData, ref facp);
                        break;
                    case UploadProgramCode.ZONE_STATUS_UPLOAD:
                        pszZoneStatusData = this.getDatabytes(RxPacket, i);
                        Boolean blnZoneStatus = ParseZoneStatus(pszZoneStatusData, ref facp);
                        break;
                }//end switch


                // Returns 0 whatever the parser methods reported.
                return 0;
            }//end try
            catch (Exception exp)
            {
                // Catches failures in cases without their own try, such as getDatabytes and the
                // parser calls, as well as an Enum.Parse failure.
                this.strErrorMessage = exp.Message.ToString();
                return -1;
            }

        }//end method DecodeUploadRxPacket(string RxPacket) 



        /// <summary>
        /// Turns byte pairs into four-character lowercase hex strings, first byte in front, so
        /// {0x1A, 0x05} gives "1a05". The array holds Length/2 entries, so a trailing odd byte is
        /// read but dropped, and an empty input gives an empty array. If the loop throws, it
        /// returns null and sets strErrorMessage.
        /// </summary>
        public String[] GetEventCodesStringArray(byte[] EventCode)
        {
            Boolean First = false;
            String[] array = new String[EventCode.Length / 2];
            string str1 = null;
            string str2 = null;
            int count = 0;

            try
            {
                for (int i = 0; i < EventCode.Length; i++)
                {

                    // First alternates between the two halves of a pair: even indices start a
                    // pair, and odd ones finish it and store the joined string.
                    if (i == 0) { First = true; }
                    if (First == true)
                    {
                        // Each byte is padded to two hex digits, so 0x05 becomes "05" and every
                        // stored entry has exactly four characters.
                        str1 = ""; str1 += EventCode[i].ToString("x"); str1 = str1.PadLeft(2, '0');
                        First = false;
                    }
                    else
                    {
                        str2 = ""; str2 += EventCode[i].ToString("x");
                        if (str2.Length != 2) { str2 = str2.PadLeft(2, '0'); }

                        array[count] = str1 + str2;
                        count = count + 1;
                        First = true;
                    }
                }//end for
                return array;
            }//end try
            catch (Exception exp)
            {
                this.strErrorMessage = exp.Message.ToString();
                return null;
            }

        }//end method GetEventCodesStringArray


        #endregion Protocol Manager Methods


    }//end class ProtocolManager
}
