/*
 * Builds outgoing byte packets from the shared FACP settings object (udtFACP) and writes panel
 * replies back into it. It covers system programming, annunciator bus options, option data and
 * event codes. Packet lengths, device counts and version flags come from the XML document in
 * ProtocolManager.doc, found by XPath under CommandID entries; the XML-driven builders allocate a
 * buffer of that length, and a fill routine then writes into it by a running index. Parsers read
 * replies from byte 12 onward, in the same field order as their matching builders, so
 * createAnnBusPacket and parseOptionData must be changed together. Results are status codes (0
 * success, -1 error, -2 null reply) or a null array; the two XML-driven builders also show a
 * message box on failure.
 */
namespace Honeywell.Zenvefen.PKPlus.Communication
{
    using System;
    using System.Text;
    using System.Collections;
    using System.Windows.Forms;
    using Honeywell.Zenvefen.PKPlus.Panel;
    using Honeywell.Zenvefen.PKPlus.Communication;
    using System.Xml.XPath;


    /// <summary>
    /// Replaces the packet builders and parsers of the 6X manager whose byte layout differs.
    /// udtFACP, the connection flags, the firmware level and the event code tables are inherited
    /// members that every method here reads or fills.
    /// </summary>
    public class ProtocolManager9200_7X : ProtocolManager9200_6X
    {
        /// <summary>
        /// One static ASCII encoder shared by the banner and event code code paths; ASCII encoding
        /// turns characters outside 0x00–0x7F into '?', so non-ASCII banner text is sent as '?'
        /// bytes.
        /// </summary>
        private static ASCIIEncoding encoding = new ASCIIEncoding();

        /// <summary>
        /// Passes through whatever createOptionDataPacket returns, so callers get null whenever the
        /// XML lookup or the fill throws.
        /// </summary>
        public override byte[] FormOptionPacket()
        {
          
            //Option pakcet
            byte[] byteArray;
            byteArray = createOptionDataPacket();
            return byteArray;
        }
        /// <summary>
        /// Reads four values of the CommandID whose FuntionCode is 3040, sizes the buffer from
        /// PackLen and hands it to the 9200_70 option builder together with the annunciator count,
        /// the extra-field flag and the extra byte count.
        /// </summary>
        private byte[] createOptionDataPacket()
        {
            int funcRet = 0;
            try
            {
                // Defaults used when the XML has no matching node; a missing PackLen leaves the
                // buffer at zero length.
                int iPacketLength = 0;
                int iExtraByte = 0;
                int iNumberOfAnns = 0;
                Boolean boolVersion = false;
                byte[] byteRequest;

                try
                {
                    // Each lookup below compiles its own XPath expression against the shared
                    // document and reads the text value of the matched element.
                    XPathNavigator nav = ProtocolManager.doc.CreateNavigator();
                    //Get Packet Length
                    string strXPath = "//CommandID[@FuntionCode='3040']/PackLen";
                    XPathExpression xpathExpr1 = nav.Compile(strXPath);
                    XPathNodeIterator nodes = nav.Select(xpathExpr1);
                    // If several nodes match, the loop keeps the last value; if none match, the
                    // default above stays.
                    while (nodes.MoveNext())
                    {
                        XPathNavigator nav2 = nodes.Current.Clone();
                        // Non-numeric text throws FormatException, which the catch below turns
                        // into a message box and a null result.
                        iPacketLength = Convert.ToInt32(nav2.Value);
                    }

                    //Get Number of Anunciator Devices
                    strXPath = "//CommandID[@FuntionCode='3040']/NumberOfAnnDevices";
                    xpathExpr1 = nav.Compile(strXPath);
                    nodes = nav.Select(xpathExpr1);
                    while (nodes.MoveNext())
                    {
                        XPathNavigator nav2 = nodes.Current.Clone();
                        iNumberOfAnns = Convert.ToInt32(nav2.Value);
                    }
                    //Get Version
                    strXPath = "//CommandID[@FuntionCode='3040']/VersionForExtraField";
                    xpathExpr1 = nav.Compile(strXPath);
                    nodes = nav.Select(xpathExpr1);
                    while (nodes.MoveNext())
                    {
                        XPathNavigator nav2 = nodes.Current.Clone();
                        // Convert.ToBoolean accepts only "True" or "False" in any letter case;
                        // text such as "1" throws and the packet is not built.
                        boolVersion = Convert.ToBoolean(nav2.Value);
                    }

                    //Get ExtraBytes
                    strXPath = "//CommandID[@FuntionCode='3040']/extraBytes";
                    xpathExpr1 = nav.Compile(strXPath);
                    nodes = nav.Select(xpathExpr1);
                    while (nodes.MoveNext())
                    {
                        XPathNavigator nav2 = nodes.Current.Clone();
                        iExtraByte = Convert.ToInt32(nav2.Value);
                    }

                    // The buffer length comes only from PackLen; the builder writes into it in
                    // place through the ref parameter.
                    byteRequest = new byte[iPacketLength];
                    PacketConstruction9200_70.create9200OptionPacket(ref byteRequest, ref udtFACP, iNumberOfAnns, boolVersion, iExtraByte);
                    return byteRequest;
                }
                catch (Exception ex)
                {
                    // The exception text is shown to the user before null is returned to the
                    // caller.
                    MessageBox.Show(ex.Message);
                    return null;
                }
            }
            catch (Exception ex)
            {
                int i = funcRet;
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Sizes the system programming buffer from the SystemProg60 PackLen but takes the NAC
        /// count and version flag from the 3010 entry, then fills it with
        /// create9200_7x_SystemPacket. PackLen must cover 75 + 14 × NACs bytes, plus 54 more when
        /// the version flag is true; for example, 2 NACs with the flag need 157 bytes. A shorter
        /// buffer makes the builder throw internally and stop writing.
        /// </summary>
        protected override byte[] createSystemProgrammingDataPacket()
        {
            int funcRet = 0;
            try
            {
                int iPacketLength = 0;
                int iNumberOfNacs = 0;
                Boolean boolVersion = false;
                ArrayList arrBytes = new ArrayList();
                byte[] byteRequest;

                try
                {
                    // Same lookup pattern as the option packet: the last matching node wins, and a
                    // missing node keeps the default.
                    XPathNavigator nav = ProtocolManager.doc.CreateNavigator();
                    //Get Packet Length
                    string strXPath = "//CommandID[@FuntionCode='SystemProg60']/PackLen";
                    XPathExpression xpathExpr1 = nav.Compile(strXPath);
                    XPathNodeIterator nodes = nav.Select(xpathExpr1);
                    while (nodes.MoveNext())
                    {
                        XPathNavigator nav2 = nodes.Current.Clone();
                        iPacketLength = Convert.ToInt32(nav2.Value);
                    }

                    //Get Number Of Nacs
                    strXPath = "//CommandID[@FuntionCode='3010']/NumberOfNacs";
                    xpathExpr1 = nav.Compile(strXPath);
                    nodes = nav.Select(xpathExpr1);
                    while (nodes.MoveNext())
                    {
                        XPathNavigator nav2 = nodes.Current.Clone();
                        iNumberOfNacs = Convert.ToInt32(nav2.Value);
                    }

                    //Get Version
                    strXPath = "//CommandID[@FuntionCode='3010']/Version2andGreater";
                    xpathExpr1 = nav.Compile(strXPath);
                    nodes = nav.Select(xpathExpr1);
                    while (nodes.MoveNext())
                    {
                        XPathNavigator nav2 = nodes.Current.Clone();
                        boolVersion = Convert.ToBoolean(nav2.Value);
                    }

                    // A zero or missing PackLen gives an empty array, so the builder fails on its
                    // first write.
                    byteRequest = new byte[iPacketLength];
                    // The NAC count sets how many 14-byte NAC records are written, so it must not
                    // exceed the length of udtFACP's nacs array.
                    create9200_7x_SystemPacket(ref byteRequest, ref udtFACP, iNumberOfNacs, boolVersion);
                    return byteRequest;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return null;
                }
            }
            catch (Exception ex)
            {
                int i = funcRet;
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        #region New Methods

        /// <summary>
        /// Decodes an event code reply into the primary station's eventCodes (byte 12 = 1, upload)
        /// or the secondary station's (byte 12 = 2, download). Byte 13 is the looper index: 14
        /// yields four-digit hex codes stored in Active only; any other value yields two-character
        /// Active/Restoral pairs. Any other value in byte 12 parses nothing and still returns 0.
        /// The method returns -1 when the looper XML read reports -1 or an exception escapes, and
        /// -2 for a null reply.
        /// </summary>
        public override int parseEventCodeData(byte[] byteResponse)
        {
            try
            {
                // Added to 100..105 in the tests below, so the swapped pair order applies to
                // eventCodes indices 105 through 110.
                int constvalue = 5;
                // Both XML reads run before the null check, so the tables they fill are refreshed
                // even when the reply is null, unless this first read returns -1.
                int iWhichProtocol = XmlReaderPK.readXMLForEventCodeLoopers(ref intEventCodeLoopers);
                if (iWhichProtocol == -1)
                    return -1;


                // Fills intEventCodeInputFromProtocol; its element 1 caps how many codes the
                // download path below stores.
                XmlReaderPK.readXMLForEventCodeUploadDownload70(ref intEventCodeInputFromProtocol, ref intEventCodeSequence);


                int intLooperIndex = 0;
                int intResponseStart = 13; //500 byteresponse
                if (byteResponse == null)
                    return -2;

                // Byte 12 is the first payload byte, the same offset where parseOptionData and
                // parseOptionMessage start reading.
                if (byteResponse[12] == 1)//Upload
                {
                    // int.Parse of the byte's decimal text yields the byte value, 0–255;
                    // intResponseStart moves on to 14, where both string helpers begin.
                    intLooperIndex = int.Parse(byteResponse[intResponseStart++].ToString());

                    if (intLooperIndex == 14)//PC
                    {
                        #region communication format verified Ok
                        // Gives 150 four-character hex strings, or null if the reply is shorter
                        // than 614 bytes. A null array makes the foreach throw outside the
                        // per-item try, so the method returns -1.
                        string[] EventCodeString = GetEventCodesStringArray(byteResponse, 1);
                        int intValidEventCode = 0;
                        foreach (string strRange in EventCodeString)
                        {
                            // A per-item exception, such as intValidEventCode running past the end
                            // of eventCodes, is swallowed and the loop goes on with the next
                            // string.
                            try
                            {
                                if (strRange == null)
                                    continue;
                                // The helper already returns four characters, so padding only
                                // matters for shorter input.
                                string strHexValue = strRange.PadLeft(4, '0');
                                this.udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intValidEventCode++].Active.strFeatureValue = strHexValue;
                            }
                            catch (Exception)
                            {

                            }
                        }
                        // Entries that received nothing this time and are still null are set to
                        // "0000"; entries holding a value from an earlier parse keep it.
                        for (int index = 0; index < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; index++)
                        {
                            if (this.udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[index].Active.strFeatureValue == null)
                                this.udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[index].Active.strFeatureValue = "0000";
                        }
                        #endregion
                    }
                    else //All the remaining looper index from 32-409
                    {//Contact ID
                        // Gives 300 two-character strings followed by 16 null slots; for a short
                        // reply it gives null, the indexing below then throws, and the method
                        // returns -1.
                        string[] ComStringTypes = GetEventCodesStringArrayNoContact(byteResponse, 1);
                        int k = 0;
                        // i walks the strings and k advances only on odd i, so k always equals i /
                        // 2. eventCodes.Length must be at most 158, or ComStringTypes[i] runs past
                        // its 316 slots.
                        for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length * 2; i++)
                        {
                            // For k = 105 to 110 the even string is Active and the odd one
                            // Restoral; for example, i = 210 and 211 give eventCodes[105].Active =
                            // ComStringTypes[210] and Restoral = ComStringTypes[211].
                            if ((k == 100 + constvalue) || (k == 101 + constvalue) || (k == 102 + constvalue) || (k == 103 + constvalue) || (k == 104 + constvalue) || (k == 105 + constvalue))//New loopers
                            {
                                if (i == 0 || (i % 2 == 0))//Active
                                {
                                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[k].Active.strFeatureValue = ComStringTypes[i];
                                }
                                else
                                {
                                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[k].Restoral.strFeatureValue = ComStringTypes[i];
                                    //for mapping with 2 bytes.
                                    k++;
                                }
                            }
                            else//Old looper
                            {
                                // Every other entry takes the reverse order: i = 0 goes to
                                // eventCodes[0].Restoral and i = 1 goes to eventCodes[0].Active.
                                if (i == 0 || (i % 2 == 0))//Restoral
                                {
                                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[k].Restoral.strFeatureValue = ComStringTypes[i];
                                }
                                else//Active
                                {
                                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[k].Active.strFeatureValue = ComStringTypes[i];
                                    k++;
                                }
                            }
                        }
                        // Contact ID entries still null after the loop default to "00" in both
                        // halves, so the station's values are never left null.
                        for (int index = 0; index < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; index++)
                        {
                            if (this.udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[index].Active.strFeatureValue == null)
                                this.udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[index].Active.strFeatureValue = "00";
                            if (this.udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[index].Restoral.strFeatureValue == null)
                                this.udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[index].Restoral.strFeatureValue = "00";
                        }
                    }
                }
                else if (byteResponse[12] == 2)//Download
                {
                    // Same looper byte at offset 13 as in the upload path; the choice between the
                    // two decodings below follows it in the same way.
                    intLooperIndex = int.Parse(byteResponse[intResponseStart++].ToString());
                    if (intLooperIndex == 14)//PC
                    {
                        #region communication format verified Ok
                        // i counts stored codes and doubles as the eventCodes index, so at most
                        // intEventCodeInputFromProtocol[1] secondary codes are written.
                        int i = 0;
                        // One try wraps the whole loop. A null array from a short reply, or an
                        // index past eventCodes, ends the loop silently; the method then applies
                        // the defaults and returns 0, unlike the upload path.
                        try
                        {
                            string[] EventCodeString = GetEventCodesStringArray(byteResponse, 2);
                            foreach (string strRange in EventCodeString)
                            {
                                if (i == intEventCodeInputFromProtocol[1])
                                {
                                    break;
                                }
                                if (strRange == null)
                                {
                                    continue;
                                }
                                string strHexValue = strRange.PadLeft(4, '0');
                                this.udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i++].Active.strFeatureValue = strHexValue;
                            }
                        }
                        catch (Exception)
                        {
                            int iTemp = i;
                        }
                        // Secondary entries left null become "0000", as in the upload branch.
                        for (int index = 0; index < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; index++)
                        {
                            if (this.udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[index].Active.strFeatureValue == null)
                                this.udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[index].Active.strFeatureValue = "0000";
                        }
                        #endregion
                    }
                    else //All the remaining looper index from 32-409
                    {//Contact ID
                        // Same pairing rule as the upload branch, written to
                        // secondaryCentralStation; the loop bound is taken from the primary
                        // station's eventCodes length.
                        string[] ComStringTypes = GetEventCodesStringArrayNoContact(byteResponse, 2);
                        int k = 0;
                        for (int i = 0; i < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length * 2; i++)
                        {
                            if ((k == 100 + constvalue) || (k == 101 + constvalue) || (k == 102 + constvalue) || (k == 103 + constvalue) || (k == 104 + constvalue) || (k == 105 + constvalue))
                            {
                                if (i == 0 || (i % 2 == 0))//Active
                                {
                                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[k].Active.strFeatureValue = ComStringTypes[i];
                                }
                                else
                                {
                                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[k].Restoral.strFeatureValue = ComStringTypes[i];
                                    //for mapping with 2 bytes.
                                    k++;
                                }
                            }
                            else
                            {
                                if (i == 0 || (i % 2 == 0))//Restoral
                                {
                                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[k].Restoral.strFeatureValue = ComStringTypes[i];
                                }
                                else//Active
                                {
                                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[k].Active.strFeatureValue = ComStringTypes[i];
                                    k++;
                                }
                            }
                        }
                        for (int index = 0; index < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; index++)
                        {
                            if (this.udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[index].Active.strFeatureValue == null)
                                this.udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[index].Active.strFeatureValue = "00";
                            if (this.udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[index].Restoral.strFeatureValue == null)
                                this.udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[index].Restoral.strFeatureValue = "00";
                        }
                    }
                }
                // Also reached when byte 12 is neither 1 nor 2, with nothing parsed.
                return 0;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }
        /// <summary>
        /// Reads 150 groups of four bytes starting at offset 14 (bytes 14 to 613) as ASCII text and
        /// splits each group into two two-character strings; for example, bytes '3','1','0','2'
        /// become "31" and "02". Both branches start at 14, so the parameter does not change the
        /// result. A reply shorter than 614 bytes throws inside the loop and null is returned.
        /// </summary>
        public override string[] GetEventCodesStringArrayNoContact(byte[] EventCode, int intCommunicationCount) //First 2 bytes PC's Event Code
        {
            string[] strRange = new string[(150)];
            int intResponseStart = 14;
            if (intCommunicationCount == 1)//PC
            {
                intResponseStart = 14;
            }
            else //SC
            {
                intResponseStart = 14;
            }
            try
            {
                int intCount = 0;
                for (int outputCount = 0; outputCount < (150); outputCount++)
                {
                    byte[] bytearray = new byte[4];
                    for (int z = 0; z < 4; z++)
                    {
                        bytearray[z] = EventCode[intResponseStart++];
                    }

                    // ASCII decoding gives one character per byte, so each string has exactly four
                    // characters and the Substring calls below stay in range.
                    strRange[intCount++] = encoding.GetString(bytearray);
                }

                // Room for 150 pairs plus 16 spare slots; the spare slots stay null.
                int intArraySize = (150) * 2 + 16;
                string[] intEventCode = new string[intArraySize];
                int intEventCodeCount = 0;
                for (int i = 0; i < intCount; i++)
                {
                    intEventCode[intEventCodeCount++] = strRange[i].Substring(0, 2);
                    intEventCode[intEventCodeCount++] = strRange[i].Substring(2, 2);

                }

                return intEventCode;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads the same 150 four-byte groups from offset 14, drops the first two bytes of each
        /// group and writes the last two as uppercase hex, two digits each; for example, 00 00 1A
        /// 05 gives "1A05". The parameter does not change the start offset. Returns null if the
        /// reply is shorter than 614 bytes.
        /// </summary>
        public override string[] GetEventCodesStringArray(byte[] EventCode, int intCommunicationCount) //First 2 bytes PC's Event Code
        {
            string[] strRange = new string[150];
            int intResponseStart = 14;
            if (intCommunicationCount == 1)//PC
            {
                intResponseStart = 14;
            }
            else //SC
            {
                intResponseStart = 14;
            }

            try
            {
                for (int i = 0; i < 150; i++)
                {

                    byte[] bytearray = new byte[2];

                    // intResponseStart advances four times per group, keeping the groups aligned
                    // even though only positions 2 and 3 are kept.
                    for (int outputCount = 0; outputCount < 4; outputCount++)
                    {
                        if (outputCount == 0 || outputCount == 1)//First 2 byte ignore
                        {
                            intResponseStart++;
                            continue;
                        }
                        else
                            bytearray[outputCount - 2] = EventCode[intResponseStart++];
                    }

                    string strFirstChar = "";
                    string strSecondChar = "";
                    // ToString("X") drops leading zeros, so a byte such as 0x05 becomes "5" and is
                    // padded to "05".
                    strFirstChar = bytearray[0].ToString("X");
                    if (strFirstChar.Length != 2)
                        strFirstChar = strFirstChar.PadLeft(2, '0');
                    strSecondChar = bytearray[1].ToString("X");
                    if (strSecondChar.Length != 2)
                        strSecondChar = strSecondChar.PadLeft(2, '0');

                    strRange[i] = "";
                    strRange[i] = strFirstChar + strSecondChar;
                }
                return strRange;
            }
            catch (Exception ex)
            {
                return null;
            }
           
        }

        /// <summary>
        /// Writes the system programming layout by a running index. The order is: two zeros, AC
        /// loss delay, 14 bytes per NAC, three relay types, zone 97–99 options, timers, trouble
        /// options, clock and daylight settings, Canadian option, banner type, two 21-byte banner
        /// fields, three communication formats, then 54 more bytes if boolVersion is true. That
        /// totals 75 + 14 × intNACs bytes, or 129 + 14 × intNACs with boolVersion; for example, 3
        /// NACs give 117 or 171. A setting that fails to parse or exceeds 255, or a buffer that is
        /// too short, throws; the method then returns -1 with the buffer partly written.
        /// </summary>
        public static int create9200_7x_SystemPacket(ref byte[] byteRequest, ref FACP udtFACP, int intNACs, bool boolVersion)
        {
            int index = 0;
            int intValue = 0;
            byte[] byteTextValue = new byte[20];
            try
            {
                // Bytes 0 and 1 are always zero.
                byteRequest[index++] = System.Convert.ToByte(0x00);
                byteRequest[index++] = System.Convert.ToByte(0x00);
                //[2] - AC Power Delay
                intValue = int.Parse(udtFACP.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValue);
                byteRequest[index++] = System.Convert.ToByte(intValue);
                // Each NAC record has nine option bytes followed by five zone bytes and starts at
                // 3 + 14 × intCount; for example, NAC 1 starts at offset 17.
                for (int intCount = 0; intCount < intNACs; intCount++)
                {
                    // Convert.ToByte parses the decimal text, so each option must be a number from
                    // 0 to 255.
                    byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[intCount].nACEnabled.strFeatureValue);
                    byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[intCount].silenceable.strFeatureValue);
                    byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[intCount].oneminuteSilenceInhibit.strFeatureValue);
                    byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[intCount].autoSilence.strFeatureValue);
                    byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[intCount].coding.strFeatureValue);
                    byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[intCount].typeCode.strFeatureValue);
                    byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[intCount].synchronizationType.strFeatureValue);
                    byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[intCount].nACMNSOverride.strFeatureValue);
                    byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.nacs[intCount].nACMNSActivate.strFeatureValue);

                    // An empty zone string is sent as 0xFF; a null one throws on .Length and the
                    // method returns -1.
                    if (udtFACP.systemConfigData.inputOutput.nacs[intCount].zone1.strFeatureValue.Length > 0)
                    {
                        intValue = int.Parse(udtFACP.systemConfigData.inputOutput.nacs[intCount].zone1.strFeatureValue);
                        byteRequest[index++] = System.Convert.ToByte(intValue);
                    }
                    else
                        byteRequest[index++] = 0xFF;

                    if (udtFACP.systemConfigData.inputOutput.nacs[intCount].zone2.strFeatureValue.Length > 0)
                    {
                        intValue = int.Parse(udtFACP.systemConfigData.inputOutput.nacs[intCount].zone2.strFeatureValue);
                        byteRequest[index++] = System.Convert.ToByte(intValue);
                    }
                    else
                        byteRequest[index++] = 0xFF;

                    if (udtFACP.systemConfigData.inputOutput.nacs[intCount].zone3.strFeatureValue.Length > 0)
                    {
                        intValue = int.Parse(udtFACP.systemConfigData.inputOutput.nacs[intCount].zone3.strFeatureValue);
                        byteRequest[index++] = System.Convert.ToByte(intValue);
                    }
                    else
                        byteRequest[index++] = 0xFF;

                    if (udtFACP.systemConfigData.inputOutput.nacs[intCount].zone4.strFeatureValue.Length > 0)
                    {
                        intValue = int.Parse(udtFACP.systemConfigData.inputOutput.nacs[intCount].zone4.strFeatureValue);
                        byteRequest[index++] = System.Convert.ToByte(intValue);
                    }
                    else
                        byteRequest[index++] = 0xFF;

                    if (udtFACP.systemConfigData.inputOutput.nacs[intCount].zone5.strFeatureValue.Length > 0)
                    {
                        intValue = int.Parse(udtFACP.systemConfigData.inputOutput.nacs[intCount].zone5.strFeatureValue);
                        byteRequest[index++] = System.Convert.ToByte(intValue);
                    }
                    else
                        byteRequest[index++] = 0xFF;
                }

                // Exactly three relays are written, whatever the relays array length. At firmware
                // level 1, relay type 10 is sent as 0 for the first relay and as 1 for the third;
                // the second relay is sent unchanged.
                for (int SwithCount = 0; SwithCount < 3; SwithCount++)
                {
                    intValue = int.Parse(udtFACP.systemConfigData.inputOutput.relays[SwithCount].relayType.strFeatureValue);
                    if (iFirmwareVer_For_Panels == 1 && SwithCount == 0)
                    {
                        if (intValue == 10)
                            intValue = 0;
                    }
                    if (iFirmwareVer_For_Panels == 1 && SwithCount == 2)
                    {
                        if (intValue == 10)
                            intValue = 1;
                    }
                    byteRequest[index++] = System.Convert.ToByte(intValue);
                }
                //[ZONE97] - Zone 97 PAS Enabled
                byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValue);
                //[ZONE98] - Zone 98 Pre Signal
                byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue);

                //[ZONE99] - 1=Two Stages
                byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue);
                //Zone99 N/A, Alarm Pre-signal
                byteRequest[index++] = System.Convert.ToByte(0x00);
                byteRequest[index++] = System.Convert.ToByte(0x00);

                //[PAS DELAYS] Positive Alarm Sequence Timers
                intValue = int.Parse(udtFACP.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValue);
                byteRequest[index++] = System.Convert.ToByte(intValue);

                //[PRE-SIGNAL DELAYS] Pre-signal timers
                intValue = int.Parse(udtFACP.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValue);
                byteRequest[index++] = System.Convert.ToByte(intValue);

                //[SYSTEM] AC Power Delay
                intValue = int.Parse(udtFACP.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValue);
                // The AC loss delay is written a second time here, in addition to byte 2.
                byteRequest[index++] = System.Convert.ToByte(intValue);

                //[SIGNAL SILENCE INHIBIT DELAY]  Signal Silence Inhibit Timer
                intValue = int.Parse(udtFACP.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValue);
                byteRequest[index++] = System.Convert.ToByte(intValue);

                byteRequest[index++] = System.Convert.ToByte(0x00);

                //[TROUBLE REMINDER] Trouble Reminder
                byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValue);

                //[TROUBLE CALL LIMIT] 
                if (iFirmwareVer_For_Panels == 1 || iFirmwareVer_For_Panels == 3)
                {
                    intValue = System.Convert.ToInt32(udtFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue);
                    byteRequest[index++] = System.Convert.ToByte(intValue);
                }
                else
                {
                    // Firmware levels other than 1 and 3 always send a fixed limit of 10.
                    byteRequest[index++] = 0x0A;
                }
                //[PAS DELAYS] Waterflow Device Silenceable
                byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValue);
                //[MANUAL NOTIFICATION APPLIANCE SILENCE OVERRIDE]
                byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValue);

                // Constant byte not taken from any setting.
                byteRequest[index++] = 0x68;

                //Clock Format
                byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.clockFormat.strFeatureValue);


                //Daylight Start Month
                byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValue);

                //Daylight End Month
                byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValue);

                //Daylight start week
                byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValue);

                //Daylight end week
                byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValue);

                //Daylight enable
                byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValue);

                byteRequest[index++] = 0x00;

                //[CANADIAN OPTION]
                if (udtFACP.intRevisionID == 5 || udtFACP.intRevisionID == 6)
                {
                    // Only revision IDs 5 and 6 send the Canadian option, and only when it is
                    // non-empty; every other case sends 0.
                    if (udtFACP.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue != null && udtFACP.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue.Length > 0)
                        byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue);
                    else
                        byteRequest[index++] = 0x00;
                }
                else
                    byteRequest[index++] = 0x00;

                // bannerType must parse as a byte; the two text blocks below compare it with the
                // exact string "1".
                byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue);

                // When banner type is "1" and the text is not empty, exactly 20 encoded bytes are
                // copied. Text shorter than 20 characters is padded with spaces.
                // Otherwise 20 spaces are sent. Each 20-byte field is followed by a 0 byte.
                byteTextValue = encoding.GetBytes(udtFACP.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue);
                // A null bannerText1 makes GetBytes throw, so the whole packet fails with -1.
                if (byteTextValue.Length != 0 && udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue == "1")
                {
                    for (int intCount = 0; intCount < 20; intCount++)
                    {
                        byteRequest[index++] = intCount < byteTextValue.Length ? byteTextValue[intCount] : (byte)' ';
                    }
                }
                else
                {
                    for (int intCount = 0; intCount < 20; intCount++)
                    {
                        Byte[] buffer = new Byte[1];
                        buffer = encoding.GetBytes(" ");
                        byteRequest[index++] = buffer[0];
                    }
                }
                byteRequest[index++] = 0x00;

                // Same 20-byte rule as the first line, also gated on bannerType being "1".
                byteTextValue = encoding.GetBytes(udtFACP.systemConfigData.generalSystemSettings.bannerText2.strFeatureValue);

                if (byteTextValue.Length != 0 && udtFACP.systemConfigData.generalSystemSettings.bannerType.strFeatureValue == "1")
                {
                    for (int intCount = 0; intCount < 20; intCount++)
                    {
                        byteRequest[index++] = intCount < byteTextValue.Length ? byteTextValue[intCount] : (byte)' ';
                    }
                }
                else
                {
                    for (int intCount = 0; intCount < 20; intCount++)
                    {
                        Byte[] buffer = new Byte[1];
                        buffer = encoding.GetBytes(" ");
                        byteRequest[index++] = buffer[0];
                    }
                }
                byteRequest[index++] = 0x00;



                // Each station's format passes through
                // PacketConstruction9600_6X.checkEventCodeInSystemProg, and that method's result
                // is what is sent.
                intValue = int.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                intValue = PacketConstruction9600_6X.checkEventCodeInSystemProg(intValue);
                byteRequest[index++] = System.Convert.ToByte(intValue);

                intValue = int.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                intValue = PacketConstruction9600_6X.checkEventCodeInSystemProg(intValue);
                byteRequest[index++] = System.Convert.ToByte(intValue);


                intValue = int.Parse(udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.communictaionFormat.strFeatureValue);
                intValue = PacketConstruction9600_6X.checkEventCodeInSystemProg(intValue);
                byteRequest[index++] = System.Convert.ToByte(intValue);

                // The extended tail is 54 bytes: 50 zeros, the two loop styles, then the node mode
                // enable and address.
                if (boolVersion)
                {
                    for (int i = 0; i < 30; i++)
                    {
                        byteRequest[index++] = System.Convert.ToByte(0x00);
                    }
                    //1A
                    for (int i = 0; i < 20; i++)
                    {
                        byteRequest[index++] = System.Convert.ToByte(0x00);
                    }
                    //1D - Click On Activate during Pre Signal
                    byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValue);
                    //1E - Click On Restore during Pre Signal
                    byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.generalSystemSettings.loop2style.strFeatureValue);

                    // The node fields come from liteConnect unless both bIsLiteConnect and
                    // bIsSerialConnect are true, in which case two zeros are sent.
                    if ((!bIsLiteConnect) || !bIsSerialConnect)
                    {
                        //1F - Stay On Until Authorized User Resets
                        byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.liteConnect.NodeModeEnable.strFeatureValue);

                        if (udtFACP.systemConfigData.liteConnect.NodeModeAddress.strFeatureValue != null)
                        {
                            // A node address of "255", or a null one, is sent as 0.
                            if (udtFACP.systemConfigData.liteConnect.NodeModeAddress.strFeatureValue == "255")
                                byteRequest[index++] = 0x00;
                            else
                                byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.liteConnect.NodeModeAddress.strFeatureValue);
                        }
                        else
                            byteRequest[index++] = 0x00;
                    }
                    else
                    {
                        byteRequest[index++] = 0x00;
                        byteRequest[index++] = 0x00;
                    }
                }

                return 0;
            }
            catch (Exception e)
            {
                return -1;
            }
        }

        /// <summary>
        /// Fills the annunciator bus layout that parseOptionData reads back. It writes 14 option
        /// bytes, the secondary bus enable, a packed LED option byte, then per-address blocks for
        /// the primary and secondary annunciators: IO, LED, relay pairs and address type. The
        /// per-address count M is annAddress.Length / 4 for both lists, and each relay slot takes
        /// two bytes. Returns -1 if any setting fails to convert or the buffer is too small.
        /// </summary>
        public override int createAnnBusPacket(ref byte[] byteRequest)
        {
            int index = 0;
            // The string "1" against which the node mode and secondary bus settings are compared
            // below.
            string strFeatureValue = "1";
            int intDecimal = 0;
            try
            {

                byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue);
                byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue);
                byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue);
                byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue);
                byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue);
                byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue);
                byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue);
                byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue);
                byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue);
                byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue);
                byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue);
                byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue);
                byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue);
                byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue);
                // Over a serial connection the secondary bus byte is 0. Otherwise it is always 1
                // when node mode is enabled, since both inner branches send 1, and the stored
                // SecondaryAnnBusEnable when node mode is off.
                if (bIsSerialConnect)
                    byteRequest[index++] = 0x00;//Secondary ann
                else
                {
                    if (udtFACP.systemConfigData.liteConnect.NodeModeEnable.strFeatureValue == strFeatureValue)
                    {
                        if (udtFACP.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue == strFeatureValue)
                        {
                            byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue);
                        }
                        else
                        {
                            byteRequest[index++] = System.Convert.ToByte("1");
                        }
                    }
                    else
                    {
                        byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue);
                    }
                }

                //Formulate the packet with lsb
                string strValue = "";
                // The three flags are joined as binary digits, silence first, so silence is bit 2,
                // lamp test bit 1 and piezo bit 0; parseOptionData tests these same bits. For
                // example, "1","0","1" gives "101" = 5.
                strValue += udtFACP.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue;
                strValue += udtFACP.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue;
                strValue += udtFACP.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue;

                intDecimal = Utility.BaseToDecimal(strValue, 2);
                byteRequest[index++] = System.Convert.ToByte(intDecimal);

                // M bytes of primary IO values; a null value is sent as 0.
                for (int intCount = 0; intCount < udtFACP.systemConfigData.annBus.annAddress.Length / 4; intCount++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[intCount].annIO.annIO.strFeatureValue == null)
                        byteRequest[index++] = 0x00;
                    else
                        byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[intCount].annIO.annIO.strFeatureValue);
                }
                // The secondary loops index secondaryaAnnAddress with the primary count, so the
                // secondary array needs at least annAddress.Length / 4 entries.
                for (int intCount = 0; intCount < udtFACP.systemConfigData.annBus.annAddress.Length / 4; intCount++)
                {
                    if (udtFACP.systemConfigData.annBus.secondaryaAnnAddress[intCount].annIO.annIO.strFeatureValue == null)
                        byteRequest[index++] = 0x00;
                    else
                        byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.secondaryaAnnAddress[intCount].annIO.annIO.strFeatureValue);
                }
                for (int intCount = 0; intCount < udtFACP.systemConfigData.annBus.annAddress.Length / 4; intCount++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[intCount].annLED.strFeatureValue == null)
                        byteRequest[index++] = 0x00;
                    else
                        byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[intCount].annLED.strFeatureValue);
                }
                for (int intCount = 0; intCount < udtFACP.systemConfigData.annBus.annAddress.Length / 4; intCount++)
                {
                    if (udtFACP.systemConfigData.annBus.secondaryaAnnAddress[intCount].annLED.strFeatureValue == null)
                        byteRequest[index++] = 0x00;
                    else
                        byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.secondaryaAnnAddress[intCount].annLED.strFeatureValue);
                }
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
                {
                    // The relay count per address comes from entry 0, so every address must have
                    // at least as many relays as annAddress[0].
                    for (int j = 0; j < udtFACP.systemConfigData.annBus.annAddress[0].annRelay.Length; j++)
                    {
                        // The first byte of each relay pair is always 0; parseOptionData skips
                        // this byte.
                        byteRequest[index++] = 0x00;
                        if (udtFACP.systemConfigData.annBus.annAddress[i].annRelay[j].annStatus.strFeatureValue == null)
                            byteRequest[index++] = 0x00;
                        else
                        {
                            try
                            {
                                int intValue = Convert.ToInt32(udtFACP.systemConfigData.annBus.annAddress[i].annRelay[j].annStatus.strFeatureValue);
                                // Status is offset by 3 on the wire; for example, "2" is sent as
                                // 5, and parseOptionData subtracts 3.
                                intValue = intValue + 3;
                                byteRequest[index] = System.Convert.ToByte(intValue);
                                index++;
                            }
                            catch (Exception ex)
                            {
                                // A non-numeric status, or one whose sum falls outside 0–255, is
                                // sent as 0x13 instead of failing the packet.
                                byteRequest[index++] = 0x13;//Unknown
                            }
                        }
                    }
                }
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
                {
                    for (int j = 0; j < udtFACP.systemConfigData.annBus.secondaryaAnnAddress[0].annRelay.Length; j++)
                    {
                        byteRequest[index++] = 0x00;
                        if (udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annRelay[j].annStatus.strFeatureValue == null)
                            byteRequest[index++] = 0x00;
                        else
                        {
                            try
                            {
                                int intValue = Convert.ToInt32(udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annRelay[j].annStatus.strFeatureValue);
                                intValue = intValue + 3;
                                byteRequest[index] = System.Convert.ToByte(intValue);
                                index++;
                            }
                            catch (Exception ex)
                            {
                                byteRequest[index++] = 0x13;//Unknown
                            }
                        }
                    }
                }

                // Address types follow the relay blocks, M primary bytes then M secondary bytes; a
                // null type is sent as 0.
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue == null)
                        byteRequest[index++] = 0x00;
                    else
                    {
                        byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue);
                    }
                }
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
                {
                    // At secondary address 7, when both lite and serial connections are flagged
                    // and the type is "8", type 0 is sent instead.
                    if (i == 7)
                    {
                        if (bIsLiteConnect && bIsSerialConnect)
                        {
                            if (udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue == "8")
                            {
                                byteRequest[index++] = 0x00;
                                continue;
                            }
                        }
                    }

                    if (udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue == null)
                        byteRequest[index++] = 0x00;
                    else
                    {
                        byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue);
                    }
                }
                return 0;
            }
            catch (Exception e)
            {
                return -1;
            }
        }
        /// <summary>
        /// If ProtocolManager.optionACS is set, the method clears it and parses the reply as an
        /// option message instead, so the flag affects exactly one call. Otherwise it reads the
        /// annunciator bus layout from byte 12, in the order createAnnBusPacket writes it, and
        /// stores each byte as decimal text. Unlike the builder, the secondary loops use
        /// secondaryaAnnAddress.Length / 4. Returns -2 for a null reply and -1 if the reply is too
        /// short.
        /// </summary>
        public override int parseOptionData(byte[] byteResponse)
        {
            try
            {
                if (ProtocolManager.optionACS)
                {
                    ProtocolManager.optionACS = false;
                    return parseOptionMessage(byteResponse);
                }

                int intResponseStart = 12;
                if (byteResponse == null)
                    return -2;
                int intValue = 0;
                string strFeatureValue = "";
                byte[] inputBytes = new byte[1];


                // Each byte is stored as its decimal text, which the builder later parses back
                // with Convert.ToByte.
                udtFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue = byteResponse[intResponseStart++].ToString();

                udtFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue = byteResponse[intResponseStart++].ToString();

                udtFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue = byteResponse[intResponseStart++].ToString();

                udtFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue = byteResponse[intResponseStart++].ToString();

                udtFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue = byteResponse[intResponseStart++].ToString();

                udtFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue = byteResponse[intResponseStart++].ToString();

                // int.Parse of the byte's text gives back the byte value, so the timer is stored
                // in the same decimal form as the other fields.
                intValue = int.Parse(byteResponse[intResponseStart++].ToString());
                udtFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue = intValue.ToString();

                udtFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue = byteResponse[intResponseStart++].ToString();

                udtFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue = byteResponse[intResponseStart++].ToString();

                udtFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue = byteResponse[intResponseStart++].ToString();

                udtFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue = byteResponse[intResponseStart++].ToString();

                udtFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue = byteResponse[intResponseStart++].ToString();

                udtFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue = byteResponse[intResponseStart++].ToString();

                udtFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue = byteResponse[intResponseStart++].ToString();

                udtFACP.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue = byteResponse[intResponseStart++].ToString();
                // The LED option byte is converted to hex text and back to decimal text before the
                // bit tests below.
                inputBytes[0] = byteResponse[intResponseStart++];
                strFeatureValue = Utility.GetHexStringFromBytes(inputBytes);
                strFeatureValue = Utility.HexToDec(strFeatureValue);

                intValue = System.Convert.ToInt32(strFeatureValue);
                // Bit 0 is piezo, bit 1 lamp test and bit 2 silence; for example, 5 sets piezo and
                // silence to "1" and lamp test to "0".
                if ((intValue & 1) > 0)
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue = "1";
                }
                else
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue = "0";
                }

                if ((intValue & 2) > 0)
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue = "1";
                }
                else
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue = "0";
                }

                if ((intValue & 4) > 0)
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue = "1";
                }
                else
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue = "0";
                }

                for (int intCount = 0; intCount < udtFACP.systemConfigData.annBus.annAddress.Length / 4; intCount++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[intCount].annIO.annIO.strFeatureValue = byteResponse[intResponseStart++].ToString();
                }
                for (int intCount = 0; intCount < udtFACP.systemConfigData.annBus.secondaryaAnnAddress.Length / 4; intCount++)
                {
                    udtFACP.systemConfigData.annBus.secondaryaAnnAddress[intCount].annIO.annIO.strFeatureValue = byteResponse[intResponseStart++].ToString();
                }

                for (int intCount = 0; intCount < udtFACP.systemConfigData.annBus.annAddress.Length / 4; intCount++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[intCount].annLED.strFeatureValue = byteResponse[intResponseStart++].ToString();
                }
                for (int intCount = 0; intCount < udtFACP.systemConfigData.annBus.secondaryaAnnAddress.Length / 4; intCount++)
                {
                    udtFACP.systemConfigData.annBus.secondaryaAnnAddress[intCount].annLED.strFeatureValue = byteResponse[intResponseStart++].ToString();
                }
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
                {
                    for (int j = 0; j < udtFACP.systemConfigData.annBus.annAddress[0].annRelay.Length; j++)
                    {
                        intResponseStart++;//LED flash or solid
                        intValue = System.Convert.ToInt32(byteResponse[intResponseStart++].ToString());
                        // Undoes the +3 offset the builder adds; for example, 5 becomes "2" and a
                        // 0 byte becomes "-3".
                        intValue = intValue - 3;
                        udtFACP.systemConfigData.annBus.annAddress[i].annRelay[j].annStatus.strFeatureValue = intValue.ToString();
                    }
                }
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
                {
                    for (int j = 0; j < udtFACP.systemConfigData.annBus.secondaryaAnnAddress[0].annRelay.Length; j++)
                    {
                        intResponseStart++;
                        intValue = System.Convert.ToInt32(byteResponse[intResponseStart++].ToString());
                        intValue = intValue - 3;
                        udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annRelay[j].annStatus.strFeatureValue = intValue.ToString();
                    }
                }

                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 4; i++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue = byteResponse[intResponseStart++].ToString();
                }
                for (int i = 0; i < udtFACP.systemConfigData.annBus.secondaryaAnnAddress.Length / 4; i++)
                {
                    udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue = byteResponse[intResponseStart].ToString();
                    intResponseStart = intResponseStart + 1;
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }
       

        #endregion

        /// <summary>
        /// Fills a fixed 602-byte buffer for the event code selected by
        /// ProtocolManager.iEventCodeNumber and returns it only when the builder reports 0; any
        /// other status gives null.
        /// </summary>
        public override byte[] FormEventCodePacket()
        {
            byte[] byteArray = new byte[602];
            int funcRet = PacketConstruction9200_70.create9200_70_EventCodePacket(ref byteArray, ref udtFACP, ProtocolManager.iEventCodeNumber);

            if (funcRet == 0)
            {
                return byteArray;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Reads the option message from byte 12: the PC/printer flag, printer baud, one skipped
        /// byte, terminal mode, ACS mode and UDACT flag, then 32 annunciator installed flags at
        /// bytes 18 to 49, each stored as decimal text. The reply must be at least 50 bytes and
        /// annunciators must have at least 32 entries, or -1 is returned; a null reply gives -2.
        /// </summary>
        public override int parseOptionMessage(byte[] byteResponse)
        {
            try
            {
                int intResponseStart = 12;
                if (byteResponse == null)
                    return -2;
                udtFACP.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValue = byteResponse[intResponseStart++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.printerBaud.strFeatureValue = byteResponse[intResponseStart++].ToString();

                //Remap all index pointers
                intResponseStart++;

                udtFACP.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValue = byteResponse[intResponseStart++].ToString();

                udtFACP.systemConfigData.optionalModules.acsModeEnabled.strFeatureValue = byteResponse[intResponseStart++].ToString();

                udtFACP.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValue = byteResponse[intResponseStart++].ToString();

                // The count is fixed at 32, whatever the annunciators array length.
                for (int intCount = 0; intCount < 32; intCount++)
                {
                    udtFACP.systemConfigData.optionalModules.annunciators[intCount].installed.strFeatureValue = byteResponse[intResponseStart++].ToString();

                }

                // Moves past one more byte; nothing after it is read.
                intResponseStart++;

                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        }
}
