/*
 * Turns the in-memory FACP panel model into fixed-position download buffers: detector and module
 * point records in windows of up to 40 points over two loops, fixed-width type labels, a
 * variable-length communicator settings block, and central-station event-code tables. Most values
 * are read as strings from strFeatureValue fields and converted with Convert or Int32.Parse, so a
 * malformed value ends a packet with whatever was already written still in byteRequest. The point
 * and label builders leave bytes 0 to 2 untouched and start at byte 3, while the communicator and
 * event-code builders start at byte 0. create9600_40_EventCodePacket writes a two-byte header and
 * then calls one of four packers. These packers continue from the static index
 * intpacketSequenceEventCode and use the code count loaded from protocol XML at the start of that
 * call. For PSTN formats below 14, it converts the model to contact ID and, in its finally block,
 * assigns a clone of a snapshot back to the caller's reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
        /// <summary>
        /// Builds download packets for the 9600 panel on the 4.0 protocol. Every method fills a
        /// caller-supplied buffer by position and returns 0 on success or -1 on any exception. The
        /// event-code path keeps its write position and clone state in static fields, so only one
        /// event-code packet can be built at a time.
        /// </summary>
        internal class PacketConstruction9600LS_40
        {
            #region Global Variables
            /// <summary>
            /// Holds a clone of the panel object taken before a PSTN event-code download rewrites
            /// it. The finally block of create9600_40_EventCodePacket restores the caller's object
            /// from this clone.
            /// </summary>
            public static FACP objFACPEventCodes = null;
            #endregion

            #region Private Variables
            /// <summary>
            /// Every builder here uses this ASCII encoder for labels, phone numbers, account codes,
            /// ring counts and event-code digits. ASCIIEncoding replaces a character outside 7-bit
            /// ASCII with '?' (byte 63). An accented letter in a label is therefore sent as a
            /// question mark and does not fail the packet.
            /// </summary>
            private static ASCIIEncoding encoding = new ASCIIEncoding();

            /// <summary>
            /// Set when the station format is below 14 (one-char/two-char PSTN) and the packet has
            /// been built as contact ID. It is reset to false at the start of every event-code
            /// packet.
            /// </summary>
            public static bool bIsOneCharTwoChar = false;
            
        /// <summary>
        /// Tells the secondary-station branch that the panel was already cloned and reset in this
        /// call, so it is not cloned twice. It also tells the finally block whether to restore the
        /// caller's object.
        /// </summary>
        private static bool bIsCloned4_0 = false;
            //Four Digit Event Code
            private static String First = null;
            /// <summary>
            /// First, Second, Third and Fourth hold one-character slices of a four-character
            /// active+restoral code in createPacketEventCodePrimary and
            /// createPacketEventCodeSecondary. They are overwritten for each code before use, so no
            /// value carries from one code to the next. Because they are static, they are shared by
            /// every caller of those packers.
            /// </summary>
            private static String Second = null;
            private static String Third = null;
            private static String Fourth = null;
            /// <summary>
            /// intUpper, Upper and Lower are scratch values for the contact ID packers. Lower
            /// receives the first two characters of a code and Upper receives the rest. intUpper
            /// holds the parsed HexToDec result for Lower, which becomes the third byte of the
            /// four-byte group. The names do not follow the byte order: Lower's value is written
            /// before Upper's.
            /// </summary>
            private static Int32 intUpper = 0;
            private static String Upper = null;
            private static String Lower = null;
            /// <summary>
            /// Running write index into byteRequest for all event-code helpers. It is reset to 0
            /// per packet, and each helper continues from where the header bytes stopped.
            /// </summary>
            private static Int32 intpacketSequenceEventCode = 0;
            /// <summary>
            /// Twenty-one spaces: the blank label written for points without a custom label. Its
            /// length must stay equal to the 21-byte label field, or every later record in the
            /// packet shifts.
            /// </summary>
            private static readonly String strCustomLabel = "                     ";
            // One char & Two Char Event Code
            private const string strAllzerosFour = "0000";
            /// <summary>
            /// strAllzerosFour is used for a code whose active value is null. The secondary
            /// format-14 path also writes it into the codes it clears. strAllZerosTwo is written
            /// into both the active and restoral halves for formats 15 and 16, whose packers
            /// concatenate the halves.
            /// </summary>
            private const string strAllZerosTwo = "00";
            /// <summary>
            /// Both arrays are filled by the protocol XML reader. Index 1 of
            /// intEventCodeInputFromProtocol is the number of event codes packed per station.
            /// </summary>
            private static Int32[] intEventCodeSequence = new Int32[1];
            /// <summary>
            /// intEventCodeInputFromProtocol[1] sizes the string arrays in all four packers and
            /// bounds both their code loops and their zero tails. A count larger than a station's
            /// eventCodes array throws IndexOutOfRangeException while the codes are read, and the
            /// packet returns -1. Both arrays are static and are passed by reference to the
            /// protocol reader at the start of each event-code packet.
            /// </summary>
            private static Int32[] intEventCodeInputFromProtocol = new Int32[2];
            #endregion

            #region 960-40 Common Comm Functions

            #region Function createPointProgrammingPacket960_40 Loop1
            /// <summary>
            /// Sending Data Frame Communication Points 
            /// </summary> 
            public static Int32 create960O_40PointProgrammingPacketLoop1(ref Byte[] byteRequest, ref FACP udtFACP, Int32 intPointType, Int32 intPacketNumber)
            {
                // All the work below runs inside this try, including the point-length XML read. An
                // exception from parsing, from a detector or module index past the end of its
                // array, or from writing past the end of byteRequest comes back as -1. Records
                // written before the failure stay in the buffer, so after a -1 the buffer is only
                // partly filled.
                try
                {
                    Int32[] iPacketLening = new Int32[9];
                    // The lengths are not used below. Only a failed read of the point-length XML
                    // stops the packet.
                    Int32 intReturnValue = XmlReaderPK.readPacketLengthForPoints(ref iPacketLening);
                    if (intReturnValue == -1)
                        return -1;


                       // Any point type other than 1 is treated as a module packet.
                       if (intPointType == 1) // Programming detector points
                    { 
                         // GetBytes returns a new array that replaces this one, so this 21-byte
                         // size has no effect on label length. The 21-byte label field comes from
                         // the bound on the copy loop together with the padding loop.
                         Byte[] byteTemp = new Byte[21];
                        // Bytes 0 to 2 are left for the caller, so point data starts at 3.
                        Int32 intRequestCounter = 3;
                        Int32 intTemp = 0;
                        Int32 numberOfPointType = 0;
                        Int32 startRange = 0;
                        // intPacketNumber selects a window of detector indices: 1 is 0 to 39, 2 is
                        // 40 to 79, 3 is 80 to 119 and 4 is 120 to 158. Any other number leaves
                        // both bounds at 0. The loop below then runs zero times, and the method
                        // returns 0 without writing a byte.
                        if (intPacketNumber == 1)
                        {
                            startRange = 0;
                            numberOfPointType = 40;
                        }
                        else if (intPacketNumber == 2)
                        {
                            startRange = 40;
                            numberOfPointType = 80;
                        }
                        else if (intPacketNumber == 3)
                        {
                            startRange = 80;
                            numberOfPointType = 120;
                        }
                        else if (intPacketNumber == 4)
                        {
                            startRange = 120;
                            // The last packet covers 39 points (120 to 158), so loop 1 holds 159
                            // points.
                            numberOfPointType = 159;
                        }
                        // Each iteration appends exactly one 37-byte record, programmed or
                        // default, so record k of the packet starts at byte 3 + 37 × k. For
                        // example, packet 2 writes detector 40 at bytes 3 to 39 and detector 79 at
                        // bytes 1446 to 1482, so byteRequest must hold at least 1483 bytes. Packet
                        // 4 has 39 records and ends at byte 1445.
                        for (Int32 intDetectorCounter = startRange; intDetectorCounter < numberOfPointType; intDetectorCounter++)
                        {
                            // A point with no address counts as unprogrammed and gets the fixed
                            // default record below. That record has the same 37-byte length, so
                            // later points keep their offsets.
                            if (udtFACP.deviceConfigData.detector[intDetectorCounter].DeviceAddress.strFeatureValue != null && udtFACP.deviceConfigData.detector[intDetectorCounter].DeviceAddress.strFeatureValue.Length > 0)
                            {
                                // Convert.ToByte throws for an empty string or a value above 255.
                                // The whole packet then returns -1.
                                byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].Status.strFeatureValue);
                                // DeviceTypeDescription holds a number, not text. It is parsed
                                // with Convert.ToInt32 and then narrowed to one byte, so a value
                                // above 255 throws and the packet returns -1. Detector types are
                                // sent as stored; the type remap exists only in the module branch.
                                intTemp = Convert.ToInt32(udtFACP.deviceConfigData.detector[intDetectorCounter].DeviceTypeDescription.strFeatureValue);
                                byteRequest[intRequestCounter++] = Convert.ToByte(intTemp);
                                // The zero bytes here and two lines down are fixed fillers in the
                                // detector record.
                                byteRequest[intRequestCounter++] = 0;
                                // Flags are sent as the number their string holds and are not
                                // forced to 0 or 1, so a stored "2" goes out as 2. A null flag
                                // string converts to 0 through Convert.ToByte, while an empty one
                                // throws.
                                byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].AlarmVerificationEnabled.strFeatureValue);
                                byteRequest[intRequestCounter++] = 0;
                                byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].PreSignalEnabled.strFeatureValue);
                                byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].PASEnabled.strFeatureValue);
                                byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].DeviceWalktestable.strFeatureValue);
                                // Detectors are always sent as silenceable, whatever the front end
                                // holds.
                                byteRequest[intRequestCounter++] = Convert.ToByte(1); // Silenceable for Detectors
                                if (udtFACP.deviceConfigData.detector[intDetectorCounter].CustomLabel.strFeatureValue != null && udtFACP.deviceConfigData.detector[intDetectorCounter].CustomLabel.strFeatureValue.Length > 0)
                                {
                                    // The two bytes of 1 before the label are written for every
                                    // point, labelled or not.
                                    byteRequest[intRequestCounter++] = 1;
                                    byteRequest[intRequestCounter++] = 1;

                                    // The label is encoded as stored, with no trimming, so leading
                                    // or trailing spaces count toward the 21 bytes of the field.
                                    byteTemp = encoding.GetBytes(udtFACP.deviceConfigData.detector[intDetectorCounter].CustomLabel.strFeatureValue);
                                    Int32 length = byteTemp.Length;
                                    if (byteTemp.Length != 0)
                                    {
                                        // This bound cuts a label longer than 21 bytes, and the
                                        // padding loop then does not run, so the field is exactly
                                        // 21 bytes either way. For example, a 25-character label
                                        // loses its last 4 characters, and a 21-character label is
                                        // copied whole with no padding.
                                        for (Int32 intCounterTemp = 0; intCounterTemp < byteTemp.Length && intCounterTemp < 21; intCounterTemp++)
                                        {
                                            byteRequest[intRequestCounter++] = byteTemp[intCounterTemp];
                                        }
                                    }
                                    // A label shorter than 21 bytes is padded with spaces (32).
                                    // For example, "LOBBY" fills 5 bytes plus 16 spaces.
                                    if (byteTemp.Length < 21)
                                    {
                                        for (Int32 i = byteTemp.Length; i < 21; i++)
                                        {
                                            // Byte 32 is the ASCII space, the same character that
                                            // strCustomLabel holds for unlabelled points. A padded
                                            // label and a blank label therefore end in the same
                                            // kind of filler.
                                            byteRequest[intRequestCounter++] = 32;
                                        }
                                    }
                                }
                                else
                                {
                                    // An unlabelled point writes the same two 1 bytes followed by
                                    // the 21 spaces of strCustomLabel. Its zone bytes therefore
                                    // start at record offset 32, as they do in a labelled record.
                                    byteRequest[intRequestCounter++] = 1;
                                    byteRequest[intRequestCounter++] = 1;
                                    byteTemp = encoding.GetBytes(strCustomLabel);
                                    if (byteTemp.Length != 0)
                                    {
                                        for (Int32 intCounterTemp = 0; intCounterTemp < byteTemp.Length; intCounterTemp++)
                                        {
                                            byteRequest[intRequestCounter++] = byteTemp[intCounterTemp];
                                        }
                                    }
                                }
                                // Unlike zones 2 to 5, Zone 1 has no empty check. A null Zone1
                                // converts to 0, but an empty string throws and fails the packet.
                                // The five zone bytes are the last 5 of the 37-byte record,
                                // written in order from zone 1 to zone 5.
                                byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].Zone1.strFeatureValue);
                                // Zone 1 is always sent. Zones 2 to 5 send 255 when the front end
                                // left them empty.
                                if (udtFACP.deviceConfigData.detector[intDetectorCounter].Zone2.strFeatureValue != null && udtFACP.deviceConfigData.detector[intDetectorCounter].Zone2.strFeatureValue.Length > 0)
                                    byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].Zone2.strFeatureValue);
                                else
                                    byteRequest[intRequestCounter++] = 255;

                                if (udtFACP.deviceConfigData.detector[intDetectorCounter].Zone3.strFeatureValue != null && udtFACP.deviceConfigData.detector[intDetectorCounter].Zone3.strFeatureValue.Length > 0)
                                    byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].Zone3.strFeatureValue);
                                else
                                    byteRequest[intRequestCounter++] = 255;

                                if (udtFACP.deviceConfigData.detector[intDetectorCounter].Zone4.strFeatureValue != null && udtFACP.deviceConfigData.detector[intDetectorCounter].Zone4.strFeatureValue.Length > 0)
                                    byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].Zone4.strFeatureValue);
                                else
                                    byteRequest[intRequestCounter++] = 255;

                                if (udtFACP.deviceConfigData.detector[intDetectorCounter].Zone5.strFeatureValue != null && udtFACP.deviceConfigData.detector[intDetectorCounter].Zone5.strFeatureValue.Length > 0)
                                    byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].Zone5.strFeatureValue);
                                else
                                    byteRequest[intRequestCounter++] = 255;
                            }
                            else
                            {
                                // Default record for a detector slot with no address: status 0,
                                // type 4, fixed flags, blank label, zone 1 = 0 and the other zones
                                // unused (255). The byte count must stay 37 to match the
                                // programmed layout.
                                byteRequest[intRequestCounter++] = 0;
                                byteRequest[intRequestCounter++] = 4;
                                byteRequest[intRequestCounter++] = 0;
                                byteRequest[intRequestCounter++] = 0;
                                byteRequest[intRequestCounter++] = 1;

                                byteRequest[intRequestCounter++] = 0;
                                byteRequest[intRequestCounter++] = 0;
                                byteRequest[intRequestCounter++] = 1;
                                byteRequest[intRequestCounter++] = Convert.ToByte(0);
                                byteRequest[intRequestCounter++] = 1;
                                byteRequest[intRequestCounter++] = 1;
                                // The default record still writes the two 1 bytes and a blank
                                // label. This keeps the label at record offset 11 and the zones at
                                // offset 32, matching a programmed record, so the records that
                                // follow keep their positions.
                                byteTemp = encoding.GetBytes(strCustomLabel);
                                if (byteTemp.Length != 0)
                                {
                                    for (Int32 intCounterTemp = 0; intCounterTemp < byteTemp.Length; intCounterTemp++)
                                    {
                                        byteRequest[intRequestCounter++] = byteTemp[intCounterTemp];
                                    }
                                }

                                byteRequest[intRequestCounter++] = Convert.ToByte(0);
                                byteRequest[intRequestCounter++] = Convert.ToByte(255);
                                byteRequest[intRequestCounter++] = Convert.ToByte(255);
                                byteRequest[intRequestCounter++] = Convert.ToByte(255);
                                byteRequest[intRequestCounter++] = Convert.ToByte(255);
                            }
                        }
                    }
                    else // Programming Module points
                    {
                        // Module records drop the two extra zero bytes and the alarm verification
                        // byte that detectors carry, and they send the front end's silenceable
                        // flag in place of a fixed 1.
                        Byte[] byteTemp = new Byte[21];
                        Int32 intRequestCounter = 3;
                        Int32 intTemp = 0;
                        Int32 numberOfPointType = 0;
                        Int32 startRange = 0;
                        // Module packets are numbered 5 to 8. They cover the same index windows in
                        // the module array that detector packets 1 to 4 cover in the detector
                        // array. A module call with 1 to 4, or any other number, leaves the bounds
                        // at 0 and returns 0 with nothing written.
                        if (intPacketNumber == 5)
                        {
                            startRange = 0;
                            numberOfPointType = 40;
                        }
                        else if (intPacketNumber == 6)
                        {
                            startRange = 40;
                            numberOfPointType = 80;
                        }
                        else if (intPacketNumber == 7)
                        {
                            startRange = 80;
                            numberOfPointType = 120;
                        }
                        else if (intPacketNumber == 8)
                        {
                            startRange = 120;
                            numberOfPointType = 159;
                        }
                        // Each module record is 35 bytes, two fewer than a detector record, so
                        // record k starts at 3 + 35 × k. A full 40-record packet ends at byte
                        // 1402, and the 39-record packet 8 ends at byte 1367.
                        for (Int32 intModuleCounter = startRange; intModuleCounter < numberOfPointType; intModuleCounter++)
                        {
                            if (udtFACP.deviceConfigData.module[intModuleCounter].DeviceAddress.strFeatureValue != null && udtFACP.deviceConfigData.module[intModuleCounter].DeviceAddress.strFeatureValue.Length > 0)
                            {
                                byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].Status.strFeatureValue);
                                intTemp = Convert.ToInt32(udtFACP.deviceConfigData.module[intModuleCounter].DeviceTypeDescription.strFeatureValue);
                                //DIO module Device Type is 63 in frontend but for 4.0 it is 32 so set to 32 if the Device Type is 63.
                                if (intTemp == 63)
                                { intTemp = 32; }
                                // After the remap the type still goes through Convert.ToByte, so
                                // only 0 to 255 is accepted. A stored 63 goes out as 32, and any
                                // other value goes out as stored.
                                byteRequest[intRequestCounter++] = Convert.ToByte(intTemp);
                                byteRequest[intRequestCounter++] = 0;
                                byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].PreSignalEnabled.strFeatureValue);
                                byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].PASEnabled.strFeatureValue);
                                // Modules send the stored silenceable flag before walk-test.
                                // Detectors send walk-test before their fixed silenceable 1, so
                                // the two record layouts do not line up byte for byte.
                                byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].DeviceSilenceable.strFeatureValue);
                                byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].DeviceWalktestable.strFeatureValue);
                                if (udtFACP.deviceConfigData.module[intModuleCounter].CustomLabel.strFeatureValue != null && udtFACP.deviceConfigData.module[intModuleCounter].CustomLabel.strFeatureValue.Length > 0)
                                {
                                    byteRequest[intRequestCounter++] = 1;
                                    byteRequest[intRequestCounter++] = 1;
                                    // This null check is inside a branch that already requires a
                                    // non-empty label.
                                    if (udtFACP.deviceConfigData.module[intModuleCounter].CustomLabel.strFeatureValue == null)
                                        udtFACP.deviceConfigData.module[intModuleCounter].CustomLabel.strFeatureValue = "                     ";
                                    // The module label starts at record offset 9, after the seven
                                    // leading bytes and the two 1 bytes. That is two positions
                                    // earlier than in a detector record.
                                    byteTemp = encoding.GetBytes(udtFACP.deviceConfigData.module[intModuleCounter].CustomLabel.strFeatureValue);
                                    Int32 length = byteTemp.Length;
                                    if (byteTemp.Length != 0)
                                    {
                                        for (Int32 intCounterTemp = 0; intCounterTemp < byteTemp.Length && intCounterTemp < 21; intCounterTemp++)
                                        {
                                            byteRequest[intRequestCounter++] = byteTemp[intCounterTemp];
                                        }
                                    }
                                    if (byteTemp.Length < 21)
                                    {
                                        for (Int32 i = byteTemp.Length; i < 21; i++)
                                        {
                                            byteRequest[intRequestCounter++] = 32;
                                        }
                                    }
                                }
                                else
                                {
                                    // An unlabelled module writes the two 1 bytes and 21 spaces,
                                    // so its zone bytes start at record offset 30, as in a
                                    // labelled module record.
                                    byteRequest[intRequestCounter++] = 1;
                                    byteRequest[intRequestCounter++] = 1;
                                    byteTemp = encoding.GetBytes(strCustomLabel);
                                    if (byteTemp.Length != 0)
                                    {
                                        for (Int32 intCounterTemp = 0; intCounterTemp < byteTemp.Length; intCounterTemp++)
                                        {
                                            byteRequest[intRequestCounter++] = byteTemp[intCounterTemp];
                                        }
                                    }

                                }
                                // Zone handling matches the detector branch: zone 1 must parse,
                                // and zones 2 to 5 fall back to 255 when null or empty. These five
                                // bytes end the 35-byte module record.
                                byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].Zone1.strFeatureValue);
                                if (udtFACP.deviceConfigData.module[intModuleCounter].Zone2.strFeatureValue != null && udtFACP.deviceConfigData.module[intModuleCounter].Zone2.strFeatureValue.Length > 0)
                                    byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].Zone2.strFeatureValue);
                                else
                                    byteRequest[intRequestCounter++] = 255;

                                if (udtFACP.deviceConfigData.module[intModuleCounter].Zone3.strFeatureValue != null && udtFACP.deviceConfigData.module[intModuleCounter].Zone3.strFeatureValue.Length > 0)
                                    byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].Zone3.strFeatureValue);
                                else
                                    byteRequest[intRequestCounter++] = 255;

                                if (udtFACP.deviceConfigData.module[intModuleCounter].Zone4.strFeatureValue != null && udtFACP.deviceConfigData.module[intModuleCounter].Zone4.strFeatureValue.Length > 0)
                                    byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].Zone4.strFeatureValue);
                                else
                                    byteRequest[intRequestCounter++] = 255;

                                if (udtFACP.deviceConfigData.module[intModuleCounter].Zone5.strFeatureValue != null && udtFACP.deviceConfigData.module[intModuleCounter].Zone5.strFeatureValue.Length > 0)
                                    byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].Zone5.strFeatureValue);
                                else
                                    byteRequest[intRequestCounter++] = 255;

                            }
                            else
                            {
                                // Default record for a module slot with no address: status 0, type
                                // 18, blank label, zone 1 = 0 and zones 2-5 = 255. The byte count
                                // must stay 35.
                                byteRequest[intRequestCounter++] = 0;
                                // The default module record writes status 0 and type 18. Three
                                // zeros follow, at the positions where programmed modules carry
                                // the fixed 0, pre-signal and PAS.
                                byteRequest[intRequestCounter++] = 18;
                                byteRequest[intRequestCounter++] = 0;
                                byteRequest[intRequestCounter++] = 0;
                                byteRequest[intRequestCounter++] = 0;

                                // These four 1 bytes land on the silenceable and walk-test
                                // positions and on the two fixed 1 bytes before the label. The
                                // blank label therefore starts at record offset 9, as in
                                // programmed modules.
                                byteRequest[intRequestCounter++] = 1;
                                byteRequest[intRequestCounter++] = 1;
                                byteRequest[intRequestCounter++] = 1;
                                byteRequest[intRequestCounter++] = 1;
                                byteTemp = encoding.GetBytes(strCustomLabel);
                                if (byteTemp.Length != 0)
                                {
                                    for (Int32 intCounterTemp = 0; intCounterTemp < byteTemp.Length; intCounterTemp++)
                                    {
                                        byteRequest[intRequestCounter++] = byteTemp[intCounterTemp];
                                    }
                                }

                                byteRequest[intRequestCounter++] = Convert.ToByte(0);
                                byteRequest[intRequestCounter++] = Convert.ToByte(255);
                                byteRequest[intRequestCounter++] = Convert.ToByte(255);
                                byteRequest[intRequestCounter++] = Convert.ToByte(255);
                                byteRequest[intRequestCounter++] = Convert.ToByte(255);
                            }
                        }

                    }
                    // This return is reached for any point type and packet number once the XML
                    // read succeeds, including packet numbers that wrote nothing.
                    return 0;
                }
                catch (Exception)
                {
                    return -1;
                }
            }
            #endregion

            #region Function createPointProgrammingPacket960_40 Loop2
            /// <summary>
            /// Sending Data Frame Communication Points 
            /// </summary> 
            public static Int32 create960O_40PointProgrammingPacketLoop2(ref Byte[] byteRequest, ref FACP udtFACP, Int32 intPointType, Int32 intPacketNumber)
            {
                // Structure and error handling match create960O_40PointProgrammingPacketLoop1;
                // only the point-type test and the index windows differ. Any exception returns -1,
                // and the records written earlier stay in the buffer.
                try
                {
                    Int32[] iPacketLening = new Int32[9];
                    Int32 intReturnValue = XmlReaderPK.readPacketLengthForPoints(ref iPacketLening);
                    if (intReturnValue == -1)
                        return -1;


                    // Loop 2 tests for point type 3, where loop 1 tests for 1. Every other value
                    // is built as modules, so passing 1 here produces a module packet.
                    if (intPointType == 3) // Programming detector points
                    { 
                        Byte[] byteTemp = new Byte[21];
                        Int32 intRequestCounter = 3;
                        Int32 intTemp = 0;
                        Int32 numberOfPointType = 0;
                        Int32 startRange = 0;
                        // Loop 2 windows continue the same detector array after loop 1. Packet 1
                        // covers indices 159 to 198, packet 2 covers 199 to 238, packet 3 covers
                        // 239 to 278 and packet 4 covers 279 to 317. Other numbers write nothing
                        // and return 0.
                        if (intPacketNumber == 1)
                        {
                            startRange = 159;
                            numberOfPointType = 199;
                        }
                        else if (intPacketNumber == 2)
                        {
                            startRange = 199;
                            numberOfPointType = 239;
                        }
                        else if (intPacketNumber == 3)
                        {
                            startRange = 239;
                            numberOfPointType = 279;
                        }
                        else if (intPacketNumber == 4)
                        {
                            startRange = 279;
                            // The last loop 2 packet covers 39 points, ending at index 317.
                            numberOfPointType = 318;
                        }
                        // Records keep the 37-byte layout of loop 1 and start at byte 3 + 37 × k,
                        // where k counts from the start of the window. For example, detector 159
                        // is written at bytes 3 to 39 of packet 1. Packet 4 reads index 317, so
                        // the detector array needs at least 318 entries or the call returns -1.
                        for (Int32 intDetectorCounter = startRange; intDetectorCounter < numberOfPointType; intDetectorCounter++)
                        {
                            if (udtFACP.deviceConfigData.detector[intDetectorCounter].DeviceAddress.strFeatureValue != null && udtFACP.deviceConfigData.detector[intDetectorCounter].DeviceAddress.strFeatureValue.Length > 0)
                            {
                                byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].Status.strFeatureValue);
                                // As in loop 1, the detector type is narrowed to one byte without
                                // any remap, and a value above 255 throws.
                                intTemp = Convert.ToInt32(udtFACP.deviceConfigData.detector[intDetectorCounter].DeviceTypeDescription.strFeatureValue);
                                byteRequest[intRequestCounter++] = Convert.ToByte(intTemp);
                                byteRequest[intRequestCounter++] = 0;
                                byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].AlarmVerificationEnabled.strFeatureValue);
                                byteRequest[intRequestCounter++] = 0;
                                byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].PreSignalEnabled.strFeatureValue);
                                byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].PASEnabled.strFeatureValue);
                                byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].DeviceWalktestable.strFeatureValue);
                                byteRequest[intRequestCounter++] = Convert.ToByte(1); // Silenceable for Detectors
                                if (udtFACP.deviceConfigData.detector[intDetectorCounter].CustomLabel.strFeatureValue != null && udtFACP.deviceConfigData.detector[intDetectorCounter].CustomLabel.strFeatureValue.Length > 0)
                                {
                                    byteRequest[intRequestCounter++] = 1;
                                    byteRequest[intRequestCounter++] = 1;

                                    byteTemp = encoding.GetBytes(udtFACP.deviceConfigData.detector[intDetectorCounter].CustomLabel.strFeatureValue);
                                    Int32 length = byteTemp.Length;
                                    if (byteTemp.Length != 0)
                                    {
                                        // Labels are cut or space-padded to exactly 21 bytes, as
                                        // in loop 1.
                                        for (Int32 intCounterTemp = 0; intCounterTemp < byteTemp.Length && intCounterTemp < 21; intCounterTemp++)
                                        {
                                            byteRequest[intRequestCounter++] = byteTemp[intCounterTemp];
                                        }
                                    }
                                    if (byteTemp.Length < 21)
                                    {
                                        for (Int32 i = byteTemp.Length; i < 21; i++)
                                        {
                                            byteRequest[intRequestCounter++] = 32;
                                        }
                                    }
                                }
                                else
                                {
                                    byteRequest[intRequestCounter++] = 1;
                                    byteRequest[intRequestCounter++] = 1;
                                    byteTemp = encoding.GetBytes(strCustomLabel);
                                    if (byteTemp.Length != 0)
                                    {
                                        for (Int32 intCounterTemp = 0; intCounterTemp < byteTemp.Length; intCounterTemp++)
                                        {
                                            byteRequest[intRequestCounter++] = byteTemp[intCounterTemp];
                                        }
                                    }
                                }
                                byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].Zone1.strFeatureValue);
                                if (udtFACP.deviceConfigData.detector[intDetectorCounter].Zone2.strFeatureValue != null && udtFACP.deviceConfigData.detector[intDetectorCounter].Zone2.strFeatureValue.Length > 0)
                                    byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].Zone2.strFeatureValue);
                                else
                                    byteRequest[intRequestCounter++] = 255;

                                if (udtFACP.deviceConfigData.detector[intDetectorCounter].Zone3.strFeatureValue != null && udtFACP.deviceConfigData.detector[intDetectorCounter].Zone3.strFeatureValue.Length > 0)
                                    byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].Zone3.strFeatureValue);
                                else
                                    byteRequest[intRequestCounter++] = 255;

                                if (udtFACP.deviceConfigData.detector[intDetectorCounter].Zone4.strFeatureValue != null && udtFACP.deviceConfigData.detector[intDetectorCounter].Zone4.strFeatureValue.Length > 0)
                                    byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].Zone4.strFeatureValue);
                                else
                                    byteRequest[intRequestCounter++] = 255;

                                if (udtFACP.deviceConfigData.detector[intDetectorCounter].Zone5.strFeatureValue != null && udtFACP.deviceConfigData.detector[intDetectorCounter].Zone5.strFeatureValue.Length > 0)
                                    byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.detector[intDetectorCounter].Zone5.strFeatureValue);
                                else
                                    byteRequest[intRequestCounter++] = 255;
                            }
                            else
                            {
                                // An unaddressed detector in loop 2 gets the same 37-byte default
                                // record as in loop 1: type 4, a blank label, zone 1 set to 0 and
                                // zones 2 to 5 set to 255.
                                byteRequest[intRequestCounter++] = 0;
                                byteRequest[intRequestCounter++] = 4;
                                byteRequest[intRequestCounter++] = 0;
                                byteRequest[intRequestCounter++] = 0;
                                byteRequest[intRequestCounter++] = 1;

                                byteRequest[intRequestCounter++] = 0;
                                byteRequest[intRequestCounter++] = 0;
                                byteRequest[intRequestCounter++] = 1;
                                byteRequest[intRequestCounter++] = Convert.ToByte(0);
                                byteRequest[intRequestCounter++] = 1;
                                byteRequest[intRequestCounter++] = 1;
                                byteTemp = encoding.GetBytes(strCustomLabel);
                                if (byteTemp.Length != 0)
                                {
                                    for (Int32 intCounterTemp = 0; intCounterTemp < byteTemp.Length; intCounterTemp++)
                                    {
                                        byteRequest[intRequestCounter++] = byteTemp[intCounterTemp];
                                    }
                                }

                                byteRequest[intRequestCounter++] = Convert.ToByte(0);
                                byteRequest[intRequestCounter++] = Convert.ToByte(255);
                                byteRequest[intRequestCounter++] = Convert.ToByte(255);
                                byteRequest[intRequestCounter++] = Convert.ToByte(255);
                                byteRequest[intRequestCounter++] = Convert.ToByte(255);
                            }
                        }
                    }
                    else // Programming Module points
                    {
                        Byte[] byteTemp = new Byte[21];
                        Int32 intRequestCounter = 3;
                        Int32 intTemp = 0;
                        Int32 numberOfPointType = 0;
                        Int32 startRange = 0;
                        // Module packets 5 to 8 cover module indices 159 to 198, 199 to 238, 239
                        // to 278 and 279 to 317, matching the detector windows of loop 2.
                        if (intPacketNumber == 5)
                        {
                            startRange = 159;
                            numberOfPointType = 199;
                        }
                        else if (intPacketNumber == 6)
                        {
                            startRange = 199;
                            numberOfPointType = 239;
                        }
                        else if (intPacketNumber == 7)
                        {
                            startRange = 239;
                            numberOfPointType = 279;
                        }
                        else if (intPacketNumber == 8)
                        {
                            startRange = 279;
                            numberOfPointType = 318;
                        }
                        // Module records are 35 bytes each, laid out as in loop 1, and record k
                        // starts at byte 3 + 35 × k.
                        for (Int32 intModuleCounter = startRange; intModuleCounter < numberOfPointType; intModuleCounter++)
                        {
                            if (udtFACP.deviceConfigData.module[intModuleCounter].DeviceAddress.strFeatureValue != null && udtFACP.deviceConfigData.module[intModuleCounter].DeviceAddress.strFeatureValue.Length > 0)
                            {
                                byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].Status.strFeatureValue);
                                // As in loop 1, type 63 is sent as 32 here.
                                intTemp = Convert.ToInt32(udtFACP.deviceConfigData.module[intModuleCounter].DeviceTypeDescription.strFeatureValue);
                                //DIO module Device Type is 63 in frontend but for 4.0 it is 32 so set to 32 if the Device Type is 63.
                                if (intTemp == 63)
                                { intTemp = 32; }
                                
                                byteRequest[intRequestCounter++] = Convert.ToByte(intTemp);
                                byteRequest[intRequestCounter++] = 0;
                                byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].PreSignalEnabled.strFeatureValue);
                                byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].PASEnabled.strFeatureValue);
                                byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].DeviceSilenceable.strFeatureValue);
                                byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].DeviceWalktestable.strFeatureValue);
                                if (udtFACP.deviceConfigData.module[intModuleCounter].CustomLabel.strFeatureValue != null && udtFACP.deviceConfigData.module[intModuleCounter].CustomLabel.strFeatureValue.Length > 0)
                                {
                                    byteRequest[intRequestCounter++] = 1;
                                    byteRequest[intRequestCounter++] = 1;
                                    if (udtFACP.deviceConfigData.module[intModuleCounter].CustomLabel.strFeatureValue == null)
                                        udtFACP.deviceConfigData.module[intModuleCounter].CustomLabel.strFeatureValue = "                     ";
                                    byteTemp = encoding.GetBytes(udtFACP.deviceConfigData.module[intModuleCounter].CustomLabel.strFeatureValue);

                                    Int32 length = byteTemp.Length;
                                    if (byteTemp.Length != 0)
                                    {
                                        for (Int32 intCounterTemp = 0; intCounterTemp < byteTemp.Length && intCounterTemp < 21; intCounterTemp++)
                                        {
                                            byteRequest[intRequestCounter++] = byteTemp[intCounterTemp];
                                        }
                                    }
                                    if (byteTemp.Length < 21)
                                    {
                                        for (Int32 i = byteTemp.Length; i < 21; i++)
                                        {
                                            byteRequest[intRequestCounter++] = 32;
                                        }
                                    }
                                }
                                else
                                {
                                    byteRequest[intRequestCounter++] = 1;
                                    byteRequest[intRequestCounter++] = 1;
                                    byteTemp = encoding.GetBytes(strCustomLabel);
                                    if (byteTemp.Length != 0)
                                    {
                                        for (Int32 intCounterTemp = 0; intCounterTemp < byteTemp.Length; intCounterTemp++)
                                        {
                                            byteRequest[intRequestCounter++] = byteTemp[intCounterTemp];
                                        }
                                    }

                                }
                                byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].Zone1.strFeatureValue);
                                if (udtFACP.deviceConfigData.module[intModuleCounter].Zone2.strFeatureValue != null && udtFACP.deviceConfigData.module[intModuleCounter].Zone2.strFeatureValue.Length > 0)
                                    byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].Zone2.strFeatureValue);
                                else
                                    byteRequest[intRequestCounter++] = 255;

                                if (udtFACP.deviceConfigData.module[intModuleCounter].Zone3.strFeatureValue != null && udtFACP.deviceConfigData.module[intModuleCounter].Zone3.strFeatureValue.Length > 0)
                                    byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].Zone3.strFeatureValue);
                                else
                                    byteRequest[intRequestCounter++] = 255;

                                if (udtFACP.deviceConfigData.module[intModuleCounter].Zone4.strFeatureValue != null && udtFACP.deviceConfigData.module[intModuleCounter].Zone4.strFeatureValue.Length > 0)
                                    byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].Zone4.strFeatureValue);
                                else
                                    byteRequest[intRequestCounter++] = 255;

                                if (udtFACP.deviceConfigData.module[intModuleCounter].Zone5.strFeatureValue != null && udtFACP.deviceConfigData.module[intModuleCounter].Zone5.strFeatureValue.Length > 0)
                                    byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.deviceConfigData.module[intModuleCounter].Zone5.strFeatureValue);
                                else
                                    byteRequest[intRequestCounter++] = 255;

                            }
                            else
                            {
                                // The loop 2 default module record is byte for byte the same as
                                // the loop 1 default: status 0, type 18, blank label and zones 0,
                                // 255, 255, 255, 255.
                                byteRequest[intRequestCounter++] = 0;
                                byteRequest[intRequestCounter++] = 18;
                                byteRequest[intRequestCounter++] = 0;
                                byteRequest[intRequestCounter++] = 0;
                                byteRequest[intRequestCounter++] = 0;

                                byteRequest[intRequestCounter++] = 1;
                                byteRequest[intRequestCounter++] = 1;
                                byteRequest[intRequestCounter++] = 1;
                                byteRequest[intRequestCounter++] = 1;
                                byteTemp = encoding.GetBytes(strCustomLabel);
                                if (byteTemp.Length != 0)
                                {
                                    for (Int32 intCounterTemp = 0; intCounterTemp < byteTemp.Length; intCounterTemp++)
                                    {
                                        byteRequest[intRequestCounter++] = byteTemp[intCounterTemp];
                                    }
                                }

                                byteRequest[intRequestCounter++] = Convert.ToByte(0);
                                byteRequest[intRequestCounter++] = Convert.ToByte(255);
                                byteRequest[intRequestCounter++] = Convert.ToByte(255);
                                byteRequest[intRequestCounter++] = Convert.ToByte(255);
                                byteRequest[intRequestCounter++] = Convert.ToByte(255);
                            }
                        }

                    }
                    return 0;
                }
                catch (Exception)
                {
                    return -1;
                }
            }
            #endregion
            
            #region Function create9600O_40CuustomDataPacket
            /// <summary>
            /// Sending Custom Data Pakcet
            /// </summary>   
            public static Int32 createCustomDataPacket(ref Byte[] byteRequest, ref FACP udtFACP)
            {
                // Labels for user-defined detector types are written first, and module type labels
                // follow directly after them. No count or separator is placed between the two
                // lists.
                try
                {
                    // Only indices 0, 1 and 2 of this array are read after the XML call.
                    Int32[] iPacketLening = new Int32[5];

                    // Index 0 is the detector label limit, index 1 the module label limit and
                    // index 2 the label width. A failed read returns -1 before anything is
                    // written.
                    Int32 intReturnValue = XmlReaderPK.readXMLForCustomData(ref iPacketLening);


                    if (intReturnValue == -1)
                        return -1;

                    //Processing Detector Types

                    string strTypeDescDesc = "";//Detector trype Description
                    string paddedString = "";

                    Int32 intCounterDeviceCount = 0;
                    // Labels are packed back to back from byte 3, each exactly iPacketLening[2]
                    // bytes long. With width 20 and three detector labels, the detector list fills
                    // bytes 3 to 62 and the first module label starts at byte 63.
                    Int32 intElementCounter = 3;

                    // Errors in the detector loop are swallowed so that the module labels are
                    // still written. Detector labels written before the error stay in place.
                    try
                    {
                        // The detector type array is walked in index order, so labels appear in
                        // the packet in array order. Matching uses strVal, and the label text
                        // comes from strDesc.
                        for (Int32 intCounterTemp = 0; intCounterTemp < udtFACP.deviceConfigData.udtDetectorTypes.Length; intCounterTemp++)
                        {
                            // Empty slots in the detector type array are skipped.
                            if (udtFACP.deviceConfigData.udtDetectorTypes[intCounterTemp] == null)
                                continue;
                            else
                            {
                                // Only types whose value appears in the user-defined list are
                                // sent. Built-in types never take a slot.
                                if (isUserDefinedType(udtFACP.deviceConfigData.udtDetectorTypes[intCounterTemp].strVal, udtFACP))
                                {
                                    strTypeDescDesc = udtFACP.deviceConfigData.udtDetectorTypes[intCounterTemp].strDesc;
                                    // The check runs before the count is increased, so at most
                                    // iPacketLening[0] - 1 detector labels are written. For
                                    // example, a limit of 10 allows 9.
                                    if (intCounterDeviceCount > iPacketLening[0] - 2)
                                    {
                                        break;
                                    }
                                    intCounterDeviceCount++;
                                    strTypeDescDesc = udtFACP.deviceConfigData.udtDetectorTypes[intCounterTemp].strDesc;
                                    // A null strDesc throws NullReferenceException here. The inner
                                    // catch takes it, and no further detector labels are written.
                                    Int32 isc = strTypeDescDesc.Length;
                                    // PadRight does not shorten the string. The copy loop below
                                    // writes only the first iPacketLening[2] bytes, so longer
                                    // descriptions are cut to the field width. For example, with
                                    // width 20, "Heat" becomes 4 letters and 16 spaces.
                                    paddedString = strTypeDescDesc.PadRight(iPacketLening[2], ' ');
                                    Byte[] byteTemp = new Byte[iPacketLening[2]];
                                    byteTemp = encoding.GetBytes(paddedString);
                                    // Exactly iPacketLening[2] bytes are copied, so a description
                                    // longer than the width is cut and every label slot has the
                                    // same size. A width of 0 gives labels no space at all, and a
                                    // negative width makes PadRight throw.
                                    for (Int32 intCounterElement = 0; intCounterElement < iPacketLening[2]; intCounterElement++)
                                    {
                                        byteRequest[intElementCounter++] = byteTemp[intCounterElement];
                                    }

                                }
                            }

                        }
                    }
                    #region catch detectors
                    catch (Exception)
                    {
                        // Only a copy of the count happens here. Control then falls through to the
                        // module loop, with intElementCounter at the position where the detector
                        // labels stopped.
                        int intDeviceCount = intCounterDeviceCount;
                    }
                    #endregion

                    // Processing Module Types
                    intCounterDeviceCount = 0;
                    // The module loop has no inner catch. A null entry in udtModuleTypes throws
                    // when its strVal is read, and the outer catch returns -1 with the detector
                    // labels already in the buffer.
                    for (Int32 intCounterTemp = 0; intCounterTemp < udtFACP.deviceConfigData.udtModuleTypes.Length; intCounterTemp++)
                    {
                        // Module types are checked by their value being non-null, not by the slot
                        // itself.
                        if (udtFACP.deviceConfigData.udtModuleTypes[intCounterTemp].strVal != null)
                        {
                            if (isUserDefinedType(udtFACP.deviceConfigData.udtModuleTypes[intCounterTemp].strVal, udtFACP))
                            {
                                strTypeDescDesc = udtFACP.deviceConfigData.udtModuleTypes[intCounterTemp].strDesc;

                                // As with detectors, at most iPacketLening[1] - 1 module labels
                                // are written.
                                if (intCounterDeviceCount > iPacketLening[1] - 2)
                                {
                                    break;
                                }
                                intCounterDeviceCount++;
                                strTypeDescDesc = udtFACP.deviceConfigData.udtModuleTypes[intCounterTemp].strDesc;
                                Int32 isc = strTypeDescDesc.Length;
                                // Module labels use the same width, iPacketLening[2], and the same
                                // cut-or-pad rule as detector labels.
                                paddedString = strTypeDescDesc.PadRight(iPacketLening[2], ' ');
                                Byte[] byteTemp = new Byte[iPacketLening[2]];
                                byteTemp = encoding.GetBytes(paddedString);
                                for (Int32 intCounterElement = 0; intCounterElement < iPacketLening[2]; intCounterElement++)
                                {
                                    byteRequest[intElementCounter++] = byteTemp[intCounterElement];
                                }

                            }
                        }
                    }
                    // The method returns 0 even when the detector list ended early through its
                    // catch. A 0 here does not show that every user-defined detector label was
                    // written.
                    return 0;
                }
                catch (Exception)
                {
                    return -1;
                }
            }
            #endregion

            #region Function  isUserDefinedType
            /// <summary>
            /// Returns true when strValue exactly matches the value of a non-null entry in the
            /// user-defined type list. Null entries are skipped, and the comparison is ordinal and
            /// case-sensitive.
            /// </summary>
            private static Boolean isUserDefinedType(String strValue, FACP udtFACP)
            {
                String strTypeVal = "";
                String strTypeDesc = "";

                // The scan stops at the first entry whose strVal equals strValue. With string ==,
                // a null strValue matches only an entry whose strVal is also null. A null
                // udtUserdefinedTypes array throws, and the exception reaches the caller's catch.
                for (Int32 intCount = 0; intCount < udtFACP.deviceConfigData.udtUserdefinedTypes.Length; intCount++)
                {
                    if (udtFACP.deviceConfigData.udtUserdefinedTypes[intCount] != null)
                    {
                        if (strValue == udtFACP.deviceConfigData.udtUserdefinedTypes[intCount].strVal)
                        {
                            strTypeVal = udtFACP.deviceConfigData.udtUserdefinedTypes[intCount].strVal;
                            strTypeDesc = udtFACP.deviceConfigData.udtUserdefinedTypes[intCount].strDesc;
                            return true;
                        }
                    }

                }
                return false;
            }

            #endregion

            #region Function createDACT9600/ SystemMessagePacket 9600
            /// <summary>
            /// Sending DACT Pakcet
            /// </summary>   
            public static Int32 create9600_40DACTPacket(ref Byte[] byteRequest, ref FACP udtFACP, Boolean boolVersionFlag)
            {
                // Writing starts at byte 0, unlike the point and label packets, and no field has a
                // fixed offset. For example, a 10-digit primary phone number puts the format byte
                // at index 11 and the reporting style at 12. A 7-digit number moves both three
                // places earlier.
                Int32 intRequestCounter = 0;
                Byte[] byteTemp = new Byte[20];
                Byte[] byteRetriesRingOne = new Byte[4];
                Byte[] byteRetriesRingtwo = new Byte[4];
                Byte[] byteAccountCode = new Byte[4];
                Byte[] byteNoOfRings = new Byte[2];
                // GetBytes throws ArgumentNullException for a null phone number, account code or
                // service-terminal string, and .Length throws for a null ring count. The catch
                // turns both into -1, and the fields written before them stay in the buffer.
                try
                {
                    // The first byte is the shared central-station reporting setting, parsed
                    // straight from its string. A value above 255 throws.
                    byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValue);
                    // The phone number is copied byte for byte with no padding, so its length sets
                    // where every later field lands.
                    byteTemp = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValue);
                    if (byteTemp.Length != 0)
                    {
                        for (Int32 intCounterTemp = 0; intCounterTemp < byteTemp.Length; intCounterTemp++)
                        {
                            byteRequest[intRequestCounter++] = byteTemp[intCounterTemp];
                        }
                    }
                    // Int32.Parse throws on an empty or non-numeric format. The packet then
                    // returns -1.
                    Int32 intPrimaryPstnproto = Int32.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                    // The format is written as parsed. The 14-to-16 range check that
                    // create9600_40_EventCodePacket applies to its header byte is not applied
                    // here, so a PSTN format below 14 goes out unchanged.
                    byteRequest[intRequestCounter++] = Convert.ToByte(intPrimaryPstnproto);
                    // Both stations send the same shared reporting style byte.
                    byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue);

                    // The account code is copied at its own length with no padding. Like the phone
                    // number, its length shifts every field after it.
                    byteTemp = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValue);
                    if (byteTemp.Length != 0)
                    {
                        for (Int32 intCounterTemp = 0; intCounterTemp < byteTemp.Length; intCounterTemp++)
                        {
                            byteRequest[intRequestCounter++] = byteTemp[intCounterTemp];
                        }
                    }
                    String testStartTime1 = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue;
                    // The test start time is converted by Utility.ConvertToByteArray, not
                    // ASCII-encoded, and its length also shifts the fields that follow.
                    byteAccountCode = Utility.ConvertToByteArray(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue);

                    if (byteAccountCode.Length != 0)
                    {
                        for (Int32 intCounterTemp = 0; intCounterTemp < byteAccountCode.Length; intCounterTemp++)
                        {
                            byteRequest[intRequestCounter++] = byteAccountCode[intCounterTemp];
                        }
                    }
                    // The interval closes the primary block. Int32.Parse rejects empty text, and
                    // Convert.ToByte rejects values over 255.
                    Int32 intPrimaryIntervalTime = Int32.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValue);
                    byteRequest[intRequestCounter++] = Convert.ToByte(intPrimaryIntervalTime);
                    //Sec stations
                    byteTemp = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValue);
                    if (byteTemp.Length != 0)
                    {
                        for (Int32 intCounterTemp = 0; intCounterTemp < byteTemp.Length; intCounterTemp++)
                        {
                            byteRequest[intRequestCounter++] = byteTemp[intCounterTemp];
                        }
                    }
                    // The secondary format is parsed the same way as the primary one. Both
                    // stations need a numeric format string for this packet to be built, because
                    // empty text throws here.
                    Int32 intSecondaryPstnproto = Int32.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                    byteRequest[intRequestCounter++] = Convert.ToByte(intSecondaryPstnproto);
                    // The same shared reporting style byte is sent again for the secondary
                    // station.
                    byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue);

                    byteTemp = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValue);
                    if (byteTemp.Length != 0)
                    {
                        for (Int32 intCounterTemp = 0; intCounterTemp < byteTemp.Length; intCounterTemp++)
                        {
                            byteRequest[intRequestCounter++] = byteTemp[intCounterTemp];
                        }
                    }
                    // The secondary test start time goes through the same
                    // Utility.ConvertToByteArray call as the primary one, so both are encoded
                    // alike.
                    byteAccountCode = Utility.ConvertToByteArray(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue);
                    if (byteAccountCode.Length != 0)
                    {
                        for (Int32 intCounterTemp = 0; intCounterTemp < byteAccountCode.Length; intCounterTemp++)
                        {
                            byteRequest[intRequestCounter++] = byteAccountCode[intCounterTemp];
                        }
                    }
                    Int32 intSecondaryIntervalTime = Int32.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValue);
                    byteRequest[intRequestCounter++] = Convert.ToByte(intSecondaryIntervalTime);
                    #region FR_2178
                    // Any backup reporting value other than 2 is sent as 2, so this byte is always
                    // 2 when the value parses.
                    if (Convert.ToInt32(udtFACP.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValue) != 2)
                        byteRequest[intRequestCounter++] = 2;
                    else
                        byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValue);
                    #endregion
                    // The phone-line choices follow the backup byte, primary first and then
                    // secondary, one byte each.
                    byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValue);
                    byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValue);
                    // The panel ID is taken from strFeatureValueDesc, not strFeatureValue. Calling
                    // ToString on a null description throws, and the packet returns -1.
                    byteAccountCode = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc.ToString());
                    if (byteAccountCode.Length != 0)
                    {
                        for (Int32 intCounterTemp = 0; intCounterTemp < byteAccountCode.Length; intCounterTemp++)
                        {
                            byteRequest[intRequestCounter++] = byteAccountCode[intCounterTemp];
                        }
                    }
                    // Service terminal 1 text is followed by the two ring digits and one skipped
                    // byte. Service terminal 2 repeats the same three parts after it.
                    byteTemp = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue);
                    if (byteTemp.Length != 0)
                    {
                        for (Int32 intCounterTemp = 0; intCounterTemp < byteTemp.Length; intCounterTemp++)
                        {
                            byteRequest[intRequestCounter++] = byteTemp[intCounterTemp];
                        }
                    }

                    // A single-digit ring count is left-padded to two digits, for example "3"
                    // becomes "03". The padded value is also written back into udtFACP, so the
                    // caller sees the change.
                    if (udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue.Length < 2)
                        udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue = udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue.PadLeft(2, '0');

                    byteNoOfRings = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue);

                    if (byteNoOfRings.Length != 0)
                    {
                        for (Int32 intCounterTemp = 0; intCounterTemp < byteNoOfRings.Length; intCounterTemp++)
                        {
                            byteRequest[intRequestCounter++] = byteNoOfRings[intCounterTemp];
                        }
                    }
                    // One byte is skipped, and whatever the buffer already holds at that position
                    // is kept.
                    intRequestCounter++;
                    // Service terminal 2 is not padded, so its length decides where the repeated
                    // ring digits land.
                    byteTemp = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue);
                    if (byteTemp.Length != 0)
                    {
                        for (Int32 intCounterTemp = 0; intCounterTemp < byteTemp.Length; intCounterTemp++)
                        {
                            byteRequest[intRequestCounter++] = byteTemp[intCounterTemp];
                        }
                    }
                    if (udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue.Length < 2)
                    {
                        udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue = udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue.PadLeft(2, '0');
                    }

                    // The ring count was already padded above, so this re-encode does not run. The
                    // ring bytes from the first field are written again for the second service
                    // terminal.
                    if (udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue.Length == 1)
                        byteNoOfRings = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue);

                    if (byteNoOfRings.Length != 0)
                    {
                        for (Int32 intCounterTemp = 0; intCounterTemp < byteNoOfRings.Length; intCounterTemp++)
                        {
                            byteRequest[intRequestCounter++] = byteNoOfRings[intCounterTemp];
                        }
                    }
                    // Another byte is skipped, then a fixed zero follows.
                    intRequestCounter++;
                    byteRequest[intRequestCounter++] = 0;
                    // The last three values are one byte each. A null string converts to 0, while
                    // an empty one throws.
                    byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue);
                    byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValue);
                    byteRequest[intRequestCounter++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValue);
                    return 0;
                }
                catch (Exception e)
                {
                    string strErr = e.Message;
                    return -1;
                }
            }
            #endregion

            #endregion

            #region 9600/40 Comm Functions for Event codes Package

            /// <summary>
            /// To get the 9600 Event code from Protocol xml and pack the 9600/40 Event code packet.
            /// </summary>
            /// <param name="byteRequest"></param>
            /// <param name="udtFACP"></param>
            /// <param name="iCentralStationNumber">Indicates the order of central stations</param>
            /// <returns></returns>
            public static int create9600_40_EventCodePacket(ref byte[] byteRequest, ref FACP udtFACP, int iCentralStationNumber)
            {
                // The Manager instance is used for FillFacpWithDefaults, getEventTypeCodesFromDB
                // and getSecondaryEventCodeIndex. The finally block sets the local reference to
                // null.
                Manager objManager = new Manager();
                // The static state is cleared first so that a previous packet's clone, flag or
                // write position cannot leak into this one.
                bIsCloned4_0 = false;
                objFACPEventCodes = null;
                bIsOneCharTwoChar = false;
                intpacketSequenceEventCode = 0;
                try
                {
                    int intReturnValue;
                    int intProtocol = 0;

                    // This fills the event-code count used by every packing helper, so it must run
                    // before any of them.
                    XmlReaderPK.readXMLForEventCodeUploadDownload(ref intEventCodeInputFromProtocol, ref intEventCodeSequence);

                    // Primary
                    if (iCentralStationNumber == 1)
                    {
                        //Packet Sequence
                        byteRequest[intpacketSequenceEventCode++] = 1;
                        // Header byte 1 carries the format. 14, 15 and 16 are sent as parsed, and
                        // any other value, including the PSTN formats below 14, is sent as 14. For
                        // example, primary format 3 gives the header bytes 1, 14. Int32.Parse
                        // throws on empty text, and the finally block still runs.
                        intProtocol = Int32.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                        // To Pass correct value(14) to frontend value range other than 14 - 16 if pstn
                        if (intProtocol > 13 && intProtocol < 17)
                        {
                            byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intProtocol);
                        }
                        else
                        {
                            byteRequest[intpacketSequenceEventCode++] = 14;
                        }
                    }
                    else if (iCentralStationNumber == 2)
                    {
                        //Packet Sequence
                        byteRequest[intpacketSequenceEventCode++] = 2;
                        // In the secondary header, byte 0 is 2 and byte 1 follows the same rule,
                        // so a secondary format of 16 gives the bytes 2, 16.
                        intProtocol = Int32.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                        // To Pass correct value(14) to frontend value range other than 14 - 16 if pstn
                        if (intProtocol > 13 && intProtocol < 17)
                        {
                            byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intProtocol);
                        }
                        else
                        {
                            byteRequest[intpacketSequenceEventCode++] = 14;
                        }
                    }
                    else if (iCentralStationNumber == 3)
                    {
                        //Packet Sequence
                        byteRequest[intpacketSequenceEventCode++] = 3;
                        // Station 3 gets only these two header bytes. Neither branch below handles
                        // it, so the method returns 0 after writing bytes 0 and 1. Station numbers
                        // other than 1, 2 and 3 write nothing and also return 0.
                        intProtocol = Int32.Parse(udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.communictaionFormat.strFeatureValue);
                        // To Pass correct value(14) to frontend value range other than 14 - 16 if pstn
                        if (intProtocol > 13 && intProtocol < 17)
                        {
                            byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intProtocol);
                        }
                        else
                        {
                            byteRequest[intpacketSequenceEventCode++] = 14;
                        }
                    }

                    // Primary station
                    if (iCentralStationNumber == 1)
                    {
                        // Three cases follow. Below 14, the station is converted to contact ID and
                        // packed after the database call. At 14, the stored active codes are
                        // packed as contact ID. At 15 or 16, active+restoral pairs are packed as
                        // ASCII digits. A format above 16 writes no codes, and the method returns
                        // 0 after the header.
                        int intProtocolType1 = Convert.ToInt32(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                        //if Pstn 1 OR Pstn 2 OR Pstn 3
                        if (intProtocolType1 < 14)
                        {
                            // The clone keeps the caller's settings. After the download, udtFACP
                            // is replaced by this clone in the finally block.
                            objFACPEventCodes = (FACP)udtFACP.Clone();

                            // For getting the Pstn Event Code List for clone
                            objManager.FillFacpWithDefaults(ref objFACPEventCodes);

                            //For Gett the Pstn one character two character to original
                            objManager.FillFacpWithDefaults(ref udtFACP);

                            // bIsCloned4_0 tells the finally block to restore from the snapshot.
                            // bIsOneCharTwoChar is public and is not cleared in finally, so it
                            // stays true after the method returns until the next event-code call
                            // resets it.
                            bIsCloned4_0 = true;
                            bIsOneCharTwoChar = true;

                            //One char two char byte set to 14 from front end
                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = "14";

                            // For Primary PSTN
                            objManager.getEventTypeCodesFromDB(udtFACP.intRevisionID, 1, "PrimaryCentralStation", ref udtFACP);
                            // Packing starts at byte 2 and reads the primary event codes of
                            // udtFACP as they stand after the database call.
                            intReturnValue = createContactIDPacketPrimary(ref byteRequest, ref udtFACP);
                            if (intReturnValue != 0)
                            {
                                // Returning here still runs the finally block, so the caller's
                                // reference is reassigned from the snapshot even when packing
                                // fails.
                                return -1; // Error: Communication exception.
                            }

                        }
                        //if protocol is 9600D Event Code is in HEX then we will pack the packat from database
                        else if (intProtocolType1 == 14)
                        {
                            // Format 14 needs no snapshot and no database call: the stored active
                            // codes are packed as they are.
                            intReturnValue = createContactIDPacketPrimary(ref byteRequest, ref udtFACP);
                            if (intReturnValue != 0)
                            {
                                return -1; // Error: Communication exception.
                            }
                        }
                        else if (intProtocolType1 == 15 || intProtocolType1 == 16)
                        {
                            // The format was parsed as 15 or 16 just above, so this compare passes
                            // unless the string has another form, such as leading zeros.
                            if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                            {
                                // This packer joins each active and restoral code and sends the
                                // characters as ASCII bytes, not as hex-decoded values.
                                intReturnValue = createPacketEventCodePrimary(ref byteRequest, ref udtFACP);
                                if (intReturnValue != 0)
                                {
                                    return -1; // Error: Communication exception.
                                }
                            }
                        }

                    }

                    //  Secondary station
                    if (iCentralStationNumber == 2)
                    {
                        // The secondary path follows the primary one with one difference. For
                        // formats 14, 15 and 16, the codes at the positions returned by
                        // getSecondaryEventCodeIndex are cleared before packing.
                        int intProtocolType1 = Convert.ToInt32(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                        //if Pstn 1 OR Pstn 2 OR Pstn 3
                        if (intProtocolType1 < 14)
                        {
                            //If Protocol is Pstn [1, 2,3] Checking Clone varibale that is sent in prevois time in PrimaryCentralStation.AddItemLS_40 
                            // For clone variable we can't get the Event code from Pstn event code list 
                            //To get the Event Code for secondary station we used same process of clone like Primary Central Station
                            if (!bIsCloned4_0)
                            {
                                objFACPEventCodes = (FACP)udtFACP.Clone();

                                // For getting the Pstn Event Code List
                                objManager.FillFacpWithDefaults(ref objFACPEventCodes);

                                //For getting Pstn one character two character to original
                                objManager.FillFacpWithDefaults(ref udtFACP);

                                bIsOneCharTwoChar = true;

                                bIsCloned4_0 = true;
                            }
                            // The secondary format is set to "14" in udtFACP before the database
                            // call for "SecondaryCentralStation". This happens whether or not the
                            // snapshot was taken in this branch.
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = "14";
                            objManager.getEventTypeCodesFromDB(udtFACP.intRevisionID, 1, "SecondaryCentralStation", ref udtFACP);
                            // Packing starts at byte 2 with the secondary station's active codes.
                            intReturnValue = createContactIDPacketSecondary(ref byteRequest, ref udtFACP);
                            if (intReturnValue != 0)
                            {
                                return -1; // Error: Communication exception.
                            }
                        }
                        //if protocol is 9600D Event Code is in HEX then we will pack teh packat from database
                        else if (intProtocolType1 == 14)
                        {

                            // The event codes at the indices returned by the manager are cleared
                            // to "0000" before packing. Those entries are then sent as zero codes.
                            ArrayList alEventCodeIndex9600D_40 = new ArrayList();
                            // Each list entry is turned into an index with Convert.ToInt32, and a
                            // value past the end of eventCodes throws so the catch returns -1. The
                            // cleared values are written into the caller's udtFACP. This path
                            // takes no snapshot, so the finally block does not put them back.
                            objManager.getSecondaryEventCodeIndex(udtFACP, ref alEventCodeIndex9600D_40);
                            for (int counter1 = 0; counter1 < alEventCodeIndex9600D_40.Count; counter1++)
                            {
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Convert.ToInt32(alEventCodeIndex9600D_40[counter1])].Active.strFeatureValue = strAllzerosFour;
                            }
                            intReturnValue = createContactIDPacketSecondary(ref byteRequest, ref udtFACP);
                            if (intReturnValue != 0)
                            {
                                return -1; // Error: Communication exception.
                            }
                        }
                        else if (intProtocolType1 == 15 || intProtocolType1 == 16)
                        {
                            // For formats 15 and 16, both the active and restoral halves are set
                            // to "00" at the returned indices, which packs as "0000".
                            ArrayList alEventCodeIndex9600D_40 = new ArrayList();
                            objManager.getSecondaryEventCodeIndex(udtFACP, ref alEventCodeIndex9600D_40);
                            for (int counter1 = 0; counter1 < alEventCodeIndex9600D_40.Count; counter1++)
                            {
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Convert.ToInt32(alEventCodeIndex9600D_40[counter1])].Active.strFeatureValue = strAllZerosTwo;
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Convert.ToInt32(alEventCodeIndex9600D_40[counter1])].Restoral.strFeatureValue = strAllZerosTwo;
                            }
                            if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                            {
                                // The secondary station's active+restoral pairs are packed from
                                // byte 2, including the pairs cleared just above.
                                intReturnValue = createPacketEventCodeSecondary(ref byteRequest, ref udtFACP);
                                if (intReturnValue != 0)
                                {
                                    return -1; // Error: Communication exception.
                                }
                            }
                        }
                    }
                    // This return is reached for station 3, for unknown station numbers and for
                    // formats above 16, as well as after successful packing.
                    return 0;
                }
                catch (Exception)
                {
                    return -1; // Error: Communication exception.
                }
                finally
                {
                    // The finally block runs on success, on an early -1 and after an exception.
                    // Only a call that took the PSTN branch restores anything. In that case
                    // udtFACP is reassigned to a clone of the snapshot, defaults are filled into
                    // it, and the static snapshot is cleared.
                    if (objFACPEventCodes != null)
                    {
                        if (bIsCloned4_0)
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
            /// To Create Event Code Packet for Primary Central Satation
            /// </summary>
            /// <param name="byteRequest"></param>
            /// <param name="udtFACP"></param>
            /// <returns></returns>
            internal static int createContactIDPacketPrimary(ref byte[] byteRequest, ref FACP udtFACP)
            {
                // Appends one four-byte group per event code and then a zero tail. Writing
                // continues from intpacketSequenceEventCode, which the caller leaves at 2 after
                // the header. Any exception returns -1, with the groups written so far left in
                // byteRequest.
                try
                {
                    byte[] tempBuffer = new byte[1];
                    // Each event code is a 4 digit string received as Hex values
                    string[] strEventcodeFromFrontEnd = new string[intEventCodeInputFromProtocol[1]];

                    //To Get the Active Event codes from object and store into the Events String Object
                    for (int j = 0; j < intEventCodeInputFromProtocol[1]; j++)
                    {
                        // Only the active code is read in contact ID mode; restoral values play no
                        // part. A null entry in eventCodes, as opposed to a null active value,
                        // throws and fails the packet.
                        if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Active.strFeatureValue == null)
                        {
                            // Codes with no active value are sent as 0000.
                            strEventcodeFromFrontEnd[j] = strAllzerosFour;
                        }
                        else
                        {
                            // The stored string is used without checks. It must have at least two
                            // characters for the split below, or Substring throws.
                            strEventcodeFromFrontEnd[j] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Active.strFeatureValue;
                        }
                    }
                    // Process the 4 Digit Event code To Substring
                    for (int j = 0; j < intEventCodeInputFromProtocol[1]; j++)
                    {
                        // Each code becomes four bytes: two zeros, a byte from the first two
                        // characters and a byte from the rest. The string returned by HexToDec is
                        // parsed as decimal, so a returned "26" is written as byte 26.
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;

                        //because 1000 will not accept because the string value should not exceed the value 999 in HexToDec method
                        Lower = strEventcodeFromFrontEnd[j].Substring(0, 2);
                        // The code is split so that HexToDec only ever sees two digits.
                        Upper = strEventcodeFromFrontEnd[j].Substring(2);

                        String strHexTemp = Utility.HexToDec(Lower);
                        intUpper = Int32.Parse(strHexTemp);

                        // Convert.ToByte throws when the parsed value is above 255, and the packet
                        // ends with -1.
                        byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);
                        tempBuffer = Utility.GetBytesFromHexString(Upper);
                        // Only the first byte of GetBytesFromHexString's result is used. Each code
                        // therefore stays four bytes long even if the trailing part has more than
                        // two characters.
                        byteRequest[intpacketSequenceEventCode++] = tempBuffer[0];
                    }

                    // Filling the remaining event slots with zeros
                    for (int intCount = 0; intCount < (150 - (intEventCodeInputFromProtocol[1] + 2)); intCount++)
                    {
                        // For any count up to 148, code groups plus zero groups total 148. The
                        // packet then covers bytes 0 to 593: two header bytes plus 148 × 4. With a
                        // count of 120, this loop adds 28 groups. A count above 148 makes the
                        // bound negative, and the loop adds nothing.
                        byteRequest[intpacketSequenceEventCode++] = (Convert.ToByte(0));
                        byteRequest[intpacketSequenceEventCode++] = (Convert.ToByte(0));
                        byteRequest[intpacketSequenceEventCode++] = (Convert.ToByte(0));
                        byteRequest[intpacketSequenceEventCode++] = (Convert.ToByte(0));
                    }
                    return 0;
                }
                catch (Exception)
                {
                    return -1; // Error: Communication exception.
                }
            }
            /// <summary>
            /// To Create Event Code Packet for Primary PSTN 
            /// </summary>
            /// <param name="byteRequest"></param>
            /// <param name="udtFACP"></param>
            /// <returns></returns>
            private static int createPacketEventCodePrimary(ref byte[] byteRequest, ref FACP udtFACP)
            {
                // Writes four ASCII characters per event code, with no zero prefix, and then the
                // same zero tail as the contact ID packers.
                try
                {
                    byte[] tempBuffer = new byte[1];
                    // Each event code is a 4 digit string made of Active and Restoral codes
                    string[] strEventcodeFromFrontEnd = new string[intEventCodeInputFromProtocol[1]];

                    // A null half turns the whole code into "0000". A null restoral value
                    // therefore also zeroes an active code that is present.
                    for (int j = 0; j < intEventCodeInputFromProtocol[1]; j++)
                    {
                        // If null assign 0000
                        if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Active.strFeatureValue == null || udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Restoral.strFeatureValue == null)
                        {
                            strEventcodeFromFrontEnd[j] = strAllzerosFour;
                        }
                        else
                        {
                            // Else assign [Active+Restoral]= Ex:  00+00 -> 0000
                            strEventcodeFromFrontEnd[j] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Active.strFeatureValue + udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Restoral.strFeatureValue;
                        }
                    }

                    // Substring(3, 1) needs four characters, so the active and restoral values
                    // must total at least four. For example, "5" + "00" gives "500", which throws
                    // and fails the packet. Characters past the fourth are dropped.
                    for (int j = 0; j < intEventCodeInputFromProtocol[1]; j++)
                    {
                        First = strEventcodeFromFrontEnd[j].Substring(0, 1);
                        Second = strEventcodeFromFrontEnd[j].Substring(1, 1);
                        Third = strEventcodeFromFrontEnd[j].Substring(2, 1);
                        Fourth = strEventcodeFromFrontEnd[j].Substring(3, 1);

                        //Events 103 to 108 go in Forward Direction XXXX
                        //else Backword XXXX -> 0XX0
                        if (j == 103 || j == 104 || j == 105 || j == 106 || j == 107 || j == 108)
                        {
                            // For indices 103 to 108, the characters keep their stored order:
                            // "1234" is sent as bytes 49, 50, 51, 52.
                            tempBuffer = encoding.GetBytes(First);
                            byteRequest[intpacketSequenceEventCode++] = tempBuffer[0];
                            tempBuffer = encoding.GetBytes(Second);
                            byteRequest[intpacketSequenceEventCode++] = tempBuffer[0];
                            tempBuffer = encoding.GetBytes(Third);
                            byteRequest[intpacketSequenceEventCode++] = tempBuffer[0];
                            tempBuffer = encoding.GetBytes(Fourth);
                            byteRequest[intpacketSequenceEventCode++] = tempBuffer[0];
                        }
                        else
                        {
                            // Any other index sends the restoral pair first: "1234" is sent as
                            // '3', '4', '1', '2', which are bytes 51, 52, 49, 50.
                            tempBuffer = encoding.GetBytes(Third);
                            byteRequest[intpacketSequenceEventCode++] = tempBuffer[0];
                            tempBuffer = encoding.GetBytes(Fourth);
                            byteRequest[intpacketSequenceEventCode++] = tempBuffer[0];
                            tempBuffer = encoding.GetBytes(First);
                            byteRequest[intpacketSequenceEventCode++] = tempBuffer[0];
                            tempBuffer = encoding.GetBytes(Second);
                            byteRequest[intpacketSequenceEventCode++] = tempBuffer[0];
                        }
                    }

                    // Filling the remaining event slots with zeros
                    for (int intCount = 0; intCount < (150 - (intEventCodeInputFromProtocol[1] + 2)); intCount++)
                    {
                        // This is the same zero tail as in the contact ID packers, so for a count
                        // up to 148 this packet also ends at byte 593.
                        byteRequest[intpacketSequenceEventCode++] = (Convert.ToByte(0));
                        byteRequest[intpacketSequenceEventCode++] = (Convert.ToByte(0));
                        byteRequest[intpacketSequenceEventCode++] = (Convert.ToByte(0));
                        byteRequest[intpacketSequenceEventCode++] = (Convert.ToByte(0));
                    }
                    return 0;
                }
                catch (Exception)
                {
                    return -1; // Error: Communication exception.
                }
            }
            /// <summary>
            /// To Create Event Code Packet for Secondary  Central Satation
            /// </summary>
            /// <param name="byteRequest"></param>
            /// <param name="udtFACP"></param>
            /// <returns></returns>
            internal static int createContactIDPacketSecondary(ref byte[] byteRequest, ref FACP udtFACP)
            {
                // Same layout and rules as createContactIDPacketPrimary, but it reads
                // secondaryCentralStation.eventCodes. On the format-14 path, the caller has
                // already cleared some active codes before this runs.
                try
                {
                    byte[] tempBuffer = new byte[1];
                    // Each event code is a 4 digit string received as Hex values
                    string[] strEventcodeFromFrontEnd = new string[intEventCodeInputFromProtocol[1]];

                    for (int j = 0; j < intEventCodeInputFromProtocol[1]; j++)
                    {
                        // A null active value packs as "0000", the same string the caller writes
                        // into the cleared positions.
                        if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Active.strFeatureValue == null)
                        {
                            strEventcodeFromFrontEnd[j] = strAllzerosFour;
                        }
                        else
                        {
                            strEventcodeFromFrontEnd[j] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Active.strFeatureValue;
                        }
                    }

                    for (int j = 0; j < intEventCodeInputFromProtocol[1]; j++)
                    {
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;

                        //because 1000 will not accept because the string value should not exceed the value 999 in HexToDec method
                        Lower = strEventcodeFromFrontEnd[j].Substring(0, 2);
                        Upper = strEventcodeFromFrontEnd[j].Substring(2);

                        // As in the primary packer, the HexToDec output is parsed and narrowed to
                        // one byte, and a value above 255 throws.
                        String strHexTemp = Utility.HexToDec(Lower);
                        intUpper = Int32.Parse(strHexTemp);

                        byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);
                        tempBuffer = Utility.GetBytesFromHexString(Upper);
                        byteRequest[intpacketSequenceEventCode++] = tempBuffer[0];
                    }

                    // Filling the remaining event slots with zeros
                    for (int intCount = 0; intCount < (150 - (intEventCodeInputFromProtocol[1] + 2)); intCount++)
                    {
                        // The zero tail has 150 - (count + 2) groups, which gives the same
                        // 594-byte total for a count up to 148.
                        byteRequest[intpacketSequenceEventCode++] = (Convert.ToByte(0));
                        byteRequest[intpacketSequenceEventCode++] = (Convert.ToByte(0));
                        byteRequest[intpacketSequenceEventCode++] = (Convert.ToByte(0));
                        byteRequest[intpacketSequenceEventCode++] = (Convert.ToByte(0));
                    }
                    return 0;
                }
                catch (Exception)
                {
                    return -1; // Error: Communication exception.
                }
            }

            /// <summary>
            /// To Create Event Code Packet for Secondary Satation
            /// </summary>
            /// <param name="byteRequest"></param>
            /// <param name="udtFACP"></param>
            /// <returns></returns>
            private static int createPacketEventCodeSecondary(ref byte[] byteRequest, ref FACP udtFACP)
            {
                // Mirrors createPacketEventCodePrimary for the secondary station. It writes four
                // ASCII characters per code, restoral pair first except at indices 103 to 108, and
                // then the zero tail.
                try
                {
                    byte[] tempBuffer = new byte[1];
                    // Each event code is a 4 digit string made of Active and Restoral codes
                    string[] strEventcodeFromFrontEnd = new string[intEventCodeInputFromProtocol[1]];

                    for (int j = 0; j < intEventCodeInputFromProtocol[1]; j++)
                    {
                        // Codes the caller cleared to "00" + "00" pass this check and pack as the
                        // characters 0000, which are bytes 48, 48, 48, 48. A null half gives the
                        // same bytes.
                        if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Active.strFeatureValue == null || udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Restoral.strFeatureValue == null)
                        {
                            strEventcodeFromFrontEnd[j] = strAllzerosFour;
                        }
                        else
                        {
                            strEventcodeFromFrontEnd[j] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Active.strFeatureValue + udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Restoral.strFeatureValue;
                        }
                    }
                    for (int j = 0; j < intEventCodeInputFromProtocol[1]; j++)
                    {
                        // As in the primary packer, a combined string shorter than four characters
                        // throws at Substring(3, 1), and the packet returns -1.
                        First = strEventcodeFromFrontEnd[j].Substring(0, 1);
                        Second = strEventcodeFromFrontEnd[j].Substring(1, 1);
                        Third = strEventcodeFromFrontEnd[j].Substring(2, 1);
                        Fourth = strEventcodeFromFrontEnd[j].Substring(3, 1);

                        //Events 103 to 108 go in Forward Direction XXXX
                        //else Backword XXXX -> 0XX0
                        if (j == 103 || j == 104 || j == 105 || j == 106 || j == 107 || j == 108)
                        {
                            tempBuffer = encoding.GetBytes(First);
                            byteRequest[intpacketSequenceEventCode++] = tempBuffer[0];
                            tempBuffer = encoding.GetBytes(Second);
                            byteRequest[intpacketSequenceEventCode++] = tempBuffer[0];
                            tempBuffer = encoding.GetBytes(Third);
                            byteRequest[intpacketSequenceEventCode++] = tempBuffer[0];
                            tempBuffer = encoding.GetBytes(Fourth);
                            byteRequest[intpacketSequenceEventCode++] = tempBuffer[0];

                        }
                        else
                        {
                            tempBuffer = encoding.GetBytes(Third);
                            byteRequest[intpacketSequenceEventCode++] = tempBuffer[0];
                            tempBuffer = encoding.GetBytes(Fourth);
                            byteRequest[intpacketSequenceEventCode++] = tempBuffer[0];
                            tempBuffer = encoding.GetBytes(First);
                            byteRequest[intpacketSequenceEventCode++] = tempBuffer[0];
                            tempBuffer = encoding.GetBytes(Second);
                            byteRequest[intpacketSequenceEventCode++] = tempBuffer[0];
                        }
                    }

                    // Filling the remaining event slots with zeros
                    for (int intCount = 0; intCount < (150 - (intEventCodeInputFromProtocol[1] + 2)); intCount++)
                    {
                        byteRequest[intpacketSequenceEventCode++] = (Convert.ToByte(0));
                        byteRequest[intpacketSequenceEventCode++] = (Convert.ToByte(0));
                        byteRequest[intpacketSequenceEventCode++] = (Convert.ToByte(0));
                        byteRequest[intpacketSequenceEventCode++] = (Convert.ToByte(0));

                    }
                    return 0;
                }
                catch (Exception)
                {
                    return -1; // Error: Communication exception.
                }
            }
            #endregion 9600/40 Comm Functions for Event codes Package
        }
}
