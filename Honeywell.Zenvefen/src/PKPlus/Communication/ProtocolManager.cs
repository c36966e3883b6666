/*
 * Builds outgoing request packets for a panel and parses its responses into the FACP object
 * udtFACP. Packet sizes and field counts come through XPath from a protocol XML document that
 * loadXML or loadXML_ESseries selects. Packet builders read PackLen and related values from doc
 * and pass a sized buffer to PacketConstruction9600_2x, while createTxPacket frames any payload as
 * header, transaction code, reserved bytes, two-byte length, payload and CRC. Parsers read fixed
 * offsets, mostly from byte 12, where createTxPacket places the payload, and store each value as
 * text in udtFACP. State is shared through static fields (doc, iFirmwareVer_For_Panels, iCommMode,
 * intPanelType and the detector and module lists), so loadXML must run before packet building or
 * firmware-dependent parsing, and parsePointForloops must fill the lists before
 * fillFACPWithDeviceInfo reads them.
 */
using System;
using System.Collections;
using System.Text;
using System.Xml;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Net.Sockets; using Honeywell.Zenvefen.PKPlus.Panel;


using System.Configuration;
namespace Honeywell.Zenvefen.PKPlus.Communication
{
    public class ProtocolManager
    {
        #region New protocol code
        /// <summary>
        /// Folder of the protocol XML files, read from the application settings when the object is
        /// built. loadXML, loadXML_ESseries and createCustomDataPacket join it to strXMLFILE with a
        /// backslash.
        /// </summary>
        internal string ProtocolPath = ConfigurationManager.AppSettings["ProtocolPath"];
        /// <summary>
        /// Name of the protocol XML file chosen last. loadXML leaves it and iFirmwareVer_For_Panels
        /// unchanged for a revision ID it does not handle, so the earlier choice is loaded again.
        /// </summary>
        internal string strXMLFILE = "";
        /// <summary>
        /// Filled from the protocol XML by parseEventCodeData. Element 1 is the number of event
        /// codes per central station. It sizes GetEventCodesStringArrayNoContact's result at two
        /// strings per code and stops the secondary single-format loop.
        /// </summary>
        public int[] intEventCodeInputFromProtocol = new int[2];
        /// <summary>
        /// Also filled by parseEventCodeData. Entry m holds the 1-based eventCodes slot that
        /// receives the m-th code read, so the parsers subtract 1 before indexing. The one-element
        /// array is only a starting value for the ref call.
        /// </summary>
        public int[] intEventCodeSequence = new int[1];
        /// <summary>
        /// Byte offsets read from the protocol XML. Elements 0 and 1 are the start and exclusive
        /// end of the primary station's event codes in a response; elements 2 and 3 are the same
        /// for the secondary station.
        /// </summary>
        public int[] intEventCodeLoopers = new int[4];
        /// <summary>
        /// Shared ASCII encoding for every fixed-width text field parsed or built here. Bytes above
        /// 0x7F decode to '?', and characters outside ASCII encode to '?'.
        /// </summary>
        internal System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
        /// <summary>
        /// Global variable to store the root path
        /// of the protocol spec XML file.
        /// </summary>
        string strProtocolSpecXMLFileLocation = ConfigurationManager.AppSettings["ProtocolSpec"];

        /// <summary>
        /// This function will be used to load the xml
        /// file based on the controller object passed by
        /// the calling module.
        /// </summary>
        /// <param name="intRevisionID"></param>
        public void loadXML(int intRevisionID)
        {
            // Each revision ID selects one protocol file and the firmware value that the parsers
            // branch on. IDs 7 and 8 reuse firmware values 1 and 4, so every check on
            // iFirmwareVer_For_Panels treats them like IDs 1 and 4 while a different file is
            // loaded.
            if (intRevisionID == 1)
            {
                iFirmwareVer_For_Panels = 1;
                strXMLFILE = "9600_2.1.xml";
            }
            else if (intRevisionID == 2)
            {
                iFirmwareVer_For_Panels = 2;
                strXMLFILE = "9600_2.0.xml";
            }
            else if (intRevisionID == 3)
            {
                iFirmwareVer_For_Panels = 3;
                strXMLFILE = "9200_3.3.xml";
            }
            else if (intRevisionID == 4)
            {
                iFirmwareVer_For_Panels = 4;
                strXMLFILE = "9050_3.0.xml";
            }
            else if (intRevisionID == 5)
            {
                iFirmwareVer_For_Panels = 5;
                strXMLFILE = "9600_4.0.xml";
            }
            else if (intRevisionID == 6)
            {
                strXMLFILE = "9200_4.0.xml";
                iFirmwareVer_For_Panels = 6;
            }
            else if (intRevisionID == 7)
            {
                strXMLFILE = "9200_2.1.xml";
                iFirmwareVer_For_Panels = 1;
            }
            else if (intRevisionID == 8)
            {
                strXMLFILE = "9050_4.0.xml";
                iFirmwareVer_For_Panels = 4;
            }
            // doc is static, so this load replaces the document for every ProtocolManager instance
            // and every later XPath lookup. XPathDocument reads the whole file at once; a missing
            // file throws here, because nothing in this method catches it.
            doc = new XPathDocument(ProtocolPath + "\\" +strXMLFILE);
        }
        /// <summary>
        /// This function will be used to load the xml
        /// file based on the controller object passed by
        /// the calling module.
        /// </summary>
        /// <param name="intRevisionID"></param>
        public void loadXML_ESseries(int intRevisionID)
        {
            // The ES series always uses one file whatever the revision ID. iFirmwareVer_For_Panels
            // keeps the value from the last loadXML call.
            strXMLFILE = "ESseries_1.0.xml";

            doc = new XPathDocument(ProtocolPath + "\\" + strXMLFILE);
        }

        /// <summary>
        /// This function will be used to parse the incoming custom nouns.
        /// </summary>
        /// <param name="byteResponse"></param>
        /// <returns>If the function is success returns 0 or else return -1.</returns>
        public virtual int parseCustomNouns(byte[] byteResponse)
        {
            // Each record is one lead byte followed by ten name bytes, the layout
            // createCustomAdjectiveNoun writes. Records start at byte 15, and a zero lead byte
            // ends the list. A record cut short by the end of the array throws, and the catch
            // returns -1 before anything is added to nouns.
            try
            {
                // A null response is reported as -1 here, while several other parsers use -2 for
                // null.
                if (byteResponse == null)
                    return -1;
                // smA collects the decoded names, so nothing is appended to udtFACP unless the
                // whole walk succeeds.
                System.Collections.ArrayList smA = new System.Collections.ArrayList();
                int i = 0;
                byte[] sm = new byte[10];

                // Responses of 22 bytes or fewer are not scanned. smA then stays empty, but the
                // Manager call below still runs and 0 is returned.
                if ((byteResponse.Length) > 22)
                {
                    // index moves only inside the record loop, so the test against the array
                    // length happens once per record, not once per byte.
                    for (int index = 15; index < byteResponse.Length; )
                    {
                        if (byteResponse[index] == 0)
                        {
                            index++;
                            break;
                        }
                        bool smFlag = true;
                        for (int cnt = 0; cnt < 10; cnt++)
                        {
                            // At cnt 0 the lead byte is skipped. At cnt 1 the counter is set back
                            // to 0 once, so the ten name bytes fill sm[0] to sm[9]. Example: the
                            // record at 15 skips byte 15, takes its name from bytes 16-25, and the
                            // next record starts at 26.
                            if (cnt == 0)
                                index++;
                            else
                            {
                                if (cnt == 1 && smFlag == true)
                                {
                                    smFlag = false;
                                    cnt = 0;
                                }
                                sm[cnt] = byteResponse[index++];
                            }
                        }
                        // sm is reused, but all ten bytes are overwritten for every record, so no
                        // text carries over; GetString makes a new string each time.
                        smA.Add(encoding.GetString(sm));
                        i = index;
                    }
                }
                // The Manager call runs before the parsed names are appended, so they go after
                // whatever nouns that call leaves in udtFACP. createCustomAdjectiveNoun later
                // sends nouns from index 23 onward.
                udtMgr.getCustomAdjectivesAndNouns(ref udtFACP, udtFACP.intRevisionID);
                for (int count = 0; count < smA.Count; count++)
                {
                    udtFACP.deviceConfigData.nouns.Add(smA[count]);
                }

                return 0;
            }
            catch (System.Exception aeException)
            {
                // Any exception, including a truncated record or a failure in the Manager call, is
                // reported as -1.
                return -1;
            }
        }

        /// <summary>
        /// This function will be used to parse the incoming adjectives.
        /// </summary>
        /// <param name="byteResponse"></param>
        /// <returns>If the function is success returns 0 or else return -1.</returns>
        public virtual int parseCustomAdjective(byte[] byteResponse)
        {
            // Same record walk as parseCustomNouns (11 bytes per record from byte 15, a zero lead
            // byte ends the list). Here the names are appended to adjectives, which
            // createCustomAdjectiveNoun sends from index 22 onward.
            try
            {
                if (byteResponse == null)
                    return -1;
                System.Collections.ArrayList smA = new System.Collections.ArrayList();
                int i = 0;
                byte[] sm = new byte[10];

                if ((byteResponse.Length) > 22)
                {
                    for (int index = 15; index < byteResponse.Length; )
                    {
                        if (byteResponse[index] == 0)
                        {
                            index++;
                            break;
                        }
                        bool smFlag = true;
                        for (int cnt = 0; cnt < 10; cnt++)
                        {
                            if (cnt == 0)
                                index++;
                            else
                            {
                                if (cnt == 1 && smFlag == true)
                                {
                                    smFlag = false;
                                    cnt = 0;
                                }
                                sm[cnt] = byteResponse[index++];
                            }
                        }
                        smA.Add(encoding.GetString(sm));
                        i = index;
                    }
                }
                // The adjectives list goes through the Manager call first, and the parsed names
                // are then added after the entries it leaves.
                udtMgr.getCustomAdjectivesAndNouns(ref udtFACP, udtFACP.intRevisionID);
                for (int count = 0; count < smA.Count; count++)
                {
                    udtFACP.deviceConfigData.adjectives.Add(smA[count]);
                }

                return 0;
            }
            catch (System.Exception aeException)
            {
                return -1;
            }
        }
        /// <summary>
        /// This function will be used to check the CRC for the incoming byte stream.
        /// </summary>
        /// <param name="bytDataPacket"></param>
        /// <returns>Returns true when the CRC matches otherwise returns false.</returns>
        public bool checkCRC(byte[] bytDataPacket)
        {
            // fetchDataLength returns the payload length plus 12, which is the offset of the CRC's
            // high byte. The CRC runs over bytes 0 to iLen-1 and then over two zero bytes,
            // matching createTxPacket, whose CRC slots are still zero when AppendCRC hashes the
            // whole frame. Example: a 5-byte payload gives iLen 17; bytes 0-16 plus two zeros are
            // hashed, and the result is compared with bytes 17 and 18.
            try
            {
                int iLen = fetchDataLength(bytDataPacket);
                byte[] byteCRC = new byte[2];
                int currentCRC = 0;
                for (int i = 0; i < iLen + 2; i++)
                {
                    // The passes with i at iLen and iLen+1 feed zeros instead of the received CRC
                    // bytes.
                    if (i >= iLen)
                    {
                        ushort uCrC = System.Convert.ToUInt16(0);
                        currentCRC = STUtil.UpdateCrc(uCrC, currentCRC);
                    }
                    else
                    {
                        ushort uCrC = System.Convert.ToUInt16(bytDataPacket[i]);
                        currentCRC = STUtil.UpdateCrc(uCrC, currentCRC);
                    }
                }
                // High byte first, the same order AppendCRC produces.
                byteCRC[0] = System.Convert.ToByte((currentCRC >> 8) & 0xFF);
                byteCRC[1] = System.Convert.ToByte(currentCRC & 0xFF);
                // The pre-increment moves iLen to the low CRC byte for the second comparison.
                if (bytDataPacket[iLen] == byteCRC[0] && bytDataPacket[++iLen] == byteCRC[1])
                {
                    return true;
                }
                return false;
            }
            catch (System.Exception aeException)
            {
                // A packet shorter than its header, a -1 length, or a packet cut before its CRC
                // throws on indexing and ends here as false.
                return false;
            }
        }
        /// <summary>
        /// This private function will be used to find the 
        /// actual length of the incoming data stream.
        /// </summary>
        /// <param name="Byteresponse"></param>
        /// <returns>Returns the data length as an integer value.</returns>
        private int fetchDataLength(byte[] Byteresponse)
        {
            try
            {
                string HexData = "";
                // Bytes 10 and 11 hold the payload length, high byte first. They are turned into
                // one hex string and parsed back; the low byte is padded to two digits. For
                // example, 0x01 and 0x05 give "1" + "05" = "105" = 261.
                HexData = HexData + Utility.DecToHex(Byteresponse[10].ToString());
                HexData = HexData + Utility.DecToHex(Byteresponse[11].ToString()).PadLeft(2, '0');
                HexData = Utility.HexToDec(HexData);
                int intLen = System.Convert.ToInt32(HexData);
                // 12 header bytes precede the payload (4 header, 2 transaction code, 4 reserved, 2
                // length), so the sum is the offset just past the payload.
                intLen = intLen + 12;
                return intLen;
            }
            catch (System.Exception aeException)
            {
                // Fewer than 12 bytes, or a conversion failure in the Utility calls, gives -1;
                // checkCRC then ends in its catch.
                return -1;
            }
        }
        /// <summary>
        /// This function will be used to create the FACP for protocol.
        /// </summary>
        /// <param name="intPanelType"></param>
        /// <param name="intVer"></param>
        /// <returns> 0 on SUCCESS</returns>
        public int createFACPForProtocol(int intPanelType, int intVer)
        {
            // Always returns 0, also when createFACPForUploadDownload returned -1 and udtFACP is
            // null.
            int iRetVal = 0;
            iRetVal = createFACPForUploadDownload(intPanelType, intVer);
            return 0;
        }

        /// <summary>
        /// Maps an entry number to another code by fixed ranges, with 18 for anything not listed.
        /// Examples: 5 stays 5, 12 gives 4, 15 gives 13, 30 gives 26, 44 gives 50, 47 gives 42, 70
        /// gives 62, and 254 passes through.
        /// </summary>
        private int Version2ZoneDownlaod(int EntryNumber)
        {
            if (EntryNumber >= 0 && EntryNumber <= 11)
            {
                return EntryNumber;
            }
            else if (EntryNumber == 12)
            {
                return EntryNumber - 8;
            }
            else if (EntryNumber == 13)
            {
                return EntryNumber;
            }
            else if (EntryNumber >= 14 && EntryNumber <= 15)
            {
                return EntryNumber - 2;
            }
            else if (EntryNumber == 16 || EntryNumber == 17)
            {
                return EntryNumber - 12;
            }
            else if (EntryNumber >= 18 && EntryNumber <= 21)
            {
                // All of 18-21 collapse to 4, so several entries share one result here.
                return 4;
            }
            else if (EntryNumber == 22 || EntryNumber == 23)
            {
                return EntryNumber - 4;
            }
            else if (EntryNumber == 24 || EntryNumber == 25)
            {
                // 24, 25, 53, 54, 62-64 and every unlisted number map to 18.
                return 18;
            }
            else if (EntryNumber >= 26 && EntryNumber <= 43)
            {
                return EntryNumber - 4;
            }
            else if (EntryNumber == 44)
            {
                return 50;
            }
            else if (EntryNumber >= 45 && EntryNumber <= 52)
            {
                return EntryNumber - 5;
            }
            else if (EntryNumber == 53 || EntryNumber == 54)
            {
                return 18;
            }
            else if (EntryNumber >= 55 && EntryNumber <= 59)
            {
                return EntryNumber - 5;
            }
            else if (EntryNumber == 60)
            {
                return 50;
            }
            else if (EntryNumber == 61)
            {
                return 53;
            }
            else if (EntryNumber >= 62 && EntryNumber <= 64)
            {
                return 18;
            }
            else if (EntryNumber == 65)
            {
                return 63;
            }
            else if (EntryNumber >= 66 && EntryNumber <= 71)
            {
                return EntryNumber - 8;
            }
            else if (EntryNumber == 72)
            {
                return 50;
            }
            else if (EntryNumber == 73)
            {
                return EntryNumber - 8;
            }
                // FOR GETTING SUPERVISORY AND TROUBLE EVENTS
            else if (EntryNumber == 254)
            {
                return EntryNumber;
            }
            else return 18;
        }

        /// <summary>
        /// Upload mapping driven by the protocol XML. intZoneTypes holds range bounds or pairs of
        /// single values, and each range has an increment string in strIncrementArray. A
        /// one-character string is added to the entry number; a longer one has its first character
        /// dropped, and the rest is returned as the code itself. Example: with increment "3", entry
        /// 20 returns 23; with "x40", any entry in the range returns 40. Slots 22 and 24 are single
        /// values, and slots 23 and 25 are not read. Anything outside every range returns 22.
        /// </summary>
        private int Version2Upload(int EntryNumber, int[] intZoneTypes, string[] strIncrementArray)
        {
            if (EntryNumber >= intZoneTypes[0] && EntryNumber <= intZoneTypes[1])
            {
                if (strIncrementArray[0].Length > 1)
                {
                    // The shortened text is written back into the caller's array, so a later call
                    // with the same array sees the shorter string.
                    strIncrementArray[0] = strIncrementArray[0].Substring(1);
                    return int.Parse(strIncrementArray[0]);
                }
                else return EntryNumber + int.Parse(strIncrementArray[0]);
            }
            else if (EntryNumber == intZoneTypes[2] || EntryNumber == intZoneTypes[3])
            {
                if (strIncrementArray[1].Length > 1)
                {
                    strIncrementArray[1] = strIncrementArray[1].Substring(1);
                    return int.Parse(strIncrementArray[1]);
                }
                else return EntryNumber + int.Parse(strIncrementArray[1]);
            }
            else if (EntryNumber >= intZoneTypes[4] && EntryNumber <= intZoneTypes[5])
            {
                if (strIncrementArray[2].Length > 1)
                {
                    strIncrementArray[2] = strIncrementArray[2].Substring(1);
                    return int.Parse(strIncrementArray[2]);
                }
                else return EntryNumber + int.Parse(strIncrementArray[2]);
            }
            else if (EntryNumber == intZoneTypes[6] || EntryNumber == intZoneTypes[7])
            {
                if (strIncrementArray[3].Length > 1)
                {
                    strIncrementArray[3] = strIncrementArray[3].Substring(1);
                    return int.Parse(strIncrementArray[3]);
                }
                else return EntryNumber + int.Parse(strIncrementArray[3]);
            }
            else if (EntryNumber == intZoneTypes[8] || EntryNumber == intZoneTypes[9])
            {
                if (strIncrementArray[4].Length > 1)
                {
                    strIncrementArray[4] = strIncrementArray[4].Substring(1);
                    return int.Parse(strIncrementArray[4]);
                }
                else return EntryNumber + int.Parse(strIncrementArray[4]);
            }
            else if (EntryNumber >= intZoneTypes[10] && EntryNumber <= intZoneTypes[11])
            {
                if (strIncrementArray[5].Length > 1)
                {
                    strIncrementArray[5] = strIncrementArray[5].Substring(1);
                    return int.Parse(strIncrementArray[5]);
                }
                else return EntryNumber + int.Parse(strIncrementArray[5]);
            }
            else if (EntryNumber >= intZoneTypes[12] && EntryNumber <= intZoneTypes[13])
            {
                if (strIncrementArray[6].Length > 1)
                {
                    strIncrementArray[6] = strIncrementArray[6].Substring(1);
                    return int.Parse(strIncrementArray[6]);
                }
                else return EntryNumber + int.Parse(strIncrementArray[6]);
            }
            else if (EntryNumber >= intZoneTypes[14] && EntryNumber <= intZoneTypes[15])
            {
                if (strIncrementArray[7].Length > 1)
                {
                    strIncrementArray[7] = strIncrementArray[7].Substring(1);
                    return int.Parse(strIncrementArray[7]);
                }
                else return EntryNumber + int.Parse(strIncrementArray[7]);
            }
            else if (EntryNumber >= intZoneTypes[16] && EntryNumber <= intZoneTypes[17])
            {
                if (strIncrementArray[8].Length > 1)
                {
                    strIncrementArray[8] = strIncrementArray[8].Substring(1);
                    return int.Parse(strIncrementArray[8]);
                }
                else return EntryNumber + int.Parse(strIncrementArray[8]);
            }
            else if (EntryNumber == intZoneTypes[18] || EntryNumber == intZoneTypes[19])
            {
                if (strIncrementArray[9].Length > 1)
                {
                    strIncrementArray[9] = strIncrementArray[9].Substring(1);
                    return int.Parse(strIncrementArray[9]);
                }
                else return EntryNumber + int.Parse(strIncrementArray[9]);
            }
            else if (EntryNumber >= intZoneTypes[20] && EntryNumber <= intZoneTypes[21])
            {
                if (strIncrementArray[10].Length > 1)
                {
                    strIncrementArray[10] = strIncrementArray[10].Substring(1);
                    return int.Parse(strIncrementArray[10]);
                }
                else return EntryNumber + int.Parse(strIncrementArray[10]);
            }
            else if (EntryNumber == intZoneTypes[22])
            {
                if (strIncrementArray[11].Length > 1)
                {
                    strIncrementArray[11] = strIncrementArray[11].Substring(1);
                    return int.Parse(strIncrementArray[11]);
                }
                else return EntryNumber + int.Parse(strIncrementArray[11]);
            }
            else if (EntryNumber == intZoneTypes[24])
            {
                if (strIncrementArray[12].Length > 1)
                {
                    strIncrementArray[12] = strIncrementArray[12].Substring(1);
                    return int.Parse(strIncrementArray[12]);
                }
                else return EntryNumber + int.Parse(strIncrementArray[12]);
            }
            else
            {
                return 22;
            }
        }

        /// <summary>
        /// This function will be used to convert the version 2 type zones to protocol zone types
        /// </summary>
        /// <param name="EntryNumber"></param>
        /// 
        /// <returns>Returns the mapped zone code</returns>
        /// 
        protected int Version2_Upload(int EntryNumber)
        {
            // Maps a zone type read from a firmware-1 panel. 0-11 stay, 12-39 gain 14 (20 gives
            // 34), 40-45 gain 15 (40 gives 55), 254 passes through, and everything else becomes
            // 18. 39 is matched by the first range and gives 53.
            if (EntryNumber >= 0 && EntryNumber <= 11)
            {
                return EntryNumber;
            }
            else if (EntryNumber >= 12 && EntryNumber <= 39)
            {
                return EntryNumber + 14;
            }
            else if (EntryNumber >= 39 && EntryNumber <= 45)
            {
                return EntryNumber + 15;
            }
            else if (EntryNumber == 254)
            {
                return EntryNumber;
            }
            else return 18;
        }

        protected int Version3_Upload(int EntryNumber)
        {
            // Maps a zone type read from a firmware-3 panel. 0-10 stay, 12-49 gain 10 (12 gives
            // 22, 49 gives 59), 254 passes through, and 11 and everything else become 18.
            if (EntryNumber >= 0 && EntryNumber <= 10)
            {
                return EntryNumber;
            }
            else if (EntryNumber >= 12 && EntryNumber <= 49)
            {
                return EntryNumber + 10;
            }
            else if (EntryNumber == 254)
            {
                return EntryNumber;
            }
            else return 18;
        }

        private byte[] createZoneProgrammingDataPacket()
        {
            // Looks up the packet length and zone count under the command whose FuntionCode
            // attribute is 3080 (spelled as the XML has it). It sizes the buffer from them and
            // lets PacketConstruction9600_2x fill it from udtFACP. Returns null if the builder
            // reports -1 or anything throws.
            int iRetVal = 0;
            ArrayList arrayListEventType = new ArrayList();
            try
            {
                int intLength = 0;
                System.Xml.XPath.XPathNavigator navPacketLength = doc.CreateNavigator();
                string strPath1 = "//CommandID[@FuntionCode='3080']/PackLen";
                System.Xml.XPath.XPathExpression exprPath1 = navPacketLength.Compile(strPath1);
                System.Xml.XPath.XPathNodeIterator nodeIterPath1 = navPacketLength.Select(exprPath1);
                // If several nodes match, the last one wins. If none match, intLength stays 0 and
                // a zero-length buffer is passed on.
                while (nodeIterPath1.MoveNext())
                {
                    // The navigator moves to the matched node, but later "//" paths still search
                    // from the document root, so the next lookups are unaffected.
                    navPacketLength = nodeIterPath1.Current.Clone();
                    intLength = System.Convert.ToInt32(navPacketLength.Value);
                }
                byte[] byteZoneRequest = new byte[intLength];

                // intLength is reused, so when NoOfZones is missing, iZones receives the packet
                // length read above.
                strPath1 = "//CommandID[@FuntionCode='3080']/NoOfZones";
                exprPath1 = navPacketLength.Compile(strPath1);
                nodeIterPath1 = navPacketLength.Select(exprPath1);
                while (nodeIterPath1.MoveNext())
                {
                    navPacketLength = nodeIterPath1.Current.Clone();
                    intLength = System.Convert.ToInt32(navPacketLength.Value);
                }
                int iZones = intLength;

                // The buffer and udtFACP are passed by ref, so the builder may replace either. The
                // returned array is whatever byteZoneRequest refers to afterwards.
                iRetVal = PacketConstruction9600_2x.create9600ZonePacket(ref byteZoneRequest, ref udtFACP, iZones);
                if (iRetVal == -1)
                    return null;
                return byteZoneRequest;
            }
            catch (System.Exception aeException)
            {
                int i = iRetVal;
                // Shows the exception text in a message box, then returns null.
                MessageBox.Show(aeException.Message);
                return null;
            }
            finally
            {
                arrayListEventType = null;
            }
        }

        public virtual byte[] FormZoneDataPacket()
        {
            // iRetVal is fixed at 0, so this always returns createZoneProgrammingDataPacket's
            // result, a packet or null.
            int iRetVal = 0;
            if (iRetVal == 0)
            {
                return createZoneProgrammingDataPacket();
            }
            else
            {
                return null;
            }
        }

        protected virtual byte[] createSystemProgrammingDataPacket()
        {
            // Reads PackLen, NumberOfNacs and Version2andGreater under function code 3010 and lets
            // create9600OSystemPacket fill a buffer of that length. The buffer is returned
            // whatever the builder reports. Convert.ToBoolean accepts only "True" or "False",
            // ignoring case and surrounding white space; other text throws and ends in the message
            // box and null.
            int iRetVal = 0;
            try
            {
                int intLength = 0;
                int intNacs = 0;
                bool blnVersion = false;

                // Each lookup keeps the value of the last matching node; a missing node leaves 0
                // or false.
                System.Xml.XPath.XPathNavigator navPacketLength = doc.CreateNavigator();
                string strPath1 = "//CommandID[@FuntionCode='3010']/PackLen";
                System.Xml.XPath.XPathExpression exprPath1 = navPacketLength.Compile(strPath1);
                System.Xml.XPath.XPathNodeIterator nodeIterPath1 = navPacketLength.Select(exprPath1);
                while (nodeIterPath1.MoveNext())
                {
                    navPacketLength = nodeIterPath1.Current.Clone();
                    intLength = System.Convert.ToInt32(navPacketLength.Value);
                }

                strPath1 = "//CommandID[@FuntionCode='3010']/NumberOfNacs";
                exprPath1 = navPacketLength.Compile(strPath1);
                nodeIterPath1 = navPacketLength.Select(exprPath1);
                while (nodeIterPath1.MoveNext())
                {
                    navPacketLength = nodeIterPath1.Current.Clone();
                    intNacs = System.Convert.ToInt32(navPacketLength.Value);
                }

                strPath1 = "//CommandID[@FuntionCode='3010']/Version2andGreater";
                exprPath1 = navPacketLength.Compile(strPath1);
                nodeIterPath1 = navPacketLength.Select(exprPath1);
                while (nodeIterPath1.MoveNext())
                {
                    navPacketLength = nodeIterPath1.Current.Clone();
                    blnVersion = System.Convert.ToBoolean(navPacketLength.Value);
                }
                // A missing PackLen gives a zero-length buffer, which is still handed to the
                // builder.
                byte[] byteOSystemRequest = new byte[intLength];
                PacketConstruction9600_2x.create9600OSystemPacket(ref byteOSystemRequest, ref udtFACP, intNacs, blnVersion);
                return byteOSystemRequest;
            }
            catch (System.Exception aeException)
            {
                int i = iRetVal;
                MessageBox.Show(aeException.Message);
                return null;
            }
        }

        public virtual byte[] FormOptionPacket()
        {
            return createOptionDataPacket();
        }

        public virtual byte[] createPointProgrammingDataPacket(int intPacketNumber, int PointType, int intPacketNumber1)
        {
            // The buffer size depends on the packet number: 1 and 5 give 2926 bytes, 2 and 6 give
            // 2963, 3 and 7 give 2768, 4 and 8 give 2803, and any other number keeps 2940. Byte 0
            // holds the packet number and bytes 1 and 2 the length pair from
            // setDataLengthFor9600Protocol. The builder fills the rest for the given point type.
            byte[] byteOPointProgrammingPacket = new byte[2940];
            
            if (intPacketNumber == 1 || intPacketNumber == 5)
            {
                byteOPointProgrammingPacket = new byte[2926];
            }
            else if (intPacketNumber == 2 || intPacketNumber == 6)
            {
                byteOPointProgrammingPacket = new byte[2963];
            }
            else if (intPacketNumber == 3 || intPacketNumber == 7)
            {
                byteOPointProgrammingPacket = new byte[2768];
            }
            else if (intPacketNumber == 4 || intPacketNumber == 8)
            {
                byteOPointProgrammingPacket = new byte[2803];
            }
            // Convert.ToByte throws for numbers above 255, and nothing here catches it.
            byteOPointProgrammingPacket[0] = System.Convert.ToByte(intPacketNumber);
            // The length writer's result is not used. If its XML read fails, bytes 1 and 2 stay
            // zero.
            this.setDataLengthFor9600Protocol(ref byteOPointProgrammingPacket, intPacketNumber);
            PacketConstruction9600_2x.create9600OPointProgrammingPacketLoop1(ref byteOPointProgrammingPacket, ref udtFACP, PointType, intPacketNumber1);
            return byteOPointProgrammingPacket;            
        }

        public virtual byte[] createPointProgrammingDataPacketLoop2(int intPacketNumber, int PointType , int intPacketNumber1)
        {
            // Same sizing and header as createPointProgrammingDataPacket; only the builder call
            // differs (create9600OPointProgrammingPacketLoop2).
            byte[] byteOPointProgrammingPacket = new byte[2940];

            if (intPacketNumber == 1 || intPacketNumber == 5)
            {
                byteOPointProgrammingPacket = new byte[2926];
            }
            else if (intPacketNumber == 2 || intPacketNumber == 6)
            {
                byteOPointProgrammingPacket = new byte[2963];
            }
            else if (intPacketNumber == 3 || intPacketNumber == 7)
            {
                byteOPointProgrammingPacket = new byte[2768];
            }
            else if (intPacketNumber == 4 || intPacketNumber == 8)
            {
                byteOPointProgrammingPacket = new byte[2803];
            }
            byteOPointProgrammingPacket[0] = System.Convert.ToByte(intPacketNumber);
            this.setDataLengthFor9600Protocol(ref byteOPointProgrammingPacket, intPacketNumber);
            PacketConstruction9600_2x.create9600OPointProgrammingPacketLoop2(ref byteOPointProgrammingPacket, ref udtFACP, PointType, intPacketNumber1);
            return byteOPointProgrammingPacket;
        }

        public virtual byte[] FormEventCodePacket()
        {
            return createEventCodeDataPacket();
        }

        private byte[] createEventCodeDataPacket()
        {
            // Fixed 903-byte buffer. The builder's result code is not consulted, so the buffer is
            // returned as filled.
            byte[] byteOEventCodePacket = new byte[903];

            int iRetVal = PacketConstruction9600_2x.create9600OEventCodePacket(ref byteOEventCodePacket, ref udtFACP);
            return byteOEventCodePacket;
        }

        private byte[] createOptionDataPacket()
        {
            // Reads PackLen, NumberOfAnnDevices, VersionForExtraField and extraBytes under
            // function code 3040, then hands a buffer of PackLen bytes to create9600OptionPacket
            // with the other three values. Missing nodes leave 0 or false; bad text throws and
            // ends in the message box and null.
            int iRetVal = 0;
            try
            {
                int intLength = 0;
                int intBytes = 0;
                int intNadDevice = 0;
                bool blnVersion = false;

                System.Xml.XPath.XPathNavigator navPacketLength = doc.CreateNavigator();
                string strPath1 = "//CommandID[@FuntionCode='3040']/PackLen";
                System.Xml.XPath.XPathExpression exprPath1 = navPacketLength.Compile(strPath1);
                System.Xml.XPath.XPathNodeIterator nodeIterPath1 = navPacketLength.Select(exprPath1);
                while (nodeIterPath1.MoveNext())
                {
                    navPacketLength = nodeIterPath1.Current.Clone();
                    intLength = System.Convert.ToInt32(navPacketLength.Value);
                }

                strPath1 = "//CommandID[@FuntionCode='3040']/NumberOfAnnDevices";
                exprPath1 = navPacketLength.Compile(strPath1);
                nodeIterPath1 = navPacketLength.Select(exprPath1);
                while (nodeIterPath1.MoveNext())
                {
                    navPacketLength = nodeIterPath1.Current.Clone();
                    intNadDevice = System.Convert.ToInt32(navPacketLength.Value);
                }

                strPath1 = "//CommandID[@FuntionCode='3040']/VersionForExtraField";
                exprPath1 = navPacketLength.Compile(strPath1);
                nodeIterPath1 = navPacketLength.Select(exprPath1);
                while (nodeIterPath1.MoveNext())
                {
                    navPacketLength = nodeIterPath1.Current.Clone();
                    blnVersion = System.Convert.ToBoolean(navPacketLength.Value);
                }

                strPath1 = "//CommandID[@FuntionCode='3040']/extraBytes";
                exprPath1 = navPacketLength.Compile(strPath1);
                nodeIterPath1 = navPacketLength.Select(exprPath1);
                while (nodeIterPath1.MoveNext())
                {
                    navPacketLength = nodeIterPath1.Current.Clone();
                    intBytes = System.Convert.ToInt32(navPacketLength.Value);
                }

                byte[] byteOOptionRequest = new byte[intLength];
                PacketConstruction9600_2x.create9600OptionPacket(ref byteOOptionRequest, ref udtFACP, intNadDevice, blnVersion, intBytes);
                return byteOOptionRequest;
            }
            catch (System.Exception aeException)
            {
                int i = iRetVal;
                MessageBox.Show(aeException.Message);
                return null;
            }
        }

        public virtual byte[] FormSystemProgrammingPacket()
        {
            return createSystemProgrammingDataPacket();
        }

        public virtual byte[] FormSecurityPacket()
        {
            return createSecurityDataPacket();
        }

        private byte[] createSecurityDataPacket()
        {
            // Builds an 82-byte payload: master password bytes, programming password bytes, then
            // 72 zeros. Two 5-character passwords give 5 + 5 + 72 = 82 exactly. A shorter password
            // moves the later fields forward and leaves trailing zeros (4 + 5 + 72 = 81, last byte
            // zero). A longer one runs past the end, throws and returns null.
            try
            {
                byte[] byteODACTRequest = new byte[82];
                byte[] masterPasswordByte = new byte[5];
                byte[] programmingPasswordByte = new byte[5];
                int index = 0;

                // A missing password is replaced by "00000" in udtFACP itself, not only in the
                // packet, so the default stays visible after the call.
                if (udtFACP.systemConfigData.generalSystemSettings.masterPassword.strFeatureValue == null)
                    udtFACP.systemConfigData.generalSystemSettings.masterPassword.strFeatureValue = "00000";
                // Encoding the text gives one byte per character; a non-ASCII character becomes
                // '?'.
                masterPasswordByte = encoding.GetBytes(udtFACP.systemConfigData.generalSystemSettings.masterPassword.strFeatureValue);
                for (int cnt = 0; cnt < masterPasswordByte.Length; cnt++)
                {
                    byteODACTRequest[index++] = masterPasswordByte[cnt];
                }
                if (udtFACP.systemConfigData.generalSystemSettings.programmingPassword.strFeatureValue == null)
                {
                    udtFACP.systemConfigData.generalSystemSettings.programmingPassword.strFeatureValue = "00000";
                }
                programmingPasswordByte = encoding.GetBytes(udtFACP.systemConfigData.generalSystemSettings.programmingPassword.strFeatureValue);

                for (int cnt = 0; cnt < programmingPasswordByte.Length; cnt++)
                {
                    byteODACTRequest[index++] = programmingPasswordByte[cnt];

                }

                for (int cnt = 0; cnt < 72; cnt++)
                {
                    byteODACTRequest[index++] = 0x00;

                }

                return byteODACTRequest;
            }
            catch (System.Exception aeException)
            {
                return null;
            }
        }

        public byte[] FormTimeDatePacket()
        {
            return createTimeDateDataPacket();
        }

        /// <summary>
        /// Starts as DateTime's default with year 1, so setDateTime must run before
        /// FormTimeDatePacket. With year 1, the two-digit year Substring throws and the packet
        /// comes back null.
        /// </summary>
        System.DateTime SystemDateTime = new DateTime();
        public void setDateTime(DateTime dt)
        {
            SystemDateTime = dt;
        }
        private byte[] createTimeDateDataPacket()
        {
            // Six bytes: month, day, last two digits of the year, hour on a 24-hour clock, minute
            // and second. Each is formatted as text and parsed back as a byte, so the bytes are
            // plain binary numbers, not BCD.
            byte[] byteODACTRequest = new byte[6];
            int index = 0;
            try
            {
                byteODACTRequest[index++] = byte.Parse(SystemDateTime.Month.ToString());
                byteODACTRequest[index++] = byte.Parse(SystemDateTime.Day.ToString());
                // Substring(2, 2) takes the third and fourth digits of a four-digit year.
                byteODACTRequest[index++] = byte.Parse(SystemDateTime.Year.ToString().Substring(2, 2));
                byteODACTRequest[index++] = byte.Parse(SystemDateTime.Hour.ToString());
                byteODACTRequest[index++] = byte.Parse(SystemDateTime.Minute.ToString());
                byteODACTRequest[index++] = byte.Parse(SystemDateTime.Second.ToString());
                return byteODACTRequest;
            }
            catch (System.Exception aeException)
            {
                return null;
            }
        }

        public virtual byte[] FormDACTPacket()
        {
            return createDACTDataPacket();
        }
        public byte[] createAnnBusPacket()
        {
            // Fills a 401-byte payload in fixed order: 14 option bytes from the bus and printer
            // settings, one zero, one byte packing three LED flags, then per-address tables for
            // primary and secondary annunciators (IO, LED, two bytes per relay, address type).
            // Each table holds annAddress.Length / 4 entries, and the secondary tables are counted
            // from annAddress too. If the tables need more than 401 bytes, or a value is not a
            // number that fits a byte, the bare catch returns null.
            int index = 0;
            try
            {
                // The 401 bytes start zeroed, so any position not written stays 0.
                byte[] byteOANNRequest = new byte[401];

                int decimalValue = 0;
                string binaryvalue = "";
                // Convert.ToByte on a string parses decimal text. A null value gives 0; other
                // non-numeric text throws.
                byteOANNRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue);
                byteOANNRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue);
                byteOANNRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue);
                byteOANNRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue);
                byteOANNRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue);
                byteOANNRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue);
                byteOANNRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue);
                byteOANNRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue);
                byteOANNRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue);
                byteOANNRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue);
                byteOANNRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue);
                byteOANNRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue);
                byteOANNRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue);
                byteOANNRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue);
                // Byte 14 is always zero.
                byteOANNRequest[index++] = 0x00;

                // The three flags are joined as digits in the order silence, lamp test, piezo, and
                // turned into one number by Utility.BaseToDecimal with base 2. The result must fit
                // in a byte.
                binaryvalue += udtFACP.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue;
                binaryvalue += udtFACP.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue;
                binaryvalue += udtFACP.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue;
                decimalValue = Utility.BaseToDecimal(binaryvalue, 2);
                byteOANNRequest[index++] = System.Convert.ToByte(decimalValue);

                // IO modules
                for (int iCount = 0; iCount < udtFACP.systemConfigData.annBus.annAddress.Length / 4; iCount++)
                {
                    // A null setting is sent as 0; otherwise the text must parse to a value from 0
                    // to 255.
                    if (udtFACP.systemConfigData.annBus.annAddress[iCount].annIO.annIO.strFeatureValue == null)
                        byteOANNRequest[index++] = 0;
                    else
                        byteOANNRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[iCount].annIO.annIO.strFeatureValue);
                }
                // The secondary loop is bounded by annAddress.Length / 4, so secondaryaAnnAddress
                // must have at least that many entries.
                for (int iCount = 0; iCount < udtFACP.systemConfigData.annBus.annAddress.Length / 4; iCount++)
                {
                    if (udtFACP.systemConfigData.annBus.secondaryaAnnAddress[iCount].annIO.annIO.strFeatureValue == null)
                        byteOANNRequest[index++] = 0;
                    else
                        byteOANNRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.secondaryaAnnAddress[iCount].annIO.annIO.strFeatureValue);
                }
                //LED MODULES
                for (int iCount = 0; iCount < udtFACP.systemConfigData.annBus.annAddress.Length / 4; iCount++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[iCount].annLED.strFeatureValue == null)
                        byteOANNRequest[index++] = 0;
                    else
                        byteOANNRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[iCount].annLED.strFeatureValue);
                }
                for (int iCount = 0; iCount < udtFACP.systemConfigData.annBus.annAddress.Length / 4; iCount++)
                {
                    if (udtFACP.systemConfigData.annBus.secondaryaAnnAddress[iCount].annLED.strFeatureValue == null)
                        byteOANNRequest[index++] = 0;
                    else
                        byteOANNRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.secondaryaAnnAddress[iCount].annLED.strFeatureValue);
                }

                for (int iCount = 0; iCount < udtFACP.systemConfigData.annBus.annAddress.Length / 4; iCount++)
                {
                    // Two bytes per relay: a zero, then the status plus 3, or 0 when the status is
                    // null. Example: status "2" is sent as 0, 5. The relay count comes from
                    // annAddress[0], so every address must have at least that many relays.
                    for (int iRelayCount = 0; iRelayCount < udtFACP.systemConfigData.annBus.annAddress[0].annRelay.Length; iRelayCount++)
                    {
                        byteOANNRequest[index++] = 0;
                        if (udtFACP.systemConfigData.annBus.annAddress[iCount].annRelay[iRelayCount].annStatus.strFeatureValue == null)
                            byteOANNRequest[index++] = 0;
                        else
                        {
                            try
                            {
                                int intTemp = System.Convert.ToInt32(udtFACP.systemConfigData.annBus.annAddress[iCount].annRelay[iRelayCount].annStatus.strFeatureValue);
                                intTemp = intTemp + 3;
                                byteOANNRequest[index] = System.Convert.ToByte(intTemp);
                                index++;
                            }
                            catch (System.Exception aeException)
                            {
                                // When the status is not a number, 19 is written in its place.
                                byteOANNRequest[index++] = 19;
                            }
                        }

                    }
                }

                for (int iCount = 0; iCount < udtFACP.systemConfigData.annBus.annAddress.Length / 4; iCount++)
                {
                    // Secondary relays use the same two-byte form, with the count taken from
                    // secondaryaAnnAddress[0].
                    for (int iRelayCount = 0; iRelayCount < udtFACP.systemConfigData.annBus.secondaryaAnnAddress[0].annRelay.Length; iRelayCount++)
                    {
                        byteOANNRequest[index++] = 0;
                        if (udtFACP.systemConfigData.annBus.secondaryaAnnAddress[iCount].annRelay[iRelayCount].annStatus.strFeatureValue == null)
                            byteOANNRequest[index++] = 0;
                        else
                        {
                            try
                            {
                                int intTemp = System.Convert.ToInt32(udtFACP.systemConfigData.annBus.secondaryaAnnAddress[iCount].annRelay[iRelayCount].annStatus.strFeatureValue);
                                intTemp = intTemp + 3;
                                byteOANNRequest[index] = System.Convert.ToByte(intTemp);
                                index++;
                            }
                            catch (System.Exception aeException)
                            {
                                byteOANNRequest[index++] = 19;
                            }
                        }
                    }
                }

                // Address type bytes come last: primary entries first, then secondary.
                for (int iCount = 0; iCount < udtFACP.systemConfigData.annBus.annAddress.Length / 4; iCount++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[iCount].annAddresstype.strFeatureValue == null)
                        byteOANNRequest[index++] = 0;
                    else
                    {
                        byteOANNRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[iCount].annAddresstype.strFeatureValue);
                    }
                }

                for (int iCount = 0; iCount < udtFACP.systemConfigData.annBus.annAddress.Length / 4; iCount++)
                {
                    // For secondary addresses, an address type of "8" is sent as 0, the same as a
                    // null type; primary addresses send "8" as 8.
                    if (udtFACP.systemConfigData.annBus.secondaryaAnnAddress[iCount].annAddresstype.strFeatureValue == null)
                        byteOANNRequest[index++] = 0;
                    else
                        if (udtFACP.systemConfigData.annBus.secondaryaAnnAddress[iCount].annAddresstype.strFeatureValue == "8")
                            byteOANNRequest[index++] = 0;
                        else
                        {
                            byteOANNRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.secondaryaAnnAddress[iCount].annAddresstype.strFeatureValue);
                        }
                }
                // Returned at the full 401 bytes; positions not reached keep their zero.
                return byteOANNRequest;
            }
            catch
            {
                return null;
            }
        }

        public virtual byte[] FormANNPacket()
        {
            return createAnnBusPacket();
        }
        public virtual byte[] createDACTDataPacket()
        {
            // Reads PackLen and versionFlag2x under function code 3030 and lets
            // create9600DACTPacket fill a buffer of PackLen bytes. Returns null when that builder
            // reports -1 or anything throws.
            try
            {
                int intLength = 0;
                bool blnVersion = false;

                // Same lookup pattern as the other builders: the last matching node wins, and a
                // missing node leaves the default.
                System.Xml.XPath.XPathNavigator navPacketLength = doc.CreateNavigator();
                string strPath1 = "//CommandID[@FuntionCode='3030']/PackLen";
                System.Xml.XPath.XPathExpression exprPath1 = navPacketLength.Compile(strPath1);
                System.Xml.XPath.XPathNodeIterator nodeIterPath1 = navPacketLength.Select(exprPath1);
                while (nodeIterPath1.MoveNext())
                {
                    navPacketLength = nodeIterPath1.Current.Clone();
                    intLength = System.Convert.ToInt32(navPacketLength.Value);
                }

                strPath1 = "//CommandID[@FuntionCode='3030']/versionFlag2x";
                exprPath1 = navPacketLength.Compile(strPath1);
                nodeIterPath1 = navPacketLength.Select(exprPath1);
                while (nodeIterPath1.MoveNext())
                {
                    navPacketLength = nodeIterPath1.Current.Clone();
                    blnVersion = System.Convert.ToBoolean(navPacketLength.Value);
                }

                byte[] byteODACTRequest = new byte[intLength];
                int iRetVal = PacketConstruction9600_2x.create9600DACTPacket(ref byteODACTRequest, ref udtFACP, blnVersion);

                if (iRetVal == -1)
                    return null;
                return byteODACTRequest;
            }
            catch (System.Exception aeException)
            {
                MessageBox.Show(aeException.Message);
                return null;
            }
        }
      
        public byte[] createTxPacket(string strResponseType, byte[] transactioncode, byte[] bytDataPackets)
        {
            // Frames a payload as 4 header bytes (DLE, type, 1, 0xFE), the transaction code, 4
            // reserved zero bytes, payload length high then low, the payload and a 2-byte CRC.
            // With the 2-byte codes InitializePanel passes, the length sits at bytes 10-11 and the
            // payload at 12, where fetchDataLength and the parsers look. Example: a 5-byte payload
            // gives a 19-byte frame with length bytes 0 and 5 and the CRC at 17-18.
            byte[] bytCRC = new byte[2];
            byte[] bytHeaderInfo, bytReservedInfo, bValue;
            int intDataLenHigh, intDataLenLow;
            int arrcount = 0;
            int totallength = 0;
            int j;
            System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();

            try
            {
                // A null header makes the Length read below throw, and the frame comes back null.
                bytHeaderInfo = getHeaderInfo(strResponseType);

                bytReservedInfo = getReservedInfo();
                // Only the low 16 bits of the payload length are sent; an empty payload sends a
                // length of 0.
                if (bytDataPackets.Length != 0)
                {
                    // (length & 0xFF00) / 256 is the high byte: a 300-byte payload gives 1 here
                    // and 44 as the low byte.
                    intDataLenHigh = (bytDataPackets.Length & 0xFF00) / 256;
                    intDataLenLow = bytDataPackets.Length & 0xFF;
                }
                else
                {
                    intDataLenHigh = 0;
                    intDataLenLow = 0;
                }

                // The trailing 2 reserves the CRC slots, which stay zero until AppendCRC has run
                // over the whole array including them. A null transaction code or payload throws
                // here, and the frame comes back null.
                totallength = bytHeaderInfo.Length + transactioncode.Length + bytReservedInfo.Length + 2 + bytDataPackets.Length + 2;

                bValue = new byte[totallength];

                // arrcount is the single write position for the whole frame; each section
                // continues where the previous one stopped.
                for (j = 0; j < bytHeaderInfo.Length; j++)
                {
                    bValue[arrcount] = bytHeaderInfo[j];
                    arrcount++;
                }
                for (j = 0; j < transactioncode.Length; j++)
                {
                    bValue[arrcount] = transactioncode[j];
                    arrcount++;
                }
                for (j = 0; j < bytReservedInfo.Length; j++)
                {
                    bValue[arrcount] = bytReservedInfo[j];
                    arrcount++;
                }

                if (intDataLenHigh.ToString() == "11")
                    bValue[arrcount] = 11;
                else if (intDataLenHigh.ToString() == "10")
                    bValue[arrcount] = 10;
                else
                    bValue[arrcount] = System.Convert.ToByte(intDataLenHigh);

                arrcount++;
                bValue[arrcount] = System.Convert.ToByte(intDataLenLow);
                arrcount++;

                if (bytDataPackets.Length != 0)
                {
                    for (j = 0; j < bytDataPackets.Length; j++)
                    {
                        bValue[arrcount] = bytDataPackets[j];
                        arrcount++;
                    }
                }
                // If AppendCRC returns null, the CRC slots keep their zeros and the frame is still
                // returned.
                bytCRC = AppendCRC(bValue);
                if (bytCRC != null)
                {
                    for (j = 0; j < bytCRC.Length; j++)
                    {
                        bValue[arrcount] = bytCRC[j];
                        arrcount++;
                    }
                }
                return bValue;
            }
            catch (System.Exception aeException)
            {
                return null;
            }

        }
        /// <summary>
        /// Function is used to append the CRC for input data packets
        /// </summary>
        /// <param name="bytDataPacket"></param>
        /// <returns></returns>
        public byte[] AppendCRC(byte[] bytDataPacket)
        {
            // Runs the native UpdateCrc over every byte, starting from 0, and returns the low 16
            // bits of the result, high byte first. A missing native library or any other failure
            // returns null.
            try
            {
                byte[] z = new byte[2];
                int CurrentCrc = 0;
                for (int i = 0; i < bytDataPacket.Length; i++)
                {
                    ushort uCrC = System.Convert.ToUInt16(bytDataPacket[i]);
                    CurrentCrc = STUtil.UpdateCrc(uCrC, CurrentCrc);
                }
                // Both halves are masked to 8 bits, so Convert.ToByte cannot overflow here.
                z[0] = System.Convert.ToByte((CurrentCrc >> 8) & 0xFF);
                z[1] = System.Convert.ToByte(CurrentCrc & 0xFF);
                return z;
            }
            catch (System.Exception aeException)
            {
                return null;
            }
        }
        public byte[] AppendCRC_ThumbDrive(byte[] bytDataPacket)
        {
            try
            {
                byte[] z = new byte[2];
                int CurrentCrc = 0;
                // Skips the first 24 bytes and stores the CRC low byte first, the opposite order
                // to AppendCRC. An array of 24 bytes or fewer hashes nothing and gives two zero
                // bytes.
                for (int i = 24; i < bytDataPacket.Length; i++)
                {
                    ushort uCrC = System.Convert.ToUInt16(bytDataPacket[i]);
                    CurrentCrc = STUtil.UpdateCrc(uCrC, CurrentCrc);

                }
                z[1] = System.Convert.ToByte((CurrentCrc >> 8) & 0xFF);
                z[0] = System.Convert.ToByte(CurrentCrc & 0xFF);
                return z;
            }
            catch (System.Exception aeException)
            {
                return null;
            }
        }

        public byte[] AppendCRC_ThumbDrive_upload(byte[] bytDataPacket)
        {
            try
            {
                byte[] z = new byte[2];
                int CurrentCrc = 0;
                // Same low-byte-first order as AppendCRC_ThumbDrive, but over the whole array from
                // byte 0.
                for (int i = 0; i < bytDataPacket.Length; i++)
                {
                    ushort uCrC = System.Convert.ToUInt16(bytDataPacket[i]);
                    CurrentCrc = STUtil.UpdateCrc(uCrC, CurrentCrc);

                }
                z[1] = System.Convert.ToByte((CurrentCrc >> 8) & 0xFF);
                z[0] = System.Convert.ToByte(CurrentCrc & 0xFF);
                return z;
            }
            catch (System.Exception aeException)
            {
                return null;
            }
        }

        /// <summary>
        /// This function will be used to create header part of the packet
        /// </summary>
        /// <param name="strResponseType"></param>
        /// <returns></returns>
        public byte[] getHeaderInfo(string strResponseType)
        {
            // Builds the 4-byte header: DLE, the type byte for "SOH", "ACK" or "NAK", then LCount
            // (1) and its ones' complement, 0xFF - 1 = 0xFE. Any other type string leaves byte 1
            // at 0.
            int LCount = 1;
            byte[] bytHeaderInfo = new byte[4];

            try
            {
                bytHeaderInfo[0] = System.Convert.ToByte(DLE);

                switch (strResponseType)
                {
                    case "SOH":
                        bytHeaderInfo[1] = System.Convert.ToByte(SOH);
                        break;
                    case "ACK":
                        bytHeaderInfo[1] = System.Convert.ToByte(ACK);
                        break;
                    case "NAK":
                        bytHeaderInfo[1] = System.Convert.ToByte(NAK);
                        break;
                }

                byte bytOneCompliment = System.Convert.ToByte((System.Convert.ToInt32(0xFF - LCount)));

                bytHeaderInfo[2] = System.Convert.ToByte(LCount);
                bytHeaderInfo[3] = System.Convert.ToByte(bytOneCompliment);
                return bytHeaderInfo;
            }
            catch (System.Exception aeException)
            {
                return null;
            }

        }

        /// <summary>
        /// This function will be used to create reserved part of the packet
        /// </summary>
        /// <returns></returns>
        public byte[] getReservedInfo()
        {
            // Always four zero bytes. With a 2-byte transaction code, createTxPacket puts them at
            // offsets 6-9.
            byte[] bytReservedInfo = new byte[4];
            byte byt1 = 0x00;
            byte byt2 = 0x00;
            byte byt3 = 0x00;
            byte byt4 = 0x00;

            try
            {
                byt1 = 0x00;
                byt2 = 0x00;
                byt3 = 0x00;
                byt4 = 0x00;

                bytReservedInfo[0] = byt1;
                bytReservedInfo[1] = byt2;
                bytReservedInfo[2] = byt3;
                bytReservedInfo[3] = byt4;

                return bytReservedInfo;
            }
            catch (System.Exception aeException)
            {
                return null;
            }

        }

        /// <summary>
        /// This function will be used to convert the string secret code to byte
        /// </summary>
        /// <param name="strSecreteCode"></param>
        /// <returns></returns>
        public byte[] FormSecretCode(string strSecreteCode)
        {
            // Utility.ConvertToByteArray produces the result. The 5-byte array allocated first is
            // replaced, so the length follows the conversion, not 5.
            try
            {
                byte[] byt1 = new byte[5];
                byt1 = Utility.ConvertToByteArray(strSecreteCode);

                return byt1;
            }
            catch (System.Exception aeException)
            {
                return null;
            }
        }

        /// <summary>
        /// This function will be used to inialize the panel by passing the initialization program number
        /// </summary>
        /// <param name="initProgramCode"></param>
        /// <param name="strSecreteCode"></param>
        /// <returns></returns>
        public byte[] InitializePanel(InitializeProgramCode initProgramCode, string strSecreteCode)
        {
            try
            {
                // Sends an initialisation command framed by createTxPacket. The enum value's
                // 8-digit hex text supplies the transaction code: characters 4-5 and 6-7 (the low
                // 16 bits, high byte first) each go through Utility.HexToDec and byte.Parse.
                // Example: a value written "0000ABCD" gives the pairs "AB" and "CD". A code the
                // switch does not handle returns the 20-byte zero array unchanged.
                byte[] byt0 = new byte[20];
                byte[] byt1 = new byte[2];
                byte[] byt2;
                Enum enumInitCode;

                enumInitCode = initProgramCode;
                byt1[0] = byte.Parse(Utility.HexToDec(enumInitCode.ToString("X").Substring(4, 2)));
                byt1[1] = byte.Parse(Utility.HexToDec(enumInitCode.ToString("X").Substring(6, 2)));

                switch (initProgramCode)
                {
                    case InitializeProgramCode.VERIFY_SECRET_CODE :
                        // A null or empty code is replaced by "0000" before conversion. If
                        // FormSecretCode returns null, createTxPacket fails on it and returns
                        // null.
                        if (strSecreteCode != null && strSecreteCode.Length > 0)
                        {
                            byt2 = new byte[strSecreteCode.Length];
                            byt2 = FormSecretCode(strSecreteCode);
                        }
                        else
                        {

                            strSecreteCode = "0000";
                            byt2 = new byte[strSecreteCode.Length];
                            byt2 = FormSecretCode(strSecreteCode);

                        }
                        byt0 = createTxPacket("SOH", byt1, byt2);
                        break;

                    case InitializeProgramCode.CHANGE_SECRET_CODE :
                        // A null code throws here and the method returns null. A code made only of
                        // white space is sent as that many zero bytes, because the array sized
                        // from it is not replaced.
                        byt2 = new byte[strSecreteCode.Length];
                        if (strSecreteCode.Trim() != "")
                            byt2 = Utility.ConvertToByteArray(strSecreteCode);
                        byt0 = createTxPacket("SOH", byt1, byt2);
                        break;

                    case InitializeProgramCode.CLEAR_SECRET_CODE :
                        // Clearing sends eight zero bytes as the payload.
                        byte[] byt3 = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                        byt2 = byt3;
                        byt0 = createTxPacket("SOH", byt1, byt2);
                        break;

                    case InitializeProgramCode.REQUEST_FOR_PRODUCT_ID_UPLOAD :
                        // The payload is the two ASCII characters '8' and '0'.
                        byte[] bPanelChars = new byte[2];
                        bPanelChars[0] = (byte)'8';
                        bPanelChars[1] = (byte)'0';
                        byt2 = bPanelChars;
                        byt0 = createTxPacket("SOH", byt1, byt2);
                        break;
                }
                return byt0;
            }
            catch (System.Exception aeException)
            {
                return null;
            }
        }

        /// <summary>
        /// This function will be used to parse the time and date data
        /// </summary>
        /// <param name="udtArrayList"></param>
        /// <returns>On success fn returns 0 or else -1 is returned</returns>
        public int ParseTimeDateData(System.Collections.ArrayList udtArrayList)
        {
            // Returns 0 without reading the list, leaving udtFACP unchanged.
            return 0;
        }

        /// <summary>
        /// This function will be used to parse the DACT data from the byte stream sent by the panel 
        /// and fills the facp object with its respective data.
        /// If the parse fails -1 will be returned.
        /// </summary>
        /// <param name="byteResponse"></param>
        /// <param name="ds"></param>
        /// <returns>On success fn returns 0 or else -1 is returned</returns>
        /// 
        public virtual int parseDCATData(byte[] byteResponse, System.Net.Sockets.Socket ds)
        {
            // Reads the communicator settings from fixed offsets starting at 12. First comes the
            // reporting mode, then per central station the phone number (20 ASCII bytes), format,
            // account code and test start time (4 ASCII bytes each) and test interval. These are
            // followed by the beeper number, phone lines, panel ID, two service terminal numbers
            // and ring count, ending with trouble call limit at 186 and communicator at 187. At
            // least 188 bytes are needed; a shorter response throws and returns -1, keeping the
            // fields already written.
            try
            {
                int index = 12;
                // Null returns -2, which callers can tell apart from the -1 of a failed parse.
                if (byteResponse == null)
                    return -2;
                string strFirst = "";
                string strSecond = "";
                int intTemp = 0;
                int intTemp1 = 0;

                // Single-byte settings are stored as their decimal text, so byte value 3 becomes
                // "3".
                udtFACP.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValue = byteResponse[index++].ToString();
                byte[] bytPhoneNum1 = new byte[20];
                for (int i = 0; i < 20; i++)
                {
                    bytPhoneNum1[i] = byteResponse[index++];

                }
                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValue = encoding.GetString(bytPhoneNum1);
                // Text after the first 'F' is replaced so the number is padded to 20 characters
                // with 'F'. Example: "12F3" followed by 16 zero bytes becomes "12" plus 18 'F'. A
                // number without 'F' keeps its raw text, zero bytes included.
                try
                {
                    intTemp1 = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValue.IndexOf("F");
                    if (intTemp1 != -1)
                    {
                        strFirst = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValue.Substring(0, intTemp1);
                        // strSecond is always empty here, so PadRight yields exactly 20 - intTemp1
                        // 'F' characters.
                        strSecond = strSecond.PadRight(20 - intTemp1, 'F');
                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValue = strFirst + strSecond;
                    }
                }
                catch (System.Exception aeException)
                {
                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValue = encoding.GetString(bytPhoneNum1);
                }
                finally
                {
                    strFirst = "";
                    strSecond = "";
                    intTemp1 = 0;
                }
                // Byte 33 is passed over; the format follows at 34.
                index++;

                // int.Parse of the byte's text gives the byte value itself; the round trip only
                // changes the type.
                intTemp = int.Parse(byteResponse[index++].ToString());

                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = intTemp.ToString();
                udtFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue = byteResponse[index++].ToString();

                byte[] bytAccNo1 = new byte[4];
                for (int i = 0; i < 4; i++)
                {
                    bytAccNo1[i] = byteResponse[index++];
                }
                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValue = encoding.GetString(bytAccNo1);
                for (int i = 0; i < 4; i++)
                {
                    bytAccNo1[i] = byteResponse[index++];
                }
                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue = encoding.GetString(bytAccNo1);

                intTemp = int.Parse(byteResponse[index++].ToString());
                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValue = intTemp.ToString();

                // Secondary CS
                for (int i = 0; i < 20; i++)
                {
                    // Secondary station: phone at 45-64, format at 66 with bytes 65 and 67 passed
                    // over, account 68-71, test time 72-75, interval 76.
                    bytPhoneNum1[i] = byteResponse[index++];
                }
                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValue = encoding.GetString(bytPhoneNum1);

                try
                {
                    intTemp1 = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValue.IndexOf("F");
                    if (intTemp1 != -1)
                    {
                        strFirst = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValue.Substring(0, intTemp1);
                        strSecond = strSecond.PadRight(20 - intTemp1, 'F');
                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValue = strFirst + strSecond;
                    }
                }
                catch (System.Exception aeException)
                {
                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValue = encoding.GetString(bytPhoneNum1);
                }
                finally
                {
                    strFirst = "";
                    strSecond = "";
                    intTemp1 = 0;
                }
                index++;
                intTemp = int.Parse(byteResponse[index++].ToString());
                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = intTemp.ToString();
                index++;

                for (int i = 0; i < 4; i++)
                {
                    bytAccNo1[i] = byteResponse[index++];
                }
                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValue = encoding.GetString(bytAccNo1);
                for (int i = 0; i < 4; i++)
                {
                    bytAccNo1[i] = byteResponse[index++];
                }
                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue = encoding.GetString(bytAccNo1);
                intTemp = int.Parse(byteResponse[index++].ToString());
                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValue = intTemp.ToString();

                // Third CS
                for (int i = 0; i < 20; i++)
                {
                    bytPhoneNum1[i] = byteResponse[index++];
                }
                // Third station: phone at 77-96, format at 98, account 100-103, test time 104-107,
                // interval 108. Its number is stored without the 'F' padding step applied to the
                // other two.
                udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.phoneNumber.strFeatureValue = encoding.GetString(bytPhoneNum1);

                index++;
                intTemp = int.Parse(byteResponse[index++].ToString());
                udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.communictaionFormat.strFeatureValue = intTemp.ToString();
                index++;
                for (int i = 0; i < 4; i++)
                {
                    bytAccNo1[i] = byteResponse[index++];
                }
                udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.accountCode.strFeatureValue = encoding.GetString(bytAccNo1);
                for (int i = 0; i < 4; i++)
                {
                    bytAccNo1[i] = byteResponse[index++];
                }
                udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.testStartTime.strFeatureValue = encoding.GetString(bytAccNo1);
                intTemp = int.Parse(byteResponse[index++].ToString());
                udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.timeInterval.strFeatureValue = intTemp.ToString();



                for (int i = 0; i < 20; i++)
                {
                    bytPhoneNum1[i] = byteResponse[index++];
                }
                // Beeper number at 109-128 and backup reporting at 129. Byte 130 is passed over,
                // then come phone lines at 131 and 132 and the 4-byte panel ID at 133-136.
                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.beeperNumber.strFeatureValue = encoding.GetString(bytPhoneNum1);
                udtFACP.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValue = byteResponse[index++].ToString();
                index++;
                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValue = byteResponse[index++].ToString();
                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValue = byteResponse[index++].ToString();

                for (int i = 0; i < 4; i++)
                {
                    bytAccNo1[i] = byteResponse[index++];
                }
                udtFACP.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValue = encoding.GetString(bytAccNo1);

                //Service Terminal Phone 1
                for (int i = 0; i < 20; i++)
                {
                    bytPhoneNum1[i] = byteResponse[index++];
                }
                udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue = encoding.GetString(bytPhoneNum1);
                try
                {
                    // Zero bytes in a service terminal number become 'F' first, so the padding
                    // step below only cuts at the first 'F'. Example: "12" plus 18 zero bytes
                    // becomes "12" plus 18 'F'.
                    if (udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue.Contains("\0"))
                        udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue = udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue.Replace('\0', 'F');
                }
                catch (System.Exception aeException)
                {
                    udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue = "FFFFFFFFFFFFFFFFFFFF";
                }
                try
                {
                    intTemp1 = udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue.IndexOf("F");
                    if (intTemp1 != -1)
                    {
                        strFirst = udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue.Substring(0, intTemp1);
                        strSecond = strSecond.PadRight(20 - intTemp1, 'F');
                        udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue = strFirst + strSecond;
                    }
                }
                catch (System.Exception aeException)
                {
                    udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue = encoding.GetString(bytPhoneNum1);
                }
                finally
                {
                    strFirst = "";
                    strSecond = "";
                    intTemp1 = 0;
                }

                // Byte for number of rings
                byte[] byt2Char = new byte[2];
                index++;
                for (int i = 0; i < 2; i++)
                {
                    byt2Char[i] = byteResponse[index++];
                }
                // Ring count is two ASCII characters at 158-159, after byte 157 is passed over.
                udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue = encoding.GetString(byt2Char);

                index++;

                // Service Terminal phone 2
                for (int i = 0; i < 20; i++)
                {
                    bytPhoneNum1[i] = byteResponse[index++];
                }
                // Second service terminal number at 161-180, normalised the same way as the first
                // after byte 160 is passed over.
                udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue = encoding.GetString(bytPhoneNum1);
                try
                {
                    if (udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue.Contains("\0"))
                        udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue = udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue.Replace('\0', 'F');
                }
                catch (System.Exception aeException)
                {
                    udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue = "FFFFFFFFFFFFFFFFFFFF";
                }
                try
                {
                    intTemp1 = udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue.IndexOf("F");
                    if (intTemp1 != -1)
                    {
                        strFirst = udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue.Substring(0, intTemp1);
                        strSecond = strSecond.PadRight(20 - intTemp1, 'F');
                        udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue = strFirst + strSecond;
                    }
                }
                catch (System.Exception aeException)
                {
                    udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue = encoding.GetString(bytPhoneNum1);
                }
                finally
                {
                    strFirst = "";
                    strSecond = "";
                    intTemp1 = 0;
                }
                // Bytes 181-182 are read into byt2Char but not stored, and 183-185 are passed over
                // before the trouble call limit at 186.
                for (int i = 0; i < 2; i++)
                {
                    byt2Char[i] = byteResponse[index++];
                }
                index++;
                index++;
                index++;

                intTemp = int.Parse(byteResponse[index++].ToString());
                udtFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue = intTemp.ToString();
                // Communicator at 187 is the last byte read.
                udtFACP.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValue = byteResponse[index++].ToString();
                return 0;
            }
            catch (System.Exception aeException)
            {
                return -1;
            }
        }

        public virtual int parseZoneData(byte[] byteResponse)
        {
            // Reads zone offsets and counts from the protocol XML: intZoneInfo[0] is the first
            // byte of the zone data and intZoneInfo[1] the zone count. Two blocks of that many
            // bytes follow each other: one mode byte per zone, then one type byte per zone.
            // intZoneTypes and strIncrementArray are filled by the reader but not used here.
            try
            {
                int[] intZoneInfo = new int[2];
                int[] intZoneTypes = new int[26];
                string[] strIncrementArray = new string[13];
                int iRetVal = XmlReaderPK.readXMLForZoneUpload(ref intZoneInfo, ref intZoneTypes, ref strIncrementArray);
                // The XML is read before the null check, so a failed read returns -1 even for a
                // null response.
                if (iRetVal == -1)
                    return -1;


                int intZoneType = 0;
                int intStart = intZoneInfo[0];

                if (byteResponse == null)
                    return -2;

                string strData = "";
                string strTemp;
                int intTemp = 0;
                //Get the zone mode
                try
                {
                    // Each mode byte is written as eight base-2 digits, most significant first.
                    // The last digit sets zoneEnabled, and the first three give zoneMessage.
                    // Example: 0xA1 is "10100001", so the zone is enabled and "101" gives message
                    // 5.
                    for (int i = 0; i < intZoneInfo[1]; i++)
                    {
                        string[] strDispNooofLeds = new string[8];
                        string strtaken1 = "";
                        strData = byteResponse[intStart++].ToString();
                        intTemp = System.Convert.ToInt32(strData);
                        strTemp = Utility.DecimalToBase(intTemp, 2);
                        strTemp = strTemp.PadLeft(8, '0');
                        for (int j = 0; j < 8; j++)
                        {
                            strDispNooofLeds[j] = strTemp[j].ToString();
                        }
                        if (strDispNooofLeds[7] == "1")
                        {
                            udtFACP.systemConfigData.inputOutput.zone[i].zoneEnabled.strFeatureValue = "1";
                        }
                        else
                        {
                            udtFACP.systemConfigData.inputOutput.zone[i].zoneEnabled.strFeatureValue = "0";
                        }
                        for (int j = 0; j < 3; j++)
                        {
                            strtaken1 = strtaken1 + strDispNooofLeds[j];
                        }
                        strtaken1 = strtaken1.PadLeft(4, '0');
                        intTemp = Utility.BaseToDecimal(strtaken1, 2);
                        udtFACP.systemConfigData.inputOutput.zone[i].zoneMessage.strFeatureValue = intTemp.ToString();
                    }
                }
                catch (System.Exception aeException)
                {
                }
                // A failure in the mode loop is swallowed. intStart keeps the position it reached,
                // and the type block is read from there.
                for (int i = 0; i < intZoneInfo[1]; i++)
                {
                    intZoneType = int.Parse(byteResponse[intStart++].ToString());

                    // Firmware 1 maps through Version2_Upload and firmware 3 through
                    // Version3_Upload; every other firmware stores the raw type. Example: raw 20
                    // becomes 34 on firmware 1, 30 on firmware 3, and stays 20 otherwise.
                    if (iFirmwareVer_For_Panels == 1)
                        udtFACP.systemConfigData.inputOutput.zone[i].zoneType.strFeatureValue = Version2_Upload(intZoneType).ToString();
                    else if (iFirmwareVer_For_Panels == 3)
                        udtFACP.systemConfigData.inputOutput.zone[i].zoneType.strFeatureValue = Version3_Upload(intZoneType).ToString();
                    else
                        udtFACP.systemConfigData.inputOutput.zone[i].zoneType.strFeatureValue = intZoneType.ToString();
                }
                return 0;
            }
            catch (System.Exception aeException)
            {
                return -1;
            }
        }

        /// <summary>
        /// This function will be used to parse System Programming data coming from panel
        /// </summary>
        /// <param name="byteResponse"></param>
        /// <param name="ds"></param>
        /// <returns></returns>
        /// 
        public virtual int parseSystemProgrammingData(byte[] byteResponse, System.Net.Sockets.Socket ds)
        {
            // Reads system programming from fixed offsets starting at 12: loop protocols 12-13, AC
            // loss delay 14, four NACs of 12 bytes each at 15-62, three relay types at 63-65 and
            // the zone97PAS, zone98PreSignal and zone99TwoStage bytes at 66-68. Then come timing,
            // clock, daylight-saving and banner settings, ending with the loop styles at 181 and
            // 182. At least 183 bytes are needed; a shorter response returns -1 with the earlier
            // fields already written.
            try
            {
                int intTemp = 0;

                int index = 12;
                if (byteResponse == null)
                    return -2;
                // Loop protocol bytes are stored as sent; the ES-series parser adds 1 instead.
                udtFACP.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValue = byteResponse[index++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.loop2Protocol.strFeatureValue = byteResponse[index++].ToString();

                intTemp = int.Parse(byteResponse[index++].ToString());
                udtFACP.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValue = intTemp.ToString();
                // Each NAC takes 12 bytes in this order: enabled, silenceable, one-minute silence
                // inhibit, auto silence, coding, type code, synchronisation, zones 1-5. NAC index
                // 1 therefore reads bytes 27-38.
                for (int i = 0; i < 4; i++)
                {
                    udtFACP.systemConfigData.inputOutput.nacs[i].nACEnabled.strFeatureValue = byteResponse[index++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].silenceable.strFeatureValue = byteResponse[index++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].oneminuteSilenceInhibit.strFeatureValue = byteResponse[index++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].autoSilence.strFeatureValue = byteResponse[index++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].coding.strFeatureValue = byteResponse[index++].ToString();

                    int intNacTyce = int.Parse(byteResponse[index++].ToString());
                    udtFACP.systemConfigData.inputOutput.nacs[i].typeCode.strFeatureValue = intNacTyce.ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].synchronizationType.strFeatureValue = byteResponse[index++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].zone1.strFeatureValue = byteResponse[index++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].zone2.strFeatureValue = byteResponse[index++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].zone3.strFeatureValue = byteResponse[index++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].zone4.strFeatureValue = byteResponse[index++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].zone5.strFeatureValue = byteResponse[index++].ToString();
                }

                // Three relay types follow the NAC table, at 63-65.
                for (int i = 0; i < 3; i++)
                {
                    intTemp = int.Parse(byteResponse[index++].ToString());
                    udtFACP.systemConfigData.inputOutput.relays[i].relayType.strFeatureValue = intTemp.ToString();
                }

                udtFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValue = byteResponse[index++].ToString();
                udtFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue = byteResponse[index++].ToString();
                udtFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue = byteResponse[index++].ToString();

                // Silence And Reset Points Not Used
                index++;
                index++;
                // positive alarm sequence
                intTemp = int.Parse(byteResponse[index++].ToString());
                // Positive alarm sequence is at 71 and alarm presignal at 72.
                udtFACP.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValue = intTemp.ToString();

                //alarm presignal
                intTemp = int.Parse(byteResponse[index++].ToString());
                udtFACP.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValue = intTemp.ToString();
                // Bytes 73 and 74 are both parsed into intTemp; only byte 74 is kept, as waterflow
                // retard.
                intTemp = int.Parse(byteResponse[index++].ToString());
                intTemp = int.Parse(byteResponse[index++].ToString());

                // waterflow retard
                udtFACP.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValue = intTemp.ToString();

                // Byte 75 is passed over. Then come trouble reminder at 76, trouble call limit at
                // 77 and waterflow silenceable at 78.
                index++;
                udtFACP.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValue = byteResponse[index++].ToString();
                intTemp = int.Parse(byteResponse[index++].ToString());
                // troubleCallLimit is also written by parseDCATData, so whichever parse runs last
                // decides the stored value.
                udtFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue = intTemp.ToString();

                udtFACP.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValue = byteResponse[index++].ToString();
                // Byte 79 is passed over. Clock format is at 80 and the five daylight-saving bytes
                // at 81-85.
                index++;
                //Clock Format
                udtFACP.systemConfigData.generalSystemSettings.clockFormat.strFeatureValue = byteResponse[index++].ToString();

                // Day light saving Parameters
                udtFACP.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValue = byteResponse[index++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValue = byteResponse[index++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValue = byteResponse[index++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValue = byteResponse[index++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValue = byteResponse[index++].ToString();

                index++;

                // Byte 87 holds the Canadian option only for revision IDs 5 and 6. Other revisions
                // skip it, so the offsets that follow are the same either way.
                if (udtFACP.intRevisionID == 5 || udtFACP.intRevisionID == 6)
                {
                    udtFACP.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue = byteResponse[index++].ToString();
                }
                else
                {
                    index++;
                }

                 // Banner type at 88, first banner text at 89-108, one byte passed over, second
                 // banner text at 110-129. Then two plus 49 bytes are passed over before the loop
                 // styles.
                 udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue = byteResponse[index++].ToString();
                 byte[] bytGenCode = new byte[20];
                for (int g = 0; g < 20; g++)
                {
                    bytGenCode[g] = byteResponse[index++];
                }
                // Banner texts are 20 ASCII bytes each, stored with any padding bytes included.
                udtFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue = encoding.GetString(bytGenCode);
                index++;
                for (int g = 0; g < 20; g++)
                {
                    bytGenCode[g] = byteResponse[index++];
                }
                udtFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValue = encoding.GetString(bytGenCode);
                index++; index++;
                for (int g = 0; g < 49; g++)
                {
                    index++;
                }

                udtFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValue = byteResponse[index++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.loop2style.strFeatureValue = byteResponse[index++].ToString();
                return 0;
            }
            catch (System.Exception aeException)
            {
                return -1;
            }
        }

        /// <summary>
        /// This function will be used to parse data coming from the ES series panels
        /// </summary>
        /// <param name="byteResponse"></param>
        /// <returns></returns>
        /// 
        public virtual int parseSystemProgrammingData_ESseries(byte[] byteResponse)
        {
            // ES-series variant of parseSystemProgrammingData with a longer layout. It has extra
            // bytes after the loop protocols, 15 bytes per NAC including the MNS override and
            // activate flags, a 512-byte gap after the zone flags, and an MNS override setting.
            // Loop styles end up at 718 and 719, so the response needs at least 720 bytes.
            try
            {
                int intTemp = 0;
                int intNumberofCircuits = 3;
                bool booOption1 = false;
                bool booOption2 = false;
                bool booOption3 = false;
                bool booOption4 = false;
                bool booOption5 = false;
                bool booOption6 = false;

                int index = 12;
                if (byteResponse == null)
                    return -2;

                // Loop protocol: sent 0-based, stored 1-based (as the ES system programming download sends it)
                udtFACP.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValue = (byteResponse[index++] + 1).ToString();
                udtFACP.systemConfigData.generalSystemSettings.loop2Protocol.strFeatureValue = (byteResponse[index++] + 1).ToString();

                // i runs 0 to 3 inclusive, so four pairs of bytes (14-21) are read. They only
                // advance index, since booOption1 and booOption2 are not stored.
                for (int i = 0; i <= intNumberofCircuits; i++)
                {
                    booOption1 = System.Convert.ToBoolean(byteResponse[index++]);
                    booOption2 = System.Convert.ToBoolean(byteResponse[index++]);
                }

                // AC loss delay is at 22, after the eight bytes above.
                intTemp = int.Parse(byteResponse[index++].ToString());
                udtFACP.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValue = intTemp.ToString();

                // Each NAC takes 15 bytes here, starting at 23, so NAC index 1 is at 38-52.
                for (int i = 0; i < 4; i++)
                {
                    udtFACP.systemConfigData.inputOutput.nacs[i].nACEnabled.strFeatureValue = byteResponse[index++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].silenceable.strFeatureValue = byteResponse[index++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].oneminuteSilenceInhibit.strFeatureValue = byteResponse[index++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].autoSilence.strFeatureValue = byteResponse[index++].ToString();
                    // booOption3 is read only to step past the fifth byte of each NAC record.
                    booOption3 = System.Convert.ToBoolean(byteResponse[index++]);

                    udtFACP.systemConfigData.inputOutput.nacs[i].coding.strFeatureValue = byteResponse[index++].ToString();

                    int intNacTyce = int.Parse(byteResponse[index++].ToString());
                    udtFACP.systemConfigData.inputOutput.nacs[i].typeCode.strFeatureValue = intNacTyce.ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].synchronizationType.strFeatureValue = byteResponse[index++].ToString();

                    udtFACP.systemConfigData.inputOutput.nacs[i].nACMNSOverride.strFeatureValue = byteResponse[index++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].nACMNSActivate.strFeatureValue = byteResponse[index++].ToString();

                    udtFACP.systemConfigData.inputOutput.nacs[i].zone1.strFeatureValue = byteResponse[index++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].zone2.strFeatureValue = byteResponse[index++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].zone3.strFeatureValue = byteResponse[index++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].zone4.strFeatureValue = byteResponse[index++].ToString();
                    udtFACP.systemConfigData.inputOutput.nacs[i].zone5.strFeatureValue = byteResponse[index++].ToString();
                }

                // Relay types are at 83-85.
                for (int i = 0; i < 3; i++)
                {
                    intTemp = int.Parse(byteResponse[index++].ToString());
                    udtFACP.systemConfigData.inputOutput.relays[i].relayType.strFeatureValue = intTemp.ToString();
                }

                // Byte 86 is read and not stored; the zone flags follow at 87-89.
                booOption4 = System.Convert.ToBoolean(byteResponse[index++]);

                udtFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValue = byteResponse[index++].ToString();
                udtFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue = byteResponse[index++].ToString();
                udtFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue = byteResponse[index++].ToString();

                // 512 bytes plus two more are passed over, moving index from 90 to 604, where
                // positive alarm sequence is read.
                index = index + 512;
                index++;
                index++;

                // positive alarm sequence
                intTemp = int.Parse(byteResponse[index++].ToString());
                udtFACP.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValue = intTemp.ToString();

                //alarm presignal
                intTemp = int.Parse(byteResponse[index++].ToString());
                udtFACP.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValue = intTemp.ToString();
                // As in the non-ES parser, two bytes (606 and 607) are parsed, and only 607 is
                // kept as waterflow retard.
                intTemp = int.Parse(byteResponse[index++].ToString());
                intTemp = int.Parse(byteResponse[index++].ToString());

                // waterflow retard
                udtFACP.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValue = intTemp.ToString();

                index++;
                udtFACP.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValue = byteResponse[index++].ToString();
                intTemp = int.Parse(byteResponse[index++].ToString());
                udtFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue = intTemp.ToString();

                udtFACP.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValue = byteResponse[index++].ToString();
                // mnsOverride at 612 exists only in this layout; clock format follows at 614 after
                // one skipped byte.
                udtFACP.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValue = byteResponse[index++].ToString();

                index++;
                //Clock Format
                udtFACP.systemConfigData.generalSystemSettings.clockFormat.strFeatureValue = byteResponse[index++].ToString();

                // Day light saving Parameters
                udtFACP.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValue = byteResponse[index++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValue = byteResponse[index++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValue = byteResponse[index++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValue = byteResponse[index++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValue = byteResponse[index++].ToString();

                // Adjust to local time --Not used on the panel...
                index++;
                // Canadian Option
                if (udtFACP.intRevisionID == 5 || udtFACP.intRevisionID == 6)
                {
                    udtFACP.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue = byteResponse[index++].ToString();
                }
                else
                {
                    index++;
                }
                // Bytes 622-624 are read into flags that are not stored; banner type follows at
                // 625.
                booOption5 = System.Convert.ToBoolean(byteResponse[index++]);
                booOption6 = System.Convert.ToBoolean(byteResponse[index++]);
                booOption3 = System.Convert.ToBoolean(byteResponse[index++]);
                udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue = byteResponse[index++].ToString();
                byte[] bytGenCode = new byte[20];
                for (int g = 0; g < 20; g++)
                {
                    bytGenCode[g] = byteResponse[index++];
                }
                udtFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue = encoding.GetString(bytGenCode);
                index++;
                for (int g = 0; g < 20; g++)
                {
                    bytGenCode[g] = byteResponse[index++];
                }
                udtFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValue = encoding.GetString(bytGenCode);
                index++; index++;
                for (int g = 0; g < 49; g++)
                {
                    index++;
                }

                // Loop styles are at 718 and 719, after the banner texts at 626-645 and 647-666
                // and 51 skipped bytes.
                udtFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValue = byteResponse[index++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.loop2style.strFeatureValue = byteResponse[index++].ToString();
                return 0;
            }
            catch (System.Exception aeException)
            {
                return -1;
            }
        }



        /// <summary>
        /// This function will be used to parse Option data.
        /// </summary>
        /// <param name="byteResponse"></param>
        /// <returns></returns>
        /// 
        public virtual int parseOptionData(byte[] byteResponse)
        {
            try
            {
                // Fixed layout from byte 12: PC or printer installed, printer baud, one byte
                // passed over, terminal mode, ACS mode, UDACT communicator, then 32 annunciator
                // installed flags at 18-49. The response needs at least 50 bytes.
                int index = 12;
                if (byteResponse == null)
                    return -2;
                udtFACP.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValue = byteResponse[index++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.printerBaud.strFeatureValue = byteResponse[index++].ToString();
                index++;
                udtFACP.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValue = byteResponse[index++].ToString();
                udtFACP.systemConfigData.optionalModules.acsModeEnabled.strFeatureValue = byteResponse[index++].ToString();
                udtFACP.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValue = byteResponse[index++].ToString();

                for (int i = 0; i < 32; i++)
                {
                    udtFACP.systemConfigData.optionalModules.annunciators[i].installed.strFeatureValue = byteResponse[index++].ToString();
                }
                // This final step affects nothing that is stored.
                index += 1;
                return 0;
            }
            catch (System.Exception aeException)
            {
                return -1;
            }
        }

        /// <summary>
        /// This function will be used to parse the Event code data
        /// </summary>
        /// <param name="byteResponse"></param>
        /// <returns></returns>
        public virtual int parseEventCodeData(byte[] byteResponse)
        {
            // Reads both central stations' event codes. Byte 12 gives the primary station's format
            // and byte 13 the secondary's. Format 14 means one 4-digit code per event; any other
            // value means two 2-digit codes per event (restoral, then active). The codes come from
            // the byte ranges in intEventCodeLoopers, and intEventCodeSequence picks each code's
            // slot unless firmware 4, or firmware 3 on a Facp9200, uses the index functions. Slots
            // left empty become "0000" or "00".
            int M = 1;
            int N = 1;
            //// Event codes

            String Eventcode1 = "PrimaryCentralStation";
            String Eventcode2 = "SecondaryCentralStation";

            // Only the looper read can stop the method here; the result of the sequence read is
            // not checked.
            int iRetVal = XmlReaderPK.readXMLForEventCodeLoopers(ref intEventCodeLoopers);
            if (iRetVal == -1)
                return -1;
            XmlReaderPK.readXMLForEventCodeUploadDownload(ref intEventCodeInputFromProtocol, ref intEventCodeSequence);

            int EventnoFormat = 0;
            int index = 12;

            // The null check follows both XML reads.
            if (byteResponse == null)
                return -2;
            int j = 0;
            // j bounds the two-digit format. The loops below read up to j * 2 strings, that is 96,
            // 101 or 93 codes for firmware 1, 3 or 4. For any other firmware j stays 0, so the
            // two-digit loops read nothing and only the defaults are written.
            if (iFirmwareVer_For_Panels == 1)
            {
                j = 96;
            }
            else if (iFirmwareVer_For_Panels == 3)
            {
                j = 101;
            }
            else if (iFirmwareVer_For_Panels == 4)
            {
                j = 93;
            }

            EventnoFormat = int.Parse(byteResponse[index++].ToString());
            // For Facp9050 and Facp9200 panels, the format chooses M: 1 for format 14, otherwise 2
            // or 3 as the Manager classifies the format. udtMgr.getEventTypeCodesFromDB then runs
            // before parsing; Facp9050 passes its firmware value and Facp9200 always passes 6.
            if ((udtFACP is Facp9050) || (udtFACP is Facp9200))

            {
                if (EventnoFormat == 14)
                {
                    M = 1;
                }
                else if (udtMgr.IsOneCharFormat(EventnoFormat))
                {
                    M = 2;
                }
                else if (udtMgr.IsTwoCharFormat(EventnoFormat))
                {
                    M = 3;
                }
                if (udtFACP is Facp9050)
                    udtMgr.getEventTypeCodesFromDB(iFirmwareVer_For_Panels, M, Eventcode1, ref udtFACP);
                else
                    udtMgr.getEventTypeCodesFromDB(6, M, Eventcode1, ref udtFACP);
            }
            ////////////// For event code single format
            if (EventnoFormat == 14)  //18
            {

                // In the single format each code is two bytes: the first written in hex without
                // padding, the second padded to two hex digits, and the result later padded to
                // four characters. k counts strings taken from the array and m counts codes
                // stored, so dropped positions advance k only.
                String[] strEventcode = GetEventCodesStringArray(byteResponse, 1);
                int m = 0;
                int k = 0;
                foreach (string sTr in strEventcode)
                {
                    try
                    {
                        if (sTr == null)
                        {
                            continue;
                        }
                        // On firmware 4 the loop stops once the next sequence slot would reach
                        // index j (93).
                        if (iFirmwareVer_For_Panels == 4)
                        {
                            if (intEventCodeSequence[m] - 1 >= j)
                            {
                                break;
                            }
                        }
                        // On firmware 3 with a Facp9600, strings 61, 62 and 88 are dropped: k
                        // moves on but m does not, so the next string fills the slot those would
                        // have taken. Firmware 1 with a Facp9200 drops 56, 57 and 83 the same way.
                        if ((iFirmwareVer_For_Panels == 3) && (udtFACP is Facp9600))
                        {
                            switch (k)
                            {
                                case 61:
                                case 62:
                                case 88:
                                    k++;
                                    continue;
                            }
                        }
                        if ((iFirmwareVer_For_Panels == 1) && (udtFACP is Facp9200))
                        {
                            switch (k)
                            {
                                case 56:
                                case 57:
                                case 83:
                                    k++;
                                    continue;
                            }
                        }
                        // Example: the bytes 0x01 and 0x3A arrive as "13A" and are stored as
                        // "013A".
                        string strEC = sTr.PadLeft(4, '0');
                        if (iFirmwareVer_For_Panels == 4)
                        {
                            // Firmware 4 maps m through IndexOfEventCodes and firmware 3 on a
                            // Facp9200 through IndexOfEventCodes92003x; all other cases use the
                            // 1-based slot from intEventCodeSequence.
                            int intIndexValue = IndexOfEventCodes(m, 1);
                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intIndexValue].Active.strFeatureValue = strEC;
                        }
                        else if ((iFirmwareVer_For_Panels == 3) && (udtFACP is Facp9200))
                        {
                            int intIndexValue = IndexOfEventCodes92003x(m, 1);
                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intIndexValue].Active.strFeatureValue = strEC;
                        }
                        else
                        {
                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEventCodeSequence[m] - 1].Active.strFeatureValue = strEC;
                        }

                        // m and k advance only after a successful store. If the store throws, the
                        // catch swallows it, and the same m is tried with the next string.
                        m++;
                        k++;
                    }
                    catch (System.Exception aeException)
                    {
                    }
                }
                // For firmware 1 or 3 on panels other than Facp9200, the 1-based slots listed by
                // readXMLForNoEventCodeUploadDownload are forced to "0000" after parsing,
                // overwriting anything stored there.
                if ((iFirmwareVer_For_Panels == 1 || iFirmwareVer_For_Panels == 3) && !(udtFACP is Facp9200))
                {
                    int[] iNoEventCodes = new int[0];
                    XmlReaderPK.readXMLForNoEventCodeUploadDownload(ref iNoEventCodes);
                    for (int i = 0; i < iNoEventCodes.Length; i++)
                    {
                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iNoEventCodes[i] - 1].Active.strFeatureValue = "0000";
                    }
                }
                // Every slot still null gets "0000", so no primary Active value is left null after
                // this branch.
                for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                {
                    if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue == null)
                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue = "0000";
                }
            }
            ////////////// When Event Code is two Character
            else
            {
                // In the two-digit format every byte becomes its own two-digit hex string. Even k
                // is a restoral code and odd k the matching active code, after which m moves to
                // the next event. Example: with intEventCodeSequence starting 5, 7, the strings
                // "01", "02", "03", "04" set slot 4 to restoral "01" and active "02", and slot 6
                // to "03" and "04".
                String[] strEventcode = GetEventCodesStringArrayNoContact(byteResponse, 1);
                int m = 0; int k = 0;
                for (k = 0; k < j * 2; k++)
                {
                    try
                    {
                        if (iFirmwareVer_For_Panels == 4)
                        {
                            if (intEventCodeSequence[m] - 1 >= j)
                            {
                                break;
                            }
                        }
                        if ((iFirmwareVer_For_Panels == 3) && (udtFACP is Facp9200))
                        {
                        }
                        if ((iFirmwareVer_For_Panels == 1) && (udtFACP is Facp9200))
                        {
                            // The dropped positions come in pairs that start on even k (112-113,
                            // 114-115, 166-167), so restoral and active stay paired for the events
                            // that follow. continue advances k without touching m.
                            switch (k)
                            {
                                case 112:
                                case 113:
                                case 114:
                                case 115:
                                case 166:
                                case 167:
                                    continue;

                            }
                        }

                        if (iFirmwareVer_For_Panels == 4)
                        {
                            int intIndexValue = IndexOfEventCodes(m, 1);
                            if (k == 0 || k % 2 == 0)
                            {
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intIndexValue].Restoral.strFeatureValue = strEventcode[k];
                            }
                            else
                            {
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intIndexValue].Active.strFeatureValue = strEventcode[k];
                                m++;
                            }
                        }
                        else if ((iFirmwareVer_For_Panels == 3) && (udtFACP is Facp9200))
                        {
                            int intIndexValue = IndexOfEventCodes92003x(m, 1);
                            if (k == 0 || k % 2 == 0)
                            {
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intIndexValue].Restoral.strFeatureValue = strEventcode[k];
                            }
                            else
                            {
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intIndexValue].Active.strFeatureValue = strEventcode[k];
                                m++;
                            }
                        }
                        else
                        {
                            if (k == 0 || k % 2 == 0)
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEventCodeSequence[m] - 1].Restoral.strFeatureValue = strEventcode[k];
                            else
                            {
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEventCodeSequence[m] - 1].Active.strFeatureValue = strEventcode[k];
                                m++;
                            }
                        }
                    }
                    catch (System.Exception aeException)
                    {
                    }
                }
                // The listed slots get "00" for both Active and Restoral in the two-digit format.
                if ((iFirmwareVer_For_Panels == 1 || iFirmwareVer_For_Panels == 3) && !(udtFACP is Facp9200))
                {
                    int[] iNoEventCodes = new int[0];
                    XmlReaderPK.readXMLForNoEventCodeUploadDownload(ref iNoEventCodes);
                    for (int i = 0; i < iNoEventCodes.Length; i++)
                    {
                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iNoEventCodes[i] - 1].Active.strFeatureValue = "00";
                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iNoEventCodes[i] - 1].Restoral.strFeatureValue = "00";
                    }
                }
                // Active and Restoral are both defaulted to "00" wherever they are still null.
                for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                {
                    if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue == null)
                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue = "00";
                    if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue == null)
                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue = "00";
                }

            }


            // Byte 13 holds the secondary station's format. N is chosen the same way as M, and the
            // Manager call is repeated with the secondary label.
            EventnoFormat = int.Parse(byteResponse[index++].ToString());
            if ((udtFACP is Facp9050) || (udtFACP is Facp9200))
            {
                if (EventnoFormat == 14)
                {
                    N = 1;
                }
                else if (udtMgr.IsOneCharFormat(EventnoFormat))
                {
                    N = 2;
                }
                else if (udtMgr.IsTwoCharFormat(EventnoFormat))
                {
                    N = 3;
                }

                if (udtFACP is Facp9050)
                    udtMgr.getEventTypeCodesFromDB(iFirmwareVer_For_Panels, N, Eventcode2, ref udtFACP);
                else
                    udtMgr.getEventTypeCodesFromDB(6, N, Eventcode2, ref udtFACP);
            }
            /////// When Noformat is Single Envent Code
            if (EventnoFormat == 14)
            {
                int m = 0;
                int k = 0;
                // Here the try wraps the whole loop, so the first failed store ends parsing for
                // the secondary station instead of skipping one code as in the primary loop.
                String[] strEventcode = GetEventCodesStringArray(byteResponse, 2);

                try
                {
                    foreach (string sTr in strEventcode)
                    {
                        if (sTr == null)
                        {
                            continue;
                        }
                        if (iFirmwareVer_For_Panels == 4)
                        {
                            // On firmware 4 the stop test here uses the primary station's
                            // eventCodes length, not j.
                            if (intEventCodeSequence[m] - 1 >= udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length)
                            {
                                break;
                            }
                        }
                        if ((iFirmwareVer_For_Panels == 3) && (udtFACP is Facp9200))
                        {
                        }
                        // Only the firmware 1, Facp9200 positions are dropped here; the firmware
                        // 3, Facp9600 positions that the primary loop drops are kept.
                        if ((iFirmwareVer_For_Panels == 1) && (udtFACP is Facp9200))
                        {
                            switch (k)
                            {
                                case 56:
                                case 57:
                                case 83:
                                    k++;
                                    continue;
                            }
                        }
                        // Parsing also stops once m reaches the per-station code count in
                        // intEventCodeInputFromProtocol[1].
                        if (m == intEventCodeInputFromProtocol[1])
                        {
                            break;
                        }
                        if (sTr == null)
                        {
                            continue;
                        }

                        string strEC = sTr.PadLeft(4, '0');
                        if (iFirmwareVer_For_Panels == 4)
                        {
                            // Same slot choice as the primary loop, written to the secondary
                            // station's eventCodes.
                            int intIndexValue = IndexOfEventCodes(m, 1);
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intIndexValue].Active.strFeatureValue = strEC;
                        }
                        else if ((iFirmwareVer_For_Panels == 3) && (udtFACP is Facp9200))
                        {
                            int intIndexValue = IndexOfEventCodes92003x(m, 1);
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intIndexValue].Active.strFeatureValue = strEC;
                        }
                        else
                        {
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEventCodeSequence[m] - 1].Active.strFeatureValue = strEC;
                        }
                        m++;
                        k++;
                    }
                }
                catch (System.Exception aeException)
                {
                    int l = m;
                }
                // Same forced "0000" slots and null defaults as the primary branch, applied to the
                // secondary station.
                if ((iFirmwareVer_For_Panels == 1 || iFirmwareVer_For_Panels == 3) && !(udtFACP is Facp9200))
                {
                    int[] iNoEventCodes = new int[0];
                    XmlReaderPK.readXMLForNoEventCodeUploadDownload(ref iNoEventCodes);
                    for (int i = 0; i < iNoEventCodes.Length; i++)
                    {
                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iNoEventCodes[i] - 1].Active.strFeatureValue = "0000";
                    }
                }
                for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; i++)
                {
                    if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue == null)
                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue = "0000";
                }
            }
            /// Event code 2 Character Format
            else
            {
                // Two-digit secondary codes follow the primary rules: even k is restoral, odd k
                // active, with the same dropped positions and slot choice.
                String[] strEventcode = GetEventCodesStringArrayNoContact(byteResponse, 2);
                int m = 0; int k = 0;
                for (k = 0; k < j * 2; k++)
                {
                    try
                    {
                        if (iFirmwareVer_For_Panels == 4)
                        {
                            if (intEventCodeSequence[m] - 1 >= j)
                            {
                                break;
                            }
                        }
                        if ((iFirmwareVer_For_Panels == 3) && (udtFACP is Facp9200))
                        {
                        }
                        if ((iFirmwareVer_For_Panels == 1) && (udtFACP is Facp9200))
                        {
                            switch (k)
                            {
                                case 112:
                                case 113:
                                case 114:
                                case 115:
                                case 166:
                                case 167:
                                    continue;
                            }
                        }
                        if (iFirmwareVer_For_Panels == 4)
                        {
                            int intIndexValue = IndexOfEventCodes(m, 1);
                            if (k == 0 || k % 2 == 0)
                            {
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intIndexValue].Restoral.strFeatureValue = strEventcode[k];
                            }
                            else
                            {
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intIndexValue].Active.strFeatureValue = strEventcode[k];
                                m++;
                            }
                        }
                        else if ((iFirmwareVer_For_Panels == 3) && (udtFACP is Facp9200))
                        {
                            int intIndexValue = IndexOfEventCodes92003x(m, 1);
                            if (k == 0 || k % 2 == 0)
                            {
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intIndexValue].Restoral.strFeatureValue = strEventcode[k];
                            }
                            else
                            {
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intIndexValue].Active.strFeatureValue = strEventcode[k];
                                m++;
                            }
                        }
                        else
                        {
                            // for even numbers in list it is restoral
                            if (k == 0 || k % 2 == 0)
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEventCodeSequence[m] - 1].Restoral.strFeatureValue = strEventcode[k];
                            else // for odd numbers in the list of it is Active
                            {
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEventCodeSequence[m] - 1].Active.strFeatureValue = strEventcode[k];
                                m++;
                            }
                        }
                    }
                    catch (System.Exception aeException)
                    {
                    }
                }
                if ((iFirmwareVer_For_Panels == 1 || iFirmwareVer_For_Panels == 3) && !(udtFACP is Facp9200))
                {
                    int[] iNoEventCodes = new int[0];
                    XmlReaderPK.readXMLForNoEventCodeUploadDownload(ref iNoEventCodes);
                    for (int i = 0; i < iNoEventCodes.Length; i++)
                    {
                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iNoEventCodes[i] - 1].Active.strFeatureValue = "00";
                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iNoEventCodes[i] - 1].Restoral.strFeatureValue = "00";
                    }
                }
                for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; i++)
                {
                    if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue == null)
                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue = "00";
                    if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue == null)
                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue = "00";
                }

            }
            // Returns 0 whenever it gets this far, whatever happened to individual codes.
            return 0;
        }

        /// <summary>
        /// Turns the m-th code read into an eventCodes slot for firmware 3 on a Facp9200; callers
        /// pass nDelta 1. With nDelta 1, 0-17 stay, 18-91 gain 10 (20 gives 30), 92-100 gain 12 (95
        /// gives 107), and anything else is returned unchanged. Slots 18-27 and 102-103 receive no
        /// code from this mapping.
        /// </summary>
        internal static int IndexOfEventCodes92003x(int intEventCodeNumber, int nDelta)
        {
            try
            {
                // Point Type
                if (intEventCodeNumber >= 0 && intEventCodeNumber <= 17 * nDelta)
                {
                }
                // Zones 
                else if (intEventCodeNumber >= 18 * nDelta && intEventCodeNumber <= 91 * nDelta)
                {
                    intEventCodeNumber = intEventCodeNumber / nDelta + 10;
                }
                // Nacs
                else if (intEventCodeNumber >= 92 * nDelta && intEventCodeNumber <= 100 * nDelta)
                {
                    intEventCodeNumber = intEventCodeNumber / nDelta + 12;
                }
                return intEventCodeNumber;
            }
            catch (System.Exception aeException)
            {
                return -1;
            }
        }

        /// <summary>
        /// Firmware-4 mapping from the m-th code read to an eventCodes slot; callers pass nDelta 1.
        /// With nDelta 1, 18-60 gain 10, 61-71 gain 12, 72-73 gain 14, 74-75 gain 16, 76-79 gain
        /// 18, 80 gains 20, 81-82 gain 21 and 83-92 gain 23. Example: 60 gives 70 and 61 gives 73,
        /// so slots 71 and 72 receive no code from this mapping.
        /// </summary>
        internal static int IndexOfEventCodes(int intEventCodeNumber, int nDelta)
        {
            try
            {
                // Point Type
                if (intEventCodeNumber >= 0 && intEventCodeNumber <= 17 * nDelta)
                {
                }
                // Zones 
                else if (intEventCodeNumber >= 18 * nDelta && intEventCodeNumber <= 60 * nDelta)
                {
                    intEventCodeNumber = intEventCodeNumber / nDelta + 10;
                }
                else if (intEventCodeNumber >= 61 * nDelta && intEventCodeNumber <= 71 * nDelta)
                {
                    intEventCodeNumber = intEventCodeNumber / nDelta + 12;
                }
                else if (intEventCodeNumber >= 72 * nDelta && intEventCodeNumber <= 73 * nDelta)
                {
                    intEventCodeNumber = intEventCodeNumber / nDelta + 14;
                }
                else if (intEventCodeNumber >= 74 * nDelta && intEventCodeNumber <= 75 * nDelta)
                {
                    intEventCodeNumber = intEventCodeNumber / nDelta + 16;
                }
                else if (intEventCodeNumber >= 76 * nDelta && intEventCodeNumber <= 79 * nDelta)
                {
                    intEventCodeNumber = intEventCodeNumber / nDelta + 18;
                }
                else if (intEventCodeNumber == 80 * nDelta)
                {
                    intEventCodeNumber = intEventCodeNumber / nDelta + 20;
                }
                else if (intEventCodeNumber >= 81 * nDelta && intEventCodeNumber <= 82 * nDelta)
                {
                    intEventCodeNumber = intEventCodeNumber / nDelta + 21;
                }
                else if (intEventCodeNumber >= 83 * nDelta && intEventCodeNumber <= 92 * nDelta)
                {
                    intEventCodeNumber = intEventCodeNumber / nDelta + 23;
                }
                return intEventCodeNumber;
            }
            catch (System.Exception aeException)
            {
                return -1;
            }
        }

        /// <summary>
        /// Returns 0 without reading or changing the array.
        /// </summary>
        private int parseEventCodeForContactID(ref byte[] byteResponse)
        {
            return 0;
        }

        /// <summary>
        /// This function will be used to set data length of packet
        /// </summary>
        /// <param name="byteRequest"></param>
        /// <param name="intPointPacketNumber"></param>
        /// <returns>Returns zero on success else returns -1</returns>
        public virtual int setDataLengthFor9600Protocol(ref byte[] byteRequest, int intPointPacketNumber)
        {
            // Reads four length bytes from the protocol XML and writes a pair into bytes 1 and 2.
            // Packet numbers 1, 3, 5 and 7 take elements 0 and 1; packets 2, 4, 6 and 8 take
            // elements 2 and 3. Any other packet number leaves the bytes alone and still returns
            // 0; only a failed XML read returns -1.
            int[] intLength = new int[4];
            int iRetVal = XmlReaderPK.readPacketLengthForPointsStartRequest(ref intLength);
            if (iRetVal == -1)
                return -1;
            switch (intPointPacketNumber)
            {
                case 1:
                case 3:
                case 5:
                case 7:
                    {
                        // Convert.ToByte throws for a value above 255, and the exception is not
                        // caught here.
                        byteRequest[1] = System.Convert.ToByte(intLength[0]);
                        byteRequest[2] = System.Convert.ToByte(intLength[1]);
                        return 0;

                    }
                case 2:
                case 4:
                case 6:
                case 8:
                    {
                        byteRequest[1] = System.Convert.ToByte(intLength[2]);
                        byteRequest[2] = System.Convert.ToByte(intLength[3]);
                        return 0;
                    }
            }
            return 0;
        }

        /// <summary>
        /// This function will be used to set data length of packet
        /// </summary>
        /// <param name="byteRequest"></param>
        /// <param name="intPacketNumber"></param>
        /// <returns>Returns zero on success else returns -1</returns>
        public virtual int setDataLengthForES_SeriesProtocol(ref byte[] byteRequest, int intPacketNumber)
        {
            // Same as the 9600 version, for packets 1-12: odd numbers take elements 0 and 1, even
            // numbers elements 2 and 3.
            int[] intLength = new int[4];
            int iRetVal = XmlReaderPK.readPacketLengthForPointsStartRequest(ref intLength);
            if (iRetVal == -1)
                return -1;
            switch (intPacketNumber)
            {
                case 1:
                case 5:
                case 9:
                case 3:
                case 7:
                case 11:
                    {
                        byteRequest[1] = System.Convert.ToByte(intLength[0]);
                        byteRequest[2] = System.Convert.ToByte(intLength[1]);
                        return 0;

                    }
                case 2:
                case 6:
                case 10:
                case 4:
                case 8:
                case 12:
                    {
                        byteRequest[1] = System.Convert.ToByte(intLength[2]);
                        byteRequest[2] = System.Convert.ToByte(intLength[3]);
                        return 0;
                    }
            }
            return 0;
        }

        /// <summary>
        /// This funciton will be used to create the custom data packet
        /// </summary>
        /// <returns></returns>
        public virtual byte[] createCustomDataPacket()
        {
            // Firmware values 1 and 2 both select the same file; for any other value, the file
            // chosen last is used again.
            if (iFirmwareVer_For_Panels == 1)
            {
                strXMLFILE = "9600_2.1.xml";
            }
            else if (iFirmwareVer_For_Panels == 2)
            {
                strXMLFILE = "9600_2.1.xml";
            }
            string strFinalXMLPath = ProtocolPath + "\\" + strXMLFILE;
            // doc is static, so this reload also changes what every later XPath lookup sees.
            // XPathDocument throws for a missing file, and this method has no catch.
            doc = new XPathDocument(strFinalXMLPath);
            //// To read the xml ( The intergers in the array will be used for getting the 
            //// respective xml information
            /// 10KEYPAD , 9600 , DEVCONFIG , VERSION 1
            ///          
            int[] customDataParam = new int[5];
            // customDataParam[4] is the packet size; the other elements are used by
            // parseCustomData.
            int iRetVal = XmlReaderPK.readXMLForCustomData(ref customDataParam);
            if (iRetVal == -1)
                return null;
            byte[] byteCustomDataPacket = new byte[customDataParam[4]];
            // The first three bytes are set before the builder fills the rest from udtFACP.
            byteCustomDataPacket[0] = 0x09;
            byteCustomDataPacket[1] = 0x00;
            byteCustomDataPacket[2] = 0x00;
            PacketConstruction9600_2x.createCustomDataPacket(ref byteCustomDataPacket, ref udtFACP);
            return byteCustomDataPacket;
        }

        /// <summary>
        /// This function will be used to fill the string array with the event code data coming from the panel.
        /// </summary>
        /// <param name="EventCode"></param>
        /// <returns></returns>
        public virtual string[] GetEventCodesStringArray(byte[] EventCode, int intCommunicationCount)
        {
            // Builds up to 108 single-format codes from the byte range of the chosen station (1 is
            // primary, anything else secondary). Bytes pair up: the first is written in hex
            // without padding, the second padded to two hex digits, and the two are joined.
            // Example: 0x00, 0x05 gives "005", which the caller pads to "0005". Unused entries
            // stay null and the caller skips them; an offset past the array end returns null.
            bool blnFlag = false;
            int intNumElements = 0;
            intNumElements = 108;
            String[] strEventCodes = new String[intNumElements];
            string strPart1 = null;
            string strPart2 = null;
            int intIndex = 0;
            int intStartLooper = 0;
            int intEndLooper = 0;

            if (intCommunicationCount == 1)
            {
                intStartLooper = intEventCodeLoopers[0];
                intEndLooper = intEventCodeLoopers[1];
            }
            else
            {
                intStartLooper = intEventCodeLoopers[2];
                intEndLooper = intEventCodeLoopers[3];
            }

            try
            {
                for (int iCount = intStartLooper; iCount < intEndLooper; iCount++)
                {
                    // The flag is forced on at either station's start offset, so each station
                    // begins with the first byte of a pair.
                    if ((iCount == intEventCodeLoopers[0]) || (iCount == intEventCodeLoopers[2]))
                    {
                        blnFlag = true;
                    }
                    if (blnFlag)
                    {
                        strPart1 = "";
                        // ToString("X") gives uppercase hex without leading zeros, so 0x0A becomes
                        // "A".
                        strPart1 = strPart1 + EventCode[iCount].ToString("X");
                        blnFlag = false;
                    }
                    else
                    {
                        strPart2 = "";
                        strPart2 = strPart2 + EventCode[iCount].ToString("X");
                        if (!(strPart2.Length == 2))
                            strPart2 = strPart2.PadLeft(2, '0');
                        strEventCodes[intIndex] = strPart1 + strPart2;
                        intIndex++;
                        blnFlag = true;
                    }
                    // Stops after 108 codes even if the byte range is longer.
                    if (intIndex == intNumElements)
                    {
                        break;
                    }
                }
                return strEventCodes;
            }
            catch (System.Exception aeException)
            {
                return null;
            }
        }

        /// <summary>
        /// Function will be used to convert from the panels internal format 
        /// to the version 2 format.
        /// </summary>
        /// <param name="intPanelResponse"></param>
        /// <returns></returns>
        private int setEventCodeinArrayListForVersion2x(int intPanelResponse)
        {
            // Maps a panel code: 1-12 unchanged, 13 to 15, 14 to 16, 15-40 gain 4, 41-96 gain 5,
            // 97-151 gain 6, and anything else unchanged. Example: 40 gives 44, 41 gives 46, 151
            // gives 157.
            if ((intPanelResponse >= 1) && (intPanelResponse <= 12))
            {
                //Alarm Relay
                //Trouble Relay
                return intPanelResponse;
            }
            else if (intPanelResponse == 13)
            {
                //Supervisory Relay
                return 15;
            }
            else if (intPanelResponse == 14)
            {
                //PAS Trouble
                return 16;
            }
            else if ((intPanelResponse >= 15) && (intPanelResponse <= 40))
            {
                return intPanelResponse + 4;
            }
            else if ((intPanelResponse >= 41) && (intPanelResponse <= 96))
            {
                return intPanelResponse + 5;
            }
            else if ((intPanelResponse >= 97) && (intPanelResponse <= 151))
            {
                return intPanelResponse + 6;
            }
            else return intPanelResponse;
        }

        /// <summary>
        /// This function will be used to fill the string array with the event code data coming from the panel 
        /// when contact id is chosen.
        /// </summary>
        /// <param name="EventCode"></param>
        /// <returns></returns>
        public virtual string[] GetEventCodesStringArrayNoContact(byte[] EventCode, int intCommunicationCount)
        {
            // Returns one two-digit hex string per byte from the chosen station's range, sized at
            // two strings per event code. Both branches format the same way, so the flag only
            // alternates. Example: bytes 0x0A, 0x31 give "0A", "31". It stops when the array is
            // full; parseEventCodeData may ask for up to j * 2 entries, and reads past this length
            // fail inside its try blocks.
            bool blnFlag = false;
            String[] strEventCodes = new String[intEventCodeInputFromProtocol[1] * 2];
            string strPart1 = null;
            string strPart2 = null;
            int intIndex = 0;
            int intStartLooper = 0;
            int intEndLooper = 0;
            if (intCommunicationCount == 1)
            {
                intStartLooper = intEventCodeLoopers[0];
                intEndLooper = intEventCodeLoopers[1];
            }
            else
            {
                intStartLooper = intEventCodeLoopers[2];
                intEndLooper = intEventCodeLoopers[3];
            }

            try
            {
                for (int iCount = intStartLooper; iCount < intEndLooper; iCount++)
                {
                    if ((iCount == intEventCodeLoopers[0]) || (iCount == intEventCodeLoopers[2]))
                    {
                        blnFlag = true;
                    }
                    if (blnFlag)
                    {
                        strPart1 = "";
                        strPart1 = strPart1 + EventCode[iCount].ToString("X");
                        if (!(strPart1.Length == 2))
                            strPart1 = strPart1.PadLeft(2, '0');
                        // The post-increment stores the string and moves on in one step, so both
                        // branches fill consecutive entries.
                        strEventCodes[intIndex++] = strPart1;
                        blnFlag = false;
                    }
                    else
                    {
                        strPart2 = "";
                        strPart2 = strPart2 + EventCode[iCount].ToString("X");

                        if (!(strPart2.Length == 2))
                            strPart2 = strPart2.PadLeft(2, '0');
                        strEventCodes[intIndex] = strPart2;
                        intIndex++;
                        blnFlag = true;
                    }
                    if (intIndex == intEventCodeInputFromProtocol[1] * 2)
                    {
                        break;
                    }
                }
                return strEventCodes;
            }
            catch (System.Exception aeException)
            {
                return null;
            }
        }

        // The text record of the event record at intOffset (event type, event number, zone type and
        // the packed time: year from 2000 in 7 bits, month 4, day 5, hour 5, minute 6, seconds / 2
        // in 5), as the walk-test and history pages and the print read it: event number 0-19,
        // event type 20-39, zone type 40-59, time and date 60-73 ("HH*MM MM/DD/YY") and the device
        // address 74-79, which the record does not hold.
        protected static string getEventRecord(byte[] byteRecord, int intOffset)
        {
            // The four time bytes are read as one 32-bit value, high byte first, and the seconds
            // field in the low five bits is not printed. Each of the four parts is padded to at
            // least 20 characters, so a record whose numbers have one to three digits gives an
            // 80-character line whose last six columns are spaces.
            long lngTime = ((long)byteRecord[intOffset + 3] << 24) | ((long)byteRecord[intOffset + 4] << 16) | ((long)byteRecord[intOffset + 5] << 8) | byteRecord[intOffset + 6];
            return byteRecord[intOffset + 1].ToString().PadRight(20) + byteRecord[intOffset].ToString().PadRight(20) + byteRecord[intOffset + 2].ToString().PadRight(20)
                + string.Format("{0:00}*{1:00} {2:00}/{3:00}/{4:00}", (lngTime >> 11) & 0x1F, (lngTime >> 5) & 0x3F, (lngTime >> 21) & 0x0F, (lngTime >> 16) & 0x1F, (lngTime >> 25) & 0x7F).PadRight(20);
        }

        /// <summary>
        /// This function will be used to get the parse Panel history coming from the panel
        /// </summary>
        /// <param name="byteResponse"></param>
        /// <returns></returns>
        public virtual int parseHistoryRecords(byte[] byteResponse)
        {
            //History Structure 
            /* Event  Byte            No. of History Groups
             * 0                   1 0
             * 1-56               1 - 7  (Panel)
             * 57 -182         1 - 126 (SLC-1)
             * 183 - 308       1 - 126 (SLC-2)
             * 309-434      1 -  126  (NAC)
             * 
             *  Total History records :  379    NO of bytes :  2902
             * */

            int[] historyArgs = new int[3];
            /// Read the XML for history and Walktest data
            /// Get index value from where history info will start and from where it will end and 
            /// How many bytes to read per record.
            int iRetVal = XmlReaderPK.readXMLForHistoryAndWalkTest(ref historyArgs);
            // historyArgs holds the first record offset, a minimum response length and the record
            // size. The record count is (length - (start - 1)) / size. Example: start 12, size 7
            // and an 82-byte response give (82 - 11) / 7 = 10 records at bytes 12-81. The XML
            // reader's result is not checked here.
            int index = historyArgs[0];

            int historyLength = 0;
            // A null response counts as length 0, so no records are read and 0 is returned.
            if (byteResponse != null)
                historyLength = byteResponse.Length;
            int eventRecordsCount = 0;
            if (historyLength > historyArgs[1])
                eventRecordsCount = ((historyLength - (historyArgs[0] - 1)) / historyArgs[2]);

            byte[] history = new byte[historyArgs[2]];   // 7 is the number of bytes per event pertaining to Event structure

            for (int i = 0; i < eventRecordsCount; i++)
            {
                for (int k = 0; k < historyArgs[2]; k++)
                {
                    // There is no bounds check per record; the count formula decides how many
                    // bytes are read.
                    history[k] = byteResponse[index++];
                }
                // Each record is stored as its ASCII text, with bytes above 0x7F as '?'. The
                // buffer is reused, but GetString copies it.
                udtFACP.historyData.historyEvents.Add(encoding.GetString(history));
            }
            return 0;
        }


        /// <summary>
        /// This function will be used to parse security data coming from respective panels
        /// </summary>
        /// <param name="byteResponse"></param>
        /// <returns></returns>
        public int parseSecurityData(byte[] byteResponse)
        {
            // Reads two 5-byte passwords, master at 12-16 and programming at 17-21, in the order
            // createSecurityDataPacket writes them. A null or short response ends in the catch and
            // -1.
            try
            {
                byte[] passwords = new byte[5];
                int index = 12;
                for (int i = 0; i < 5; i++)
                {
                    passwords[i] = byteResponse[index++];
                }
                udtFACP.systemConfigData.generalSystemSettings.masterPassword.strFeatureValue = encoding.GetString(passwords);
                passwords = new byte[5];
                for (int i = 0; i < 5; i++)
                {
                    passwords[i] = byteResponse[index++];
                }
                udtFACP.systemConfigData.generalSystemSettings.programmingPassword.strFeatureValue = encoding.GetString(passwords);
                return 0;
            }
            catch (System.Exception aeException)
            {
                return -1;
            }
        }


        /// <summary>
        /// This function will be used to parse walk test record coming from different panels categorised by firmware versions
        /// </summary>
        /// <param name="byteResponse"></param>
        /// <returns></returns>
        /// 
        public virtual int parseWalktestRecords(byte[] byteResponse)
        {
            //Walktest records Structure 
            /* Event  Byte            No. of Walktest Groups
             * 0                 1 0
             * 1-56               1 - 7  (Panel)
             * 57 -182         1 - 126 (SLC-1)
             * 183 - 308      1 - 126 (SLC-2)
             * 309-434      1 -  126  (NAC)
             * 
             *  Total Walktest records :  379    NO of bytes :  2902
             * */

            int[] walktestArgs = new int[3];

            ///Read the respective XML  firmware wise and version wise
            int iRetVal = XmlReaderPK.readXMLForHistoryAndWalkTest(ref walktestArgs);
            // Unlike parseHistoryRecords, a failed XML read or a null response returns -1. The
            // count formula and record size are the same.
            if (iRetVal == -1)
                return -1;
            int index = walktestArgs[0];

            int walktestLength = 0;
            if (byteResponse != null)
                walktestLength = byteResponse.Length;
            else return -1;

            int eventRecordsCount = 0;
            if (walktestLength > walktestArgs[1])
                eventRecordsCount = ((walktestLength - (walktestArgs[0] - 1)) / walktestArgs[2]);

            byte[] walktestRecord = new byte[walktestArgs[2]];   // 7 is the number of bytes per event pertaining to Event structure

            for (int i = 0; i < eventRecordsCount; i++)
            {
                for (int k = 0; k < walktestArgs[2]; k++)
                {
                    walktestRecord[k] = byteResponse[index++];
                }
                // Records are added to WalktestEvents in arrival order as ASCII text.
                udtFACP.walktestData.WalktestEvents.Add(encoding.GetString(walktestRecord));
            }
            return 0;
        }


        /// <summary>
        /// This function will be used to parse the point configuration data from the stream sent by the panel.
        /// </summary>
        /// <param name="byteResponse"></param>
        /// <param name="intDeviceType"></param>
        /// <param name="iPacketNumber"></param>
        /// <returns></returns>
        public virtual int parsePointForloops(byte[] byteResponse, int intDeviceType, int iPacketNumber , System.Net.Sockets.Socket ds)
        {
            // Copies the point data of one response, from byte 15 up to a cut-off, into a static
            // list. Device type 1 goes to udtDetectorConfiguration, anything else to
            // udtModulesConfiguration. The lists are appended to, not cleared, so several packets
            // build one continuous table for fillFACPWithDeviceInfo, and both lists must already
            // exist.
            int intCount = 0;
            if (intDeviceType == 1)
            {

                foreach (byte btTemp in byteResponse)
                {
                    // Cut-off for firmware 5 or 6: serial mode drops the last 5 bytes, TCP/IP the
                    // last 2, and other modes stop at byte 1236. Other firmware always drops the
                    // last 2. Example: a 1000-byte TCP/IP response adds bytes 15-997, 983 bytes in
                    // all.
                    if ((iFirmwareVer_For_Panels == 5) || (iFirmwareVer_For_Panels == 6))
                    {
                        if (iCommMode == 1)
                        {
                            if (intCount == byteResponse.Length - 5)
                            {
                                break;
                            }
                        }
                        else if (iCommMode == 0)
                        {
                            if (intCount == byteResponse.Length - 2)
                            {
                                break;
                            }
                        }
                        else
                        {
                            if (intCount == 1236)
                            {
                                break;
                            }
                        }
                    }
                    else
                    {
                        if (intCount == byteResponse.Length - 2)
                        {
                            break;
                        }
                    }
                    // Post-increment: counts 0-14 are skipped, so the first byte stored is byte
                    // 15.
                    if (intCount++ < 15)
                    {
                        continue;
                    }
                    // The byte is boxed into the ArrayList; fillFACPWithDeviceInfo reads it back
                    // through ToString and Convert.
                    udtDetectorConfiguration.Add(btTemp);
                }
            }
            else
            {
                foreach (byte btTemp in byteResponse)
                {
                    if ((iFirmwareVer_For_Panels == 5) || (iFirmwareVer_For_Panels == 6))
                    {
                        if (iCommMode == 1)
                        {
                            if (intCount == byteResponse.Length - 5)
                            {
                                break;
                            }
                        }
                        else if (iCommMode == 0)
                        {
                            if (intCount == byteResponse.Length - 2)
                            {
                                break;
                            }
                        }
                        else
                        {
                            // Modules use 1170 as the fixed stop for other modes, where detectors
                            // use 1236.
                            if (intCount == 1170)
                            {
                                break;
                            }
                        }
                    }
                    else
                    {
                        if (intCount == byteResponse.Length - 2)
                        {
                            break;
                        }
                    }
                    if (intCount++ < 15)
                    {
                        continue;
                    }
                    udtModulesConfiguration.Add(btTemp);
                }

            }
            return 0;
        }

        /// <summary>
        /// This function will be used to fill the FACP with the device information sent by the panel.
        /// </summary>
        /// <param name="filType"></param>
        /// <returns></returns>
        public virtual int fillFACPWithDeviceInfo(int filType)
        {
            // Splits the detector list into records of 37 bytes (36 on a Facp9050, which has no
            // serial byte) and the module list into records of 35 (34), filling one slot per
            // record. A status byte of 0 marks an empty slot: its address is set to null and the
            // whole record is skipped. Slot i below 159 is loop 1 with address i + 1; from 159 on
            // it is loop 2 with address i - 158, so slot 159 is loop 2 address 1.
            int counter = 0;
            try
            {
                int limit = 0;
                // Example: 370 detector bytes on a non-9050 panel give 10 records; leftover bytes
                // short of a whole record are ignored.
                if (udtFACP is Facp9050)
                    limit = udtDetectorConfiguration.Count / 36;
                else
                    limit = udtDetectorConfiguration.Count / 37;
                byte[] byt = new byte[20];
                for (int i = 0; i < limit; i++)
                {
                    if ((udtFACP is Facp9050) && (i == limit))
                    {
                        break;
                    }

                    // Only the status byte is compared, and the record is skipped by moving
                    // counter a whole record ahead.
                    if (udtDetectorConfiguration[counter].ToString() == "0")
                    {
                        try
                        {
                            udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue = null;
                            if (udtFACP is Facp9050)
                                counter = counter + 36;
                            else
                                counter = counter + 37;
                            continue;
                        }
                        catch (Exception aeException)
                        {
                            int asdf = i;
                        }
                    }
                    else
                    {
                        // The status byte is stored as text before the slot address is set.
                        udtFACP.deviceConfigData.detector[i].Status.strFeatureValue = udtDetectorConfiguration[counter++].ToString();

                        udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue = (i + 1).ToString();
                        udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValueDesc = udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue;
                        try
                        {
                            // counter advances before the conversion runs, so a failed conversion,
                            // which is swallowed, still leaves counter on the next field. Firmware
                            // 1 remaps the type through Pre_V4_0_UploadTypeCodes.
                            int e = System.Convert.ToInt32(udtDetectorConfiguration[counter++].ToString());
                            if (iFirmwareVer_For_Panels == 1)
                            {
                                e = Pre_V4_0_UploadTypeCodes(e);
                                udtFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue = e.ToString();
                            }
                            else
                            {
                                udtFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue = e.ToString();
                            }
                        }
                        catch (Exception aeException)
                        {
                        }
                        // Serial number is skipped
                        if (!(udtFACP is Facp9050))
                            counter++;

                        /// ALARM VERIFICATION ENABLED
                        /// DIGITAL ADDRESSABLE ALARM PROCESSOR
                        /// PRESIGNAL ENABLE
                        /// CONTACT Type --- OPEN Type
                        /// WALKTEST ENABLE
                        /// 
                        udtFACP.deviceConfigData.detector[i].AlarmVerificationEnabled.strFeatureValue = udtDetectorConfiguration[counter++].ToString();
                        // The byte after alarm verification is passed over. Presignal, PAS and
                        // walktest follow, then three more bytes are passed over before the
                        // 20-byte label.
                        counter++;
                        udtFACP.deviceConfigData.detector[i].PreSignalEnabled.strFeatureValue = udtDetectorConfiguration[counter++].ToString();
                        udtFACP.deviceConfigData.detector[i].PASEnabled.strFeatureValue = udtDetectorConfiguration[counter++].ToString();
                        udtFACP.deviceConfigData.detector[i].DeviceWalktestable.strFeatureValue = udtDetectorConfiguration[counter++].ToString();
                        counter++;
                        counter++;
                        counter++;
                        for (int j = 0; j < 20; j++)
                        {
                            // Convert.ToByte unboxes the stored byte into the label buffer, which
                            // is reused for every slot.
                            byt[j] = System.Convert.ToByte(udtDetectorConfiguration[counter++]);

                        }
                        // The label is 20 ASCII bytes, and one byte after it is passed over before
                        // the five zone bytes.
                        udtFACP.deviceConfigData.detector[i].CustomLabel.strFeatureValue = encoding.GetString(byt);
                        counter++;

                        udtFACP.deviceConfigData.detector[i].Zone1.strFeatureValue = udtDetectorConfiguration[counter++].ToString();
                        udtFACP.deviceConfigData.detector[i].Zone2.strFeatureValue = udtDetectorConfiguration[counter++].ToString();
                        udtFACP.deviceConfigData.detector[i].Zone3.strFeatureValue = udtDetectorConfiguration[counter++].ToString();
                        udtFACP.deviceConfigData.detector[i].Zone4.strFeatureValue = udtDetectorConfiguration[counter++].ToString();
                        udtFACP.deviceConfigData.detector[i].Zone5.strFeatureValue = udtDetectorConfiguration[counter++].ToString();
                        if (i < 159)
                            udtFACP.deviceConfigData.detector[i].LoopId.strFeatureValue = "1";
                        else
                        {
                            udtFACP.deviceConfigData.detector[i].LoopId.strFeatureValue = "2";
                            udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue = (i-158).ToString();
                            udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValueDesc = udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue;
                        }
                    }
                }
                /////////////////////////////// Module ///////////
                if (udtFACP is Facp9050)
                    limit = udtModulesConfiguration.Count / 34;
                else
                    limit = udtModulesConfiguration.Count / 35;

                // Module records hold status, type, serial (not on Facp9050), presignal, PAS,
                // silenceable, walktest, two passed-over bytes, a 20-byte label, one passed-over
                // byte and five zones: 35 bytes, or 34 on a Facp9050.
                counter = 0;
                for (int i = 0; i < limit; i++)
                {
                    if ((udtFACP is Facp9050) && (i == limit))
                    {
                        break;
                    }
                    // A zero status skips the module record exactly as for detectors.
                    if (udtModulesConfiguration[counter].ToString() == "0")
                    {
                        udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue = null;
                        if (udtFACP is Facp9050)
                            counter = counter + 34;
                        else
                            counter = counter + 35;
                        continue;
                    }
                    udtFACP.deviceConfigData.module[i].Status.strFeatureValue = udtModulesConfiguration[counter++].ToString();

                    udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue = (i + 1).ToString();
                    udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValueDesc = udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue;
                    try
                    {
                        int e = System.Convert.ToInt32(udtModulesConfiguration[counter++].ToString());
                        if (iFirmwareVer_For_Panels == 1)
                        {
                            e = Pre_V4_0_UploadTypeCodes(e);
                            udtFACP.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue = e.ToString();
                        }
                        else
                        {
                            udtFACP.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue = e.ToString();
                        }
                    }
                    catch (Exception aeException)
                    {
                    }
                    // Serial number is skipped
                    if (!(udtFACP is Facp9050))
                        counter++;                        
                    udtFACP.deviceConfigData.module[i].PreSignalEnabled.strFeatureValue = udtModulesConfiguration[counter++].ToString();
                    udtFACP.deviceConfigData.module[i].PASEnabled.strFeatureValue = udtModulesConfiguration[counter++].ToString();
                    udtFACP.deviceConfigData.module[i].DeviceSilenceable.strFeatureValue = udtModulesConfiguration[counter++].ToString();
                    udtFACP.deviceConfigData.module[i].DeviceWalktestable.strFeatureValue = udtModulesConfiguration[counter++].ToString();
                    counter++;
                    counter++;
                    for (int j = 0; j < 20; j++)
                    {
                        byt[j] = System.Convert.ToByte(udtModulesConfiguration[counter++]);

                    }
                    udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue = encoding.GetString(byt);
                    counter++;
                    udtFACP.deviceConfigData.module[i].Zone1.strFeatureValue = udtModulesConfiguration[counter++].ToString();
                    udtFACP.deviceConfigData.module[i].Zone2.strFeatureValue = udtModulesConfiguration[counter++].ToString();
                    udtFACP.deviceConfigData.module[i].Zone3.strFeatureValue = udtModulesConfiguration[counter++].ToString();
                    udtFACP.deviceConfigData.module[i].Zone4.strFeatureValue = udtModulesConfiguration[counter++].ToString();
                    udtFACP.deviceConfigData.module[i].Zone5.strFeatureValue = udtModulesConfiguration[counter++].ToString();

                    if (i < 159)
                        udtFACP.deviceConfigData.module[i].LoopId.strFeatureValue = "1";
                    else
                    {
                        udtFACP.deviceConfigData.module[i].LoopId.strFeatureValue = "2";
                        udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue = (i - 158).ToString();
                        udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValueDesc = udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue;
                    }
                }
                return 0;
            }
            catch (System.Exception aeException)
            {
                // Any other exception, such as an index past the end of a list or a missing slot,
                // returns -1 with earlier slots already filled.
                int m = counter;
                return -1;
            }
        }

        /// <summary>
        /// This function will be used to fill the FACP with the device information sent by the panel.
        /// </summary>
        /// <param name="filType"></param>
        /// <returns></returns>
        public virtual int fillFACPWithDeviceInfo40(int filType)
        {
            // Same detector and module layouts as fillFACPWithDeviceInfo; only the module type
            // code is adjusted before any firmware-1 mapping.
            int counter = 0;
            try
            {
                int limit = 0;
                if (udtFACP is Facp9050)
                    limit = udtDetectorConfiguration.Count / 36;
                else
                    limit = udtDetectorConfiguration.Count / 37;
                byte[] byt = new byte[20];
                for (int i = 0; i < limit; i++)
                {
                    if ((udtFACP is Facp9050) && (i == limit))
                    {
                        break;
                    }

                    if (udtDetectorConfiguration[counter].ToString() == "0")
                    {
                        try
                        {
                            udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue = null;
                            if (udtFACP is Facp9050)
                                counter = counter + 36;
                            else
                                counter = counter + 37;
                            continue;
                        }
                        catch (Exception aeException)
                        {
                            int asdf = i;
                        }
                    }
                    else
                    {
                        udtFACP.deviceConfigData.detector[i].Status.strFeatureValue = udtDetectorConfiguration[counter++].ToString();

                        udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue = (i + 1).ToString();
                        udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValueDesc = udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue;
                        try
                        {
                            int e = System.Convert.ToInt32(udtDetectorConfiguration[counter++].ToString());
                            if (iFirmwareVer_For_Panels == 1)
                            {
                                e = Pre_V4_0_UploadTypeCodes(e);
                                udtFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue = e.ToString();
                            }
                            else
                            {
                                udtFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue = e.ToString();
                            }
                        }
                        catch (Exception aeException)
                        {
                        }
                        // Serial number is skipped
                        if (!(udtFACP is Facp9050))
                            counter++;

                        /// ALARM VERIFICATION ENABLED
                        /// DIGITAL ADDRESSABLE ALARM PROCESSOR
                        /// PRESIGNAL ENABLE
                        /// CONTACT Type --- OPEN Type
                        /// WALKTEST ENABLE
                        /// 
                        udtFACP.deviceConfigData.detector[i].AlarmVerificationEnabled.strFeatureValue = udtDetectorConfiguration[counter++].ToString();
                        counter++;
                        udtFACP.deviceConfigData.detector[i].PreSignalEnabled.strFeatureValue = udtDetectorConfiguration[counter++].ToString();
                        udtFACP.deviceConfigData.detector[i].PASEnabled.strFeatureValue = udtDetectorConfiguration[counter++].ToString();
                        udtFACP.deviceConfigData.detector[i].DeviceWalktestable.strFeatureValue = udtDetectorConfiguration[counter++].ToString();
                        counter++;
                        counter++;
                        counter++;
                        for (int j = 0; j < 20; j++)
                        {
                            byt[j] = System.Convert.ToByte(udtDetectorConfiguration[counter++]);

                        }
                        udtFACP.deviceConfigData.detector[i].CustomLabel.strFeatureValue = encoding.GetString(byt);
                        counter++;

                        udtFACP.deviceConfigData.detector[i].Zone1.strFeatureValue = udtDetectorConfiguration[counter++].ToString();
                        udtFACP.deviceConfigData.detector[i].Zone2.strFeatureValue = udtDetectorConfiguration[counter++].ToString();
                        udtFACP.deviceConfigData.detector[i].Zone3.strFeatureValue = udtDetectorConfiguration[counter++].ToString();
                        udtFACP.deviceConfigData.detector[i].Zone4.strFeatureValue = udtDetectorConfiguration[counter++].ToString();
                        udtFACP.deviceConfigData.detector[i].Zone5.strFeatureValue = udtDetectorConfiguration[counter++].ToString();
                        if (i < 159)
                            udtFACP.deviceConfigData.detector[i].LoopId.strFeatureValue = "1";
                        else
                        {
                            udtFACP.deviceConfigData.detector[i].LoopId.strFeatureValue = "2";
                            udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue = (i - 158).ToString();
                            udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValueDesc = udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue;
                        }
                    }
                }
                /////////////////////////////// Module ///////////
                if (udtFACP is Facp9050)
                    limit = udtModulesConfiguration.Count / 34;
                else
                    limit = udtModulesConfiguration.Count / 35;

                counter = 0;
                for (int i = 0; i < limit; i++)
                {
                    if ((udtFACP is Facp9050) && (i == limit))
                    {
                        break;
                    }
                    if (udtModulesConfiguration[counter].ToString() == "0")
                    {
                        udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue = null;
                        if (udtFACP is Facp9050)
                            counter = counter + 34;
                        else
                            counter = counter + 35;
                        continue;
                    }
                    udtFACP.deviceConfigData.module[i].Status.strFeatureValue = udtModulesConfiguration[counter++].ToString();

                    udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue = (i + 1).ToString();
                    udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValueDesc = udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue;
                    try
                    {
                        int e = System.Convert.ToInt32(udtModulesConfiguration[counter++].ToString());
                        // Module types from 32 up to 76 are lowered by 10, and types from 77 up by
                        // 11. Example: 40 becomes 30, 80 becomes 69, and 20 is left alone.
                        if (e >= nMonitorReferenceValue && e < nBellCircuitRefValue)
                        {
                            e = e - nDisplacementPointIndexAfterMonitor;
                        }
                        else if (e >= nBellCircuitRefValue)
                        {
                            e = e - nDisplacementPointIndexAfterBell;
                        }
                        if (iFirmwareVer_For_Panels == 1)
                        {
                            e = Pre_V4_0_UploadTypeCodes(e);
                            udtFACP.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue = e.ToString();
                        }
                        else
                        {
                            udtFACP.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue = e.ToString();
                        }
                    }
                    catch (Exception aeException)
                    {
                    }
                    // Serial number is skipped
                    if (!(udtFACP is Facp9050))
                        counter++;
                    udtFACP.deviceConfigData.module[i].PreSignalEnabled.strFeatureValue = udtModulesConfiguration[counter++].ToString();
                    udtFACP.deviceConfigData.module[i].PASEnabled.strFeatureValue = udtModulesConfiguration[counter++].ToString();
                    udtFACP.deviceConfigData.module[i].DeviceSilenceable.strFeatureValue = udtModulesConfiguration[counter++].ToString();
                    udtFACP.deviceConfigData.module[i].DeviceWalktestable.strFeatureValue = udtModulesConfiguration[counter++].ToString();
                    counter++;
                    counter++;
                    for (int j = 0; j < 20; j++)
                    {
                        byt[j] = System.Convert.ToByte(udtModulesConfiguration[counter++]);

                    }
                    udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue = encoding.GetString(byt);
                    counter++;
                    udtFACP.deviceConfigData.module[i].Zone1.strFeatureValue = udtModulesConfiguration[counter++].ToString();
                    udtFACP.deviceConfigData.module[i].Zone2.strFeatureValue = udtModulesConfiguration[counter++].ToString();
                    udtFACP.deviceConfigData.module[i].Zone3.strFeatureValue = udtModulesConfiguration[counter++].ToString();
                    udtFACP.deviceConfigData.module[i].Zone4.strFeatureValue = udtModulesConfiguration[counter++].ToString();
                    udtFACP.deviceConfigData.module[i].Zone5.strFeatureValue = udtModulesConfiguration[counter++].ToString();

                    if (i < 159)
                        udtFACP.deviceConfigData.module[i].LoopId.strFeatureValue = "1";
                    else
                    {
                        udtFACP.deviceConfigData.module[i].LoopId.strFeatureValue = "2";
                        udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue = (i - 158).ToString();
                        udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValueDesc = udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue;
                    }
                }
                return 0;
            }
            catch (System.Exception aeException)
            {
                int m = counter;
                return -1;
            }
        }

        /// <summary>
        /// This function will be used to parse the custom data from protocol
        /// </summary>
        /// <param name="byteResponse"></param>
        /// <returns></returns>
        public virtual int parseCustomData(byte[] byteResponse)
        {
            // customDataParam comes from the protocol XML. Elements 0 and 1 are stored minus 2 as
            // the first two list entries, element 2 is the text width, and element 3 the number of
            // leading bytes to skip; element 4, the packet size, is used by
            // createCustomDataPacket. The text blocks are then reordered, and the new list
            // replaces udtCustomData.
            int[] customDataParam = new int[5];
            ///10KEYPAD , 9600 , DEVCONFIG , VERSION 1
            ///iCommand , iPanel , iCGFXX , iRevision
            int iRetVal = XmlReaderPK.readXMLForCustomData(ref customDataParam);
            if (iRetVal == -1)
                return -1;
            try
            {
                // An existing list is cleared and a missing one is created; errors here are
                // swallowed.
                if (udtFACP.deviceConfigData.udtCustomData != null)
                {
                    udtFACP.deviceConfigData.udtCustomData.Clear();
                }
                else
                {
                    udtFACP.deviceConfigData.udtCustomData = new System.Collections.ArrayList();
                }
            }
            catch (System.Exception aeException)
            {
            }

            udtFACP.deviceConfigData.udtCustomData.Add(customDataParam[0] - 2);
            udtFACP.deviceConfigData.udtCustomData.Add(customDataParam[1] - 2);
            int counter = 0;
            byte[] text = new byte[customDataParam[2]];
            int txtCount = 0;
            // A finished block is added only when the byte after it arrives, and that byte starts
            // the next block. Example: with width 10, the first ten bytes after the skip fill a
            // block and the eleventh adds it. The final block, full or not, is never added.
            foreach (byte btTemp in byteResponse)
            {
                if (counter++ < customDataParam[3])
                {
                    continue;
                }
                if (txtCount == customDataParam[2])
                {
                    txtCount = 1;
                    String strTemp = encoding.GetString(text);
                    text[0] = btTemp;
                    udtFACP.deviceConfigData.udtCustomData.Add(strTemp);
                }
                else
                    text[txtCount++] = btTemp;
            }
            int[] customDataParamSeq = new int[1];
            // customDataParamSeq lists the indexes of the parsed entries to keep, in order, for
            // firmware other than 1 and 3.
            iRetVal = XmlReaderPK.readCustomDataSequence(ref customDataParamSeq);
            if (iRetVal == -1)
                return -1;
            int iCounter = 2;
            ArrayList udtTemp = new ArrayList();
            udtTemp.Add(udtFACP.deviceConfigData.udtCustomData[0]);
            udtTemp.Add(udtFACP.deviceConfigData.udtCustomData[1]);
            // Firmware 1 and 3 build the order by hand. Entries 2-8 are copied, then seven labels
            // USER-DEF-8 to USER-DEF-14 are inserted for i 9-15. Copying then resumes at index 9
            // on firmware 1, at 11 on firmware 3 with a Facp9200, or at 16 otherwise, up to 26 or
            // 28. Example, firmware 1: 2 header values + 7 + 7 + entries 9-26 (18) give 34
            // entries.
            if (iFirmwareVer_For_Panels == 1 || iFirmwareVer_For_Panels == 3)
            {
                bool blnUserDefinedAdded = false;
                int intJumpCount = 0;
                int intLimit = 0;
                if (iFirmwareVer_For_Panels == 1)
                {
                    intLimit = 27;
                }
                else
                {
                    intLimit = 29;
                }
                for (int i = 2; i < intLimit; i++)
                {
                    if (i >= 9 && i <= 15 && !blnUserDefinedAdded)
                    {
                        // i - 1 runs from 8 to 14 as i runs from 9 to 15.
                        udtTemp.Add(strUserDefinedTypes + (i - 1).ToString());
                        if (i == 15)
                        {
                            blnUserDefinedAdded = true;
                        }
                    }
                    else
                    {
                        if (iFirmwareVer_For_Panels == 1)
                        {
                            if (blnUserDefinedAdded && intJumpCount == 0)
                            {
                                intJumpCount++;
                                // Setting i inside the loop makes this pass copy entry 9; the
                                // loop's i++ then continues from 10.
                                i = 9;
                            }
                        }
                        else if ((iFirmwareVer_For_Panels == 3) && (udtFACP is Facp9200))
                        {
                            if (blnUserDefinedAdded && intJumpCount == 0)
                            {
                                intJumpCount++;
                                i = 11;
                            }
                        }
                        udtTemp.Add(udtFACP.deviceConfigData.udtCustomData[i]);
                    }
                }
                // The first entry is overwritten with 14 for these firmware versions, replacing
                // the value computed from the XML.
                udtTemp[0] = 14;
            }
            else
            {
                for (int i = 0; i < customDataParamSeq.Length; i++)
                {
                    udtTemp.Add(udtFACP.deviceConfigData.udtCustomData[customDataParamSeq[i]]);
                }
            }
            // The rebuilt list replaces the parsed one, and entries not chosen are dropped.
            udtFACP.deviceConfigData.udtCustomData = udtTemp;
            udtTemp = null;
            return 0;
        }

        /// <summary>
        /// This function will be used to parse the trouble shoot data.
        /// </summary>
        /// <param name="byteResponse"></param>
        /// <returns></returns>
        public virtual int parseTroubleShootData(byte[] byteResponse)
        {
            // troubleShootData holds the first offset, the number of readings and the width of
            // each; readings are ASCII fields separated by one byte. Example: start 20 and width 5
            // put reading 0 at 20-24 and reading 1 at 26-30. At least eight readings are needed,
            // because eight are stored. A null or short response throws, since nothing here
            // catches.
            int[] troubleShootData = new int[3];
            int iRetVal = XmlReaderPK.readXMLForTroubleShootData(ref troubleShootData);
            byte[] byt = new byte[troubleShootData[2]];
            string[] strVoltageData = new string[troubleShootData[1]];
            if (iRetVal == -1)
                return -1;
            int start = troubleShootData[0];
            for (int i = 0; i < troubleShootData[1]; i++)
            {
                if (i > 0)
                    start = start + 1;
                for (int j = 0; j < troubleShootData[2]; j++)
                {
                    byt[j] = byteResponse[start++];
                }

                strVoltageData[i] = encoding.GetString(byt);
            }
            udtFACP.systemStatusData.voltageData.charger.strFeatureValue = strVoltageData[0];
            udtFACP.systemStatusData.voltageData.twentyFourRestettable.strFeatureValue = strVoltageData[1];
            udtFACP.systemStatusData.voltageData.twentyFourNonRestettable.strFeatureValue = strVoltageData[2];
            udtFACP.systemStatusData.voltageData.battery.strFeatureValue = strVoltageData[3];
            udtFACP.systemStatusData.voltageData.NAC1.strFeatureValue = strVoltageData[4];
            udtFACP.systemStatusData.voltageData.NAC2.strFeatureValue = strVoltageData[5];
            udtFACP.systemStatusData.voltageData.NAC3.strFeatureValue = strVoltageData[6];
            udtFACP.systemStatusData.voltageData.NAC4.strFeatureValue = strVoltageData[7];
            return 0;
        }

        /// <summary>
        /// This function will be used to parse the panel status data
        /// </summary>
        /// <param name="byteResponse"></param>
        /// <returns></returns>
        public virtual int parsePanelStatusData(byte[] byteResponse)
        {
            // panelStatusData comes from the XML: element 0 is the first byte, element 1 the NAC
            // count, and elements 3-9 the bit masks of seven LEDs. After the NAC bytes come a
            // piezo byte, a two-byte LED word and one fault byte per panel fault. The XML result
            // is not checked, and nothing is caught here.
            int[] panelStatusData = new int[10];
            int iRetVal = XmlReaderPK.readXMLForPanelData(ref panelStatusData);
            int start = panelStatusData[0];
            for (int i = 0; i < panelStatusData[1]; i++)
            {
                // One status byte per NAC, stored as decimal text.
                udtFACP.systemStatusData.panelStatus.nacStatus[i].strFeatureValue = byteResponse[start++].ToString();
            }
            udtFACP.systemStatusData.panelStatus.piezo.strFeatureValue = byteResponse[start++].ToString();

            byte[] byteTemp = new byte[2];
            byteTemp[0] = byteResponse[start++];
            byteTemp[1] = byteResponse[start++];
            // The two bytes become one number, first byte high. Example: 0x04, 0x01 give 1025, so
            // the masks 1024 and 1 test as set.
            string strHex = Utility.GetHexStringFromBytes(byteTemp);
            strHex = Utility.HexToDec(strHex);
            int intTemp = System.Convert.ToInt32(strHex);
            if ((intTemp & panelStatusData[3]) > 0)
                udtFACP.systemStatusData.panelStatus.ledFireAlarm.strFeatureValue = "1";
            else
                udtFACP.systemStatusData.panelStatus.ledFireAlarm.strFeatureValue = "0";
            if ((intTemp & panelStatusData[4]) > 0)
                udtFACP.systemStatusData.panelStatus.ledSuperVisory.strFeatureValue = "1";
            else
                udtFACP.systemStatusData.panelStatus.ledSuperVisory.strFeatureValue = "0";
            if ((intTemp & panelStatusData[5]) > 0)
                udtFACP.systemStatusData.panelStatus.ledTrouble.strFeatureValue = "1";
            else
                udtFACP.systemStatusData.panelStatus.ledTrouble.strFeatureValue = "0";
            if ((intTemp & panelStatusData[6]) > 0)
                udtFACP.systemStatusData.panelStatus.ledDisabled.strFeatureValue = "1";
            else
                udtFACP.systemStatusData.panelStatus.ledDisabled.strFeatureValue = "0";
            if ((intTemp & panelStatusData[7]) > 0)
                udtFACP.systemStatusData.panelStatus.ledAlarmSilenced.strFeatureValue = "1";
            else
                udtFACP.systemStatusData.panelStatus.ledAlarmSilenced.strFeatureValue = "0";
            if ((intTemp & panelStatusData[8]) > 0)
                udtFACP.systemStatusData.panelStatus.ledMaintenence.strFeatureValue = "1";
            else
                udtFACP.systemStatusData.panelStatus.ledMaintenence.strFeatureValue = "0";
            if ((intTemp & panelStatusData[9]) > 0)
                udtFACP.systemStatusData.panelStatus.ledBatery.strFeatureValue = "1";
            else
                udtFACP.systemStatusData.panelStatus.ledBatery.strFeatureValue = "0";
            // The ground LED uses a fixed mask of 1024 instead of a value from the XML.
            if ((intTemp & 1024) > 0)
                udtFACP.systemStatusData.panelStatus.ledGraound.strFeatureValue = "1";
            else
                udtFACP.systemStatusData.panelStatus.ledGraound.strFeatureValue = "0";

            // Reads one fault byte per panel fault directly after the LED word.
            for (int i = 0; i < udtFACP.systemStatusData.panelStatus.panelFault.Length; i++)
            {
                udtFACP.systemStatusData.panelStatus.panelFault[i].strTypeAlarm = byteResponse[start++].ToString();
            }
            return 0;
        }

        /// <summary>
        /// This function will be used to parse the point status coming from the panel.
        /// </summary>
        /// <param name="byteResponse"></param>
        /// <param name="intDeviceNumber"></param>
        /// <returns></returns>
        public virtual int parsePointStatusData(byte[] byteResponse, int intDeviceNumber)
        {
            // Each call fills one block of 159 status records: device number 1 starts at slot 0, 2
            // at 159, 3 at 318, 4 at 477, and any other number at 0. Records are four bytes from
            // offset 17, so the response needs at least 653 bytes; a shorter one throws to the
            // caller. After block 4, fillFACPWithPointStatusVersion2x builds the bit patterns of
            // all slots from the blocks parsed so far.
            int counter = 0;
            if (intDeviceNumber == 1)
                counter = 0;
            else if (intDeviceNumber == 2)
                counter = 159;
            else if (intDeviceNumber == 3)
                counter = 318;
            else if (intDeviceNumber == 4)
                counter = 477;

            /// MSB ------------------------------------------------------------------------------------------  LSB
            ///Byte_1              Byte_2                                                                              Byte_3
            ///Walktest         History                 Disable        StatusRequestReceived                    Alarm            Trouble
            ///Not Applicable   Smoke Alarm Memory    Not Applicable      Fire Alarm Memory           Pre-Alarm Memory        Wlktest Memory
            ///Not Applicable  Test Status Message  Test Status Message  Test Status Message  Test Status Message     Element Change       Line Error
            ///Not Applicable   Alarm Verification   Pre-Alarm                PAS                       Not Applicable       Not Applicable   Not Applicable
            ///
            /// 

            int countr = 17;
            for (int k = 0; k < 159; k++)
            {

                // Four consecutive bytes per record go to strStatus1-4, and counter and countr
                // advance together.
                udtFACP.deviceStatus.udtDeviceStatus[counter].strStatus1 = byteResponse[countr++].ToString();
                udtFACP.deviceStatus.udtDeviceStatus[counter].strStatus2 = byteResponse[countr++].ToString();
                udtFACP.deviceStatus.udtDeviceStatus[counter].strStatus3 = byteResponse[countr++].ToString();
                udtFACP.deviceStatus.udtDeviceStatus[counter++].strStatus4 = byteResponse[countr++].ToString();

            }
            int iRetVal = 0;
            if (intDeviceNumber == 4)
                iRetVal = fillFACPWithPointStatusVersion2x(ref udtFACP.deviceStatus);
            // Only a failure in the bit-pattern step gives -1.
            if (iRetVal != 0)
                return -1;
            return 0;
        }


        /// <summary>
        /// This function will be used to parse the point status coming from the panel.
        /// </summary>
        /// <param name="byteResponse"></param>
        /// <param name="intDeviceNumber"></param>
        /// <returns></returns>
        public virtual int parsePointStatusData(byte[] byteResponse, int intDeviceNumber , bool bln200)
        {
            // Identical to the two-argument overload; bln200 is not read.
            int counter = 0;
            if (intDeviceNumber == 1)
                counter = 0;
            else if (intDeviceNumber == 2)
                counter = 159;
            else if (intDeviceNumber == 3)
                counter = 318;
            else if (intDeviceNumber == 4)
                counter = 477;

            /// MSB ------------------------------------------------------------------------------------------  LSB
            ///Byte_1              Byte_2                                                                              Byte_3
            ///Walktest         History                 Disable        StatusRequestReceived                    Alarm            Trouble
            ///Not Applicable   Smoke Alarm Memory    Not Applicable      Fire Alarm Memory           Pre-Alarm Memory        Wlktest Memory
            ///Not Applicable  Test Status Message  Test Status Message  Test Status Message  Test Status Message     Element Change       Line Error
            ///Not Applicable   Alarm Verification   Pre-Alarm                PAS                       Not Applicable       Not Applicable   Not Applicable
            ///
            /// 

            int countr = 17;
            for (int k = 0; k < 159; k++)
            {

                udtFACP.deviceStatus.udtDeviceStatus[counter].strStatus1 = byteResponse[countr++].ToString();
                udtFACP.deviceStatus.udtDeviceStatus[counter].strStatus2 = byteResponse[countr++].ToString();
                udtFACP.deviceStatus.udtDeviceStatus[counter].strStatus3 = byteResponse[countr++].ToString();
                udtFACP.deviceStatus.udtDeviceStatus[counter++].strStatus4 = byteResponse[countr++].ToString();

            }
            int iRetVal = 0;
            if (intDeviceNumber == 4)
                iRetVal = fillFACPWithPointStatusVersion2x(ref udtFACP.deviceStatus);
            if (iRetVal != 0)
                return -1;
            return 0;
        }

        /// <summary>
        /// This function will be used to parse the detector sensitivity coming from the panel
        /// </summary>
        /// <param name="byteResponse"></param>
        /// <param name="iLoopNumber"></param>
        /// <returns></returns>
        public virtual int parseDetectorSensitity(byte[] byteResponse, int iLoopNumber)
        {
            // Reads five-byte records from byte 12: a type, then chamber reading and sensitivity
            // as two-byte values. Each value is turned into four hex digits, high byte first, and
            // back to decimal text. Example: 0x01, 0x2C give "012C", stored as "300". The first
            // 159 records are loop 1 and the rest loop 2. iLoopNumber is not read.
            int counter = 0;
            try
            {
                int i = 12;
                string str, strtemp;
                // p follows i record by record, so the loop ends when no whole record is left.
                for (int p = i; p + 5 <= byteResponse.Length; p = p + 5)
                {

                    // At most 318 records are read. Example: a 62-byte response holds records at
                    // 12, 17, ..., 57 and fills 10 detectors.
                    if (counter >= 318)
                    {
                        break;
                    }
                    str = "";
                    strtemp = "";
                    // Detector numbers are 1-based, so counter 0 is detector "1".
                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[counter].strDetectorNumber = (counter + 1).ToString();
                    int type = System.Convert.ToInt32(byteResponse[i++].ToString());
                    // Firmware 1 remaps the type through Pre_V4_0_UploadTypeCodes.
                    if (iFirmwareVer_For_Panels == 1)
                    {
                        type = Pre_V4_0_UploadTypeCodes(type);
                    }
                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[counter].strDetectorType = type.ToString();
                    str = byteResponse[i++].ToString();
                    str = Utility.DecToHex(str);
                    strtemp = byteResponse[i++].ToString();
                    strtemp = Utility.DecToHex(strtemp);
                    if (!(strtemp.Length == 2))
                        strtemp = strtemp.PadLeft(2, '0');
                    if (!(str.Length == 2))
                        str = str.PadLeft(2, '0');
                    // Calculate decimal value and fill
                    str = str + strtemp;
                    str = Utility.HexToDec(str);
                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[counter].strChamberReading = str;
                    str = "";
                    strtemp = "";
                    // Calculate decimal value and fill
                    str = byteResponse[i++].ToString();
                    str = Utility.DecToHex(str);
                    strtemp = byteResponse[i++].ToString();
                    strtemp = Utility.DecToHex(strtemp);
                    if (!(strtemp.Length == 2))
                        strtemp = strtemp.PadLeft(2, '0');
                    if (!(str.Length == 2))
                        str = str.PadLeft(2, '0');
                    str = str + strtemp;
                    str = Utility.HexToDec(str);
                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[counter].strSensitivity = str;
                    if (counter < 159)
                        udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[counter].strLoopNumber = "1";
                    else
                        udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[counter].strLoopNumber = "2";
                    counter++;
                }
                return 0;
            }
            catch (System.Exception aeException)
            {
                // An exception ends the parse with -1, and records already stored stay.
                counter++;
                return -1;
            }

        }
        /// <summary>
        /// This function will be used to parse the detector sensitivity coming from the panel.
        /// </summary>
        /// <param name="byteResponse"></param>
        /// <param name="iLoopNumber"></param>
        /// <returns></returns>
        public virtual int parseDetectorData(byte[] byteResponse, int iLoopNumber)
        {
            // Reads two-byte records (type, raw sensitivity byte) from byte 13. The starting
            // detector depends on the loop number: 2 starts at 79, 3 at 159, 4 at 239, 5 at 319, 6
            // at 399, anything else at 0. Panel type 5 stops at detector 99, 6 at 50 and 4 at 477;
            // other panel types have no cap.
            int counter = 0;
            try
            {
                int i = 13;
                if (iLoopNumber == 2)
                    counter = 79;
                else if (iLoopNumber == 3)
                    counter = 159;
                else if (iLoopNumber == 4)
                    counter = 239;
                else if (iLoopNumber == 5)
                    counter = 319;
                else if (iLoopNumber == 6)
                    counter = 399;
                // p only bounds the number of passes while i reads from 13 onward. A read past the
                // end of the array ends in the catch and -1, keeping the records stored before it.
                for (int p = 0; p < byteResponse.Length; p = p + 2)
                {
                    if (intPanelType == 5)
                    {
                        if (counter >= 99)
                        {
                            break;
                        }
                    }
                    else if (intPanelType == 6)
                    {
                        if (counter >= 50)
                        {
                            break;
                        }
                    }
                    else if (intPanelType == 4)
                        if (counter >= 477)
                        {
                            break;
                        }

                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[counter].strDetectorNumber = (counter + 1).ToString();
                    int type = System.Convert.ToInt32(byteResponse[i++].ToString());
                    if (iFirmwareVer_For_Panels == 1)
                    {
                        type = Pre_V4_0_UploadTypeCodes(type);
                    }
                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[counter].strDetectorType = type.ToString();
                    udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[counter].strSensitivity = byteResponse[i++].ToString();
                    // Loop numbering uses the same 159 boundary as parseDetectorSensitity,
                    // whatever iLoopNumber was.
                    if (counter < 159)
                        udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[counter].strLoopNumber = "1";
                    else
                        udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[counter].strLoopNumber = "2";
                    counter++;
                }
                return 0;
            }
            catch (System.Exception aeException)
            {
                counter++;
                return -1;
            }
        }

        /// <summary>
        /// Maps type codes from firmware-1 panels: 0-11 and 13 unchanged, 12 to 14, 18-39 gain 14
        /// (34 and 35 included), 40-47 and 50-54 gain 15, 58-63 gain 18, 65 becomes 83, and
        /// anything else becomes 4. Example: 20 gives 34, 45 gives 60, 60 gives 78, 48 gives 4.
        /// </summary>
        public int Pre_V4_0_UploadTypeCodes(int iTypeCode)
        {
            if (iTypeCode >= 0 && iTypeCode < 12)
            {
                return iTypeCode;
            }
            else if (iTypeCode == 13)
            {
                return iTypeCode;
            }
            else if (iTypeCode == 12)
            {
                return iTypeCode + 2;
            }
            else if (iTypeCode == 34 || iTypeCode == 35)
            {
                return iTypeCode + 14;
            }
            else if (iTypeCode > 17 && iTypeCode < 40)
            {
                return iTypeCode + 14;
            }
            else if (iTypeCode > 39 && iTypeCode < 48)
            {
                return iTypeCode + 15;
            }
            else if (iTypeCode > 49 && iTypeCode <= 54)
            {
                return iTypeCode + 15;
            }
            else if (iTypeCode > 57 && iTypeCode < 64)
            {
                return iTypeCode + 18;
            }
            else if (iTypeCode == 65)
            {
                return 83;
            }
            return 4;
        }

        /// <summary>
        /// Function will be used to decipher the point status .
        /// </summary>
        /// <param name="deviceStatus"></param>
        /// <returns></returns>
        public int fillFACPWithPointStatusES_Series(ref DeviceStatus deviceStatus)
        {
            // For each device, appends the four status values as little-endian int bytes in
            // BitConverter's dashed hex form, so 5 becomes "05-00-00-00". The four texts are
            // joined without a separator and added to what strBitPattern already holds, so a
            // second call doubles the text. Only the first device's strStatus1 is checked for
            // null; a null later converts to 0.
            try
            {
                if (deviceStatus.udtDeviceStatus[0].strStatus1 == null)
                    return -1;
                for (int i = 0; i < deviceStatus.udtDeviceStatus.Length; i++)
                {
                    int[] intArray = new int[4];

                    intArray[0] = System.Convert.ToInt32(deviceStatus.udtDeviceStatus[i].strStatus1);
                    intArray[1] = System.Convert.ToInt32(deviceStatus.udtDeviceStatus[i].strStatus2);
                    intArray[2] = System.Convert.ToInt32(deviceStatus.udtDeviceStatus[i].strStatus3);
                    intArray[3] = System.Convert.ToInt32(deviceStatus.udtDeviceStatus[i].strStatus4);

                    foreach (int byt in intArray)
                    {
                        byte[] iBytes = System.BitConverter.GetBytes(byt);
                        deviceStatus.udtDeviceStatus[i].strBitPattern += System.BitConverter.ToString(iBytes);
                    }
                }
                return 0;
            }
            catch (System.Exception aeException)
            {
                return -1;
            }

        }

        /// <summary>
        /// Function will be used to decipher the point status .
        /// </summary>
        /// <param name="deviceStatus"></param>
        /// <returns></returns>
        public int fillFACPWithPointStatusVersion2x(ref DeviceStatus deviceStatus)
        {
            // Builds an 11-character string of '0' and '1', one per tested mask. Position 0 is
            // strStatus2 mask 2; positions 1-5 are strStatus3 masks 2, 32, 64, 128, 1; positions
            // 6-8 are strStatus4 masks 1, 32, 64. Position 9 is strStatus1 mask 8, set only when
            // position 7 is '0'; position 10 is strStatus3 mask 8. Example: status2 2, status3 33,
            // status4 0, status1 8 give "10100100010".
            try
            {
                if (deviceStatus.udtDeviceStatus[0].strStatus1 == null)
                    return -1;
                for (int i = 0; i < deviceStatus.udtDeviceStatus.Length; i++)
                {
                    // Status 2 is having Alarm notification and disable status
                    String strStatus = deviceStatus.udtDeviceStatus[i].strStatus2;
                    Int32 iStatus = System.Convert.ToInt32(strStatus);
                    // The pattern is reset first, so repeated calls give the same result.
                    deviceStatus.udtDeviceStatus[i].strBitPattern = "";
                    if ((iStatus & 2) > 0)
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "1";
                    else
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "0";

                    // Status 3 is having disable status, Pre-Alarm,  Alarm confirmation PAS 
                    strStatus = deviceStatus.udtDeviceStatus[i].strStatus3;
                    iStatus = System.Convert.ToInt32(strStatus);
                    if ((iStatus & 2) > 0)
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "1";
                    else
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "0";
                    if ((iStatus & 32) > 0)
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "1";
                    else
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "0";
                    if ((iStatus & 64) > 0)
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "1";
                    else
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "0";
                    if ((iStatus & 128) > 0)
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "1";
                    else
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "0";

                    if ((iStatus & 1) > 0)
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "1";
                    else
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "0";

                    //Status 4 is having supervisory Test percentage and history
                    strStatus = deviceStatus.udtDeviceStatus[i].strStatus4;
                    iStatus = System.Convert.ToInt32(strStatus);
                    if ((iStatus & 1) > 0)
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "1";
                    else
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "0";
                    if ((iStatus & 32) > 0)
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "1";
                    else
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "0";
                    if ((iStatus & 64) > 0)
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "1";
                    else
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "0";

                    //    Status 5 Bit 5 Walktest Alarm
                    strStatus = deviceStatus.udtDeviceStatus[i].strStatus1;
                    iStatus = System.Convert.ToInt32(strStatus);
                    // strBitPattern[7] is the character built from strStatus4 mask 32 above.
                    if (((iStatus & 8) > 0) && (deviceStatus.udtDeviceStatus[i].strBitPattern[7] == '0'))
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "1";
                    else
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "0";

                    strStatus = deviceStatus.udtDeviceStatus[i].strStatus3;
                    iStatus = System.Convert.ToInt32(strStatus);
                    if ((iStatus & 8) > 0)
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "1";
                    else
                        deviceStatus.udtDeviceStatus[i].strBitPattern += "0";

                }
                return 0;
            }
            catch (System.Exception aeException)
            {
                return -1;
            }

        }
        /// <summary>
        /// This function will be used to map the device type for download
        /// </summary>
        /// <param name="EntryNumber"></param>
        /// <returns>Returns the mapped device type</returns>
        private int Version2DeviceDownlaod(int EntryNumber)
        {
            // Maps a type code for download: 0-11 unchanged, 12-13 gain 2, 14-17 become 4, 18-19
            // gain 4, 20-21 become 22, 22-39 gain 4 except 36, which becomes 22. 40-47 and 50-54
            // gain 5, 48-49 and 55-56 become 22, 57 and 64 become 71, 58-63 gain 8, 65 becomes 73,
            // and anything else 18. Example: 30 gives 34, 60 gives 68.
            if (EntryNumber >= 0 && EntryNumber <= 11)
            {
                return EntryNumber;
            }
            else if (EntryNumber == 12 || EntryNumber == 13)
            {
                return EntryNumber + 2;
            }
            else if (EntryNumber >= 14 && EntryNumber <= 17)
            {
                return 4;
            }
            else if (EntryNumber == 18 || EntryNumber == 19)
            {
                return EntryNumber + 4;
            }
            else if (EntryNumber == 20 || EntryNumber == 21)
            {
                return 22;
            }
            else if (EntryNumber >= 22 && EntryNumber <= 39)
            {
                if (EntryNumber == 36)
                    return 22;
                else
                    return EntryNumber + 4;
            }
            else if (EntryNumber >= 40 && EntryNumber <= 47)
            {
                return EntryNumber + 5;
            }
            else if (EntryNumber == 48 || EntryNumber == 49)
            {
                return 22;
            }
            else if (EntryNumber >= 50 && EntryNumber <= 54)
            {
                return EntryNumber + 5;
            }
            else if (EntryNumber == 55 || EntryNumber == 56)
            {
                return 22;
            }
            else if (EntryNumber == 57)
            {
                return 71;
            }
            else if (EntryNumber >= 58 && EntryNumber <= 63)
            {
                return EntryNumber + 8;
            }
            else if (EntryNumber == 64)
            {
                return 71;
            }
            else if (EntryNumber == 65)
            {
                return 73;
            }
            else return 18;
        }

        /// <summary>
        /// This function will be used to create new facp object for upload and download
        /// </summary>
        /// <param name="intPanelType"></param>
        /// <returns></returns>
        public int createFACPForUploadDownload(int intPanelType, int intVersionId)
        {

            // Replaces udtFACP with a new panel object, so values parsed into the previous object
            // are no longer reached through this manager. Returns -1 when no object is created.
            udtFACP = FacpObject.CreatePanelObject(intPanelType, intVersionId);
            if (udtFACP == null)
                return -1;
            return 0;
        }

        /// <summary>
        /// This function will be used to fetch the data from the database to the FACP for download
        /// </summary>
        /// <param name="intCustomerID"></param>
        /// <returns></returns>
        public int GetFACPForDownload(int intCustomerID)
        {
            // Loads the configuration saved for the customer into udtFACP through the Manager,
            // passing the "Saved" argument as it stands. Any result other than 0, or an exception,
            // gives -1.
            try
            {
                int iRetVal = udtMgr.getConfigurationDataFromDB(intCustomerID, FACPType.FACP, "Saved", ref udtFACP);
                if (iRetVal == 0)
                    return 0;
                return -1;
            }
            catch (System.Exception aeException)
            {
                return -1;
            }
        }

        /// <summary>
        /// This function will be used to cerate the ann bus packet
        /// </summary>
        /// <param name="byteRequest"></param>
        /// <returns></returns>
        public virtual int createAnnBusPacket(ref byte[] byteRequest)
        {
            // Returns 0 and leaves byteRequest unchanged; the parameterless overload builds the
            // actual packet.
            return 0;
        }

        /// <summary>
        /// This function will be used to create the custom data packet from the user input
        /// </summary>
        /// <param name="byteRequest"></param>
        /// <param name="numAdjectives"></param>
        /// <param name="numNouns"></param>
        /// <returns></returns>
        public virtual int createCustomAdjectiveNoun(ref byte[] byteRequest, ref int numAdjectives, ref int numNouns)
        {
            // Sends only entries past the first ones: nouns from index 23 and adjectives from
            // index 22, each as a 0x01 lead byte plus the text padded to 10 characters. The buffer
            // holds 11 bytes per entry after three leading bytes, which stay zero here. Example:
            // 25 nouns and 24 adjectives give 2 * 11 + 2 * 11 + 3 = 47 bytes, nouns at 3-24 and
            // adjectives at 25-46.
            try
            {

                // With fewer than 23 nouns or 22 adjectives a term goes negative. A negative total
                // makes the allocation throw, and the method returns -1.
                byteRequest = new byte[((udtFACP.deviceConfigData.adjectives.Count - 22) * 11) + ((udtFACP.deviceConfigData.nouns.Count - 23) * 11) + 3];

                int index = 3;
                for (int iCount = 23; iCount < udtFACP.deviceConfigData.nouns.Count; iCount++)
                {
                    string str = udtFACP.deviceConfigData.nouns[iCount].ToString();
                    // PadRight does not shorten text, so a name longer than 10 characters writes
                    // more than 11 bytes and can run past the buffer, ending in the catch with -1.
                    str = str.PadRight(10, ' ');
                    bool bytePfflag = false;
                    byte[] byt = encoding.GetBytes(str);
                    for (int j = 0; j < byt.Length;)
                    {
                        if (!bytePfflag)
                        {
                            byteRequest[index++] = 0x01;
                            bytePfflag = true;
                        }
                        else
                            byteRequest[index++] = byt[j++];
                    }

                    // numNouns counts on from the caller's value; on firmware 1 with a Facp9200
                    // the loop stops when it reaches 11.
                    numNouns = numNouns + 1;

                    if ((iFirmwareVer_For_Panels == 1) && (((udtFACP is Facp9200))) && (numNouns == 11))
                    {
                        break;
                    }
                }
                for (int iCount = 22; iCount < udtFACP.deviceConfigData.adjectives.Count; iCount++)
                {
                    // Adjectives follow the nouns directly, in the same 11-byte form, and
                    // numAdjectives has the same limit of 11 for firmware 1 with a Facp9200.
                    string str = udtFACP.deviceConfigData.adjectives[iCount].ToString();
                    str = str.PadRight(10, ' ');

                    byte[] byt = encoding.GetBytes(str);

                    bool bytePfflag = false;
                    for (int j = 0; j < byt.Length;)
                    {
                        if (!bytePfflag)
                        {
                            byteRequest[index++] = 0x01;
                            bytePfflag = true;
                        }
                        else
                            byteRequest[index++] = byt[j++];
                    }

                    numAdjectives = numAdjectives + 1;

                     if ((iFirmwareVer_For_Panels == 1) && (((udtFACP is Facp9200))) && (numAdjectives == 11))
                    {
                        break;
                    }
                }
                return 0;
            }
            catch (System.Exception aeException)
            {
                return -1;
            }
        }

        /// <summary>
        /// This function will be used to parse the custom adjective and noun information coming from the panel
        /// </summary>
        /// <param name="byteResponse"></param>
        /// <returns></returns>
        public virtual int parseCustomAdjectiveNouns(byte[] byteResponse)
        {
            // Parses nouns first and then adjectives from one response. Each run is a series of
            // 11-byte records (lead byte plus 10 name bytes) ending at a zero lead byte. Example:
            // two nouns at 15 and 26 put the terminator at 37, so i is 37 and the adjectives start
            // at 38.
            try
            {
                if (byteResponse == null)
                    return -1;
                System.Collections.ArrayList smAdj = new System.Collections.ArrayList();
                System.Collections.ArrayList smNoun = new System.Collections.ArrayList();
                int i = 0;
                byte[] sm = new byte[10];

                if ((byteResponse.Length) > 22)
                {
                    for (int index = 15; index < byteResponse.Length; )
                    {
                        if (byteResponse[index] == 0)
                        {
                            index++;
                            break;
                        }
                        bool smFlag = true;
                        for (int cnt = 0; cnt < 10; cnt++)
                        {
                            if (cnt == 0)
                                index++;
                            else
                            {
                                if (cnt == 1 && smFlag == true)
                                {
                                    smFlag = false;
                                    cnt = 0;
                                }
                                sm[cnt] = byteResponse[index++];
                            }
                        }
                        smNoun.Add(encoding.GetString(sm));
                        i = index;
                    }
                    // The adjective scan starts one byte past the noun terminator. If there were
                    // no nouns, i is still 0 and the scan starts at byte 1.
                    for (int index = i + 1; index < byteResponse.Length; )
                    {
                        if (byteResponse[index] == 0)
                        {
                            index++;
                            break;
                        }
                        bool smFlag = true;
                        for (int cnt = 0; cnt < 10; cnt++)
                        {
                            if (cnt == 0)
                                index++;
                            else
                            {
                                if (cnt == 1 && smFlag == true)
                                {
                                    smFlag = false;
                                    cnt = 0;
                                }
                                sm[cnt] = byteResponse[index++];
                            }
                        }
                        smAdj.Add(encoding.GetString(sm));
                    }
                }
                // The Manager call comes after both scans. Parsed adjectives are appended first,
                // then nouns, each after what that call leaves.
                udtMgr.getCustomAdjectivesAndNouns(ref udtFACP, udtFACP.intRevisionID);
                for (int count = 0; count < smAdj.Count; count++)
                {
                    udtFACP.deviceConfigData.adjectives.Add(smAdj[count]);

                }
                for (int count = 0; count < smNoun.Count; count++)
                {
                    udtFACP.deviceConfigData.nouns.Add(smNoun[count]);

                }


                return 0;
            }
            catch (System.Exception aeException)
            {
                return -1;
            }
        }

        /// <summary>
        /// Decodes the whole response as ASCII and searches for the text in strMS9200_3_x. Returns
        /// 0 when found, -2 when not, and -1 when decoding throws, as it does for a null response.
        /// </summary>
        public int ValidateForMS9200_3_x(byte[] byteResponseFromPanel)
        {
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            try
            {
                string str11 = encoding.GetString(byteResponseFromPanel);
                if (str11.Contains(strMS9200_3_x))
                    return 0;
                return -2;
            }
            catch (System.Exception aeExceltio)
            {
                return -1;
            }
            finally
            {
                encoding = null;
            }
        }


        /// <summary>
        /// This function will be used to validate the panel type and firware version
        /// </summary>
        /// <param name="byteResponse"></param>
        /// <returns>On Success Function returns 0, or it -1 or -2 will be returned.</returns>
        public int ValidatePanel(byte[] byteResponse)
        {
            // Reads the payload length from bytes 10-11, without the +12 used by fetchDataLength,
            // and decodes that many bytes from 12 as ASCII. It then looks for the text of
            // strMS_9600 or strMS_9200. For either, firmware numbers 20-30 return 1 and 31-40
            // return 3; any other number, or neither text, returns 0. Exceptions return -1.
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            try
            {
                string HexData = "";
                HexData = HexData + Utility.DecToHex(byteResponse[10].ToString());
                HexData = HexData + Utility.DecToHex(byteResponse[11].ToString()).PadLeft(2, '0');
                HexData = Utility.HexToDec(HexData);
                int intLen = System.Convert.ToInt32(HexData);
                int iFirmwareVer = 0;
                string strFirmWare = "";
                int index = 12;
                // A length reaching past the end of the array throws during the copy and returns
                // -1.
                byte[] byPanelType = new byte[intLen];
                for (int m = 0; m < intLen; m++)
                {
                    byPanelType[m] = byteResponse[index++];
                }
                try
                {
                    strFirmWare = encoding.GetString(byPanelType);
                }
                catch (System.Exception aee)
                {
                }
                // Example: an 8-byte payload "AB960025" contains "9600"; characters 4-7 are
                // "0025", so the firmware is 25 and the result is 1.
                if ((strFirmWare.Contains(strMS_9600)))
                {
                    iFirmwareVer = fetchPanelfirmwareVersion(ref strFirmWare, intLen);
                    // 30 meets the first test and returns 1, so the second range in effect starts
                    // at 31.
                    if (iFirmwareVer >= 20 && iFirmwareVer <= 30)
                    {
                        return 1;
                    }
                    else if (iFirmwareVer >= 30 && iFirmwareVer <= 40)
                    {
                        return 3;
                    }
                }
                else if ((strFirmWare.Contains(strMS_9200)))
                {
                    iFirmwareVer = fetchPanelfirmwareVersion(ref strFirmWare, intLen);
                    if (iFirmwareVer >= 20 && iFirmwareVer <= 30)
                    {
                        return 1;
                    }
                    else if (iFirmwareVer >= 30 && iFirmwareVer <= 40)
                    {
                        return 3;
                    }
                }
                return 0;
            }
            catch (System.Exception aeException)
            {
                return -1;
            }
            finally
            {
                encoding = null;
            }
        }

        /// <summary>
        /// This function will be used to get the firmware version of panel.
        /// </summary>
        /// <param name="strFirmWare"></param>
        /// <param name="iDataLength"></param>
        /// <returns></returns>
        private int fetchPanelfirmwareVersion(ref string strFirmWare, int iDataLength)
        {
            // An 8-byte payload takes characters 4-7 and a 10-byte payload characters 6-9, trimmed
            // and parsed as an integer. Other lengths give 0, and unparsable text gives -1.
            try
            {
                string strFromCharacters = "";
                if (iDataLength == 8)
                {
                    strFromCharacters = strFirmWare.Substring(4, 4);
                    try
                    {
                        int intFirmwareSelected = System.Convert.ToInt32(strFromCharacters.Trim());
                        return intFirmwareSelected;
                    }
                    catch (System.Exception aeException)
                    {
                        return -1;
                    }

                }
                else if (iDataLength == 10)
                {
                    strFromCharacters = strFirmWare.Substring(6, 4);
                    try
                    {
                        int intFirmwareSelected = System.Convert.ToInt32(strFromCharacters.Trim());
                        return intFirmwareSelected;
                    }
                    catch (System.Exception aeException)
                    {
                        return -1;
                    }
                }
                return 0;
            }
            catch (System.Exception aeException)
            {
                return -1;
            }
        }

        /// <summary>
        /// This function will be used to map the type codes of panels before version 3.0
        /// </summary>
        /// <param name="iTypeCode"></param>
        /// <returns>Returns the mapped type code</returns>
        internal int Pre_V3_0_UploadTypeCodes(int iTypeCode)
        {
            // 0-16 and anything outside 22-73 are returned unchanged; 22-73 gain 10, so 30 gives
            // 40.
            if (iTypeCode >= 0 && iTypeCode <= 16)
            {
                return iTypeCode;
            }
            else if (iTypeCode >= 22 && iTypeCode <= 73)
            {
                return iTypeCode + 10;
            }

            return iTypeCode;
        }

        /// <summary>
        /// This function will be used to find the number of NFPA signals and device addresses in the database.
        /// </summary>
        /// <param name="byteResponse"></param>
        /// <param name="iPanel"></param>
        /// <param name="udtList"></param>
        /// <returns></returns>
        public int fillNFPAUploads(byte[] byteResponse, int iPanel, ref ArrayList udtList)
        {
            // Starting at byte 29, each record is 10 bytes: two bytes are read as one number
            // (first byte high) and added to udtList as decimal text, then eight are passed over.
            // Values come from bytes 29-30, 39-40, 49-50 and so on. A record cut short throws and
            // returns -1 with earlier values already added. iPanel is not read.
            try
            {
                int index = 0;

                byte[] byteTemp = new byte[2];
                index = 29;
                string hexData;
                while (index < byteResponse.Length)
                {
                    for (int i = 0; i < 2; i++)
                    {
                        byteTemp[i] = byteResponse[index++];
                    }
                    // index moves 2 for the value and 8 more, so each record is 10 bytes wide.
                    index = index + 8;
                    hexData = Utility.GetHexStringFromBytes(byteTemp);
                    hexData = Utility.HexToDec(hexData);
                    udtList.Add(hexData);
                }
                return 0;
            }
            catch (System.Exception aeException)
            {
                return -1;
            }
        }

        /// <summary>
        /// This function will be used to fetch the ROCIT data from the database to the FACP
        /// </summary>
        /// <param name="intCustomerID"></param>
        /// <returns></returns>
        public int GetROCITConfigFACP(int intCustomerID)
        {
            // Like GetFACPForDownload, but loads the data through udtMgr.getROCITDataFromDB.
            try
            {
                int iRetVal = udtMgr.getROCITDataFromDB(intCustomerID, FACPType.FACP, "Saved", ref udtFACP);
                if (iRetVal == 0)
                    return 0;
                return -1;
            }
            catch (System.Exception aeException)
            {
                return -1;
            }
        }


        #endregion

        /// <summary>
        /// This class will be used to perform STL cyclic redundancy check. All functions
        /// declared here will be resolved in the respective DLL's
        /// </summary>
        public class STUtil
        {
            /// <summary>
            /// Native CRC step from STLutil.dll using the stdcall convention. It takes one byte
            /// widened to UInt16 and the running CRC and returns the next value; callers start at 0
            /// and keep the low 16 bits. If the library cannot be loaded, the call throws
            /// DllNotFoundException, which the callers' catch blocks turn into null or false.
            /// </summary>
            [DllImport("STLutil.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern int
            UpdateCrc(UInt16 current_char, Int32 CurrentCrc);

        }

        /// <summary>
        /// Structure to hold the Default values.
        /// </summary>
        public struct Default
        {
            internal string strValDesc;
            internal string strVal;

        }


        #region public data member definitions
        /// <summary>
        /// Member indicates the start of the Data Character in the packet
        /// </summary>
        public const byte DLE = 0x10;

        /// <summary>
        /// Member indicates the start of Data Packet in the packet.
        /// </summary>
        public const byte SOH = 0x01;

        /// <summary>
        /// Member indicates the Positive Acknowledgement from the slave
        /// </summary>
        public const byte ACK = 0x06;

        /// <summary>
        /// Member indicates the Negative Acknowledgement from the slave 
        /// </summary>
        public const byte NAK = 0x15;

        public static int iEventCodeNumber = 1;

        /// <summary>
        /// Static and shared by every instance; parseDetectorData uses values 4, 5 and 6 to cap how
        /// many detectors it reads.
        /// </summary>
        public static int intPanelType;

        public static string strPanelNameForProtocol;

        public static bool optionACS = false;

        public static bool bool40versionFirmware = false;

        public static bool bool42versionFirmware = false;

        public static bool bool43versionFirmware = false;

        public static bool bool50versionFirmware = false;

        public static bool bool51versionFirmware = false;

        /// <summary>
        /// Static: set by loadXML and read by many parsers, so a loadXML call on any instance
        /// changes how every instance parses.
        /// </summary>
        public static int iFirmwareVer_For_Panels;

        /// <summary>
        /// Here it is read by parsePointForloops, for firmware 5 and 6 only.
        /// </summary>
        public static int iCommMode = 0; // 0 for TCP/IP,1 Serial , 2 Lite

        public static bool bADJECTIVE_OR_NOUN = false; // true is for adjective and false is for noun

        /// <summary>
        /// Target of the parsers and source of the builders here. createFACPForUploadDownload
        /// replaces it, and the builders receive it by ref.
        /// </summary>
        public FACP udtFACP;

        public static int iLastPointFilled = 0;

        /// <summary>
        /// Object to hold the device configuration.
        /// </summary>
        public static System.Collections.ArrayList udtDetectorConfiguration;

        /// <summary>
        /// Object to hold the Modules configuration
        /// </summary>
        public static System.Collections.ArrayList udtModulesConfiguration;

        public static bool bIs198PointPanel = false;

        public static bool bIsSerialConnect = false;

        public static bool bIsLiteConnect = false;

        public static bool bIsMNSOverride = false;

        public static int intVERSIONID = 0;

        /// <summary>
        /// CUstomer ID for which protocol is designated.
        /// </summary>
        public static int intCustomerID;

        /// <summary>
        /// Main XML Document.
        /// </summary>
        public static XPathDocument doc;

        /// <summary>
        /// Signifies the M.S 9600 Panel.
        /// </summary>
        private const string strMS_9600 = "9600";

        /// <summary>
        /// Signifies the M.S 9200 Panel.
        /// </summary>
        private const string strMS_9200 = "9200";

        /// <summary>
        /// Signifies the M.S 9050 Panel.
        /// </summary>
        private const string strMS_9050 = "9050";

        /// <summary>
        /// Firmware Version for 9200 3.x Panels.
        /// </summary>
        private const string strMS9200_3_x = "VERSION 03.";

        /// <summary>
        /// This member will be used to identifiy the nous and adjectives in custom data
        /// </summary>
        private const string strUserDefinedTypes = "USER-DEF-";
        #endregion


        #region private data member definitions
        /// <summary>
        /// Module type code shifts for fillFACPWithDeviceInfo40: codes from nMonitorReferenceValue
        /// (32) up to but not including nBellCircuitRefValue (77) drop by 10, and codes from 77 up
        /// drop by 11.
        /// </summary>
        private const int nDisplacementPointIndexAfterMonitor = 10;

        private const int nDisplacementPointIndexAfterBell = 11;

        private const int nBellCircuitRefValue = 77;

        private const int nMonitorReferenceValue = 32;

        /// <summary>
        /// Object to interact with DB
        /// </summary>
        public Honeywell.Zenvefen.PKPlus.Panel.Manager udtMgr = new Manager();
        #endregion

        private char[] padchar = new char[1];

    }

}
