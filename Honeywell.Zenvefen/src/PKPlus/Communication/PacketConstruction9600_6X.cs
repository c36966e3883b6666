/*
 * Turns the panel configuration held in a Panel.FACP object into the byte arrays sent to the
 * panel. It builds a system settings block, zone flag and type bytes, 40-record device programming
 * packets for detectors and modules, and per-central-station event code tables. Each builder
 * writes into a caller-supplied array passed by ref and converts string feature values with
 * int.Parse or Convert.ToByte. Each returns 0 on success or -1 when a conversion or index fails,
 * because exceptions are caught and not rethrown. Firmware and revision numbers from
 * ProtocolManager and the FACP pick alternate bytes. The event code path shares static state:
 * create9600_60_EventCodePacket resets the cursor intpacketSequenceEventCode, loads table sizes
 * from XML and writes a two-byte header, then calls a helper builder that continues at that
 * cursor.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Text;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// All members are static, so the event-code cursor, the scratch strings and the saved FACP
    /// copy are shared by every caller of this class.
    /// </summary>
    internal class PacketConstruction9600_6X
    {
        #region "Private Variables"

        /// <summary>
        /// Write position in the event-code request. create9600_60_EventCodePacket resets it to 0
        /// and the helper builders advance it, so after a build it equals the number of bytes
        /// written.
        /// </summary>
        public static int intpacketSequenceEventCode = 0;
        /// <summary>
        /// Set to true when a central station with a format below 14 is rebuilt as Contact ID from
        /// translated event codes. It is public, reset to false at the start of each event-code
        /// build, and stays true after that build returns.
        /// </summary>
        public static bool bIsOneCharTwoChar = false;
        /// <summary>
        /// Records that the FACP was cloned before being overwritten, so the finally block of
        /// create9600_60_EventCodePacket knows to give the caller back a copy of the saved object.
        /// </summary>
        private static bool bIsCloned4_0 = false;

        /// <summary>
        /// Blank label copied into records that have no custom label; each space encodes to one
        /// byte 32, so the length of this constant sets how many label bytes such a record gets.
        /// </summary>
        private static readonly string strCustomLabel = "                     ";

        /// <summary>
        /// Four-character fallback code, used when an Active or Restoral value is null and written
        /// over the listed secondary codes when the secondary format is 14.
        /// </summary>
        private const string strAllzerosFour = "0000";
        /// <summary>
        /// Two-character zero code written into both Active and Restoral of the listed secondary
        /// codes for formats 15 and 16, so their concatenation equals strAllzerosFour.
        /// </summary>
        private const string strAllZerosTwo = "00";

        /// <summary>
        /// Shared ASCII encoder for labels, banner text and event code digits; it produces one byte
        /// per character, and characters outside ASCII encode as '?' (63).
        /// </summary>
        static System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
        /// <summary>
        /// Filled by XmlReaderPK.readXMLForEventCodeUploadDownload60 together with
        /// intEventCodeInputFromProtocol.
        /// </summary>
        static int[] intEventCodeSequence = new int[1];
        /// <summary>
        /// Filled from XML by create9600_60_EventCodePacket. Element 1 is the number of event codes
        /// each helper builder reads and writes, and it also sets how much zero padding follows
        /// them.
        /// </summary>
        static int[] intEventCodeInputFromProtocol = new int[2];

        /// <summary>
        /// First to Fourth hold the single characters of a four-character event code while
        /// createPacketEventCodePrimary or createPacketEventCodeSecondary reorders them.
        /// </summary>
        private static string First = null;
        private static string Second = null;
        private static string Third = null;
        private static string Fourth = null;
        /// <summary>
        /// intUpper, Upper and Lower are scratch values of the Contact ID builders: Lower is the
        /// first two characters of a code, Upper the rest, and intUpper the parsed value of Lower.
        /// </summary>
        private static int intUpper = 0;
        private static string Upper = null;
        private static string Lower = null;
        /// <summary>
        /// Saved FACP reference shared across calls. create9600OSystemPacket points it at its
        /// input. The event-code build clears it, stores a clone there before overwriting the
        /// input, and copies that clone back in its finally block.
        /// </summary>
        public static Panel.FACP objFACPEventCodes;
        #endregion

        /// <summary>
        /// Clamps a communication format code against 14 by firmware: panels with
        /// iFirmwareVer_For_Panels above 4 get at least 14, older ones at most 14. Example: format
        /// 12 on firmware 6 becomes 14, format 16 on firmware 4 becomes 14, and format 15 on
        /// firmware 6 stays 15.
        /// </summary>
        internal static int checkEventCodeInSystemProg(int iComFormat)
        {
            try
            {
                //for 6.x panels minimum value is set as 14.
                if (ProtocolManager.iFirmwareVer_For_Panels > 4)
                {
                    if (iComFormat < 14)
                    {
                        return 14;
                    }
                    return iComFormat;
                }
                else
                {
                    if (iComFormat > 14)
                    {
                        return 14;
                    }
                    return iComFormat;
                }
            }
            catch (Exception)
            {
                // Any exception falls back to 14, the same value both clamp branches produce at
                // their bound.
                return 14;
            }
        }

        /// <summary>
        /// Function to creat 9600 System Configuration Request string 
        /// for 9600 System packet
        /// </summary>
        /// <param name="byteRequest">This needs to be send to panel</param>
        /// <param name="udtFACP">Contains FACP object that is referred for building the string</param>
        /// <param name="intNACs">No of Nacs</param> 
        /// <param name="boolVersion">True if tat load 1.2 and above</param>
        /// <returns>0- If success else -1 on Failure</returns>
        public static int create9600OSystemPacket(ref byte[] byteRequest, ref Honeywell.Zenvefen.PKPlus.Panel.FACP udtFACP, int intNACs, bool boolVersion)
        {
            //First [counter] Set to Zero
            int intCounter = 0;

            //Character that needs to be sent to the panel
            int intCharacters;
            // Each banner read below replaces this array with the one encoding.GetBytes returns,
            // so the banner length comes from the text and not from this size.
            byte[] bannerText = new byte[20];

            // Writing starts at index 0 and covers 75 + 14 × intNACs bytes, plus 52 more when
            // boolVersion is true; for 4 NACs that is 131 or 183 bytes. The catch turns any
            // failure into -1 and leaves the bytes already written: a short array, a missing NAC
            // or relay entry, or a value that is not a decimal number from 0 to 255.
            try
            {
                // Publishes the input FACP through the shared static field; the event-code builder
                // later clears or replaces this reference.
                objFACPEventCodes = udtFACP;
                //#3 Sequence
                byteRequest[intCounter++] = System.Convert.ToByte(0);
                //#4
                byteRequest[intCounter++] = System.Convert.ToByte(0);

                //#5 AC Delay Min
                intCharacters = int.Parse(udtFACP.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValue);
                // The AC loss delay is parsed as an int first. A non-numeric value throws
                // FormatException and a value above 255 throws OverflowException in ToByte. The
                // same value is written again at #77.
                byteRequest[intCounter++] = System.Convert.ToByte(intCharacters);

                // Each NAC takes 14 bytes: nine setting bytes in fixed order, then five zone
                // bytes. With intNACs = 2 the NAC block covers indexes 3 to 30.
                for (int i = 0; i < intNACs; i++)
                {

                    //#6'n NAC Enabled
                    byteRequest[intCounter++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].nACEnabled.strFeatureValue);

                    //#7'n Silenceable
                    byteRequest[intCounter++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].silenceable.strFeatureValue);

                    //#8'n 1-Min Silence Inhibit
                    byteRequest[intCounter++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].oneminuteSilenceInhibit.strFeatureValue);

                    //#9'n Auto Silenceable
                    byteRequest[intCounter++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].autoSilence.strFeatureValue);

                    //#10'n Coding
                    byteRequest[intCounter++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].coding.strFeatureValue);

                    //#11'n Type code
                    byteRequest[intCounter++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].typeCode.strFeatureValue);


                    //#12'n Syncronization
                    byteRequest[intCounter++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].synchronizationType.strFeatureValue);

                    //#13'n MNS Overrridable
                    byteRequest[intCounter++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].nACMNSOverride.strFeatureValue);

                    //#14'n MNS Activates
                    byteRequest[intCounter++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].nACMNSActivate.strFeatureValue);
                    

                    //#15'n Zone
                    if (udtFACP.systemConfigData.inputOutput.nacs[i].zone1.strFeatureValue.Length > 0)
                    {
                        // A non-empty zone value is parsed as decimal, and an empty string means
                        // no zone. A null value fails at .Length, and the build returns -1.
                        intCharacters = int.Parse(udtFACP.systemConfigData.inputOutput.nacs[i].zone1.strFeatureValue);
                        byteRequest[intCounter++] = System.Convert.ToByte(intCharacters);
                    }
                    else
                    {
                        // 255 marks an unassigned zone slot; the same marker is used for zones 2
                        // to 5 here and in the device records.
                        byteRequest[intCounter++] = 255;
                    }

                    if (udtFACP.systemConfigData.inputOutput.nacs[i].zone2.strFeatureValue.Length > 0)
                    {
                        intCharacters = int.Parse(udtFACP.systemConfigData.inputOutput.nacs[i].zone2.strFeatureValue);
                        byteRequest[intCounter++] = System.Convert.ToByte(intCharacters);
                    }
                    else
                    {
                        byteRequest[intCounter++] = 255;
                    }

                    if (udtFACP.systemConfigData.inputOutput.nacs[i].zone3.strFeatureValue.Length > 0)
                    {
                        intCharacters = int.Parse(udtFACP.systemConfigData.inputOutput.nacs[i].zone3.strFeatureValue);
                        byteRequest[intCounter++] = System.Convert.ToByte(intCharacters);
                    }
                    else
                    {
                        byteRequest[intCounter++] = 255;
                    }

                    if (udtFACP.systemConfigData.inputOutput.nacs[i].zone4.strFeatureValue.Length > 0)
                    {
                        intCharacters = int.Parse(udtFACP.systemConfigData.inputOutput.nacs[i].zone4.strFeatureValue);
                        byteRequest[intCounter++] = System.Convert.ToByte(intCharacters);
                    }
                    else
                    {
                        byteRequest[intCounter++] = 255;
                    }

                    if (udtFACP.systemConfigData.inputOutput.nacs[i].zone5.strFeatureValue.Length > 0)
                    {
                        intCharacters = int.Parse(udtFACP.systemConfigData.inputOutput.nacs[i].zone5.strFeatureValue);
                        byteRequest[intCounter++] = System.Convert.ToByte(intCharacters);
                    }
                    else
                    {
                        byteRequest[intCounter++] = 255;
                    }
                }

                // Exactly three relay bytes follow the NAC block, one each for relays 0, 1 and 2.
                for (int i = 0; i < 3; i++)
                {
                    intCharacters = int.Parse(udtFACP.systemConfigData.inputOutput.relays[i].relayType.strFeatureValue);

                    // On firmware 1 a relay type of 10 is not sent as is: relay 0 sends 0 and
                    // relay 2 sends 1 instead. Relay 1, and every relay on other firmware, sends
                    // the parsed value unchanged.
                    if ((ProtocolManager.iFirmwareVer_For_Panels == 1) && (i == 0))
                    {
                        if (intCharacters == 10) 
                            intCharacters = 0;
                    }
                    if ((ProtocolManager.iFirmwareVer_For_Panels == 1) && (i == 2))
                    {
                        if (intCharacters == 10)
                            intCharacters = 1;
                    }

                    byteRequest[intCounter++] = System.Convert.ToByte(intCharacters);
                }

                //#70
                byteRequest[intCounter++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValue);

                //#71
                byteRequest[intCounter++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue);

                //#72
                byteRequest[intCounter++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue);

                //#73
                byteRequest[intCounter++] = System.Convert.ToByte(0);

                //#74
                byteRequest[intCounter++] = System.Convert.ToByte(0);

                //#75 NACS Alarm Sequence
                intCharacters = int.Parse(udtFACP.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValue);
                byteRequest[intCounter++] = System.Convert.ToByte(intCharacters);

                //#76 NAC Alarm Presignal
                intCharacters = int.Parse(udtFACP.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValue);
                byteRequest[intCounter++] = System.Convert.ToByte(intCharacters);

                //#77 AC Delay Min
                intCharacters = int.Parse(udtFACP.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValue);
                // Second copy of the AC loss delay, read from the same feature as the byte written
                // at #5.
                byteRequest[intCounter++] = System.Convert.ToByte(intCharacters);

                //#78 Water Flow Retard
                intCharacters = int.Parse(udtFACP.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValue);
                byteRequest[intCounter++] = System.Convert.ToByte(intCharacters);

                //#79 Auto Silence Time
                byteRequest[intCounter++] = System.Convert.ToByte(0);

                //#80
                byteRequest[intCounter++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValue);

                // Only firmware 1 and 3 send the configured trouble call limit. Every other
                // firmware value sends a fixed 10 at this position, so the offsets after it stay
                // the same.
                if (ProtocolManager.iFirmwareVer_For_Panels == 1 || ProtocolManager.iFirmwareVer_For_Panels == 3 )
                {
                    //#81 Trouble Call Limit
                    intCharacters = Convert.ToInt32(udtFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue);
                    byteRequest[intCounter++] = System.Convert.ToByte(intCharacters);
                }
                else
                {
                    byteRequest[intCounter++] = System.Convert.ToByte(10);
                }

                //#82
                byteRequest[intCounter++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValue);

                //#83
                byteRequest[intCounter++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValue);

                //#4
                byteRequest[intCounter++] = 104;


                //#5
                byteRequest[intCounter++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.clockFormat.strFeatureValue);


                //#6 DLS Start Month
                byteRequest[intCounter++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValue);

                //"7 DLS End Month
                byteRequest[intCounter++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValue);

                //"8  DLS Start Week 
                byteRequest[intCounter++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValue);

                //"9  DLS End Week     
                byteRequest[intCounter++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValue);

                //#10 
                byteRequest[intCounter++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValue);

                //#11
                byteRequest[intCounter++] = 0;
                // The Canadian option byte comes from the configuration only for revision IDs 5
                // and 6, and only when the value is non-empty. Every other case writes 0, so this
                // position always holds exactly one byte.
                if ((udtFACP.intRevisionID == 5) ||
                    (udtFACP.intRevisionID == 6))
                {
                    if (udtFACP.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue != null && udtFACP.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue.Length > 0)
                        byteRequest[intCounter++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue);
                    else
                        byteRequest[intCounter++] = 0;
                }
                else
                    byteRequest[intCounter++] = 0;

                //#28 FACP Banner Type
                byteRequest[intCounter++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue);


                // ASCII bytes of the first banner line; each banner line takes exactly 20 bytes
                // whatever the text length.
                bannerText = encoding.GetBytes(udtFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue);
                // Custom text is sent only when the banner type is the string "1" and the text is
                // not empty; otherwise 20 spaces go out. Example: "FIRE" gives 70, 73, 82, 69
                // followed by sixteen 32s.
                if ((bannerText.Length != 0) && (udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue == "1"))
                {
                    // Copies the first 20 ASCII bytes of the text. Shorter text is padded with
                    // spaces.
                    for (int intToltalLoopingCounter = 0; intToltalLoopingCounter < 20; intToltalLoopingCounter++)
                    {
                        byteRequest[intCounter++] = (intToltalLoopingCounter < bannerText.Length) ? bannerText[intToltalLoopingCounter] : (byte)32;
                    }
                }
                else
                {
                    // Blank banner: each pass encodes a single space to byte 32, so this loop
                    // writes twenty 32s.
                    for (int filler = 0; filler < 20; filler++)
                    {
                        byte[] temparray = new byte[1];
                        temparray = encoding.GetBytes(" ");
                        byteRequest[intCounter++] = temparray[0];
                    }
                }

                //#29 Number of Spaces
                byteRequest[intCounter++] = 0;
                // The second banner line follows the same rule as the first, including its
                // dependence on bannerType, and one zero byte follows it.
                bannerText = encoding.GetBytes(udtFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValue);
                if ((bannerText.Length != 0) && (udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue == "1"))
                {
                    for (int intToltalLoopingCounter = 0; intToltalLoopingCounter < 20; intToltalLoopingCounter++)
                    {
                        byteRequest[intCounter++] = (intToltalLoopingCounter < bannerText.Length) ? bannerText[intToltalLoopingCounter] : (byte)32;
                    }
                }
                else
                {
                    for (int filler = 0; filler < 20; filler++)
                    {
                        byte[] temparray = new byte[1];
                        temparray = encoding.GetBytes(" ");
                        byteRequest[intCounter++] = temparray[0];
                    }
                }
                byteRequest[intCounter++] = 0;
                //#23
                intCharacters = int.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                // Each central station format is clamped by checkEventCodeInSystemProg before it
                // is sent. The packet can therefore carry a different format than the
                // configuration, e.g. 12 sent as 14 on firmware above 4.
                intCharacters = checkEventCodeInSystemProg(intCharacters);
                byteRequest[intCounter++] = System.Convert.ToByte(intCharacters);

                //#65
                intCharacters = int.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                intCharacters = checkEventCodeInSystemProg(intCharacters);
                byteRequest[intCounter++] = System.Convert.ToByte(intCharacters);

                //#24 Third Central Station
                intCharacters = int.Parse(udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.communictaionFormat.strFeatureValue);
                intCharacters = checkEventCodeInSystemProg(intCharacters);
                byteRequest[intCounter++] = System.Convert.ToByte(intCharacters);

                // Only when boolVersion is true does the packet grow by 30 + 20 reserved zero
                // bytes and the two loop style bytes, 52 in total. The caller's array length must
                // fit the chosen layout.
                if (boolVersion)
                {
                    //#27 Reserved
                    for (int i = 0; i < 30; i++)
                    {
                        byteRequest[intCounter++] = System.Convert.ToByte(0);
                    }

                    //#28  Reserved
                    for (int i = 0; i < 20; i++)
                    {
                        byteRequest[intCounter++] = System.Convert.ToByte(0);
                    }

                    //#29 
                    byteRequest[intCounter++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValue);

                    //#30
                    byteRequest[intCounter++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.loop2style.strFeatureValue);
                }



                // Returned only after every field was written; the array is not checked for unused
                // space at its end.
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }


        /// <summary>
        /// Function to create the 9600 Request String for 60 point Programming.
        /// </summary>
        /// <param name="byteRequest">This proeprty is used to store the request string that is being built.
        /// This needs to be send to panel</param>
        /// <param name="udtFACP">Contains FACP object that is referred for building the string</param>
        /// <param name="intPointType">To indicate the point type of Detector</param>
        /// <param name="intPacketNumber"> to determine the packet that needs to be send.</param>
        /// <returns>0- If success else -1 on Failure</returns>
        public static int create960O_60PointProgrammingPacketLoop1(ref byte[] byteRequest, ref Panel.FACP udtFACP, int intPointType, int intPacketNumber)
        {
            try
            {
                int[] intProgrammingPotinsDetail = new int[9];
                // A failure from XmlReaderPK.readPacketLengthForPoints stops the build with -1
                // before any byte is written.
                int intRet = XmlReaderPK.readPacketLengthForPoints(ref intProgrammingPotinsDetail);
                if (intRet == -1)
                    return -1;
                // for loop 1 only

                if (intPointType == 1)
                {
                    // Point type 1 selects detectors and any other value selects modules. In both
                    // branches intPacketNumber picks a slice of consecutive entries starting at
                    // index 0 of the array.
                    byte[] tempcustomlabel = new byte[21];
                    // Records start at index 3, leaving the first three bytes of byteRequest to
                    // the caller.
                    int intMaingCounter = 3;
                    int integerTemp = 0;
                    int intStart = 0;
                    int intEnd = 0;
                    // Packets 1 to 3 cover detectors 0–39, 40–79 and 80–119, and packet 4 covers
                    // 120–158, which is 39 records. Any other packet number leaves start and end
                    // at 0, so no record is written and the method still returns 0.
                    if (intPacketNumber == 1)
                    {
                        intStart = 0;
                        intEnd = 40;
                    }
                    else if (intPacketNumber == 2)
                    {
                        intStart = 40;
                        intEnd = 80;
                    }
                    else if (intPacketNumber == 3)
                    {
                        intStart = 80;
                        intEnd = 120;
                    }
                    else if (intPacketNumber == 4)
                    {
                        intStart = 120;
                        intEnd = 159;
                    }
                    // A configured detector takes 37 bytes: nine setting bytes, two label header
                    // bytes, 21 label bytes and five zone bytes. A full slice of 40 records
                    // therefore ends at index 3 + 40 × 37 = 1483.
                    for (int intDetectorCounter = intStart; intDetectorCounter < intEnd; intDetectorCounter++)
                    {
                        // A non-empty DeviceAddress marks a configured detector. Otherwise a fixed
                        // unused-detector record is written, so every slot yields a record and
                        // later offsets do not shift.
                        if ((udtFACP.deviceConfigData.detector[intDetectorCounter].DeviceAddress.strFeatureValue != null) && (udtFACP.deviceConfigData.detector[intDetectorCounter].DeviceAddress.strFeatureValue.Length > 0))
                        {
                            //Status Bit
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].Status.strFeatureValue);

                            //5 Device Type
                            integerTemp = System.Convert.ToInt32(udtFACP.deviceConfigData.detector[intDetectorCounter].DeviceTypeDescription.strFeatureValue);
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(integerTemp);

                            //6 Sensitivity Setting not used for now in PK+ firmware
                            byteRequest[intMaingCounter++] = 0;

                            //7 Alarm Ver Enable
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].AlarmVerificationEnabled.strFeatureValue);

                            //8 MAX sensitivity not used for now in PK+ firmware
                            byteRequest[intMaingCounter++] = 0;

                            //9 PreSignal
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].PreSignalEnabled.strFeatureValue);

                            //10 PAS Enable
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].PASEnabled.strFeatureValue);

                            //11 Walk
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].DeviceWalktestable.strFeatureValue);

                            //12 Detector sounders not used for now
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(1);

                            //13 Custom label
                            if ((udtFACP.deviceConfigData.detector[intDetectorCounter].CustomLabel.strFeatureValue != null) && (udtFACP.deviceConfigData.detector[intDetectorCounter].CustomLabel.strFeatureValue.Length > 0))
                            {
                                // use Custom label
                                byteRequest[intMaingCounter++] = 1;
                                // Number of apce is 1
                                byteRequest[intMaingCounter++] = 1;
                                // Labels are sent as 21 ASCII characters. A longer label is cut to
                                // its first 21 bytes.
                                tempcustomlabel = encoding.GetBytes(udtFACP.deviceConfigData.detector[intDetectorCounter].CustomLabel.strFeatureValue);
                                if (tempcustomlabel.Length != 0)
                                {
                                    // Copies at most 21 bytes of the label.
                                    for (int intCounter = 0; intCounter < tempcustomlabel.Length && intCounter < 21; intCounter++)
                                    {
                                        byteRequest[intMaingCounter++] = tempcustomlabel[intCounter];
                                    }
                                }

                                // Pads a short label with 32 up to 21 bytes, e.g. a 5-byte label
                                // gets 16 spaces. A label of 21 or more bytes gets no padding, so
                                // the label field stays 21 bytes.
                                if (tempcustomlabel.Length < 21)
                                {
                                    for (int intCounter = (tempcustomlabel.Length); intCounter < 21; intCounter++)
                                    {
                                        byteRequest[intMaingCounter++] = 32;
                                    }
                                }
                            }
                            else
                            {
                                // use Default label
                                byteRequest[intMaingCounter++] = 1;
                                // Number of apce is 1
                                byteRequest[intMaingCounter++] = 1;
                                // With no custom label the two header bytes are still 1 and the
                                // blank strCustomLabel is sent, one space byte per character.
                                tempcustomlabel = encoding.GetBytes(strCustomLabel);
                                if (tempcustomlabel.Length != 0)
                                {
                                    for (int intCounter = 0; intCounter < tempcustomlabel.Length; intCounter++)
                                    {
                                        byteRequest[intMaingCounter++] = tempcustomlabel[intCounter];
                                    }
                                }
                            }
                            // Zone 1 has no empty check: Convert.ToByte returns 0 for null but
                            // throws on an empty string, which ends the build with -1. Zones 2 to
                            // 5 send 255 when null or empty.
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].Zone1.strFeatureValue);
                            if ((udtFACP.deviceConfigData.detector[intDetectorCounter].Zone2.strFeatureValue != null) && (udtFACP.deviceConfigData.detector[intDetectorCounter].Zone2.strFeatureValue.Length > 0))
                                byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].Zone2.strFeatureValue);
                            else
                                byteRequest[intMaingCounter++] = 255;
                            if ((udtFACP.deviceConfigData.detector[intDetectorCounter].Zone3.strFeatureValue != null) && (udtFACP.deviceConfigData.detector[intDetectorCounter].Zone3.strFeatureValue.Length > 0))
                                byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].Zone3.strFeatureValue);
                            else
                                byteRequest[intMaingCounter++] = 255;
                            if ((udtFACP.deviceConfigData.detector[intDetectorCounter].Zone4.strFeatureValue != null) && (udtFACP.deviceConfigData.detector[intDetectorCounter].Zone4.strFeatureValue.Length > 0))
                                byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].Zone4.strFeatureValue);
                            else
                                byteRequest[intMaingCounter++] = 255;
                            if ((udtFACP.deviceConfigData.detector[intDetectorCounter].Zone5.strFeatureValue != null) && (udtFACP.deviceConfigData.detector[intDetectorCounter].Zone5.strFeatureValue.Length > 0))
                                byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].Zone5.strFeatureValue);
                            else
                                byteRequest[intMaingCounter++] = 255;
                        }
                        else
                        {
                            //similate a unused detector
                            byteRequest[intMaingCounter++] = 0;
                            // Unused-detector filler: the device type position holds 4 and the
                            // other setting bytes are constants. The record keeps the shape of a
                            // real one and ends with the blank label, zone 1 = 0 and four 255 zone
                            // bytes.
                            byteRequest[intMaingCounter++] = 4;
                            byteRequest[intMaingCounter++] = 0;
                            byteRequest[intMaingCounter++] = 0;
                            byteRequest[intMaingCounter++] = 1;
                            byteRequest[intMaingCounter++] = 0;
                            byteRequest[intMaingCounter++] = 0;
                            byteRequest[intMaingCounter++] = 1;
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(0);
                            byteRequest[intMaingCounter++] = 1;
                            byteRequest[intMaingCounter++] = 1;
                            tempcustomlabel = encoding.GetBytes(strCustomLabel);
                            if (tempcustomlabel.Length != 0)
                            {
                                for (int intCounter = 0; intCounter < tempcustomlabel.Length; intCounter++)
                                {
                                    byteRequest[intMaingCounter++] = tempcustomlabel[intCounter];
                                }
                            }
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(0);
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(255);
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(255);
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(255);
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(255);
                        }
                    }
                }
                // for modules only
                else
                {
                    // Module branch: the same slicing as for detectors, but driven by packet
                    // numbers 5 to 8 over module entries 0 to 158.
                    byte[] tempcustomlabel = new byte[21];

                    int intMaingCounter = 3;
                    int integerTemp = 0;
                    int intStart = 0;
                    int intEnd = 0;
                    // Packets 5 to 8 map to modules 0–39, 40–79, 80–119 and 120–158; any other
                    // number writes no module records and the method returns 0.
                    if (intPacketNumber == 5)
                    {
                        intStart = 0;
                        intEnd = 40;
                    }
                    else if (intPacketNumber == 6)
                    {
                        intStart = 40;
                        intEnd = 80;
                    }
                    else if (intPacketNumber == 7)
                    {
                        intStart = 80;
                        intEnd = 120;
                    }
                    else if (intPacketNumber == 8)
                    {
                        intStart = 120;
                        intEnd = 159;
                    }
                    // A configured module takes 36 bytes: eight setting bytes (no alarm
                    // verification or sounder byte), two label header bytes, 21 label bytes and
                    // five zone bytes. A full slice of 40 records ends at index 3 + 40 × 36 =
                    // 1443.
                    for (int intModuleCounter = intStart; intModuleCounter < intEnd; intModuleCounter++)
                    {
                        if ((udtFACP.deviceConfigData.module[intModuleCounter].DeviceAddress.strFeatureValue != null) && (udtFACP.deviceConfigData.module[intModuleCounter].DeviceAddress.strFeatureValue.Length > 0))
                        {
                            //Status Bit
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].Status.strFeatureValue);

                            // The device type is parsed to int before it is narrowed to a byte, so
                            // a value above 255 throws, and the build returns -1.
                            integerTemp = System.Convert.ToInt32(udtFACP.deviceConfigData.module[intModuleCounter].DeviceTypeDescription.strFeatureValue);
                            //5 Device Type
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(integerTemp);

                            //6 Sensitivity Setting not used for now in PK+ firmware
                            byteRequest[intMaingCounter++] = 0;


                            //7 PreSignal
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].PreSignalEnabled.strFeatureValue);

                            //8 PAS Enable
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].PASEnabled.strFeatureValue);

                            //9 Silenceable
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].DeviceSilenceable.strFeatureValue);

                            //10 MNS Override Flag
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].MNSOverride.strFeatureValue);

                            //11 Walk
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].DeviceWalktestable.strFeatureValue);

                            //12 Custom label
                            if ((udtFACP.deviceConfigData.module[intModuleCounter].CustomLabel.strFeatureValue != null) && (udtFACP.deviceConfigData.module[intModuleCounter].CustomLabel.strFeatureValue.Length > 0))
                            {
                                // use Custom label
                                byteRequest[intMaingCounter++] = 1;
                                // Number of apce is 1
                                byteRequest[intMaingCounter++] = 1;
                                // Label text is ASCII-encoded one byte per character, with
                                // non-ASCII characters sent as '?'.
                                tempcustomlabel = encoding.GetBytes(udtFACP.deviceConfigData.module[intModuleCounter].CustomLabel.strFeatureValue);
                                if (tempcustomlabel.Length != 0)
                                {
                                    // Copies at most 21 bytes of the label.
                                    for (int intCounter = 0; intCounter < tempcustomlabel.Length && intCounter < 21; intCounter++)
                                    {
                                        byteRequest[intMaingCounter++] = tempcustomlabel[intCounter];
                                    }
                                }

                                // Same padding as for detectors: the label field always ends up 21
                                // bytes long before the zone bytes.
                                if (tempcustomlabel.Length < 21)
                                {
                                    for (int intCounter = (tempcustomlabel.Length); intCounter < 21; intCounter++)
                                    {
                                        byteRequest[intMaingCounter++] = 32;
                                    }
                                }
                            }
                            else
                            {
                                // use Default label
                                byteRequest[intMaingCounter++] = 1;
                                // Number of apce is 1
                                byteRequest[intMaingCounter++] = 1;
                                tempcustomlabel = encoding.GetBytes(strCustomLabel);
                                if (tempcustomlabel.Length != 0)
                                {
                                    for (int intCounter = 0; intCounter < tempcustomlabel.Length; intCounter++)
                                    {
                                        byteRequest[intMaingCounter++] = tempcustomlabel[intCounter];
                                    }
                                }
                            }
                            // Zone 1 is converted directly, while zones 2 to 5 fall back to 255
                            // when null or empty.
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].Zone1.strFeatureValue);
                            if ((udtFACP.deviceConfigData.module[intModuleCounter].Zone2.strFeatureValue != null) && (udtFACP.deviceConfigData.module[intModuleCounter].Zone2.strFeatureValue.Length > 0))
                                byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].Zone2.strFeatureValue);
                            else
                                byteRequest[intMaingCounter++] = 255;
                            if ((udtFACP.deviceConfigData.module[intModuleCounter].Zone3.strFeatureValue != null) && (udtFACP.deviceConfigData.module[intModuleCounter].Zone3.strFeatureValue.Length > 0))
                                byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].Zone3.strFeatureValue);
                            else
                                byteRequest[intMaingCounter++] = 255;
                            if ((udtFACP.deviceConfigData.module[intModuleCounter].Zone4.strFeatureValue != null) && (udtFACP.deviceConfigData.module[intModuleCounter].Zone4.strFeatureValue.Length > 0))
                                byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].Zone4.strFeatureValue);
                            else
                                byteRequest[intMaingCounter++] = 255;
                            if ((udtFACP.deviceConfigData.module[intModuleCounter].Zone5.strFeatureValue != null) && (udtFACP.deviceConfigData.module[intModuleCounter].Zone5.strFeatureValue.Length > 0))
                                byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].Zone5.strFeatureValue);
                            else
                                byteRequest[intMaingCounter++] = 255;
                        }
                        else
                        {
                            //similate a unused module
                            byteRequest[intMaingCounter++] = 0;
                            // Unused-module filler: device type byte 18, constant setting bytes
                            // and the two label header bytes, then the blank label and zone bytes
                            // 0, 255, 255, 255, 255, giving the same record width as a configured
                            // module.
                            byteRequest[intMaingCounter++] = 18;
                            byteRequest[intMaingCounter++] = 0;
                            byteRequest[intMaingCounter++] = 0;
                            byteRequest[intMaingCounter++] = 0;
                            byteRequest[intMaingCounter++] = 1;
                            byteRequest[intMaingCounter++] = 1;
                            byteRequest[intMaingCounter++] = 0;
                            byteRequest[intMaingCounter++] = 1;
                            byteRequest[intMaingCounter++] = 1;
                            tempcustomlabel = encoding.GetBytes(strCustomLabel);
                            if (tempcustomlabel.Length != 0)
                            {
                                for (int intCounter = 0; intCounter < tempcustomlabel.Length; intCounter++)
                                {
                                    byteRequest[intMaingCounter++] = tempcustomlabel[intCounter];
                                }
                            }
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(0);
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(255);
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(255);
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(255);
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(255);
                        }
                    }
                }
            }
            catch (Exception)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Function to create the 9600 Request String for 60 point Programming.
        /// </summary>
        /// <param name="byteRequest">This proeprty is used to store the request string that is being built.
        /// This needs to be send to panel</param>
        /// <param name="udtFACP">Contains FACP object that is referred for building the string</param>
        /// <param name="intPointType">To indicate the point type of Detector</param>
        /// <param name="intPacketNumber"> to determine the packet that needs to be send.</param>
        /// <returns>0- If success else -1 on Failure</returns>
        public static int create960O_60PointProgrammingPacketLoop2(ref byte[] byteRequest, ref Panel.FACP udtFACP, int intPointType, int intPacketNumber)
        {
            try
            {
                int[] intProgrammingPotinsDetail = new int[9];
                // Same length-table check as the first programming builder; -1 from the reader
                // returns -1 at once.
                int intRet = XmlReaderPK.readPacketLengthForPoints(ref intProgrammingPotinsDetail);
                if (intRet == -1)
                    return -1;
                // Point type 3 selects detectors here and every other value selects modules. This
                // builder reads entries 159 to 317 of the detector and module arrays.
                if (intPointType == 3)
                {
                    byte[] tempcustomlabel = new byte[21];
                    // Records again start at index 3 of byteRequest.
                    int intMaingCounter = 3;
                    int integerTemp = 0;
                    int intStart = 0;
                    int intEnd = 0;
                    // Packets 1 to 4 cover detectors 159–198, 199–238, 239–278 and 279–317, the
                    // last one 39 records. Unmatched packet numbers write nothing and return 0.
                    if (intPacketNumber == 1)
                    {
                        intStart = 159;
                        intEnd = 199;
                    }
                    else if (intPacketNumber == 2)
                    {
                        intStart = 199;
                        intEnd = 239;
                    }
                    else if (intPacketNumber == 3)
                    {
                        intStart = 239;
                        intEnd = 279;
                    }
                    else if (intPacketNumber == 4)
                    {
                        intStart = 279;
                        intEnd = 318;
                    }
                    // Each detector record uses the same 37-byte layout as
                    // create960O_60PointProgrammingPacketLoop1, so packet 1 puts detector 159 at
                    // indexes 3 to 39.
                    for (int intDetectorCounter = intStart; intDetectorCounter < intEnd; intDetectorCounter++)
                    {
                        // A null or empty DeviceAddress means the slot is unused, and it gets the
                        // fixed filler record.
                        if ((udtFACP.deviceConfigData.detector[intDetectorCounter].DeviceAddress.strFeatureValue != null) && (udtFACP.deviceConfigData.detector[intDetectorCounter].DeviceAddress.strFeatureValue.Length > 0))
                        {
                            //Status Bit
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].Status.strFeatureValue);

                            //5 Device Type
                            integerTemp = System.Convert.ToInt32(udtFACP.deviceConfigData.detector[intDetectorCounter].DeviceTypeDescription.strFeatureValue);
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(integerTemp);

                            //6 Sensitivity Setting not used for now in PK+ firmware
                            byteRequest[intMaingCounter++] = 0;

                            //7 Alarm Ver Enable
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].AlarmVerificationEnabled.strFeatureValue);

                            //8 MAX sensitivity not used for now in PK+ firmware
                            byteRequest[intMaingCounter++] = 0;

                            //9 PreSignal
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].PreSignalEnabled.strFeatureValue);

                            //10 PAS Enable
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].PASEnabled.strFeatureValue);

                            //11 Walk
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].DeviceWalktestable.strFeatureValue);

                            //12 Detector sounders not used for now
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(1);

                            //13 Custom label
                            if ((udtFACP.deviceConfigData.detector[intDetectorCounter].CustomLabel.strFeatureValue != null) && (udtFACP.deviceConfigData.detector[intDetectorCounter].CustomLabel.strFeatureValue.Length > 0))
                            {
                                // use Custom label
                                byteRequest[intMaingCounter++] = 1;
                                // Number of apce is 1
                                byteRequest[intMaingCounter++] = 1;
                                // At most 21 ASCII characters are sent, to keep the record
                                // width.
                                tempcustomlabel = encoding.GetBytes(udtFACP.deviceConfigData.detector[intDetectorCounter].CustomLabel.strFeatureValue);
                                if (tempcustomlabel.Length != 0)
                                {
                                    for (int intCounter = 0; intCounter < tempcustomlabel.Length && intCounter < 21; intCounter++)
                                    {
                                        byteRequest[intMaingCounter++] = tempcustomlabel[intCounter];
                                    }
                                }

                                // Short labels are filled with 32 so the zone bytes always start
                                // 21 bytes after the label header; e.g. a 25-character label sends
                                // only its first 21 bytes and no padding.
                                if (tempcustomlabel.Length < 21)
                                {
                                    for (int intCounter = (tempcustomlabel.Length); intCounter < 21; intCounter++)
                                    {
                                        byteRequest[intMaingCounter++] = 32;
                                    }
                                }
                            }
                            else
                            {
                                // use Default label
                                byteRequest[intMaingCounter++] = 1;
                                // Number of apce is 1
                                byteRequest[intMaingCounter++] = 1;
                                tempcustomlabel = encoding.GetBytes(strCustomLabel);
                                if (tempcustomlabel.Length != 0)
                                {
                                    for (int intCounter = 0; intCounter < tempcustomlabel.Length; intCounter++)
                                    {
                                        byteRequest[intMaingCounter++] = tempcustomlabel[intCounter];
                                    }
                                }
                            }
                            // Zone 1 is always converted, and zones 2 to 5 become 255 when null or
                            // empty.
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].Zone1.strFeatureValue);
                            if ((udtFACP.deviceConfigData.detector[intDetectorCounter].Zone2.strFeatureValue != null) && (udtFACP.deviceConfigData.detector[intDetectorCounter].Zone2.strFeatureValue.Length > 0))
                                byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].Zone2.strFeatureValue);
                            else
                                byteRequest[intMaingCounter++] = 255;
                            if ((udtFACP.deviceConfigData.detector[intDetectorCounter].Zone3.strFeatureValue != null) && (udtFACP.deviceConfigData.detector[intDetectorCounter].Zone3.strFeatureValue.Length > 0))
                                byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].Zone3.strFeatureValue);
                            else
                                byteRequest[intMaingCounter++] = 255;
                            if ((udtFACP.deviceConfigData.detector[intDetectorCounter].Zone4.strFeatureValue != null) && (udtFACP.deviceConfigData.detector[intDetectorCounter].Zone4.strFeatureValue.Length > 0))
                                byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].Zone4.strFeatureValue);
                            else
                                byteRequest[intMaingCounter++] = 255;
                            if ((udtFACP.deviceConfigData.detector[intDetectorCounter].Zone5.strFeatureValue != null) && (udtFACP.deviceConfigData.detector[intDetectorCounter].Zone5.strFeatureValue.Length > 0))
                                byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].Zone5.strFeatureValue);
                            else
                                byteRequest[intMaingCounter++] = 255;
                        }
                        else
                        {
                            //similate a unused detector
                            byteRequest[intMaingCounter++] = 0;
                            // Unused-detector filler with the same bytes as in
                            // create960O_60PointProgrammingPacketLoop1: constant settings, the
                            // blank label, zone 1 = 0 and four 255s.
                            byteRequest[intMaingCounter++] = 4;
                            byteRequest[intMaingCounter++] = 0;
                            byteRequest[intMaingCounter++] = 0;
                            byteRequest[intMaingCounter++] = 1;
                            byteRequest[intMaingCounter++] = 0;
                            byteRequest[intMaingCounter++] = 0;
                            byteRequest[intMaingCounter++] = 1;
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(0);
                            byteRequest[intMaingCounter++] = 1;
                            byteRequest[intMaingCounter++] = 1;
                            tempcustomlabel = encoding.GetBytes(strCustomLabel);
                            if (tempcustomlabel.Length != 0)
                            {
                                for (int intCounter = 0; intCounter < tempcustomlabel.Length; intCounter++)
                                {
                                    byteRequest[intMaingCounter++] = tempcustomlabel[intCounter];
                                }
                            }
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(0);
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(255);
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(255);
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(255);
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(255);
                        }
                    }
                }
                else
                {
                    // Module branch: packets 5 to 8 select module entries 159–198, 199–238,
                    // 239–278 and 279–317.
                    byte[] tempcustomlabel = new byte[21];
                    int intMaingCounter = 3;
                    int integerTemp = 0;
                    int intStart = 0;
                    int intEnd = 0;
                    if (intPacketNumber == 5)
                    {
                        intStart = 159;
                        intEnd = 199;
                    }
                    else if (intPacketNumber == 6)
                    {
                        intStart = 199;
                        intEnd = 239;
                    }
                    else if (intPacketNumber == 7)
                    {
                        intStart = 239;
                        intEnd = 279;
                    }
                    else if (intPacketNumber == 8)
                    {
                        intStart = 279;
                        intEnd = 318;
                    }
                    // Each module record uses the 36-byte layout of
                    // create960O_60PointProgrammingPacketLoop1.
                    for (int intModuleCounter = intStart; intModuleCounter < intEnd; intModuleCounter++)
                    {
                        if ((udtFACP.deviceConfigData.module[intModuleCounter].DeviceAddress.strFeatureValue != null) && (udtFACP.deviceConfigData.module[intModuleCounter].DeviceAddress.strFeatureValue.Length > 0))
                        {
                            //Status Bit
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].Status.strFeatureValue);

                            // Parsing before narrowing means a non-numeric type throws
                            // FormatException and a large one throws OverflowException; both are
                            // returned as -1.
                            integerTemp = System.Convert.ToInt32(udtFACP.deviceConfigData.module[intModuleCounter].DeviceTypeDescription.strFeatureValue);

                            //5 Device Type
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(integerTemp);

                            //6 Sensitivity Setting not used for now in PK+ firmware
                            byteRequest[intMaingCounter++] = 0;


                            //7 PreSignal
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].PreSignalEnabled.strFeatureValue);

                            //8 PAS Enable
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].PASEnabled.strFeatureValue);

                            //9 Silenceable
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].DeviceSilenceable.strFeatureValue);

                            //10 MNS Override Flag
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].MNSOverride.strFeatureValue);

                            //11 Walk
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].DeviceWalktestable.strFeatureValue);

                            //12 Custom label
                            if ((udtFACP.deviceConfigData.module[intModuleCounter].CustomLabel.strFeatureValue != null) && (udtFACP.deviceConfigData.module[intModuleCounter].CustomLabel.strFeatureValue.Length > 0))
                            {
                                // use Custom label
                                byteRequest[intMaingCounter++] = 1;
                                // Number of apce is 1
                                byteRequest[intMaingCounter++] = 1;

                                // The label is encoded one byte per character; the copy below
                                // stops after 21 bytes and the padding loop fills up to 21.
                                tempcustomlabel = encoding.GetBytes(udtFACP.deviceConfigData.module[intModuleCounter].CustomLabel.strFeatureValue);
                                if (tempcustomlabel.Length != 0)
                                {
                                    for (int intCounter = 0; intCounter < tempcustomlabel.Length && intCounter < 21; intCounter++)
                                    {
                                        byteRequest[intMaingCounter++] = tempcustomlabel[intCounter];
                                    }
                                }

                                if (tempcustomlabel.Length < 21)
                                {
                                    for (int intCounter = (tempcustomlabel.Length); intCounter < 21; intCounter++)
                                    {
                                        byteRequest[intMaingCounter++] = 32;
                                    }
                                }
                            }
                            else
                            {
                                // use Default label
                                byteRequest[intMaingCounter++] = 1;
                                // Number of apce is 1
                                byteRequest[intMaingCounter++] = 1;
                                tempcustomlabel = encoding.GetBytes(strCustomLabel);
                                if (tempcustomlabel.Length != 0)
                                {
                                    for (int intCounter = 0; intCounter < tempcustomlabel.Length; intCounter++)
                                    {
                                        byteRequest[intMaingCounter++] = tempcustomlabel[intCounter];
                                    }
                                }
                            }
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].Zone1.strFeatureValue);
                            if ((udtFACP.deviceConfigData.module[intModuleCounter].Zone2.strFeatureValue != null) && (udtFACP.deviceConfigData.module[intModuleCounter].Zone2.strFeatureValue.Length > 0))
                                byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].Zone2.strFeatureValue);
                            else
                                byteRequest[intMaingCounter++] = 255;
                            if ((udtFACP.deviceConfigData.module[intModuleCounter].Zone3.strFeatureValue != null) && (udtFACP.deviceConfigData.module[intModuleCounter].Zone3.strFeatureValue.Length > 0))
                                byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].Zone3.strFeatureValue);
                            else
                                byteRequest[intMaingCounter++] = 255;
                            if ((udtFACP.deviceConfigData.module[intModuleCounter].Zone4.strFeatureValue != null) && (udtFACP.deviceConfigData.module[intModuleCounter].Zone4.strFeatureValue.Length > 0))
                                byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].Zone4.strFeatureValue);
                            else
                                byteRequest[intMaingCounter++] = 255;
                            if ((udtFACP.deviceConfigData.module[intModuleCounter].Zone5.strFeatureValue != null) && (udtFACP.deviceConfigData.module[intModuleCounter].Zone5.strFeatureValue.Length > 0))
                                byteRequest[intMaingCounter++] = System.Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].Zone5.strFeatureValue);
                            else
                                byteRequest[intMaingCounter++] = 255;
                        }
                        else
                        {
                            //similate a unused module
                            byteRequest[intMaingCounter++] = 0;
                            // Unused-module filler: device type 18 with constant setting and label
                            // header bytes, then the blank label and zone bytes 0 followed by four
                            // 255s.
                            byteRequest[intMaingCounter++] = 18;
                            byteRequest[intMaingCounter++] = 0;
                            byteRequest[intMaingCounter++] = 0;
                            byteRequest[intMaingCounter++] = 0;
                            byteRequest[intMaingCounter++] = 1;
                            byteRequest[intMaingCounter++] = 0;
                            byteRequest[intMaingCounter++] = 1;
                            byteRequest[intMaingCounter++] = 1;
                            byteRequest[intMaingCounter++] = 1;
                            tempcustomlabel = encoding.GetBytes(strCustomLabel);
                            if (tempcustomlabel.Length != 0)
                            {
                                for (int intCounter = 0; intCounter < tempcustomlabel.Length; intCounter++)
                                {
                                    byteRequest[intMaingCounter++] = tempcustomlabel[intCounter];
                                }
                            }
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(0);
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(255);
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(255);
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(255);
                            byteRequest[intMaingCounter++] = System.Convert.ToByte(255);
                        }
                    }
                }
            }
            catch (Exception)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Function to create the 9600 Request String for Zone Point Programming.
        /// </summary>
        /// <param name="byteRequest">This proeprty is used to return the request string
        /// This needs to be send to panel</param>
        /// <param name="udtFACP">Contains FACP object that is referred for building the string</param>
        /// <param name="intNoOfZones">No of Zones that needs to be programmed</param>  
        /// <returns>0- If success else -1 on Failure</returns>
        public static int create9600ZonePacket(ref byte[] byteRequest, ref Panel.FACP udtFACP, int intNoOfZones)
        {
            try
            {
                // intCounter is both the zone index read in the first loop and the write position,
                // so zone i's flag byte lands at index i. After the loop it equals intNoOfZones,
                // and the type bytes follow from there.
                int intCounter = 0;
                string[] strZoneArray;
                int intZoneCounter;

                // Output is 2 × intNoOfZones bytes: one packed flag byte per zone, then one type
                // byte per zone. For 8 zones that is indexes 0–7 and then 8–15.
                for (int i = 0; i < intNoOfZones; i++)
                {
                    try
                    {
                        // Eight bit characters, most significant first: positions 0–3 take the
                        // zone message bits, 4–6 stay "0", and 7 carries the enabled flag.
                        strZoneArray = new string[] { "0", "0", "0", "0", "0", "0", "0", "0" };
                        // Only the exact string "1" enables the zone; any other value, including
                        // null, leaves bit 7 at "0".
                        if (udtFACP.systemConfigData.inputOutput.zone[intCounter].zoneEnabled.strFeatureValue == "1")
                        {
                            strZoneArray[7] = "1";
                        }
                        else
                        {
                            strZoneArray[7] = "0";
                        }
                        // The message is written in base 2, left-padded to four digits, and only
                        // its first four characters are used. A value that needs more than four
                        // digits therefore loses its low digits. Example: message 5 gives "101",
                        // padded to "0101"; with the zone enabled the bits are "01010001", which
                        // BaseToDecimal turns into 81.
                        int a = Convert.ToInt32(udtFACP.systemConfigData.inputOutput.zone[intCounter].zoneMessage.strFeatureValue);
                        string b = Utility.DecimalToBase(a, 2);
                        b = b.PadLeft(4, '0');
                        for (int j = 0; j < 4; j++)
                        {
                            strZoneArray[j] = b[j].ToString();
                        }
                        b = "";
                        for (int j = 0; j < strZoneArray.Length; j++)
                        {
                            b = b + strZoneArray[j];
                        }
                        a = Utility.BaseToDecimal(b, 2);
                        // Eight binary digits always fit 0 to 255, so narrowing the packed value
                        // to a byte does not overflow.
                        byteRequest[intCounter] = System.Convert.ToByte(a);
                        intCounter += 1;
                    }
                    catch (Exception)
                    {
                        // A failure on any zone stops the build with -1, and the flag bytes of
                        // earlier zones stay written.
                        return -1;
                    }
                }
                // Type bytes come from zoneType only on firmware 5 or 6; every other firmware
                // sends 0 for each zone, so the block length does not depend on firmware.
                intZoneCounter = 0;
                for (int i = 0; i < intNoOfZones; i++)
                {
                    int a = 0;
                    if (ProtocolManager.iFirmwareVer_For_Panels == 5 || ProtocolManager.iFirmwareVer_For_Panels == 6)
                    {
                        a = Convert.ToInt32(udtFACP.systemConfigData.inputOutput.zone[intZoneCounter++].zoneType.strFeatureValue);
                    }
                    byteRequest[intCounter] = System.Convert.ToByte(a);
                    intCounter += 1;
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Function to create the 9600 Request String for 60 point Event Code Programming.
        /// </summary>
        /// <param name="byteRequest">This proeprty is used to store the request string that is being built.
        /// This needs to be send to panel</param>
        /// <param name="udtFACP">Contains FACP object that is referred for building the string</param>
        /// <param name="iCentralStationNumber">To indicate the which CS event code info needs to be built (1,2,3)</param>
        /// <returns>0- If success else -1 on Failure</returns>
        public static int create9600_60_EventCodePacket(ref byte[] byteRequest, ref Panel.FACP udtFACP, int iCentralStationNumber)
        {
            // The Manager supplies the defaults, the database event codes and the secondary index
            // list used below.
            Panel.Manager objManager = new Honeywell.Zenvefen.PKPlus.Panel.Manager();
            // Shared static state is reset first, so a previous build's clone, flags and cursor do
            // not carry into this one.
            bIsCloned4_0 = false;
            objFACPEventCodes = null;
            bIsOneCharTwoChar = false;
            intpacketSequenceEventCode = 0;
            try
            {
                int retContactID;
                int intWordFormat = 0;
                // Loads the event code count into intEventCodeInputFromProtocol[1]. The helper
                // builders use it for how many codes to read and how much padding to add.
                XmlReaderPK.readXMLForEventCodeUploadDownload60(ref intEventCodeInputFromProtocol, ref intEventCodeSequence);
                // Header: byte 0 is the station number and byte 1 the format. Only formats 14, 15
                // and 16 go out as they are; any other is sent as 14, e.g. a configured 12 sends
                // 14 here. A station number outside 1 to 3 writes no header.
                if (iCentralStationNumber == 1)    //primary CS
                {
                    byteRequest[intpacketSequenceEventCode++] = 1;
                    intWordFormat = int.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                    if ((intWordFormat > 13) && (intWordFormat < 17))
                    {
                        byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(intWordFormat);
                    }
                    else
                    {
                        byteRequest[intpacketSequenceEventCode++] = 14;
                    }
                }
                else if (iCentralStationNumber == 2) //Secondary CS
                {
                    byteRequest[intpacketSequenceEventCode++] = 2;
                    intWordFormat = int.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                    if ((intWordFormat > 13) && (intWordFormat < 17))
                    {
                        byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(intWordFormat);
                    }
                    else
                    {
                        byteRequest[intpacketSequenceEventCode++] = 14;
                    }
                }
                else if (iCentralStationNumber == 3) //Third CS
                {
                    // The third station writes only this two-byte header. No event code builder
                    // runs for it below, so the method returns 0 with the cursor at 2.
                    byteRequest[intpacketSequenceEventCode++] = 3;
                    intWordFormat = int.Parse(udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.communictaionFormat.strFeatureValue);
                    if ((intWordFormat > 13) && (intWordFormat < 17))
                    {
                        byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(intWordFormat);
                    }
                    else
                    {
                        byteRequest[intpacketSequenceEventCode++] = 14;
                    }
                }

                //create Event Code Packet for Primary CS
                if (iCentralStationNumber == 1)
                {
                    // The configured format, not the header byte, picks the builder: below 14 uses
                    // the translated Contact ID path, 14 uses Contact ID, and 15 or 16 the
                    // four-character builder. Any other value writes no event codes and still
                    // returns 0.
                    int storeWordFormatPrimary = Convert.ToInt32(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                    if (storeWordFormatPrimary < 14)
                    {
                        //save the zone arrays
                        objFACPEventCodes = (Panel.FACP)udtFACP.Clone();
                        // The clone was taken before any change and is what finally copies back
                        // into udtFACP. Both objects pass through FillFacpWithDefaults here.
                        objManager.FillFacpWithDefaults(ref objFACPEventCodes);
                        objManager.FillFacpWithDefaults(ref udtFACP);
                        // bIsCloned4_0 makes the finally block restore udtFACP. bIsOneCharTwoChar
                        // stays true after this call returns.
                        bIsCloned4_0 = true;
                        bIsOneCharTwoChar = true;
                        //Since firmware 4.0 does not support 1-char or 2-char format
                        //we use CID format to build event codes    
                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = "14"; //For CID format
                        // After the format is forced to "14", the primary station's event codes
                        // are read from the database with the OneCharTwoChar translation and then
                        // serialized as Contact ID.
                        objManager.getEventTypeCodesFromDB(udtFACP.intRevisionID, (int)DbEventCodeTranslation.OneCharTwoChar, "PrimaryCentralStation", ref udtFACP);
                        retContactID = createContactIDPacketPrimary(ref byteRequest, ref udtFACP);
                        if (retContactID != 0)
                        {
                            // A failure in the helper returns -1; the finally block still restores
                            // udtFACP from the clone.
                            return -1;
                        }
                    }
                    else if (storeWordFormatPrimary == 14)
                    {
                        // Format 14 serializes the configured Active codes as they stand, without
                        // cloning or translation.
                        retContactID = createContactIDPacketPrimary(ref byteRequest, ref udtFACP);
                        if (retContactID != 0)
                        {
                            return -1;
                        }
                    }
                    else
                    {
                        //for 15,16
                        if ((storeWordFormatPrimary == 15) || (storeWordFormatPrimary == 16))
                        {
                            // The four-character builder joins Active and Restoral for each code.
                            if ((udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14"))
                            {
                                retContactID = createPacketEventCodePrimary(ref byteRequest, ref udtFACP);
                                if (retContactID != 0)
                                {
                                    return -1;
                                }
                            }
                        }
                    }
                }

                //create Event Code Packet for Secondary CS
                if (iCentralStationNumber == 2)
                {
                    int storeWordFormatSecondary = Convert.ToInt32(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                    if (storeWordFormatSecondary < 14)
                    {
                        // A clone is taken only when none was taken yet, keeping the earliest
                        // saved copy for the finally block.
                        if (!bIsCloned4_0)
                        {
                            //save the zone arrays
                            objFACPEventCodes = (Panel.FACP)udtFACP.Clone();
                            objManager.FillFacpWithDefaults(ref objFACPEventCodes);
                            objManager.FillFacpWithDefaults(ref udtFACP);
                            bIsOneCharTwoChar = true;
                            bIsCloned4_0 = true;
                        }
                        //Since firmware 4.0 does not support 1-char or 2-char format
                        //we use CID format to build event codes    
                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = "14";   //for CID format
                        // Same translation as on the primary path, applied to the secondary
                        // station's event codes.
                        objManager.getEventTypeCodesFromDB(udtFACP.intRevisionID, (int)DbEventCodeTranslation.OneCharTwoChar, "SecondaryCentralStation", ref udtFACP);
                        retContactID = createContactIDPacketSecondary(ref byteRequest, ref udtFACP);
                        if (retContactID != 0)
                        {
                            return -1;
                        }
                    }
                    else if (storeWordFormatSecondary == 14)
                    {
                        // Codes at the indexes returned by getSecondaryEventCodeIndex are set to
                        // "0000" before serialization. These writes land on the caller's object,
                        // since this path takes no clone.
                        ArrayList arrSecondaryIndex = new ArrayList();
                        objManager.getSecondaryEventCodeIndex(udtFACP, ref arrSecondaryIndex);
                        for (int k = 0; k < arrSecondaryIndex.Count; k++)
                        {
                            //995.15099 - Default values format issue resolved in firmware. Send default value without adding additional zeros.
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Convert.ToInt32(arrSecondaryIndex[k])].Active.strFeatureValue = strAllzerosFour;
                        }
                        retContactID = createContactIDPacketSecondary(ref byteRequest, ref udtFACP);
                        if (retContactID != 0)
                        {
                            return -1;
                        }
                    }
                    else
                    {
                        //for 15,16
                        if ((storeWordFormatSecondary == 15) || (storeWordFormatSecondary == 16))
                        {
                            // Formats 15 and 16 zero both halves with "00", so each listed code
                            // joins to "0000" and is sent as four ASCII '0' bytes (48).
                            ArrayList arrSecondaryIndex = new ArrayList();
                            objManager.getSecondaryEventCodeIndex(udtFACP, ref arrSecondaryIndex);
                            for (int k = 0; k < arrSecondaryIndex.Count; k++)
                            {
                                //995.15099 - Default values format issue resolved in firmware. Send default value without adding additional zeros.
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Convert.ToInt32(arrSecondaryIndex[k])].Active.strFeatureValue = strAllZerosTwo;
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Convert.ToInt32(arrSecondaryIndex[k])].Restoral.strFeatureValue = strAllZerosTwo;
                            }
                            if ((udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14"))
                            {
                                retContactID = createPacketEventCodeSecondary(ref byteRequest, ref udtFACP);
                                if (retContactID != 0)
                                {
                                    return -1;
                                }
                            }
                        }
                    }
                }

                // Reached for every station and format combination that did not fail, including
                // those that wrote only the header.
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
            finally
            {
                // Restores only when a clone was both stored and flagged. udtFACP, passed by ref,
                // is replaced with a new clone of the saved copy and filled with defaults, so the
                // caller's variable no longer points at the object changed above. The shared
                // reference is then cleared.
                if (objFACPEventCodes != null)
                {
                    if (bIsCloned4_0)
                    {
                        udtFACP = (Panel.FACP)objFACPEventCodes.Clone();
                        objManager.FillFacpWithDefaults(ref udtFACP);
                        objFACPEventCodes = null;
                    }
                }
                objManager = null;
            }
        }

        /// <summary>
        /// Function to create the 9600 Request String for 30 point Contact Id Event Code Programming for
        /// Primary Central Station
        /// </summary>
        /// <param name="byteRequest">This proeprty is used to store the request string that is being built.
        /// This needs to be send to panel</param>
        /// <param name="udtFACP">Contains FACP object that is referred for building the string</param>
        /// <returns>0- If success else -1 on Failure</returns>
        internal static int createContactIDPacketPrimary(ref byte[] byteRequest, ref Panel.FACP udtFACP)
        {
            try
            {
                byte[] bcdInput = new byte[1];
                // Reads exactly intEventCodeInputFromProtocol[1] primary codes.
                // create9600_60_EventCodePacket must have loaded that count, and the event code
                // array must hold that many entries, or the method returns -1.
                string[] input = new string[intEventCodeInputFromProtocol[1]];

                for (int g = 0; g < intEventCodeInputFromProtocol[1]; g++)
                {
                    // A null Active code is replaced by "0000". An empty or one-character code is
                    // not, so Substring below throws and the method returns -1.
                    if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[g].Active.strFeatureValue == null)
                    {
                        input[g] = strAllzerosFour;
                    }
                    else
                    {
                        input[g] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[g].Active.strFeatureValue;
                    }
                }

                // Each code becomes four bytes at the shared cursor: two zero bytes, then a byte
                // from its first two characters through Utility.HexToDec and int.Parse, then a
                // byte converted from the remaining characters.
                for (int k = 0; k < intEventCodeInputFromProtocol[1]; k++)
                {
                    byteRequest[intpacketSequenceEventCode++] = 0;
                    byteRequest[intpacketSequenceEventCode++] = 0;

                    //first part of word
                    Lower = input[k].Substring(0, 2);  //bytes 
                    Upper = input[k].Substring(2);    //integer

                    //integer value is given as byte.
                    string dec = Utility.HexToDec(Lower);
                    // A parsed value above 255 makes ToByte throw, and the method returns -1 with
                    // the cursor already advanced.
                    intUpper = int.Parse(dec);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(intUpper);

                    //Byte value is given as hex.
                    bcdInput = Utility.GetBytesFromHexString(Upper);
                    // Only the first element of the array from Utility.GetBytesFromHexString is
                    // sent; any further elements are dropped.
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(bcdInput[0]);

                }

                //corresponding non used events
                for (int p = 0; p < (150 - (intEventCodeInputFromProtocol[1] + 2)); p++)
                {
                    // Padding adds 148 − count groups of four zero bytes, so the code area is 4 ×
                    // 148 = 592 bytes and the cursor ends at 594 when count is at most 148.
                    // Example: 100 codes give 400 code bytes plus 48 zero groups. With more than
                    // 148 codes no padding is added.
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Function to create the 9600 Request String for 30 point Event Code Programming for
        /// Primary Central Station
        /// </summary>
        /// <param name="byteRequest">This proeprty is used to store the request string that is being built.
        /// This needs to be send to panel</param>
        /// <param name="udtFACP">Contains FACP object that is referred for building the string</param>
        /// <returns>0- If success else -1 on Failure</returns>
        private static int createPacketEventCodePrimary(ref byte[] byteRequest, ref Panel.FACP udtFACP)
        {
            try
            {
                byte[] bcdInput = new byte[1];
                string[] input = new string[intEventCodeInputFromProtocol[1]];

                for (int g = 0; g < intEventCodeInputFromProtocol[1]; g++)
                {
                    // If either half is null the code becomes "0000". Otherwise Active and
                    // Restoral are joined, and only the first four characters of the joined text
                    // are used below.
                    if ((udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[g].Active.strFeatureValue == null) || (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[g].Restoral.strFeatureValue == null))
                    {
                        input[g] = strAllzerosFour;
                    }
                    else
                    {
                        input[g] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[g].Active.strFeatureValue + udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[g].Restoral.strFeatureValue;
                    }
                }
                // Each code produces four ASCII digit bytes; a joined string shorter than four
                // characters throws in Substring and the method returns -1.
                for (int k = 0; k < intEventCodeInputFromProtocol[1]; k++)
                {
                    //bytes of to be assigned to the last four values
                    First = input[k].Substring(0, 1);
                    Second = input[k].Substring(1, 1);
                    Third = input[k].Substring(2, 1);
                    Fourth = input[k].Substring(3, 1);
                    //BCD coded. witht
                    switch (k)
                    {
                        // Codes at indexes 103 to 108 keep their character order; every other
                        // index sends characters 3 and 4 before 1 and 2. Example: Active "12" and
                        // Restoral "34" join to "1234"; index 103 sends 49, 50, 51, 52, while
                        // index 0 sends 51, 52, 49, 50.
                        case 103: case 104: case 105: case 106: case 107: case 108:
                            bcdInput = encoding.GetBytes(First);
                            // GetBytes on a one-character string yields that character's ASCII
                            // code, e.g. "7" becomes 55.
                            byteRequest[intpacketSequenceEventCode++] = bcdInput[0];
                            bcdInput = encoding.GetBytes(Second);
                            byteRequest[intpacketSequenceEventCode++] = bcdInput[0];

                            bcdInput = encoding.GetBytes(Third);
                            byteRequest[intpacketSequenceEventCode++] = bcdInput[0];
                            bcdInput = encoding.GetBytes(Fourth);
                            byteRequest[intpacketSequenceEventCode++] = bcdInput[0];
                            break;



                        default:
                            bcdInput = encoding.GetBytes(Third);
                            byteRequest[intpacketSequenceEventCode++] = bcdInput[0];
                            bcdInput = encoding.GetBytes(Fourth);
                            byteRequest[intpacketSequenceEventCode++] = bcdInput[0];

                            bcdInput = encoding.GetBytes(First);
                            byteRequest[intpacketSequenceEventCode++] = bcdInput[0];
                            bcdInput = encoding.GetBytes(Second);
                            byteRequest[intpacketSequenceEventCode++] = bcdInput[0];
                            break;
                    }

                }

                //corresponding non used events
                for (int p = 0; p < (150 - (intEventCodeInputFromProtocol[1] + 2)); p++)
                {
                    // Same padding as the Contact ID builders, so this layout also fills 592 bytes
                    // after the header.
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Function to create the 9600 Request String for 30 point Contact Id Event Code Programming for
        /// Secondary Central Station
        /// </summary>
        /// <param name="byteRequest">This proeprty is used to store the request string that is being built.
        /// This needs to be send to panel</param>
        /// <param name="udtFACP">Contains FACP object that is referred for building the string</param>
        /// <returns>0- If success else -1 on Failure</returns>
        internal static int createContactIDPacketSecondary(ref byte[] byteRequest, ref Panel.FACP udtFACP)
        {
            try
            {
                byte[] bcdInput = new byte[1];
                string[] input = new string[intEventCodeInputFromProtocol[1]];

                // Same four-byte Contact ID layout as createContactIDPacketPrimary, read from the
                // secondary station's event codes. On format 14 the caller has already set the
                // listed codes to "0000".
                for (int g = 0; g < intEventCodeInputFromProtocol[1]; g++)
                {
                    if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[g].Active.strFeatureValue == null)
                    {
                        input[g] = strAllzerosFour;
                    }
                    else
                    {
                        input[g] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[g].Active.strFeatureValue;
                    }
                }

                for (int k = 0; k < intEventCodeInputFromProtocol[1]; k++)
                {
                    // Two leading zero bytes per code, matching the primary Contact ID record.
                    byteRequest[intpacketSequenceEventCode++] = 0;
                    byteRequest[intpacketSequenceEventCode++] = 0;

                    //first part of word
                    Lower = input[k].Substring(0, 2);  //bytes
                    Upper = input[k].Substring(2);    //integer

                    //integer value is given as byte.
                    string dec = Utility.HexToDec(Lower);
                    // The first two characters pass through Utility.HexToDec and then int.Parse; a
                    // value over 255 throws in ToByte and the method returns -1.
                    intUpper = int.Parse(dec);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(intUpper);

                    //Byte value is given as hex.
                    bcdInput = Utility.GetBytesFromHexString(Upper);
                    // Only the first element returned for the remaining characters is sent.
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(bcdInput[0]);

                }

                //corresponding non used events
                for (int p = 0; p < (150 - (intEventCodeInputFromProtocol[1] + 2)); p++)
                {
                    // 148 − count zero groups keep the code area at 592 bytes when count is at
                    // most 148.
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Function to create the 9600 Request String for 30 point Event Code Programming for
        /// Secondary Central Station
        /// </summary>
        /// <param name="byteRequest">This proeprty is used to store the request string that is being built.
        /// This needs to be send to panel</param>
        /// <param name="udtFACP">Contains FACP object that is referred for building the string</param>
        /// <returns>0- If success else -1 on Failure</returns>
        private static int createPacketEventCodeSecondary(ref byte[] byteRequest, ref Panel.FACP udtFACP)
        {
            try
            {
                byte[] bcdInput = new byte[1];
                string[] input = new string[intEventCodeInputFromProtocol[1]];

                for (int g = 0; g < intEventCodeInputFromProtocol[1]; g++)
                {
                    // A null in either half substitutes "0000"; the caller's "00" + "00" writes
                    // for the listed codes produce the same joined text.
                    if ((udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[g].Active.strFeatureValue == null) || (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[g].Restoral.strFeatureValue == null))
                    {
                        input[g] = strAllzerosFour;
                    }
                    else
                    {
                        input[g] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[g].Active.strFeatureValue + udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[g].Restoral.strFeatureValue;
                    }
                }
                // The characters are split one at a time so they can be reordered per index.
                for (int k = 0; k < intEventCodeInputFromProtocol[1]; k++)
                {
                    //bytes of to be assigned to the last four values
                    First = input[k].Substring(0, 1);
                    Second = input[k].Substring(1, 1);
                    Third = input[k].Substring(2, 1);
                    Fourth = input[k].Substring(3, 1);
                    //BCD coded. witht
                    switch (k)
                    {
                        // Indexes 103 to 108 are sent in stored order; others swap the two pairs.
                        // Example: joined "5678" goes out as 55, 56, 53, 54 at index 0 and as 53,
                        // 54, 55, 56 at index 104.
                        case 103: case 104: case 105: case 106: case 107: case 108:
                            bcdInput = encoding.GetBytes(First);
                            byteRequest[intpacketSequenceEventCode++] = bcdInput[0];
                            bcdInput = encoding.GetBytes(Second);
                            byteRequest[intpacketSequenceEventCode++] = bcdInput[0];

                            bcdInput = encoding.GetBytes(Third);
                            byteRequest[intpacketSequenceEventCode++] = bcdInput[0];
                            bcdInput = encoding.GetBytes(Fourth);
                            byteRequest[intpacketSequenceEventCode++] = bcdInput[0];
                            break;



                        default:
                            bcdInput = encoding.GetBytes(Third);
                            byteRequest[intpacketSequenceEventCode++] = bcdInput[0];
                            bcdInput = encoding.GetBytes(Fourth);
                            byteRequest[intpacketSequenceEventCode++] = bcdInput[0];

                            bcdInput = encoding.GetBytes(First);
                            byteRequest[intpacketSequenceEventCode++] = bcdInput[0];
                            bcdInput = encoding.GetBytes(Second);
                            byteRequest[intpacketSequenceEventCode++] = bcdInput[0];
                            break;
                    }

                }

                //corresponding non used events
                for (int p = 0; p < (150 - (intEventCodeInputFromProtocol[1] + 2)); p++)
                {
                    // The trailing zero groups fill the table to 148 entries of four bytes each.
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }
    }
}
