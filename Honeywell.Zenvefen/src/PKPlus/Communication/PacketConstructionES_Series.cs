/*
 * Builds the fixed-layout byte payloads for option, custom data, DACT, zone, system, event code
 * and point programming data from the strFeatureValue strings of an FACP model, and exchanges live
 * view messages over a socket. Each static builder writes into a buffer supplied by the caller,
 * through its own cursor. It converts numeric strings with Convert.ToByte or Int32.Parse and
 * mostly reports 0 for success or -1 when a conversion or write throws, leaving bytes already
 * written in place. The DACT builder edits the model before appending event codes. It rewrites
 * communicator formats, renames or removes event codes for the active firmware flag, then calls
 * createEventCodePacket, whose station builders share the static cursor intpacketSequenceEventCode
 * and the static count in intEventCodeInputFromProtocol. On the instance side,
 * CCP_Polling_Messages sends an empty message, waits in ReceivedData and stores the decoded reply
 * in lastCCPMsg, which Send then uses to wrap every outgoing payload.
 */
using AlarmentConfiguration;
using CLI;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PSTools.Globals;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Text;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// This class returns the packets specfic to the protocol ES Series.
    /// 
    /// Protocols supported
    /// 1. FACP,created on 08-July-2009
    /// 2. Option,created on 08-July-2009
    /// 3. Custom Data,created on 08-July-2009
    /// 4. DACT,created on 08-July-2009
    /// 5. Zone,created on 08-July-2009
    /// 6. System,created on 08-July-2009
    /// 7. Point Programming,created on 08-July-2009
    /// 8. Event Code,created on 08-July-2009
    /// 9. Live View
    /// </summary>
    internal class PacketConstructionES_Series : ProtocolManager
    {
        /// <summary>
        /// All four timeouts are in milliseconds, and each is a whole number of seconds, so the
        /// division by 1000 inside ReceivedData loses nothing: 60000 becomes a 60 second wait and
        /// 30000 becomes 30. Within this class CCP_Polling_Messages is the caller that hands
        /// CONNECTION_TIMEOUT to ReceivedData, so changing that constant changes how long a poll
        /// waits for the panel's answer after the empty connection message.
        /// </summary>
        private const int SEND_TIMEOUT = 60000;
        private const int NO_DATA_TRANSFER_TIMEOUT = 60000;
        private const int DATA_TRANSFER_TIMEOUT = 60000;
        private const int CONNECTION_TIMEOUT = 30000;
        /// <summary>
        /// Both command strings end with an explicit NUL character, so their ASCII encoding is six
        /// bytes with a trailing zero. Any comparison against received text has to include that
        /// final zero byte, or a match on the five visible letters alone will not be equal.
        /// </summary>
        private const string CMD_DATA_TRANSFER_REQUESTED = "RDTCR\0";
        private const string CMD_DATA_TRANSFER_ACCEPTED = "RDTCA\0";
        /// <summary>
        /// strAllzerosFour is the value used for missing or cleared four-character codes. The
        /// Contact ID builders turn it into four zero bytes, but the pulse builders send each
        /// character as its ASCII byte, so there it becomes 48, 48, 48, 48. strAllZerosTwo is the
        /// two-character half given to a pulse entry's Active and Restoral when they are cleared,
        /// and the two halves join to the same "0000".
        /// </summary>
        private const string strAllzerosFour = "0000";
        private const string strAllZerosTwo = "00";
        public static FACP objFACPEventCodes;

        /// <summary>
        /// The session provides the encryption flag, key and IV used both to wrap outgoing bytes
        /// and to decode replies.
        /// </summary>
        private AlarmentConfiguration.Session session = new AlarmentConfiguration.Session();
        private Socket ds = null;
        public string logFileName = "TCPLog.txt";
        private bool IsInProgress = false;
        private bool IsHandShaked = false;
        /// <summary>
        /// This starts as an empty message, so the first Send is built before anything has been
        /// received.
        /// </summary>
        private CCPHostMessage lastCCPMsg = new CCPHostMessage();
        private byte[] IV = new byte[1];
        private Encryption encryptor = new Encryption();

        private static bool HandShakeEnabled = true;
        private static bool RetryEnabled = true;

        /// <summary>
        /// AddedCount is raised once for each Send call, after the reply bytes have been built and
        /// before the socket write. It therefore counts attempts that got as far as the socket
        /// rather than successful sends. A failure while building the reply returns before the
        /// increment, so that attempt is not counted.
        /// </summary>
        public static int AddedCount = 0;
        public static int SendCount = 0;
        /// <summary>
        /// These counters are static and shared by every instance, so they total across all
        /// connections.
        /// </summary>
        public static int RecvCount = 0;
        public static int PanelCount = 0;
        public static int TotalTrackCount = 0;
        public static bool bIsOneCharTwoChar = false;
        private static bool bIsCloned4_0 = false;

        /// <summary>
        /// To get first value of event description.
        /// </summary>
        private static string First = null;
        /// <summary>
        /// To get second value of event description.
        /// </summary>
        private static string Second = null;
        /// <summary>
        /// To get third value of event description.
        /// </summary>
        private static string Third = null;
        /// <summary>
        /// To get fourth value of event description.
        /// </summary>
        private static string Fourth = null;
        /// <summary>
        /// To get upper value of event description.
        /// </summary>
        private static int intUpper = 0;
        /// <summary>
        /// To get upper string value of event active description.
        /// </summary>
        private static string Upper = null;
        /// <summary>
        /// To get lower string value of event active description.
        /// </summary>
        private static string Lower = null;
        /// <summary>
        /// To get packet sequence of event codes.
        /// </summary>
        private static int intpacketSequenceEventCode = 0;
        /// <summary>
        /// To get packet event code sequence.
        /// </summary>
        private static int[] intEventCodeSequence = new int[1];
        /// <summary>
        /// To get packet number of event codes.
        /// From Protocol
        /// </summary>
        private static int[] intEventCodeInputFromProtocol = new int[2];
        /// <summary>
        /// To get no of bytes from event code packets..
        /// </summary>
        private static ASCIIEncoding encoding = new ASCIIEncoding();
        /// <summary>
        /// To get custom label value.
        /// </summary>
        private static readonly string strCustomLabel = "                     ";

        /// <summary>
        /// To get the filled panel option packet to send to the panel.
        /// </summary>
        /// <param name="byteRequest">byte[] Packet.</param>
        /// <param name="udtFACP">Panel details.</param>
        /// <param name="intAnnDevices">No of annuciator devices.</param>
        /// <returns>Returns integer value:0 success,-1 falied.</returns>
        public static int createOptionPacket(ref byte[] byteRequest, ref FACP udtFACP, int intAnnDevices)
        {
            // Each byte is Convert.ToByte of a numeric string. A null string converts to 0, so
            // unset features go out as zero bytes, while non-numeric text or a number above 255
            // throws and is caught below. The buffer must hold at least 7 + intAnnDevices bytes
            // and the annunciator array must hold intAnnDevices entries. Either shortfall throws,
            // and the method returns -1 with the earlier bytes already written.
            try
            {
                //Initilaise the packet before creating it
                int i = 0;

                // The option packet is one byte each for PC or printer, baud, printer selection,
                // terminal, ACS and UDACT. Then comes one byte per annunciator for intAnnDevices,
                // then reporting style. The caller's intAnnDevices must not exceed the annunciator
                // array.
                byteRequest[i++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValue);
                //-------------------------------------------------------------
                byteRequest[i++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.printerBaud.strFeatureValue);
                //-------------------------------------------------------------
                byteRequest[i++] = 0; /*set it to 0 its means Printer*/
                //-------------------------------------------------------------
                byteRequest[i++] = Convert.ToByte(udtFACP.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValue);
                //-------------------------------------------------------------
                byteRequest[i++] = Convert.ToByte(udtFACP.systemConfigData.optionalModules.acsModeEnabled.strFeatureValue);
                //-------------------------------------------------------------
                byteRequest[i++] = Convert.ToByte(udtFACP.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValue);
                //-------------------------------------------------------------
                for (int j = 0; j < intAnnDevices; j++)
                {
                    // Annunciator j is written at index 6 + j, so the third annunciator (j = 2)
                    // lands at index 8. A null element in the annunciator array throws on the
                    // installed access. That ends the option packet with -1 even though the six
                    // fixed bytes and the earlier annunciators are already in the buffer.
                    byteRequest[i++] = Convert.ToByte(udtFACP.systemConfigData.optionalModules.annunciators[j].installed.strFeatureValue);
                }
                //-------------------------------------------------------------
                byteRequest[i++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue);
                // The final value of i is the packet length but is not returned, so the caller has
                // to know the length in advance. With intAnnDevices of 8 the packet is 6 + 8 + 1 =
                // 15 bytes, with the reporting style at index 14. With zero annunciators the
                // reporting style follows the UDACT byte directly at index 6.
                return 0;
            }
            catch (Exception)
            {
                // On -1 the caller cannot tell which field failed. Bytes written before the
                // failure stay in byteRequest, because nothing here clears the buffer, so a failed
                // packet must not be sent as it stands.
                return -1;
            }
        }

        /// <summary>
        /// To get the filled custom data packet to send to the panel.
        /// </summary>
        /// <param name="byteRequest">byte[] Packet.</param>
        /// <param name="udtFACP">Panel details.</param>
        /// <returns>Returns integer value:0 success,-1 falied.</returns>
        public static int createCustomDataPacket_ESseries(ref byte[] byteRequest, ref FACP udtFACP)
        {
            // The outer try guards the setup and the module loop. The detector loop below has its
            // own try, so detector and module names fail separately. Nothing in this method writes
            // the name slots that no type fills, so unused slots keep whatever the caller's buffer
            // held; the caller has to supply a zeroed buffer if those slots are to read as zero.
            try
            {
                // First set all the values to zero... means empty, this way we need
                // to set only values that are used

                int[] maxCount = new int[5];

                // Firmware 4.0 to 5.0 takes 13 user-defined detector types and other firmware
                // takes 15. Each type is a 12-byte name.
                if (bool40versionFirmware || bool42versionFirmware || bool43versionFirmware || bool50versionFirmware)
                    maxCount[0] = 13;
                else
                    maxCount[0] = 15;

                // maxCount[1] caps the module names. The module check breaks once udtCount exceeds
                // maxCount[1] - 2, so at most 19 module names are written, while the detector
                // check lets exactly maxCount[0] names through. maxCount[2] is the fixed 12-byte
                // width used both to pad each name and to copy it.
                maxCount[1] = 20;
                maxCount[2] = 12;//Panel type 
                maxCount[3] = 15;
                maxCount[4] = 423;

                string strUpper = string.Empty;
                string strData = "";
                string strPadded = "";
                int udtCount = 0;
                // Names start at offset 3. The first three bytes are left for the caller to fill.
                int i = 3; //There a 2 bytes extra in the beginning of this packet and 1 in the last... dont know why
                // A failure inside the detector loop is caught by this inner try, for example a
                // null strDesc reaching Replace or byteRequest running out of room. That ends the
                // detector names, but the method goes on to the module names, which start from
                // whatever offset i had reached when the failure happened.
                try
                {
                    // Only entries whose strVal is found in udtUserdefinedTypes take space in the
                    // packet. Built-in types and null entries are passed over without using a
                    // slot, so an entry's position k is unrelated to where its name lands. The
                    // third user-defined detector type always fills the third slot, bytes 27 to
                    // 38, wherever it sits in the array.
                    for (int k = 0; k < udtFACP.deviceConfigData.udtDetectorTypes.Length; k++)
                    {

                        strUpper = string.Empty;
                        if (udtFACP.deviceConfigData.udtDetectorTypes[k] == null)
                        {
                            continue;
                        }
                        else if (isUserDefinedType(udtFACP.deviceConfigData.udtDetectorTypes[k].strVal, udtFACP))
                        {
                            //------------------------------------
                            if (udtCount > maxCount[0] - 1)
                                break;
                            // udtCount counts the names already written. With the 13-name limit,
                            // the fourteenth user-defined detector type meets the break with
                            // udtCount at 13. No later entry in udtDetectorTypes is then examined,
                            // even ones that are not user-defined.
                            udtCount++;
                            //------------------------------------
                            strData = udtFACP.deviceConfigData.udtDetectorTypes[k].strDesc;
                            int length = strData.Length;

                            // "USER-DEFINED" is shortened to "USER-DEF" so it fits the 12-byte
                            // field. Shorter names are padded with spaces, and only the first 12
                            // bytes of a longer name are copied.
                            strPadded = strData.Replace("USER-DEFINED", "USER-DEF").PadRight(maxCount[2], ' ');

                            // GetBytes gives one byte per character and sends any non-ASCII
                            // character as '?', so a padded name always has at least 12 bytes and
                            // the copy loop never reads past its end. For example, "USER-DEFINED
                            // 3" is shortened to "USER-DEF 3", padded with two spaces to 12
                            // characters, and sent as those 12 bytes.
                            byte[] udtType = new byte[maxCount[2]];
                            udtType = encoding.GetBytes(strPadded);
                            for (int j = 0; j < maxCount[2]; j++)
                            {
                                byteRequest[i++] = udtType[j];
                            }
                        }
                    }

                }
                catch (Exception)
                {
                    //Only the first "maxCount[0]" are transferred...
                    int x = udtCount;
                }

                // udtCount restarts for modules, but i keeps its value, so module names follow the
                // last detector name with no gap. With 13 detector names written, the first module
                // name starts at 3 + 13 * 12 = 159. With no detector names at all, it starts at
                // offset 3 where the detector names would have begun.
                udtCount = 0;
                for (int k = 0; k < udtFACP.deviceConfigData.udtModuleTypes.Length; k++)
                {
                    strUpper = string.Empty;
                    if (udtFACP.deviceConfigData.udtModuleTypes[k] == null)
                    {
                        continue;
                    }
                    else if (udtFACP.deviceConfigData.udtModuleTypes[k].strVal != null)
                    {
                        if (isUserDefinedType(udtFACP.deviceConfigData.udtModuleTypes[k].strVal, udtFACP))
                        {
                            //------------------------------------
                            if (udtCount > maxCount[1] - 2)
                                break;
                            // At most 19 module names get past this point. udtCount values 0 to 18
                            // continue, and the twentieth matching entry, arriving with udtCount
                            // at 19, breaks out. With 13 detector names that fills at most 3 + 32
                            // * 12 = 387 bytes of the buffer, and with 15 detector names 3 + 34 *
                            // 12 = 411.
                            udtCount++;
                            //------------------------------------
                            strData = udtFACP.deviceConfigData.udtModuleTypes[k].strDesc;
                            int length = strData.Length;

                            strPadded = strData.Replace("USER-DEFINED", "USER-DEF").PadRight(maxCount[2], ' ');

                            byte[] udtType = new byte[maxCount[2]];
                            udtType = encoding.GetBytes(strPadded);
                            for (int j = 0; j < maxCount[2]; j++)
                            {
                                byteRequest[i++] = udtType[j];
                            }
                        }
                    }
                }
                // Zero is returned once the module loop finishes, even if the detector loop
                // stopped early inside its own catch. The caller cannot tell how many names were
                // written in either section, because neither count is placed in the packet or
                // returned.
                return 0;
            }
            catch (Exception)
            {
                // A failure in the module loop has no inner catch and lands here. The detector
                // names already copied stay in byteRequest, together with any module names written
                // before the failure.
                return -1;
            }
        }

        /// <summary>
        /// A type is user-defined when its strVal exactly matches, with case counting, the strVal
        /// of a non-null entry in udtUserdefinedTypes. An empty table means nothing matches.
        /// </summary>
        private static bool isUserDefinedType(string strValue, FACP udtFACP)
        {
            string strKey = "";
            string strDesc = "";

            // The table is walked from its start, and the first entry with an equal strVal decides
            // the answer. udtUserdefinedTypes itself must not be null, since its Length is read
            // directly, but null elements inside it are passed over. An empty table returns false
            // after zero iterations.
            for (int i = 0; i < udtFACP.deviceConfigData.udtUserdefinedTypes.Length; i++)
            {
                if (udtFACP.deviceConfigData.udtUserdefinedTypes[i] != null)
                {
                    // String == is an ordinal, case-sensitive comparison that treats two nulls as
                    // equal. So "a" does not match "A", and a null strValue matches an entry whose
                    // strVal is also null. The detector caller passes strVal without a null check,
                    // so it relies on this rule.
                    if (strValue == udtFACP.deviceConfigData.udtUserdefinedTypes[i].strVal)
                    {
                        strKey = udtFACP.deviceConfigData.udtUserdefinedTypes[i].strVal;
                        strDesc = udtFACP.deviceConfigData.udtUserdefinedTypes[i].strDesc;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// To get the filled dact packet to send to the panel.
        /// </summary>
        /// <param name="byteRequest">byte[] Packet.</param>
        /// <param name="udtFACP">Panel details.</param>
        /// <returns>Returns integer value:0 success,-1 falied.</returns>
        public static int createES_Series_DACTPacket(ref byte[] byteRequest, ref FACP udtFACP)
        {
            // intResult is the single write cursor for the whole DACT packet and starts at 0, so
            // unlike the custom data and point programming packets there are no leading bytes
            // reserved for the caller. The communicator byte takes index 0, and every later
            // field's offset depends on the widths written before it.
            int intResult = 0;
            //----------------------------------------
            byte[] phoneNumber = new byte[40];
            // phoneNumber, accountCode, APN and phoneLinePrefix start as zero-filled arrays of
            // their field width. When a feature string is null the array is not replaced. On first
            // use its zero bytes are then copied as a full field through the non-empty branch,
            // which gives the same zeros as an empty value would.
            byte[] accountCode = new byte[6];
            byte[] acsAddress = new byte[4];
            byte[] APN = new byte[64];
            byte[] phoneLinePrefix = new byte[9];
            byte[] packetResult = new byte[1604];
            string[] strArrIPAddress = new string[4];
            //----------------------------------------
            try
            {
                // Now do copy
                byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValue);

                // The primary block is written first, then the secondary. Each block is path type,
                // 40-byte phone, format, 6-byte account, 2-byte location ID, 2-byte central
                // station ID, for 52 bytes per station.
                for (int i = 0; i < 2; i++)
                {
                    // The two stations are written in fixed order, primary at i = 0 and secondary
                    // at i = 1, each as one 52-byte block when its phone and account fit their
                    // fields. After the communicator byte at index 0, the primary block covers
                    // indexes 1 to 52 and the secondary 53 to 104, so the reporting style that
                    // follows lands at 105.
                    switch (i)
                    {
                        case 0://Primary
                            // Within the primary block the path type is at index 1, the phone at 2
                            // to 41, the format at 42, the account code at 43 to 48, the location
                            // ID at 49 and 50 and the central station ID at 51 and 52. Each of
                            // these offsets assumes every earlier field kept its declared width.
                            byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.COMM_PATHS_TYPE.strFeatureValue);
                            //--------------------------------------------
                            if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValue != null)
                                phoneNumber = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValue.Trim().Trim('\0'));
                            // Phone numbers take a fixed 40-byte field, padded with zeros. The
                            // same rule applies to the 6-byte account code and the 64-byte APN. An
                            // empty value writes the whole field as zeros. A value longer than its
                            // field would push every later field out of place.
                            if (phoneNumber.Length != 0)
                            {
                                // Trim removes white space at both ends, and Trim('\0') then
                                // removes NUL characters at both ends. So "1234\0\0" is sent as
                                // 0x31 0x32 0x33 0x34 followed by 36 zero bytes, and a value made
                                // only of spaces and NULs encodes to nothing and takes the
                                // zero-fill branch below.
                                for (int j = 0; j < phoneNumber.Length; j++)
                                {
                                    byteRequest[intResult++] = phoneNumber[j];
                                }
                                if (phoneNumber.Length != 40)
                                {
                                    for (int j = phoneNumber.Length; j < 40; j++)
                                    {
                                        // Convert.ToByte(false) is 0, and this file uses it as its
                                        // zero fill byte throughout. Convert.ToByte(true), used
                                        // later in the sounder base section of the point packets,
                                        // is 1.
                                        byteRequest[intResult++] = Convert.ToByte(false);
                                    }
                                }
                            }
                            else
                            {
                                // This branch is reached only when the encoded phone is empty, for
                                // example a value that was all spaces before trimming. Its loop
                                // then always writes all 40 zeros, because it starts at the zero
                                // length.
                                if (phoneNumber.Length != 40)
                                {
                                    for (int j = phoneNumber.Length; j < 40; j++)
                                    {
                                        byteRequest[intResult++] = Convert.ToByte(false);
                                    }
                                }
                            }
                            //--------------------------------------------------------
                            byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                            //--------------------------------------------------------
                            if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValue != null)
                                accountCode = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValue);

                            // The account code is encoded without Trim, unlike the phone number,
                            // so spaces are sent as 0x20 and count toward the six bytes. "12 4"
                            // becomes 0x31 0x32 0x20 0x34 followed by two zero bytes.
                            if (accountCode.Length != 0)
                            {
                                for (int j = 0; j < accountCode.Length; j++)
                                {
                                    byteRequest[intResult++] = accountCode[j];
                                }
                                if (accountCode.Length != 6)
                                {
                                    for (int j = accountCode.Length; j < 6; j++)
                                    {
                                        byteRequest[intResult++] = Convert.ToByte(false);
                                    }
                                }
                            }
                            else
                            {
                                if (accountCode.Length != 6)
                                {
                                    for (int j = accountCode.Length; j < 6; j++)
                                    {
                                        byteRequest[intResult++] = Convert.ToByte(false);
                                    }
                                }
                            }
                            //--------------------------------------------------------
                            if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.location_id.strFeatureValue != null && udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.location_id.strFeatureValue.Trim() != string.Empty)
                            {
                                // The helper is passed the current index and then intResult is
                                // advanced once more. Together the two increments step over the
                                // two bytes the helper writes. Both IDs are parsed as hexadecimal,
                                // so "1A" becomes 26.
                                Shared.InsertMSBAndLSB_Zones(int.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.location_id.strFeatureValue, System.Globalization.NumberStyles.HexNumber), ref byteRequest, intResult++, false);
                                intResult++;
                            }
                            else
                            {
                                // An empty location ID still takes its two bytes, so the fields
                                // after it keep their offsets.
                                byteRequest[intResult++] = Convert.ToByte(false);
                                byteRequest[intResult++] = Convert.ToByte(false);
                            }
                            //--------------------------------------------------------
                            if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.central_station_id.strFeatureValue != null && udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.central_station_id.strFeatureValue.Trim() != string.Empty)
                            {
                                // int.Parse with NumberStyles.HexNumber allows white space around
                                // the digits but no sign and no "0x" prefix. So "0x1A" throws, and
                                // the whole DACT packet returns -1 after the earlier fields are
                                // already in byteRequest. The same parse applies to the location
                                // ID above and to both IDs of the secondary station.
                                Shared.InsertMSBAndLSB_Zones(int.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.central_station_id.strFeatureValue, System.Globalization.NumberStyles.HexNumber), ref byteRequest, intResult++, false);
                                intResult++;
                            }
                            else
                            {
                                byteRequest[intResult++] = Convert.ToByte(false);
                                byteRequest[intResult++] = Convert.ToByte(false);
                            }
                            break;
                        case 1://Secondary
                            // Within the secondary block the path type is at index 53, the phone
                            // at 54 to 93, the format at 94, the account code at 95 to 100, the
                            // location ID at 101 and 102 and the central station ID at 103 and
                            // 104, again assuming each earlier field kept its width.
                            byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.COMM_PATHS_TYPE.strFeatureValue);
                            //--------------------------------------------
                            if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValue != null)
                                phoneNumber = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValue.Trim().TrimEnd('\0'));
                            // The secondary phone uses TrimEnd('\0') after the white-space Trim.
                            // This removes only trailing NULs, so a leading NUL character stays in
                            // the string and is sent as a zero byte at the start of the 40-byte
                            // field, where the primary phone would have had it removed.
                            if (phoneNumber.Length != 0)
                            {
                                for (int j = 0; j < phoneNumber.Length; j++)
                                {
                                    byteRequest[intResult++] = phoneNumber[j];
                                }
                                if (phoneNumber.Length != 40)
                                {
                                    for (int j = phoneNumber.Length; j < 40; j++)
                                    {
                                        byteRequest[intResult++] = Convert.ToByte(false);
                                    }
                                }
                            }
                            else
                            {
                                if (phoneNumber.Length != 40)
                                {
                                    for (int j = phoneNumber.Length; j < 40; j++)
                                    {
                                        byteRequest[intResult++] = Convert.ToByte(false);
                                    }
                                }
                            }
                            //--------------------------------------------------------
                            byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                            //--------------------------------------------------------
                            if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValue != null)
                                accountCode = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValue);
                            // The secondary account code follows the same rule as the primary: it
                            // is copied untrimmed and then padded with zeros up to six bytes.
                            // Spaces inside it count toward the six, and an empty value writes six
                            // zeros.
                            if (accountCode.Length != 0)
                            {
                                for (int j = 0; j < accountCode.Length; j++)
                                {
                                    byteRequest[intResult++] = accountCode[j];
                                }
                                if (accountCode.Length != 6)
                                {
                                    for (int j = accountCode.Length; j < 6; j++)
                                    {
                                        byteRequest[intResult++] = Convert.ToByte(false);
                                    }
                                }
                            }
                            else
                            {
                                if (accountCode.Length != 6)
                                {
                                    for (int j = accountCode.Length; j < 6; j++)
                                    {
                                        byteRequest[intResult++] = Convert.ToByte(false);
                                    }
                                }
                            }
                            //--------------------------------------------------------
                            if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.location_id.strFeatureValue != null && udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.location_id.strFeatureValue.Trim() != string.Empty)
                            {
                                // The secondary location and central station IDs use the same
                                // hexadecimal parse and helper call as the primary. Blank or null
                                // values still take their two zero bytes, so the secondary block
                                // keeps its 52-byte length and the reporting style stays at index
                                // 105.
                                Shared.InsertMSBAndLSB_Zones(int.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.location_id.strFeatureValue, System.Globalization.NumberStyles.HexNumber), ref byteRequest, intResult++, false);
                                intResult++;
                            }
                            else
                            {
                                byteRequest[intResult++] = Convert.ToByte(false);
                                byteRequest[intResult++] = Convert.ToByte(false);
                            }
                            //--------------------------------------------------------
                            if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.central_station_id.strFeatureValue != null && udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.central_station_id.strFeatureValue.Trim() != string.Empty)
                            {
                                Shared.InsertMSBAndLSB_Zones(int.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.central_station_id.strFeatureValue, System.Globalization.NumberStyles.HexNumber), ref byteRequest, intResult++, false);
                                intResult++;
                            }
                            else
                            {
                                byteRequest[intResult++] = Convert.ToByte(false);
                                byteRequest[intResult++] = Convert.ToByte(false);
                            }
                            break;
                    }
                }
                //--------------------------------------------
                byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue);
                //--------------------------------------------
                byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue);
                //--------------------------------------------
                byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.dhcp_enabled.strFeatureValue);
                //--------------------------------------------
                if (udtFACP.systemConfigData.communicatorSettings.centralStation.ip_address.strFeatureValue != null)
                    strArrIPAddress = Convert.ToString(udtFACP.systemConfigData.communicatorSettings.centralStation.ip_address.strFeatureValue).Split('.');
                // Each dotted address writes one byte per part, normally four. A null address
                // reuses the previous split, or the initial four nulls, which give four zero
                // bytes. An octet above 255 makes Convert.ToByte throw, and the method returns -1.
                for (int intIndex = 0; intIndex < strArrIPAddress.Length; intIndex++)
                {
                    if (strArrIPAddress[intIndex] != null)
                    {
                        if (strArrIPAddress[intIndex].Trim() != string.Empty)
                            byteRequest[intResult++] = Convert.ToByte(strArrIPAddress[intIndex]);
                        else
                            byteRequest[intResult++] = Convert.ToByte(false);
                    }
                    else
                        byteRequest[intResult++] = Convert.ToByte(false);
                }

                //--------------------------------------------
                if (udtFACP.systemConfigData.communicatorSettings.centralStation.subnet_mask.strFeatureValue != null)
                    strArrIPAddress = Convert.ToString(udtFACP.systemConfigData.communicatorSettings.centralStation.subnet_mask.strFeatureValue).Split('.');
                for (int intIndex = 0; intIndex < strArrIPAddress.Length; intIndex++)
                {
                    if (strArrIPAddress[intIndex] != null)
                    {
                        if (strArrIPAddress[intIndex].Trim() != string.Empty)
                            byteRequest[intResult++] = Convert.ToByte(strArrIPAddress[intIndex]);
                        else
                            byteRequest[intResult++] = Convert.ToByte(false);
                    }
                    else
                        byteRequest[intResult++] = Convert.ToByte(false);
                }

                //--------------------------------------------
                if (udtFACP.systemConfigData.communicatorSettings.centralStation.gateway_address.strFeatureValue != null)
                    strArrIPAddress = Convert.ToString(udtFACP.systemConfigData.communicatorSettings.centralStation.gateway_address.strFeatureValue).Split('.');
                // With four-part values, the reporting style, trouble call limit and DHCP bytes
                // sit at 105 to 107, the IP address at 108 to 111, the subnet mask at 112 to 115,
                // the gateway at 116 to 119 and the DNS server at 120 to 123.
                for (int intIndex = 0; intIndex < strArrIPAddress.Length; intIndex++)
                {
                    if (strArrIPAddress[intIndex] != null)
                    {
                        if (strArrIPAddress[intIndex].Trim() != string.Empty)
                            byteRequest[intResult++] = Convert.ToByte(strArrIPAddress[intIndex]);
                        else
                            byteRequest[intResult++] = Convert.ToByte(false);
                    }
                    else
                        byteRequest[intResult++] = Convert.ToByte(false);
                }
                //--------------------------------------------
                if (udtFACP.systemConfigData.communicatorSettings.centralStation.ip_DNS.strFeatureValue != null)
                    strArrIPAddress = Convert.ToString(udtFACP.systemConfigData.communicatorSettings.centralStation.ip_DNS.strFeatureValue).Split('.');
                // Each octet goes through Convert.ToByte of a decimal string, which allows white
                // space around the digits. So " 8" still converts to 8, while "8 8", a hex octet
                // such as "ff" or a value above 255 throws and ends the DACT packet with -1.
                for (int intIndex = 0; intIndex < strArrIPAddress.Length; intIndex++)
                {
                    if (strArrIPAddress[intIndex] != null)
                    {
                        if (strArrIPAddress[intIndex].Trim() != string.Empty)
                            byteRequest[intResult++] = Convert.ToByte(strArrIPAddress[intIndex]);
                        else
                            byteRequest[intResult++] = Convert.ToByte(false);
                    }
                    else
                        byteRequest[intResult++] = Convert.ToByte(false);
                }
                //--------------------------------------------
                if (udtFACP.systemConfigData.communicatorSettings.centralStation.apn.strFeatureValue != null)
                    APN = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.centralStation.apn.strFeatureValue);
                // The APN is encoded untrimmed, so spaces count toward its width. With the
                // four-part addresses above, its 64-byte field spans 124 to 187, and the four
                // phone line flags that follow take 188 to 191.
                if (APN.Length != 0)
                {
                    for (int j = 0; j < APN.Length; j++)
                    {
                        byteRequest[intResult++] = APN[j];
                    }
                    if (APN.Length != 64)
                    {
                        for (int j = APN.Length; j < 64; j++)
                        {
                            byteRequest[intResult++] = Convert.ToByte(false);
                        }
                    }
                }
                else
                {
                    if (APN.Length != 64)
                    {
                        for (int j = APN.Length; j < 64; j++)
                        {
                            byteRequest[intResult++] = Convert.ToByte(false);
                        }
                    }
                }
                //--------------------------------------------
                if (udtFACP.systemConfigData.communicatorSettings.centralStation.phoneline1_enabled.strFeatureValue != null)
                    byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.phoneline1_enabled.strFeatureValue);
                else
                    byteRequest[intResult++] = Convert.ToByte("1");
                //--------------------------------------------
                if (udtFACP.systemConfigData.communicatorSettings.centralStation.phoneline2_enabled.strFeatureValue != null)
                    byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.phoneline2_enabled.strFeatureValue);
                else
                    byteRequest[intResult++] = Convert.ToByte("1");
                //--------------------------------------------
                if (udtFACP.systemConfigData.communicatorSettings.centralStation.supervise_phoneline1.strFeatureValue != null)
                    byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.supervise_phoneline1.strFeatureValue);
                else
                    byteRequest[intResult++] = Convert.ToByte("1");
                //--------------------------------------------
                if (udtFACP.systemConfigData.communicatorSettings.centralStation.supervise_phoneline2.strFeatureValue != null)
                    byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.supervise_phoneline2.strFeatureValue);
                else
                    byteRequest[intResult++] = Convert.ToByte("1");
                //--------------------------------------------
                if (udtFACP.systemConfigData.communicatorSettings.centralStation.phoneline1_prefix.strFeatureValue != null)
                    phoneLinePrefix = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.centralStation.phoneline1_prefix.strFeatureValue);
                if (phoneLinePrefix.Length != 0)
                {
                    for (int j = 0; j < phoneLinePrefix.Length; j++)
                    {
                        byteRequest[intResult++] = phoneLinePrefix[j];
                    }
                    // The line 1 prefix is padded with spaces (32), but the line 2 prefix below is
                    // padded with zeros. Both fields are 9 bytes, and an empty value writes 9
                    // zeros.
                    if (phoneLinePrefix.Length < 9)
                    {
                        for (int j = phoneLinePrefix.Length; j < 9; j++)
                        {
                            byteRequest[intResult++] = 32;
                        }
                    }
                }
                else
                {
                    phoneLinePrefix = new byte[9];
                    for (int j = 0; j < phoneLinePrefix.Length; j++)
                    {
                        byteRequest[intResult++] = phoneLinePrefix[j];
                    }
                }
                //--------------------------------------------
                if (udtFACP.systemConfigData.communicatorSettings.centralStation.phoneline2_prefix.strFeatureValue != null)
                    phoneLinePrefix = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.centralStation.phoneline2_prefix.strFeatureValue);
                if (phoneLinePrefix.Length != 0)
                {
                    for (int j = 0; j < phoneLinePrefix.Length; j++)
                    {
                        byteRequest[intResult++] = phoneLinePrefix[j];
                    }
                    // The != 9 test only pads shorter values. A prefix longer than nine bytes is
                    // copied whole with no truncation, so a 12-character prefix writes 12 bytes
                    // and every later field, from the phone line bytes on, moves three places
                    // later.
                    if (phoneLinePrefix.Length != 9)
                    {
                        for (int j = phoneLinePrefix.Length; j < 9; j++)
                        {
                            byteRequest[intResult++] = Convert.ToByte(false);
                        }
                    }
                }
                else
                {
                    phoneLinePrefix = new byte[9];
                    for (int j = 0; j < phoneLinePrefix.Length; j++)
                    {
                        byteRequest[intResult++] = phoneLinePrefix[j];
                    }
                }
                //--------------------------------------------
                if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValue != null)
                    byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValue);
                else
                    byteRequest[intResult++] = Convert.ToByte(false);
                //--------------------------------------------
                if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValue != null)
                    byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValue);
                else
                    byteRequest[intResult++] = Convert.ToByte(false);
                //--------------------------------------------
                if (udtFACP.systemConfigData.communicatorSettings.centralStation.dialing_gain.strFeatureValue != null)
                    byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.dialing_gain.strFeatureValue);
                else
                    byteRequest[intResult++] = Convert.ToByte(false);
                //--------------------------------------------
                if (udtFACP.systemConfigData.communicatorSettings.centralStation.reporting_gain.strFeatureValue != null)
                    byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.reporting_gain.strFeatureValue);
                else
                    byteRequest[intResult++] = Convert.ToByte(false);
                //--------------------------------------------
                if (udtFACP.systemConfigData.communicatorSettings.centralStation.test_time.strFeatureValue != null)
                {
                    // The test time is copied as raw ASCII with no padding. The field width
                    // therefore comes from the string's own length, with 4 zero bytes when the
                    // value is null.
                    acsAddress = System.Text.Encoding.ASCII.GetBytes(udtFACP.systemConfigData.communicatorSettings.centralStation.test_time.strFeatureValue);
                }
                // With a null test_time, acsAddress keeps its initial four zero bytes and those
                // are sent. A value such as "0230" sends the ASCII bytes 0x30 0x32 0x33 0x30. With
                // standard widths those take 214 to 217, after the two phone line bytes at 210 and
                // 211 and the two gain bytes at 212 and 213.
                if (acsAddress.Length != 0)
                {
                    for (int j = 0; j < acsAddress.Length; j++)
                    {
                        byteRequest[intResult++] = acsAddress[j];
                    }
                }
                //--------------------------------------------
                byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.test_time_interval.strFeatureValue);
                //--------------------------------------------
                byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.ethernet_supervisory_setting.strFeatureValue);//N2k changes
                //--------------------------------------------
                if (!bool40versionFirmware)
                {
                    int iIpFaultHours = 0;
                    // Fault hour values that cannot be parsed or are zero or less are sent as 1.
                    // v4.0 firmware has neither of these two bytes.
                    if (int.TryParse(udtFACP.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValue, out iIpFaultHours))
                        byteRequest[intResult++] = iIpFaultHours > 0 ? Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValue) : Convert.ToByte(1);
                    else
                        byteRequest[intResult++] = Convert.ToByte(1);

                    // TryParse accepts a leading sign, so "-3" parses, fails the > 0 test and is
                    // sent as 1. A value such as "300" passes TryParse, but Convert.ToByte then
                    // throws and the whole method returns -1. A null or non-numeric value fails
                    // TryParse and is sent as 1, as for the IP fault byte above.
                    int iCellularFaultHours = 0;
                    if (int.TryParse(udtFACP.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValue, out iCellularFaultHours))
                        byteRequest[intResult++] = iCellularFaultHours > 0 ? Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValue) : Convert.ToByte(1);
                    else
                        byteRequest[intResult++] = Convert.ToByte(1);
                }
                // This rewrite happens after the format bytes have been written above, so it does
                // not change this packet. Path type "2" is tied to format "8" and path type "3" to
                // format "9". The event code builders treat both as Contact ID.
                if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.COMM_PATHS_TYPE.strFeatureValue == "2")
                {
                    // These assignments go into udtFACP through the ref parameter, so the caller
                    // keeps format "8" or "9" after the call. createEventCodePacket below runs
                    // after them and reads the updated model, while the format bytes already
                    // written earlier in this packet still hold the stored values from before the
                    // rewrite.
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = "8";
                }
                if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.COMM_PATHS_TYPE.strFeatureValue == "3")
                {
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = "9";
                }
                if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.COMM_PATHS_TYPE.strFeatureValue == "2")
                {
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = "8";
                }
                if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.COMM_PATHS_TYPE.strFeatureValue == "3")
                {
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = "9";
                }
                // The v4.0 downgrade runs only while the list still contains "24 Hour Test
                // Secondary". Once that entry is removed it is no longer found, so running again
                // does not rename anything twice.
                if (bool40versionFirmware)
                {
                    // The v4.0 check looks for the marker description only in the primary list.
                    // The secondary list is not consulted here, and its entries are downgraded
                    // only when the primary still holds that entry, because RemoveNewEventCodes
                    // handles both stations together.
                    bool boolIsEventCodeFound = false;
                    // string.Equals with OrdinalIgnoreCase returns false for a null description
                    // instead of throwing. A null element of eventCodes, however, would still
                    // throw on the EventDescription access and send the method to its outer catch.
                    // The loop does not stop at the first match.
                    for (int intIndex = 0; intIndex < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; intIndex++)
                    {
                        if (string.Equals(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intIndex].EventDescription.strFeatureValueDesc, "24 Hour Test Secondary", StringComparison.OrdinalIgnoreCase))
                            boolIsEventCodeFound = true;
                    }
                    if (boolIsEventCodeFound)
                    {
                        // RemoveNewEventCodes renames entries and shortens both stations' arrays
                        // inside udtFACP. The event-code packet appended below is built from those
                        // changed lists, and the caller keeps them after the call.
                        RemoveNewEventCodes(ref udtFACP);
                    }
                }

                // The firmware passes run before createEventCodePacket because it reads the event
                // arrays as they stand at that moment. If more than one flag is set, each matching
                // pass runs, in the order v4.0, then v4.2 or v4.3, then v5.0, and each works on
                // the lists left by the one before.
                if (bool42versionFirmware || bool43versionFirmware)
                {
                    // For v4.2 and v4.3 version firmware, new event was removed
                    // and old event code was replaced with new event code
                    RemoveNewAndReplaceOldEventCodes(ref udtFACP);
                }

                if (bool50versionFirmware)
                {
                    // For v5.0 version firmware, new event was removed
                    // and old event code was replaced with new event code
                    RemoveNewAndReplaceOldEventCodesFor50VersionFirmware(ref udtFACP);
                }
                //--------------------------------------------
                // Append Event Codes...
                byte[] eventCodePacket = createEventCodePacket(ref udtFACP);
                // createEventCodePacket(ref FACP) returns null only when a station builder reports
                // -1. An exception inside it instead returns a zero-filled 1604-byte array, which
                // passes this check and is appended as 1603 zero bytes.
                if (eventCodePacket == null)
                    return -1;
                // The last byte of the event code buffer is not copied. The catch lets the copy
                // continue when byteRequest is shorter than the appended data.
                for (int i = 0; i < (eventCodePacket.Length - 1); i++)
                {
                    try
                    {
                        byteRequest[intResult++] = eventCodePacket[i];
                    }
                    catch
                    {
                        int j = i;
                    }
                }
                // The copy adds 1603 bytes after the fixed fields. With standard widths and a
                // four-character test time the event codes start at index 222, or 220 on v4.0
                // firmware, which has no fault hour bytes. byteRequest therefore needs about 1825
                // bytes to hold every byte without the per-byte catch dropping any.
                return 0;
            }
            catch (Exception exception)
            {
                // The exception text is kept only in a local variable. The caller sees -1, and
                // changes already made to udtFACP stay in place, such as rewritten formats or
                // renamed and removed event codes.
                string errmsg = exception.Message;
                return -1;
            }
        }

        /// <summary>
        /// To remove detector devices which are not supported by v4.0 version firmware.
        /// </summary>
        /// <param name="udtFACP">Panel details.</param>
        private static void removeNotSupportedDetectorTypes(ref FACP udtFACP)
        {
            // Count() is evaluated again on each pass, but replacing an element never changes the
            // count, so each slot is visited once. A null element, or one with a null
            // DeviceTypeDescription, would throw here and end the call before the later slots are
            // checked.
            for (int i = 0; i < udtFACP.deviceConfigData.detector.Count(); i++)
            {
                // Device types are matched as strings, with case ignored. A replaced slot is a new
                // Device with none of the old programming.
                if (new string[] { "14", "15", "20", "21", "28", "29" }.Contains(udtFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue, StringComparer.OrdinalIgnoreCase))
                {
                    // Only the element at index i is replaced, so its index, and with it its slot
                    // in the detector point packets, stays the same. The point builder then writes
                    // whatever record the fresh Device's own values produce in that slot.
                    udtFACP.deviceConfigData.detector[i] = new Device();
                }
            }
        }

        /// <summary>
        /// To remove detector devices which are not supported by v5.0 version firmware.
        /// </summary>
        /// <param name="udtFACP">Panel details.</param>
        private static void removeNotSupportedDetectorTypesFor50VersionFirmware(ref FACP udtFACP)
        {
            for (int i = 0; i < udtFACP.deviceConfigData.detector.Count(); i++)
            {
                // v5.0 keeps types 14, 15, 20, 21, 28 and 29 and clears only these four. The point
                // builder calls this list for the v5.0 flag, and the wider list for v4.0, v4.2 and
                // v4.3.
                if (new string[] { "30", "31", "32", "33" }.Contains(udtFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue, StringComparer.OrdinalIgnoreCase))
                {
                    udtFACP.deviceConfigData.detector[i] = new Device();
                }
            }
        }

        /// <summary>
        /// To remove new event codes in v4.0 version firmware. Downgrade old event codes.
        /// </summary>
        /// <param name="udtFACP">Panel details.</param>
        private static void RemoveNewEventCodes(ref FACP udtFACP)
        {
            //Replace SLC 1 Install Fault with SLC 1 Open Fault
            for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
            {
                // Within one pass each entry is tested against every rename in turn, so an entry
                // renamed by one test is also tested by the later ones. None of the new names
                // equals a later old name, so each entry changes at most once per call.
                if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "SLC 1 Install Fault")
                {
                    // Only the description changes for the Install Fault rename. The entry keeps
                    // its Active and Restoral codes and its position in the list.
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc = "SLC 1 Open Fault";
                }
                if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "SLC 1 Future")
                {
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc = "SLC 1 Short Fault";
                    // Renaming a "Future" placeholder to a fault also sets its Contact ID code,
                    // because the placeholder's own code has no meaning for this firmware.
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue = "0372";
                }
                //Replace SLC 2 Install Fault with SLC 2 Open Fault
                if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "SLC 2 Install Fault")
                {
                    // The SLC 2 renames mirror the SLC 1 ones. Install Fault keeps its codes,
                    // while SLC 2 Future becomes SLC 2 Short Fault with Active "0372", the same
                    // code given to the SLC 1 short fault.
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc = "SLC 2 Open Fault";
                }
                if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "SLC 2 Future")
                {
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc = "SLC 2 Short Fault";
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue = "0372";
                }
                //Replace Future with SLC 2 Fault
                if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "Future")
                {
                    // A bare "Future" entry becomes "SLC 2 Fault" with Active "0370", a different
                    // code from the two short-fault renames. In the Contact ID layout that code
                    // goes out as 00 00 03 70.
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc = "SLC 2 Fault";
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue = "0370";
                }
                //Replace 24 Hour Test Primary with 24 Hour Test
                if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "24 Hour Test Primary")
                {
                    // The 24-hour test renames drop the trailing " Primary" from the description
                    // and keep the entry's codes, so the entry stays in its position in the list
                    // and is encoded with its existing values.
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc = "24 Hour Test";
                }
                //Replace 24 Hour Abnormal Test Primary with 24 Hour Abnormal Test
                if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "24 Hour Abnormal Test Primary")
                {
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc = "24 Hour Abnormal Test";
                }
            }

            // The secondary station is renamed in its own loop over its own array, which need not
            // be the same length as the primary's. The descriptions searched for are the same as
            // on the primary.
            for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; i++)
            {
                //Replace SLC 1 Install Fault with SLC 1 Open Fault
                if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "SLC 1 Install Fault")
                {
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc = "SLC 1 Open Fault";
                }
                if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "SLC 1 Future")
                {
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc = "SLC 1 Short Fault";
                    // The secondary station uses two-character pulse codes, so the replacement
                    // sets both halves ("ET" and "ER") instead of a four-digit Contact ID code.
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue = "ET";
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue = "ER";
                }
                //Replace SLC 2 Install Fault with SLC 2 Open Fault
                if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "SLC 2 Install Fault")
                {
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc = "SLC 2 Open Fault";
                }
                if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "SLC 2 Future")
                {
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc = "SLC 2 Short Fault";
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue = "ET";
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue = "ER";
                }
                //Replace Future with SLC 2 Fault
                if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "Future")
                {
                    // On the secondary, "Future" gets the same ET and ER pair as the two
                    // short-fault renames, whereas on the primary it gets its own code "0370".
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc = "SLC 2 Fault";
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue = "ET";
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue = "ER";
                }
                //Replace 24 Hour Test Primary with 24 Hour Test
                if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "24 Hour Test Primary")
                {
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc = "24 Hour Test";
                }
                //Replace 24 Hour Abnormal Test Primary with 24 Hour Abnormal Test
                if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "24 Hour Abnormal Test Primary")
                {
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc = "24 Hour Abnormal Test";
                }
            }

            // Removal runs only after all renames. Entries such as "SLC 1 Future" have already
            // been renamed and so are kept, while "SLC 3 Install Fault", "SLC 3 Future" and the
            // other listed descriptions are removed. A bare "Future" was renamed before this loop,
            // so it is never removed.
            for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
            {
                //Remove SLC 3 Install Fault,SLC 3 Future,Password Fault,24 Hour Test Secondary,24 Hour Abnormal Test Secondary,System Initialization,Earth Fault Disabled from both Stations
                if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "SLC 3 Install Fault" ||
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "SLC 3 Future" ||
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "Password Fault" ||
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "24 Hour Test Secondary" ||
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "24 Hour Abnormal Test Secondary" ||
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "System Initialization" ||
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "Earth Fault Disabled")
                {
                    // The array is rebuilt for each removal, and i is stepped back so the element
                    // that moved into slot i is checked too. Two matching entries next to each
                    // other are both removed.
                    List<EventCodes> lstEventCodes = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.OfType<EventCodes>().ToList<EventCodes>();
                    // No null element can reach this point, because the test above would already
                    // have thrown on it. OfType therefore copies every element in order, and list
                    // index i is the same entry as array index i.
                    lstEventCodes.RemoveAt(i);
                    // The shorter array is assigned back to the station through udtFACP, so the
                    // later loops and the event-code builders see it. A removal shortens the list
                    // of real codes, and the builders then pad with "0000" up to their fixed entry
                    // count.
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes = lstEventCodes.ToArray();
                    // For example, with entries A, X, Y, B where X and Y match: at i = 1 X is
                    // removed and i drops to 0. The loop raises it back to 1, finds Y in that slot
                    // and removes it too, leaving A, B.
                    i--;
                }
            }

            // The secondary removal uses the same seven descriptions and the same step-back rule.
            // Its count is independent of the primary's, so the two lists can end up with
            // different lengths.
            for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; i++)
            {
                //Remove SLC 3 Install Fault,SLC 3 Future,Password Fault,24 Hour Test Secondary,24 Hour Abnormal Test Secondary,System Initialization,Earth Fault Disabled from both Stations
                if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "SLC 3 Install Fault" ||
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "SLC 3 Future" ||
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "Password Fault" ||
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "24 Hour Test Secondary" ||
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "24 Hour Abnormal Test Secondary" ||
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "System Initialization" ||
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "Earth Fault Disabled")
                {
                    List<EventCodes> lstEventCodes = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.OfType<EventCodes>().ToList<EventCodes>();
                    lstEventCodes.RemoveAt(i);
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes = lstEventCodes.ToArray();
                    i--;
                }
            }
        }

        /// <summary>
        /// To remove new event codes and replace old event codes in v4.2 ,v4.3 version firmware.
        /// </summary>
        /// <param name="udtFACP">Panel details.</param>
        private static void RemoveNewAndReplaceOldEventCodes(ref FACP udtFACP)
        {
            //Replace SLC 1 Install Fault with SLC 1 Open Fault
            for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
            {
                // v4.2 and v4.3 apply the same SLC renames and codes as v4.0, but leave the 24
                // Hour Test Primary and 24 Hour Abnormal Test Primary names unchanged.
                if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "SLC 1 Install Fault")
                {
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc = "SLC 1 Open Fault";
                }
                if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "SLC 1 Future")
                {
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc = "SLC 1 Short Fault";
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue = "0372";
                }
                //Replace SLC 2 Install Fault with SLC 2 Open Fault
                if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "SLC 2 Install Fault")
                {
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc = "SLC 2 Open Fault";
                }
                if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "SLC 2 Future")
                {
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc = "SLC 2 Short Fault";
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue = "0372";
                }
                //Replace Future with SLC 2 Fault
                if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "Future")
                {
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc = "SLC 2 Fault";
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue = "0370";
                }
            }

            // The secondary renames again give the ET and ER pair to every converted Future entry,
            // rather than the four-character codes used on the primary.
            for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; i++)
            {
                //Replace SLC 1 Install Fault with SLC 1 Open Fault
                if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "SLC 1 Install Fault")
                {
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc = "SLC 1 Open Fault";
                }
                if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "SLC 1 Future")
                {
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc = "SLC 1 Short Fault";
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue = "ET";
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue = "ER";
                }
                //Replace SLC 2 Install Fault with SLC 2 Open Fault
                if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "SLC 2 Install Fault")
                {
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc = "SLC 2 Open Fault";
                }
                if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "SLC 2 Future")
                {
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc = "SLC 2 Short Fault";
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue = "ET";
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue = "ER";
                }
                //Replace Future with SLC 2 Fault
                if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "Future")
                {
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc = "SLC 2 Fault";
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue = "ET";
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue = "ER";
                }
            }

            // Compared with the v4.0 removal list, this one keeps 24 Hour Test Secondary and 24
            // Hour Abnormal Test Secondary, so those entries remain in both stations and are
            // encoded with their own codes.
            for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
            {
                //Remove SLC 3 Install Fault,SLC 3 Future,Password Fault,System Initialization,Earth Fault Disabled from both Stations
                if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "SLC 3 Install Fault" ||
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "SLC 3 Future" ||
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "Password Fault" ||
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "System Initialization" ||
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "Earth Fault Disabled")
                {
                    List<EventCodes> lstEventCodes = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.OfType<EventCodes>().ToList<EventCodes>();
                    lstEventCodes.RemoveAt(i);
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes = lstEventCodes.ToArray();
                    i--;
                }
            }

            // The secondary list is shortened independently of the primary, so after this pass the
            // two stations can hold different counts; both builders pad the shorter list up to the
            // same fixed number of entries.
            for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; i++)
            {
                //Remove SLC 3 Install Fault,SLC 3 Future,Password Fault,System Initialization,Earth Fault Disabled from both Stations
                if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "SLC 3 Install Fault" ||
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "SLC 3 Future" ||
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "Password Fault" ||
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "System Initialization" ||
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "Earth Fault Disabled")
                {
                    List<EventCodes> lstEventCodes = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.OfType<EventCodes>().ToList<EventCodes>();
                    lstEventCodes.RemoveAt(i);
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes = lstEventCodes.ToArray();
                    i--;
                }
            }
        }

        /// <summary>
        /// To remove new event codes and replace old event codes in v5.0 version firmware.
        /// </summary>
        /// <param name="udtFACP">Panel details.</param>
        private static void RemoveNewAndReplaceOldEventCodesFor50VersionFirmware(ref FACP udtFACP)
        {
            // v5.0 keeps the SLC 3, password and 24-hour secondary events and removes only these
            // two.
            for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
            {
                //Remove Earth Fault Disabled and System Initialization only
                if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "System Initialization" ||
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "Earth Fault Disabled")
                {
                    // v5.0 makes no renames, so SLC Install and Future entries go out under their
                    // own names and codes. Only these two descriptions are removed from each
                    // station.
                    List<EventCodes> lstEventCodes = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.OfType<EventCodes>().ToList<EventCodes>();
                    lstEventCodes.RemoveAt(i);
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes = lstEventCodes.ToArray();
                    i--;
                }
            }

            // The secondary pass is the same two-description filter, so entries named "Future" or
            // starting "SLC 3" stay in both stations on v5.0.
            for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; i++)
            {
                //Remove Earth Fault Disabled and System Initialization only
                if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "System Initialization" ||
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc == "Earth Fault Disabled")
                {
                    List<EventCodes> lstEventCodes = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.OfType<EventCodes>().ToList<EventCodes>();
                    lstEventCodes.RemoveAt(i);
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes = lstEventCodes.ToArray();
                    i--;
                }
            }
        }

        /// <summary>
        /// To get the filled zone packet to send to the panel.
        /// </summary>
        /// <param name="byteRequest">byte[] Packet.</param>
        /// <param name="udtFACP">Panel details.</param>
        /// <param name="intNoOfZones">No of zones to be filled.</param>
        /// <returns>Returns integer value:0 success,-1 falied.</returns>
        public static int createZonePacket(ref byte[] byteRequest, ref FACP udtFACP, int intNoOfZones)
        {
            // intIndexOfPacket starts at 0, so the zone packet has no leading header bytes. The
            // caller's buffer must hold 3 * (intNoOfZones + 1) bytes, for example 300 bytes when
            // intNoOfZones is 99.
            try
            {
                //Initilaise the packet before creating it
                int intIndexOfPacket = 0;
                // The comparison is <=, so intNoOfZones + 1 zones are written, at 3 bytes each
                // (enabled, type, message). Zones past the configured array are sent as three zero
                // bytes.
                for (int i = 0; i <= intNoOfZones; i++)
                {
                    // The inner catch returns -1 at once. A bad value in zone k leaves zones 0 to
                    // k-1 written, the failing zone partly written and the rest of the buffer
                    // untouched.
                    try
                    {
                        // Packet zone i is array entry i, so the array's first element is sent
                        // first. Each of the three values is a numeric string; a null converts to
                        // 0, and text that is not a number from 0 to 255 throws.
                        if (i < udtFACP.systemConfigData.inputOutput.zone.Length)
                        {
                            byteRequest[intIndexOfPacket] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone[i].zoneEnabled.strFeatureValue);
                            intIndexOfPacket++;
                            byteRequest[intIndexOfPacket] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone[i].zoneType.strFeatureValue);
                            intIndexOfPacket++;
                            byteRequest[intIndexOfPacket] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone[i].zoneMessage.strFeatureValue);
                            intIndexOfPacket++;
                        }
                        else
                        {
                            // With intNoOfZones of 99 and 50 configured zones, zones 0 to 49 send
                            // their own values and zones 50 to 99 send three zeros each, for 100 *
                            // 3 = 300 bytes in all.
                            byteRequest[intIndexOfPacket] = Convert.ToByte(false);
                            intIndexOfPacket++;
                            byteRequest[intIndexOfPacket] = Convert.ToByte(false);
                            intIndexOfPacket++;
                            byteRequest[intIndexOfPacket] = Convert.ToByte(false);
                            intIndexOfPacket++;
                        }
                    }
                    catch (Exception)
                    {
                        return -1;
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// To get the filled es_series system packet to send to the panel.
        /// </summary>
        /// <param name="byteRequest">byte[] Packet.</param>
        /// <param name="udtFACP">Panel details.</param>
        /// <returns>Returns integer value:0 success,-1 falied.</returns>
        public static int createES_Series_SystemPacket(ref byte[] byteRequest, ref FACP udtFACP)
        {

            // intResult starts at 0, so the system packet has no reserved header. Every field is
            // placed only by the order of the writes below, and the firmware flags decide which
            // optional bytes are present, so the offset of each later field depends on those
            // flags.
            int intResult = 0;
            int intConvert = 0;
            System.Collections.BitArray bitArray = new System.Collections.BitArray(8);

            //--------------------
            byte[] tempPacket = new byte[20];
            //--------------------

            try
            {
                // The first six bytes are the two settings of each of the three aux outputs, in
                // the order Aux1, Aux2, Aux3. Each settings array must hold at least two entries,
                // or the access throws and the packet returns -1.
                for (int i = 0; i < 3; i++)
                {
                    switch (i)
                    {
                        case 0:
                            byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.Aux1Settings[0].strFeatureValue);
                            byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.Aux1Settings[1].strFeatureValue);
                            break;
                        case 1:
                            byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.Aux2Settings[0].strFeatureValue);
                            byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.Aux2Settings[1].strFeatureValue);
                            break;
                        case 2:
                            byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.Aux3Settings[0].strFeatureValue);
                            byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.Aux3Settings[1].strFeatureValue);
                            break;
                    }
                }

                // Firmware other than 4.0 to 5.0 sends the three loop installed flags. v5.0 always
                // sends loop 1 installed and loops 2 and 3 not. v4.0, v4.2 and v4.3 send none of
                // these bytes.
                if (!bool40versionFirmware && !bool42versionFirmware && !bool43versionFirmware && !bool50versionFirmware)
                {
                    byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.LoopInstalled1.strFeatureValue);
                    byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.LoopInstalled2.strFeatureValue);
                    byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.LoopInstalled3.strFeatureValue);
                }
                else if (bool50versionFirmware)
                {
                    // On v5.0 these three bytes sit at indexes 6 to 8, the same place as the
                    // configured loop flags on firmware outside the four flags. On v4.0, v4.2 and
                    // v4.3 nothing is written here, and the loop protocol bytes start at index 6
                    // instead.
                    byteRequest[intResult++] = Convert.ToByte(0x01);
                    byteRequest[intResult++] = Convert.ToByte(0x00);
                    byteRequest[intResult++] = Convert.ToByte(0x00);
                }

                //--------------------------------------------------------------
                try
                {
                    // The loop protocol is stored 1-based and sent 0-based, so "1" becomes 0.
                    byteRequest[intResult++] = Convert.ToByte(Convert.ToInt32(udtFACP.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValue) - 1);
                }
                catch (Exception)
                {
                    // This catch is reached by non-numeric text, and also by a null or "0"
                    // protocol: Convert.ToInt32 of null is 0, and 0 - 1 = -1 cannot become a byte.
                    byteRequest[intResult] = 0;
                }
                try
                {
                    byteRequest[intResult++] = Convert.ToByte(Convert.ToInt32(udtFACP.systemConfigData.generalSystemSettings.loop2Protocol.strFeatureValue) - 1);
                }
                catch (Exception)
                {
                    byteRequest[intResult] = 0;
                }
                try
                {
                    byteRequest[intResult++] = Convert.ToByte(Convert.ToInt32(udtFACP.systemConfigData.generalSystemSettings.loop3Protocol.strFeatureValue) - 1);
                }
                catch (Exception)
                {
                    byteRequest[intResult] = 0;
                }
                //--------------------------------------------------------------
                if (udtFACP.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValue != null)
                {
                    // Delay values are parsed with no range check, so a value above 255 throws and
                    // the packet returns -1.
                    intConvert = System.Int32.Parse(udtFACP.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValue);
                    byteRequest[intResult++] = Convert.ToByte(intConvert);
                }
                else
                    byteRequest[intResult++] = Convert.ToByte(0);
                //--------------------------------------------------------------
                for (int i = 0; i < 4; i++)
                {
                    // Each of the four NACs writes 3 bytes, the optional 2-byte silence inhibit
                    // time, 7 more bytes, then five 2-byte zone slots. That is 20 bytes per NAC,
                    // or 22 with the inhibit time, so 80 or 88 bytes for all four. The nacs array
                    // must hold at least four entries.
                    byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].nACEnabled.strFeatureValue);
                    byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].silenceable.strFeatureValue);
                    byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].oneminuteSilenceInhibit.strFeatureValue);
                    // The 2-byte silence inhibit time exists only for firmware other than v4.0 and
                    // v4.2. Its presence moves every later NAC field.
                    if (!bool40versionFirmware && !bool42versionFirmware) //n2k change
                    {
                        // Int32.Parse throws on null or blank text, unlike the zone fields below,
                        // which check for null first. So on firmware that sends the inhibit time,
                        // every NAC's SilenceInhibitTime must be set, or the whole system packet
                        // returns -1.
                        intConvert = Int32.Parse(udtFACP.systemConfigData.inputOutput.nacs[i].SilenceInhibitTime.strFeatureValue);
                        Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intResult++, false);
                        intResult++;
                    }

                    byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].autoSilence.strFeatureValue);
                    byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].nacWalktest.strFeatureValue);
                    byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].coding.strFeatureValue);
                    byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].typeCode.strFeatureValue);
                    byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].synchronizationType.strFeatureValue);
                    byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].nACMNSOverride.strFeatureValue);
                    byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].nACMNSActivate.strFeatureValue);
                    //--------------------------------------------------------------
                    if (udtFACP.systemConfigData.inputOutput.nacs[i].zone1.strFeatureValue != null)
                    {
                        if (udtFACP.systemConfigData.inputOutput.nacs[i].zone1.strFeatureValue.Trim().Length > 0)
                        {
                            // NAC zone numbers are parsed as decimal, not hex, so "12" is encoded
                            // as 12. Text with anything other than digits and surrounding spaces
                            // throws and ends the packet with -1.
                            intConvert = Int32.Parse(udtFACP.systemConfigData.inputOutput.nacs[i].zone1.strFeatureValue);
                            Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intResult++, false);
                            intResult++;
                        }
                        else
                        {
                            // A blank or null NAC zone sends 255, 255, the same empty-slot marker
                            // the point packets use for unassigned zones.
                            byteRequest[intResult++] = 255; byteRequest[intResult++] = 255;
                        }
                    }
                    else
                    {
                        byteRequest[intResult++] = 255; byteRequest[intResult++] = 255;
                    }
                    if (udtFACP.systemConfigData.inputOutput.nacs[i].zone2.strFeatureValue != null)
                    {
                        if (udtFACP.systemConfigData.inputOutput.nacs[i].zone2.strFeatureValue.Trim().Length > 0)
                        {
                            intConvert = Int32.Parse(udtFACP.systemConfigData.inputOutput.nacs[i].zone2.strFeatureValue);
                            Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intResult++, false);
                            intResult++;
                        }
                        else
                        {
                            byteRequest[intResult++] = 255; byteRequest[intResult++] = 255;
                        }
                    }
                    else
                    {
                        byteRequest[intResult++] = 255; byteRequest[intResult++] = 255;
                    }
                    if (udtFACP.systemConfigData.inputOutput.nacs[i].zone3.strFeatureValue != null)
                    {
                        if (udtFACP.systemConfigData.inputOutput.nacs[i].zone3.strFeatureValue.Trim().Length > 0)
                        {
                            intConvert = Int32.Parse(udtFACP.systemConfigData.inputOutput.nacs[i].zone3.strFeatureValue);
                            Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intResult++, false);
                            intResult++;
                        }
                        else
                        {
                            byteRequest[intResult++] = 255; byteRequest[intResult++] = 255;
                        }
                    }
                    else
                    {
                        byteRequest[intResult++] = 255; byteRequest[intResult++] = 255;
                    }
                    if (udtFACP.systemConfigData.inputOutput.nacs[i].zone4.strFeatureValue != null)
                    {
                        if (udtFACP.systemConfigData.inputOutput.nacs[i].zone4.strFeatureValue.Trim().Length > 0)
                        {
                            intConvert = Int32.Parse(udtFACP.systemConfigData.inputOutput.nacs[i].zone4.strFeatureValue);
                            Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intResult++, false);
                            intResult++;
                        }
                        else
                        {
                            byteRequest[intResult++] = 255; byteRequest[intResult++] = 255;
                        }
                    }
                    else
                    {
                        byteRequest[intResult++] = 255; byteRequest[intResult++] = 255;
                    }
                    if (udtFACP.systemConfigData.inputOutput.nacs[i].zone5.strFeatureValue != null)
                    {
                        if (udtFACP.systemConfigData.inputOutput.nacs[i].zone5.strFeatureValue.Trim().Length > 0)
                        {
                            intConvert = Int32.Parse(udtFACP.systemConfigData.inputOutput.nacs[i].zone5.strFeatureValue);
                            Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intResult++, false);
                            intResult++;
                        }
                        else
                        {
                            byteRequest[intResult++] = 255; byteRequest[intResult++] = 255;
                        }
                    }
                    else
                    {
                        byteRequest[intResult++] = 255; byteRequest[intResult++] = 255;
                    }
                }
                //--------------------------------------------------------------
                for (int i = 0; i < 3; i++)
                {
                    // Three relay type bytes are written. A null type is sent as 32, the ASCII
                    // space code, rather than zero, and a single 32 follows the three relays on
                    // every firmware.
                    if (udtFACP.systemConfigData.inputOutput.relays[i].relayType.strFeatureValue != null)
                    {
                        intConvert = Int32.Parse(udtFACP.systemConfigData.inputOutput.relays[i].relayType.strFeatureValue);
                        // Int32.Parse accepts white space around the digits, but a relay type
                        // above 255 makes Convert.ToByte throw and ends the packet with -1.
                        byteRequest[intResult++] = Convert.ToByte(intConvert);
                    }
                    else
                        byteRequest[intResult++] = 32;
                }
                //--------------------------------------------------------------
                byteRequest[intResult++] = 32;
                //--------------------------------------------------------------
                for (int i = 0; i <= 255; i++)
                {
                    // Zones 0 to 255 are always written, 3 bytes each, 768 bytes in all, whatever
                    // the number of configured zones. Unlike createZonePacket, each of the three
                    // fields has its own try, so one bad value does not end the whole packet.
                    try
                    {
                        if (i < udtFACP.systemConfigData.inputOutput.zone.Length)
                            byteRequest[intResult] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone[i].zoneEnabled.strFeatureValue);
                        else
                            byteRequest[intResult] = Convert.ToByte(false);
                        intResult++;
                    }
                    catch (Exception)
                    {
                        byteRequest[intResult++] = Convert.ToByte(false);
                    }
                    try
                    {
                        if (i < udtFACP.systemConfigData.inputOutput.zone.Length)
                            byteRequest[intResult] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone[i].zoneType.strFeatureValue);
                        else
                            byteRequest[intResult] = Convert.ToByte(false);
                        intResult++;
                    }
                    catch (Exception)
                    {
                        byteRequest[intResult++] = Convert.ToByte(false);
                    }
                    try
                    {
                        int intZoneMessage = 0;
                        if (i < udtFACP.systemConfigData.inputOutput.zone.Length)
                            intZoneMessage = Convert.ToInt32(udtFACP.systemConfigData.inputOutput.zone[i].zoneMessage.strFeatureValue);
                        else
                            intZoneMessage = 0;
                        byteRequest[intResult++] = Convert.ToByte(intZoneMessage);
                    }
                    catch (Exception)
                    {
                        byteRequest[intResult++] = Convert.ToByte(false);
                    }
                }

                //--------------------------------------------------------------
                if (!bool40versionFirmware && !bool42versionFirmware)
                {
                    // zone94SuiteSilence and zone95COActiveZone are present only outside v4.0 and
                    // v4.2, like the NAC inhibit time. With them present, NonAlarmZone and every
                    // later byte move two places further on.
                    byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone94SuiteSilence.strFeatureValue);
                    byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone95COActiveZone.strFeatureValue);
                }
                byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.NonAlarmZone.strFeatureValue);
                byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValue);
                byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue);
                byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue);
                byteRequest[intResult++] = Convert.ToByte(0);
                byteRequest[intResult++] = Convert.ToByte(0);
                //--------------------------------------------------------------
                if (udtFACP.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValue != null)
                {
                    // positiveAlarmSequence and alarmPresignal are two-byte values written through
                    // the shared helper, so they may exceed 255, unlike the one-byte delays. A
                    // null value sends 0, 0, but blank text reaches Int32.Parse and throws.
                    intConvert = Int32.Parse(udtFACP.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValue);
                    Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intResult++, false);
                    intResult++;
                }
                else
                {
                    byteRequest[intResult++] = Convert.ToByte(0);
                    byteRequest[intResult++] = Convert.ToByte(0);
                }

                if (udtFACP.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValue != null)
                {
                    intConvert = Int32.Parse(udtFACP.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValue);
                    Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intResult++, false);
                    intResult++;
                }
                else
                {
                    byteRequest[intResult++] = Convert.ToByte(0);
                    byteRequest[intResult++] = Convert.ToByte(0);
                }
                // Two zero bytes sit between the presignal value and the waterflow retard, and
                // another zero follows DelayTimer. None of these three bytes comes from the model.
                byteRequest[intResult++] = Convert.ToByte(0);
                byteRequest[intResult++] = Convert.ToByte(0);
                if (udtFACP.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValue != null)
                {
                    intConvert = Int32.Parse(udtFACP.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValue);
                    // waterflowRetard and DelayTimer are single bytes, so unlike the two-byte
                    // timers above they must be 0 to 255. A larger value throws in Convert.ToByte
                    // and the packet returns -1.
                    byteRequest[intResult++] = Convert.ToByte(intConvert);
                }
                else
                    byteRequest[intResult++] = Convert.ToByte(0);
                if (udtFACP.systemConfigData.generalSystemSettings.DelayTimer.strFeatureValue != null)
                {
                    intConvert = Int32.Parse(udtFACP.systemConfigData.generalSystemSettings.DelayTimer.strFeatureValue);
                    byteRequest[intResult++] = Convert.ToByte(intConvert);
                }
                else
                    byteRequest[intResult++] = Convert.ToByte(0);
                byteRequest[intResult++] = Convert.ToByte(0);

                byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValue);
                byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValue);
                byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValue);
                byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.clockFormat.strFeatureValue);
                byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValue);
                byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValue);
                byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValue);
                byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValue);
                byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValue);
                // Convert.ToChar of a string needs exactly one character. After Trim, "E" sends
                // 69, but a two-letter value such as "EN" throws and the packet returns -1. Null
                // or empty sends 'E', while a value of only spaces trims to empty and also throws.
                if (udtFACP.systemConfigData.generalSystemSettings.PanelLanguage.strFeatureValue != null && udtFACP.systemConfigData.generalSystemSettings.PanelLanguage.strFeatureValue != string.Empty)
                    byteRequest[intResult++] = Convert.ToByte(Convert.ToChar((udtFACP.systemConfigData.generalSystemSettings.PanelLanguage.strFeatureValue.Trim())));
                else
                    byteRequest[intResult++] = Convert.ToByte('E');
                // Both null and empty send 0. Any other text must be a decimal number from 0 to
                // 255.
                if (udtFACP.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue != null && udtFACP.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue.Length > 0)
                    byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue);
                else
                    byteRequest[intResult++] = Convert.ToByte(0);
                // Control module auto silence and the two suite timers follow the same v4.0 and
                // v4.2 rule as the NAC inhibit time, so on those firmwares RemoteSync follows
                // canadianOption directly.
                if (!bool40versionFirmware && !bool42versionFirmware)
                {
                    byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.ControlModuleAutoSilence.strFeatureValue);
                    byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.SuiteSilenceTimer.strFeatureValue);
                    byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.SuiteResoundTimer.strFeatureValue);
                }
                byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.RemoteSync.strFeatureValue);
                byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.BatteryCharger.strFeatureValue);

                // Battery size is sent only for firmware other than 4.0 to 5.0.
                if (!bool40versionFirmware && !bool42versionFirmware && !bool43versionFirmware && !bool50versionFirmware)
                    byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.BatterySize.strFeatureValue);

                byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.Fourxtm.strFeatureValue);
                byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue);

                if (udtFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue != null)
                {
                    tempPacket = encoding.GetBytes(udtFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue);
                    // The banner text is copied only when the banner type is "1". Up to 20 bytes
                    // are read from it, and a shorter text is padded with spaces. Otherwise
                    // spaces are sent. A zero byte follows each 20-byte banner line.
                    if (tempPacket.Length != 0 && udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue == "1")
                    {
                        for (int i = 0; i < 20; i++)
                        {
                            // For "WELCOME" (7 bytes) the line is those 7 bytes then 13 spaces. A
                            // 25-character text sends only its first 20 bytes, and the rest is
                            // dropped.
                            byteRequest[intResult++] = i < tempPacket.Length ? tempPacket[i] : (byte)32;
                        }
                    }
                    else
                    {
                        for (int i = 0; i < 20; i++)
                        {
                            byte[] tempByte = new byte[1];
                            // encoding.GetBytes(" ") yields the single byte 32, so this loop
                            // writes the same space fill as a short text's padding, one byte per
                            // pass.
                            tempByte = encoding.GetBytes(" ");
                            byteRequest[intResult++] = (byte)tempByte[0];
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < 20; i++)
                    {
                        byte[] tempByte = new byte[1];
                        tempByte = encoding.GetBytes(" ");
                        byteRequest[intResult++] = (byte)tempByte[0];
                    }
                }
                // A zero byte ends each 20-byte banner line, so the two lines together take 42
                // bytes whatever the banner type.
                byteRequest[intResult++] = Convert.ToByte(0);

                if (udtFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValue != null)
                {
                    // The second banner line also keys on bannerType. Only type "1" sends text,
                    // and any other type sends two lines of spaces, even when both texts are set.
                    tempPacket = encoding.GetBytes(udtFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValue);
                    if (tempPacket.Length != 0 && udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue == "1")
                    {
                        for (int i = 0; i < 20; i++) { byteRequest[intResult++] = i < tempPacket.Length ? tempPacket[i] : (byte)32; }
                    }
                    else
                    {
                        for (int i = 0; i < 20; i++)
                        {
                            byte[] tempByte = new byte[1];
                            tempByte = encoding.GetBytes(" ");
                            byteRequest[intResult++] = (byte)tempByte[0];
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < 20; i++)
                    {
                        byte[] tempByte = new byte[1];
                        tempByte = encoding.GetBytes(" ");
                        byteRequest[intResult++] = (byte)tempByte[0];
                    }
                }
                byteRequest[intResult++] = Convert.ToByte(0);

                byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValue);
                byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.loop2style.strFeatureValue);
                byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.loop3style.strFeatureValue);

                // The node mode and address bytes come from the configuration unless both
                // bIsLiteConnect and bIsSerialConnect are set. In that case they are sent as zero.
                if (!bIsLiteConnect || !bIsSerialConnect)
                {
                    byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.liteConnect.NodeModeEnable.strFeatureValue);

                    if (udtFACP.systemConfigData.liteConnect.NodeModeAddress.strFeatureValue != null)
                    {
                        // An address of "255" marks a blank address and is sent as 0.
                        if (udtFACP.systemConfigData.liteConnect.NodeModeAddress.strFeatureValue == "255")
                            byteRequest[intResult++] = 0; //NodeModeAddress = 0 when blank to maintain backward compatibility
                        else
                            byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.liteConnect.NodeModeAddress.strFeatureValue);
                    }
                    else
                        byteRequest[intResult++] = 0; //NodeModeAddress = 0 when blank to maintain backward compatibility
                }
                else
                {
                    byteRequest[intResult++] = 0; // Node Mode
                    byteRequest[intResult++] = 0; // Node Address
                }

                // Filling FunctionKey Details...
                for (int i = 0; i < 4; i++)
                {
                    // Four function keys are written in order. Each record is the enable byte,
                    // KeyOperations[4], the NAC bit mask, KeyOperations[1], 255 two-byte zone
                    // slots, a 255, 255 pair, then 20 more bytes: 4 + 510 + 2 + 20 = 536 bytes per
                    // key, 2144 for all four.
                    int intPacket = 0;
                    // A fresh BitArray per key clears the bits left by the previous key. Bits 5 to
                    // 7 are never set, so the mask stays at most 31.
                    bitArray = new System.Collections.BitArray(8);
                    // KeyOperations entries are read out of index order: 4 first, then 2 and 3
                    // feed the mask, then 1 follows it. Index 0 is not read in this method, so the
                    // list needs at least five entries.
                    byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.functionKeys[i].FunctionKeyEnable.strFeatureValue);
                    //-----------------------------------
                    byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.functionKeys[i].KeyOperations[4].strFeatureValue);
                    //-----------------------------------
                    if (udtFACP.systemConfigData.functionKeys[i].KeyOperations[2].strFeatureValue != null)
                    {
                        // Bits 0 to 3 are NAC1 to NAC4 and are set only when KeyOperations[2] is
                        // positive. Bit 4 is KeyOperations[3] in every branch. For example, NAC1,
                        // NAC3 and bit 4 give 1 + 4 + 16 = 21.
                        if (Convert.ToInt32(udtFACP.systemConfigData.functionKeys[i].KeyOperations[2].strFeatureValue) > 0)
                        {
                            //-----------------------------------
                            if (udtFACP.systemConfigData.functionKeys[i].NAC1.strFeatureValue != null)
                            {
                                // A null NAC value leaves its bit false from the fresh BitArray. A
                                // non-numeric value throws in Int32.Parse and ends the whole
                                // system packet with -1.
                                if (System.Int32.Parse(udtFACP.systemConfigData.functionKeys[i].NAC1.strFeatureValue) > 0)
                                    bitArray[0] = true;
                                else
                                    bitArray[0] = false;
                            }
                            if (udtFACP.systemConfigData.functionKeys[i].NAC2.strFeatureValue != null)
                            {
                                if (System.Int32.Parse(udtFACP.systemConfigData.functionKeys[i].NAC2.strFeatureValue) > 0)
                                    bitArray[1] = true;
                                else
                                    bitArray[1] = false;
                            }
                            if (udtFACP.systemConfigData.functionKeys[i].NAC3.strFeatureValue != null)
                            {
                                if (System.Int32.Parse(udtFACP.systemConfigData.functionKeys[i].NAC3.strFeatureValue) > 0)
                                    bitArray[2] = true;
                                else
                                    bitArray[2] = false;
                            }
                            if (udtFACP.systemConfigData.functionKeys[i].NAC4.strFeatureValue != null)
                            {
                                if (System.Int32.Parse(udtFACP.systemConfigData.functionKeys[i].NAC4.strFeatureValue) > 0)
                                    bitArray[3] = true;
                                else
                                    bitArray[3] = false;
                            }
                            if (udtFACP.systemConfigData.functionKeys[i].KeyOperations[3].strFeatureValue != null)
                            {
                                if (System.Int32.Parse(udtFACP.systemConfigData.functionKeys[i].KeyOperations[3].strFeatureValue) > 0)
                                    bitArray[4] = true;
                                else
                                    bitArray[4] = false;
                            }
                            else
                                bitArray[4] = false;
                        }
                        else
                        {
                            // When KeyOperations[2] is zero or negative, bits 0 to 3 stay clear
                            // whatever the NAC values say, and only bit 4 can be set. A
                            // KeyOperations[3] of "1" alone gives a mask of 16.
                            if (udtFACP.systemConfigData.functionKeys[i].KeyOperations[3].strFeatureValue != null)
                            {
                                if (System.Int32.Parse(udtFACP.systemConfigData.functionKeys[i].KeyOperations[3].strFeatureValue) > 0)
                                    bitArray[4] = true;
                                else
                                    bitArray[4] = false;
                            }
                            else
                                bitArray[4] = false;
                        }
                    }
                    else
                    {
                        // A null KeyOperations[2] behaves like a zero one: only bit 4 is
                        // evaluated, and the NAC values are not read.
                        if (udtFACP.systemConfigData.functionKeys[i].KeyOperations[3].strFeatureValue != null)
                        {
                            if (System.Int32.Parse(udtFACP.systemConfigData.functionKeys[i].KeyOperations[3].strFeatureValue) > 0)
                                bitArray[4] = true;
                            else
                                bitArray[4] = false;
                        }
                        else
                            bitArray[4] = false;
                    }
                    // getIntFromBitArray sums the set bits. With at most bits 0 to 4 set, the
                    // result is 0 to 31, which always fits the byte written next.
                    intPacket = getIntFromBitArray(bitArray);
                    byteRequest[intResult++] = Convert.ToByte(intPacket);

                    //----------------------------------

                    byteRequest[intResult++] = Convert.ToByte(udtFACP.systemConfigData.functionKeys[i].KeyOperations[1].strFeatureValue);
                    //---------------------------------

                    for (int q = 1; q <= 255; q++)
                    {
                        // Zone numbers 1 to 255 are checked. A selected zone writes its own number
                        // as two bytes and an unselected zone writes 255, 255, so the list is
                        // positional. ZonesFeatureMaps[0] is never read.
                        if (q < udtFACP.systemConfigData.functionKeys[i].ZonesFeatureMaps.Count)
                        {
                            if (udtFACP.systemConfigData.functionKeys[i].ZonesFeatureMaps[q].strFeatureValue != null)
                            {
                                if (System.Int32.Parse(udtFACP.systemConfigData.functionKeys[i].ZonesFeatureMaps[q].strFeatureValue) > 0)
                                {
                                    // The zone number q itself is encoded, not the map's value, so
                                    // any positive value in ZonesFeatureMaps[q] just means
                                    // selected. Selecting zones 3 and 7 puts their numbers in
                                    // slots 3 and 7 and 255, 255 in every other slot.
                                    Shared.InsertMSBAndLSB_Zones(q, ref byteRequest, intResult++, false);
                                    intResult++;
                                }
                                else
                                {
                                    byteRequest[intResult++] = 255;
                                    byteRequest[intResult++] = 255;
                                }
                            }
                            else
                            {
                                byteRequest[intResult++] = 255; byteRequest[intResult++] = 255;
                            }
                        }
                        else
                        { byteRequest[intResult++] = 255; byteRequest[intResult++] = 255; }
                    }
                    // A final 255, 255 pair follows the 255 zone slots, so the zone list takes 512
                    // bytes in all.
                    byteRequest[intResult++] = 255;
                    byteRequest[intResult++] = 255;
                    // Of the 20 trailing bytes only the first carries data: 128 when IsActive is
                    // true, otherwise 0. The other 19 are always zero.
                    for (int l = 0; l < 20; l++)
                    {
                        if (l == 0)
                        {
                            if (udtFACP.systemConfigData.functionKeys[i].IsActive)
                                byteRequest[intResult++] = 128; // Activate panel
                            else
                                byteRequest[intResult++] = Convert.ToByte(false);
                        }
                        else
                            byteRequest[intResult++] = Convert.ToByte(false);
                    }
                }
                //--------------------------------------------------------------
                return 0;//Sucessfull
            }
            catch (Exception)
            {
                // Any parse or conversion failure anywhere in the system packet lands here, with
                // no indication of how far the writes got; the bytes already written stay in
                // byteRequest.
                return -1;//Failed
            }
        }

        /// <summary>
        /// To get the integer values from the bit array.
        /// </summary>
        /// <param name="bitArray">BitArray.</param>
        /// <returns>Returns integer value:bit array int value.</returns>
        private static int getIntFromBitArray(BitArray bitArray)
        {
            // The result is the sum of 2^i over the set bits, so bits 0, 2 and 4 give 1 + 4 + 16 =
            // 21. Convert.ToInt16 of 2^15 throws, so only arrays shorter than 16 bits fit. The
            // callers here pass 8 bits.
            int iJ = 0;
            for (int i = 0; i < bitArray.Count; i++)
            {
                if (bitArray[i])
                    iJ += Convert.ToInt16(Math.Pow(2, i));
            }
            return iJ;
        }

        /// <summary>
        /// To get the event code packet to send to the panel. This is the overloaded method.
        /// </summary>
        /// <param name="byteRequest">byte[] Packet.</param>
        /// <param name="udtFACP">Panel details.</param>
        /// <param name="iCentralStationNumber">Channel value of the call.</param>
        /// <returns>Returns integer value:0 success,-1 falied.</returns>
        public static int createEventCodePacket(ref byte[] byteRequest, ref FACP udtFACP, int iCentralStationNumber)
        {
            int intResult;
            //-------------------------------------------------
            Manager clsManager = new Manager();
            //-------------------------------------------------
            //Code updated on 22-July-2009
            intpacketSequenceEventCode = 0;
            //-------------------------------------------------
            try
            {
                //Reset upper and lower
                //General to ES Series
                int intCommunicationFormat = 0;
                // no need to pass here so keeping 0
                for (int intIndex = 0; intIndex < 2; intIndex++)
                {
                    // The primary table is written first, then the secondary. The shared cursor
                    // was reset above, so the primary marker is at byteRequest[0]. When each table
                    // is 800 bytes, the secondary marker sits at index 801 and its table runs from
                    // 802 to 1601.
                    switch (intIndex)
                    {
                        case 0:
                            // Each station's table is preceded by a one-byte station marker: 1 for
                            // primary, 2 for secondary.
                            byteRequest[intpacketSequenceEventCode++] = 1;
                            // Formats 2, 8 and 9 select the Contact ID layout and formats 0 and 1
                            // the pulse layout. The DACT builder's mapping of path types to
                            // formats 8 and 9 therefore lands on the Contact ID branch here.
                            intCommunicationFormat = Int32.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                            if (intCommunicationFormat == 2 || intCommunicationFormat == 8 || intCommunicationFormat == 9)
                            {
                                intResult = createContactIDPacketPrimary(ref byteRequest, ref udtFACP);
                                // A failing station builder ends the call with -1 at once, so
                                // after a primary failure the secondary marker and table are not
                                // written.
                                if (intResult != 0)
                                {
                                    return -1;
                                }
                            }
                            else if (intCommunicationFormat == 0 || intCommunicationFormat == 1)
                            {
                                intResult = createPacketEventCodePrimary(ref byteRequest, ref udtFACP);
                                if (intResult != 0)
                                {
                                    return -1;
                                }
                            }
                            else
                            {
                                // An unrecognised format is forced to Contact ID ("2") and the
                                // station's codes are reloaded before encoding. This changes the
                                // format that callers see in udtFACP.
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = "2";
                                if (clsManager != null)
                                    clsManager.getEventTypeCodesFromDB(udtFACP.intRevisionID, 1, "PrimaryCentralStation", ref  udtFACP);
                                //---------------------------------------------
                                intResult = createContactIDPacketPrimary(ref byteRequest, ref udtFACP);
                                if (intResult != 0)
                                {
                                    return -1;
                                }
                            }
                            break;
                        case 1:
                            byteRequest[intpacketSequenceEventCode++] = 2;
                            intCommunicationFormat = Int32.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                            if (intCommunicationFormat == 2 || intCommunicationFormat == 8 || intCommunicationFormat == 9)
                            {
                                // The entries left in arevent are used as indexes into the
                                // secondary eventCodes array. Each listed entry has its Active set
                                // to "0000" before encoding, which the Contact ID builder sends as
                                // four zero bytes.
                                ArrayList arevent = new ArrayList();
                                if (clsManager != null)
                                    clsManager.getSecondaryEventCodeIndex(udtFACP, ref arevent);
                                //------------------------------
                                for (int intA = 0; intA < arevent.Count; intA++)
                                {
                                    // Active will supply either 4 or 6 hex, Contact ID will just use last 4 hex
                                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Convert.ToInt32(arevent[intA])].Active.strFeatureValue = strAllzerosFour;
                                }
                                //------------------------------
                                intResult = createContactIDPacketSecondary(ref byteRequest, ref udtFACP);
                                if (intResult != 0)
                                {
                                    return -1;
                                }
                            }
                            else if (intCommunicationFormat == 0 || intCommunicationFormat == 1)
                            {
                                ArrayList arevent = new ArrayList();
                                if (clsManager != null)
                                    clsManager.getSecondaryEventCodeIndex(udtFACP, ref arevent);
                                //------------------------------
                                for (int intA = 0; intA < arevent.Count; intA++)
                                {
                                    // if secondary does not have 24 HOUR TEST SECONDARY, the event code should be 0000/00/00
                                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Convert.ToInt32(arevent[intA])].Active.strFeatureValue = strAllZerosTwo;
                                    // In the pulse layout the same entries get "00" for both
                                    // Active and Restoral. The pulse builder joins the two into
                                    // "0000" and sends it as four ASCII '0' bytes, 48 each, not as
                                    // zero bytes.
                                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Convert.ToInt32(arevent[intA])].Restoral.strFeatureValue = strAllZerosTwo;
                                }
                                //-----------------------------
                                intResult = createPacketEventCodeSecondary(ref byteRequest, ref udtFACP);
                                if (intResult != 0)
                                {
                                    return -1;
                                }
                            }
                            else
                            {
                                // The secondary fallback mirrors the primary one: format "2" is
                                // stored back in udtFACP, and the secondary codes are reloaded
                                // through the manager before the Contact ID table is built.
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = "2";
                                if (clsManager != null)
                                {
                                    clsManager.getEventTypeCodesFromDB(udtFACP.intRevisionID, 1, "SecondaryCentralStation", ref  udtFACP);
                                }
                                //---------------------------------------------
                                intResult = createContactIDPacketSecondary(ref byteRequest, ref udtFACP);
                                if (intResult != 0)
                                {
                                    return -1;
                                }
                            }
                            break;
                    }
                }
                //-------------------------------------------------
                return 0;
            }
            catch (Exception)
            {
                // Any exception lands here, including a null or non-numeric format in Int32.Parse,
                // and the call returns -1 with byteRequest partly written.
                return -1;
            }
            finally
            {
                // The manager is created per call and only released here. It holds nothing that
                // must be closed.
                if (clsManager != null)
                    clsManager = null;
            }
        }

        /// <summary>
        /// To get the event code packet to send to the panel. This is the overriden method.
        /// </summary>
        /// <param name="udtFACP">Panel details.</param>
        /// <returns>Returns the event code packet, or null when a station's codes cannot be built.</returns>
        public static byte[] createEventCodePacket(ref FACP udtFACP)
        {
            int intResult;

            //-------------------------------------------------

            Manager clsManager = new Manager();

            //-------------------------------------------------

            //Code updated on 22-July-2009

            intpacketSequenceEventCode = 0;

            //-------------------------------------------------

            byte[] packetResult = new byte[1604];

            // packetResult holds 1604 bytes. When every entry encodes, the two stations fill 1 +
            // 800 + 1 + 800 = 1602 of them, leaving the last two as zeros, and the DACT builder
            // copies all but the final byte.
            try
            {

                //Reset upper and lower

                //General to ES Series

                int intCommunicationFormat = 0;

                // no need to pass here so keeping 0

                intEventCodeInputFromProtocol[0] = 12;

                // 161 is the number of event codes per station that the Contact ID and pulse
                // builders encode. This value is set only here. The ref overload of
                // createEventCodePacket reads it too, and before this method has run the array
                // still holds zeros. In that case those builders encode no codes and write 200
                // padding slots instead.
                intEventCodeInputFromProtocol[1] = 161;


                for (int intIndex = 0; intIndex < 2; intIndex++)
                {

                    switch (intIndex)
                    {

                        case 0:

                            packetResult[intpacketSequenceEventCode++] = 1;

                            // Int32.Parse still runs, so a null or non-numeric format throws and
                            // sends control to the catch below, even though the parsed value does
                            // not choose a builder here.
                            intCommunicationFormat = Int32.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);

                            // This overload always encodes the primary station as Contact ID and
                            // the secondary in the four-character pulse layout. The parsed
                            // communication format is not used to choose between them.
                            intResult = createContactIDPacketPrimary(ref packetResult, ref udtFACP);

                            // null tells the DACT builder to fail the whole DACT packet. Only a -1
                            // from a station builder reaches this return; exceptions go to the
                            // catch instead.
                            if (intResult != 0)
                                return null;

                            break;

                        case 1:

                            packetResult[intpacketSequenceEventCode++] = 2;

                            intCommunicationFormat = Int32.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);

                            intResult = createPacketEventCodeSecondary(ref packetResult, ref udtFACP);

                            if (intResult != 0)
                                return null;

                            break;

                        default: break;

                    }

                }

                //-------------------------------------------------

                return packetResult;

            }

            catch (Exception)
            {

                // The catch swaps in a new zero-filled array of the same 1604 bytes, dropping
                // whatever was written, and returns it instead of null.
                packetResult = new byte[1604];

                return packetResult;

            }

            finally
            {

                if (clsManager != null)

                    clsManager = null;

            }
        }

        /// <summary>
        /// To get the contact id packet for event code to send to the panel. This is the overriden method.
        /// </summary>
        /// <param name="udtFACP">Panel details.</param>
        /// <param name="byteRequest">byte[] Packet.</param>
        /// <returns>Returns integer value:0 success,-1 falied.</returns>
        internal static int createContactIDPacketPrimary(ref byte[] byteRequest, ref FACP udtFACP)
        {

            try
            {

                //-------------------------------------------

                //Routine Code

                byte[] packetPrimary = new byte[1];


                // strArray and both loops are sized by the static
                // intEventCodeInputFromProtocol[1], so the number of encoded entries comes from
                // that shared count, not from the station's own list. A shorter list is padded
                // with "0000", and entries past the count are not sent.
                string[] strArray = new String[intEventCodeInputFromProtocol[1]];

                for (int i = 0; i < (intEventCodeInputFromProtocol[1]); i++)
                {

                    try
                    {

                        //-------------------------------------------

                        if (i < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length)
                        {

                            if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue == null)
                            {

                                // A missing Active code is sent as "0000", which encodes to four
                                // zero bytes.
                                strArray[i] = strAllzerosFour;

                            }
                            else
                            {

                                // Active values longer than four characters drop their first
                                // character and keep the next four. Contact ID uses only four hex
                                // digits, so a six-character value loses its leading and trailing
                                // characters.
                                if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue.Trim().Length > 4)
                                {
                                    strArray[i] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue.Substring(1, 4);
                                }
                                else
                                {

                                    strArray[i] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue;

                                }

                            }

                        }

                        else

                            strArray[i] = strAllzerosFour;

                    }

                    catch

                    {

                        // A failure on one entry leaves its strArray slot null. The encoder below
                        // then throws on that slot and writes the entry as four zero bytes.
                        int h = i;
                    }

                }


                int intCounter = 0;

                for (int i = 0; i < (intEventCodeInputFromProtocol[1]); i++)
                {

                    // intEntryStart records where this entry begins, so the catch can pad it to
                    // exactly four bytes whichever step failed. Every entry therefore takes four
                    // bytes and the table keeps its length.
                    int intEntryStart = intpacketSequenceEventCode;

                    try
                    {

                        byteRequest[intpacketSequenceEventCode++] = 0;

                        byteRequest[intpacketSequenceEventCode++] = 0;

                        // Each Contact ID entry is four bytes: two zero bytes, then the first two
                        // hex characters converted to a single byte, then the last two hex
                        // characters as one byte. For "0372", Lower is "03" and gives byte 3, and
                        // Upper is "72" and gives byte 0x72. The wire bytes are 00 00 03 72.
                        Lower = strArray[intCounter].Substring(0, 2);

                        Upper = strArray[intCounter++].Substring(2);


                        // Lower goes through Utility.HexToDec, and Int32.Parse must accept its
                        // result; Upper goes through Utility.GetBytesFromHexString, and only the
                        // first byte of that result is kept. A value that is not valid hex fails
                        // one of these steps, and the catch pads the entry with zeros.
                        string strTemp = Utility.HexToDec(Lower);

                        intUpper = Int32.Parse(strTemp);

                        byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);

                        packetPrimary = Utility.GetBytesFromHexString(Upper);

                        byteRequest[intpacketSequenceEventCode++] = packetPrimary[0];

                    }

                    catch
                    {

                        int h = intCounter;

                        // Setting intCounter from i keeps strArray and the entry number in step,
                        // even when the failure came before intCounter++ ran.
                        intCounter = i + 1;

                        while (intpacketSequenceEventCode < intEntryStart + 4)
                            byteRequest[intpacketSequenceEventCode++] = 0;

                    }

                }


                // The Contact ID table always has 200 four-byte slots. The configured codes fill
                // the first intEventCodeInputFromProtocol[1] slots, and this loop zero-fills the
                // rest. With 161 codes that is 39 padding slots, so one station takes 161*4 + 39*4
                // = 800 bytes after its one-byte station marker.
                for (int i = 0; i < 200 - intEventCodeInputFromProtocol[1]; i++)
                {

                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);

                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);

                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);

                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);

                }

                //-------------------------------------------

                return 0;

            }

            catch (Exception)
            {
                // Only an exception outside the per-entry catch reaches this return, such as
                // byteRequest being too short for the padding loop. The shared cursor has already
                // moved by then.
                return -1;

            }
        }

        /// <summary>
        /// To get the event packet for event code to send to the panel. This is the overriden method.
        /// </summary>
        /// <param name="udtFACP">Panel details.</param>
        /// <param name="byteRequest">byte[] Packet.</param>
        /// <returns>Returns integer value:0 success,-1 falied.</returns>
        private static int createPacketEventCodePrimary(ref byte[] byteRequest, ref FACP udtFACP)
        {

            try
            {

                //-------------------------------------------

                //Routine Code

                byte[] packetPrimary = new byte[1];

                // This builder uses a fixed 161 instead of intEventCodeInputFromProtocol[1], so it
                // always encodes 161 entries, even before that count has been set.
                string[] strArray = new String[161];

                // intArrayIterator is the next free slot in strArray. It lags i once any "****"
                // entry has been skipped, so slots fill in the order the remaining entries appear.
                int intArrayIterator = 0;

                for (int i = 0; i < 161; i++)
                {

                    try
                    {

                        if (i < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length)
                        {

                            // A null Active or a null Restoral sends "0000" for the whole entry,
                            // not just for the missing half. In this layout that is four ASCII '0'
                            // bytes, 48 each.
                            if ((udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue == null) ||
                            (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue == null))
                            {

                                if (intArrayIterator < 161)
                                {

                                    strArray[intArrayIterator] = strAllzerosFour;

                                    intArrayIterator++;

                                }

                            }

                            else
                            {

                                // Entries whose Active value is "****" are skipped without taking
                                // a slot. Every later code moves up one position, so its slot no
                                // longer matches its index in eventCodes.
                                if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue == "****")
                                    continue;

                                else
                                {
                                    if (intArrayIterator < 161)
                                    {
                                        // The pulse layout joins Active and Restoral into one
                                        // string, for example "12" + "34" gives "1234". Only the
                                        // first four characters are encoded, so each part is
                                        // expected to be two characters.
                                        strArray[intArrayIterator] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue + udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue;

                                        intArrayIterator++;
                                    }

                                }

                            }

                        }

                        else
                        {

                            // Positions past the end of the station's list also take "0000", so a
                            // list shorter than 161 still yields 161 strings.
                            if (intArrayIterator < 161)
                            {

                                strArray[intArrayIterator] = strAllzerosFour;

                                intArrayIterator++;

                            }

                        }

                    }

                    catch
                    {

                    }

                }


                // This loop fills the remaining slots with "0000" so that all 161 strings exist.
                // Two skipped "****" entries, for example, leave the last two slots as "0000".
                for (; intArrayIterator < 161; intArrayIterator++)
                    strArray[intArrayIterator] = strAllzerosFour;

                int intCounter = 0;

                for (int i = 0; i < 161; i++)
                {

                    try
                    {

                        //The code is to send data In D6D5D4D3 D2D1D0 order for Slc2000 panel

                        First = strArray[intCounter].Substring(0, 1);

                        Second = strArray[intCounter].Substring(1, 1);

                        Third = strArray[intCounter].Substring(2, 1);

                        Fourth = strArray[intCounter++].Substring(3, 1);

                        // Entries 105 to 110 are sent in their stored character order. Every other
                        // entry is reordered to Third, Fourth, First, Second. With "1234" that
                        // gives the ASCII bytes '3','4','1','2'. Each character is sent as its
                        // ASCII byte, not converted from hex.
                        switch (i)
                        {

                            case 105:

                            case 110:

                            case 106:

                            case 107:

                            case 108:

                            case 109:

                                // For entry 106 holding "1234" the bytes are 49 50 51 52, where
                                // the default order used for other entries would give 51 52 49 50.
                                packetPrimary = encoding.GetBytes(First);

                                byteRequest[intpacketSequenceEventCode++] = packetPrimary[0];

                                packetPrimary = encoding.GetBytes(Second);

                                byteRequest[intpacketSequenceEventCode++] = packetPrimary[0];

                                packetPrimary = encoding.GetBytes(Third);

                                byteRequest[intpacketSequenceEventCode++] = packetPrimary[0];

                                packetPrimary = encoding.GetBytes(Fourth);

                                byteRequest[intpacketSequenceEventCode++] = packetPrimary[0];

                                break;

                            default:

                                packetPrimary = encoding.GetBytes(Third);

                                byteRequest[intpacketSequenceEventCode++] = packetPrimary[0];

                                packetPrimary = encoding.GetBytes(Fourth);

                                byteRequest[intpacketSequenceEventCode++] = packetPrimary[0];

                                packetPrimary = encoding.GetBytes(First);

                                byteRequest[intpacketSequenceEventCode++] = packetPrimary[0];

                                packetPrimary = encoding.GetBytes(Second);

                                byteRequest[intpacketSequenceEventCode++] = packetPrimary[0];

                                break;

                        }

                    }

                    catch
                    {

                    }


                }

                // 161 encoded entries plus these 39 zero entries make the same 200-slot, 800-byte
                // table as the Contact ID layout.
                for (int i = 0; i < 39; i++)
                {

                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);

                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);

                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);

                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);

                }

                //-------------------------------------------

                return 0;

            }

            catch (Exception)
            {
                return -1;

            }
        }


        //******************************************************************************************
        //Methods for Live View

        /// <summary>
        /// To get the received data from the panel.
        /// </summary>
        /// <param name="readByte">byte[].</param>
        /// <param name="maxDelay">Maximum delay time.integer.</param>
        /// <param name="ds">Socket.</param>
        /// <returns>Returns integer value: returns the bytes received.</returns>
        private int ReceivedData(ref byte[] readByte, int maxDelay, Socket ds)
        {
            int iAmountReceived = 0;
            try
            {

                // The timeout is given in milliseconds but handled in whole seconds, so 30000
                // waits 30 seconds and any value under 1000 waits for nothing.
                maxDelay /= 1000;
                DateTime stopWaitTime = DateTime.Now.AddSeconds(maxDelay);
                // A null or unconnected socket skips the wait and returns 0 at once, without
                // sleeping or reading.
                if (ds != null)
                {
                    if (ds.Connected)
                    {
                        // The socket is polled about every millisecond. The first read that
                        // returns data ends the wait. Zero means a timeout, no socket, or an
                        // exception.
                        while (stopWaitTime > DateTime.Now)
                        {
                            // Available is checked before Receive, so Receive does not block when
                            // nothing is waiting. Receive reads at most readByte.Length bytes into
                            // the start of the buffer, so with the 255-byte buffer from
                            // CCP_Polling_Messages a longer message is left partly in the socket.
                            if (ds.Available > 0)
                            {
                                iAmountReceived = ds.Receive(readByte);
                                if (iAmountReceived > 0)
                                    return iAmountReceived;
                            }

                            // The 1 ms sleep keeps the loop from spinning at full speed on
                            // Available while it waits for the deadline.
                            System.Threading.Thread.Sleep(1);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            return iAmountReceived;
        }

        /// <summary>
        /// To send the bytes to the panel through socket.
        /// </summary>
        /// <param name="bytes">Bytes to be send.</param>
        /// <param name="ds">Socket.</param>
        /// <returns>Returns integer value: 0 success,-1 failed.</returns>
        public int Send(byte[] bytes, Socket ds)
        {
            try
            {
                int iSent = 0;

                // The payload is not written as given. resMsg wraps it using header data from
                // lastCCPMsg and the session's encryption flag, key and IV, and getBytes returns
                // the bytes that actually go on the wire.
                EndpointResponseMessage resMsg = new EndpointResponseMessage();
                // The reply is built from the last message received from the panel, using the
                // session's encryption setting, key and IV. lastCCPMsg must be current before each
                // send.
                resMsg.FromCCPHostMessage(lastCCPMsg, bytes, session.IsEncryptionEnabled, session.EncryptionKey, session.IV);
                byte[] tmpBytes = resMsg.getBytes();
                AddedCount++;

                // Socket.Send returns the number of bytes it sent. Any positive count maps to 0
                // and a zero count to -1.
                iSent = ds.Send(tmpBytes);

                if (iSent > 0)
                    return 0;
                else
                    return -1;
            }
            catch (Exception)
            {
                // A null socket, a failure while building the reply, or a socket error returns -1
                // here instead of throwing to the caller.
                return -1;
            }
        }

        /// <summary>
        /// To received live view packet from the panel. It deals mainly about encryption and decryption. 
        /// </summary>
        /// <param name="ds">Socket.</param>
        public void CCP_Polling_Messages(Socket ds)
        {
            try
            {
                if (ds != null)
                {
                    if (ds.Connected)
                    {
                        byte[] readBytes = null;
                        // wait for request
                        byte[] received = new byte[255];

                        // An empty payload serves as the connection message that prompts the panel
                        // to answer.
                        Send(new byte[0], ds); //N2k code to send blank message (connection message to panel)
                        // The result of the empty Send is not checked. If it fails, ReceivedData
                        // simply waits out CONNECTION_TIMEOUT, 30 seconds, and returns 0.
                        if (ReceivedData(ref received, CONNECTION_TIMEOUT, ds) > 0)
                        {
                            CCPHostMessage ccpMesgReceived = new CCPHostMessage();
                            // FromBytes is given the whole 255-byte buffer with the session's
                            // decryption settings. The count returned by ReceivedData is not
                            // passed on.
                            ccpMesgReceived.FromBytes(received, session.IsEncryptionEnabled, session.EncryptionKey, session.IV);
                            // The decoded message is kept as lastCCPMsg so that the next Send
                            // replies to it.
                            lastCCPMsg = ccpMesgReceived; //store the last CCPMessage received (for encryption / decryption purpose)

                            // lastCCPMsg was updated before this test, so it changes even when the
                            // decoded payload is empty, and the next Send replies to this message
                            // either way.
                            if (ccpMesgReceived.bytes.Length != 0)
                            {
                                readBytes = ccpMesgReceived.bytes;
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Rethrowing through the exception variable resets the stack trace to this line.
                throw exception;
            }
        }
        //******************************************************************************************

        /// <summary>
        /// To get the filled point packet to send to the panel.
        /// </summary>
        /// <param name="byteRequest">byte[] Packet.</param>
        /// <param name="udtFACP">Panel details.</param>/// <param name="intPointType">Device type.1 for detector,2 for module.</param>/// <param name="intPacketNumber">Packet number.</param>
        /// <returns>Returns integer value:0 success,-1 falied.</returns>
        public static int createPointProgrammingPacketLoop_ESseries(ref byte[] byteRequest, ref FACP udtFACP, int intPointType, int intPacketNumber)
        {
            try
            {
                // Unsupported detectors are replaced before encoding, so their slots go out as
                // empty records below. This changes udtFACP for the caller too.
                if (bool40versionFirmware || bool42versionFirmware || bool43versionFirmware)
                {
                    removeNotSupportedDetectorTypes(ref udtFACP);
                }
                if (bool50versionFirmware)
                {
                    // Removes detector types what are not supported by v5.0 version firmware.
                    removeNotSupportedDetectorTypesFor50VersionFirmware(ref udtFACP);
                }
                // intPointType 1 selects the detector branch. Any other value, not only 2, builds
                // module records.
                if (intPointType == 1)
                {
                    // return construction of detector point programming
                    byte[] bytesRequest = new byte[21];
                    // Device records start after a 3-byte header that is left to the caller.
                    int intPacketCount = 3;//There are 3 bytes at the start of each packet
                    int intConvert = 0;
                    int intTempDeviceType = 0;
                    int intTempSoundersType = 0;
                    // intCounter is the first index of this packet's range and intTempSoundersType
                    // is one past its last index. The loop below walks intCounter up to but not
                    // including it.
                    int intCounter = 0;
                    // Detector packets are 1, 2, 5, 6, 9 and 10. Each covers a range of detector
                    // indexes, starting at intCounter and stopping before intTempSoundersType.
                    // ES50 uses only packet 1 (0 to 49). ES200 uses 1 and 2 (0 to 78, 79 to 98).
                    // ES1000 uses all six (0 to 78, 79 to 158, 159 to 237, 238 to 317, 318 to 396,
                    // 397 to 476). A packet outside a panel's range returns 0 without writing.
                    if (intPacketNumber == 1)
                    {
                        // A panel that is none of the three types, or a packet number not handled
                        // below, leaves both bounds at 0. The loop then writes nothing and the
                        // method returns 0.
                        if (udtFACP is FacpES50)
                        {
                            intCounter = 0;
                            intTempSoundersType = 50;
                        }
                        else if (udtFACP is FacpES200)
                        {
                            intCounter = 0;
                            intTempSoundersType = 79;
                        }
                        else if (udtFACP is FacpES1000)
                        {
                            intCounter = 0;
                            intTempSoundersType = 79;
                        }
                    }
                    else if (intPacketNumber == 2)
                    {
                        if (udtFACP is FacpES50)
                        {
                            return 0;
                        }
                        if (udtFACP is FacpES200)
                        {
                            intCounter = 79;
                            // FacpES200 packet 2 stops before index 99, so the FacpES200 detector
                            // range is 0 to 98 across its two packets.
                            intTempSoundersType = 99;
                        }
                        else if (udtFACP is FacpES1000)
                        {
                            intCounter = 79;
                            // For FacpES1000 each end index is the start plus the packet's count,
                            // alternating 80 and 79: 79 + 80 = 159, 159 + 79 = 238, 238 + 80 =
                            // 318, 318 + 79 = 397 and 397 + 80 = 477.
                            intTempSoundersType = intCounter + 80;
                        }
                    }
                    else if (intPacketNumber == 5)
                    {
                        if (udtFACP is FacpES50)
                        {
                            return 0;
                        }
                        if (udtFACP is FacpES200)
                        {
                            return 0;
                        }
                        if (udtFACP is FacpES1000)
                        {
                            intCounter = 159;
                            intTempSoundersType = intCounter + 79;
                        }
                    }
                    else if (intPacketNumber == 6)
                    {
                        if (udtFACP is FacpES50)
                        {
                            return 0;
                        }
                        if (udtFACP is FacpES200)
                        {
                            return 0;
                        }
                        if (udtFACP is FacpES1000)
                        {
                            intCounter = 238;
                            intTempSoundersType = intCounter + 80;
                        }
                    }
                    else if (intPacketNumber == 9)
                    {
                        if (udtFACP is FacpES50)
                        {
                            return 0;
                        }
                        if (udtFACP is FacpES200)
                        {
                            return 0;
                        }
                        if (udtFACP is FacpES1000)
                        {
                            intCounter = 318;
                            intTempSoundersType = intCounter + 79;
                        }
                    }
                    else if (intPacketNumber == 10)
                    {
                        if (udtFACP is FacpES50)
                        {
                            return 0;
                        }
                        if (udtFACP is FacpES200)
                        {
                            return 0;
                        }
                        if (udtFACP is FacpES1000)
                        {
                            intCounter = 397;
                            intTempSoundersType = intCounter + 80;
                        }
                    }
                    bool bIsHeatDetector = false;
                    bool bIsPhoDetector = false;
                    // Each index in the range produces one record. Null and addressless detectors
                    // produce the fixed empty record, so the number of records written equals the
                    // size of the range unless a record fails.
                    for (int temp = intCounter; temp < intTempSoundersType; temp++)
                    {
                        // An exception from one detector is caught at the end of this try, and the
                        // loop goes on to the next index, so the method can still return 0 after a
                        // record failed.
                        try
                        {
                            bIsHeatDetector = false;
                            bIsPhoDetector = false;
                            //---------------------------------------
                            if (udtFACP.deviceConfigData.detector[temp] != null)
                            {
                                // A detector counts as present only when DeviceAddress is
                                // non-empty. DeviceInstalled is written first but does not decide
                                // whether the full record is built.
                                if (udtFACP.deviceConfigData.detector[temp].DeviceAddress.strFeatureValue != null && udtFACP.deviceConfigData.detector[temp].DeviceAddress.strFeatureValue.Length > 0)
                                {
                                    //------------------------------------------------------------------------
                                    byteRequest[intPacketCount++] = Convert.ToByte(udtFACP.deviceConfigData.detector[temp].DeviceInstalled.strFeatureValue);
                                    // Status "0" is sent as 1. An address listed as disabled by
                                    // zones is sent as 2. Anything else is sent as 0.
                                    if (Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].Status.strFeatureValue) == 0)
                                        byteRequest[intPacketCount++] = Convert.ToByte(1);
                                    //N2k changes
                                    else if (Shared.arListDetAddressesDisabledbyZones.Contains(udtFACP.deviceConfigData.detector[temp].DeviceAddress.strFeatureValue))
                                        byteRequest[intPacketCount++] = Convert.ToByte(2);
                                    else
                                        byteRequest[intPacketCount++] = Convert.ToByte(0);
                                    //------------------------------------------------------------------------
                                    byteRequest[intPacketCount++] = Convert.ToByte(1);
                                    //------------------------------------------------------------------------
                                    intTempDeviceType = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].DeviceTypeDescription.strFeatureValue);
                                    // The device type is parsed as decimal and written as one
                                    // byte, after a fixed class byte of 1 where a module record
                                    // has 2 or 3. A type above 255 throws into the per-record
                                    // catch.
                                    byteRequest[intPacketCount++] = Convert.ToByte(intTempDeviceType);
                                    // Types 26 and 27 are sent with heat sub-types and types 28
                                    // and 29 with photo sub-types. Each writes the device type
                                    // again and then four sub-type bytes, where 88 means not used.
                                    if (intTempDeviceType == 26 || intTempDeviceType == 27)
                                        bIsHeatDetector = true;
                                    else
                                        bIsHeatDetector = false;
                                    if (intTempDeviceType == 28 || intTempDeviceType == 29)
                                        bIsPhoDetector = true;
                                    else
                                        bIsPhoDetector = false;
                                    if (bIsHeatDetector)
                                    {
                                        // The heat record's five bytes are the type again, then
                                        // CO, heat and photo sub-type bytes, then a fixed 88, in
                                        // that order.
                                        for (int intA = 0; intA < 5; intA++)
                                        {
                                            switch (intA)
                                            {
                                                case 0:
                                                    byteRequest[intPacketCount++] = Convert.ToByte(intTempDeviceType);
                                                    break;
                                                case 1:
                                                    // An enabled CO maps event 0 to 14 and event 1 to
                                                    // 20. Any other event, or a CO that is not enabled,
                                                    // gives 88.
                                                    if (Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.CO.COEnable.strFeatureValue.Trim()) > 0)
                                                    {
                                                        if (Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.CO.COEvent.strFeatureValue.Trim()) == 0)
                                                            byteRequest[intPacketCount++] = Convert.ToByte(14);//CO Low Level
                                                        else if (Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.CO.COEvent.strFeatureValue.Trim()) == 1)
                                                            byteRequest[intPacketCount++] = Convert.ToByte(20);//CO High Level
                                                        else
                                                            byteRequest[intPacketCount++] = Convert.ToByte(88);//CO Not Used
                                                    }
                                                    else
                                                    {
                                                        byteRequest[intPacketCount++] = Convert.ToByte(88);//CO Not Used
                                                    }
                                                    break;
                                                case 2:
                                                    // An enabled heat sensor with event 0 gives 8; any
                                                    // other event, or a disabled heat sensor, gives 88.
                                                    if (Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.Heat.HeatEnable.strFeatureValue.Trim()) > 0)
                                                    {
                                                        if (Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.Heat.HeatEvent.strFeatureValue.Trim()) == 0)
                                                            byteRequest[intPacketCount++] = Convert.ToByte(8);// Heat High Level
                                                        else
                                                            byteRequest[intPacketCount++] = Convert.ToByte(88);//Heat Not Used
                                                    }
                                                    else
                                                    {
                                                        byteRequest[intPacketCount++] = Convert.ToByte(88);//Heat Not Used
                                                    }
                                                    break;
                                                case 3:
                                                    // An enabled photo sensor maps events 0, 1 and 2 to
                                                    // 4, 16 and 18; anything else gives 88.
                                                    if (Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.Photo.PhotoEnable.strFeatureValue.Trim()) > 0)
                                                    {
                                                        if (Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.Photo.PhotoEvent.strFeatureValue.Trim()) == 0)
                                                            byteRequest[intPacketCount++] = Convert.ToByte(4);// Photo low Level
                                                        else if (Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.Photo.PhotoEvent.strFeatureValue.Trim()) == 1)
                                                            byteRequest[intPacketCount++] = Convert.ToByte(16);// Photo high Level
                                                        else if (Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.Photo.PhotoEvent.strFeatureValue.Trim()) == 2)
                                                            byteRequest[intPacketCount++] = Convert.ToByte(18);// Photo Test Event
                                                        else
                                                            byteRequest[intPacketCount++] = Convert.ToByte(88);//Photo Not Used
                                                    }
                                                    else
                                                    {
                                                        byteRequest[intPacketCount++] = Convert.ToByte(88);//Photo Not Used
                                                    }
                                                    break;
                                                case 4://N2k_Improv
                                                    byteRequest[intPacketCount++] = Convert.ToByte(88);//Heat Rate Not Used
                                                    break;
                                                default: break;
                                            }
                                        }
                                    }
                                    else if (bIsPhoDetector)
                                    {
                                        // The photo record order is type, CO, photo, 88, 88, so
                                        // the photo byte sits one place earlier than in the heat
                                        // record.
                                        for (int intA = 0; intA < 5; intA++)
                                        {
                                            switch (intA)
                                            {
                                                case 0:
                                                    byteRequest[intPacketCount++] = Convert.ToByte(intTempDeviceType);
                                                    break;
                                                case 1:
                                                    if (Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.CO.COEnable.strFeatureValue.Trim()) > 0)
                                                    {
                                                        if (Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.CO.COEvent.strFeatureValue.Trim()) == 0)
                                                            byteRequest[intPacketCount++] = Convert.ToByte(14);//CO Low Level
                                                        else if (Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.CO.COEvent.strFeatureValue.Trim()) == 1)
                                                            byteRequest[intPacketCount++] = Convert.ToByte(20);//CO High Level
                                                        else
                                                            byteRequest[intPacketCount++] = Convert.ToByte(88);//CO Not used
                                                    }
                                                    else
                                                    {
                                                        byteRequest[intPacketCount++] = Convert.ToByte(88);//CO Not Used
                                                    }
                                                    break;
                                                case 2:
                                                    if (Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.Photo.PhotoEnable.strFeatureValue.Trim()) > 0)
                                                    {
                                                        if (Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.Photo.PhotoEvent.strFeatureValue.Trim()) == 0)
                                                            byteRequest[intPacketCount++] = Convert.ToByte(4);// Photo low Level
                                                        else if (Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.Photo.PhotoEvent.strFeatureValue.Trim()) == 1)
                                                            byteRequest[intPacketCount++] = Convert.ToByte(16);// Photo high Level
                                                        else if (Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.Photo.PhotoEvent.strFeatureValue.Trim()) == 2)
                                                            byteRequest[intPacketCount++] = Convert.ToByte(18);// Photo Test Event
                                                        else
                                                            byteRequest[intPacketCount++] = Convert.ToByte(88);//Photo Not used
                                                    }
                                                    else
                                                    {
                                                        byteRequest[intPacketCount++] = Convert.ToByte(88);//Photo Not used
                                                    }
                                                    break;
                                                case 3:
                                                    byteRequest[intPacketCount++] = Convert.ToByte(88);//Photo Rate Not Used
                                                    break;
                                                case 4:
                                                    byteRequest[intPacketCount++] = Convert.ToByte(88);//Photo Rate Not Used
                                                    break;
                                                default: break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        byteRequest[intPacketCount++] = Convert.ToByte(intTempDeviceType);
                                        // Other types write the device type once and skip the four
                                        // sub-type bytes. The skipped bytes keep whatever
                                        // byteRequest already held.
                                        intPacketCount += 4; //4 Sub types are not used and thus skipped in the packet
                                    }

                                    // From the delay timer on, heat, photo and other detector
                                    // types share the same field order again, because each
                                    // sub-type branch above has moved the cursor by five bytes,
                                    // counting the repeated type.
                                    byteRequest[intPacketCount++] = Convert.ToByte(udtFACP.deviceConfigData.detector[temp].Delay_Timer.strFeatureValue);
                                    //----------------------------------
                                    byteRequest[intPacketCount++] = Convert.ToByte(udtFACP.deviceConfigData.detector[temp].AlarmVerificationEnabled.strFeatureValue);
                                    // This fixed 1 after alarm verification, and the fixed zeros
                                    // written from "0" after walk test and after the silenceable
                                    // byte, are the same for every present detector.
                                    byteRequest[intPacketCount++] = Convert.ToByte(1);
                                    byteRequest[intPacketCount++] = Convert.ToByte(udtFACP.deviceConfigData.detector[temp].PreSignalEnabled.strFeatureValue);
                                    byteRequest[intPacketCount++] = Convert.ToByte(udtFACP.deviceConfigData.detector[temp].PASEnabled.strFeatureValue);
                                    byteRequest[intPacketCount++] = Convert.ToByte(udtFACP.deviceConfigData.detector[temp].DeviceWalktestable.strFeatureValue);
                                    byteRequest[intPacketCount++] = Convert.ToByte("0");

                                    // N2k changes - v4.0 changes
                                    if (udtFACP.deviceConfigData.detector[temp].sounderBase.sounderBaseInstalled.strFeatureValue != null)
                                    {
                                        if (Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].sounderBase.sounderBaseInstalled.strFeatureValue.Trim()) > 0)
                                        {
                                            // On v4.0 and v4.2 a silenceable value of "2" (ignore)
                                            // is sent as 1. A detector without a sounder base is
                                            // always sent as 0.
                                            if (bool40versionFirmware || bool42versionFirmware)
                                            {
                                                if (udtFACP.deviceConfigData.detector[temp].DeviceSilenceable.strFeatureValue == "2")
                                                {
                                                    //N2k New Firmware method of dealing with "Ignore" for device programming configuration
                                                    byteRequest[intPacketCount++] = Convert.ToByte(1);
                                                }
                                                else
                                                {
                                                    byteRequest[intPacketCount++] = Convert.ToByte(udtFACP.deviceConfigData.detector[temp].DeviceSilenceable.strFeatureValue);
                                                }
                                            }
                                            else
                                            {
                                                byteRequest[intPacketCount++] = Convert.ToByte(udtFACP.deviceConfigData.detector[temp].DeviceSilenceable.strFeatureValue);
                                            }
                                        }
                                        else
                                            byteRequest[intPacketCount++] = Convert.ToByte(0);
                                    }
                                    else
                                        byteRequest[intPacketCount++] = Convert.ToByte(0);

                                    byteRequest[intPacketCount++] = Convert.ToByte("0");
                                    byteRequest[intPacketCount++] = Convert.ToByte(udtFACP.deviceConfigData.detector[temp].Wireless.strFeatureValue);

                                    //---------------------------------
                                    if (udtFACP.deviceConfigData.detector[temp].CustomLabel.strFeatureValue != null && udtFACP.deviceConfigData.detector[temp].CustomLabel.strFeatureValue.Length > 0)
                                    {
                                        // Two flag bytes come before the label. The first is 1
                                        // when a custom label exists and 0 otherwise, and the
                                        // second is 1 in both cases.
                                        byteRequest[intPacketCount++] = Convert.ToByte("1");
                                        byteRequest[intPacketCount++] = Convert.ToByte("1");
                                        // The label is truncated to 20 characters in udtFACP
                                        // itself. It is then sent after the flag bytes as 21 bytes
                                        // padded with spaces.
                                        udtFACP.deviceConfigData.detector[temp].CustomLabel.strFeatureValue = udtFACP.deviceConfigData.detector[temp].CustomLabel.strFeatureValue.Length > 20 ? udtFACP.deviceConfigData.detector[temp].CustomLabel.strFeatureValue.Substring(0, 20) : udtFACP.deviceConfigData.detector[temp].CustomLabel.strFeatureValue;
                                        // After truncation the label has at most 20 characters, so
                                        // at least one space always follows it in the 21-byte
                                        // field. A 5-character label is 5 bytes then 16 spaces,
                                        // and a 20-character label is 20 bytes then one space.
                                        bytesRequest = encoding.GetBytes(udtFACP.deviceConfigData.detector[temp].CustomLabel.strFeatureValue);
                                        int slength = bytesRequest.Length;
                                        if (bytesRequest.Length != 0)
                                        {
                                            for (int i = 0; i < bytesRequest.Length; i++)
                                            {
                                                byteRequest[intPacketCount++] = bytesRequest[i];
                                            }
                                        }
                                        if (bytesRequest.Length < 21)
                                        {
                                            for (int i = bytesRequest.Length; i < 21; i++)
                                            {
                                                byteRequest[intPacketCount++] = Convert.ToByte(32);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        byteRequest[intPacketCount++] = Convert.ToByte(0);
                                        byteRequest[intPacketCount++] = Convert.ToByte("1");
                                        // With no label, the flag is 0 and 21 spaces are sent so
                                        // the record keeps its length.
                                        bytesRequest = encoding.GetBytes(strCustomLabel);
                                        if (bytesRequest.Length != 0)
                                        {
                                            for (int i = 0; i < bytesRequest.Length; i++)
                                            {
                                                byteRequest[intPacketCount++] = bytesRequest[i];
                                            }
                                        }
                                        if (bytesRequest.Length < 21)
                                        {
                                            for (int i = bytesRequest.Length; i < 21; i++)
                                            {
                                                byteRequest[intPacketCount++] = Convert.ToByte(32);
                                            }
                                        }
                                    }
                                    //---------------------------------
                                    if (udtFACP.deviceConfigData.detector[temp].Zone1.strFeatureValue != null)
                                    {
                                        // Zone slots are two bytes each. A null or blank zone is
                                        // sent as 255, 255.
                                        if (udtFACP.deviceConfigData.detector[temp].Zone1.strFeatureValue.Trim().Length == 0)
                                        {
                                            byteRequest[intPacketCount++] = 255;
                                            byteRequest[intPacketCount++] = 255;
                                        }
                                        else
                                        {
                                            //----------------------
                                            intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].Zone1.strFeatureValue);
                                            // Zone text is parsed as decimal, so "7" goes into the
                                            // two-byte slot as 7. A value of only spaces was
                                            // caught by the Trim test above and sent as 255, 255.
                                            Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                            intPacketCount++;
                                        }
                                    }
                                    else
                                    {
                                        byteRequest[intPacketCount++] = 255;
                                        byteRequest[intPacketCount++] = 255;
                                    }
                                    if (udtFACP.deviceConfigData.detector[temp].Zone2.strFeatureValue != null)
                                    {
                                        if (udtFACP.deviceConfigData.detector[temp].Zone2.strFeatureValue.Trim().Length == 0)
                                        {
                                            byteRequest[intPacketCount++] = 255;

                                            byteRequest[intPacketCount++] = 255;
                                        }
                                        else
                                        {
                                            //----------------------
                                            intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].Zone2.strFeatureValue);
                                            Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                            intPacketCount++;
                                        }
                                    }
                                    else
                                    {
                                        byteRequest[intPacketCount++] = 255;
                                        byteRequest[intPacketCount++] = 255;
                                    }
                                    if (udtFACP.deviceConfigData.detector[temp].Zone3.strFeatureValue != null)
                                    {
                                        if (udtFACP.deviceConfigData.detector[temp].Zone3.strFeatureValue.Trim().Length == 0)
                                        {
                                            byteRequest[intPacketCount++] = 255;

                                            byteRequest[intPacketCount++] = 255;
                                        }
                                        else
                                        {
                                            //----------------------
                                            intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].Zone3.strFeatureValue);
                                            Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                            intPacketCount++;
                                        }
                                    }
                                    else
                                    {
                                        byteRequest[intPacketCount++] = 255;

                                        byteRequest[intPacketCount++] = 255;
                                    }
                                    if (udtFACP.deviceConfigData.detector[temp].Zone4.strFeatureValue != null)
                                    {
                                        if (udtFACP.deviceConfigData.detector[temp].Zone4.strFeatureValue.Trim().Length == 0)
                                        {
                                            byteRequest[intPacketCount++] = 255;
                                            byteRequest[intPacketCount++] = 255;
                                        }
                                        else
                                        {
                                            //----------------------
                                            intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].Zone4.strFeatureValue);
                                            Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                            intPacketCount++;
                                        }
                                    }
                                    else
                                    {
                                        byteRequest[intPacketCount++] = 255;

                                        byteRequest[intPacketCount++] = 255;
                                    }
                                    if (udtFACP.deviceConfigData.detector[temp].Zone5.strFeatureValue != null)
                                    {
                                        if (udtFACP.deviceConfigData.detector[temp].Zone5.strFeatureValue.Trim().Length == 0)
                                        {
                                            byteRequest[intPacketCount++] = 255;

                                            byteRequest[intPacketCount++] = 255;
                                        }
                                        else
                                        {
                                            //------------------------
                                            intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].Zone5.strFeatureValue);
                                            Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                            intPacketCount++;
                                        }
                                    }
                                    else
                                    {
                                        byteRequest[intPacketCount++] = 255;
                                        byteRequest[intPacketCount++] = 255;
                                    }
                                    // Heat and photo types add five 10-byte sub-type zone groups.
                                    // Groups for sub-types not used are filled by the align
                                    // helper, with 255 or 0. Other types add the five main zones
                                    // again and then the align helper with 40.
                                    if (bIsHeatDetector)
                                    {
                                        for (int intA = 0; intA < 5; intA++)
                                        {
                                            switch (intA)
                                            {
                                                case 0:
                                                    // For heat types the first group is filled with 255
                                                    // and the last with 0. The CO, heat and photo groups
                                                    // in between each carry that sub-type's five zones,
                                                    // two bytes each, with 255, 255 for a null or blank
                                                    // zone.
                                                    Shared.AlignHalfword(10, ref byteRequest, (byte)255, ref intPacketCount);
                                                    break;
                                                case 1:
                                                    if (udtFACP.deviceConfigData.detector[temp].fireCO.CO.Zone1.strFeatureValue == null)
                                                    {
                                                        byteRequest[intPacketCount++] = 255;
                                                        byteRequest[intPacketCount++] = 255;
                                                    }
                                                    else
                                                    {
                                                        if (udtFACP.deviceConfigData.detector[temp].fireCO.CO.Zone1.strFeatureValue.Trim().Length == 0)
                                                        {
                                                            byteRequest[intPacketCount++] = 255;
                                                            byteRequest[intPacketCount++] = 255;
                                                        }
                                                        else
                                                        {
                                                            //---------------------------
                                                            intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.CO.Zone1.strFeatureValue);
                                                            Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                            intPacketCount++;
                                                        }
                                                    }
                                                    if (udtFACP.deviceConfigData.detector[temp].fireCO.CO.Zone2.strFeatureValue == null)
                                                    {
                                                        byteRequest[intPacketCount++] = 255;
                                                        byteRequest[intPacketCount++] = 255;
                                                    }
                                                    else
                                                    {
                                                        if (udtFACP.deviceConfigData.detector[temp].fireCO.CO.Zone2.strFeatureValue.Trim().Length == 0)
                                                        {
                                                            byteRequest[intPacketCount++] = 255;
                                                            byteRequest[intPacketCount++] = 255;
                                                        }
                                                        else
                                                        {
                                                            //---------------------------
                                                            intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.CO.Zone2.strFeatureValue);
                                                            Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                            intPacketCount++;
                                                        }
                                                    }
                                                    if (udtFACP.deviceConfigData.detector[temp].fireCO.CO.Zone3.strFeatureValue == null)
                                                    {
                                                        byteRequest[intPacketCount++] = 255;
                                                        byteRequest[intPacketCount++] = 255;
                                                    }
                                                    else
                                                    {
                                                        if (udtFACP.deviceConfigData.detector[temp].fireCO.CO.Zone3.strFeatureValue.Trim().Length == 0)
                                                        {
                                                            byteRequest[intPacketCount++] = 255;
                                                            byteRequest[intPacketCount++] = 255;
                                                        }
                                                        else
                                                        {
                                                            //---------------------------
                                                            intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.CO.Zone3.strFeatureValue);
                                                            Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                            intPacketCount++;
                                                        }
                                                    }
                                                    if (udtFACP.deviceConfigData.detector[temp].fireCO.CO.Zone4.strFeatureValue == null)
                                                    {
                                                        byteRequest[intPacketCount++] = 255;
                                                        byteRequest[intPacketCount++] = 255;
                                                    }
                                                    else
                                                    {
                                                        if (udtFACP.deviceConfigData.detector[temp].fireCO.CO.Zone4.strFeatureValue.Trim().Length == 0)
                                                        {
                                                            byteRequest[intPacketCount++] = 255;
                                                            byteRequest[intPacketCount++] = 255;
                                                        }
                                                        else
                                                        {
                                                            //---------------------------
                                                            intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.CO.Zone4.strFeatureValue);
                                                            Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                            intPacketCount++;
                                                        }
                                                    }
                                                    if (udtFACP.deviceConfigData.detector[temp].fireCO.CO.Zone5.strFeatureValue == null)
                                                    {
                                                        byteRequest[intPacketCount++] = 255;
                                                        byteRequest[intPacketCount++] = 255;
                                                    }
                                                    else
                                                    {
                                                        if (udtFACP.deviceConfigData.detector[temp].fireCO.CO.Zone5.strFeatureValue.Trim().Length == 0)
                                                        {
                                                            byteRequest[intPacketCount++] = 255;
                                                            byteRequest[intPacketCount++] = 255;
                                                        }
                                                        else
                                                        {
                                                            //---------------------------
                                                            intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.CO.Zone5.strFeatureValue);
                                                            Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                            intPacketCount++;
                                                        }
                                                    }
                                                    break;
                                                case 2:
                                                    if (udtFACP.deviceConfigData.detector[temp].fireCO.Heat.Zone1.strFeatureValue == null)
                                                    {
                                                        byteRequest[intPacketCount++] = 255;
                                                        byteRequest[intPacketCount++] = 255;
                                                    }
                                                    else
                                                    {
                                                        if (udtFACP.deviceConfigData.detector[temp].fireCO.Heat.Zone1.strFeatureValue.Trim().Length == 0)
                                                        {
                                                            byteRequest[intPacketCount++] = 255;
                                                            byteRequest[intPacketCount++] = 255;
                                                        }
                                                        else
                                                        {
                                                            //---------------------------
                                                            intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.Heat.Zone1.strFeatureValue);
                                                            Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                            intPacketCount++;
                                                        }
                                                    }
                                                    if (udtFACP.deviceConfigData.detector[temp].fireCO.Heat.Zone2.strFeatureValue == null)
                                                    {
                                                        byteRequest[intPacketCount++] = 255;
                                                        byteRequest[intPacketCount++] = 255;
                                                    }
                                                    else
                                                    {
                                                        if (udtFACP.deviceConfigData.detector[temp].fireCO.Heat.Zone2.strFeatureValue.Trim().Length == 0)
                                                        {
                                                            byteRequest[intPacketCount++] = 255;
                                                            byteRequest[intPacketCount++] = 255;
                                                        }
                                                        else
                                                        {
                                                            //---------------------------
                                                            intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.Heat.Zone2.strFeatureValue);
                                                            Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                            intPacketCount++;
                                                        }
                                                    }
                                                    if (udtFACP.deviceConfigData.detector[temp].fireCO.Heat.Zone3.strFeatureValue == null)
                                                    {
                                                        byteRequest[intPacketCount++] = 255;
                                                        byteRequest[intPacketCount++] = 255;
                                                    }
                                                    else
                                                    {
                                                        if (udtFACP.deviceConfigData.detector[temp].fireCO.Heat.Zone3.strFeatureValue.Trim().Length == 0)
                                                        {
                                                            byteRequest[intPacketCount++] = 255;
                                                            byteRequest[intPacketCount++] = 255;
                                                        }
                                                        else
                                                        {
                                                            //---------------------------
                                                            intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.Heat.Zone3.strFeatureValue);
                                                            Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                            intPacketCount++;
                                                        }
                                                    }
                                                    if (udtFACP.deviceConfigData.detector[temp].fireCO.Heat.Zone4.strFeatureValue == null)
                                                    {
                                                        byteRequest[intPacketCount++] = 255;
                                                        byteRequest[intPacketCount++] = 255;
                                                    }
                                                    else
                                                    {
                                                        if (udtFACP.deviceConfigData.detector[temp].fireCO.Heat.Zone4.strFeatureValue.Trim().Length == 0)
                                                        {
                                                            byteRequest[intPacketCount++] = 255;
                                                            byteRequest[intPacketCount++] = 255;
                                                        }
                                                        else
                                                        {
                                                            //---------------------------
                                                            intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.Heat.Zone4.strFeatureValue);
                                                            Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                            intPacketCount++;
                                                        }
                                                    }
                                                    if (udtFACP.deviceConfigData.detector[temp].fireCO.Heat.Zone5.strFeatureValue == null)
                                                    {
                                                        byteRequest[intPacketCount++] = 255;
                                                        byteRequest[intPacketCount++] = 255;
                                                    }
                                                    else
                                                    {
                                                        if (udtFACP.deviceConfigData.detector[temp].fireCO.Heat.Zone5.strFeatureValue.Trim().Length == 0)
                                                        {
                                                            byteRequest[intPacketCount++] = 255;
                                                            byteRequest[intPacketCount++] = 255;
                                                        }
                                                        else
                                                        {
                                                            //---------------------------
                                                            intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.Heat.Zone5.strFeatureValue);
                                                            Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                            intPacketCount++;
                                                        }
                                                    }
                                                    break;
                                                case 3:
                                                    if (udtFACP.deviceConfigData.detector[temp].fireCO.Photo.Zone1.strFeatureValue == null)
                                                    {
                                                        byteRequest[intPacketCount++] = 255;
                                                        byteRequest[intPacketCount++] = 255;
                                                    }
                                                    else
                                                    {
                                                        if (udtFACP.deviceConfigData.detector[temp].fireCO.Photo.Zone1.strFeatureValue.Trim().Length == 0)
                                                        {
                                                            byteRequest[intPacketCount++] = 255;
                                                            byteRequest[intPacketCount++] = 255;
                                                        }
                                                        else
                                                        {
                                                            //---------------------------
                                                            intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.Photo.Zone1.strFeatureValue);
                                                            Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                            intPacketCount++;
                                                        }
                                                    }
                                                    if (udtFACP.deviceConfigData.detector[temp].fireCO.Photo.Zone2.strFeatureValue == null)
                                                    {
                                                        byteRequest[intPacketCount++] = 255;
                                                        byteRequest[intPacketCount++] = 255;
                                                    }
                                                    else
                                                    {
                                                        if (udtFACP.deviceConfigData.detector[temp].fireCO.Photo.Zone2.strFeatureValue.Trim().Length == 0)
                                                        {
                                                            byteRequest[intPacketCount++] = 255;
                                                            byteRequest[intPacketCount++] = 255;
                                                        }
                                                        else
                                                        {
                                                            //---------------------------
                                                            intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.Photo.Zone2.strFeatureValue);
                                                            Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                            intPacketCount++;
                                                        }
                                                    }
                                                    if (udtFACP.deviceConfigData.detector[temp].fireCO.Photo.Zone3.strFeatureValue == null)
                                                    {
                                                        byteRequest[intPacketCount++] = 255;
                                                        byteRequest[intPacketCount++] = 255;
                                                    }
                                                    else
                                                    {
                                                        if (udtFACP.deviceConfigData.detector[temp].fireCO.Photo.Zone3.strFeatureValue.Trim().Length == 0)
                                                        {
                                                            byteRequest[intPacketCount++] = 255;
                                                            byteRequest[intPacketCount++] = 255;
                                                        }
                                                        else
                                                        {
                                                            //---------------------------
                                                            intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.Photo.Zone3.strFeatureValue);
                                                            Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                            intPacketCount++;
                                                        }
                                                    }
                                                    if (udtFACP.deviceConfigData.detector[temp].fireCO.Photo.Zone4.strFeatureValue == null)
                                                    {
                                                        byteRequest[intPacketCount++] = 255;
                                                        byteRequest[intPacketCount++] = 255;
                                                    }
                                                    else
                                                    {
                                                        if (udtFACP.deviceConfigData.detector[temp].fireCO.Photo.Zone4.strFeatureValue.Trim().Length == 0)
                                                        {
                                                            byteRequest[intPacketCount++] = 255;
                                                            byteRequest[intPacketCount++] = 255;
                                                        }
                                                        else
                                                        {
                                                            //---------------------------
                                                            intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.Photo.Zone4.strFeatureValue);
                                                            Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                            intPacketCount++;
                                                        }
                                                    }
                                                    if (udtFACP.deviceConfigData.detector[temp].fireCO.Photo.Zone5.strFeatureValue == null)
                                                    {
                                                        byteRequest[intPacketCount++] = 255;
                                                        byteRequest[intPacketCount++] = 255;
                                                    }
                                                    else
                                                    {
                                                        if (udtFACP.deviceConfigData.detector[temp].fireCO.Photo.Zone5.strFeatureValue.Trim().Length == 0)
                                                        {
                                                            byteRequest[intPacketCount++] = 255;
                                                            byteRequest[intPacketCount++] = 255;
                                                        }
                                                        else
                                                        {
                                                            //---------------------------
                                                            intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.Photo.Zone5.strFeatureValue);
                                                            Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                            intPacketCount++;
                                                        }
                                                    }
                                                    break;
                                                case 4:
                                                    Shared.AlignHalfword(10, ref byteRequest, (byte)0, ref intPacketCount);
                                                    break;
                                                default: break;
                                            }
                                        }
                                    }
                                    else if (bIsPhoDetector)
                                    {
                                        // For photo types only the CO and photo groups carry
                                        // zones. The first group uses 255 and the last two use 0,
                                        // matching the photo record's two trailing 88 bytes.
                                        for (int intA = 0; intA < 5; intA++)
                                        {
                                            switch (intA)
                                            {
                                                case 0:
                                                    Shared.AlignHalfword(10, ref byteRequest, (byte)255, ref intPacketCount);
                                                    break;
                                                case 1:
                                                    if (udtFACP.deviceConfigData.detector[temp].fireCO.CO.Zone1.strFeatureValue == null)
                                                    {
                                                        byteRequest[intPacketCount++] = 255;
                                                        byteRequest[intPacketCount++] = 255;
                                                    }
                                                    else
                                                    {
                                                        if (udtFACP.deviceConfigData.detector[temp].fireCO.CO.Zone1.strFeatureValue.Trim().Length == 0)
                                                        {
                                                            byteRequest[intPacketCount++] = 255;
                                                            byteRequest[intPacketCount++] = 255;
                                                        }
                                                        else
                                                        {
                                                            //---------------------------
                                                            intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.CO.Zone1.strFeatureValue);
                                                            Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                            intPacketCount++;
                                                        }
                                                    }
                                                    if (udtFACP.deviceConfigData.detector[temp].fireCO.CO.Zone2.strFeatureValue == null)
                                                    {
                                                        byteRequest[intPacketCount++] = 255;
                                                        byteRequest[intPacketCount++] = 255;
                                                    }
                                                    else
                                                    {
                                                        if (udtFACP.deviceConfigData.detector[temp].fireCO.CO.Zone2.strFeatureValue.Trim().Length == 0)
                                                        {
                                                            byteRequest[intPacketCount++] = 255;
                                                            byteRequest[intPacketCount++] = 255;
                                                        }
                                                        else
                                                        {
                                                            //---------------------------
                                                            intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.CO.Zone2.strFeatureValue);
                                                            Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                            intPacketCount++;
                                                        }
                                                    }
                                                    if (udtFACP.deviceConfigData.detector[temp].fireCO.CO.Zone3.strFeatureValue == null)
                                                    {
                                                        byteRequest[intPacketCount++] = 255;
                                                        byteRequest[intPacketCount++] = 255;
                                                    }
                                                    else
                                                    {
                                                        if (udtFACP.deviceConfigData.detector[temp].fireCO.CO.Zone3.strFeatureValue.Trim().Length == 0)
                                                        {
                                                            byteRequest[intPacketCount++] = 255;
                                                            byteRequest[intPacketCount++] = 255;
                                                        }
                                                        else
                                                        {
                                                            //---------------------------
                                                            intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.CO.Zone3.strFeatureValue);
                                                            Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                            intPacketCount++;
                                                        }
                                                    }
                                                    if (udtFACP.deviceConfigData.detector[temp].fireCO.CO.Zone4.strFeatureValue == null)
                                                    {
                                                        byteRequest[intPacketCount++] = 255;
                                                        byteRequest[intPacketCount++] = 255;
                                                    }
                                                    else
                                                    {
                                                        if (udtFACP.deviceConfigData.detector[temp].fireCO.CO.Zone4.strFeatureValue.Trim().Length == 0)
                                                        {
                                                            byteRequest[intPacketCount++] = 255;
                                                            byteRequest[intPacketCount++] = 255;
                                                        }
                                                        else
                                                        {
                                                            //---------------------------
                                                            intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.CO.Zone4.strFeatureValue);
                                                            Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                            intPacketCount++;
                                                        }
                                                    }
                                                    if (udtFACP.deviceConfigData.detector[temp].fireCO.CO.Zone5.strFeatureValue == null)
                                                    {
                                                        byteRequest[intPacketCount++] = 255;
                                                        byteRequest[intPacketCount++] = 255;
                                                    }
                                                    else
                                                    {
                                                        if (udtFACP.deviceConfigData.detector[temp].fireCO.CO.Zone5.strFeatureValue.Trim().Length == 0)
                                                        {
                                                            byteRequest[intPacketCount++] = 255;
                                                            byteRequest[intPacketCount++] = 255;
                                                        }
                                                        else
                                                        {
                                                            //---------------------------
                                                            intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.CO.Zone5.strFeatureValue);
                                                            Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                            intPacketCount++;
                                                        }
                                                    }
                                                    break;
                                                case 2:
                                                    if (udtFACP.deviceConfigData.detector[temp].fireCO.Photo.Zone1.strFeatureValue == null)
                                                    {
                                                        byteRequest[intPacketCount++] = 255;
                                                        byteRequest[intPacketCount++] = 255;
                                                    }
                                                    else
                                                    {
                                                        if (udtFACP.deviceConfigData.detector[temp].fireCO.Photo.Zone1.strFeatureValue.Trim().Length == 0)
                                                        {
                                                            byteRequest[intPacketCount++] = 255;
                                                            byteRequest[intPacketCount++] = 255;
                                                        }
                                                        else
                                                        {
                                                            //---------------------------
                                                            intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.Photo.Zone1.strFeatureValue);
                                                            Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                            intPacketCount++;
                                                        }
                                                    }
                                                    if (udtFACP.deviceConfigData.detector[temp].fireCO.Photo.Zone2.strFeatureValue == null)
                                                    {
                                                        byteRequest[intPacketCount++] = 255;
                                                        byteRequest[intPacketCount++] = 255;
                                                    }
                                                    else
                                                    {
                                                        if (udtFACP.deviceConfigData.detector[temp].fireCO.Photo.Zone2.strFeatureValue.Trim().Length == 0)
                                                        {
                                                            byteRequest[intPacketCount++] = 255;
                                                            byteRequest[intPacketCount++] = 255;
                                                        }
                                                        else
                                                        {
                                                            //---------------------------
                                                            intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.Photo.Zone2.strFeatureValue);
                                                            Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                            intPacketCount++;
                                                        }
                                                    }
                                                    if (udtFACP.deviceConfigData.detector[temp].fireCO.Photo.Zone3.strFeatureValue == null)
                                                    {
                                                        byteRequest[intPacketCount++] = 255;
                                                        byteRequest[intPacketCount++] = 255;
                                                    }
                                                    else
                                                    {
                                                        if (udtFACP.deviceConfigData.detector[temp].fireCO.Photo.Zone3.strFeatureValue.Trim().Length == 0)
                                                        {
                                                            byteRequest[intPacketCount++] = 255;
                                                            byteRequest[intPacketCount++] = 255;
                                                        }
                                                        else
                                                        {
                                                            //---------------------------
                                                            intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.Photo.Zone3.strFeatureValue);
                                                            Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                            intPacketCount++;
                                                        }
                                                    }
                                                    if (udtFACP.deviceConfigData.detector[temp].fireCO.Photo.Zone4.strFeatureValue == null)
                                                    {
                                                        byteRequest[intPacketCount++] = 255;
                                                        byteRequest[intPacketCount++] = 255;
                                                    }
                                                    else
                                                    {
                                                        if (udtFACP.deviceConfigData.detector[temp].fireCO.Photo.Zone4.strFeatureValue.Trim().Length == 0)
                                                        {
                                                            byteRequest[intPacketCount++] = 255;
                                                            byteRequest[intPacketCount++] = 255;
                                                        }
                                                        else
                                                        {
                                                            //---------------------------
                                                            intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.Photo.Zone4.strFeatureValue);
                                                            Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                            intPacketCount++;
                                                        }
                                                    }
                                                    if (udtFACP.deviceConfigData.detector[temp].fireCO.Photo.Zone5.strFeatureValue == null)
                                                    {
                                                        byteRequest[intPacketCount++] = 255;
                                                        byteRequest[intPacketCount++] = 255;
                                                    }
                                                    else
                                                    {
                                                        if (udtFACP.deviceConfigData.detector[temp].fireCO.Photo.Zone5.strFeatureValue.Trim().Length == 0)
                                                        {
                                                            byteRequest[intPacketCount++] = 255;
                                                            byteRequest[intPacketCount++] = 255;
                                                        }
                                                        else
                                                        {
                                                            //---------------------------
                                                            intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].fireCO.Photo.Zone5.strFeatureValue);
                                                            Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                            intPacketCount++;
                                                        }
                                                    }
                                                    break;
                                                case 3:
                                                    Shared.AlignHalfword(10, ref byteRequest, (byte)0, ref intPacketCount);
                                                    break;
                                                case 4:
                                                    Shared.AlignHalfword(10, ref byteRequest, (byte)0, ref intPacketCount);
                                                    break;
                                                default: break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Other detector types repeat the five main zone slots in
                                        // the place where heat and photo types put their sub-type
                                        // groups, so the same zones appear twice in the record.
                                        if (udtFACP.deviceConfigData.detector[temp].Zone1.strFeatureValue != null)
                                        {
                                            if (udtFACP.deviceConfigData.detector[temp].Zone1.strFeatureValue.Length == 0)
                                            {
                                                byteRequest[intPacketCount++] = 255;
                                                byteRequest[intPacketCount++] = 255;
                                            }
                                            else
                                            {
                                                //--------------------------
                                                intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].Zone1.strFeatureValue);
                                                Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                intPacketCount++;
                                            }
                                        }
                                        else
                                        {
                                            byteRequest[intPacketCount++] = 255;
                                            byteRequest[intPacketCount++] = 255;
                                        }
                                        if (udtFACP.deviceConfigData.detector[temp].Zone2.strFeatureValue != null)
                                        {
                                            if (udtFACP.deviceConfigData.detector[temp].Zone2.strFeatureValue.Length == 0)
                                            {
                                                byteRequest[intPacketCount++] = 255;
                                                byteRequest[intPacketCount++] = 255;
                                            }
                                            else
                                            {
                                                //--------------------------
                                                intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].Zone2.strFeatureValue);
                                                Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                intPacketCount++;
                                            }
                                        }
                                        else
                                        {
                                            byteRequest[intPacketCount++] = 255;
                                            byteRequest[intPacketCount++] = 255;
                                        }
                                        if (udtFACP.deviceConfigData.detector[temp].Zone3.strFeatureValue != null)
                                        {
                                            if (udtFACP.deviceConfigData.detector[temp].Zone3.strFeatureValue.Length == 0)
                                            {
                                                byteRequest[intPacketCount++] = 255;
                                                byteRequest[intPacketCount++] = 255;
                                            }
                                            else
                                            {
                                                //--------------------------
                                                intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].Zone3.strFeatureValue);
                                                Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                intPacketCount++;
                                            }
                                        }
                                        else
                                        {
                                            byteRequest[intPacketCount++] = 255;
                                            byteRequest[intPacketCount++] = 255;
                                        }
                                        if (udtFACP.deviceConfigData.detector[temp].Zone4.strFeatureValue != null)
                                        {
                                            if (udtFACP.deviceConfigData.detector[temp].Zone4.strFeatureValue.Length == 0)
                                            {
                                                byteRequest[intPacketCount++] = 255;
                                                byteRequest[intPacketCount++] = 255;
                                            }
                                            else
                                            {
                                                //--------------------------
                                                intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].Zone4.strFeatureValue);
                                                Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                intPacketCount++;
                                            }
                                        }
                                        else
                                        {
                                            byteRequest[intPacketCount++] = 255;
                                            byteRequest[intPacketCount++] = 255;
                                        }
                                        if (udtFACP.deviceConfigData.detector[temp].Zone5.strFeatureValue != null)
                                        {
                                            if (udtFACP.deviceConfigData.detector[temp].Zone5.strFeatureValue.Length == 0)
                                            {
                                                byteRequest[intPacketCount++] = 255;
                                                byteRequest[intPacketCount++] = 255;
                                            }
                                            else
                                            {
                                                //--------------------------
                                                intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].Zone5.strFeatureValue);
                                                Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                intPacketCount++;
                                            }
                                        }
                                        else
                                        {
                                            byteRequest[intPacketCount++] = 255;
                                            byteRequest[intPacketCount++] = 255;
                                        }
                                        Shared.AlignHalfword(40, ref byteRequest, (byte)0, ref intPacketCount);
                                    }
                                    //-------------------------------
                                    if (udtFACP.deviceConfigData.detector[temp].sounderBase.sounderBaseInstalled.strFeatureValue == null)
                                        udtFACP.deviceConfigData.detector[temp].sounderBase.sounderBaseInstalled.strFeatureValue = "0";
                                    // A missing sounder base value is stored back as "0". Without
                                    // a sounder base, the sounder section is handed to the align
                                    // helper with 14 instead of writing flag, type, coding, volume
                                    // and zones.
                                    if (Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].sounderBase.sounderBaseInstalled.strFeatureValue.Trim()) > 0)
                                    {
                                        // With a sounder base, the section starts with 1 from
                                        // Convert.ToByte(true), then the stored installed value
                                        // itself, then coding, volume and five zone slots.
                                        byteRequest[intPacketCount++] = Convert.ToByte(true);
                                        byteRequest[intPacketCount++] = Convert.ToByte(udtFACP.deviceConfigData.detector[temp].sounderBase.sounderBaseInstalled.strFeatureValue);
                                        if (Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].Coding.strFeatureValue) > 0)
                                        {
                                            // A stored coding above 0 is raised by 2 before
                                            // sending, so 1 is sent as 3 and 2 as 4, while 0 is
                                            // sent as 0.
                                            byteRequest[intPacketCount++] = Convert.ToByte(Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].Coding.strFeatureValue) + 2); //Increased by 2 because Mark III Temporal is index 0 and 1 while in firmware it is 2 and 3 respectively
                                        }
                                        else
                                        {
                                            byteRequest[intPacketCount++] = Convert.ToByte(udtFACP.deviceConfigData.detector[temp].Coding.strFeatureValue);
                                        }
                                        byteRequest[intPacketCount++] = Convert.ToByte(udtFACP.deviceConfigData.detector[temp].Volume.strFeatureValue);
                                        // The five sounder base zones follow the same
                                        // null-or-blank rule as the main zones, each taking 255,
                                        // 255 when unset.
                                        if (udtFACP.deviceConfigData.detector[temp].sounderBase.Zone1.strFeatureValue == null)
                                        {
                                            byteRequest[intPacketCount++] = 255;
                                            byteRequest[intPacketCount++] = 255;
                                        }
                                        else
                                        {
                                            if (udtFACP.deviceConfigData.detector[temp].sounderBase.Zone1.strFeatureValue.Trim().Length == 0)
                                            {
                                                byteRequest[intPacketCount++] = 255;
                                                byteRequest[intPacketCount++] = 255;
                                            }
                                            else
                                            {
                                                //--------------------
                                                intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].sounderBase.Zone1.strFeatureValue);
                                                Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                intPacketCount++;
                                            }
                                        }
                                        if (udtFACP.deviceConfigData.detector[temp].sounderBase.Zone2.strFeatureValue == null)
                                        {
                                            byteRequest[intPacketCount++] = 255;
                                            byteRequest[intPacketCount++] = 255;
                                        }
                                        else
                                        {
                                            if (udtFACP.deviceConfigData.detector[temp].sounderBase.Zone2.strFeatureValue.Trim().Length == 0)
                                            {
                                                byteRequest[intPacketCount++] = 255;
                                                byteRequest[intPacketCount++] = 255;
                                            }
                                            else
                                            {
                                                //----------------------------------
                                                intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].sounderBase.Zone2.strFeatureValue);
                                                Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                intPacketCount++;
                                            }
                                        }
                                        if (udtFACP.deviceConfigData.detector[temp].sounderBase.Zone3.strFeatureValue == null)
                                        {
                                            byteRequest[intPacketCount++] = 255;
                                            byteRequest[intPacketCount++] = 255;
                                        }
                                        else
                                        {
                                            if (udtFACP.deviceConfigData.detector[temp].sounderBase.Zone3.strFeatureValue.Trim().Length == 0)
                                            {
                                                byteRequest[intPacketCount++] = 255;
                                                byteRequest[intPacketCount++] = 255;
                                            }
                                            else
                                            {
                                                //-------------------

                                                intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].sounderBase.Zone3.strFeatureValue);
                                                Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                intPacketCount++;
                                            }
                                        }
                                        if (udtFACP.deviceConfigData.detector[temp].sounderBase.Zone4.strFeatureValue == null)
                                        {
                                            byteRequest[intPacketCount++] = 255;
                                            byteRequest[intPacketCount++] = 255;
                                        }
                                        else
                                        {
                                            if (udtFACP.deviceConfigData.detector[temp].sounderBase.Zone4.strFeatureValue.Trim().Length == 0)
                                            {
                                                byteRequest[intPacketCount++] = 255;
                                                byteRequest[intPacketCount++] = 255;
                                            }
                                            else
                                            {
                                                //------------------------
                                                intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].sounderBase.Zone4.strFeatureValue);
                                                Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                intPacketCount++;
                                            }
                                        }
                                        if (udtFACP.deviceConfigData.detector[temp].sounderBase.Zone5.strFeatureValue == null)
                                        {
                                            byteRequest[intPacketCount++] = 255;
                                            byteRequest[intPacketCount++] = 255;
                                        }
                                        else
                                        {
                                            if (udtFACP.deviceConfigData.detector[temp].sounderBase.Zone5.strFeatureValue.Trim().Length == 0)
                                            {
                                                byteRequest[intPacketCount++] = 255;
                                                byteRequest[intPacketCount++] = 255;
                                            }
                                            else
                                            {
                                                //----------------------
                                                intConvert = Convert.ToInt32(udtFACP.deviceConfigData.detector[temp].sounderBase.Zone5.strFeatureValue);
                                                Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                intPacketCount++;
                                            }
                                        }
                                    }
                                    else
                                        Shared.AlignHalfword(14, ref byteRequest, (byte)0, ref intPacketCount);
                                }
                                else
                                {
                                    // An empty or addressless slot is 0, 0, 0, 88, 88 followed by
                                    // the align helper with 111, so each slot in the packet keeps
                                    // its position.
                                    byteRequest[intPacketCount++] = 0;
                                    byteRequest[intPacketCount++] = 0;
                                    byteRequest[intPacketCount++] = 0;
                                    byteRequest[intPacketCount++] = Convert.ToByte(88);
                                    byteRequest[intPacketCount++] = Convert.ToByte(88);
                                    Shared.AlignHalfword(111, ref byteRequest, (byte)0, ref intPacketCount);
                                }
                            }
                            else
                            {
                                byteRequest[intPacketCount++] = 0;
                                byteRequest[intPacketCount++] = 0;
                                byteRequest[intPacketCount++] = 0;
                                byteRequest[intPacketCount++] = Convert.ToByte(88);
                                byteRequest[intPacketCount++] = Convert.ToByte(88);
                                Shared.AlignHalfword(111, ref byteRequest, (byte)0, ref intPacketCount);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                else
                {
                    // return construction of module point programming
                    byte[] bytesRequest = new byte[21];
                    // Module records use the same three leading bytes left for the caller and the
                    // same empty-record format as detectors.
                    int intPacketCount = 3;//There are 3 bytes at the start of each packet
                    int intConvert = 0;
                    int intTempDeviceType = 0;
                    int intTempSoundersType = 0;
                    int intCounter = 0;
                    // Module packets are 3, 4, 7, 8, 11 and 12. They cover the same index ranges
                    // per panel model as detector packets 1, 2, 5, 6, 9 and 10.
                    if (intPacketNumber == 3)
                    {
                        if (udtFACP is FacpES50)
                        {
                            intCounter = 0;
                            intTempSoundersType = 50;
                        }
                        else if (udtFACP is FacpES200)
                        {
                            intCounter = 0;
                            intTempSoundersType = 79;
                        }
                        else if (udtFACP is FacpES1000)
                        {
                            intCounter = 0;
                            intTempSoundersType = 79;
                        }
                    }
                    else if (intPacketNumber == 4)
                    {
                        if (udtFACP is FacpES50)
                        {
                            return 0;
                        }
                        if (udtFACP is FacpES200)
                        {
                            intCounter = 79;
                            intTempSoundersType = 99;
                        }
                        else if (udtFACP is FacpES1000)
                        {
                            intCounter = 79;
                            intTempSoundersType = intCounter + 80;
                        }
                    }
                    else if (intPacketNumber == 7)
                    {
                        if (udtFACP is FacpES50)
                        {
                            return 0;
                        }
                        if (udtFACP is FacpES200)
                        {
                            return 0;
                        }
                        if (udtFACP is FacpES1000)
                        {
                            intCounter = 159;
                            intTempSoundersType = intCounter + 79;
                        }
                    }
                    else if (intPacketNumber == 8)
                    {
                        if (udtFACP is FacpES50)
                        {
                            return 0;
                        }
                        if (udtFACP is FacpES200)
                        {
                            return 0;
                        }
                        if (udtFACP is FacpES1000)
                        {
                            intCounter = 238;
                            intTempSoundersType = intCounter + 80;
                        }
                    }
                    else if (intPacketNumber == 11)
                    {
                        if (udtFACP is FacpES50)
                        {
                            return 0;
                        }
                        if (udtFACP is FacpES200)
                        {
                            return 0;
                        }
                        if (udtFACP is FacpES1000)
                        {
                            intCounter = 318;
                            intTempSoundersType = intCounter + 79;
                        }
                    }
                    else if (intPacketNumber == 12)
                    {
                        if (udtFACP is FacpES50)
                        {
                            return 0;
                        }
                        if (udtFACP is FacpES200)
                        {
                            return 0;
                        }
                        if (udtFACP is FacpES1000)
                        {
                            intCounter = 397;
                            intTempSoundersType = intCounter + 80;
                        }
                    }
                    for (int temp = intCounter; temp < intTempSoundersType; temp++)
                    {
                        try
                        {
                            //---------------------------------------
                            if (udtFACP.deviceConfigData.module[temp] != null)
                            {
                                try
                                {
                                    // A module is treated as present on the same test as a
                                    // detector: a non-empty DeviceAddress.
                                    if (udtFACP.deviceConfigData.module[temp].DeviceAddress.strFeatureValue != null && udtFACP.deviceConfigData.module[temp].DeviceAddress.strFeatureValue.Length > 0)
                                    {
                                        byteRequest[intPacketCount++] = Convert.ToByte(udtFACP.deviceConfigData.module[temp].DeviceInstalled.strFeatureValue);
                                        // Status and the disabled-by-zones check follow the
                                        // detector rules, but use the module address list.
                                        if (Convert.ToInt32(udtFACP.deviceConfigData.module[temp].Status.strFeatureValue) == 0)
                                            byteRequest[intPacketCount++] = Convert.ToByte(1);
                                        //N2k changes
                                        else if (Shared.arListModAddressesDisabledbyZones.Contains(udtFACP.deviceConfigData.module[temp].DeviceAddress.strFeatureValue))
                                            byteRequest[intPacketCount++] = Convert.ToByte(2);
                                        else
                                            byteRequest[intPacketCount++] = Convert.ToByte(0);
                                        //------------------------------------------------------------------------
                                        intTempDeviceType = Convert.ToInt32(udtFACP.deviceConfigData.module[temp].DeviceTypeDescription.strFeatureValue);
                                        // The device class byte is 3 for control modules and 2 for
                                        // other modules. The type is then written twice and four
                                        // sub-type bytes are skipped.
                                        if (Shared.IsControlModule(intTempDeviceType))
                                            byteRequest[intPacketCount++] = Convert.ToByte(3);
                                        else
                                            byteRequest[intPacketCount++] = Convert.ToByte(2);
                                        //------------------------------------------------------------------------
                                        byteRequest[intPacketCount++] = Convert.ToByte(intTempDeviceType);
                                        byteRequest[intPacketCount++] = Convert.ToByte(intTempDeviceType);
                                        intPacketCount += 4;
                                        byteRequest[intPacketCount++] = Convert.ToByte(udtFACP.deviceConfigData.module[temp].Delay_Timer.strFeatureValue);
                                        //---------------------------------
                                        byteRequest[intPacketCount++] = Convert.ToByte(0);
                                        byteRequest[intPacketCount++] = Convert.ToByte(0);
                                        byteRequest[intPacketCount++] = Convert.ToByte(udtFACP.deviceConfigData.module[temp].PreSignalEnabled.strFeatureValue);
                                        byteRequest[intPacketCount++] = Convert.ToByte(udtFACP.deviceConfigData.module[temp].PASEnabled.strFeatureValue);
                                        byteRequest[intPacketCount++] = Convert.ToByte(udtFACP.deviceConfigData.module[temp].DeviceWalktestable.strFeatureValue);
                                        byteRequest[intPacketCount++] = Convert.ToByte("0");
                                        //--------------------------
                                        // N2k changes - v4.0 changes
                                        if (bool40versionFirmware || bool42versionFirmware)
                                        {
                                            // Modules apply the v4.0 and v4.2 silenceable rule
                                            // without any sounder base test, so every present
                                            // module sends its silenceable value, with "2" mapped
                                            // to 1 on those firmwares.
                                            if (udtFACP.deviceConfigData.module[temp].DeviceSilenceable.strFeatureValue == "2")
                                            {
                                                //N2k New Firmware method of dealing with "Ignore" for device programming configuration
                                                byteRequest[intPacketCount++] = Convert.ToByte(1);
                                            }
                                            else
                                            {
                                                byteRequest[intPacketCount++] = Convert.ToByte(udtFACP.deviceConfigData.module[temp].DeviceSilenceable.strFeatureValue);
                                            }
                                        }
                                        //-----------------------
                                        else
                                            byteRequest[intPacketCount++] = Convert.ToByte(udtFACP.deviceConfigData.module[temp].DeviceSilenceable.strFeatureValue);
                                        // MNSOverride takes the byte where a detector sends a
                                        // fixed 0, so the Wireless byte stays at the same offset
                                        // in both record kinds.
                                        byteRequest[intPacketCount++] = Convert.ToByte(udtFACP.deviceConfigData.module[temp].MNSOverride.strFeatureValue);
                                        byteRequest[intPacketCount++] = Convert.ToByte(udtFACP.deviceConfigData.module[temp].Wireless.strFeatureValue);
                                        //---------------------------------
                                        if (udtFACP.deviceConfigData.module[temp].CustomLabel.strFeatureValue != null && udtFACP.deviceConfigData.module[temp].CustomLabel.strFeatureValue.Length > 0)
                                        {
                                            byteRequest[intPacketCount++] = Convert.ToByte("1");
                                            byteRequest[intPacketCount++] = Convert.ToByte("1");
                                            // The module label is truncated in udtFACP the same
                                            // way as a detector's, so the caller's model also
                                            // loses the characters past 20.
                                            udtFACP.deviceConfigData.module[temp].CustomLabel.strFeatureValue = udtFACP.deviceConfigData.module[temp].CustomLabel.strFeatureValue.Length > 20 ? udtFACP.deviceConfigData.module[temp].CustomLabel.strFeatureValue.Substring(0, 20) : udtFACP.deviceConfigData.module[temp].CustomLabel.strFeatureValue;
                                            bytesRequest = encoding.GetBytes(udtFACP.deviceConfigData.module[temp].CustomLabel.strFeatureValue);
                                            int slength = bytesRequest.Length;
                                            if (bytesRequest.Length != 0)
                                            {
                                                for (int i = 0; i < bytesRequest.Length; i++)
                                                {
                                                    byteRequest[intPacketCount++] = bytesRequest[i];
                                                }
                                            }
                                            if (bytesRequest.Length < 21)
                                            {
                                                for (int i = bytesRequest.Length; i < 21; i++)
                                                {
                                                    byteRequest[intPacketCount++] = Convert.ToByte(32);
                                                }
                                            }

                                        }
                                        else
                                        {
                                            byteRequest[intPacketCount++] = Convert.ToByte(0);
                                            byteRequest[intPacketCount++] = Convert.ToByte("1");
                                            // The default label is the 21-space constant, so it
                                            // fills the same 21 bytes as a padded custom label.
                                            bytesRequest = encoding.GetBytes(strCustomLabel);
                                            if (bytesRequest.Length != 0)
                                            {
                                                for (int i = 0; i < bytesRequest.Length; i++)
                                                {
                                                    byteRequest[intPacketCount++] = bytesRequest[i];
                                                }
                                            }
                                        }
                                        //---------------------------------
                                        if (udtFACP.deviceConfigData.module[temp].Zone1.strFeatureValue != null)
                                        {
                                            if (udtFACP.deviceConfigData.module[temp].Zone1.strFeatureValue.Trim().Length == 0)
                                            {
                                                byteRequest[intPacketCount++] = 255;
                                                byteRequest[intPacketCount++] = 255;
                                            }
                                            else
                                            {
                                                //-------------------------
                                                intConvert = Convert.ToInt32(udtFACP.deviceConfigData.module[temp].Zone1.strFeatureValue);
                                                Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                intPacketCount++;
                                            }
                                        }
                                        else
                                        {
                                            byteRequest[intPacketCount++] = 255;
                                            byteRequest[intPacketCount++] = 255;
                                        }
                                        if (udtFACP.deviceConfigData.module[temp].Zone2.strFeatureValue != null)
                                        {
                                            if (udtFACP.deviceConfigData.module[temp].Zone2.strFeatureValue.Trim().Length == 0)
                                            {
                                                byteRequest[intPacketCount++] = 255;
                                                byteRequest[intPacketCount++] = 255;
                                            }
                                            else
                                            {
                                                //-------------------------
                                                intConvert = Convert.ToInt32(udtFACP.deviceConfigData.module[temp].Zone2.strFeatureValue);
                                                Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                intPacketCount++;
                                            }
                                        }
                                        else
                                        {
                                            byteRequest[intPacketCount++] = 255;
                                            byteRequest[intPacketCount++] = 255;
                                        }
                                        if (udtFACP.deviceConfigData.module[temp].Zone3.strFeatureValue != null)
                                        {
                                            if (udtFACP.deviceConfigData.module[temp].Zone3.strFeatureValue.Trim().Length == 0)
                                            {
                                                byteRequest[intPacketCount++] = 255;

                                                byteRequest[intPacketCount++] = 255;
                                            }
                                            else
                                            {
                                                //-------------------------
                                                intConvert = Convert.ToInt32(udtFACP.deviceConfigData.module[temp].Zone3.strFeatureValue);
                                                Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                intPacketCount++;
                                            }
                                        }
                                        else
                                        {
                                            byteRequest[intPacketCount++] = 255;
                                            byteRequest[intPacketCount++] = 255;
                                        }
                                        if (udtFACP.deviceConfigData.module[temp].Zone4.strFeatureValue != null)
                                        {
                                            if (udtFACP.deviceConfigData.module[temp].Zone4.strFeatureValue.Trim().Length == 0)
                                            {
                                                byteRequest[intPacketCount++] = 255;
                                                byteRequest[intPacketCount++] = 255;
                                            }
                                            else
                                            {
                                                //-------------------------
                                                intConvert = Convert.ToInt32(udtFACP.deviceConfigData.module[temp].Zone4.strFeatureValue);
                                                Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                intPacketCount++;
                                            }
                                        }
                                        else
                                        {
                                            byteRequest[intPacketCount++] = 255;
                                            byteRequest[intPacketCount++] = 255;
                                        }
                                        if (udtFACP.deviceConfigData.module[temp].Zone5.strFeatureValue != null)
                                        {
                                            if (udtFACP.deviceConfigData.module[temp].Zone5.strFeatureValue.Trim().Length == 0)
                                            {
                                                byteRequest[intPacketCount++] = 255;
                                                byteRequest[intPacketCount++] = 255;
                                            }
                                            else
                                            {
                                                //-------------------------
                                                intConvert = Convert.ToInt32(udtFACP.deviceConfigData.module[temp].Zone5.strFeatureValue);
                                                Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                intPacketCount++;
                                            }
                                        }
                                        else
                                        {
                                            byteRequest[intPacketCount++] = 255;
                                            byteRequest[intPacketCount++] = 255;
                                        }
                                        // The five zones are written a second time, in the place
                                        // where detectors put their sub-type groups or repeated
                                        // zones.
                                        if (udtFACP.deviceConfigData.module[temp].Zone1.strFeatureValue != null)
                                        {
                                            if (udtFACP.deviceConfigData.module[temp].Zone1.strFeatureValue.Trim().Length == 0)
                                            {
                                                byteRequest[intPacketCount++] = 255;
                                                byteRequest[intPacketCount++] = 255;
                                            }
                                            else
                                            {
                                                //-------------------------
                                                intConvert = Convert.ToInt32(udtFACP.deviceConfigData.module[temp].Zone1.strFeatureValue);
                                                Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                intPacketCount++;
                                            }
                                        }
                                        else
                                        {
                                            byteRequest[intPacketCount++] = 255;
                                            byteRequest[intPacketCount++] = 255;
                                        }
                                        if (udtFACP.deviceConfigData.module[temp].Zone2.strFeatureValue != null)
                                        {
                                            if (udtFACP.deviceConfigData.module[temp].Zone2.strFeatureValue.Length == 0)
                                            {
                                                byteRequest[intPacketCount++] = 255;
                                                byteRequest[intPacketCount++] = 255;
                                            }
                                            else
                                            {
                                                //-------------------------
                                                intConvert = Convert.ToInt32(udtFACP.deviceConfigData.module[temp].Zone2.strFeatureValue);
                                                Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                intPacketCount++;
                                            }
                                        }
                                        else
                                        {
                                            byteRequest[intPacketCount++] = 255;
                                            byteRequest[intPacketCount++] = 255;
                                        }
                                        if (udtFACP.deviceConfigData.module[temp].Zone3.strFeatureValue != null)
                                        {
                                            if (udtFACP.deviceConfigData.module[temp].Zone3.strFeatureValue.Length == 0)
                                            {
                                                byteRequest[intPacketCount++] = 255;
                                                byteRequest[intPacketCount++] = 255;
                                            }
                                            else
                                            {
                                                //-------------------------
                                                intConvert = Convert.ToInt32(udtFACP.deviceConfigData.module[temp].Zone3.strFeatureValue);
                                                Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                intPacketCount++;
                                            }
                                        }
                                        else
                                        {
                                            byteRequest[intPacketCount++] = 255;
                                            byteRequest[intPacketCount++] = 255;
                                        }
                                        if (udtFACP.deviceConfigData.module[temp].Zone4.strFeatureValue != null)
                                        {
                                            if (udtFACP.deviceConfigData.module[temp].Zone4.strFeatureValue.Length == 0)
                                            {
                                                byteRequest[intPacketCount++] = 255;
                                                byteRequest[intPacketCount++] = 255;
                                            }
                                            else
                                            {
                                                //-------------------------
                                                intConvert = Convert.ToInt32(udtFACP.deviceConfigData.module[temp].Zone4.strFeatureValue);
                                                Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                intPacketCount++;
                                            }
                                        }
                                        else
                                        {
                                            byteRequest[intPacketCount++] = 255;
                                            byteRequest[intPacketCount++] = 255;
                                        }
                                        if (udtFACP.deviceConfigData.module[temp].Zone5.strFeatureValue != null)
                                        {
                                            if (udtFACP.deviceConfigData.module[temp].Zone5.strFeatureValue.Length == 0)
                                            {
                                                byteRequest[intPacketCount++] = 255;
                                                byteRequest[intPacketCount++] = 255;
                                            }
                                            else
                                            {
                                                //-------------------------
                                                intConvert = Convert.ToInt32(udtFACP.deviceConfigData.module[temp].Zone5.strFeatureValue);
                                                Shared.InsertMSBAndLSB_Zones(intConvert, ref byteRequest, intPacketCount++, false);
                                                intPacketCount++;
                                            }
                                        }
                                        else
                                        {
                                            byteRequest[intPacketCount++] = 255;
                                            byteRequest[intPacketCount++] = 255;
                                        }
                                        // Modules then pass both 40 and 14 to the align helper,
                                        // the same amounts the detector path uses after repeated
                                        // zones and when no sounder base is fitted.
                                        Shared.AlignHalfword(40, ref byteRequest, (byte)0, ref intPacketCount);
                                        Shared.AlignHalfword(14, ref byteRequest, (byte)0, ref intPacketCount);
                                    }
                                    else
                                    {
                                        // An addressless module gets the same empty record as an
                                        // addressless detector. Its own catch means a failure here
                                        // is swallowed instead of returning the module index.
                                        try
                                        {
                                            byteRequest[intPacketCount++] = 0;
                                            byteRequest[intPacketCount++] = 0;
                                            byteRequest[intPacketCount++] = 0;
                                            byteRequest[intPacketCount++] = Convert.ToByte(88);
                                            byteRequest[intPacketCount++] = Convert.ToByte(88);
                                            Shared.AlignHalfword(111, ref byteRequest, (byte)0, ref intPacketCount);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                    // Unlike the detector path, a failure inside a present module
                                    // record returns the module index. A non-zero result here can
                                    // therefore be an index rather than -1.
                                    return temp;
                                }
                            }
                            else
                            {
                                byteRequest[intPacketCount++] = 0;
                                byteRequest[intPacketCount++] = 0;
                                byteRequest[intPacketCount++] = 0;
                                byteRequest[intPacketCount++] = Convert.ToByte(88);
                                byteRequest[intPacketCount++] = Convert.ToByte(88);
                                Shared.AlignHalfword(111, ref byteRequest, (byte)0, ref intPacketCount);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                // Reaching this return gives 0 even if some records hit the per-record catches.
                return 0;//Sucessfull
            }
            catch (Exception)
            {
                return -1;//Failed
            }
        }

        /// <summary>
        /// To get the contact id packet for event code to send to the panel. This is the overriden method.
        /// </summary>
        /// <param name="udtFACP">Panel details.</param>
        /// <param name="byteRequest">byte[] Packet.</param>
        /// <returns>Returns integer value:0 success,-1 falied.</returns>
        internal static int createContactIDPacketSecondary(ref byte[] byteRequest, ref FACP udtFACP)
        {
            try
            {
                byte[] packetSecondary = new byte[1];
                // As in the primary Contact ID builder, strArray and both loops are sized by the
                // shared intEventCodeInputFromProtocol[1].
                string[] strArray = new String[intEventCodeInputFromProtocol[1]];
                //-----------------------
                for (int i = 0; i < intEventCodeInputFromProtocol[1]; i++)
                {
                    // Like the primary builder, codes past the end of the secondary station's
                    // list are sent as "0000".
                    if (i >= udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length || udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue == null)
                    {
                        strArray[i] = strAllzerosFour;
                    }
                    else
                    {
                        // Unlike the primary builder, Length is taken without Trim, so a value
                        // padded with spaces to five characters takes the Substring branch.
                        if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue.Length > 4)
                        {
                            strArray[i] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue.Substring(1, 4);
                        }
                        else
                        {
                            strArray[i] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue;
                        }
                    }
                }
                //-----------------------
                int intCounter = 0;
                // This loop has no per-entry catch. A code that cannot be encoded makes the whole
                // secondary table return -1, and the caller then returns -1 or null.
                for (int i = 0; i < intEventCodeInputFromProtocol[1]; i++)
                {
                    byteRequest[intpacketSequenceEventCode++] = 0;
                    byteRequest[intpacketSequenceEventCode++] = 0;
                    Lower = strArray[intCounter].Substring(0, 2);
                    Upper = strArray[intCounter++].Substring(2);

                    string strTemp = Utility.HexToDec(Lower);

                    intUpper = Int32.Parse(strTemp);

                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);

                    packetSecondary = Utility.GetBytesFromHexString(Upper);

                    byteRequest[intpacketSequenceEventCode++] = packetSecondary[0];
                }

                // With 161 codes this adds 39 empty entries, so the secondary table is also 800
                // bytes. After the primary table and both markers it ends at index 1601 of the
                // event-code buffer.
                for (int i = 0; i < 200 - intEventCodeInputFromProtocol[1]; i++)
                {
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                }

                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// To get the event code packet for event code to send to the panel. This is the overriden method.
        /// </summary>
        /// <param name="udtFACP">Panel details.</param>
        /// <param name="byteRequest">byte[] Packet.</param>
        /// <returns>Returns integer value:0 success,-1 falied.</returns>
        private static int createPacketEventCodeSecondary(ref byte[] byteRequest, ref FACP udtFACP)
        {
            try
            {

                byte[] packetSecondary = new byte[1];

                // Like the primary pulse builder, this one always encodes 161 entries and does not
                // read intEventCodeInputFromProtocol[1].
                string[] strArray = new String[161];

                int intArrayIterator = 0;

                // This loop is bounded by the station's own code count. slots past that count stay
                // unfilled here, while the encoding loop below always walks 161 entries.
                for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; i++)
                {

                    try
                    {

                        if (i < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length)
                        {

                            if ((udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue == null) ||
                            (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue == null))
                            {

                                if (intArrayIterator < 161)
                                {
                                    strArray[intArrayIterator] = strAllzerosFour;

                                    intArrayIterator++;

                                }

                            }

                            else
                            {

                                if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue == "****")
                                    continue;

                                else
                                {
                                    if (intArrayIterator < 161)
                                    {
                                        // Active and Restoral are joined as on the primary. So
                                        // "ET" + "ER" from a v4.0 rename becomes "ETER", which is
                                        // sent in the Third, Fourth, First, Second order as
                                        // 'E','R','E','T', the bytes 0x45 0x52 0x45 0x54.
                                        strArray[intArrayIterator] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue + udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue;

                                        intArrayIterator++;

                                    }

                                }

                            }

                        }

                        else
                        {

                            if (intArrayIterator < 161)
                            {

                                strArray[intArrayIterator] = strAllzerosFour;

                                intArrayIterator++;

                            }

                        }

                    }

                    catch

                    {

                        int j = i;
                    }

                }

                // The fill loop supplies "0000" for every slot past the station's list and for the
                // slots freed by skipped "****" entries.
                for (; intArrayIterator < 161; intArrayIterator++)
                    strArray[intArrayIterator] = strAllzerosFour;

                int intCounter = 0;

                // There is no per-entry catch here. A joined string shorter than four characters
                // makes Substring throw, and the whole table returns -1.
                for (int i = 0; i < 161; i++)
                {

                    //The code is to send data In D6D5D4D3 D2D1D0 order for Slc2000 panel

                    First = strArray[intCounter].Substring(0, 1);

                    Second = strArray[intCounter].Substring(1, 1);

                    Third = strArray[intCounter].Substring(2, 1);

                    Fourth = strArray[intCounter++].Substring(3, 1);

                    // The secondary pulse table uses the Third, Fourth, First, Second order for
                    // every entry. Unlike the primary, it has no exception for 105 to 110.
                    packetSecondary = encoding.GetBytes(Third);

                    byteRequest[intpacketSequenceEventCode++] = packetSecondary[0];

                    packetSecondary = encoding.GetBytes(Fourth);

                    byteRequest[intpacketSequenceEventCode++] = packetSecondary[0];

                    packetSecondary = encoding.GetBytes(First);

                    byteRequest[intpacketSequenceEventCode++] = packetSecondary[0];

                    packetSecondary = encoding.GetBytes(Second);

                    byteRequest[intpacketSequenceEventCode++] = packetSecondary[0];

                }

                // These 39 empty entries bring the secondary pulse table to 200 slots and 800
                // bytes, the same size as the Contact ID layout.
                for (int i = 0; i < 39; i++)
                {

                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);

                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);

                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);

                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);

                }

                //-------------------------------------------

                return 0;

            }

            catch (Exception)
            {
                return -1;

            }
        }

        /// <summary>
        /// The constructor sets nothing beyond the field initialisers, so each instance starts with
        /// its own session, an empty lastCCPMsg and its own encryptor.
        /// </summary>
        public PacketConstructionES_Series()
        {
        }
    }

}
