/*
 * Builds request buffers for a panel: point-programming records for detectors and modules, and
 * event code tables for a central station. The point builder writes fixed-size device records from
 * byte 3 of the caller's buffer. It picks the devices for each packet number from fixed 33-device
 * windows when the firmware value is 6, and otherwise from bounds read through XmlReaderPK. The
 * event code entry point writes a two-byte header and may then hand off to one of four table
 * builders; all of them advance the static cursor intpacketSequenceEventCode and read the entry
 * count in intEventCodeInputFromProtocol, so they depend on the entry point resetting and filling
 * that state first. When a station's format is below 14, the FACP is copied, switched to format 14
 * with codes from the database, and put back from the copy in a finally block. Every builder
 * reports failure by catching any exception and returning -1.
 */
using System;
using System.Text;
using System.Collections;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PSTools.Globals;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    class PacketConstruction9200_60
    {
        #region Variable declarations

        /// <summary>
        /// Set to true whenever a format below 14 is switched to 14; nothing in this class sets it
        /// back to false.
        /// </summary>
        public static bool bIsOneCharTwoChar = false;
        /// <summary>
        /// True only while objFACPEventCodes holds a copy taken during the current event code call.
        /// The finally block restores from the copy only when this is set, and the entry point
        /// clears it at the start of each call.
        /// </summary>
        private static bool bIsCloned4_0 = false;
        /// <summary>
        /// Copy of the caller's FACP taken before a station format is forced to 14. It is cleared
        /// at entry and again after the restore.
        /// </summary>
        public static FACP objFACPEventCodes = null;
        /// <summary>
        /// First to Fourth hold the four single characters of one entry while the four-character
        /// builders reorder them. Upper, Lower and intUpper are scratch values for the Contact ID
        /// builders. All are shared statics that each entry overwrites.
        /// </summary>
        private static string First = null;
        private static string Second = null;
        private static string Third = null;
        private static string Fourth = null;
        private static int intUpper;
        private static string Upper = null;
        private static string Lower = null;
        /// <summary>
        /// Four ASCII zero characters, not four zero bytes. A null code becomes this string and is
        /// then encoded character by character, so the four-character layout sends it as four 0x30
        /// bytes.
        /// </summary>
        const string  strAllzerosFour = "0000";
        /// <summary>
        /// Written into both Active and Restoral of selected secondary codes, so the joined pair
        /// reads as four zero characters.
        /// </summary>
        const string strAllZerosTwo = "00";
        /// <summary>
        /// Blank label sent for devices with no custom label. Its bytes are copied as they are,
        /// with no cut or padding, so its length sets the label field size in those records.
        /// </summary>
        readonly static string strCustomLabel = "                     ";
        /// <summary>
        /// Write cursor into byteRequest, shared by the event code entry point and the four table
        /// builders. The entry point resets it to 0 and writes two header bytes, so each builder
        /// starts at offset 2. A builder called on its own continues from wherever the last call
        /// left the cursor.
        /// </summary>
        private static int intpacketSequenceEventCode = 0;
        private static int[] intEventCodeSequence = new int[1];
        /// <summary>
        /// Filled by XmlReaderPK at the start of each event code call. Only element 1 is read here;
        /// call it n. Each table builder sends n + 3 entries based on it.
        /// </summary>
        private static int[] intEventCodeInputFromProtocol = new int[2];
        /// <summary>
        /// Shared ASCII encoder for labels and code characters. A character outside ASCII is
        /// encoded as '?' (0x3F).
        /// </summary>
        private static ASCIIEncoding encoding = new ASCIIEncoding();

        #endregion


        #region Public Functions
        /// <summary>
        /// Writes one point-programming packet body into byteRequest from index 3 on and leaves
        /// bytes 0 to 2 untouched. intPointType 1 selects detectors; any other value selects
        /// modules. Each device in the chosen range gets a record of fixed size, configured or not:
        /// 37 bytes for a detector and 36 for a module when the label field is 21 bytes. Returns 0
        /// on success. Returns -1 if the bounds cannot be read, or if any conversion or array write
        /// throws.
        /// </summary>
        public static int create920OPointProgrammingPacketLoop1(ref byte[] byteRequest, ref FACP udtFACP, int intPointType, int intPacketNumber)
        {
            try
            {
                int[] intInputFromProtocol = new int[9];
                // Fills intInputFromProtocol with the range bounds used below when the firmware
                // value is not 6. It also runs under firmware 6, so a -1 from this read stops that
                // path as well, before any byte is written.
                int retVal = XmlReaderPK.readPacketLengthForPoints(ref intInputFromProtocol);
                if (retVal == -1)
                    return -1;

                if (intPointType == 1) //Reading detector packets
                {

                    byte[] strCustomLabelByte = new byte[21];

                    // Device records start at offset 3; the first three bytes are left for the
                    // caller.
                    int index = 3;
                    int byDeviceType = 0;
                    int upper = 0, lower = 0;

                    #region Minimized POint programming packet length computation
                    // Firmware value 6 uses fixed windows of 33 detectors per packet: packet 1
                    // covers indices 0 to 32, packet 2 covers 33 to 65 and packet 3 covers 66 to
                    // 98. Any other packet number leaves both bounds at 0. The loop then runs zero
                    // times, and the method returns 0 with nothing written.
                    if (ProtocolManager.iFirmwareVer_For_Panels == 6)
                    {
                        if (intPacketNumber == 1)
                        {
                            lower = 0;
                            upper = 33;
                        }
                        else if (intPacketNumber == 2)
                        {
                            lower = 33;
                            upper = 66;
                        }
                        else if (intPacketNumber == 3)
                        {
                            lower = 66;
                            upper = 99;
                        }
                    }
                    else
                    {
                        // For other firmware, packet 1 takes its bounds from elements 0 and 1 of
                        // the values read above, and packet 2 takes them from elements 2 and 3.
                        if (intPacketNumber == 1)
                        {
                            lower = intInputFromProtocol[0];
                            upper = intInputFromProtocol[1];

                        }
                        else if (intPacketNumber == 2)
                        {
                            lower = intInputFromProtocol[2];
                            upper = intInputFromProtocol[3];
                        }
                        else if (intPacketNumber == 3)
                        {
                            lower = intInputFromProtocol[2];
                            upper = intInputFromProtocol[3];
                        }
                    }

                    #endregion Minimized POint programming packet length computation

                    #region Loop
                    // Worked size: with firmware 6 and packet 2, i runs from 33 to 65. That gives
                    // 33 records of 37 bytes, so index moves from 3 to 3 + 33 × 37 = 1224.
                    // byteRequest must be at least that long; a shorter buffer throws and the
                    // method returns -1.
                    for (int i = lower; i < upper; i++)
                    {
                        // A device counts as configured only when its address text is non-empty.
                        // Otherwise a default record of the same length is written, which keeps
                        // the later records at fixed offsets.
                        if (udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue != null && udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue.Length > 0)
                        {

                            // The first nine bytes carry flags and the device type. Convert.ToByte
                            // on a string throws on text that is not a whole number from 0 to 255,
                            // which ends in -1. A null string converts to 0.
                            byteRequest[index++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].Status.strFeatureValue); //Enable/disable
                            byDeviceType = Convert.ToInt32(udtFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue);
                            byteRequest[index++] = Convert.ToByte(byDeviceType);
                            byteRequest[index++] = 0;   //TwoWireMonitoringEnabled
                            byteRequest[index++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].AlarmVerificationEnabled.strFeatureValue);
                            byteRequest[index++] = 0;   //ACSDelayEnabled
                            byteRequest[index++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].PreSignalEnabled.strFeatureValue);
                            byteRequest[index++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].PASEnabled.strFeatureValue);
                            byteRequest[index++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].DeviceWalktestable.strFeatureValue);
                            // A configured detector sends 1 in this byte; the default record sends
                            // 0.
                            byteRequest[index++] = Convert.ToByte(1); //Pareser Length of label text

                            if (udtFACP.deviceConfigData.detector[i].CustomLabel.strFeatureValue != null && udtFACP.deviceConfigData.detector[i].CustomLabel.strFeatureValue.Length > 0)
                            {
                                // Every record, configured or not, puts two 0x01 bytes in front of
                                // the label.
                                byteRequest[index++] = 0x01;
                                byteRequest[index++] = 0x01;

                                // The label is ASCII encoded, one byte per character, and then
                                // padded with spaces up to 21 bytes. A label longer than 21
                                // characters is cut to its first 21 bytes.
                                strCustomLabelByte = encoding.GetBytes(udtFACP.deviceConfigData.detector[i].CustomLabel.strFeatureValue);
                                if (strCustomLabelByte.Length != 0)
                                {
                                    // Example: the label "Lobby" gives 5 bytes from this loop and
                                    // 16 spaces from the padding loop below, 21 bytes in total.
                                    for (int j = 0; j < strCustomLabelByte.Length && j < 21; j++)
                                    {
                                        byteRequest[index++] = strCustomLabelByte[j];
                                    }
                                }
                                if (strCustomLabelByte.Length < 21)
                                {
                                    for (int j = strCustomLabelByte.Length; j < 21; j++)
                                    {
                                        byteRequest[index++] = 0x20;
                                    }
                                }
                            }
                            else
                            {
                                // A configured device without a label still gets the two 0x01
                                // bytes, followed by the blank label.
                                byteRequest[index++] = 0x01;
                                byteRequest[index++] = 0x01;

                                strCustomLabelByte = encoding.GetBytes(strCustomLabel);
                                if (strCustomLabelByte.Length != 0)
                                {
                                    for (int j = 0; j < strCustomLabelByte.Length; j++)
                                    {
                                        byteRequest[index++] = strCustomLabelByte[j];
                                    }
                                }
                            }
                        
                            // Zone bytes: a number is sent as its byte value, and an empty zone is
                            // sent as 0xFF. Zone1 is tested only for length, so a null Zone1
                            // throws and the method returns -1. Zone2 to Zone5 treat null the same
                            // as empty.
                            if (((udtFACP.deviceConfigData.detector[i].Zone1.strFeatureValue.Length) == 0))
                                byteRequest[index++] = 0xFF;
                            else
                            {
                                byteRequest[index++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone1.strFeatureValue);
                            }
                            // Example: Zone2 "12" writes 0x0C; Zone2 "" or null writes 0xFF.
                            if (udtFACP.deviceConfigData.detector[i].Zone2.strFeatureValue != null && udtFACP.deviceConfigData.detector[i].Zone2.strFeatureValue.Length > 0) byteRequest[index++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone2.strFeatureValue); else byteRequest[index++] = 0xFF;
                            if (udtFACP.deviceConfigData.detector[i].Zone3.strFeatureValue != null && udtFACP.deviceConfigData.detector[i].Zone3.strFeatureValue.Length > 0) byteRequest[index++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone3.strFeatureValue); else byteRequest[index++] = 0xFF;
                            if (udtFACP.deviceConfigData.detector[i].Zone4.strFeatureValue != null && udtFACP.deviceConfigData.detector[i].Zone4.strFeatureValue.Length > 0) byteRequest[index++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone4.strFeatureValue); else byteRequest[index++] = 0xFF;
                            if (udtFACP.deviceConfigData.detector[i].Zone5.strFeatureValue != null && udtFACP.deviceConfigData.detector[i].Zone5.strFeatureValue.Length > 0) byteRequest[index++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone5.strFeatureValue); else byteRequest[index++] = 0xFF;


                        }
                        else
                        {
                            // Default record for a detector with no address: device type 0x04 and
                            // fixed flag values, then the usual prefix, the blank label and a zone
                            // block. The total length matches the configured record.
                            byteRequest[index++] = 0;   //Enable/disable
                            byteRequest[index++] = 0x04;
                            byteRequest[index++] = 0;   //TwoWireMonitoringEnabled
                            byteRequest[index++] = 0;   //AlarmVerificationEnabled
                            byteRequest[index++] = 1;   //ACSDelayEnabled
                            byteRequest[index++] = 0;   //PreSignalEnabled
                            byteRequest[index++] = 0;   //PASEnabled
                            byteRequest[index++] = 1;   //DeviceWalktestable
                            byteRequest[index++] = Convert.ToByte(0); //Pareser Length of label text
                            byteRequest[index++] = 1;
                            byteRequest[index++] = 1;

                            strCustomLabelByte = encoding.GetBytes(strCustomLabel);
                            if (strCustomLabelByte.Length != 0)
                            {
                                for (int j = 0; j < strCustomLabelByte.Length; j++)
                                {
                                    byteRequest[index++] = strCustomLabelByte[j];
                                }
                            }
                            

                            // The zone block of an unconfigured detector sends 0 for the first
                            // zone and 0xFF for the other four.
                            byteRequest[index++] = Convert.ToByte(0);
                            byteRequest[index++] = Convert.ToByte(0xFF);
                            byteRequest[index++] = Convert.ToByte(0xFF);
                            byteRequest[index++] = Convert.ToByte(0xFF);
                            byteRequest[index++] = Convert.ToByte(0xFF);
                        }

                    }
                    #endregion Loop
                }
                else //Reading module packets
                {

                    byte[] strCustomLabelByte = new byte[21];

                    int index = 3;
                    int byDeviceType = 0;
                    int upper = 0, lower = 0;

                    #region Minimized POint programming packet length computation
                    // Under firmware 6, module packets are numbered 4 to 6 and use the same
                    // 33-device windows as detectors. Under other firmware, module packets are
                    // numbered 1 and 2 and read their bounds from elements 0 and 1, then 2 and 3.
                    // Any other number writes nothing and returns 0.
                    if (ProtocolManager.iFirmwareVer_For_Panels == 6)
                    {
                        if (intPacketNumber == 4)
                        {
                            lower = 0;
                            upper = 33;
                        }
                        else if (intPacketNumber == 5)
                        {
                            lower = 33;
                            upper = 66;
                        }
                        else if (intPacketNumber == 6)
                        {
                            lower = 66;
                            upper = 99;
                        }
                    }
                    else
                    {
                        if (intPacketNumber == 1)
                        {
                            lower = intInputFromProtocol[0];
                            upper = intInputFromProtocol[1];
                        }
                        else if (intPacketNumber == 2)
                        {
                            lower = intInputFromProtocol[2];
                            upper = intInputFromProtocol[3];
                        }
                    }
                    #endregion Minimized POint programming packet length computation

                    #region Loop
                    for (int i = lower; i < upper; i++)
                    {
                        // Uses the same configured test as the detector branch, applied to the
                        // module address.
                        if (udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue != null && udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue.Length > 0)
                        {

                            // Module records have the same shape as detector records with a
                            // different set of flags. There are eight leading bytes instead of
                            // nine and no byte after the walktest flag, so each record is 36 bytes
                            // when the label field is 21.
                            byteRequest[index++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].Status.strFeatureValue); //Enable/disable
                            byDeviceType = Convert.ToInt32(udtFACP.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue);
                            byteRequest[index++] = Convert.ToByte(byDeviceType);
                            byteRequest[index++] = 0;   //TwoWireMonitoringEnabled
                            byteRequest[index++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].PreSignalEnabled.strFeatureValue);
                            byteRequest[index++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].PASEnabled.strFeatureValue);
                            byteRequest[index++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].DeviceSilenceable.strFeatureValue);
                            byteRequest[index++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].MNSOverride.strFeatureValue);
                            byteRequest[index++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].DeviceWalktestable.strFeatureValue);

                            // Label handling matches the detector branch: a label is cut to 21
                            // bytes or padded with spaces up to 21.
                            if (udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue != null && udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue.Length > 0)
                            {
                                byteRequest[index++] = 0x01;
                                byteRequest[index++] = 0x01;

                                strCustomLabelByte = encoding.GetBytes(udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue);
                                if (strCustomLabelByte.Length != 0)
                                {
                                    for (int j = 0; j < strCustomLabelByte.Length && j < 21; j++)
                                    {
                                        byteRequest[index++] = strCustomLabelByte[j];
                                    }
                                }
                                if (strCustomLabelByte.Length < 21)
                                {
                                    for (int j = strCustomLabelByte.Length; j < 21; j++)
                                    {
                                        byteRequest[index++] = 0x20;
                                    }
                                }
                        }
                            else
                            {
                                byteRequest[index++] = 0x01;
                                byteRequest[index++] = 0x01;

                                strCustomLabelByte = encoding.GetBytes(strCustomLabel);
                                if (strCustomLabelByte.Length != 0)
                                {
                                    for (int j = 0; j < strCustomLabelByte.Length; j++)
                                    {
                                        byteRequest[index++] = strCustomLabelByte[j];
                                    }
                                }
                            }

                            // Zones follow the detector rules: an empty value sends 0xFF, and a
                            // null Zone1 throws and ends in -1.
                            if (((udtFACP.deviceConfigData.module[i].Zone1.strFeatureValue.Length) == 0))
                                byteRequest[index++] = 0xFF;
                            else
                            {
                                byteRequest[index++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone1.strFeatureValue);
                            }
                            if (udtFACP.deviceConfigData.module[i].Zone2.strFeatureValue != null && udtFACP.deviceConfigData.module[i].Zone2.strFeatureValue.Length > 0) byteRequest[index++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone2.strFeatureValue); else byteRequest[index++] = 0xFF;
                            if (udtFACP.deviceConfigData.module[i].Zone3.strFeatureValue != null && udtFACP.deviceConfigData.module[i].Zone3.strFeatureValue.Length > 0) byteRequest[index++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone3.strFeatureValue); else byteRequest[index++] = 0xFF;
                            if (udtFACP.deviceConfigData.module[i].Zone4.strFeatureValue != null && udtFACP.deviceConfigData.module[i].Zone4.strFeatureValue.Length > 0) byteRequest[index++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone4.strFeatureValue); else byteRequest[index++] = 0xFF;
                            if (udtFACP.deviceConfigData.module[i].Zone5.strFeatureValue != null && udtFACP.deviceConfigData.module[i].Zone5.strFeatureValue.Length > 0) byteRequest[index++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone5.strFeatureValue); else byteRequest[index++] = 0xFF;


                        }
                        else
                        {
                            // Default module record with fixed flags: silenceable and walktestable
                            // are set. Then come the two 0x01 prefix bytes, the blank label, and a
                            // zone block of 0 followed by four 0xFF.
                            byteRequest[index++] = 0;   //Enable/disable
                            byteRequest[index++] = Convert.ToByte(byDeviceType);
                            byteRequest[index++] = 0;   //TwoWireMonitoringEnabled
                            byteRequest[index++] = 0;   //PreSignalEnabled
                            byteRequest[index++] = 0;   //PASEnabled
                            byteRequest[index++] = 1; //DeviceSilenceable
                            byteRequest[index++] = 0;   //MNSOverride
                            byteRequest[index++] = 1; //DeviceWalktestable
                            byteRequest[index++] = 1;
                            byteRequest[index++] = 1; 

                            strCustomLabelByte = encoding.GetBytes(strCustomLabel);
                            if (strCustomLabelByte.Length != 0)
                            {
                                for (int j = 0; j < strCustomLabelByte.Length; j++)
                                {
                                    byteRequest[index++] = strCustomLabelByte[j];
                                }
                            }


                            byteRequest[index++] = Convert.ToByte(0);

                            byteRequest[index++] = Convert.ToByte(0xFF);
                            byteRequest[index++] = Convert.ToByte(0xFF);
                            byteRequest[index++] = Convert.ToByte(0xFF);
                            byteRequest[index++] = Convert.ToByte(0xFF);
                        }

                    }
                    #endregion Loop
                }
            }
            catch (Exception) { return -1; }

            // Reached after either branch finishes. The result reports success only, not how many
            // bytes were written.
            return 0;
        }
        #region 9200_60_Event Code request packet
        /// <summary>
        /// Builds the event code packet for central station 1, 2 or 3. Layout: a station number
        /// byte, then a format byte, then for stations 1 and 2 exactly 150 four-byte code
        /// entries. Station 3 gets only the two header bytes. Returns 0 on success
        /// and -1 on any failure.
        /// </summary>
        public static int create9200_60_EventCodePacket(ref byte[] byteRequest, ref FACP udtFACP, int iCentralStationNumber)
        {

            // Resets the copy state and the write cursor so nothing from an earlier call carries
            // into this one. The cursor reset puts the station byte at offset 0.
            bIsCloned4_0 = false;
            objFACPEventCodes = null;
            int result;

            // Supplies cloning defaults and event codes from the database; the finally block drops
            // it.
            Manager objManager = new Manager();
            intpacketSequenceEventCode = 0;
            try
            {
                int j = 0;
                // Loads n into intEventCodeInputFromProtocol before any table builder reads it.
                XmlReaderPK.readXMLForEventCodeUploadDownload60(ref intEventCodeInputFromProtocol, ref intEventCodeSequence);
                // Header: byte 0 is the station number and byte 1 is the stored format, raised to
                // 14 when it is below 14. Example: a stored "9" writes 14 and a stored "15" writes
                // 15. int.Parse throws on null or non-numeric text, and Convert.ToByte throws on a
                // value above 255; both end in -1. A station number other than 1, 2 or 3 writes no
                // header and returns 0.
                if (iCentralStationNumber == 1)
                {
                    byteRequest[intpacketSequenceEventCode++] = 1;

                    j = int.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                    if (j < 14)
                    {
                        byteRequest[intpacketSequenceEventCode++] = 14;
                    }
                    else
                    {
                        byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(j);
                    }
                }
                else if (iCentralStationNumber == 2)
                {

                    byteRequest[intpacketSequenceEventCode++] = 2;
                    //Second Central Station
                    j = int.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                    if (j < 14)
                    {
                        byteRequest[intpacketSequenceEventCode++] = 14;
                    }
                    else
                    {
                        byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(j);
                    }
                }
                else if (iCentralStationNumber == 3)
                {
                    byteRequest[intpacketSequenceEventCode++] = 3;
                    j = int.Parse(udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.communictaionFormat.strFeatureValue);
                    if (j < 14)
                    {
                        byteRequest[intpacketSequenceEventCode++] = 14;
                    }
                    else
                    {
                        byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(j);
                    }
                }
                // Primary table: a format below 14 is rebuilt as format 14, format 14 is built
                // from the stored codes, and formats 15 and 16 use the four-character layout. A
                // format above 16 leaves only the header.
                if (iCentralStationNumber == 1)
                {
                    //Primary Central Station
                    int primaryCentralStationCommFormat = Convert.ToInt32(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                    if (primaryCentralStationCommFormat < 14)
                    {
                        // Copies the caller's FACP so the finally block can undo the format change
                        // and the database codes loaded below. FillFacpWithDefaults runs on both
                        // objects before anything is changed.
                        objFACPEventCodes = (FACP)udtFACP.Clone();
                        objManager.FillFacpWithDefaults(ref objFACPEventCodes);
                        objManager.FillFacpWithDefaults(ref udtFACP);
                        bIsCloned4_0 = true;
                        bIsOneCharTwoChar = true;

                        // The format is set to "14" before the database read. Both changes last
                        // only until the finally block restores the copy.
                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = "14";
                        objManager.getEventTypeCodesFromDB(udtFACP.intRevisionID, 1, "PrimaryCentralStation", ref udtFACP);

                        // Any nonzero builder result becomes -1; the finally block still restores
                        // the copy.
                        result = createContactIDPacketPrimary(ref byteRequest, ref udtFACP);
                        if (result != 0)
                        {
                            return -1;
                        }
                    }
                    else if (primaryCentralStationCommFormat == 14)
                    {
                        // Format 14 is built from the codes already stored in the caller's FACP,
                        // with no copy and no database read.
                        result = createContactIDPacketPrimary(ref byteRequest, ref udtFACP);
                        if (result != 0)
                        {
                            return -1;
                        }
                    }
                    else if (primaryCentralStationCommFormat == 15 || primaryCentralStationCommFormat == 16)
                    {
                        // Formats 15 and 16 use the four-character builder, again without a copy.
                        result = createPacketEventCodePrimary(ref byteRequest, ref udtFACP);
                        if (result != 0)
                        {
                            return -1;
                        }
                    }
                }
                if (iCentralStationNumber == 2)
                {
                    //Secondary Central Station

                    int secondaryCentralStationCommFormat = Convert.ToInt32(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                    if (secondaryCentralStationCommFormat < 14)
                    {
                        // The flag was cleared at entry and only the station 1 branch otherwise
                        // sets it. Within a station 2 call, this test therefore always passes and
                        // a copy is taken.
                        if (bIsCloned4_0 == false)
                        {
                            objFACPEventCodes = (FACP)udtFACP.Clone();
                            objManager.FillFacpWithDefaults(ref objFACPEventCodes);
                            objManager.FillFacpWithDefaults(ref udtFACP);
                            bIsOneCharTwoChar = true;
                            bIsCloned4_0 = true;
                        }

                        // Same forced format and database read as the primary branch, applied to
                        // the secondary station.
                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = "14";
                        objManager.getEventTypeCodesFromDB(udtFACP.intRevisionID, 1, "SecondaryCentralStation", ref udtFACP);

                        result = createContactIDPacketSecondary(ref byteRequest, ref udtFACP);
                        if (result != 0)
                        {
                            return -1;
                        }
                    }
                    else if (secondaryCentralStationCommFormat == 14)
                    {
                        // Format 14: each entry that getSecondaryEventCodeIndex lists gets Active
                        // "0000" before the packet is built. These writes go straight into the
                        // caller's FACP. No copy is taken in this branch, so the finally block
                        // does not undo them.
                        ArrayList arPulseDtmfIndex = new ArrayList();
                        objManager.getSecondaryEventCodeIndex(udtFACP, ref arPulseDtmfIndex);

                        for (int i = 0; i < arPulseDtmfIndex.Count; i++)
                        {
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Convert.ToInt32(arPulseDtmfIndex[i])].Active.strFeatureValue = strAllzerosFour;
                        }

                        result = createContactIDPacketSecondary(ref byteRequest, ref udtFACP);
                        if (result != 0)
                        {
                            return -1;
                        }
                    }
                    else if (secondaryCentralStationCommFormat == 15 || secondaryCentralStationCommFormat == 16)
                    {

                        // Formats 15 and 16: each listed entry gets "00" for both Active and
                        // Restoral. The four-character builder joins these into "0000" and sends
                        // four 0x30 bytes, not zero bytes. As in the format 14 branch, these
                        // changes stay in the caller's FACP.
                        ArrayList arPulseDtmfIndex = new ArrayList();
                        objManager.getSecondaryEventCodeIndex(udtFACP, ref arPulseDtmfIndex);

                        for (int i = 0; i < arPulseDtmfIndex.Count; i++)
                        {
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Convert.ToInt32(arPulseDtmfIndex[i])].Active.strFeatureValue = strAllZerosTwo;
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Convert.ToInt32(arPulseDtmfIndex[i])].Restoral.strFeatureValue = strAllZerosTwo;
                        }


                        result = createPacketEventCodeSecondary(ref byteRequest, ref udtFACP);
                        if (result != 0)
                        {
                            return -1;
                        }
                    }
                }


                // A station 3 call reaches this point with only the two header bytes written.
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
            finally
            {
                // Runs after every return above, including the -1 returns. When a copy was taken,
                // the caller's udtFACP reference is replaced by a fresh clone of the copy, which
                // discards the forced format and the database codes. Changes made in branches that
                // took no copy are kept.
                if (objFACPEventCodes != null)
                {
                    // Restore FACP data from cloned copy
                    if (bIsCloned4_0 == true)
                    {
                        udtFACP = (FACP)objFACPEventCodes.Clone();
                        objManager.FillFacpWithDefaults(ref udtFACP);
                        objFACPEventCodes = null;
                    }
                }
                objManager = null;
            }
        }

        /// <summary>
        /// Appends n + 3 four-byte entries built from the primary station's Active codes, then zero
        /// entries up to 150 entries in total. It reads and advances the static cursor, so the
        /// entry point must already have written the header and loaded n. Returns -1 on any
        /// exception, for example a code shorter than two characters or a cursor that runs past the
        /// end of the buffer.
        /// </summary>
        internal static int createContactIDPacketPrimary(ref byte[] byteRequest, ref FACP udtFACP)
        {

            try
            {
                byte[] b1 = new byte[1];

                // Compacted list of codes: the n + 5 source slots minus the two skipped slots
                // leave n + 3 strings.
                string[] strActiveEventCodes = new string[intEventCodeInputFromProtocol[1] + 3];

                int j = 0;
                int k = 0;
                // Source slots 102 and 103 are left out. Example: slot 101 goes to k = 101, slots
                // 102 and 103 are skipped, slot 104 goes to k = 102, and the last slot, n + 4,
                // goes to k = n + 2, the last array element. The k = j - 2 assignment gives the
                // same value that the increments already produce.
                while (j < intEventCodeInputFromProtocol[1] + 5)
                {
                    if (j == 102 || j == 103)
                    {
                        j++;
                        continue;
                    }

                    if (j >= 104)
                        k = j - 2;

                    // A null code becomes "0000". A code longer than four characters keeps
                    // characters 1 to 4, so "01234" becomes "1234". A shorter code passes through
                    // unchanged.
                    if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Active.strFeatureValue == null)
                    {
                        strActiveEventCodes[k] = strAllzerosFour;
                    }
                    else
                    {
                        if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Active.strFeatureValue.Length > 4)
                        {
                            strActiveEventCodes[k] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Active.strFeatureValue.Substring(1, 4);
                        }
                        else
                        {
                            strActiveEventCodes[k] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Active.strFeatureValue;
                        }
                    }
                    j++;
                    k++;
                }

                int jj = 0;
                // Output positions 71, 72 and 98 are sent as four zero bytes and use up their list
                // entry, which is never sent. Every other entry is sent as two zero bytes, then a
                // byte made from the first two characters through Utility.HexToDec and int.Parse,
                // then the first byte that Utility.GetBytesFromHexString returns for the remaining
                // characters.
                for (int i = 0; i < intEventCodeInputFromProtocol[1] + 3; i++)
                {
                    if (i == 71 || i == 72 || i == 98)
                    {
                        byteRequest[intpacketSequenceEventCode++] = 00;
                        byteRequest[intpacketSequenceEventCode++] = 00;
                        byteRequest[intpacketSequenceEventCode++] = 00;
                        byteRequest[intpacketSequenceEventCode++] = 00;
                        jj++;
                        continue;
                    }

                    byteRequest[intpacketSequenceEventCode++] = 0;
                    byteRequest[intpacketSequenceEventCode++] = 0;

                    Lower = strActiveEventCodes[jj].Substring(0, 2);
                    Upper = strActiveEventCodes[jj++].Substring(2);

                    string temp = Utility.HexToDec(Lower);
                    intUpper = int.Parse(temp);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);
                    b1 = Utility.GetBytesFromHexString(Upper);
                    byteRequest[intpacketSequenceEventCode++] = b1[0];
                }

                // Pads the table to 150 entries of four zero bytes. Example: n = 107 gives 110
                // real entries and 40 padding entries, so the table is 600 bytes and the cursor
                // ends at 602. If n + 3 is above 150, no padding is written.
                for (int i = 0; i < 150 - (intEventCodeInputFromProtocol[1] + 3); i++)
                {
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);      //Upper
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);      //Upper
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);      //Lower
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);      //Lower

                }

                return 0;
            }
            catch (Exception) { return -1; }

        }

        /// <summary>
        /// Appends the primary table in the four-character layout used for formats 15 and 16: each
        /// entry is Active followed by Restoral, sent as ASCII characters. It shares the slot
        /// mapping, the skipped output positions, the padding to 150 entries and the static cursor
        /// with the Contact ID builder.
        /// </summary>
        private static int createPacketEventCodePrimary(ref byte[] byteRequest, ref FACP udtFACP)
        {

            try
            {
                byte[] b1 = new byte[1];

                string[] strActiveEventCodes = new string[intEventCodeInputFromProtocol[1] + 3];

                int j = 0;
                int k = 0;
                while (j < intEventCodeInputFromProtocol[1] + 5)
                {
                    if (j == 102 || j == 103)
                    {
                        j++;
                        continue;
                    }

                    if (j >= 104)
                        k = j - 2;

                    // If either half is null, the entry becomes "0000". A joined string shorter
                    // than four characters throws at the split below and ends in -1; characters
                    // after the fourth are not sent.
                    if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Active.strFeatureValue == null || udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Restoral.strFeatureValue == null)
                    {
                        strActiveEventCodes[k] = strAllzerosFour;
                    }
                    else
                    {
                        strActiveEventCodes[k] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Active.strFeatureValue + udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Restoral.strFeatureValue;
                    }
                    j++;
                    k++;
                }

                int jj = 0;
                for (int i = 0; i < intEventCodeInputFromProtocol[1] + 3; i++)
                {
                    // Same three positions as the Contact ID table. Here, four 0x00 bytes differ
                    // from a "0000" entry, which is sent as 0x30 bytes.
                    if (i == 71 || i == 72 || i == 98)
                    {
                        byteRequest[intpacketSequenceEventCode++] = 00;
                        byteRequest[intpacketSequenceEventCode++] = 00;
                        byteRequest[intpacketSequenceEventCode++] = 00;
                        byteRequest[intpacketSequenceEventCode++] = 00;
                        jj++;
                        continue;
                    }

                    First = strActiveEventCodes[jj].Substring(0, 1);
                    Second = strActiveEventCodes[jj].Substring(1, 1);
                    Third = strActiveEventCodes[jj].Substring(2, 1);
                    Fourth = strActiveEventCodes[jj++].Substring(3, 1);

                    // Positions 103 to 108 send the characters in stored order. Every other
                    // position sends the third and fourth characters first. Example: Active "12"
                    // with Restoral "34" joins to "1234" and is sent as 0x33 0x34 0x31 0x32, but
                    // at position 104 as 0x31 0x32 0x33 0x34.
                    if (i == 103 || i == 104 ||
                       i == 105 || i == 106 || i == 107 || i == 108)
                    {

                        b1 = encoding.GetBytes(First);
                        byteRequest[intpacketSequenceEventCode++] = b1[0];
                        b1 = encoding.GetBytes(Second);
                        byteRequest[intpacketSequenceEventCode++] = b1[0];
                        b1 = encoding.GetBytes(Third);
                        byteRequest[intpacketSequenceEventCode++] = b1[0];
                        b1 = encoding.GetBytes(Fourth);
                        byteRequest[intpacketSequenceEventCode++] = b1[0];

                    }
                    else
                    {
                        b1 = encoding.GetBytes(Third);
                        byteRequest[intpacketSequenceEventCode++] = b1[0];
                        b1 = encoding.GetBytes(Fourth);
                        byteRequest[intpacketSequenceEventCode++] = b1[0];
                        b1 = encoding.GetBytes(First);
                        byteRequest[intpacketSequenceEventCode++] = b1[0];
                        b1 = encoding.GetBytes(Second);
                        byteRequest[intpacketSequenceEventCode++] = b1[0];
                    }
                }

                // Zero padding up to 150 entries, the same as in the Contact ID builder.
                for (int i = 0; i < 150 - (intEventCodeInputFromProtocol[1] + 3); i++)
                {
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);      //Upper
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);      //Upper
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);      //Lower
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);      //Lower

                }
                return 0;
            }
            catch (Exception) { return -1; }

        }
        /// <summary>
        /// Same steps as createContactIDPacketPrimary, reading the secondary station's codes.
        /// Entries that the caller set to "0000" go through the same hex conversion as any other
        /// code.
        /// </summary>
        internal static int createContactIDPacketSecondary(ref byte[] byteRequest, ref FACP udtFACP)
        {
            try
            {
                byte[] b1 = new byte[1];

                string[] strActiveEventCodes = new string[intEventCodeInputFromProtocol[1] + 3];

                int j = 0;
                int k = 0;
                while (j < intEventCodeInputFromProtocol[1] + 5)
                {
                    if (j == 102 || j == 103)
                    {
                        j++;
                        continue;
                    }

                    if (j >= 104)
                        k = j - 2;

                    // A null code becomes "0000"; a code longer than four characters keeps
                    // characters 1 to 4.
                    if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Active.strFeatureValue == null)
                    {
                        strActiveEventCodes[k] = strAllzerosFour;
                    }
                    else
                    {
                        if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Active.strFeatureValue.Length > 4)
                        {
                            strActiveEventCodes[k] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Active.strFeatureValue.Substring(1, 4);
                        }
                        else
                        {
                            strActiveEventCodes[k] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Active.strFeatureValue;
                        }
                    }
                    j++;
                    k++;
                }

                int jj = 0;
                // Positions 71, 72 and 98 send zero bytes. All other entries get two zero bytes
                // and the same two converted bytes as in the primary table.
                for (int i = 0; i < intEventCodeInputFromProtocol[1] + 3; i++)
                {
                    if (i == 71 || i == 72 || i == 98)
                    {
                        byteRequest[intpacketSequenceEventCode++] = 00;
                        byteRequest[intpacketSequenceEventCode++] = 00;
                        byteRequest[intpacketSequenceEventCode++] = 00;
                        byteRequest[intpacketSequenceEventCode++] = 00;
                        jj++;
                        continue;
                    }

                    byteRequest[intpacketSequenceEventCode++] = 0;
                    byteRequest[intpacketSequenceEventCode++] = 0;

                    Lower = strActiveEventCodes[jj].Substring(0, 2);
                    Upper = strActiveEventCodes[jj++].Substring(2);

                    string temp = Utility.HexToDec(Lower);
                    intUpper = int.Parse(temp);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);
                    b1 = Utility.GetBytesFromHexString(Upper);
                    byteRequest[intpacketSequenceEventCode++] = b1[0];
                }

                // Pads to 150 entries; the cursor then sits 600 bytes past the header when n + 3
                // is at most 150.
                for (int i = 0; i < 150 - (intEventCodeInputFromProtocol[1] + 3); i++)
                {
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);      //Upper
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);      //Upper
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);      //Lower
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);      //Lower

                }

                return 0;
            }
            catch (Exception) { return -1; }

        }
        /// <summary>
        /// Same layout as createPacketEventCodePrimary, built from the secondary station's Active
        /// and Restoral pairs. Pairs that the caller set to "00" are sent as four 0x30 bytes.
        /// </summary>
        private static int createPacketEventCodeSecondary(ref byte[] byteRequest, ref FACP udtFACP)
        {

            try
            {
                byte[] b1 = new byte[1];

                string[] strActiveEventCodes = new string[intEventCodeInputFromProtocol[1] + 3];

                int j = 0;
                int k = 0;
                while (j < intEventCodeInputFromProtocol[1] + 5)
                {
                    if (j == 102 || j == 103)
                    {
                        j++;
                        continue;
                    }

                    if (j >= 104)
                        k = j - 2;

                    // Null in either half gives "0000"; a joined string shorter than four
                    // characters throws and ends in -1.
                    if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Active.strFeatureValue == null || udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Restoral.strFeatureValue == null)
                    {
                        strActiveEventCodes[k] = strAllzerosFour;
                    }
                    else
                    {
                        strActiveEventCodes[k] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Active.strFeatureValue + udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Restoral.strFeatureValue;
                    }
                    j++;
                    k++;
                }

                int jj = 0;
                for (int i = 0; i < intEventCodeInputFromProtocol[1] + 3; i++)
                {
                    if (i == 71 || i == 72 || i == 98)
                    {
                        byteRequest[intpacketSequenceEventCode++] = 00;
                        byteRequest[intpacketSequenceEventCode++] = 00;
                        byteRequest[intpacketSequenceEventCode++] = 00;
                        byteRequest[intpacketSequenceEventCode++] = 00;
                        jj++;
                        continue;
                    }

                    First = strActiveEventCodes[jj].Substring(0, 1);
                    Second = strActiveEventCodes[jj].Substring(1, 1);
                    Third = strActiveEventCodes[jj].Substring(2, 1);
                    Fourth = strActiveEventCodes[jj++].Substring(3, 1);

                    // Positions 103 to 108 keep stored order; the rest send characters three and
                    // four before one and two.
                    if (i == 103 || i == 104 ||
                       i == 105 || i == 106 || i == 107 || i == 108)
                    {

                        b1 = encoding.GetBytes(First);
                        byteRequest[intpacketSequenceEventCode++] = b1[0];
                        b1 = encoding.GetBytes(Second);
                        byteRequest[intpacketSequenceEventCode++] = b1[0];
                        b1 = encoding.GetBytes(Third);
                        byteRequest[intpacketSequenceEventCode++] = b1[0];
                        b1 = encoding.GetBytes(Fourth);
                        byteRequest[intpacketSequenceEventCode++] = b1[0];

                    }
                    else
                    {
                        b1 = encoding.GetBytes(Third);
                        byteRequest[intpacketSequenceEventCode++] = b1[0];
                        b1 = encoding.GetBytes(Fourth);
                        byteRequest[intpacketSequenceEventCode++] = b1[0];
                        b1 = encoding.GetBytes(First);
                        byteRequest[intpacketSequenceEventCode++] = b1[0];
                        b1 = encoding.GetBytes(Second);
                        byteRequest[intpacketSequenceEventCode++] = b1[0];
                    }
                }

                // Zero padding up to 150 entries of four bytes.
                for (int i = 0; i < 150 - (intEventCodeInputFromProtocol[1] + 3); i++)
                {
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);      //Upper
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);      //Upper
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);      //Lower
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);      //Lower

                }
                return 0;
            }
            catch (Exception) { return -1; }

        }
        #endregion
        #endregion
    }
}
