/*
 * Builds the byte payloads that the download sequence sends to a panel: point records for loop 1
 * and loop 2, the communicator (DACT) fields, zone flags and types, option modules, central
 * station event codes, system settings and user-defined type descriptions. Each packet builder
 * fills a byte array supplied by the caller from the FACP model. Most start at offset 0, but the
 * point and custom data builders start at offset 3, after header bytes the caller has already
 * placed. Each builder returns 0 on success, or -1 when a parse, conversion or index step throws.
 * The panel subtype and ProtocolManager.iFirmwareVer_For_Panels decide the record layout and which
 * type code or zone table converts the stored values. The event code builder reads entry counts
 * and ordering from XML into static arrays and resets a shared static write offset. It writes
 * three format bytes, then calls one helper per station in primary, secondary, third order, so
 * their 300-byte blocks follow one another.
 */
using FACP = Honeywell.Zenvefen.PKPlus.Panel.FACP;
using Facp9600 = Honeywell.Zenvefen.PKPlus.Panel.Facp9600;
using Facp9200 = Honeywell.Zenvefen.PKPlus.Panel.Facp9200;
using Facp9050 = Honeywell.Zenvefen.PKPlus.Panel.Facp9050;
using System;
using System.Windows.Forms;
using System.Text;

/// <summary> 
/// PacketConstrution.cs - Builds the packet of data to be sent to the panel
/// after the configuration packet has been built.
/// </summary>

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// All members are static. The event code helpers share the write offset and the scratch fields
    /// below, so one event code build must finish before another one starts.
    /// </summary>
    public class PacketConstruction9600_2x
    {
        /// <summary>
        /// Set when any central station format above 14 was forced down to 14 during event code
        /// packet building. It is reset at the start of every create9600OEventCodePacket call.
        /// </summary>
        public static bool bIsSia = false;
        /// <summary>
        /// Exactly 21 spaces, the width of the label field. These bytes are copied in full whenever
        /// a record has no custom label or is a default record, which keeps every record the same
        /// length.
        /// </summary>
        private static readonly string strCustomLabel = "                     ";
        /// <summary>
        /// Shared write offset into the event code packet. create9600OEventCodePacket resets it to
        /// 0 and writes the three format bytes at offsets 0 to 2. The primary, secondary and third
        /// helpers then append at this offset in that order, so calling a helper on its own
        /// continues from wherever the last call stopped.
        /// </summary>
        private static int intpacketSequenceEventCode = 0;
        /// <summary>
        /// Scratch value for the first byte of the current event code pair. Each helper overwrites
        /// it before using it, so it carries nothing from one call to the next.
        /// </summary>
        private static int intUpper = 0;
        /// <summary>
        /// Despite the name, this holds everything after the first two characters of the current
        /// code string. In the non-Contact-ID helpers it produces the first byte written for each
        /// entry.
        /// </summary>
        private static string Upper = null;
        /// <summary>
        /// Holds the first two characters of the current code string. In the Contact ID helpers it
        /// produces the first byte of each pair.
        /// </summary>
        private static string Lower = null;
        /// <summary>
        /// ASCII gives one byte per character, so a label of n characters yields exactly n bytes.
        /// Characters outside ASCII are encoded as '?'.
        /// </summary>
        static ASCIIEncoding encoding = new ASCIIEncoding();
        /// <summary>
        /// Holds a clone of the panel taken before defaults are applied for the forced format
        /// change. The finally block of create9600OEventCodePacket copies it back into the caller's
        /// reference. create9600OSystemPacket also assigns the live panel here.
        /// </summary>
        public static FACP objFACPEventCodes;
        /// <summary>
        /// Filled by XmlReaderPK.readXMLForEventCodeUploadDownload. Values are 1-based indexes into
        /// a station's eventCodes, which is why every lookup subtracts 1.
        /// </summary>
        static int[] intEventCodeSequence = new int[1];
        /// <summary>
        /// Index 1 is the number of event code entries sent per station. That number must not
        /// exceed 150, because each station block is padded with zero pairs up to 150 entries.
        /// </summary>
        static int[] intEventCodeInputFromProtocol = new int[2];
        /// <summary>
        /// Set to true when event codes are loaded from the database during a forced format change.
        /// create9600OEventCodePacket clears it at the start of each call, so callers must read it
        /// after that call returns.
        /// </summary>
        public static bool bEventCodeChange = false;
        #region "For_Panel_V2.x"
        #region "Type_Codes_9200"
        /// <summary>
        /// Maps a detector type code to the 2.x firmware set. Codes 1 to 11 and 13 pass through
        /// unchanged and 14 becomes 12. Every other code, including 0 and 12, becomes 4. For
        /// example, 9 gives 9, 14 gives 12 and 20 gives 4.
        /// </summary>
        public static int changeTypeCodesFor_2_X_Version_Detectors(int iTypeCode)
        {
            // Test order: 1 to 11 and 13 return unchanged, and 14 returns 12. All other codes,
            // including 0, 12 and negative values, reach one of the three branches that return 4.
            if (iTypeCode > 0 && iTypeCode < 12)
                return (iTypeCode);
            else if (iTypeCode == 13)
                return (iTypeCode);
            else if (iTypeCode == 14)
                return (iTypeCode - 2);
            else if ((iTypeCode == 12) || (iTypeCode == 16) || (iTypeCode == 18) || (iTypeCode == 20))
                return (4);
            else if ((iTypeCode == 15) || (iTypeCode == 17) || (iTypeCode == 19) || (iTypeCode == 21) || (iTypeCode == 23) || (iTypeCode == 25) || (iTypeCode == 27) || (iTypeCode == 29) || (iTypeCode == 31))
                return (4);
            else
                return (4);
        }



        /// <summary>
        /// Maps a module type code to the 2.x firmware set. The branch order matters: 32 to 35 are
        /// handled before the general 32 to 53 range. Examples: 32 gives 18, 34 gives 32, 40 gives
        /// 26, 54 gives 18, 60 gives 45, 71 gives 53, 76 gives 58, 83 gives 65. Anything not
        /// listed, such as 4 to 31, gives 4.
        /// </summary>
        public static int changeTypeCodesFor_2_X_Version_Modules(int iTypeCode)
        {
            // Worked values for the remaining ranges: 36 gives 22, 53 gives 39, 55 gives 40, 62
            // gives 47, 65 gives 50 and 69 gives 54. Codes 70 and 72 to 75 give 18, 77 gives 59
            // and 82 gives 63. Code 71 is tested ahead of the 70 to 75 branch, which would
            // otherwise turn it into 18.
            if (iTypeCode >= 0 && iTypeCode <= 3)
                return (iTypeCode);
            else if (iTypeCode == 32 || iTypeCode == 33)
                return (iTypeCode - 14);
            else if (iTypeCode == 34 || iTypeCode == 35)
                return 32;
            else if (iTypeCode > 31 && iTypeCode < 54)
                return (iTypeCode - 14);
            else if (iTypeCode == 54)
                return 18;
            else if (iTypeCode > 54 && iTypeCode < 63)
                return (iTypeCode - 15);
            else if (iTypeCode == 63 || iTypeCode == 64)
                return 18;
            else if (iTypeCode == 71)
                return 53;
            else if (iTypeCode > 64 && iTypeCode <= 69)
                return (iTypeCode - 15);
            else if (iTypeCode > 69 && iTypeCode < 76)
                return 18;
            else if (iTypeCode > 75 && iTypeCode < 82)
                return (iTypeCode - 18);
            else if (iTypeCode == 82)
                return 63;
            else if (iTypeCode == 83)
                return (iTypeCode - 18);
            else
                return (4);
        }
        #endregion
        #region "Point_Config_9200"
        /// <summary>
        /// Fills loop 1 point records into byteRequest, starting at offset 3 because the caller has
        /// already placed the header bytes. The entry range comes from the XML packet lengths:
        /// packet 1 uses entries [0] to [1] and any other packet number uses [2] to [3]. Returns -1
        /// if the XML read fails or any field does not convert to a byte.
        /// </summary>
        public static int create9600OPointProgrammingPacketLoop1(ref byte[] byteRequest, ref FACP udtFACP, int intPointType, int intPacketNumber)
        {
            // Everything below runs inside one try. A buffer that is too short, an entry index
            // past the end of the detector or module array, or a field that does not parse ends
            // the call with -1, and bytes already written stay in byteRequest.
            try
            {
                // init the function variables
                int[] intEntrysPerLoop = new int[9];
                // Only indexes 0 to 3 of the nine-entry array are used here. They form two pairs
                // of start and end entry numbers, one pair for each of the two packets that cover
                // loop 1.
                int RetVal = XmlReaderPK.readPacketLengthForPoints(ref intEntrysPerLoop);

                // A failed XML read aborts before any byte is written.
                if (RetVal == -1)
                    return -1;

                // for detectors
                if (intPointType == 1)
                {
                    byte[] byteStringBytes = new byte[21];	// Label bytes
                    // Offset 3 follows the programming major, minor, area and major type bytes
                    // already placed by the caller.
                    int packetSequence = 3;	// We have already added the 
                    // programing major and minor,area number and major type bytes
                    int iTypeCode = 0;
                    // Exclusive end of the entry range for this packet.
                    int loopSequence = 0;
                    // Inclusive first entry of the range for this packet.
                    int index = 0;

                    #region "For_New_Computer_9200"
                    // Worked example: if the XML gave 0 and 79 for packet 1, entries 0 to 78 are
                    // written. That is 79 records of 37 bytes, so 2923 bytes fill offsets 3 to
                    // 2925 on a non-9050 panel.
                    if (intPacketNumber == 1)
                    {
                        index = intEntrysPerLoop[0];
                        loopSequence = intEntrysPerLoop[1];
                    }
                    else
                    {
                        // Every packet number other than 1, including 0 or 3, takes the second
                        // range.
                        index = intEntrysPerLoop[2];
                        loopSequence = intEntrysPerLoop[3];
                    }
                    #endregion

                    // Every detector record has a fixed layout of status, type, an extra 0 byte
                    // (not on 9050), alarm verification, pretrouble walktest, presignal, PAS,
                    // walktest, circuit flag, two label flags, 21 label bytes and 5 zones. That is
                    // 37 bytes per record, or 36 on a 9050. The panel reads records by position,
                    // so every branch must write the same count.
                    for (int i = index; i < loopSequence; i++)
                    {
                        // An entry without a device address is written as a default supervisory
                        // record rather than skipped, so the record count stays fixed.
                        if (udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue != null
                            && udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue.Length > 0)
                        {
                            // set the status - done or not done
                            byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].Status.strFeatureValue);

                            // Convert.ToInt32 turns a null string into 0, which then goes through
                            // the tables below. Text that is not a whole number throws, and the
                            // call returns -1.
                            iTypeCode = Convert.ToInt32(udtFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue);

                            #region "type code changes"

                            // 9050 type codes are sent unchanged. Other panels map code 63 to 32
                            // and otherwise convert for the firmware version.
                            if (udtFACP is Facp9050)
                            {
                                // A stored code above 255 overflows Convert.ToByte and fails the
                                // whole packet.
                                byteRequest[packetSequence++] = Convert.ToByte(iTypeCode);
                            }
                            else
                            {
                                // The 63-to-32 step applies to every non-9050 panel before any
                                // firmware table is consulted, so a stored 63 never reaches the
                                // 2.x or 3.x table here.
                                if (iTypeCode == 63)
                                {
                                    iTypeCode = 32;
                                    byteRequest[packetSequence++] = Convert.ToByte(iTypeCode);
                                }
                                else
                                {
                                    // Only a 9600 on firmware version 3 uses the 3.x table. All
                                    // other non-9050 panels use the 2.x detector table.
                                    if ((ProtocolManager.iFirmwareVer_For_Panels == 3) && (udtFACP is Facp9600))
                                    {
                                        // The 3.x detector table lives in
                                        // PacketConstruction9200UD.
                                        iTypeCode = PacketConstruction9200UD.version_3_xTypesDetectors(iTypeCode);
                                        byteRequest[packetSequence++] = Convert.ToByte(iTypeCode);
                                    }
                                    else
                                    {
                                        // For example, a stored 14 is written as 12 and a stored
                                        // 20 as 4.
                                        iTypeCode = changeTypeCodesFor_2_X_Version_Detectors(iTypeCode);
                                        byteRequest[packetSequence++] = Convert.ToByte(iTypeCode);
                                    }
                                }
                            }
                            #endregion

                            // AdjCoding. for 9600. added extra line
                            if (!(udtFACP is Facp9050))
                                byteRequest[packetSequence++] = 0;

                            // Flag and setting fields are stored as numeric strings and each
                            // becomes one byte. Convert.ToByte turns a null string into 0, and any
                            // value above 255 throws.
                            byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].AlarmVerificationEnabled.strFeatureValue);

                            // Pretrouble Walktest
                            byteRequest[packetSequence++] = 1;

                            // These three bytes keep the order presignal, PAS, walktest, which
                            // matches the record layout described above the loop.
                            byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].PreSignalEnabled.strFeatureValue);
                            byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].PASEnabled.strFeatureValue);
                            byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].DeviceWalktestable.strFeatureValue);


                            // Circuit flag for a record with an address: 0 on a 9050 and 1 on
                            // every other panel.
                            if (udtFACP is Facp9050)
                                byteRequest[packetSequence++] = Convert.ToByte(0);
                            else
                                byteRequest[packetSequence++] = Convert.ToByte(1);

                            // When a label is present, it is sent as ASCII and padded with spaces
                            // (0x20) to 21 bytes. A label longer than 21 bytes is cut to its first
                            // 21 bytes.
                            if (udtFACP.deviceConfigData.detector[i].CustomLabel.strFeatureValue != null && udtFACP.deviceConfigData.detector[i].CustomLabel.strFeatureValue.Length > 0)
                            {
                                // Both label flag bytes are 1 when a custom label is present.
                                byteRequest[packetSequence++] = 1;
                                byteRequest[packetSequence++] = 1; // custom

                                // Each character becomes one byte, so the byte count equals the
                                // label length.
                                byteStringBytes = encoding.GetBytes(udtFACP.deviceConfigData.detector[i].CustomLabel.strFeatureValue);
                                int iStrLength = byteStringBytes.Length;

                                if (byteStringBytes.Length != 0)
                                {
                                    // The j < 21 bound cuts a 30-character label to its first 21
                                    // bytes, and the padding loop below then writes nothing.
                                    for (int j = 0; j < byteStringBytes.Length && j < 21; j++)
                                    {
                                        byteRequest[packetSequence++] = byteStringBytes[j];
                                    }
                                }

                                // Worked example: a 5-character label writes 5 bytes above and 16
                                // spaces here, keeping the field at 21 bytes.
                                if (byteStringBytes.Length < 21)
                                {
                                    for (int k = byteStringBytes.Length; k < 21; k++)
                                    {
                                        byteRequest[packetSequence++] = 0x20;
                                    }
                                }
                            }
                            else
                            {
                                // With no custom label, the 21-space default label is sent
                                // instead. The flags stay 1 so the record keeps the same length.
                                byteRequest[packetSequence++] = 1;
                                byteRequest[packetSequence++] = 1; // custom

                                // The constant holds 21 spaces, so exactly 21 bytes are copied.
                                byteStringBytes = encoding.GetBytes(strCustomLabel);

                                if (byteStringBytes.Length != 0)
                                {
                                    for (int j = 0; j < byteStringBytes.Length; j++)
                                    {
                                        byteRequest[packetSequence++] = byteStringBytes[j];
                                    }
                                }
                            }

                            // set zone 1
                            if (udtFACP.deviceConfigData.detector[i].Zone1.strFeatureValue.Length == 0)
                                byteRequest[packetSequence++] = 0xFF;
                            else
                            {
                                // A zone number above 255, or text that is not numeric, throws and
                                // fails the packet.
                                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone1.strFeatureValue);
                            }

                            // Zones 2 to 5 treat both null and empty values as unassigned and send
                            // 0xFF.
                            if (udtFACP.deviceConfigData.detector[i].Zone2.strFeatureValue != null && udtFACP.deviceConfigData.detector[i].Zone2.strFeatureValue.Length > 0)
                                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone2.strFeatureValue);
                            else
                                byteRequest[packetSequence++] = 0xFF;


                            if (udtFACP.deviceConfigData.detector[i].Zone3.strFeatureValue != null && udtFACP.deviceConfigData.detector[i].Zone3.strFeatureValue.Length > 0)
                                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone3.strFeatureValue);
                            else
                                byteRequest[packetSequence++] = 0xFF;


                            if (udtFACP.deviceConfigData.detector[i].Zone4.strFeatureValue != null && udtFACP.deviceConfigData.detector[i].Zone4.strFeatureValue.Length > 0)
                                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone4.strFeatureValue);
                            else
                                byteRequest[packetSequence++] = 0xFF;



                            if (udtFACP.deviceConfigData.detector[i].Zone5.strFeatureValue != null && udtFACP.deviceConfigData.detector[i].Zone5.strFeatureValue.Length > 0)
                                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone5.strFeatureValue);
                            else
                                byteRequest[packetSequence++] = 0xFF;
                        }	// end of if( udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue != null)
                        else
                        {
                            // set the status - done or not done
                            byteRequest[packetSequence++] = 0;	// entry status

                            // For Init Request
                            byteRequest[packetSequence++] = 0x04;	// Type11 "SUPR"
                            // The extra byte is added here as well, so a default record matches
                            // the length of a filled record on the same panel: 37 bytes, or 36 on
                            // a 9050.
                            if (!(udtFACP is Facp9050))
                                byteRequest[packetSequence++] = 0;
                            byteRequest[packetSequence++] = 0;	// Alarm verification 
                            byteRequest[packetSequence++] = 0x01;	// PreTrouble WalkTest 
                            byteRequest[packetSequence++] = 0;	// PreSignal
                            byteRequest[packetSequence++] = 0x00;	// PAS
                            byteRequest[packetSequence++] = 0x01;	// Walk test 
                            // Default records send circuit flag 0 on every panel. Filled records
                            // send 1 on non-9050 panels.
                            byteRequest[packetSequence++] = Convert.ToByte(0); // 9600 only==> detector circuit
                            byteRequest[packetSequence++] = 0x01; // custom label used 
                            byteRequest[packetSequence++] = 0x01;
                            //-- start
                            byteStringBytes = encoding.GetBytes(strCustomLabel);
                            // This is always true for the 21-space constant, so the loop writes 21
                            // bytes.
                            if (byteStringBytes.Length != 0)
                            {
                                for (int j = 0; j < byteStringBytes.Length; j++)
                                {
                                    byteRequest[packetSequence++] = byteStringBytes[j];
                                }
                            }

                            // Zone 1 of a default record is 0 rather than 0xFF.
                            byteRequest[packetSequence++] = Convert.ToByte(0);
                            // Zones 2 to 5 of a default record are unassigned.
                            byteRequest[packetSequence++] = Convert.ToByte(0xFF);
                            byteRequest[packetSequence++] = Convert.ToByte(0xFF);
                            byteRequest[packetSequence++] = Convert.ToByte(0xFF);
                            byteRequest[packetSequence++] = Convert.ToByte(0xFF);
                            // end to init
                        }	//end of else
                    }	// end of for(int i = 0; i < udtFACP.deviceConfigData.detector.Length; i++)
                }	// end if detector
                // modules
                else
                {
                    // The label buffer and offset rules are the same as in the detector branch.
                    // Any intPointType other than 1 builds module records.
                    byte[] byteStringBytes = new byte[21];	// Label bytes
                    int packetSequence = 3;	// We have already added the 
                    // programing major and minor,area number and major type bytes
                    int iTypeCode = 0;
                    int loopSequence = 0;
                    int index = 0;

                    #region "For_New_Computer_9200"
                    // Module packets use the same XML ranges as detector packets, so each packet
                    // holds the same number of records.
                    if (intPacketNumber == 1)
                    {
                        index = intEntrysPerLoop[0];
                        loopSequence = intEntrysPerLoop[1];
                    }
                    else
                    {
                        index = intEntrysPerLoop[2];
                        loopSequence = intEntrysPerLoop[3];
                    }
                    #endregion

                    // Module records follow the same layout as detectors, except that four setting
                    // bytes replace the detector's five. The four are presignal, PAS, silenceable
                    // and walktest. That makes 36 bytes per record, or 35 on a 9050.
                    for (int i = index; i < loopSequence; i++)
                    {
                        // An empty or null device address gives a default monitor module record
                        // instead of skipping the entry, so the record count stays fixed.
                        if (udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue != null
                            && udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue.Length > 0)
                        {
                            // set the status - done or not done
                            byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].Status.strFeatureValue);

                            // The conversion rule is the same as for detectors: null gives 0, and
                            // non-numeric text fails the packet.
                            iTypeCode = Convert.ToInt32(udtFACP.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue);

                            #region "type code changes"
                            if (udtFACP is Facp9050)
                            {
                                // 9050 module codes go out unchanged. There is no 63-to-32 step
                                // for modules.
                                byteRequest[packetSequence++] = Convert.ToByte(iTypeCode);
                            }
                            else
                            {
                                // Only a 9600 on firmware version 3 uses the 3.x module table. All
                                // other non-9050 panels use the 2.x module table.
                                if ((ProtocolManager.iFirmwareVer_For_Panels == 3) && (udtFACP is Facp9600))
                                {
                                    // Uses the 3.x module table from PacketConstruction9200UD.
                                    iTypeCode = PacketConstruction9200UD.version_3_xTypesModules(iTypeCode);
                                    byteRequest[packetSequence++] = Convert.ToByte(iTypeCode);
                                }
                                else
                                {
                                    // For example, a stored 40 becomes 26 and a stored 76 becomes
                                    // 58, following the 2.x module table.
                                    iTypeCode = changeTypeCodesFor_2_X_Version_Modules(iTypeCode);
                                    byteRequest[packetSequence++] = Convert.ToByte(iTypeCode);
                                }
                            }
                            #endregion

                            // AdjCoding. for 9600.  added extra line
                            if (!(udtFACP is Facp9050))
                                byteRequest[packetSequence++] = 0;
                            // Four setting bytes in fixed order: presignal, PAS, silenceable,
                            // walktest. Each value above 255 fails the packet.
                            byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].PreSignalEnabled.strFeatureValue);
                            byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].PASEnabled.strFeatureValue);
                            byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].DeviceSilenceable.strFeatureValue);
                            byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].DeviceWalktestable.strFeatureValue);


                            if (udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue != null && udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue.Length > 0)
                            {

                                // Both label flags are 1 when a custom label exists.
                                byteRequest[packetSequence++] = 1;
                                byteRequest[packetSequence++] = 1; // custom


                                if (udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue == null)
                                    udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue = "                     ";

                                byteStringBytes = encoding.GetBytes(udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue);
                                int iStrLength = byteStringBytes.Length;

                                if (byteStringBytes.Length != 0)
                                {
                                    // Labels longer than 21 characters are cut at the 21st byte.
                                    for (int j = 0; j < byteStringBytes.Length && j < 21; j++)
                                    {
                                        byteRequest[packetSequence++] = byteStringBytes[j];
                                    }
                                }

                                // Shorter labels are padded with 0x20, so the field is always 21
                                // bytes.
                                if (byteStringBytes.Length < 21)
                                {
                                    for (int j = byteStringBytes.Length; j < 21; j++)
                                    {
                                        byteRequest[packetSequence++] = 0x20;
                                    }
                                }
                            }
                            else
                            {
                                // With no custom label, the flags stay 1 and 21 spaces are sent,
                                // as in the loop 1 detector branch.
                                byteRequest[packetSequence++] = 1;
                                byteRequest[packetSequence++] = 1; // custom						

                                byteStringBytes = encoding.GetBytes(strCustomLabel);

                                if (byteStringBytes.Length != 0)
                                {
                                    for (int j = 0; j < byteStringBytes.Length; j++)
                                    {
                                        byteRequest[packetSequence++] = byteStringBytes[j];
                                    }
                                }
                            }

                            // set zone 1
                            if (udtFACP.deviceConfigData.module[i].Zone1.strFeatureValue.Length == 0)
                                byteRequest[packetSequence++] = 0xFF;
                            else
                            {
                                // A zone value above 255 overflows and fails the packet.
                                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone1.strFeatureValue);
                            }

                            // Null or empty zones 2 to 5 are sent as 0xFF.
                            if (udtFACP.deviceConfigData.module[i].Zone2.strFeatureValue != null && udtFACP.deviceConfigData.module[i].Zone2.strFeatureValue.Length > 0)
                                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone2.strFeatureValue);
                            else
                                byteRequest[packetSequence++] = 0xFF;

                            if (udtFACP.deviceConfigData.module[i].Zone3.strFeatureValue != null && udtFACP.deviceConfigData.module[i].Zone3.strFeatureValue.Length > 0)
                                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone3.strFeatureValue);
                            else
                                byteRequest[packetSequence++] = 0xFF;

                            if (udtFACP.deviceConfigData.module[i].Zone4.strFeatureValue != null && udtFACP.deviceConfigData.module[i].Zone4.strFeatureValue.Length > 0)
                                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone4.strFeatureValue);
                            else
                                byteRequest[packetSequence++] = 0xFF;

                            if (udtFACP.deviceConfigData.module[i].Zone5.strFeatureValue != null && udtFACP.deviceConfigData.module[i].Zone5.strFeatureValue.Length > 0)
                                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone5.strFeatureValue);
                            else
                                byteRequest[packetSequence++] = 0xFF;
                        } // end of if(udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue != null )
                        else
                        {
                            // set the status - done or not done
                            byteRequest[packetSequence++] = 0;	// entry status

                            // The default module type depends on firmware and panel: 0x12 for
                            // firmware 1, 0x16 for a 9050, and 0x20 otherwise. Firmware 1 is
                            // tested first, so it also applies to a 9050.
                            if (ProtocolManager.iFirmwareVer_For_Panels == 1)
                            {
                                // Firmware 1 is tested before the panel type, so a 9050 on
                                // firmware 1 also gets 0x12.
                                byteRequest[packetSequence++] = 0x12; //minitor module has device type as 0
                            }
                            else if (udtFACP is Facp9050)
                            {
                                byteRequest[packetSequence++] = 0x16;	// 9050 Monitor Module has a device type 0x16
                            }
                            else
                            {
                                byteRequest[packetSequence++] = 0x20;	//9200 moniotr module DEVICE TYPE IS 0X20
                            }

                            // The extra byte on non-9050 panels keeps default and filled module
                            // records the same length: 36 bytes, or 35 on a 9050.
                            if (!(udtFACP is Facp9050))
                                byteRequest[packetSequence++] = 0;	// Lamp 
                            byteRequest[packetSequence++] = 0;	// PreSignal 
                            // Default module records on loop 1 send PAS as 1, and silenceable and
                            // walktest as 0.
                            byteRequest[packetSequence++] = 0x01; // PAS
                            byteRequest[packetSequence++] = 0;	// Silenceable 
                            byteRequest[packetSequence++] = 0x00;	// Walk test 
                            // Default module records on loop 1 set both label flags to 1 and carry
                            // the 21-space label.
                            byteRequest[packetSequence++] = 0x01;	// custom label used 
                            byteRequest[packetSequence++] = 0x01;

                            //-- start
                            byteStringBytes = encoding.GetBytes(strCustomLabel);
                            if (byteStringBytes.Length != 0)
                            {
                                for (int j = 0; j < byteStringBytes.Length; j++)
                                {
                                    byteRequest[packetSequence++] = byteStringBytes[j];
                                }
                            }
                            //-- end

                            byteRequest[packetSequence++] = Convert.ToByte(0x00);	// zone1
                            // Zones 2 to 5 of a default module are unassigned.
                            byteRequest[packetSequence++] = Convert.ToByte(0xFF);	// zone2
                            byteRequest[packetSequence++] = Convert.ToByte(0xFF);	// zone3
                            byteRequest[packetSequence++] = Convert.ToByte(0xFF);	// zone4
                            byteRequest[packetSequence++] = Convert.ToByte(0xFF);	// zone5
                            // end to init
                        }
                    }	// end of for(int i = 0; i < udtFACP.deviceConfigData.module.Length; i++)
                }	// end else if (for modules)
            }
            catch (Exception)
            {
                // The exception detail is discarded, so the caller only sees -1.
                return -1;
            }
            // Reached only after every record in the range has been written.
            return 0;
        }
        /// <summary>
        /// Same as the loop 1 builder, but the loop 2 entry ranges are fixed. Packet 1 covers
        /// entries 159 to 237 (79 records) and any other packet number covers 238 to 317 (80
        /// records). The detector and module arrays must hold at least 318 entries.
        /// </summary>
        public static int create9600OPointProgrammingPacketLoop2(ref byte[] byteRequest, ref FACP udtFACP, int intPointType, int intPacketNumber)
        {
            // As on loop 1, any exception, including an entry index beyond the model's arrays,
            // returns -1 and leaves partial output in byteRequest.
            try
            {
                // init the function variables
                int[] intEntrysPerLoop = new int[9];
                // The XML lengths do not set the loop 2 ranges, but a failed read still aborts the
                // call.
                int RetVal = XmlReaderPK.readPacketLengthForPoints(ref intEntrysPerLoop);

                if (RetVal == -1)
                    return -1;

                // for detectors
                if (intPointType == 1)
                {
                    byte[] byteStringBytes = new byte[21];	// Label bytes
                    int packetSequence = 3;	// We have already added the 
                    // programing major and minor,area number and major type bytes
                    int iTypeCode = 0;
                    int loopSequence = 0;
                    int index = 0;

                    #region "For_New_Computer_9200"
                    // Worked example: packet 1 writes 79 records of 37 bytes, which is 2923 bytes
                    // at offsets 3 to 2925. Any other packet writes 80 records, which is 2960
                    // bytes at offsets 3 to 2962.
                    if (intPacketNumber == 1)
                    {
                        index = 159;
                        loopSequence = 238;
                    }
                    else
                    {
                        index = 238;
                        loopSequence = 318;
                    }
                    #endregion

                    // Loop 2 detector records are always 37 bytes: status, type, 0, alarm
                    // verification, 0, presignal, PAS, walktest, enable, two label flags, 21 label
                    // bytes and five zones. There is no 9050 variant.
                    for (int i = index; i < loopSequence; i++)
                    {
                        if (udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue != null
                            && udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue.Length > 0)
                        {
                            // set the status - done or not done
                            byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].Status.strFeatureValue);

                            // Null converts to 0, and non-numeric text fails the packet.
                            iTypeCode = Convert.ToInt32(udtFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue);

                            #region "type code changes"
                            // Loop 2 has no 9050 pass-through and no 63-to-32 step. Every panel
                            // other than a Facp9600 on firmware 3 uses the 2.x table, so a stored
                            // 63 is written as 4.
                            if ((ProtocolManager.iFirmwareVer_For_Panels == 3) && (udtFACP is Facp9600))
                            {
                                iTypeCode = PacketConstruction9200UD.version_3_xTypesDetectors(iTypeCode);
                                byteRequest[packetSequence++] = Convert.ToByte(iTypeCode);
                            }
                            else
                            {
                                iTypeCode = changeTypeCodesFor_2_X_Version_Detectors(iTypeCode);
                                byteRequest[packetSequence++] = Convert.ToByte(iTypeCode);
                            }
                            #endregion

                            // loop 2. for 9600. added extra line
                            byteRequest[packetSequence++] = 0;

                            // Alarm verification is in the same position as on loop 1.
                            byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].AlarmVerificationEnabled.strFeatureValue);

                            // 9050 loop 2. added extra line
                            byteRequest[packetSequence++] = 0;

                            byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].PreSignalEnabled.strFeatureValue);

                            byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].PASEnabled.strFeatureValue);
                            // Walktest comes after PAS, as on loop 1.
                            byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].DeviceWalktestable.strFeatureValue);
                            byteRequest[packetSequence++] = Convert.ToByte(1);	// Detector is enabled as default.

                            // A present custom label sets both flags to 1, as on loop 1.
                            if (udtFACP.deviceConfigData.detector[i].CustomLabel.strFeatureValue != null && udtFACP.deviceConfigData.detector[i].CustomLabel.strFeatureValue.Length > 0)
                            {
                                byteRequest[packetSequence++] = 1;
                                byteRequest[packetSequence++] = 1;	// custom

                                byteStringBytes = encoding.GetBytes(udtFACP.deviceConfigData.detector[i].CustomLabel.strFeatureValue);
                                int iStrLength = byteStringBytes.Length;


                                if (byteStringBytes.Length != 0)
                                {
                                    // Labels longer than 21 bytes are cut, and shorter ones are
                                    // padded with spaces below.
                                    for (int j = 0; j < byteStringBytes.Length && j < 21; j++)
                                    {
                                        byteRequest[packetSequence++] = byteStringBytes[j];
                                    }
                                }

                                if (byteStringBytes.Length < 21)
                                {
                                    for (int k = byteStringBytes.Length; k < 21; k++)
                                    {
                                        byteRequest[packetSequence++] = 0x20;
                                    }
                                }
                            }
                            else
                            {
                                // On loop 2 the label flags are 0 when there is no custom label.
                                // Loop 1 sends 1 in the same case. The 21 spaces are still written
                                // to keep the record length.
                                byteRequest[packetSequence++] = Convert.ToByte(0);
                                byteRequest[packetSequence++] = Convert.ToByte(0);	// custom

                                // 21 spaces keep the label field at its fixed width.
                                byteStringBytes = encoding.GetBytes(strCustomLabel);

                                if (byteStringBytes.Length != 0)
                                {
                                    for (int j = 0; j < byteStringBytes.Length; j++)
                                    {
                                        byteRequest[packetSequence++] = byteStringBytes[j];
                                    }
                                }
                            }

                            // set zone 1
                            if (udtFACP.deviceConfigData.detector[i].Zone1.strFeatureValue.Length == 0)
                                byteRequest[packetSequence++] = 0xFF;
                            else
                            {
                                // A zone value above 255 fails the packet with -1.
                                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone1.strFeatureValue);
                            }

                            // Null or empty zones 2 to 5 become 0xFF.
                            if (udtFACP.deviceConfigData.detector[i].Zone2.strFeatureValue != null && udtFACP.deviceConfigData.detector[i].Zone2.strFeatureValue.Length > 0)
                                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone2.strFeatureValue);
                            else
                                byteRequest[packetSequence++] = 0xFF;


                            if (udtFACP.deviceConfigData.detector[i].Zone3.strFeatureValue != null && udtFACP.deviceConfigData.detector[i].Zone3.strFeatureValue.Length > 0)
                                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone3.strFeatureValue);
                            else
                                byteRequest[packetSequence++] = 0xFF;


                            if (udtFACP.deviceConfigData.detector[i].Zone4.strFeatureValue != null && udtFACP.deviceConfigData.detector[i].Zone4.strFeatureValue.Length > 0)
                                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone4.strFeatureValue);
                            else
                                byteRequest[packetSequence++] = 0xFF;



                            if (udtFACP.deviceConfigData.detector[i].Zone5.strFeatureValue != null && udtFACP.deviceConfigData.detector[i].Zone5.strFeatureValue.Length > 0)
                                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone5.strFeatureValue);
                            else
                                byteRequest[packetSequence++] = 0xFF;
                        }	// end of if( udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue != null)
                        else
                        {
                            // set the status - done or not done
                            byteRequest[packetSequence++] = 0;	// entry status

                            // For Init Request
                            byteRequest[packetSequence++] = 0x04;	// Type11 "SUPR"
                            // loop 2. for 9600. added extra line
                            byteRequest[packetSequence++] = 0;

                            // Alarm verification is off in the default record. The 0x01 after it
                            // fills the position that loop 1 uses for pretrouble walktest.
                            byteRequest[packetSequence++] = 0;	// Alarm verification 
                            byteRequest[packetSequence++] = 0x01;

                            byteRequest[packetSequence++] = 0x00; // PreSignal
                            byteRequest[packetSequence++] = 0x00;	// PAS
                            byteRequest[packetSequence++] = 0x01;	// Walk test 
                            // This byte is in the position that filled loop 2 records use for the
                            // enable byte, and it is 0 in default records.
                            byteRequest[packetSequence++] = Convert.ToByte(0); // 9600 only==> detector circuit
                            // Unlike the loop 2 default module, the default detector keeps both
                            // label flags at 1.
                            byteRequest[packetSequence++] = 0x01; // custom label used 
                            byteRequest[packetSequence++] = 0x01;

                            // -- start
                            byteStringBytes = encoding.GetBytes(strCustomLabel);
                            if (byteStringBytes.Length != 0)
                            {
                                for (int j = 0; j < byteStringBytes.Length; j++)
                                {
                                    byteRequest[packetSequence++] = byteStringBytes[j];
                                }
                            }
                            // ---

                            byteRequest[packetSequence++] = Convert.ToByte(0);
                            // Zones 2 to 5 of the default record are unassigned, as in loop 1
                            // defaults.
                            byteRequest[packetSequence++] = Convert.ToByte(0xFF);
                            byteRequest[packetSequence++] = Convert.ToByte(0xFF);
                            byteRequest[packetSequence++] = Convert.ToByte(0xFF);
                            byteRequest[packetSequence++] = Convert.ToByte(0xFF);
                            // end to init
                        }	//end of else
                    }	// end of for(int i = 0; i < udtFACP.deviceConfigData.detector.Length; i++)
                }	// end if detector
                // modules
                else
                {
                    // Module records on loop 2 are always 36 bytes, with no 9050 variant.
                    byte[] byteStringBytes = new byte[21];	// Label bytes
                    int packetSequence = 3;	// We have already added the 
                    // programing major and minor,area number and major type bytes
                    int iTypeCode = 0;
                    int loopSequence = 0;
                    int index = 0;

                    #region "For_New_Computer_9200"
                    // The ranges are the same as in the detector branch: entries 159 to 237, or
                    // 238 to 317.
                    if (intPacketNumber == 1)
                    {
                        index = 159;
                        loopSequence = 238;
                    }
                    else
                    {
                        index = 238;
                        loopSequence = 318;
                    }
                    #endregion

                    for (int i = index; i < loopSequence; i++)
                    {
                        // A missing address produces a default record, so the record count stays
                        // at 79 or 80.
                        if (udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue != null
                            && udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue.Length > 0)
                        {
                            // set the status - done or not done
                            byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].Status.strFeatureValue);

                            // Null converts to 0, and non-numeric text fails the packet.
                            iTypeCode = Convert.ToInt32(udtFACP.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue);

                            #region "type code changes"
                            // Add condition
                            if ((ProtocolManager.iFirmwareVer_For_Panels == 3) && (udtFACP is Facp9600))
                            {
                                // Only a Facp9600 on firmware 3 uses the 3.x module table.
                                iTypeCode = PacketConstruction9200UD.version_3_xTypesModules(iTypeCode);
                                byteRequest[packetSequence++] = Convert.ToByte(iTypeCode);
                            }
                            else
                            {
                                // All other panels, including a 9050, use the 2.x module table.
                                // For example, 54 becomes 18.
                                iTypeCode = changeTypeCodesFor_2_X_Version_Modules(iTypeCode);
                                byteRequest[packetSequence++] = Convert.ToByte(iTypeCode);
                            }
                            #endregion

                            // loop 2. for 9600. added extra line
                            byteRequest[packetSequence++] = 0;
                            // Setting order matches loop 1: presignal, PAS, silenceable, walktest.
                            byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].PreSignalEnabled.strFeatureValue);
                            byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].PASEnabled.strFeatureValue);
                            byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].DeviceSilenceable.strFeatureValue);
                            byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].DeviceWalktestable.strFeatureValue);

                            if (udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue != null && udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue.Length > 0)
                            {
                                // A custom label sets both flags to 1.
                                byteRequest[packetSequence++] = 1;
                                byteRequest[packetSequence++] = 1;	// custom


                                if (udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue == null)
                                    udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue = "                     ";

                                // This length is read from the old buffer before it is reassigned
                                // and is not used afterwards.
                                int iLength = byteStringBytes.Length;

                                byteStringBytes = encoding.GetBytes(udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue);


                                if (byteStringBytes.Length != 0)
                                {
                                    // At most 21 label bytes are copied.
                                    for (int j = 0; j < byteStringBytes.Length && j < 21; j++)
                                    {
                                        byteRequest[packetSequence++] = byteStringBytes[j];
                                    }
                                }

                                // Shorter labels are padded with 0x20 to 21 bytes.
                                if (byteStringBytes.Length < 21)
                                {
                                    for (int j = byteStringBytes.Length; j < 21; j++)
                                    {
                                        byteRequest[packetSequence++] = 0x20;
                                    }
                                }
                            }
                            else
                            {
                                // Without a custom label the flags are 0, but 21 spaces are still
                                // sent.
                                byteRequest[packetSequence++] = 0;
                                byteRequest[packetSequence++] = 0;	// custom	
                                byteStringBytes = encoding.GetBytes(strCustomLabel);

                                if (byteStringBytes.Length != 0)
                                {
                                    for (int j = 0; j < byteStringBytes.Length; j++)
                                    {
                                        byteRequest[packetSequence++] = byteStringBytes[j];
                                    }
                                }
                            }

                            // set zone 1
                            if (udtFACP.deviceConfigData.module[i].Zone1.strFeatureValue.Length == 0)
                                byteRequest[packetSequence++] = 0xFF;
                            else
                            {
                                // A zone value above 255 fails the packet.
                                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone1.strFeatureValue);
                            }

                            // Null or empty zones 2 to 5 become 0xFF.
                            if (udtFACP.deviceConfigData.module[i].Zone2.strFeatureValue != null && udtFACP.deviceConfigData.module[i].Zone2.strFeatureValue.Length > 0)
                                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone2.strFeatureValue);
                            else
                                byteRequest[packetSequence++] = 0xFF;

                            if (udtFACP.deviceConfigData.module[i].Zone3.strFeatureValue != null && udtFACP.deviceConfigData.module[i].Zone3.strFeatureValue.Length > 0)
                                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone3.strFeatureValue);
                            else
                                byteRequest[packetSequence++] = 0xFF;

                            if (udtFACP.deviceConfigData.module[i].Zone4.strFeatureValue != null && udtFACP.deviceConfigData.module[i].Zone4.strFeatureValue.Length > 0)
                                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone4.strFeatureValue);
                            else
                                byteRequest[packetSequence++] = 0xFF;

                            if (udtFACP.deviceConfigData.module[i].Zone5.strFeatureValue != null && udtFACP.deviceConfigData.module[i].Zone5.strFeatureValue.Length > 0)
                                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone5.strFeatureValue);
                            else
                                byteRequest[packetSequence++] = 0xFF;
                        } // end of if(udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue != null )
                        else
                        {
                            // set the status - done or not done
                            byteRequest[packetSequence++] = 0;	// entry status

                            // Loop 2 defaults use 0x12 on firmware 1 and 0x20 otherwise. Loop 2
                            // has no separate 9050 value, unlike loop 1.
                            if (ProtocolManager.iFirmwareVer_For_Panels == 1)
                            {
                                byteRequest[packetSequence++] = 0x12; //monitor module has device type
                            }
                            else
                            {
                                byteRequest[packetSequence++] = 0x20; // 9200 monitor module device type
                            }

                            // loop 2. for 9600. added extra line
                            byteRequest[packetSequence++] = 0;

                            // Default module settings are presignal 0, PAS 1, silenceable 0 and
                            // walktest 0, the same as loop 1's default module.
                            byteRequest[packetSequence++] = 0;	// PreSignal
                            byteRequest[packetSequence++] = 0x01; // PAS Disable

                            byteRequest[packetSequence++] = 0;	// Silenceable 
                            byteRequest[packetSequence++] = 0x00;	// Walk test 
                            // The loop 2 default module has both label flags at 0, while loop 1's
                            // default sets them to 1.
                            byteRequest[packetSequence++] = 0x00;	// No custom label 
                            byteRequest[packetSequence++] = 0x00;

                            //-- start
                            byteStringBytes = encoding.GetBytes(strCustomLabel);
                            if (byteStringBytes.Length != 0)
                            {
                                for (int j = 0; j < byteStringBytes.Length; j++)
                                {
                                    byteRequest[packetSequence++] = byteStringBytes[j];
                                }
                            }
                            //-- end

                            byteRequest[packetSequence++] = Convert.ToByte(0x00);	// zone1
                            // Zones 2 to 5 of a default module are unassigned.
                            byteRequest[packetSequence++] = Convert.ToByte(0xFF);	// zone2
                            byteRequest[packetSequence++] = Convert.ToByte(0xFF);	// zone3
                            byteRequest[packetSequence++] = Convert.ToByte(0xFF);	// zone4
                            byteRequest[packetSequence++] = Convert.ToByte(0xFF);	// zone5
                            // end to init
                        }
                    }	// end of for(int i = 0; i < udtFACP.deviceConfigData.module.Length; i++)
                }	// end else if (for modules)
                // Success is returned from inside the try here, while loop 1 returns after its
                // try.
                return 0;
            }
            catch (Exception)
            {
                // The exception detail is dropped, so the caller only sees -1.
                return -1;
            }
        }
        #endregion "Point Config 9200"
        #region "DACT_Config_9200"
        /// <summary>
        /// Builds the communicator (DACT) packet as a sequence of variable-length ASCII fields.
        /// Each field's length comes from the stored string, so field widths depend on the values
        /// the model holds. Returns -1 on any parse or conversion failure.
        /// </summary>
        public static int create9600DACTPacket(ref byte[] byteRequest, ref FACP udtFACP, bool boolVersionFlag)
        {
            // This packet has no header bytes, so writing starts at offset 0. Every later offset
            // depends on the lengths of the variable-length fields before it.
            int packetSequence = 0;
            byte[] array = new byte[20];
            byte[] intByteArray = new byte[4];
            byte[] converterArray = new byte[4];
            byte[] strInt = new byte[2];

            // A null string passed to encoding.GetBytes throws ArgumentNullException, and an empty
            // numeric field fails int.Parse. Either one ends the call with -1.
            try
            {
                // The first byte is the central station reporting setting.
                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValue);
                //primary
                array = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValue);
                // The primary phone number is copied as ASCII with no fixed width. A 10-digit
                // number writes 10 bytes, and an empty one writes none.
                if (array.Length != 0)
                {
                    for (int i = 0; i < array.Length; i++)
                    {
                        byteRequest[packetSequence++] = array[i];
                    }
                }
                packetSequence++;	// the byte the upload skips after this field

                // Formats above 14 are sent as 14. For example, a stored 16 is written as 14.
                int intCommunicationFormat = int.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                // The primary format byte follows the skipped byte. A negative value fails
                // Convert.ToByte.
                if (intCommunicationFormat > 14)
                {
                    byteRequest[packetSequence++] = 14;
                }
                else
                {
                    byteRequest[packetSequence++] = Convert.ToByte(intCommunicationFormat);
                }

                // The shared reporting style is written after each station's format byte.
                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue);

                intByteArray = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValue);
                // The account code is written as ASCII, one byte per character of the stored
                // string.
                if (intByteArray.Length != 0)
                {
                    for (int i = 0; i < intByteArray.Length; i++)
                    {
                        byteRequest[packetSequence++] = intByteArray[i];
                    }
                }

                // strTime is not used. The bytes come from Utility.ConvertToByteArray on the same
                // value.
                string strTime = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue;
                converterArray = Utility.ConvertToByteArray(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue);
                // All bytes returned by Utility.ConvertToByteArray are copied, so the position of
                // the next field depends on that count.
                if (converterArray.Length != 0)
                {
                    for (int i = 0; i < converterArray.Length; i++)
                    {
                        byteRequest[packetSequence++] = converterArray[i];
                    }
                }

                // The test interval is a single byte. A value above 255, or empty text, fails the
                // packet.
                int iData = int.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValue);
                byteRequest[packetSequence++] = Convert.ToByte(iData);

                //secondary
                array = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValue);
                // The secondary station repeats the primary's field order: phone, skipped byte,
                // format, reporting style, account code, test start time and interval.
                if (array.Length != 0)
                {
                    for (int i = 0; i < array.Length; i++)
                    {
                        byteRequest[packetSequence++] = array[i];
                    }
                }
                packetSequence++;	// the byte the upload skips after this field
                int iCommunicationFormat = int.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                // Same cap as for the primary: a stored 16 is sent as 14.
                if (iCommunicationFormat > 14)
                {
                    byteRequest[packetSequence++] = 14;
                }
                else
                {
                    byteRequest[packetSequence++] = Convert.ToByte(iCommunicationFormat);
                }

                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue);

                intByteArray = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValue);
                if (intByteArray.Length != 0)
                {
                    for (int i = 0; i < intByteArray.Length; i++)
                    {
                        byteRequest[packetSequence++] = intByteArray[i];
                    }
                }

                // Secondary test start time, taken from the secondary station's own field.
                converterArray = Utility.ConvertToByteArray(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue);
                if (converterArray.Length != 0)
                {
                    for (int i = 0; i < converterArray.Length; i++)
                    {
                        byteRequest[packetSequence++] = converterArray[i];
                    }
                }

                int iNewData = int.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValue);
                // The secondary interval is one byte, with the same overflow rule as the primary.
                byteRequest[packetSequence++] = Convert.ToByte(iNewData);

                //tertiary
                array = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.phoneNumber.strFeatureValue);
                // Third station phone number, written as ASCII with no fixed width.
                if (array.Length != 0)
                {
                    for (int i = 0; i < array.Length; i++)
                    {
                        byteRequest[packetSequence++] = array[i];
                    }
                }
                packetSequence++;	// the byte the upload skips after this field

                // The third station's format byte is always written as 0 here.
                byteRequest[packetSequence++] = 0;
                // Reporting style again, from the shared centralStation settings.
                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue);

                // The third account code goes through Utility.ConvertToByteArray, not through
                // ASCII encoding as the primary and secondary codes do.
                intByteArray = Utility.ConvertToByteArray(udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.accountCode.strFeatureValue);
                if (intByteArray.Length != 0)
                {
                    for (int i = 0; i < intByteArray.Length; i++)
                    {
                        byteRequest[packetSequence++] = intByteArray[i];
                    }
                }

                // The third station writes its account code twice, once from each
                // ConvertToByteArray call. Nothing is written for a test start time.
                converterArray = Utility.ConvertToByteArray(udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.accountCode.strFeatureValue);
                if (converterArray.Length != 0)
                {
                    for (int i = 0; i < converterArray.Length; i++)
                    {
                        byteRequest[packetSequence++] = converterArray[i];
                    }
                }
                // A zero byte fills the place where the other stations write their interval.
                byteRequest[packetSequence++] = 0;

                //beepers
                array = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.beeperNumber.strFeatureValue);
                // Only the primary station's beeper number is sent, as ASCII.
                if (array.Length != 0)
                {
                    for (int i = 0; i < array.Length; i++)
                    {
                        byteRequest[packetSequence++] = array[i];
                    }
                }

                // Backup reporting comes first, then a skipped byte, then the primary and
                // secondary phone line bytes.
                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValue);
                packetSequence++;	// the byte the upload skips after this field
                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValue);
                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValue);

                //panel id
                converterArray = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc);
                // The panel ID comes from the description text (strFeatureValueDesc), not from
                // strFeatureValue.
                if (converterArray.Length != 0)
                {
                    for (int i = 0; i < converterArray.Length; i++)
                    {
                        byteRequest[packetSequence++] = converterArray[i];
                    }
                }
                //service terminal
                array = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue);
                // First service terminal number as ASCII, followed by a skipped byte.
                if (array.Length != 0)
                {
                    for (int i = 0; i < array.Length; i++)
                    {
                        byteRequest[packetSequence++] = array[i];
                    }
                }
                packetSequence++;	// the byte the upload skips after this field
                //no of rings
                strInt = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue);
                // This first copy of the ring count uses the stored text as it is, before any
                // padding. A one-character value such as "5" writes a single byte.
                if (strInt.Length != 0)
                {
                    for (int i = 0; i < strInt.Length; i++)
                    {
                        byteRequest[packetSequence++] = strInt[i];
                    }
                }

                // Line-shared flag for the primary station.
                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.lineShared.strFeatureValue);
                //service terminal
                array = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue);
                // Second service terminal number as ASCII, followed by a skipped byte.
                if (array.Length != 0)
                {
                    for (int i = 0; i < array.Length; i++)
                    {
                        byteRequest[packetSequence++] = array[i];
                    }
                }
                packetSequence++;	// the byte the upload skips after this field
                //no of rings
                if (udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue.Length == 1)
                {
                    // The padding is stored back into the model. So "5" becomes "05" here, and on
                    // the next build both copies of the ring count write two bytes.
                    udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue = udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue.PadLeft(2, '0');
                }
                // Second copy of the ring count, after padding. A stored "5" now writes the two
                // bytes of "05".
                strInt = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue);
                if (strInt.Length != 0)
                {
                    for (int i = 0; i < strInt.Length; i++)
                    {
                        byteRequest[packetSequence++] = strInt[i];
                    }
                }

                // Two zero bytes close the fixed part of the packet.
                byteRequest[packetSequence++] = 0;
                byteRequest[packetSequence++] = 0;

                // Trouble call limit and communicator bytes are appended only when boolVersionFlag
                // is set. The caller's packet length must match this choice.
                if (boolVersionFlag)
                {
                    // Trouble call limit first, then the communicator byte.
                    byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue);
                    byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValue);
                }
                return 0;
            }
            catch (Exception ex)
            {
                // The message is kept only in a local, and the caller receives -1.
                string tempMessage2 = ex.Message;
                return -1;
            }
        }
        #endregion "DACT Config 9200"
        #region "Zone_Config_9200"
        /// <summary>
        /// Writes intNoOfZones flag bytes, then intNoOfZones zone type bytes, for 2 × intNoOfZones
        /// bytes in total.
        /// </summary>
        public static int create9600ZonePacket(ref byte[] byteRequest, ref FACP udtFACP, int intNoOfZones)
        {
            // The outer try catches failures in the zone type loop. The flag loop has its own try,
            // which also returns -1.
            try
            {
                // Serves as both the zone index and the output offset in the first loop. This
                // works because each zone writes exactly one byte, starting at offset 0.
                int packetSequence = 0;

                string[] byteArray;
                int arrayCounter;

                // Worked layout: with intNoOfZones at 10, bytes 0 to 9 hold the flags and bytes 10
                // to 19 hold the zone types. The zone array must hold at least that many entries.
                for (int i = 0; i < intNoOfZones; i++)
                {
                    try
                    {
                        // Bit string, most significant bit first. Characters 0 to 2 hold the zone
                        // message and character 7 holds the enable bit. For example, message 5
                        // with the zone enabled gives "10100001", which is 161.
                        byteArray = new string[] { "0", "0", "0", "0", "0", "0", "0", "0" };
                        //populate byteArray
                        if (udtFACP.systemConfigData.inputOutput.zone[packetSequence].zoneEnabled.strFeatureValue == "1")
                        {
                            // The enable bit is the last character, so it lands in the least
                            // significant bit.
                            byteArray[7] = "1";
                        }
                        else
                        {
                            // Any value other than "1", including null, leaves the zone disabled.
                            byteArray[7] = "0";
                        }

                        // A null message converts to 0. Non-numeric text throws, and the call
                        // returns -1.
                        int intValue = Convert.ToInt32(udtFACP.systemConfigData.inputOutput.zone[packetSequence].zoneMessage.strFeatureValue);
                        // Messages above 5 are sent as 0.
                        if (intValue > 5)
                        {
                            intValue = 0;
                        }
                        string binaryNumber = Utility.DecimalToBase(intValue, 2);
                        binaryNumber = binaryNumber.PadLeft(3, '0');
                        // Only the first three characters are taken. The cap above keeps messages
                        // between 0 and 5, which need at most three binary digits.
                        for (arrayCounter = 0; arrayCounter < 3; arrayCounter++)
                        {
                            byteArray[arrayCounter] = binaryNumber[arrayCounter].ToString();
                        }
                        // The eight-character string is rebuilt here. Characters 3 to 6 are always
                        // "0".
                        binaryNumber = "";
                        for (arrayCounter = 0; arrayCounter < byteArray.Length; arrayCounter++)
                        {
                            binaryNumber += byteArray[arrayCounter];
                        }

                        // The result is the zone's flag byte. It is at most 161, because the
                        // message is at most 5.
                        intValue = Utility.BaseToDecimal(binaryNumber, 2);
                        byteRequest[packetSequence] = Convert.ToByte(intValue);
                        packetSequence++;
                    }
                    catch (Exception xp)
                    {
                        string text = xp.Message;
                        // A failure in any single zone ends the whole call, leaving the earlier
                        // flag bytes written.
                        return -1;
                    }
                }

                // j indexes the zone array for types. It moves with i only when a firmware branch
                // matches.
                int j = 0;
                for (int i = 0; i < intNoOfZones; i++)
                {
                    // Stays 0 when no firmware branch applies.
                    int flag = 0;
                    // The zone type conversion depends on firmware version. Firmware 1 uses the
                    // pre-V4 table, firmware 3 uses the 9200 table, and firmware 5 or 6 sends the
                    // value unchanged. Any other version writes 0 and does not advance j.
                    if (ProtocolManager.iFirmwareVer_For_Panels == 1)
                    {
                        // Firmware 1 example: a stored 30 becomes 16 and a stored 55 becomes 40.
                        flag = Version2ZoneDownlaod_PreV4(Convert.ToInt32(udtFACP.systemConfigData.inputOutput.zone[j].zoneType.strFeatureValue));
                        j++;
                    }
                    else if (ProtocolManager.iFirmwareVer_For_Panels == 3)
                    {
                        // Firmware 3 example: a stored 30 becomes 20, while stored values from 10
                        // to 21 pass through unchanged.
                        flag = Version2ZoneDownlaod_PreV4_9200(Convert.ToInt32(udtFACP.systemConfigData.inputOutput.zone[j].zoneType.strFeatureValue));
                        j++;
                    }
                    else if (ProtocolManager.iFirmwareVer_For_Panels == 5 || ProtocolManager.iFirmwareVer_For_Panels == 6)
                    {
                        // Firmware 5 and 6 send the stored value as it is. A value above 255 fails
                        // the packet.
                        flag = Convert.ToInt32((udtFACP.systemConfigData.inputOutput.zone[j].zoneType.strFeatureValue));
                        j++;
                    }

                    // Zone types start at offset intNoOfZones, right after the last flag byte.
                    byteRequest[packetSequence] = Convert.ToByte(flag);
                    packetSequence++;
                }

                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }


        #endregion "Zone Config 9200"
        #region "Option Modules Config 9200"


        /// <summary>
        /// Option module packet: six fixed setting bytes, one installed byte per annunciator
        /// (intAnnDevices entries), the reporting style, and then the version-dependent trailer.
        /// </summary>
        public static int create9600OptionPacket(ref byte[] byteRequest, ref FACP udtFACP, int intAnnDevices, bool boolversion2X, int intExtraBytes)
        {
            // Total length is 6 + intAnnDevices + 1, plus 2 + intExtraBytes when boolversion2X is
            // set. For example, 8 annunciators on 2.x with one extra byte gives 18 bytes.
            try
            {
                int packetSequence = 0;
                // Byte 0 is the PC or printer installed setting, and byte 1 is the printer baud.
                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValue);
                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.printerBaud.strFeatureValue);
                // Byte 2 is always 0.
                byteRequest[packetSequence++] = 0;
                // Bytes 3 to 5 are terminal mode, ACS mode and communicator enabled.
                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValue);
                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.optionalModules.acsModeEnabled.strFeatureValue);
                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValue);

                // One installed byte per annunciator. The annunciator array needs at least
                // intAnnDevices entries, or the call returns -1. Zero devices writes nothing here.
                for (int i = 0; i < intAnnDevices; i++)
                {
                    byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.optionalModules.annunciators[i].installed.strFeatureValue);

                }

                //The second byte in the packet (udtFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue)
                //has been moved to the DACT Config Packet.
                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue);


                //For Version 2.X of the firmware, we add 2 extra bytes to the packet.
                if (boolversion2X == true)
                {
                    // The two version 2.x bytes are the ASCII character '0', not the value 0.
                    byte[] zeroArray = new byte[1];
                    // The character '0' encodes to byte 48.
                    zeroArray = encoding.GetBytes("0");
                    byteRequest[packetSequence++] = zeroArray[0];
                    byteRequest[packetSequence++] = zeroArray[0];

                    // For all other versions, we need to add an additional byte for the Programming Mode Keyswitch
                    // which is made obsolete in the 2.X version of the firmware.
                    // if intExtraBytes is 1 - add 1 extra byte for version 2.1.
                    // if intExtraBytes is 2 - add 2 extra bytes for version 2.0.
                    for (int j = 0; j < intExtraBytes; j++)
                    {
                        // A zero or negative intExtraBytes adds nothing. Extra bytes are added
                        // only inside the 2.x branch.
                        byteRequest[packetSequence++] = 0;
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                // Any conversion or index failure returns -1.
                return -1;
            }

        }
        #endregion "Option Modules Config 9200"
        #region "Event_Code_Config_9200"
        /// <summary>
        /// Writes three format bytes, then one 300-byte block per station (150 code pairs). Each
        /// block is written in the order primary, secondary, third. A primary or secondary format
        /// above 14 is treated as Contact ID (14): the panel is first cloned, defaults and database
        /// event codes are loaded, and restorals are cleared. The finally block replaces udtFACP
        /// with a defaulted copy of that clone.
        /// </summary>
        public static int create9600OEventCodePacket(ref byte[] byteRequest, ref FACP udtFACP)
        {

            // Marks that the primary format was forced, which lets the secondary branch skip a
            // second clone.
            bool boolFormatFlag = false;
            // Cleared so that the finally block restores only a clone taken during this call, and
            // not a panel left here by create9600OSystemPacket.
            objFACPEventCodes = null;
            bIsSia = false;
            // The primary format byte goes at offset 0. The station helpers continue from offset
            // 3.
            intpacketSequenceEventCode = 0;
            // Provides default filling and database event code loading for the forced format path.
            Honeywell.Zenvefen.PKPlus.Panel.Manager objManager = new Honeywell.Zenvefen.PKPlus.Panel.Manager();

            bEventCodeChange = false;

            try
            {
                //init the function variables

                XmlReaderPK.readXMLForEventCodeUploadDownload(ref intEventCodeInputFromProtocol, ref intEventCodeSequence);
                // An empty or non-numeric format throws. The catch then returns -1, and the
                // finally block still runs.
                int iCommFormat = int.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                // The clone is taken before defaults are filled, so objFACPEventCodes keeps the
                // user's original values for restoration in finally.
                if (iCommFormat > 14)
                {
                    // Cloning before any change lets the finally block give the caller a copy that
                    // does not carry the forced values.
                    objFACPEventCodes = (FACP)udtFACP.Clone();
                    objManager.FillFacpWithDefaults(ref objFACPEventCodes);
                    // Defaults are filled into both the saved copy and the live model.
                    objManager.FillFacpWithDefaults(ref udtFACP);
                    bIsSia = true;
                    boolFormatFlag = true;
                    // The forced value is stored as text, and the station branches below compare
                    // that text against "14".
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = "14";

                    // Finds the default entry whose value is "14" and copies its description, so
                    // the description matches the new value. If no entry matches, the description
                    // stays as it was.
                    for (int n = 0; n < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.udtDefault.Length; n++)
                    {
                        if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.udtDefault[n].strVal)
                        {
                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.udtDefault[n].strDesc;
                            break;
                        }
                    }
                    // Loads the primary station's event codes by revision ID into the live model.
                    // Its restorals are cleared right after.
                    objManager.getEventTypeCodesFromDB(udtFACP.intRevisionID, 1, "PrimaryCentralStation", ref udtFACP);
                    bEventCodeChange = true;
                    //Need to clear the restoral values 

                    for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                    {
                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue = "";
                    }

                    // Offset 0 receives 14 for a forced primary.
                    byteRequest[intpacketSequenceEventCode++] = 14;
                }
                else
                {
                    // Formats 0 to 14 are written unchanged. A negative value fails
                    // Convert.ToByte.
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(iCommFormat);
                }

                // Offset 1 receives the secondary format under the same rule.
                iCommFormat = int.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                if (iCommFormat > 14)
                {
                    // If the primary station already triggered the clone and defaults, they are
                    // not repeated for the secondary.
                    if (!boolFormatFlag)
                    {
                        objFACPEventCodes = (FACP)udtFACP.Clone();
                        objManager.FillFacpWithDefaults(ref objFACPEventCodes);
                        objManager.FillFacpWithDefaults(ref udtFACP);
                        bIsSia = true;
                    }

                    // The secondary is forced to "14" whether or not the primary was forced.
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = "14";

                    for (int n = 0; n < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.udtDefault.Length; n++)
                    {
                        if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.udtDefault[n].strVal)
                        {
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.udtDefault[n].strDesc;
                            break;
                        }
                    }
                    // Loads the secondary station's event codes. Its restorals are then cleared
                    // below.
                    objManager.getEventTypeCodesFromDB(udtFACP.intRevisionID, 1, "SecondaryCentralStation", ref udtFACP);
                    bEventCodeChange = true;
                    //Need to clear the restoral values 

                    for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; i++)
                    {
                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue = "";
                    }
                    // Offset 1 receives 14 for a forced secondary.
                    byteRequest[intpacketSequenceEventCode++] = 14;
                }
                else
                {
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(iCommFormat);
                }



                // The third station's format is sent as stored, without forcing values above 14
                // down.
                iCommFormat = int.Parse(udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.communictaionFormat.strFeatureValue);
                // Offset 2. A stored 16 goes out as 16 here.
                byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(iCommFormat);


                #region "Primary"

                // Format 14 sends active codes only (Contact ID). Any other format sends active
                // and restoral codes combined.
                if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "14")
                {
                    // A forced primary now compares equal to "14", so it always takes this path.
                    // The primary block fills offsets 3 to 302.
                    iCommFormat = createContactIDPacketPrimary(ref byteRequest, ref udtFACP);
                    if (iCommFormat != 0)
                    {
                        return -1;
                    }
                }
                else
                {
                    if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        // Active and restoral pairs for formats other than 14, written into the
                        // same 300-byte block.
                        iCommFormat = createPacketEventCodePrimary(ref byteRequest, ref udtFACP);
                        if (iCommFormat != 0)
                        {
                            return -1;
                        }
                    }
                }

                #endregion
                #region "Secondary"
                if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "14")
                {
                    // The secondary block fills offsets 303 to 602.
                    iCommFormat = createContactIDPacketSecondary(ref byteRequest, ref udtFACP);
                    if (iCommFormat != 0)
                    {
                        return -1;
                    }
                }
                else
                {
                    if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        iCommFormat = createPacketEventCodeSecondary(ref byteRequest, ref udtFACP);
                        if (iCommFormat != 0)
                        {
                            return -1;
                        }
                    }
                }

                #endregion
                #region "Thrid"
                if (udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.communictaionFormat.strFeatureValue == "14")
                {
                    // The third block fills offsets 603 to 902, so the whole packet is 903 bytes.
                    iCommFormat = createContactIDPacketThird(ref byteRequest, ref udtFACP);
                    if (iCommFormat != 0)
                    {
                        return -1;
                    }
                    return 0;
                }
                else
                {
                    if (udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.communictaionFormat.strFeatureValue != "14")
                    {
                        iCommFormat = createContactIDPacketThird(ref byteRequest, ref udtFACP);
                        if (iCommFormat != 0)
                        {
                            return -1;
                        }
                    }

                }

                // Success after all three blocks have been written.
                return 0;
                #endregion
            }
            catch (Exception)
            {
                // Any exception, including one raised inside a station helper, returns -1. The
                // finally block still runs.
                return -1;
            }
            finally
            {
                // objFACPEventCodes is non-null only when this call cloned the model.
                if (objFACPEventCodes != null)
                {
                    // Restoration happens when the primary or the secondary format was forced.
                    if (boolFormatFlag || bIsSia)
                    {
                        // The caller's variable now refers to a new clone of the saved copy, with
                        // defaults filled again. The forced format, database codes and cleared
                        // restorals are therefore not carried in the object the caller holds
                        // afterwards.
                        udtFACP = (FACP)objFACPEventCodes.Clone();
                        objManager.FillFacpWithDefaults(ref udtFACP);
                        // Cleared so that a later call starts without a saved copy.
                        objFACPEventCodes = null;
                    }
                }
            }

        }

        // primary central station
        internal static int createContactIDPacketPrimary(ref byte[] byteRequest, ref FACP udtFACP)
        {
            // Builds one 300-byte station block at the shared offset. It writes
            // intEventCodeInputFromProtocol[1] code pairs from the primary station's active codes,
            // then zero pairs up to 150. An exception returns -1 and leaves the offset wherever
            // writing stopped.
            try
            {
                // Send the event codes in the correct order for ContactID and prescribed ranges for pk when 
                // COM_CS_FORMAT,COM_CS_BACKUPFORMAT,COM_CS_THIRDFORMAT = 14
                byte[] intByteArray = new byte[1];
                // One code string per output slot. All slots are filled first and converted to
                // bytes afterwards.
                string[] arrayCustomCSEventCode = new string[intEventCodeInputFromProtocol[1]];

                if (udtFACP is Facp9200)
                {
                    // On firmware 3 this is the direct index into eventCodes. On firmware 1 it is
                    // the position in intEventCodeSequence.
                    int intNoOfSkips = 0;
                    // j is the output slot. When a source entry is skipped, j is stepped back so
                    // the next pass fills the same slot again.
                    for (int j = 0; j < intEventCodeInputFromProtocol[1]; j++)
                    {
                        // On a 9200 with firmware 3, source entries 18 to 27 and 102 to 103 are
                        // skipped without using an output slot (j is stepped back). Output slots
                        // 61, 62 and 88 are filled with "0000" and do use up a source entry.
                        if ((ProtocolManager.iFirmwareVer_For_Panels == 3) && (udtFACP is Facp9200))
                        {
                            // Worked trace: slots 0 to 17 read entries 0 to 17 and entries 18 to
                            // 27 are passed over, so slot 18 reads entry 28. Slot 63 reads 73 and
                            // slot 91 reads 101. Entries 102 and 103 are then passed over, and
                            // slot 92 reads 104.
                            if (intNoOfSkips >= 18 && intNoOfSkips <= 27)
                            {
                                intNoOfSkips = intNoOfSkips + 1;
                                j = j - 1;
                                continue;
                            }

                            if (intNoOfSkips >= 102 && intNoOfSkips <= 103)
                            {
                                intNoOfSkips = intNoOfSkips + 1;
                                j = j - 1;
                                continue;
                            }

                            //Event codes are returned as "E415" : This needs to be send as [00][15][04]

                            if (j == 61 || j == 62 || j == 88)
                            {
                                // A filler slot still uses up one source entry, so slot 61
                                // consumes entry 71 and slot 62 consumes entry 72.
                                intNoOfSkips = intNoOfSkips + 1;
                                arrayCustomCSEventCode[j] = "0000";
                                continue;
                            }

                            else
                            {
                                // A null active code becomes the "0000" filler.
                                if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intNoOfSkips].Active.strFeatureValue == null)
                                {
                                    arrayCustomCSEventCode[j] = "0000";
                                }
                                else
                                {
                                    arrayCustomCSEventCode[j] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intNoOfSkips].Active.strFeatureValue;
                                }
                                intNoOfSkips = intNoOfSkips + 1;
                            }
                        }


                        // On a 9200 with firmware 1, output slots 56, 57 and 83 are "0000" and do
                        // not advance the source. Other slots read the station entry named by
                        // intEventCodeSequence.
                        if ((ProtocolManager.iFirmwareVer_For_Panels == 1) && (udtFACP is Facp9200))
                        {
                            // Firmware 1 trace: slots 0 to 55 read sequence positions 0 to 55, and
                            // slots 56 and 57 are filler. Slot 58 reads position 56, slot 83 is
                            // filler, and slot 84 reads position 81.
                            if (j == 56 || j == 57 || j == 83)
                            {
                                arrayCustomCSEventCode[j] = "0000";
                            }

                            else
                            {
                                // Sequence values are 1-based. A value of 0 gives index -1, which
                                // throws, and the call returns -1.
                                if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEventCodeSequence[intNoOfSkips] - 1].Active.strFeatureValue == null)
                                {
                                    arrayCustomCSEventCode[j] = "0000";
                                }
                                else
                                {
                                    arrayCustomCSEventCode[j] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEventCodeSequence[intNoOfSkips] - 1].Active.strFeatureValue;
                                }
                                intNoOfSkips = intNoOfSkips + 1;

                            }

                        }
                    }


                }
                else
                {
                    // Panels other than the 9200 take entries strictly in the order given by
                    // intEventCodeSequence.
                    for (int j = 0, k = 0; j < intEventCodeInputFromProtocol[1]; j++)
                    {
                        // k always equals j here, so each slot reads the next sequence position in
                        // turn.
                        if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEventCodeSequence[k] - 1].Active.strFeatureValue == null)
                        {
                            arrayCustomCSEventCode[j] = "0000";
                        }
                        else
                        {
                            arrayCustomCSEventCode[j] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEventCodeSequence[k] - 1].Active.strFeatureValue;
                        }
                        k++;
                    }
                }

                // Second pass: each slot's code string becomes two bytes at the shared offset, so
                // the offset grows by 2 per entry.
                for (int j = 0; j < intEventCodeInputFromProtocol[1]; j++)
                {

                    // Each code string must be at least two characters. The first two characters
                    // go through Utility.HexToDec to make the first byte, and the rest go through
                    // GetBytesFromHexString, which supplies the second byte. An empty or
                    // one-character code throws, and the method returns -1.
                    Lower = arrayCustomCSEventCode[j].Substring(0, 2);
                    // For the filler "0000", both halves are "00".
                    Upper = arrayCustomCSEventCode[j].Substring(2);
                    string value = Utility.HexToDec(Lower);
                    intUpper = int.Parse(value);

                    // A converted value above 255 fails Convert.ToByte, and the call returns -1.
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);
                    intByteArray = Utility.GetBytesFromHexString(Upper);
                    // Only the first byte returned for the remaining characters is written, so
                    // each entry is exactly two bytes.
                    byteRequest[intpacketSequenceEventCode++] = intByteArray[0];
                }
                // Zero pairs pad the block to 150 entries so the next station starts at a fixed
                // position.
                for (int l = 0; l < (150 - intEventCodeInputFromProtocol[1]); l++)
                {
                    // Padding pairs are 0 and 0.
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);

                }
                // The shared offset now points at the start of the next station's block.
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Non-Contact-ID variant. Each entry is the active code followed by the restoral code, and
        /// "0000" is used when either is null.
        /// </summary>
        private static int createPacketEventCodePrimary(ref byte[] byteRequest, ref FACP udtFACP)
        {
            // Slot selection is the same as in createContactIDPacketPrimary. Only the code strings
            // and the byte conversion differ.
            try
            {
                byte[] intByteArray = new byte[1];
                string[] arrayCustomCSEventCode = new string[intEventCodeInputFromProtocol[1]];

                if (udtFACP is Facp9200)
                {
                    int intNoOfSkips = 0;
                    for (int j = 0; j < intEventCodeInputFromProtocol[1]; j++)
                    {
                        // A 9200 on firmware 3 passes over the same source entries as the Contact
                        // ID helper, and slots 61, 62 and 88 are filler that still use up a source
                        // entry.
                        if ((ProtocolManager.iFirmwareVer_For_Panels == 3) && (udtFACP is Facp9200))
                        {
                            if (intNoOfSkips >= 18 && intNoOfSkips <= 27)
                            {
                                intNoOfSkips = intNoOfSkips + 1;
                                j = j - 1;
                                continue;
                            }

                            if (intNoOfSkips >= 102 && intNoOfSkips <= 103)
                            {
                                intNoOfSkips = intNoOfSkips + 1;
                                j = j - 1;
                                continue;
                            }

                            //Event codes are returned as "E415" : This needs to be send as [00][15][04]

                            if (j == 61 || j == 62 || j == 88)
                            {
                                intNoOfSkips = intNoOfSkips + 1;
                                arrayCustomCSEventCode[j] = "0000";
                                continue;
                            }

                            else
                            {

                                // A null active code or a null restoral code gives "0000" for the
                                // whole entry.
                                if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intNoOfSkips].Active.strFeatureValue == null || udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intNoOfSkips].Restoral.strFeatureValue == null)
                                {
                                    arrayCustomCSEventCode[j] = "0000";
                                }
                                else
                                {
                                    // The active and restoral codes are joined in that order. If
                                    // active is "3A" and restoral is "3B", the string is "3A3B",
                                    // so Lower holds "3A" and Upper holds "3B".
                                    arrayCustomCSEventCode[j] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intNoOfSkips].Active.strFeatureValue + udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intNoOfSkips].Restoral.strFeatureValue;
                                }
                                intNoOfSkips = intNoOfSkips + 1;
                            }
                        }




                        // Firmware 1 makes slots 56, 57 and 83 filler without advancing the
                        // sequence position.
                        if ((ProtocolManager.iFirmwareVer_For_Panels == 1) && (udtFACP is Facp9200))
                        {
                            if (j == 56 || j == 57 || j == 83)
                            {
                                arrayCustomCSEventCode[j] = "0000";
                            }
                            else
                            {

                                // The same 1-based sequence lookup as in the Contact ID helper.
                                // The null test covers both halves.
                                if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEventCodeSequence[intNoOfSkips] - 1].Active.strFeatureValue == null || udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEventCodeSequence[intNoOfSkips] - 1].Restoral.strFeatureValue == null)
                                {
                                    arrayCustomCSEventCode[j] = "0000";
                                }
                                else
                                {
                                    arrayCustomCSEventCode[j] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEventCodeSequence[intNoOfSkips] - 1].Active.strFeatureValue + udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEventCodeSequence[intNoOfSkips] - 1].Restoral.strFeatureValue;
                                }
                                intNoOfSkips = intNoOfSkips + 1;
                            }
                        }
                    }
                }
                else
                {
                    // Other panels read sequence positions in order.
                    for (int j = 0, k = 0; j < intEventCodeInputFromProtocol[1]; j++)
                    {
                        if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEventCodeSequence[k] - 1].Active.strFeatureValue == null || udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEventCodeSequence[k] - 1].Restoral.strFeatureValue == null)
                        {
                            arrayCustomCSEventCode[j] = "0000";
                        }
                        else
                        {
                            arrayCustomCSEventCode[j] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEventCodeSequence[k] - 1].Active.strFeatureValue + udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEventCodeSequence[k] - 1].Restoral.strFeatureValue;
                        }
                        k++;
                    }
                }

                // Second pass: each combined string becomes two bytes at the shared offset.
                for (int j = 0; j < intEventCodeInputFromProtocol[1]; j++)
                {

                    // A combined string shorter than two characters throws here and returns -1.
                    Lower = arrayCustomCSEventCode[j].Substring(0, 2);
                    Upper = arrayCustomCSEventCode[j].Substring(2);

                    // For revision 5 or 6 on firmware 5 or 6, each half is reduced to a 0 or 1
                    // flag, with the restoral flag first. For "3A00" the bytes are 0, then 1.
                    if ((udtFACP.intRevisionID == 6 || udtFACP.intRevisionID == 5) &&
                        (ProtocolManager.iFirmwareVer_For_Panels == 5 || ProtocolManager.iFirmwareVer_For_Panels == 6))
                    {
                        // not converted to hex
                        if (Upper == "00")
                        {
                            byteRequest[intpacketSequenceEventCode++] = 0;
                        }
                        else
                        {
                            byteRequest[intpacketSequenceEventCode++] = 1;
                        }

                        if (Lower == "00")
                        {
                            byteRequest[intpacketSequenceEventCode++] = 0;
                        }
                        else
                        {
                            byteRequest[intpacketSequenceEventCode++] = 1;
                        }
                    }
                    else
                    {
                        // Otherwise the byte order is swapped compared with Contact ID: the
                        // restoral half comes first, converted through HexToDec, followed by the
                        // active half.
                        string value = Utility.HexToDec(Upper);
                        intUpper = int.Parse(value);

                        byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);
                        // The second byte comes from the active half, using the first byte of
                        // GetBytesFromHexString's result.
                        intByteArray = Utility.GetBytesFromHexString(Lower);
                        byteRequest[intpacketSequenceEventCode++] = intByteArray[0];
                    }
                }
                // Pads with zero pairs up to 150 entries, so each station block is 300 bytes.
                for (int l = 0; l < (150 - intEventCodeInputFromProtocol[1]); l++)
                {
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

        // secondary central station
        internal static int createContactIDPacketSecondary(ref byte[] byteRequest, ref FACP udtFACP)
        {
            // Same slot rules and byte conversion as createContactIDPacketPrimary, but reading the
            // secondary station's active codes. Its block follows the primary's at the shared
            // offset.
            try
            {
                // Send the event codes in the correct order for ContactID and prescribed ranges for pk when 
                // COM_CS_FORMAT,COM_CS_BACKUPFORMAT,COM_CS_THIRDFORMAT = 14
                byte[] intByteArray = new byte[1];
                string[] arrayCustomCSEventCode = new string[intEventCodeInputFromProtocol[1]];

                if (udtFACP is Facp9200)
                {
                    int intNoOfSkips = 0;
                    for (int j = 0; j < intEventCodeInputFromProtocol[1]; j++)
                    {
                        if ((ProtocolManager.iFirmwareVer_For_Panels == 3) && (udtFACP is Facp9200))
                        {
                            // Firmware 3 passes over source entries 18 to 27 and 102 to 103, just
                            // as for the primary.
                            if (intNoOfSkips >= 18 && intNoOfSkips <= 27)
                            {
                                intNoOfSkips = intNoOfSkips + 1;
                                j = j - 1;
                                continue;
                            }

                            if (intNoOfSkips >= 102 && intNoOfSkips <= 103)
                            {
                                intNoOfSkips = intNoOfSkips + 1;
                                j = j - 1;
                                continue;
                            }

                            //Event codes are returned as "E415" : This needs to be send as [00][15][04]

                            if (j == 61 || j == 62 || j == 88)
                            {
                                // Slots 61, 62 and 88 are filler, and each uses up one source
                                // entry.
                                intNoOfSkips = intNoOfSkips + 1;
                                arrayCustomCSEventCode[j] = "0000";
                                continue;
                            }

                            else
                            {
                                if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intNoOfSkips].Active.strFeatureValue == null)
                                {
                                    arrayCustomCSEventCode[j] = "0000";
                                }
                                else
                                {
                                    arrayCustomCSEventCode[j] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intNoOfSkips].Active.strFeatureValue;
                                }
                                intNoOfSkips = intNoOfSkips + 1;
                            }
                        }

                        if ((ProtocolManager.iFirmwareVer_For_Panels == 1) && (udtFACP is Facp9200))
                        {
                            // Firmware 1 makes slots 56, 57 and 83 filler without advancing the
                            // sequence position.
                            if (j == 56 || j == 57 || j == 83)
                            {
                                arrayCustomCSEventCode[j] = "0000";
                            }
                            else
                            {
                                // Sequence values are 1-based. A value of 0 throws, and the call
                                // returns -1.
                                if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEventCodeSequence[intNoOfSkips] - 1].Active.strFeatureValue == null)
                                {
                                    arrayCustomCSEventCode[j] = "0000";
                                }
                                else
                                {
                                    arrayCustomCSEventCode[j] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEventCodeSequence[intNoOfSkips] - 1].Active.strFeatureValue;
                                }
                                intNoOfSkips = intNoOfSkips + 1;
                            }
                        }
                    }


                }
                else
                {
                    // Other panels read sequence positions in order.
                    for (int j = 0, k = 0; j < intEventCodeInputFromProtocol[1]; j++)
                    {
                        if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEventCodeSequence[k] - 1].Active.strFeatureValue == null)
                        {
                            arrayCustomCSEventCode[j] = "0000";
                        }
                        else
                        {
                            arrayCustomCSEventCode[j] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEventCodeSequence[k] - 1].Active.strFeatureValue;
                        }
                        k++;
                    }
                }

                for (int j = 0; j < intEventCodeInputFromProtocol[1]; j++)
                {

                    // Lower gives the first byte and Upper the second, as for the primary.
                    Lower = arrayCustomCSEventCode[j].Substring(0, 2);
                    Upper = arrayCustomCSEventCode[j].Substring(2);
                    string value = Utility.HexToDec(Lower);
                    intUpper = int.Parse(value);

                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);
                    intByteArray = Utility.GetBytesFromHexString(Upper);
                    byteRequest[intpacketSequenceEventCode++] = intByteArray[0];
                }
                // Zero pairs fill the block up to 150 entries.
                for (int l = 0; l < (150 - intEventCodeInputFromProtocol[1]); l++)
                {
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
        /// Secondary station version of createPacketEventCodePrimary, with the same flag and
        /// byte-order rules.
        /// </summary>
        private static int createPacketEventCodeSecondary(ref byte[] byteRequest, ref FACP udtFACP)
        {
            // Slot selection matches createContactIDPacketSecondary. Each entry combines the
            // active and restoral codes.
            try
            {
                byte[] intByteArray = new byte[1];
                string[] arrayCustomCSEventCode = new string[intEventCodeInputFromProtocol[1]];

                if (udtFACP is Facp9200)
                {
                    int intNoOfSkips = 0;
                    for (int j = 0; j < intEventCodeInputFromProtocol[1]; j++)
                    {
                        // Firmware 3 passes over source entries 18 to 27 and 102 to 103, and makes
                        // slots 61, 62 and 88 filler.
                        if ((ProtocolManager.iFirmwareVer_For_Panels == 3) && (udtFACP is Facp9200))
                        {
                            if (intNoOfSkips >= 18 && intNoOfSkips <= 27)
                            {
                                intNoOfSkips = intNoOfSkips + 1;
                                j = j - 1;
                                continue;
                            }

                            if (intNoOfSkips >= 102 && intNoOfSkips <= 103)
                            {
                                intNoOfSkips = intNoOfSkips + 1;
                                j = j - 1;
                                continue;
                            }

                            //Event codes are returned as "E415" : This needs to be send as [00][15][04]

                            if (j == 61 || j == 62 || j == 88)
                            {
                                intNoOfSkips = intNoOfSkips + 1;
                                arrayCustomCSEventCode[j] = "0000";
                                continue;
                            }

                            else
                            {
                                // A null in either half gives the "0000" filler.
                                if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intNoOfSkips].Active.strFeatureValue == null || udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intNoOfSkips].Restoral.strFeatureValue == null)
                                {
                                    arrayCustomCSEventCode[j] = "0000";
                                }
                                else
                                {
                                    arrayCustomCSEventCode[j] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intNoOfSkips].Active.strFeatureValue + udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intNoOfSkips].Restoral.strFeatureValue;
                                }
                                intNoOfSkips = intNoOfSkips + 1;
                            }
                        }



                        // Firmware 1 makes slots 56, 57 and 83 filler without advancing the
                        // sequence position.
                        if ((ProtocolManager.iFirmwareVer_For_Panels == 1) && (udtFACP is Facp9200))
                        {
                            if (j == 56 || j == 57 || j == 83)
                            {
                                arrayCustomCSEventCode[j] = "0000";
                            }
                            else
                            {

                                if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEventCodeSequence[intNoOfSkips] - 1].Active.strFeatureValue == null || udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEventCodeSequence[intNoOfSkips] - 1].Restoral.strFeatureValue == null)
                                {
                                    arrayCustomCSEventCode[j] = "0000";
                                }
                                else
                                {
                                    arrayCustomCSEventCode[j] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEventCodeSequence[intNoOfSkips] - 1].Active.strFeatureValue + udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEventCodeSequence[intNoOfSkips] - 1].Restoral.strFeatureValue;
                                }
                                intNoOfSkips = intNoOfSkips + 1;
                            }
                        }
                    }

                }
                else
                {
                    // Other panels read sequence positions in order.
                    for (int j = 0, k = 0; j < intEventCodeInputFromProtocol[1]; j++)
                    {
                        if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEventCodeSequence[k] - 1].Active.strFeatureValue == null || udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEventCodeSequence[k] - 1].Restoral.strFeatureValue == null)
                        {
                            arrayCustomCSEventCode[j] = "0000";
                        }
                        else
                        {
                            arrayCustomCSEventCode[j] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEventCodeSequence[k] - 1].Active.strFeatureValue + udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEventCodeSequence[k] - 1].Restoral.strFeatureValue;
                        }
                        k++;
                    }

                }

                for (int j = 0; j < intEventCodeInputFromProtocol[1]; j++)
                {

                    // A combined string shorter than two characters throws, and the call returns
                    // -1.
                    Lower = arrayCustomCSEventCode[j].Substring(0, 2);
                    Upper = arrayCustomCSEventCode[j].Substring(2);

                    // Revision 5 or 6 on firmware 5 or 6 sends two 0-or-1 flags, with the restoral
                    // flag first.
                    if ((udtFACP.intRevisionID == 6 || udtFACP.intRevisionID == 5) &&
                        (ProtocolManager.iFirmwareVer_For_Panels == 5 || ProtocolManager.iFirmwareVer_For_Panels == 6))
                    {
                        // not converted to hex
                        if (Upper == "00")
                        {
                            byteRequest[intpacketSequenceEventCode++] = 0;
                        }
                        else
                        {
                            byteRequest[intpacketSequenceEventCode++] = 1;
                        }

                        if (Lower == "00")
                        {
                            byteRequest[intpacketSequenceEventCode++] = 0;
                        }
                        else
                        {
                            byteRequest[intpacketSequenceEventCode++] = 1;
                        }
                    }
                    else
                    {
                        // In all other cases the restoral half is written first through HexToDec,
                        // followed by the active half.
                        string value = Utility.HexToDec(Upper);
                        intUpper = int.Parse(value);

                        byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);
                        intByteArray = Utility.GetBytesFromHexString(Lower);
                        byteRequest[intpacketSequenceEventCode++] = intByteArray[0];
                    }




                }
                // Zero pairs complete the 150 entries.
                for (int l = 0; l < (150 - intEventCodeInputFromProtocol[1]); l++)
                {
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
        /// Third station, Contact ID layout. A 9200 on firmware 3 zeroes slots 61, 62, 76 and 88.
        /// Firmware 1 zeroes slots 57, 58 and 84. Zeroed slots do not advance k, so the following
        /// slots take the next sequence entry.
        /// </summary>
        private static int createContactIDPacketThird(ref byte[] byteRequest, ref FACP udtFACP)
        {
            try
            {
                // Send the event codes in the correct order for ContactID and prescribed ranges for pk when 
                // COM_CS_FORMAT,COM_CS_BACKUPFORMAT,COM_CS_THIRDFORMAT = 14
                byte[] intByteArray = new byte[1];
                string[] arrayCustomCSEventCode = new string[intEventCodeInputFromProtocol[1]];
                // k is the sequence position. It advances only for slots that read a code.
                int k = 0;

                for (int j = 0; j < intEventCodeInputFromProtocol[1]; j++)
                {
                    // Firmware 3 trace: slots 0 to 60 read positions 0 to 60, slot 63 reads 61,
                    // slot 77 reads 74 and slot 89 reads 85. Unlike the primary and secondary
                    // helpers, no source range is passed over here, and the sequence is used for
                    // every panel type.
                    if ((ProtocolManager.iFirmwareVer_For_Panels == 3) && (udtFACP is Facp9200))
                    {
                        if (j == 61 || j == 62 || j == 88 || j == 76)
                        {
                            arrayCustomCSEventCode[j] = "0000";
                            continue;
                        }
                    }

                    // Firmware 1 trace: slots 0 to 56 read positions 0 to 56, slot 59 reads 57 and
                    // slot 85 reads 82.
                    if ((ProtocolManager.iFirmwareVer_For_Panels == 1) && (udtFACP is Facp9200))
                    {
                        if (j == 57 || j == 58 || j == 84)
                        {
                            arrayCustomCSEventCode[j] = "0000";
                            continue;
                        }
                    }


                    // Sequence values are 1-based. A value of 0 throws, and the call returns -1.
                    if (udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.eventCodes[intEventCodeSequence[k] - 1].Active.strFeatureValue == null)
                    {
                        arrayCustomCSEventCode[j] = "0000";
                    }
                    else
                    {
                        arrayCustomCSEventCode[j] = udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.eventCodes[intEventCodeSequence[k] - 1].Active.strFeatureValue;
                    }
                    k++;

                }
                // The same two-byte conversion as in the other Contact ID helpers.
                for (int j = 0; j < intEventCodeInputFromProtocol[1]; j++)
                {

                    Lower = arrayCustomCSEventCode[j].Substring(0, 2);
                    Upper = arrayCustomCSEventCode[j].Substring(2);
                    string value = Utility.HexToDec(Lower);
                    intUpper = int.Parse(value);

                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);
                    intByteArray = Utility.GetBytesFromHexString(Upper);
                    byteRequest[intpacketSequenceEventCode++] = intByteArray[0];
                }
                // Zero pairs fill the block up to 150 entries, or 300 bytes.
                for (int l = 0; l < (150 - intEventCodeInputFromProtocol[1]); l++)
                {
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

        private static int createPacketEventCodeThird(ref byte[] byteRequest, ref FACP udtFACP)
        {
            try
            {
                byte[] intByteArray = new byte[1];
                for (int j = 0; j < intEventCodeInputFromProtocol[1]; j++)
                {
                    Lower = udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.eventCodes[j].Active.strFeatureValue;
                    Upper = udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.eventCodes[j].Restoral.strFeatureValue;
                    intUpper = int.Parse(Lower);

                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);
                    intByteArray = Utility.GetBytesFromHexString(Upper);
                    byteRequest[intpacketSequenceEventCode++] = intByteArray[0];
                }
                for (int l = 0; l < (150 - intEventCodeInputFromProtocol[1]); l++)
                {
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

        #endregion "Event Code Config 9200"
        #region "System Config 9200"
        /// <summary>
        /// Normalises a communication format for the system packet. Firmware 4 and below caps it at
        /// 14 (16 becomes 14). Later firmware raises it to at least 14 (3 becomes 14).
        /// </summary>
        internal static int checkEventCodeInSystemProg(int iComFormat)
        {
            try
            {
                // Firmware 1 and 3 take this branch, so their formats are capped at 14.
                if (ProtocolManager.iFirmwareVer_For_Panels <= 4)
                {
                    if (iComFormat > 14)
                    {
                        return 14;
                    }
                    else
                    {
                        return iComFormat;
                    }
                }
                else
                {
                    // On firmware 5 or higher, 14 is the minimum, so a stored 16 stays 16.
                    if (iComFormat < 14)
                    {
                        return 14;
                    }
                    else
                    {
                        return iComFormat;
                    }
                }
            }
            catch (Exception)
            {
                return 14;
            }
        }

        /// <summary>
        /// Builds the system settings packet. NAC blocks are 12 bytes each, for intNACs entries.
        /// When boolVersion is set, 50 zero bytes and the two loop style bytes are appended.
        /// </summary>
        public static int create9600OSystemPacket(ref byte[] byteRequest, ref FACP udtFACP, int intNACs, bool boolVersion)
        {
            // There is no header here, so offsets start at 0. Without boolVersion the packet is 74
            // + 12 × intNACs bytes, and boolVersion adds 52 more. For example, two NACs give 98
            // bytes, or 150 with boolVersion.
            int packetSequence = 0;
            int iTemp = 0; // for variable to byte conversion
            byte[] array = new byte[20];

            try
            {
                // Points the shared field at the live model. create9600OEventCodePacket clears it
                // at the start of its next call.
                objFACPEventCodes = udtFACP;
                // Bytes 0 and 1 are always 0.
                byteRequest[packetSequence++] = Convert.ToByte(0);
                byteRequest[packetSequence++] = Convert.ToByte(0);

                // AC loss delay goes in byte 2. It is written again later, after the switch modes.
                iTemp = int.Parse(udtFACP.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValue);
                byteRequest[packetSequence++] = Convert.ToByte(iTemp);
                // Each NAC block is 12 bytes: seven settings and five zones. With two NACs, the
                // blocks fill bytes 3 to 26.
                for (int i = 0; i < intNACs; i++)
                {
                    // Settings order: enabled, silenceable, one-minute silence inhibit, auto
                    // silence, coding, type code, synchronization type.
                    byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].nACEnabled.strFeatureValue);
                    byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].silenceable.strFeatureValue);
                    byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].oneminuteSilenceInhibit.strFeatureValue);
                    byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].autoSilence.strFeatureValue);
                    byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].coding.strFeatureValue);
                    byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].typeCode.strFeatureValue);
                    byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[i].synchronizationType.strFeatureValue);

                    // Empty NAC zones are sent as 0xFF, as in point records.
                    if (udtFACP.systemConfigData.inputOutput.nacs[i].zone1.strFeatureValue.Length > 0)
                    {
                        // A zone value above 255, or non-numeric text, fails the packet.
                        iTemp = int.Parse(udtFACP.systemConfigData.inputOutput.nacs[i].zone1.strFeatureValue);
                        byteRequest[packetSequence++] = Convert.ToByte(iTemp);

                    }
                    else
                    {
                        byteRequest[packetSequence++] = Convert.ToByte(0xFF);
                    }

                    if (udtFACP.systemConfigData.inputOutput.nacs[i].zone2.strFeatureValue.Length > 0)
                    {
                        iTemp = int.Parse(udtFACP.systemConfigData.inputOutput.nacs[i].zone2.strFeatureValue);
                        byteRequest[packetSequence++] = Convert.ToByte(iTemp);

                    }
                    else
                    {
                        byteRequest[packetSequence++] = Convert.ToByte(0xFF);
                    }

                    if (udtFACP.systemConfigData.inputOutput.nacs[i].zone3.strFeatureValue.Length > 0)
                    {
                        iTemp = int.Parse(udtFACP.systemConfigData.inputOutput.nacs[i].zone3.strFeatureValue);
                        byteRequest[packetSequence++] = Convert.ToByte(iTemp);
                    }
                    else
                    {
                        byteRequest[packetSequence++] = Convert.ToByte(0xFF);
                    }

                    if (udtFACP.systemConfigData.inputOutput.nacs[i].zone4.strFeatureValue.Length > 0)
                    {
                        iTemp = int.Parse(udtFACP.systemConfigData.inputOutput.nacs[i].zone4.strFeatureValue);
                        byteRequest[packetSequence++] = Convert.ToByte(iTemp);
                    }
                    else
                    {
                        byteRequest[packetSequence++] = Convert.ToByte(0xFF);
                    }

                    if (udtFACP.systemConfigData.inputOutput.nacs[i].zone5.strFeatureValue.Length > 0)
                    {
                        iTemp = int.Parse(udtFACP.systemConfigData.inputOutput.nacs[i].zone5.strFeatureValue);
                        byteRequest[packetSequence++] = Convert.ToByte(iTemp);
                    }
                    else
                    {
                        byteRequest[packetSequence++] = Convert.ToByte(0xFF);
                    }
                }

                // relays: the conversions for 2.1 change the order.
                for (int j = 0; j < 3; j++)
                {
                    // Exactly three relay bytes are written, so the relays array must have at
                    // least three entries.
                    iTemp = int.Parse(udtFACP.systemConfigData.inputOutput.relays[j].relayType.strFeatureValue);

                    // Firmware 1 maps relay type 10 to 0 on relay 1 and to 1 on relay 3. Relay 2
                    // is sent unchanged.
                    if (ProtocolManager.iFirmwareVer_For_Panels == 1)
                    {
                        // Firmware 1 example: relay 1 type 10 is sent as 0 and relay 3 type 10 as
                        // 1, while relay 2 type 10 stays 10.
                        if (j == 0) //Relay 1
                        {
                            if (iTemp == 10)
                                iTemp = 0;
                        }
                        if (j == 2) //Relay 3
                        {
                            if (iTemp == 10)
                                iTemp = 1;
                        }

                    }
                    byteRequest[packetSequence++] = Convert.ToByte(iTemp);
                }


                // Zone 97 PAS, zone 98 presignal and zone 99 two-stage follow the relays.
                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValue);
                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue);

                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue);

                // Two fixed zero bytes come next.
                byteRequest[packetSequence++] = Convert.ToByte(0);

                //Bytematch with Panel: Program mode keyswitch doesn't exist in 2.X. So the order of byte change.
                byteRequest[packetSequence++] = Convert.ToByte(0);

                //switch modes
                iTemp = int.Parse(udtFACP.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValue);
                byteRequest[packetSequence++] = Convert.ToByte(iTemp);
                iTemp = int.Parse(udtFACP.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValue);
                byteRequest[packetSequence++] = Convert.ToByte(iTemp);

                //ac fail and retard 
                iTemp = int.Parse(udtFACP.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValue);
                // Second copy of the AC loss delay, followed by the waterflow retard.
                byteRequest[packetSequence++] = Convert.ToByte(iTemp);

                iTemp = int.Parse(udtFACP.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValue);
                byteRequest[packetSequence++] = Convert.ToByte(iTemp);

                // periodic reminding
                byteRequest[packetSequence++] = Convert.ToByte(0);

                // Trouble reminder flag, followed by the trouble call limit.
                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValue);
                // Firmware 1 and 3 send the stored call limit. Other firmware sends 10.
                if (ProtocolManager.iFirmwareVer_For_Panels == 1 || ProtocolManager.iFirmwareVer_For_Panels == 3)
                {
                    iTemp = Convert.ToInt32(udtFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue);
                    byteRequest[packetSequence++] = Convert.ToByte(iTemp);
                }
                else
                {
                    byteRequest[packetSequence++] = Convert.ToByte(10);
                }

                // Waterflow silenceable byte.
                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValue);

                // trouble annunciation
                //This needs to be set to default whether the CS programming is enabled or not.
                byteRequest[packetSequence++] = Convert.ToByte(104);
                // day light saving style
                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.clockFormat.strFeatureValue);

                // Daylight saving start month and end month come first, then start week and end
                // week, then the enable byte.
                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValue);			// Not configurable in DB.Default 0 - January
                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValue);				// Not configurable in DB.Default 0 - January
                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValue);			// Not configurable in DB.Default 0 - 1st week
                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValue);			// Not configurable in DB.Default 0 - 1st week
                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValue);
                byteRequest[packetSequence++] = Convert.ToByte(0);         // Not configurable in DB. Default OFF.

                // The Canadian option byte is sent only for revisions 5 and 6. It is 0 otherwise
                // or when the value is empty.
                if (udtFACP.intRevisionID == 5 || udtFACP.intRevisionID == 6)
                    if (udtFACP.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue != null && udtFACP.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue.Length > 0)
                        byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue);
                    else
                        byteRequest[packetSequence++] = 0;
                else
                    byteRequest[packetSequence++] = 0;

                // The banner type comes first, then two 20-byte banner lines, each followed by a
                // zero byte.
                byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue);
                array = encoding.GetBytes(udtFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue);
                // Banner text is copied only when the banner type is "1". Exactly 20 bytes are
                // sent, and shorter text is padded with spaces. In
                // all other cases, 20 spaces are sent.
                if (array.Length != 0 && udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue == "1")
                {
                    for (int i = 0; i < 20; i++)
                    {
                        // Worked example: "WELCOME" writes 7 bytes, then 13 spaces. Text longer
                        // than 20 characters is cut at 20.
                        byteRequest[packetSequence++] = i < array.Length ? array[i] : (byte)0x20;
                    }
                }
                else
                {
                    // 20 spaces are sent when the banner type is not "1" or the text is empty.
                    for (int i = 0; i < 20; i++)
                    {
                        byte[] Temp = new byte[1];
                        Temp = encoding.GetBytes(" ");
                        byteRequest[packetSequence++] = Temp[0];
                    }
                }
                // Zero byte after the first banner line.
                byteRequest[packetSequence++] = 0;


                array = encoding.GetBytes(udtFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValue);

                // The second banner line follows the same rule as the first.
                if (array.Length != 0 && udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue == "1")
                {
                    for (int i = 0; i < 20; i++)
                    {
                        byteRequest[packetSequence++] = i < array.Length ? array[i] : (byte)0x20;
                    }
                }
                else
                {
                    for (int i = 0; i < 20; i++)
                    {
                        byte[] Temp = new byte[1];
                        Temp = encoding.GetBytes(" ");

                        byteRequest[packetSequence++] = Temp[0];
                    }
                }
                // Zero byte after the second banner line.
                byteRequest[packetSequence++] = 0;

                // All three station formats go through checkEventCodeInSystemProg, so the system
                // packet can show 14 even when the event code packet sent a different third
                // format.
                iTemp = int.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                // On firmware 4 or lower a stored 16 is sent as 14. On later firmware a stored 3
                // is sent as 14.
                iTemp = checkEventCodeInSystemProg(iTemp);
                byteRequest[packetSequence++] = Convert.ToByte(iTemp);
                iTemp = int.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                iTemp = checkEventCodeInSystemProg(iTemp);
                byteRequest[packetSequence++] = Convert.ToByte(iTemp);
                iTemp = int.Parse(udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.communictaionFormat.strFeatureValue);
                iTemp = checkEventCodeInSystemProg(iTemp);
                byteRequest[packetSequence++] = Convert.ToByte(iTemp);
                // boolVersion adds 30 zero bytes, then 20 more, then the loop 1 and loop 2 style
                // bytes: 52 bytes in all.
                if (boolVersion)
                {
                    for (int i = 0; i < 30; i++)
                    {
                        byteRequest[packetSequence++] = Convert.ToByte(0);
                    }
                    for (int i = 0; i < 20; i++)
                    {
                        byteRequest[packetSequence++] = Convert.ToByte(0);
                    }
                    byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValue);
                    byteRequest[packetSequence++] = Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.loop2style.strFeatureValue);
                }
                return 0;
            }
            catch (Exception)
            {
                // Any conversion or index failure returns -1.
                return -1;
            }

        }
        #endregion "System Config 9200"

        #region "Custom_Data_Config_9200"

        /// <summary>
        /// Sends descriptions of user-defined detector types, then of module types, starting at
        /// offset 3. iarrCustomData[0] and [1] are the detector and module slot counts, and [2] is
        /// the fixed description width.
        /// </summary>
        public static int createCustomDataPacket(ref byte[] byteRequest, ref FACP udtFACP)
        {

            // The outer try covers the XML read and the module pass. The detector pass has its own
            // try.
            try
            {
                int[] iarrCustomData = new int[5];
                // Only entries 0 to 2 of the five-entry array are used.
                int iRes = XmlReaderPK.readXMLForCustomData(ref iarrCustomData);
                if (iRes == -1) return -1;
                string strDescData = "";
                string strDescDataFull = "";
                int iCountCustomTypeSent = 0;
                // The header bytes are already in place, so descriptions start at offset 3 and
                // follow one another with no separators.
                int packetSequence = 3;
                try
                {
                    // A failure in the detector pass is swallowed and the module pass still runs.
                    // The detector bytes written before the failure remain in place.
                    for (int i = 0; i < udtFACP.deviceConfigData.udtDetectorTypes.Length; i++)
                    {
                        // Null type entries are skipped.
                        if (udtFACP.deviceConfigData.udtDetectorTypes[i] == null)
                            continue;

                        if (isUserDefinedType(udtFACP.deviceConfigData.udtDetectorTypes[i].strVal, udtFACP))
                        {
                            // The count limit applies only to types that pass the user-defined
                            // test.
                            if (ProtocolManager.iFirmwareVer_For_Panels == 1 || ProtocolManager.iFirmwareVer_For_Panels == 3)
                            {
                                // Firmware 1 and 3 keep two slots in reserve, so at most count − 2
                                // types are sent. For example, 152 slots allows 150 types.
                                if (iCountCustomTypeSent >= iarrCustomData[0] - 2) //2 = 152 - 150 = 2 Reserved User Defines points.
                                {
                                    break;
                                }
                            }
                            else
                            {
                                // Other firmware sends up to the full detector slot count.
                                if (iCountCustomTypeSent >= iarrCustomData[0])
                                {
                                    break;//155(9600) and 45(v1.0)
                                }
                            }

                            iCountCustomTypeSent++;
                            // A null description throws in PadRight. In the detector pass, that
                            // ends the pass without an error result.
                            strDescData = udtFACP.deviceConfigData.udtDetectorTypes[i].strDesc;
                            int length = strDescData.Length;
                            // Descriptions are padded with spaces to the fixed width. Only that
                            // many bytes are copied, so longer text is cut off.
                            strDescDataFull = strDescData.PadRight(iarrCustomData[2], ' ');


                            byte[] byteArray = new byte[iarrCustomData[2]];
                            // ASCII gives one byte per character, so after padding byteArray holds
                            // at least iarrCustomData[2] bytes.
                            byteArray = encoding.GetBytes(strDescDataFull);

                            // Worked example: a width of 20 gives 20 bytes per type, so three
                            // detector types fill offsets 3 to 62.
                            for (int j = 0; j < iarrCustomData[2]; j++)
                            {
                                byteRequest[packetSequence++] = byteArray[j];
                            }
                        }
                    }// for loop
                }
                catch (Exception)
                {
                }

                // The count restarts for modules, but the offset carries on from where detectors
                // ended. With a width of 20 and three detector types, the first module description
                // starts at offset 63.
                iCountCustomTypeSent = 0;
                for (int i = 0; i < udtFACP.deviceConfigData.udtModuleTypes.Length; i++)
                {
                    // Module entries are skipped on a null strVal. A null entry object would throw
                    // here and end the whole call with -1.
                    if (udtFACP.deviceConfigData.udtModuleTypes[i].strVal == null)
                    {
                        continue;
                    }
                    // Modules use the same user-defined test, with the module slot count
                    // iarrCustomData[1] as the limit.
                    if (isUserDefinedType(udtFACP.deviceConfigData.udtModuleTypes[i].strVal, udtFACP))
                    {
                        if (ProtocolManager.iFirmwareVer_For_Panels == 1 || ProtocolManager.iFirmwareVer_For_Panels == 3)
                        {
                            // Firmware 1 and 3 send at most iarrCustomData[1] − 2 module types.
                            // For 52 slots that is 50.
                            if (iCountCustomTypeSent >= iarrCustomData[1] - 2) //2 = 52 -50 = 2 Reserved User Defines points.
                            {
                                break;
                            }
                        }
                        else
                        {
                            // Other firmware allows the full module slot count.
                            if (iCountCustomTypeSent >= iarrCustomData[1])
                            {
                                break;	//155(9600) and 45(v1.0)
                            }
                        }

                        iCountCustomTypeSent++;
                        strDescData = udtFACP.deviceConfigData.udtModuleTypes[i].strDesc;
                        int length = strDescData.Length;
                        // Padded to the fixed width. Longer descriptions are cut when copied.
                        strDescDataFull = strDescData.PadRight(iarrCustomData[2], ' ');

                        byte[] byteArray = new byte[iarrCustomData[2]];
                        byteArray = encoding.GetBytes(strDescDataFull);

                        for (int j = 0; j < iarrCustomData[2]; j++)
                        {
                            byteRequest[packetSequence++] = byteArray[j];
                        }
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                // A failure in the module pass or the XML read returns -1.
                return -1;
            }
        }

        /// <summary>
        /// A type counts as user-defined when its strVal matches an entry in udtUserdefinedTypes.
        /// Null entries are ignored.
        /// </summary>
        private static bool isUserDefinedType(string strValue, FACP udtFACP)
        {
            string strVal = "";
            string strDesc = "";
            // Linear search by strVal that returns on the first match.
            for (int i = 0; i < udtFACP.deviceConfigData.udtUserdefinedTypes.Length; i++)
            {
                if (udtFACP.deviceConfigData.udtUserdefinedTypes[i] == null)
                    continue;

                if (strValue == udtFACP.deviceConfigData.udtUserdefinedTypes[i].strVal)
                {
                    strVal = udtFACP.deviceConfigData.udtUserdefinedTypes[i].strVal;
                    strDesc = udtFACP.deviceConfigData.udtUserdefinedTypes[i].strDesc;
                    return true;
                }
            }
            // No match, or an empty list, means the type is not user-defined.
            return false;

        }
        #endregion

        /// <summary>
        /// Instances carry no state, because every member is static.
        /// </summary>
        public PacketConstruction9600_2x()
        {
        }


        #region "Get Type Codes for 2.X Version"

        /// <summary>
        /// 3.x type code table. For example, 12 gives 4, 30 gives 26, 44 gives 50, 66 gives 58, and
        /// unlisted codes such as 80 pass through unchanged.
        /// </summary>
        private static int Version3Downlaod(int EntryNumber)
        {
            //device types
            if (EntryNumber >= 0 && EntryNumber <= 11)
                return EntryNumber;
            else if (EntryNumber == 12 || EntryNumber == 13)
                return EntryNumber - 8;
            else if (EntryNumber >= 14 && EntryNumber <= 15)
                return EntryNumber - 2;
            else if (EntryNumber == 16 || EntryNumber == 17)
                return EntryNumber - 12;
            else if (EntryNumber >= 18 && EntryNumber <= 21)
                return 4;
            else if (EntryNumber == 22 || EntryNumber == 23) //Chnaged Entry Number from 32 to 22
                return EntryNumber - 4;
            else if (EntryNumber == 24 || EntryNumber == 25)
                return 18;
            else if (EntryNumber >= 26 && EntryNumber <= 43)
                return EntryNumber - 4;
            else if (EntryNumber == 44)
                return 50;
            else if (EntryNumber >= 45 && EntryNumber <= 52)
                return EntryNumber - 5;
            else if (EntryNumber == 53 || EntryNumber == 54)
                return 18;
            else if (EntryNumber >= 55 && EntryNumber <= 59)
                return EntryNumber - 5;
            else if (EntryNumber == 60)
                return 50;
            else if (EntryNumber == 61)
                return 53;
            else if (EntryNumber >= 62 && EntryNumber <= 64)
                return 18;
            else if (EntryNumber == 65)
                return 63;
            else if (EntryNumber >= 66 && EntryNumber <= 71)
                return EntryNumber - 8;
            else if (EntryNumber == 72)
                return 50;
            else if (EntryNumber == 73)
                return EntryNumber - 8;
            else
                return EntryNumber;
        }

        /// <summary>
        /// Zone type table for firmware 1. Codes 0 to 11 and 254 pass through, 26 to 53 lose 14 (30
        /// gives 16), and 54 to 60 lose 15. Every other code becomes 18.
        /// </summary>
        private static int Version2ZoneDownlaod_PreV4(int EntryNumber)
        {
            //device types
            if (EntryNumber >= 0 && EntryNumber <= 11)
                return EntryNumber;
            else if (EntryNumber >= 26 && EntryNumber <= 53)
                return EntryNumber - 14;
            else if (EntryNumber >= 54 && EntryNumber <= 60)
                return EntryNumber - 15;
            else if (EntryNumber == 254)
                return EntryNumber;
            else
                return 18; // User Defined Device Type
        }
        /// <summary>
        /// Zone type table for firmware 3. Codes 22 to 59 lose 10 (30 gives 20), and every other
        /// value passes through unchanged.
        /// </summary>
        private static int Version2ZoneDownlaod_PreV4_9200(int EntryNumber)
        {
            // Codes 10 to 21, 60 and above, 254 and negative values all return unchanged through
            // the later branches.
            if (EntryNumber >= 0 && EntryNumber < 10)
                return EntryNumber;
            else if (EntryNumber >= 22 && EntryNumber <= 59)
                return EntryNumber - 10;
            else if (EntryNumber == 254)
                return EntryNumber;
            else
                return EntryNumber; // User Defined Device Type
        }

        /// <summary>
        /// Same mapping as Version3Downlaod, except that 254 passes through and unlisted codes
        /// become 18.
        /// </summary>
        private static int Version2ZoneDownlaod(int EntryNumber)
        {
            //device types
            if (EntryNumber >= 0 && EntryNumber <= 11)
                return EntryNumber;
            else if (EntryNumber == 12 || EntryNumber == 13)
                return EntryNumber - 8;
            else if (EntryNumber >= 14 && EntryNumber <= 15)
                return EntryNumber - 2;
            else if (EntryNumber == 16 || EntryNumber == 17)
                return EntryNumber - 12;
            else if (EntryNumber >= 18 && EntryNumber <= 21)
                return 4;
            else if (EntryNumber == 22 || EntryNumber == 23)
                return EntryNumber - 4;
            else if (EntryNumber == 24 || EntryNumber == 25)
                return 18;
            else if (EntryNumber >= 26 && EntryNumber <= 43)
                return EntryNumber - 4;
            else if (EntryNumber == 44)
                return 50;
            else if (EntryNumber >= 45 && EntryNumber <= 52)
                return EntryNumber - 5;
            else if (EntryNumber == 53 || EntryNumber == 54)
                return 18;
            else if (EntryNumber >= 55 && EntryNumber <= 59)
                return EntryNumber - 5;
            else if (EntryNumber == 60)
                return 50;
            else if (EntryNumber == 61)
                return 53;
            else if (EntryNumber >= 62 && EntryNumber <= 64)
                return 18;
            else if (EntryNumber == 65)
                return 63;
            else if (EntryNumber >= 66 && EntryNumber <= 71)
                return EntryNumber - 8;
            else if (EntryNumber == 72)
                return 50;
            else if (EntryNumber == 73)
                return EntryNumber - 8;
            else if (EntryNumber == 254)
                return EntryNumber;
            else
                return 18; // User Defined Device Type
        }
        #endregion
        #endregion
    }	//end of class bracket	
}
