/*
 * Turns the panel model held in a Panel.FACP into the byte payloads of several configuration
 * tables: custom data labels, zones, communicator settings, event codes, annunciator bus and
 * system settings. Each builder writes into the caller's byteRequest at fixed or running offsets
 * and never resizes it, so the caller must pass a buffer large enough for that table. The builders
 * catch their own exceptions and return 0 on success or -1 on failure, and any bytes already
 * written stay in place. Text becomes bytes through one shared ASCII encoder, and most numbers are
 * parsed as decimal into single bytes. The event code table is built in steps:
 * create9050EventCodePacket resets a static cursor and writes a three-byte header, then helpers
 * append each station's slots at that cursor. Some builders also write adjusted values back into
 * the model they read.
 */
using Honeywell.Zenvefen.PKPlus.Panel;
using System;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// This class is responsible for taking FACP object table data and constructing a request packet in the form of an explicit message that sets a configuration table of a FACP
    /// </summary>
    public class PacketConstruction9050
    {
        /// <summary>
        /// Shared by every builder here to turn strings into bytes. ASCIIEncoding emits exactly one
        /// byte per character and replaces anything outside ASCII with '?', so an encoded string is
        /// as long as its source, which the fixed-width copies in createCustomDataPacket rely on.
        /// </summary>
        private static System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
        /// <summary>
        /// Fixed labels placed among and after the model's user-defined descriptions in the custom
        /// data payload. Each is padded or cut to the field width read from XML, and its trailing
        /// spaces count as text, so they are cut too when that width is shorter.
        /// </summary>
        const string strUSERDEF_8 = "USER-DEF-8  ";
        const string strUSERDEF_9 = "USER-DEF-9  ";
        const string strUSERDEF_4 = "USER-DEF-4  ";
        const string strUSERDEF_10 = "USER-DEF-10  ";
        const string strUSERDEF_18 = "USER-DEF-18  ";

        /// <summary>
        /// This method is responsible for creating message packet for Custom Data request
        /// </summary>
        /// <param name="byteRequest"></param>
        /// <param name="udtFACP"></param>
        /// <returns></returns>
        public static int createCustomDataPacket(ref byte[] byteRequest, ref Panel.FACP udtFACP)
        {
            // Lays out fixed-width text fields in three runs: the descriptions of user-defined
            // detector types followed by USER-DEF-8 and USER-DEF-9, then the descriptions of
            // user-defined module types with USER-DEF-4 and USER-DEF-10 inserted at set counts,
            // then USER-DEF-18. It returns -1 when the XML read reports -1 or when the module run
            // or the final label throws, and 0 otherwise.
            try
            {
                // The XML reader fills RowCol. Index 0 caps the number of detector descriptions,
                // index 1 caps the counted module slots, and index 2 is the byte width of every
                // text field. Indices 3 and 4 are not read here.
                int[] RowCol = new int[5];

                int nReturnValueRowCol = XmlReaderPK.readXMLForCustomData(ref RowCol);
                // Only a return of exactly -1 stops the build. Any other value goes ahead with
                // whatever RowCol now holds.
                if (nReturnValueRowCol == -1)
                    return -1;

                string strValue = "";
                string strPaddedValue = "";
                int nCount = 0;

                // Text starts at offset 3, and this method never writes bytes 0 to 2 of
                // byteRequest. nCmdStart moves forward by RowCol[2] for every field in all three
                // runs, so field n (counting from 0) begins at 3 + n × RowCol[2]. For example,
                // with width 12 the third field starts at 27.
                int nCmdStart = 3;
                byte[] strUserDSR5;

                // Failures in the detector run stay inside this block. An exception skips the
                // remaining detectors and both USER-DEF-8/9 labels, and the module run then
                // continues from the current nCmdStart.
                try
                {
                    // A detector is sent only when its strVal matches a user-defined type, and
                    // matches keep the order of udtDetectorTypes.
                    for (int i = 0; i < udtFACP.deviceConfigData.udtDetectorTypes.Length; i++)
                    {

                        if (isUserDefinedType(udtFACP.deviceConfigData.udtDetectorTypes[i].strVal, udtFACP))
                        {
                            // The cap is tested before nCount is raised, so at most RowCol[0]
                            // descriptions are written. With RowCol[0] = 2, the third match breaks
                            // the loop before writing anything.
                            if (nCount == RowCol[0])
                                break;
                            nCount++;
                            strValue = udtFACP.deviceConfigData.udtDetectorTypes[i].strDesc;
                            int nLength = strValue.Length;
                            // PadRight only makes a string longer. A description longer than
                            // RowCol[2] stays whole, and the copy below sends only its first
                            // RowCol[2] bytes. For example, width 12 and "SMOKE" gives "SMOKE"
                            // plus seven spaces.
                            strPaddedValue = strValue.PadRight(RowCol[2], ' ');

                            byte[] byteValue = new byte[RowCol[2]];
                            byteValue = encoding.GetBytes(strPaddedValue);

                            for (int j = 0; j < RowCol[2]; j++)
                            {
                                // Exactly RowCol[2] bytes are copied for each field, so every
                                // field has the same width. If byteRequest is too short,
                                // IndexOutOfRangeException ends the current block.
                                byteRequest[nCmdStart++] = byteValue[j];
                            }
                        }
                    }

                    strValue = "";
                    // Two fixed labels follow the detector descriptions, USER-DEF-8 first and then
                    // USER-DEF-9, each filling one field of the common width.
                    for (int i = 0; i < 2; i++)
                    {
                        if (i == 0)
                        {
                            strValue = strUSERDEF_8;
                        }
                        else
                        {
                            strValue = strUSERDEF_9;
                        }

                        int nLength = strValue.Length;
                        strPaddedValue = strValue.PadRight(RowCol[2], ' ');

                        byte[] byteValue = new byte[RowCol[2]];
                        byteValue = encoding.GetBytes(strPaddedValue);

                        for (int j = 0; j < RowCol[2]; j++)
                        {
                            // These labels advance nCmdStart like any description, so module
                            // fields start right after them.
                            byteRequest[nCmdStart++] = byteValue[j];
                        }
                    }
                }
                catch (Exception excep)
                {
                    string excepMess = excep.Message;
                    int temp = nCount;
                    nCount = temp;

                }

                // The counter is reused for the module cap, RowCol[1]. nCmdStart is not reset, so
                // module fields come directly after the detector run.
                nCount = 0;

                for (int i = 0; i < udtFACP.deviceConfigData.udtModuleTypes.Length; i++)
                {
                    // A null entry, or one whose strVal is null, is skipped and does not use a
                    // counted slot.
                    if (udtFACP.deviceConfigData.udtModuleTypes[i] == null)
                    {
                        continue;
                    }
                    else
                    {
                        if (udtFACP.deviceConfigData.udtModuleTypes[i].strVal != null)
                        {
                            if (isUserDefinedType(udtFACP.deviceConfigData.udtModuleTypes[i].strVal, udtFACP))
                            {
                                // This is the same early cap test as for detectors, this time
                                // against RowCol[1]. The labels inserted below also raise nCount,
                                // so they use counted slots.
                                if (nCount == RowCol[1])
                                    break;
                                nCount++;

                                strValue = udtFACP.deviceConfigData.udtModuleTypes[i].strDesc;
                                int nLength = strValue.Length;
                                strPaddedValue = strValue.PadRight(RowCol[2], ' ');

                                byte[] byteValue = new byte[RowCol[2]];
                                byteValue = encoding.GetBytes(strPaddedValue);

                                for (int j = 0; j < RowCol[2]; j++)
                                {
                                    byteRequest[nCmdStart++] = byteValue[j];
                                }

                                // After the third module description, USER-DEF-4 goes in as slot 4
                                // and is counted. Trace: modules fill slots 1 to 3, the label
                                // raises nCount to 4, the next five modules raise it to 9, and
                                // then USER-DEF-10 becomes slot 10. Neither label is written if
                                // too few modules match.
                                if (nCount == 3)
                                {
                                    strValue = strUSERDEF_4;
                                    nLength = strValue.Length;
                                    strPaddedValue = strValue.PadRight(RowCol[2], ' ');

                                    byteValue = new byte[RowCol[2]];
                                    byteValue = encoding.GetBytes(strPaddedValue);

                                    for (int j = 0; j < RowCol[2]; j++)
                                    {
                                        byteRequest[nCmdStart++] = byteValue[j];
                                    }
                                    nCount++;
                                }
                                // USER-DEF-10 follows the module that brings nCount to 9 and
                                // counts as slot 10. Later modules continue at slot 11.
                                if (nCount == 9)
                                {
                                    strValue = strUSERDEF_10;
                                    nLength = strValue.Length;
                                    strPaddedValue = strValue.PadRight(RowCol[2], ' ');

                                    byteValue = new byte[RowCol[2]];
                                    byteValue = encoding.GetBytes(strPaddedValue);

                                    for (int j = 0; j < RowCol[2]; j++)
                                    {
                                        byteRequest[nCmdStart++] = byteValue[j];
                                    }
                                    nCount++;
                                }
                            }
                        }
                    }
                }

                // USER-DEF-18 is the last field written, whether the module loop stopped at its
                // cap or ran out of entries. It lands at the nCmdStart the module run left.
                strValue = strUSERDEF_18;
                strPaddedValue = strValue.PadRight(RowCol[2], ' ');
                strUserDSR5 = new byte[RowCol[2]];
                strUserDSR5 = encoding.GetBytes(strPaddedValue);

                // The same width rule applies: exactly RowCol[2] bytes, cut or padded with spaces.
                for (int j = 0; j < RowCol[2]; j++)
                {
                    byteRequest[nCmdStart++] = strUserDSR5[j];
                }
                return 0;
            }
            catch (Exception excep)
            {
                // An exception from the XML read, the module run or the final label reaches here.
                // The method returns -1, and byteRequest keeps the fields written so far.
                string excepMess = excep.Message;
                return -1;
            }
        }

        /// <summary>
        /// This method is responsible for Checking user defined device type filter
        /// </summary>
        /// <param name="strValue"></param>
        /// <param name="udtFACP"></param>
        /// <returns></returns>
        public static bool isUserDefinedType(string strValue, Panel.FACP udtFACP)
        {
            // Scans udtUserdefinedTypes in order and skips null entries. strValue is compared to
            // each strVal with the string == operator, so a match must be exact and
            // case-sensitive. The first match returns true. An empty list or no match returns
            // false.
            string strOutput = "";
            string strOutputDesc = "";
            for (int i = 0; i < udtFACP.deviceConfigData.udtUserdefinedTypes.Length; i++)
            {
                if (udtFACP.deviceConfigData.udtUserdefinedTypes[i] != null)
                {
                    if (strValue == udtFACP.deviceConfigData.udtUserdefinedTypes[i].strVal)
                    {
                        strOutput = udtFACP.deviceConfigData.udtUserdefinedTypes[i].strVal;
                        strOutputDesc = udtFACP.deviceConfigData.udtUserdefinedTypes[i].strDesc;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// This method is responsible for Creating message packet for Zone Table Download
        /// </summary>
        /// <param name="byteRequest"></param>
        /// <param name="udtFACP"></param>
        /// <returns></returns>
        public static int createZoneDataPacket(ref byte[] byteRequest, ref Panel.FACP udtFACP)
        {
            // Writes from offset 0: one enabled byte per zone, then one type byte per zone, then
            // three special zone settings. N zones give 2N + 3 bytes, for example 203 bytes for
            // 100 zones. A value that is not numeric, is negative or is over 255 throws, and the
            // method returns -1 with the buffer partly written.
            try
            {
                // The amount subtracted from zone types in the middle range tested below.
                int nOffset = 10;
                int nCount = 0;
                for (int i = 0; i < udtFACP.systemConfigData.inputOutput.zone.Length; i++)
                {
                    // Convert.ToInt32 gives 0 for a null string and throws on non-numeric text.
                    // Convert.ToByte then throws for results outside 0 to 255.
                    int nTemp = Convert.ToInt32(udtFACP.systemConfigData.inputOutput.zone[i].zoneEnabled.strFeatureValue);
                    byteRequest[nCount] = Convert.ToByte(nTemp);
                    nCount++;
                }

                // The type loop goes through the same zone array again, so zone i's type byte sits
                // N bytes after its enabled byte.
                for (int i = 0; i < udtFACP.systemConfigData.inputOutput.zone.Length; i++)
                {
                    int nTemp = Convert.ToInt32(udtFACP.systemConfigData.inputOutput.zone[i].zoneType.strFeatureValue);
                    // Types from 11 to 252 are lowered by 10 before sending, and 10 or below and
                    // 253 or above go unchanged. For example, 15 is sent as 5, 11 as 1, 10 as 10
                    // and 254 as 254.
                    if (nTemp > 10 && nTemp < 253)
                        nTemp = nTemp - nOffset;
                    byteRequest[nCount] = Convert.ToByte(nTemp);
                    nCount++;
                }

                // The same three settings also appear in the system packet, right after the relay
                // type bytes.
                byteRequest[nCount++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValue);
                byteRequest[nCount++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue);
                byteRequest[nCount++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue);

                return 0;
            }
            catch (Exception excep)
            {
                string excepMess = excep.Message;
                return -1;
            }
        }

        /// <summary>
        /// This method is responsible for Creating message packet for 9050 Dact table Download
        /// </summary>
        /// <param name="byteRequest"></param>
        /// <param name="udtFACP"></param>
        /// <returns></returns>
        public static int create9050DACTPacket(ref byte[] byteRequest, ref Panel.FACP udtFACP, bool boolVersionFlag)
        {
            // Fields go back to back from offset 0, with no length prefixes and no padding. Phone
            // numbers and account codes are copied at their full string length, and start times at
            // whatever length Utility.ConvertToByteArray returns. Every later offset therefore
            // moves with those lengths: a phone number one character longer shifts the format byte
            // and everything after it by one.
            int nCount = 0;

            Byte[] temporaryPrimaryCentralStationPhoneNumber = new Byte[20];
            Byte[] temporaryPrimaryCentralStationAccountCode = new Byte[4];
            Byte[] temporaryPrimaryCentralStationTestStartTime = new Byte[4];
            Byte[] temporarySecondaryCentralStationPhoneNumber = new Byte[20];
            Byte[] temporarySecondaryCentralStationAccountCode = new Byte[4];
            Byte[] temporarySecondaryCentralStationTestStartTime = new Byte[4];
            Byte[] temporaryNumberOfRings = new Byte[2];

            try
            {

                // Byte 0 is the central station reporting setting. Convert.ToByte parses decimal
                // text from 0 to 255 and throws on anything else, which ends the build with -1.
                byteRequest[nCount++] = System.Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValue);

                // The phone number goes out as one ASCII byte per character. GetBytes throws on a
                // null string, and that returns -1.
                temporaryPrimaryCentralStationPhoneNumber = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValue);

                if (temporaryPrimaryCentralStationPhoneNumber.Length != 0)
                {
                    for (int i = 0; i < temporaryPrimaryCentralStationPhoneNumber.Length; i++)
                    {
                        byteRequest[nCount++] = temporaryPrimaryCentralStationPhoneNumber[i];
                    }
                }

                // The format must be decimal text that fits in a byte. Int32.Parse rejects null
                // and non-numeric text, and Convert.ToByte rejects values above 255 or below 0.
                int nTemp = Int32.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                byteRequest[nCount++] = Convert.ToByte(nTemp);

                // The account code follows the format byte at its own length, one ASCII byte per
                // character.
                temporaryPrimaryCentralStationAccountCode = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValue);
                if (temporaryPrimaryCentralStationAccountCode.Length != 0)
                {
                    for (int i = 0; i < temporaryPrimaryCentralStationAccountCode.Length; i++)
                    {
                        byteRequest[nCount++] = temporaryPrimaryCentralStationAccountCode[i];
                    }
                }

                string strPrimaryCSstartTime = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue;

                // Every byte returned for the start time is copied, and however many there are
                // fixes where the interval byte lands.
                temporaryPrimaryCentralStationTestStartTime = Utility.ConvertToByteArray(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue);
                if (temporaryPrimaryCentralStationTestStartTime.Length != 0)
                {
                    for (int i = 0; i < temporaryPrimaryCentralStationTestStartTime.Length; i++)
                    {
                        byteRequest[nCount++] = temporaryPrimaryCentralStationTestStartTime[i];
                    }
                }

                // The primary interval closes the primary station fields. The secondary station's
                // phone number starts right after it.
                nTemp = Int32.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValue);
                byteRequest[nCount++] = Convert.ToByte(nTemp);

                // The secondary station repeats the primary layout: phone number, format byte,
                // account code, start time bytes and interval byte.
                temporarySecondaryCentralStationPhoneNumber = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValue);
                if (temporarySecondaryCentralStationPhoneNumber.Length != 0)
                {
                    for (int i = 0; i < temporarySecondaryCentralStationPhoneNumber.Length; i++)
                    {
                        byteRequest[nCount++] = temporarySecondaryCentralStationPhoneNumber[i];
                    }
                }

                // This is the same format value that create9050EventCodePacket later uses to pick
                // the secondary event code encoding.
                nTemp = Int32.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                byteRequest[nCount++] = Convert.ToByte(nTemp);

                temporarySecondaryCentralStationAccountCode = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValue);
                if (temporarySecondaryCentralStationAccountCode.Length != 0)
                {
                    for (int i = 0; i < temporarySecondaryCentralStationAccountCode.Length; i++)
                    {
                        byteRequest[nCount++] = temporarySecondaryCentralStationAccountCode[i];
                    }
                }

                temporarySecondaryCentralStationTestStartTime = Utility.ConvertToByteArray(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue);
                if (temporarySecondaryCentralStationTestStartTime.Length != 0)
                {
                    for (int i = 0; i < temporarySecondaryCentralStationTestStartTime.Length; i++)
                    {
                        byteRequest[nCount++] = temporarySecondaryCentralStationTestStartTime[i];
                    }
                }

                // The secondary interval ends the per-station fields, and the shared settings
                // follow.
                nTemp = Int32.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValue);
                byteRequest[nCount++] = Convert.ToByte(nTemp);


                // Four single bytes: backup reporting, reporting style, then the primary and the
                // secondary phone line.
                byteRequest[nCount++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValue);
                byteRequest[nCount++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue);
                byteRequest[nCount++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValue);
                byteRequest[nCount++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValue);

                // A one-character ring count gets a leading '0' so it is sent as two ASCII digits.
                // For example, "3" becomes "03" and goes out as the bytes for '0' then '3'. The
                // padded value is stored back into udtFACP, so the model keeps it after this call.
                // Longer values are sent unchanged, and a null value throws and returns -1.
                if (udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue.Length == 1)
                {
                    udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue = udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue.PadLeft(2, '0');
                }

                temporaryNumberOfRings = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue);
                if (temporaryNumberOfRings.Length != 0)
                {
                    for (int i = 0; i < temporaryNumberOfRings.Length; i++)
                    {
                        byteRequest[nCount++] = temporaryNumberOfRings[i];
                    }
                }

                // The payload ends with the trouble call limit byte and the communicator byte.
                byteRequest[nCount++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue);

                byteRequest[nCount++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValue);

                return 0;
            }
            catch (Exception e)
            {
                string strt = e.Message;
                return -1;
            }

        }

        /// <summary>
        /// The write cursor into byteRequest, shared by create9050EventCodePacket and its four
        /// helpers. Each helper continues from wherever the previous step left it. Because the
        /// cursor is one static field, event code packet builds must not overlap.
        /// </summary>
        public static int intpacketSequenceEventCode = 0;

        /// <summary>
        /// This method is responsible for filling Event code Data
        /// </summary>
        /// <param name="byteRequest"></param>
        /// <param name="udtFACP"></param>
        /// <returns></returns>
        public static int create9050EventCodePacket(ref byte[] byteRequest, ref Panel.FACP udtFACP)
        {
            // The cursor is reset so each event code packet starts at offset 0. Layout: primary
            // format byte, secondary format byte, the constant 13, then 150 two-byte slots for the
            // primary station and 150 for the secondary, 603 bytes in all.
            intpacketSequenceEventCode = 0;
            try
            {

                int nSuccessFlag;

                int nTemp = Int32.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(nTemp);

                nTemp = Int32.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(nTemp);


                byteRequest[intpacketSequenceEventCode++] = 13;


                // Each station's block is built by the helper that matches that station's own
                // format: the string "14" selects the ContactID helper and any other value selects
                // the event code helper. The second test is the exact opposite of the first, so
                // one of the two always runs. A helper's -1 aborts the whole packet and leaves the
                // bytes already written in place.
                if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "14")
                {
                    nSuccessFlag = createContactIDPacketPrimary(ref byteRequest, ref udtFACP);
                    if (nSuccessFlag != 0)
                    {
                        return -1;
                    }
                }
                else if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                {
                    nSuccessFlag = createPacketEventCodePrimary(ref byteRequest, ref udtFACP);
                    if (nSuccessFlag != 0)
                    {
                        return -1;
                    }
                }

                // The secondary block comes right after the 300 primary bytes, because the cursor
                // is not reset between helpers.
                if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "14")
                {
                    nSuccessFlag = createContactIDPacketSecondary(ref byteRequest, ref udtFACP);
                    if (nSuccessFlag != 0)
                    {
                        return -1;
                    }
                }
                else if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                {
                    nSuccessFlag = createPacketEventCodeSecondary(ref byteRequest, ref udtFACP);
                    if (nSuccessFlag != 0)
                    {
                        return -1;
                    }
                }
                return 0;
            }
            catch (Exception excep)
            {
                string excepMess = excep.Message;
                return -1;
            }
        }

        /// <summary>
        /// Scratch values shared by the four helpers. Each slot overwrites them, and they only hold
        /// the parts of the slot being encoded.
        /// </summary>
        private static int intUpper = 0;
        static string Upper = null;
        static string Lower = null;

        private static int createContactIDPacketPrimary(ref byte[] byteRequest, ref Panel.FACP udtFACP)
        {
            // Writes 150 two-byte slots for the primary station at the shared cursor. For each
            // slot, the first two characters go through Utility.HexToDec, and that result, parsed
            // as a decimal int, becomes the first byte. The characters from index 2 onward go
            // through Utility.GetBytesFromHexString, and only the first returned byte is sent as
            // the second. A slot shorter than two characters, or a value that does not fit a byte,
            // throws and returns -1.
            try
            {
                byte[] byteConvertedHexValue = new byte[1];
                string[] strTempArrayForEventCodes = new string[150];

                // Its return value is not checked. Any slot it does not collect is left as "0000",
                // so each station fills its 150 two-byte slots.
                int nValue = FillInConfiguredEventCodes(ref strTempArrayForEventCodes, udtFACP, true);



                for (int i = 0; i < strTempArrayForEventCodes.Length; i++)
                {
                    Lower = strTempArrayForEventCodes[i].Substring(0, 2);
                    Upper = strTempArrayForEventCodes[i].Substring(2);

                    string strValue = Utility.HexToDec(Lower);
                    intUpper = Int32.Parse(strValue);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);

                    byteConvertedHexValue = Utility.GetBytesFromHexString(Upper);
                    byteRequest[intpacketSequenceEventCode++] = byteConvertedHexValue[0];

                }


                for (int i = 0; i < -8; i++)
                {
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                }

                return 0;
            }
            catch (Exception excep)
            {
                return -1;
            }
        }

        private static int FillInConfiguredEventCodes(ref string[] strTempArrayForEventCodes, Panel.FACP udtFACP, bool bIsPrimary)
        {
            // Every slot is first set to "0000". Then nine inclusive ranges of eventCodes indices
            // are copied into consecutive slots: 0-17, 28-70, 73-83, 86-87, 90-91, 94-97, 100,
            // 102-103 and 106-115. That is 18+43+11+2+2+4+1+2+10 = 93 indices, so slots 0 to 92
            // follow those indices in order and slots 93 to 149 stay "0000". Indices between the
            // ranges, such as 18 to 27, are never sent.
            try
            {
                for (int k = 0; k < strTempArrayForEventCodes.Length; k++)
                {
                    strTempArrayForEventCodes[k] = "0000";
                }
                int nTempStartLength = 0;
                int nTempEndLength = 17;
                int nCountExtractedEventCodes = 0;
                // The slot counter is passed by ref, so each range carries on where the previous
                // one stopped. For example, index 28 lands in slot 18 and index 73 in slot 61.
                // Reordering or resizing a range moves every later code to a different slot.
                FillRequiredEventCodes(strTempArrayForEventCodes, udtFACP, nTempStartLength, nTempEndLength, ref nCountExtractedEventCodes, bIsPrimary);
                nTempStartLength = 28;
                nTempEndLength = 70;
                FillRequiredEventCodes(strTempArrayForEventCodes, udtFACP, nTempStartLength, nTempEndLength, ref nCountExtractedEventCodes, bIsPrimary);
                nTempStartLength = 73;
                nTempEndLength = 83;
                FillRequiredEventCodes(strTempArrayForEventCodes, udtFACP, nTempStartLength, nTempEndLength, ref nCountExtractedEventCodes, bIsPrimary);
                nTempStartLength = 86;
                nTempEndLength = 87;
                FillRequiredEventCodes(strTempArrayForEventCodes, udtFACP, nTempStartLength, nTempEndLength, ref nCountExtractedEventCodes, bIsPrimary);
                nTempStartLength = 90;
                nTempEndLength = 91;
                FillRequiredEventCodes(strTempArrayForEventCodes, udtFACP, nTempStartLength, nTempEndLength, ref nCountExtractedEventCodes, bIsPrimary);
                nTempStartLength = 94;
                nTempEndLength = 97;
                FillRequiredEventCodes(strTempArrayForEventCodes, udtFACP, nTempStartLength, nTempEndLength, ref nCountExtractedEventCodes, bIsPrimary);
                nTempStartLength = 100;
                nTempEndLength = 100;
                FillRequiredEventCodes(strTempArrayForEventCodes, udtFACP, nTempStartLength, nTempEndLength, ref nCountExtractedEventCodes, bIsPrimary);
                nTempStartLength = 102;
                nTempEndLength = 103;
                FillRequiredEventCodes(strTempArrayForEventCodes, udtFACP, nTempStartLength, nTempEndLength, ref nCountExtractedEventCodes, bIsPrimary);
                nTempStartLength = 106;
                nTempEndLength = 115;
                FillRequiredEventCodes(strTempArrayForEventCodes, udtFACP, nTempStartLength, nTempEndLength, ref nCountExtractedEventCodes, bIsPrimary);
                return 0;
            }
            catch (Exception excep)
            {
                return -1;
            }
        }

        /// <summary>
        /// Copies eventCodes[start..end], inclusive, from the chosen station into consecutive slots
        /// starting at nCountExtractedEventCodes, and raises the counter once per index. Indices
        /// 46, 47 and 87 are always sent as "0000" without reading the model. Any exception is
        /// swallowed: the rest of the current range is skipped, and the counter stays at the last
        /// slot reached. The next range then starts from that slot.
        /// </summary>
        private static void FillRequiredEventCodes(string[] strTempArrayForEventCodes, Panel.FACP udtFACP, int nTempStartLength, int nTempEndLength, ref int nCountExtractedEventCodes, bool IsPrimaryCentralStation)
        {
            try
            {
                if (IsPrimaryCentralStation)
                {
                    while (nTempStartLength <= nTempEndLength)
                    {
                        if (nTempStartLength == 46 || nTempStartLength == 47 || nTempStartLength == 87)
                        {
                            strTempArrayForEventCodes[nCountExtractedEventCodes] = "0000";
                        }
                        else
                        {
                            // With format "14", only the Active string is taken, if it is not
                            // empty. It is stored as it is, with no check on its length.
                            if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "14")
                            {
                                if (!string.IsNullOrEmpty(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nTempStartLength].Active.strFeatureValue))
                                    strTempArrayForEventCodes[nCountExtractedEventCodes] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nTempStartLength].Active.strFeatureValue;
                                else
                                    strTempArrayForEventCodes[nCountExtractedEventCodes] = "0000";
                            }
                            else
                            {
                                // Other formats need both Active and Restoral to be non-empty. The
                                // slot holds the two joined, Active first, and the event code
                                // helpers later split it at index 2. If either part is empty, the
                                // whole slot is "0000".
                                if (!string.IsNullOrEmpty(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nTempStartLength].Active.strFeatureValue) && !string.IsNullOrEmpty(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nTempStartLength].Restoral.strFeatureValue))
                                    strTempArrayForEventCodes[nCountExtractedEventCodes] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nTempStartLength].Active.strFeatureValue + udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nTempStartLength].Restoral.strFeatureValue;
                                else
                                    strTempArrayForEventCodes[nCountExtractedEventCodes] = "0000";
                            }
                        }
                        nTempStartLength++;
                        nCountExtractedEventCodes++;
                    }
                }
                else
                {
                    // The secondary branch follows the same rules, reading the secondary station's
                    // format and event codes.
                    while (nTempStartLength <= nTempEndLength)
                    {
                        if (nTempStartLength == 46 || nTempStartLength == 47 || nTempStartLength == 87)
                        {
                            strTempArrayForEventCodes[nCountExtractedEventCodes] = "0000";
                        }
                        else
                        {
                            if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "14")
                            {
                                if (!string.IsNullOrEmpty(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nTempStartLength].Active.strFeatureValue))
                                    strTempArrayForEventCodes[nCountExtractedEventCodes] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nTempStartLength].Active.strFeatureValue;
                                else
                                    strTempArrayForEventCodes[nCountExtractedEventCodes] = "0000";
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nTempStartLength].Active.strFeatureValue) && !string.IsNullOrEmpty(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nTempStartLength].Restoral.strFeatureValue))
                                    strTempArrayForEventCodes[nCountExtractedEventCodes] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nTempStartLength].Active.strFeatureValue + udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nTempStartLength].Restoral.strFeatureValue;
                                else
                                    strTempArrayForEventCodes[nCountExtractedEventCodes] = "0000";
                            }
                        }

                        nTempStartLength++;
                        nCountExtractedEventCodes++;
                    }
                }
            }
            catch (Exception excep)
            {
            }
        }

        /// <summary>
        /// Encodes the secondary station's slots the same way as createContactIDPacketPrimary: the
        /// first two characters give the first byte and the rest give the second. It appends them
        /// at the shared cursor after the primary block.
        /// </summary>
        private static int createContactIDPacketSecondary(ref byte[] byteRequest, ref Panel.FACP udtFACP)
        {
            try
            {
                byte[] byteConvertedHexValue = new byte[1];
                string[] strTempArrayForEventCodes = new string[150];

                // The secondary station's own format decides, inside FillRequiredEventCodes,
                // whether a slot holds Active alone or Active plus Restoral.
                int nValue = FillInConfiguredEventCodes(ref strTempArrayForEventCodes, udtFACP, false);

                for (int i = 0; i < strTempArrayForEventCodes.Length; i++)
                {
                    Lower = strTempArrayForEventCodes[i].Substring(0, 2);
                    Upper = strTempArrayForEventCodes[i].Substring(2);

                    string strValue = Utility.HexToDec(Lower);
                    intUpper = Int32.Parse(strValue);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);

                    byteConvertedHexValue = Utility.GetBytesFromHexString(Upper);
                    byteRequest[intpacketSequenceEventCode++] = byteConvertedHexValue[0];
                }


                for (int i = 0; i < -8; i++)
                {
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                }

                return 0;
            }
            catch (Exception excep)
            {
                return -1;
            }
        }

        /// <summary>
        /// This differs from the ContactID helpers only in byte order. The characters from index 2
        /// (the Restoral part, when Active is two characters) go through Utility.HexToDec and are
        /// sent first. The first two characters (Active) go through Utility.GetBytesFromHexString
        /// and are sent second. For an unset "0000" slot, both halves are "00".
        /// </summary>
        private static int createPacketEventCodePrimary(ref byte[] byteRequest, ref Panel.FACP udtFACP)
        {
            try
            {
                byte[] byteConvertedHexValue = new byte[1];
                string[] strTempArrayForEventCodes = new string[150];

                int nValue = FillInConfiguredEventCodes(ref strTempArrayForEventCodes, udtFACP, true);

                for (int i = 0; i < strTempArrayForEventCodes.Length; i++)
                {
                    Lower = strTempArrayForEventCodes[i].Substring(0, 2);
                    Upper = strTempArrayForEventCodes[i].Substring(2);

                    string strValue = Utility.HexToDec(Upper);
                    intUpper = Int32.Parse(strValue);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);

                    byteConvertedHexValue = Utility.GetBytesFromHexString(Lower);
                    byteRequest[intpacketSequenceEventCode++] = byteConvertedHexValue[0];

                }


                for (int i = 0; i < -8; i++)
                {
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                }

                return 0;
            }
            catch (Exception excep)
            {
                return -1;
            }
        }

        /// <summary>
        /// Encodes the secondary station's slots with the same swapped order as
        /// createPacketEventCodePrimary, appended at the shared cursor after the primary block.
        /// </summary>
        private static int createPacketEventCodeSecondary(ref byte[] byteRequest, ref Panel.FACP udtFACP)
        {
            try
            {
                byte[] byteConvertedHexValue = new byte[1];
                string[] strTempArrayForEventCodes = new string[150];

                int nValue = FillInConfiguredEventCodes(ref strTempArrayForEventCodes, udtFACP, false);

                for (int i = 0; i < strTempArrayForEventCodes.Length; i++)
                {
                    Lower = strTempArrayForEventCodes[i].Substring(0, 2);
                    Upper = strTempArrayForEventCodes[i].Substring(2);

                    string strValue = Utility.HexToDec(Upper);
                    intUpper = Int32.Parse(strValue);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);

                    byteConvertedHexValue = Utility.GetBytesFromHexString(Lower);
                    byteRequest[intpacketSequenceEventCode++] = byteConvertedHexValue[0];
                }


                for (int i = 0; i < -8; i++)
                {
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                }

                return 0;
            }
            catch (Exception excep)
            {
                return -1;
            }
        }



        /// <summary>
        /// This method is responsible for Creating message packet for ANN Bus Table Download
        /// </summary>
        /// <param name="byteRequest"></param>
        /// <param name="udtFACP"></param>
        /// <returns></returns>
        public static int createAnnBusPacket(ref byte[] byteRequest, ref Panel.FACP udtFACP)
        {
            // Layout from offset 0: 16 setting bytes. Then, for the first half of annAddress
            // (Length / 2, rounded down), one IO byte per address, one LED byte per address and
            // two bytes per relay. Last comes one type byte for every address in annAddress. For
            // example, 16 addresses with 4 relays each give 16 + 8 + 8 + 64 + 16 = 112 bytes. A
            // failed conversion anywhere except relay status returns -1.
            int count = 0;
            try
            {
                int nTemp = 0;
                byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue);
                byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue);
                byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue);
                byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue);
                byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue);
                byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue);
                byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue);
                byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue);
                byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue);
                byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue);
                byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue);
                byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue);
                byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue);
                byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue);
                // A fixed zero byte sits between drillEnable and SecondaryAnnBusEnable. No model
                // value feeds it.
                byteRequest[count++] = (0);
                byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue);


                // Only the first Length / 2 addresses supply IO, LED and relay data; with 16
                // addresses, that is entries 0 to 7. A null value is sent as 0.
                for (int i = 0; i < (udtFACP.systemConfigData.annBus.annAddress.Length) / 2; i++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue == null)
                        byteRequest[count++] = 0;
                    else
                        byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue);

                }
                // The LED bytes follow all the IO bytes, not interleaved with them, so address i's
                // LED byte sits Length / 2 bytes after its IO byte.
                for (int i = 0; i < (udtFACP.systemConfigData.annBus.annAddress.Length) / 2; i++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue == null)
                        byteRequest[count++] = 0;
                    else
                        byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue);
                }
                for (int ibus = 0; ibus < (udtFACP.systemConfigData.annBus.annAddress.Length) / 2; ibus++)
                {
                    // The relay count is taken from annAddress[0] and used for every address, so
                    // each address in the first half needs at least that many annRelay entries or
                    // the build fails.
                    for (int ic = 0; ic < udtFACP.systemConfigData.annBus.annAddress[0].annRelay.Length; ic++)
                    {
                        // Each relay takes two bytes: a fixed 0 followed by its status.
                        byteRequest[count++] = (0);
                        if (udtFACP.systemConfigData.annBus.annAddress[ibus].annRelay[ic].annStatus.strFeatureValue == null)
                            byteRequest[count++] = 0;
                        else
                        {
                            try
                            {
                                // An empty status is replaced with "28" in the model itself, so it
                                // is sent as 28 and stays "28" after this call.
                                if (udtFACP.systemConfigData.annBus.annAddress[ibus].annRelay[ic].annStatus.strFeatureValue == "")
                                {
                                    udtFACP.systemConfigData.annBus.annAddress[ibus].annRelay[ic].annStatus.strFeatureValue = "28";
                                }
                                // count moves on only after the conversion succeeds. If the
                                // conversion throws, the catch writes 19 into the same position,
                                // so each relay still takes exactly two bytes.
                                byteRequest[count] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[ibus].annRelay[ic].annStatus.strFeatureValue);
                                count++;
                            }
                            catch (Exception excep)
                            {
                                // When the status cannot be converted, 19 is sent in its place.
                                byteRequest[count++] = 19;
                            }
                        }
                    }
                }

                // Address types cover every entry in annAddress, not only the first half. Both
                // null and "7" are sent as 0.
                for (int i = 0; i < (udtFACP.systemConfigData.annBus.annAddress.Length); i++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue == null)
                        byteRequest[count++] = 0;
                    else
                    {
                        if (udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue == "7")
                            byteRequest[count++] = 0;
                        else
                            byteRequest[count++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue);
                    }
                }
                return 0;
            }
            catch (Exception excep)
            {
                string excepMess = excep.Message;
                return -1;
            }
        }


        /// <summary>
        /// This method is responsible for Creating message packet for 9050 System Table Download
        /// </summary>
        /// <param name="byteRequest"></param>
        /// <param name="udtFACP"></param>
        /// <returns></returns>
        public static int create9050SystemPacket(ref byte[] byteRequest, ref Panel.FACP udtFACP)
        {
            // Writes from offset 0: AC loss delay, 12 bytes for each of two NACs, one byte per
            // relay type, the three special zone bytes, two zero bytes, the general settings, two
            // 20-byte banner texts each followed by a 0 byte, and loop1style. With R relays that
            // comes to 86 + R bytes. Any parse or byte-range failure returns -1 and leaves the
            // buffer partly written.
            int nCount = 0;
            int nTemp = 0;

            // Exactly two NAC entries are sent, so nacs must hold at least two or the build fails.
            int nLength = 2;

            Byte[] temporaryBannerData = new Byte[20];
            try
            {
                {
                    nTemp = Int32.Parse(udtFACP.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValue);
                    byteRequest[nCount++] = Convert.ToByte(nTemp);



                    // Each NAC gets seven setting bytes followed by five zone bytes, 12 in all.
                    for (int i = 0; i < nLength; i++)
                    {

                        byteRequest[nCount++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].nACEnabled.strFeatureValue);
                        byteRequest[nCount++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].silenceable.strFeatureValue);
                        byteRequest[nCount++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].oneminuteSilenceInhibit.strFeatureValue);
                        byteRequest[nCount++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].autoSilence.strFeatureValue);
                        byteRequest[nCount++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].coding.strFeatureValue);
                        byteRequest[nCount++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].typeCode.strFeatureValue);
                        byteRequest[nCount++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].synchronizationType.strFeatureValue);


                        // A zone slot is sent as its parsed number, or as 0xFF when the tested
                        // string is empty. For zone1 the emptiness test reads strFeatureValueDesc,
                        // while zones 2 to 5 test strFeatureValue. A null tested string throws and
                        // returns -1.
                        if (udtFACP.systemConfigData.inputOutput.nacs[i].zone1.strFeatureValueDesc.Length > 0)
                        {
                            nTemp = Int32.Parse(udtFACP.systemConfigData.inputOutput.nacs[i].zone1.strFeatureValue);
                            byteRequest[nCount++] = Convert.ToByte(nTemp);
                        }
                        else
                        {
                            byteRequest[nCount++] = 0xFF;
                        }

                        if (udtFACP.systemConfigData.inputOutput.nacs[i].zone2.strFeatureValue.Length > 0)
                        {
                            nTemp = Int32.Parse(udtFACP.systemConfigData.inputOutput.nacs[i].zone2.strFeatureValue);
                            byteRequest[nCount++] = Convert.ToByte(nTemp);
                        }
                        else
                        {
                            byteRequest[nCount++] = 0xFF;
                        }

                        if (udtFACP.systemConfigData.inputOutput.nacs[i].zone3.strFeatureValue.Length > 0)
                        {
                            nTemp = Int32.Parse(udtFACP.systemConfigData.inputOutput.nacs[i].zone3.strFeatureValue);
                            byteRequest[nCount++] = Convert.ToByte(nTemp);
                        }
                        else
                        {
                            byteRequest[nCount++] = 0xFF;
                        }

                        if (udtFACP.systemConfigData.inputOutput.nacs[i].zone4.strFeatureValue.Length > 0)
                        {
                            nTemp = Int32.Parse(udtFACP.systemConfigData.inputOutput.nacs[i].zone4.strFeatureValue);
                            byteRequest[nCount++] = Convert.ToByte(nTemp);
                        }
                        else
                        {
                            byteRequest[nCount++] = 0xFF;
                        }

                        if (udtFACP.systemConfigData.inputOutput.nacs[i].zone5.strFeatureValue.Length > 0)
                        {
                            nTemp = Int32.Parse(udtFACP.systemConfigData.inputOutput.nacs[i].zone5.strFeatureValue);
                            byteRequest[nCount++] = Convert.ToByte(nTemp);
                        }
                        else
                        {
                            byteRequest[nCount++] = 0xFF;
                        }
                    }

                    // One byte per entry in relays, so every offset after this point depends on
                    // the relay count.
                    for (int i = 0; i < udtFACP.systemConfigData.inputOutput.relays.Length; i++)
                    {
                        nTemp = Int32.Parse(udtFACP.systemConfigData.inputOutput.relays[i].relayType.strFeatureValue);
                        byteRequest[nCount++] = Convert.ToByte(nTemp);
                    }

                    // These are the same three special zone bytes that createZoneDataPacket puts
                    // at the end of its payload.
                    byteRequest[nCount++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValue);
                    byteRequest[nCount++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue);
                    byteRequest[nCount++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue);


                    // Two fixed zero bytes separate the zone settings from the general settings.
                    byteRequest[nCount++] = 0;
                    byteRequest[nCount++] = 0;


                    // These three delays are parsed with Int32.Parse and must fit in a byte.
                    nTemp = Int32.Parse(udtFACP.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValue);
                    byteRequest[nCount++] = Convert.ToByte(nTemp);

                    nTemp = Int32.Parse(udtFACP.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValue);
                    byteRequest[nCount++] = Convert.ToByte(nTemp);

                    nTemp = Int32.Parse(udtFACP.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValue);
                    byteRequest[nCount++] = Convert.ToByte(nTemp);

                    byteRequest[nCount++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValue);
                    byteRequest[nCount++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValue);

                    byteRequest[nCount++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.clockFormat.strFeatureValue);

                    // Months are sent before weeks: start month, end month, start week, end week.
                    byteRequest[nCount++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValue);
                    byteRequest[nCount++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValue);
                    byteRequest[nCount++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValue);
                    byteRequest[nCount++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValue);
                    byteRequest[nCount++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValue);
                    byteRequest[nCount++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue);


                    // bannerType is sent as a byte and also decides, as the string "1", whether
                    // the banner texts below carry text or spaces.
                    byteRequest[nCount++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue);

                    // GetBytes throws on a null text, so a null banner returns -1 even when
                    // bannerType is not "1".
                    temporaryBannerData = encoding.GetBytes(udtFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue);

                    // The banner text is sent only when bannerType is "1" and the text is not
                    // empty. Otherwise 20 ASCII spaces are sent. The text itself is sent as 20
                    // bytes, padded with spaces or cut to fit.
                    if (temporaryBannerData.Length != 0 && udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue == "1")
                    {
                        for (int i = 0; i < 20; i++)
                        {
                            byteRequest[nCount++] = i < temporaryBannerData.Length ? temporaryBannerData[i] : (byte)' ';
                        }
                    }
                    else
                    {
                        // Each space is encoded separately through the shared ASCII encoder, so
                        // this branch always yields 20 identical bytes.
                        for (int i = 0; i < 20; i++)
                        {
                            byte[] bytSpace = new byte[1];

                            bytSpace = encoding.GetBytes(" ");

                            byteRequest[nCount++] = bytSpace[0];
                        }

                    }

                    // A 0 byte follows each 20-byte banner field.
                    byteRequest[nCount++] = 0;

                    // The second banner follows the same rules as the first: the same bannerType
                    // test, 20 bytes, then a 0.
                    temporaryBannerData = encoding.GetBytes(udtFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValue);

                    if (temporaryBannerData.Length != 0 && udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue == "1")
                    {
                        for (int i = 0; i < 20; i++)
                        {
                            byteRequest[nCount++] = i < temporaryBannerData.Length ? temporaryBannerData[i] : (byte)' ';
                        }
                    }
                    else
                    {
                        for (int i = 0; i < 20; i++)
                        {
                            byte[] bytSpace = new byte[1];

                            bytSpace = encoding.GetBytes(" ");

                            byteRequest[nCount++] = bytSpace[0];
                        }
                    }

                    byteRequest[nCount++] = 0;

                    // loop1style is the last byte, at offset 85 + R.
                    byteRequest[nCount++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValue);



                    return 0;

                }
            }

            catch (Exception excep)
            {
                string excepMess = excep.Message;
                return -1;
            }


        }
    }
}
