/*
 * Moves event-code, annunciator-bus, zone, system and panel-status settings between the panel
 * model udtFACP and the byte packets sent to or read from the panel. The Form/create methods fill
 * a new byte array from the model, mostly through PacketConstruction9050_4x or the static
 * createAnnBusPacket, and return null when building fails. The parse methods read a response from
 * a fixed or XML-configured offset and store each value back into the model as a string.
 * Event-code parsing depends on shared state: the static ProtocolManager.iFirmwareVer_For_Panels
 * selects counts and skipped positions. The inherited arrays filled through XmlReaderPK give the
 * byte ranges and target slots, so parseEventCodeData must load them before it calls
 * GetEventCodesStringArray.
 */
using Honeywell.Zenvefen.PKPlus.Panel;
using System;
using System.Xml.XPath;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// Overrides the 3x protocol manager's packet building and parsing. It works on the inherited
    /// udtFACP model, the doc XML document and the intEventCode* arrays set up by XmlReaderPK.
    /// </summary>
    public class ProtocolManager9050_4x : ProtocolManager9050_3x
    {
        public override byte[] FormEventCodePacket()
        {
            return createEventCodeDataPacket();
        }

        /// <summary>
        /// Allocates a 603-byte request and lets PacketConstruction9050_4x fill it from udtFACP.
        /// Any nonzero result code becomes null for the caller.
        /// </summary>
        private byte[] createEventCodeDataPacket()
        {
            byte[] bRequest = new byte[603];

            int intResult = PacketConstruction9050_4x.create9050EventCodePacket(ref bRequest, ref udtFACP);

            if (intResult == 0)
            {
                return bRequest;
            }
            else
                return null;

        }

        /// <summary>
        /// Builds the system programming request in a buffer of 267 bytes filled by
        /// PacketConstruction9050_4x.create9050SystemPacket. Any exception during the lookup or the
        /// fill returns null instead of a partial packet.
        /// </summary>
        protected override byte[] createSystemProgrammingDataPacket()
        {
            try
            {
                int intDataPacketLength = 0;

                XPathNavigator xNavigatorData;

                xNavigatorData = doc.CreateNavigator();

                string xPathData = "//CommandID[@FuntionCode='3010']/PackLen";


                XPathExpression expressData = xNavigatorData.Compile(xPathData);

                //Execute xpath
                XPathNodeIterator iteratorData = xNavigatorData.Select(expressData);

                byte[] bResponce;
                while (iteratorData.MoveNext())
                {
                    XPathNavigator nav2Data = iteratorData.Current.Clone();
                    intDataPacketLength = Convert.ToInt32(nav2Data.Value);
                }

                intDataPacketLength = 267;

                bResponce = new byte[intDataPacketLength];

                PacketConstruction9050_4x.create9050SystemPacket(ref bResponce, ref udtFACP);

                return bResponce;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns -1 when the looper ranges can't be read from XML, -2 for a null response, and
        /// otherwise 0 after filling the event codes of both central stations. Each station's
        /// format is chosen by its own format byte. When that byte is 14, each event code carries a
        /// single four-character alarm code. Any other value means the entries come as
        /// two-character restoral/alarm pairs.
        /// </summary>
        public override int parseEventCodeData(byte[] byteResponse)
        {
            int intResult = XmlReaderPK.readXMLForEventCodeLoopers(ref intEventCodeLoopers);
            if (intResult == -1)
                return -1;

            // Fills intEventCodeInputFromProtocol and intEventCodeSequence. Element [1] of the
            // first is the number of codes per station, and each sequence entry is the 1-based
            // eventCodes slot that the next parsed code is written to.
            XmlReaderPK.readXMLForEventCodeUploadDownload(ref intEventCodeInputFromProtocol, ref intEventCodeSequence);

            int intPositionInByteResponse = 0;
            // Bytes 12 and 13 are the format bytes for the primary and secondary station, read in
            // that order.
            int iByteIndex = 12;

            // The XML reads above still run when the response is null, so the shared arrays are
            // refreshed even on this -2 path.
            if (byteResponse == null)
                return -2;

            // Only the pair format uses this count. It stays 0 for any firmware not listed below,
            // so for those panels the pair loops don't run at all.
            int intNoOfEventCodes = 0;

            if (ProtocolManager.iFirmwareVer_For_Panels == (int)FIRMWARE_VER._9200)
            {
                intNoOfEventCodes = 96;
            }
            else if (ProtocolManager.iFirmwareVer_For_Panels == (int)FIRMWARE_VER._9210)
            {
                intNoOfEventCodes = 101;
            }
            else if (ProtocolManager.iFirmwareVer_For_Panels == (int)FIRMWARE_VER._9050)
            {
                intNoOfEventCodes = intEventCodeInputFromProtocol[1];
            }

            // Converting the byte to text and parsing it back just yields the byte value, 0 to
            // 255.
            intPositionInByteResponse = int.Parse(byteResponse[iByteIndex++].ToString());

            if (intPositionInByteResponse == 14)
            {
                // Each string holds one alarm code made of two response bytes, or is null if the
                // configured byte range ran out first.
                string[] sEventCode = GetEventCodesStringArray(byteResponse, 1);

                int intActiveIndex = 0;
                int count = 0;

                foreach (string str in sEventCode)
                {

                    try
                    {
                        // A null entry is skipped without advancing count or the target slot.
                        if (str == null)
                        {
                            continue;
                        }
                        // On 9050 panels the loop stops at the first sequence entry that points
                        // past the end of eventCodes.
                        if (ProtocolManager.iFirmwareVer_For_Panels == (int)FIRMWARE_VER._9050)
                        {
                            if ((intEventCodeSequence[intActiveIndex] - 1) >= udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length)
                            {
                                break;
                            }

                        }

                        // Skipped positions advance count but not intActiveIndex, so those strings
                        // are dropped. For example, on 9210 strings 0 to 60 fill sequence entries
                        // 0 to 60, strings 61 and 62 are discarded, and string 63 lands in
                        // sequence entry 61.
                        if (ProtocolManager.iFirmwareVer_For_Panels == (int)FIRMWARE_VER._9210)
                        {
                            switch (count)
                            {
                                case 61:
                                case 62:
                                case 88:
                                    count++;
                                    continue;
                            }
                        }
                        // The same dropping rule applies to 9200 firmware, with a Facp9200 model
                        // and positions 56, 57 and 83.
                        if (ProtocolManager.iFirmwareVer_For_Panels == (int)FIRMWARE_VER._9200 && (udtFACP is Facp9200))
                        {
                            switch (count)
                            {
                                case 56:
                                case 57:
                                case 83:
                                    count++;
                                    continue;
                            }
                        }

                        // A code built from bytes 0x01 and 0x0A arrives as "10A" and is stored as
                        // "010A".
                        string upadAlarmCode = str.PadLeft(4, '0');

                        // The try sits inside the loop, so an index or null failure loses only
                        // this one code and the loop moves on to the next string.
                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEventCodeSequence[intActiveIndex] - 1].Active.strFeatureValue = upadAlarmCode; //alarm

                        intActiveIndex++;
                        count++;
                    }
                    catch (Exception ex)
                    {

                    }
                }

                // Slots listed in XML as having no event code on 9200/9210 are forced to "0000",
                // overriding whatever was parsed into them.
                if (ProtocolManager.iFirmwareVer_For_Panels == (int)FIRMWARE_VER._9200 || ProtocolManager.iFirmwareVer_For_Panels == (int)FIRMWARE_VER._9210)
                {
                    int[] ch = new int[0];

                    XmlReaderPK.readXMLForNoEventCodeUploadDownload(ref ch);

                    for (int i = 0; i < ch.Length; i++)
                    {
                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[ch[i] - 1].Active.strFeatureValue = "0000";
                    }
                }

                // Any slot still unset after parsing is given "0000", so every Active value is
                // non-null when the method returns.
                for (int iCountForNull = 0; iCountForNull < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; iCountForNull++)
                {

                    if ((udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCountForNull].Active.strFeatureValue == null))
                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCountForNull].Active.strFeatureValue = "0000";
                }
            }
            else
            {
                // In the pair format the strings alternate restoral and alarm, so
                // intNoOfEventCodes * 2 of them are read.
                string[] sEventCode = GetEventCodesStringArrayNoContact(byteResponse, 1);
                int intActiveIndex = 0;
                for (int count = 0; count < intNoOfEventCodes * 2; count++)
                {
                    // The 9050 bounds check runs before every string, so the loop stops before
                    // writing through a sequence entry past eventCodes.
                    if (ProtocolManager.iFirmwareVer_For_Panels == (int)FIRMWARE_VER._9050 && ((intEventCodeSequence[intActiveIndex] - 1) >= udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length))
                    {
                        break;
                    }
                    // The dropped counts come in adjacent pairs, 122-123, 124-125 and 176-177.
                    // Because a restoral/alarm pair is skipped together, the even/odd alignment
                    // holds and three codes' worth of data is discarded without advancing the
                    // target slot.
                    if (ProtocolManager.iFirmwareVer_For_Panels == (int)FIRMWARE_VER._9210 && (udtFACP is Facp9200))
                    {
                        switch (count)
                        {
                            case 122:
                            case 123:
                            case 124:
                            case 125:
                            case 176:
                            case 177:
                                continue;
                        }
                    }
                    if (ProtocolManager.iFirmwareVer_For_Panels == (int)FIRMWARE_VER._9200 && (udtFACP is Facp9200))
                    {
                        switch (count)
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


                    // Even counts set Restoral and odd counts set Active, and the slot advances
                    // only after the alarm. For example, strings 0 and 1 go to slot
                    // intEventCodeSequence[0], and strings 2 and 3 go to intEventCodeSequence[1].
                    if (count == 0 || count % 2 == 0)
                    {
                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEventCodeSequence[intActiveIndex] - 1].Restoral.strFeatureValue = sEventCode[count]; //restoral
                    }
                    else
                    {
                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[intEventCodeSequence[intActiveIndex] - 1].Active.strFeatureValue = sEventCode[count]; //alarm

                        intActiveIndex++;
                    }
                }

                // In this format the codes with no event code get "00" for both restoral and
                // alarm.
                if (ProtocolManager.iFirmwareVer_For_Panels == (int)FIRMWARE_VER._9200 || ProtocolManager.iFirmwareVer_For_Panels == (int)FIRMWARE_VER._9210)
                {
                    int[] ch = new int[0];

                    XmlReaderPK.readXMLForNoEventCodeUploadDownload(ref ch);

                    for (int i = 0; i < ch.Length; i++)
                    {
                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[ch[i] - 1].Active.strFeatureValue = "00";
                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[ch[i] - 1].Restoral.strFeatureValue = "00";
                    }
                }

                // Fills any Active or Restoral still unset with "00", so both fields are non-null
                // for every slot.
                for (int iCountForNull = 0; iCountForNull < udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; iCountForNull++)
                {
                    if ((udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCountForNull].Active.strFeatureValue == null))
                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCountForNull].Active.strFeatureValue = "00";
                    if ((udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCountForNull].Restoral.strFeatureValue == null))
                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCountForNull].Restoral.strFeatureValue = "00";
                }
            }

            // Byte 13 chooses the format for the secondary station independently of the primary's
            // choice.
            intPositionInByteResponse = int.Parse(byteResponse[iByteIndex++].ToString());

            // This branch writes to secondaryCentralStation, but its 9050 bounds check still
            // measures primaryCentralStation.eventCodes.
            if (intPositionInByteResponse == 14)
            {
                string[] sEventCode1;

                int intActiveIndex = 0;
                int count = 0;

                try
                {
                    // Passing 2 makes GetEventCodesStringArray read the second looper range,
                    // intEventCodeLoopers[2] to [3].
                    sEventCode1 = GetEventCodesStringArray(byteResponse, 2);//comm 2 secondary

                    // Here the try wraps the whole loop, so the first exception ends parsing of
                    // the remaining secondary codes and leaves the rest to the defaults below.
                    foreach (string str in sEventCode1)
                    {
                        if (str == null)
                        {
                            continue;
                        }
                        if (ProtocolManager.iFirmwareVer_For_Panels == (int)FIRMWARE_VER._9050)
                        {
                            if ((intEventCodeSequence[intActiveIndex] - 1) >= udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length)
                            {
                                break;
                            }

                        }

                        // Unlike the primary branch, the 9210 skip here also requires a Facp9200
                        // model.
                        if (ProtocolManager.iFirmwareVer_For_Panels == (int)FIRMWARE_VER._9210 && (udtFACP is Facp9200))
                        {
                            switch (count)
                            {
                                case 61:
                                case 62:
                                case 88:
                                    count++;
                                    continue;
                            }
                        }
                        if (ProtocolManager.iFirmwareVer_For_Panels == (int)FIRMWARE_VER._9200 && (udtFACP is Facp9200))
                        {
                            switch (count)
                            {
                                case 56:
                                case 57:
                                case 83:
                                    count++;
                                    continue;
                            }
                        }

                        // Stops once as many codes as the XML-configured count have been stored,
                        // even if more non-null strings remain.
                        if (intActiveIndex == intEventCodeInputFromProtocol[1])
                        {
                            break;
                        }
                        string upadAlarmCode = str.PadLeft(4, '0');

                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEventCodeSequence[intActiveIndex] - 1].Active.strFeatureValue = upadAlarmCode; //alarm

                        intActiveIndex++;
                        count++;
                    }
                }
                catch (Exception ex)
                {

                }

                // Same forced "0000" override as for the primary station, applied to the secondary
                // station's slots.
                if (ProtocolManager.iFirmwareVer_For_Panels == (int)FIRMWARE_VER._9200 || ProtocolManager.iFirmwareVer_For_Panels == (int)FIRMWARE_VER._9210)
                {
                    int[] ch = new int[0];

                    XmlReaderPK.readXMLForNoEventCodeUploadDownload(ref ch);

                    for (int i = 0; i < ch.Length; i++)
                    {
                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[ch[i] - 1].Active.strFeatureValue = "0000";
                    }
                }

                // Gives "0000" to every secondary Active value still unset.
                for (int iCountForNull = 0; iCountForNull < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; iCountForNull++)
                {
                    if ((udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCountForNull].Active.strFeatureValue == null))
                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCountForNull].Active.strFeatureValue = "0000";
                }
            }
            else
            {
                string[] sEventCode1;
                // Pair-format strings for the secondary station come from
                // GetEventCodesStringArrayNoContact with communication index 2.
                sEventCode1 = GetEventCodesStringArrayNoContact(byteResponse, 2);//comm 2 sec

                int intActiveIndex = 0;

                // Same restoral/alarm pairing and skipped counts as the primary pair loop, written
                // to secondaryCentralStation.
                for (int count = 0; count < intNoOfEventCodes * 2; count++)
                {
                    if (ProtocolManager.iFirmwareVer_For_Panels == (int)FIRMWARE_VER._9050 && ((intEventCodeSequence[intActiveIndex] - 1) >= udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length))
                    {
                        break;
                    }

                    if (ProtocolManager.iFirmwareVer_For_Panels == (int)FIRMWARE_VER._9210 && (udtFACP is Facp9200))
                    {
                        switch (count)
                        {
                            case 122:
                            case 123:
                            case 124:
                            case 125:
                            case 176:
                            case 177:
                                continue;
                        }
                    }
                    if (ProtocolManager.iFirmwareVer_For_Panels == (int)FIRMWARE_VER._9200 && (udtFACP is Facp9200))
                    {
                        switch (count)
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
                    // Even counts go to Restoral and odd counts go to Active, and intActiveIndex
                    // moves on only after each alarm.
                    if (count == 0 || count % 2 == 0)
                    {
                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEventCodeSequence[intActiveIndex] - 1].Restoral.strFeatureValue = sEventCode1[count]; //restoral
                    }
                    else
                    {
                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intEventCodeSequence[intActiveIndex] - 1].Active.strFeatureValue = sEventCode1[count]; //alarm

                        intActiveIndex++;
                    }
                }

                // Forces "00" on both fields of the XML-listed slots that have no event code on
                // 9200/9210.
                if (ProtocolManager.iFirmwareVer_For_Panels == (int)FIRMWARE_VER._9200 || ProtocolManager.iFirmwareVer_For_Panels == (int)FIRMWARE_VER._9210)
                {
                    int[] ch = new int[0];

                    XmlReaderPK.readXMLForNoEventCodeUploadDownload(ref ch);

                    for (int i = 0; i < ch.Length; i++)
                    {
                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[ch[i] - 1].Active.strFeatureValue = "00";
                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[ch[i] - 1].Restoral.strFeatureValue = "00";
                    }
                }

                // Leaves no secondary Active or Restoral null.
                for (int iCountForNull = 0; iCountForNull < udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; iCountForNull++)
                {
                    if ((udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCountForNull].Active.strFeatureValue == null))
                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCountForNull].Active.strFeatureValue = "00";
                    if ((udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCountForNull].Restoral.strFeatureValue == null))
                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iCountForNull].Restoral.strFeatureValue = "00";
                }
            }
            return 0;
        }

        /// <summary>
        /// Turns response bytes into event-code strings, combining each two consecutive bytes into
        /// one string. Communication 1 reads intEventCodeLoopers[0] up to [1], and any other value
        /// reads [2] up to [3]. It returns null if an index goes out of range.
        /// </summary>
        public override string[] GetEventCodesStringArray(byte[] EventCode,
            int intCommunicationCount)
        {
            bool cal = false;
            int noofeventcount = 0;

            // The result has exactly intEventCodeInputFromProtocol[1] slots. Slots left over when
            // the byte range is too short stay null, and parseEventCodeData skips them.
            noofeventcount = intEventCodeInputFromProtocol[1];

            string[] sEventCode = new string[noofeventcount];

            string s1 = null;
            string s2 = null;

            int count = 0;

            int iStartLoopCount = 0, iEndLoopCount = 0;

            if (intCommunicationCount == 1)
            {
                iStartLoopCount = intEventCodeLoopers[0];
                iEndLoopCount = intEventCodeLoopers[1];
            }
            else
            {
                iStartLoopCount = intEventCodeLoopers[2];
                iEndLoopCount = intEventCodeLoopers[3];
            }

            try
            {
                for (int w = iStartLoopCount; w < iEndLoopCount; w++)
                {
                    // The pairing restarts at a range's start index, so the first byte of each
                    // range is always a high byte.
                    if (w == intEventCodeLoopers[0] || w == intEventCodeLoopers[2])
                    {
                        cal = true;
                    }

                    if (cal == true)
                    {
                        // The high byte is written in hex without padding, so 0x01 gives "1" and
                        // 0x00 gives "0".
                        s1 = "";
                        s1 += EventCode[w].ToString("X");
                        cal = false;
                    }
                    else
                    {
                        // The low byte is padded to two hex digits, so bytes 0x01 and 0x0A produce
                        // "1" + "0A" = "10A".
                        s2 = "";
                        s2 += EventCode[w].ToString("X");
                        if (s2.Length != 2)
                            s2 = s2.PadLeft(2, '0');
                        sEventCode[count] = s1 + s2;
                        count++;
                        cal = true;
                    }

                    // Ends early once every slot is filled, ignoring any remaining bytes in the
                    // range.
                    if (count == noofeventcount)
                    {
                        break;
                    }
                }

                return sEventCode;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// The annunciator-bus request is built in a 400-byte buffer. Any failure in
        /// createAnnBusPacket, including running past that size, yields null.
        /// </summary>
        public override byte[] createANNBusDataPacket()
        {
            byte[] bAnnBusRequest = new byte[400];

            int iResult = createAnnBusPacket
                (ref bAnnBusRequest, ref udtFACP);
            if (iResult == 0)
            {
                return bAnnBusRequest;
            }
            else
                return null;
        }

        /// <summary>
        /// Writes the annunciator options into byteRequest in a fixed order and returns 0, or -1 if
        /// any conversion or index fails. The order is the single option bytes, a bitmask byte of
        /// LED options, an I/O byte and then an LED byte for each address in the first half of
        /// annAddress, two bytes per relay for those same addresses, and finally one type byte for
        /// every address. parseOptionData reads these sections back in the same order.
        /// </summary>
        public static int createAnnBusPacket(ref byte[] byteRequest, ref FACP udtFACP)
        {
            int intIndex = 0;
            string s1;
            try
            {
                // Each enabled LED option turns one character of this eight-digit binary string to
                // "1". Position 7 gives 1, position 6 gives 2 and position 5 gives 4, so all three
                // together give 7.
                s1 = "00000000";
                int intTemps = 0;

                // Convert.ToByte on the string value returns 0 for null and throws for non-numeric
                // text or values over 255, which makes the whole method return -1.
                byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue);
                byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue);
                byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue);
                byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue);
                byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue);
                byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue);
                byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue);
                byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue);

                byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue);
                byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue);
                byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue);
                byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue);
                byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue);
                byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue);

                byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue);

                if (udtFACP.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue == "1")
                {
                    s1 = s1.Remove(7, 1);
                    s1 = s1.Insert(7, "1");
                }
                if (udtFACP.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue == "1")
                {
                    s1 = s1.Remove(6, 1);
                    s1 = s1.Insert(6, "1");
                }
                if (udtFACP.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue == "1")
                {
                    s1 = s1.Remove(5, 1);
                    s1 = s1.Insert(5, "1");
                }

                // Convert.ToByte parses s1 as binary digits, so "00000110" becomes 6.
                byteRequest[intIndex++] = Convert.ToByte(s1, 2);

                // Only the first half of annAddress gets I/O, LED and relay bytes. With 8
                // addresses, that is addresses 0 to 3.
                for (int iCountAddress = 0; iCountAddress < udtFACP.systemConfigData.annBus.annAddress.Length / 2; iCountAddress++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[iCountAddress].annIO.annIO.strFeatureValue == null)
                        byteRequest[intIndex++] = 0;
                    else
                        byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[iCountAddress].annIO.annIO.strFeatureValue);
                }

                for (int iCountAddress = 0; iCountAddress < udtFACP.systemConfigData.annBus.annAddress.Length / 2; iCountAddress++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[iCountAddress].annLED.strFeatureValue == null)
                        byteRequest[intIndex++] = 0;
                    else
                        byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[iCountAddress].annLED.strFeatureValue);
                }

                // Each address is given as many relays as annAddress[0] has, so every address is
                // assumed to have at least that many relays.
                for (int iCountAddress = 0; iCountAddress < udtFACP.systemConfigData.annBus.annAddress.Length / 2; iCountAddress++)
                {
                    for (int iCountRelay = 0; iCountRelay < udtFACP.systemConfigData.annBus.annAddress[0].annRelay.Length; iCountRelay++)
                    {
                        // Each relay takes two bytes: a zero placeholder followed by its status.
                        byteRequest[intIndex++] = 0;

                        if (udtFACP.systemConfigData.annBus.annAddress[iCountAddress].annRelay[iCountRelay].annStatus.strFeatureValue == null)
                            byteRequest[intIndex++] = 0;
                        else
                        {
                            try
                            {
                                // An empty status is replaced with "28" in the model itself, so
                                // the model keeps that value after the packet is built.
                                if (udtFACP.systemConfigData.annBus.annAddress[iCountAddress].annRelay[iCountRelay].annStatus.strFeatureValue == "")
                                {
                                    udtFACP.systemConfigData.annBus.annAddress[iCountAddress].annRelay[iCountRelay].annStatus.strFeatureValue = "28";
                                }
                                // The index is incremented only after a successful conversion, so
                                // on failure the catch writes 19 to this same position rather than
                                // to the next one.
                                byteRequest[intIndex] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[iCountAddress].annRelay[iCountRelay].annStatus.strFeatureValue);
                                intIndex++;
                            }
                            catch (Exception ex)
                            {
                                byteRequest[intIndex++] = 19;
                            }
                        }
                    }
                }

                // Address types are written for every entry of annAddress, not just the first
                // half.
                for (int iCountAddress = 0; iCountAddress < udtFACP.systemConfigData.annBus.annAddress.Length; iCountAddress++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[iCountAddress].annAddresstype.strFeatureValue == null)
                        byteRequest[intIndex++] = 0;
                    else
                    {
                        byteRequest[intIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[iCountAddress].annAddresstype.strFeatureValue);
                    }
                }
                return 0;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        /// <summary>
        /// The option packet is the annunciator-bus packet.
        /// </summary>
        public override byte[] FormOptionPacket()
        {
            return createANNBusDataPacket();
        }

        /// <summary>
        /// Reads an annunciator-bus response starting at byte 12 into
        /// udtFACP.systemConfigData.annBus. It returns -2 for a null response, -1 when any read
        /// fails, and 0 on success.
        /// </summary>
        public override int parseOptionData(byte[] byteResponse)
        {
            try
            {
                int iByteIndex = 12;

                if (byteResponse == null)
                    return -2;

                int intTemps = 0;

                udtFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue = (byteResponse[iByteIndex++].ToString());
                udtFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue = (byteResponse[iByteIndex++].ToString());
                udtFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue = (byteResponse[iByteIndex++].ToString());
                udtFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue = (byteResponse[iByteIndex++].ToString());
                udtFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue = (byteResponse[iByteIndex++].ToString());
                udtFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue = (byteResponse[iByteIndex++].ToString());

                intTemps = int.Parse(byteResponse[iByteIndex++].ToString());

                udtFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue = intTemps.ToString();

                udtFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue = (byteResponse[iByteIndex++].ToString());

                udtFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue = (byteResponse[iByteIndex++].ToString());
                udtFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue = (byteResponse[iByteIndex++].ToString());
                udtFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue = (byteResponse[iByteIndex++].ToString());
                udtFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue = (byteResponse[iByteIndex++].ToString());
                udtFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue = (byteResponse[iByteIndex++].ToString());
                udtFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue = (byteResponse[iByteIndex++].ToString());
                // One byte after the drill flag is passed over before the secondary enable flag is
                // read.
                iByteIndex++;

                udtFACP.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue = (byteResponse[iByteIndex++].ToString());

                // This byte holds the LED option bits that createAnnBusPacket packs.
                string s1 = (byteResponse[iByteIndex++].ToString());

                int i1 = Convert.ToInt32(s1);

                // The string returned for base 2 is left-padded to eight characters and read at
                // positions 7, 6 and 5, the same positions the builder sets. A value of 5
                // therefore gives "00000101": piezo on, lamp test off and silence button on.
                string s = Utility.DecimalToBase(i1, 2);

                s = s.PadLeft(8, '0');

                if (s[7] == '1')
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue = "1";
                }
                else
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue = "0";
                }
                if (s[6] == '1')
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue = "1";
                }
                else
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue = "0";
                }
                if (s[5] == '1')
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue = "1";
                }
                else
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue = "0";
                }

                // Only the first half of the addresses is read for I/O, LED and relays, matching
                // the layout the builder writes.
                for (int iCountAddress = 0; iCountAddress < udtFACP.systemConfigData.annBus.annAddress.Length / 2; iCountAddress++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[iCountAddress].annIO.annIO.strFeatureValue = (byteResponse[iByteIndex++].ToString());
                }

                for (int iCountAddress = 0; iCountAddress < udtFACP.systemConfigData.annBus.annAddress.Length / 2; iCountAddress++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[iCountAddress].annLED.strFeatureValue = (byteResponse[iByteIndex++].ToString());
                }

                for (int iCountAddress = 0; iCountAddress < udtFACP.systemConfigData.annBus.annAddress.Length / 2; iCountAddress++)
                {
                    for (int iCountRelay = 0; iCountRelay < udtFACP.systemConfigData.annBus.annAddress[0].annRelay.Length; iCountRelay++)
                    {
                        // Skips the placeholder byte that comes before each relay status.
                        iByteIndex++;
                        udtFACP.systemConfigData.annBus.annAddress[iCountAddress].annRelay[iCountRelay].annStatus.strFeatureValue = (byteResponse[iByteIndex++].ToString());
                    }
                }

                // Every address receives a type byte, and these bytes end the packet.
                for (int iCountAddress = 0; iCountAddress < udtFACP.systemConfigData.annBus.annAddress.Length; iCountAddress++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[iCountAddress].annAddresstype.strFeatureValue = (byteResponse[iByteIndex++].ToString());
                }
                return 0;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        public override byte[] FormZoneDataPacket()
        {
            return createZoneProgrammingDataPacket();
        }

        /// <summary>
        /// Reads panel status from a response, using offsets, counts and bit masks loaded from XML
        /// into ARpanelStatus. Index [0] is the start byte, [1] the NAC count, [2] the fault count,
        /// and [3], [4], [5] and [7] are LED masks. It always returns 0. Reading past the end of
        /// the response throws to the caller.
        /// </summary>
        public override int parsePanelStatusData(byte[] byteResponse)
        {
            int[] ARpanelStatus = new int[10];

            int intResult = XmlReaderPK.readXMLForPanelData(ref ARpanelStatus);

            int iArrayIndexForByteArray = ARpanelStatus[0];

            for (int i = 0; i < ARpanelStatus[1]; i++)
            {
                udtFACP.systemStatusData.panelStatus.nacStatus[i].strFeatureValue = byteResponse[iArrayIndexForByteArray++].ToString();
            }

            // The piezo byte comes right after the NAC bytes.
            udtFACP.systemStatusData.panelStatus.piezo.strFeatureValue = byteResponse[iArrayIndexForByteArray++].ToString();

            byte[] byteForLed = new byte[2];

            byteForLed[0] = byteResponse[iArrayIndexForByteArray++];

            byteForLed[1] = byteResponse[iArrayIndexForByteArray++];

            // The two LED bytes are combined into one integer through Utility's hex helpers. Each
            // LED flag is then "1" when that integer shares any bit with its configured mask.
            string myHex = Utility.GetHexStringFromBytes(byteForLed);
            myHex = Utility.HexToDec(myHex);

            int intTempStatus = Convert.ToInt32(myHex);

            if ((intTempStatus & ARpanelStatus[3]) > 0)
                udtFACP.systemStatusData.panelStatus.ledFireAlarm.strFeatureValue = "1";
            else
                udtFACP.systemStatusData.panelStatus.ledFireAlarm.strFeatureValue = "0";

            // The configured mask is tested as is; a configured 8 tests bit 3.
            if ((intTempStatus & ARpanelStatus[4]) > 0)
                udtFACP.systemStatusData.panelStatus.ledSuperVisory.strFeatureValue = "1";
            else
                udtFACP.systemStatusData.panelStatus.ledSuperVisory.strFeatureValue = "0";

            if ((intTempStatus & ARpanelStatus[5]) > 0)
                udtFACP.systemStatusData.panelStatus.ledTrouble.strFeatureValue = "1";
            else
                udtFACP.systemStatusData.panelStatus.ledTrouble.strFeatureValue = "0";
            if ((intTempStatus & ARpanelStatus[7]) > 0)
                udtFACP.systemStatusData.panelStatus.ledAlarmSilenced.strFeatureValue = "1";
            else
                udtFACP.systemStatusData.panelStatus.ledAlarmSilenced.strFeatureValue = "0";

            // Four bytes between the LED word and the fault records are passed over unread.
            iArrayIndexForByteArray++;
            iArrayIndexForByteArray++;
            iArrayIndexForByteArray++;
            iArrayIndexForByteArray++;

            // Each fault record has three bytes: the alarm type, a byte whose bit 3 sets the fault
            // flag, and the disable value.
            for (int i = 0; i < ARpanelStatus[2]; i++)
            {
                udtFACP.systemStatusData.panelStatus.panelFault[i].strTypeAlarm = (byteResponse[iArrayIndexForByteArray++].ToString());

                string s = (byteResponse[iArrayIndexForByteArray++].ToString());

                int i2 = Convert.ToInt32(s);

                // Only bit 3 counts here, so 12 (binary 1100) gives "1" while 4 (binary 0100)
                // gives "0".
                if ((i2 & 8) > 0)
                    udtFACP.systemStatusData.panelStatus.panelFault[i].strTypeFault = "1";
                else
                    udtFACP.systemStatusData.panelStatus.panelFault[i].strTypeFault = "0";

                udtFACP.systemStatusData.panelStatus.panelFault[i].strTypeDisable = (byteResponse[iArrayIndexForByteArray++].ToString());
            }

            return 0;
        }

        /// <summary>
        /// The packet length comes from the PackLen of CommandID 3080 in doc, and the last match
        /// wins. With no match the length stays 0 and an empty array is passed to the builder. A -1
        /// from the builder or any exception returns null.
        /// </summary>
        private byte[] createZoneProgrammingDataPacket()
        {
            try
            {

                int intDataPacketLength = 0;

                XPathNavigator xNavigatorData;

                xNavigatorData = doc.CreateNavigator();

                string xPathData = "//CommandID[@FuntionCode='3080']/PackLen";

                XPathExpression expressData = xNavigatorData.Compile(xPathData);

                //Execute xpath
                XPathNodeIterator iteratorData = xNavigatorData.Select(expressData);

                while (iteratorData.MoveNext())
                {
                    XPathNavigator nav2Data = iteratorData.Current.Clone();
                    intDataPacketLength = Convert.ToInt32(nav2Data.Value);
                }
                byte[] byteRequest = new byte[intDataPacketLength];

                int intResult = PacketConstruction9050_4x.createZoneDataPacket(ref byteRequest, ref udtFACP);
                if (intResult == -1)
                    return null;
                return byteRequest;
            }
            catch (Exception ex)
            {
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reads zone settings from a response, starting at offset zoneCommand[0], for
        /// zoneCommand[1] zones. It returns -1 when the XML read fails, -2 for a null response, and
        /// 0 on success.
        /// </summary>
        public override int parseZoneData(byte[] byteResponse)
        {
            int[] zoneCommand = new int[2];
            int[] iZoneInputOutPut = new int[26];
            string[] sIOEnabled = new string[13];

            // Only zoneCommand is used below. The other two arrays are filled by the reader but
            // not consulted here.
            int intResult = XmlReaderPK.readXMLForZoneUpload(ref zoneCommand, ref iZoneInputOutPut, ref sIOEnabled);
            if (intResult == -1)
                return -1;

            int iArrayIndexForByteArray = zoneCommand[0];
            if (byteResponse == null)
                return -2;

            for (int i = 0; i < zoneCommand[1]; i++)
            {
                udtFACP.systemConfigData.inputOutput.zone[i].zoneEnabled.strFeatureValue = (byteResponse[iArrayIndexForByteArray++].ToString());
                // A raw enabled byte of 33 is stored as "1". Every other value is kept as its
                // decimal text.
                if (udtFACP.systemConfigData.inputOutput.zone[i].zoneEnabled.strFeatureValue == "33")
                    udtFACP.systemConfigData.inputOutput.zone[i].zoneEnabled.strFeatureValue = "1";
            }

            // All enabled bytes come first, followed by all zone type bytes, each block in zone
            // order.
            for (int i = 0; i < zoneCommand[1]; i++)
            {
                udtFACP.systemConfigData.inputOutput.zone[i].zoneType.strFeatureValue = (byteResponse[iArrayIndexForByteArray++].ToString());
            }

            // Three single bytes follow the zone types, one each for zones 97, 98 and 99.
            udtFACP.systemConfigData.inputOutput.zone97PAS.strFeatureValue = (byteResponse[iArrayIndexForByteArray++].ToString());
            udtFACP.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue = (byteResponse[iArrayIndexForByteArray++].ToString());
            udtFACP.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue = (byteResponse[iArrayIndexForByteArray++].ToString());

            return 0;
        }
    }
}
