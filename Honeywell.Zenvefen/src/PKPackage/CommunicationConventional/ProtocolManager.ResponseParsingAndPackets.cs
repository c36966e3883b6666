/*
 * Converts received panel byte arrays into FACP fields, and builds outgoing frames and
 * configuration payloads. The Parse methods read fixed byte positions or repeating records and
 * write the decoded values, as decimal text or labels, into the FACP passed by ref. On an
 * exception they store its text in strErrorMessage and return false. createTxPacket builds a frame
 * from getHeaderInfo, the caller's transaction code, getReservedInfo, a data count, the payload
 * and a CRC from AppendCRC. getDatabytes cuts a payload of nExpectedDatalen bytes out of a
 * received frame. FormSystemProgrammingDataPacket and FormZone turn the configuration held in facp
 * into fixed-size byte arrays.
 */
using System;
using System.Text;
using Honeywell.Zenvefen.PKPackage.Panel;

namespace Honeywell.Zenvefen.PKPackage.CommunicationConventional
{
    public partial class ProtocolManager
    {
        #region ParseResponseMethods

        #region TimeDate

        /// <summary>
        /// Reads six bytes in the order month, day, year, hour, minute, second and stores each as
        /// its decimal text on a new TimeDateData. That object replaces facp.timeDateData only
        /// after every byte has been read. An empty packet or a zero day byte returns false without
        /// touching facp. A packet of one to five bytes throws on a read past its end, so the outer
        /// catch records the message and returns false, again leaving facp unchanged.
        /// </summary>
        public bool ParseTimeDateData(byte[] packRxPacket, ref FACP facp)
        {
            TimeDateData timeDateData = new TimeDateData();
            try
            {
                if (packRxPacket.Length == 0) return false;
                // Index 1 is the day byte, so a day of zero is treated as no date set.
                if (packRxPacket[1] == 0x00) return false;
                try
                {
                    // A failure reading the year byte is swallowed here, so only the reads that
                    // follow can reach the outer catch.
                    timeDateData.Year.strFeatureValue = packRxPacket[2].ToString();
                }
                catch (Exception)
                {
                }
                // Month and day come from bytes 0 and 1, ahead of the year byte read above.
                timeDateData.Month.strFeatureValue = packRxPacket[0].ToString();
                timeDateData.Day.strFeatureValue = packRxPacket[1].ToString();
                timeDateData.Hour.strFeatureValue = packRxPacket[3].ToString();
                timeDateData.Minute.strFeatureValue = packRxPacket[4].ToString();
                timeDateData.Seconds.strFeatureValue = packRxPacket[5].ToString();
                // Assigned last, so a failed parse never leaves facp holding a half-filled date.
                facp.timeDateData = timeDateData;
                return true;
            }
            catch (Exception ex)
            {
                // The caller only sees false, so the exception text kept in strErrorMessage is the
                // only detail of what failed.
                this.strErrorMessage = ex.Message.ToString();
                return false;
            }
        }
        #endregion

        #region ZoneStatus 

        /// <summary>
        /// Walks the packet as pairs: an even-indexed byte carries six status flags for the current
        /// zone and the next byte carries its voltage reading, after which nZone advances. Example:
        /// four bytes fill zones 0 and 1. Values are written straight into facp.SystemStatusData.
        /// If an index past zoneStatusProperties throws, zones already written keep their new
        /// values while the method returns false. An empty packet returns true with nothing
        /// changed; with an odd length, the last zone gets flags but no voltage.
        /// </summary>
        public bool ParseZoneStatus(byte[] packRxPacket, ref FACP facp)
        {
            string strStatusBits = null;
            bool blnBitPropIteration = false;
            int nZone = 0;
            try
            {

                if (packRxPacket.Length != 0)
                {
                    for (int index = 0; index < packRxPacket.Length; index++)
                    {

                        // The first byte is always a status byte; blnBitPropIteration then toggles
                        // after every byte to keep the status/voltage alternation.
                        if (index == 0) blnBitPropIteration = true;
                        if (blnBitPropIteration)
                        {

                            if (packRxPacket[index].ToString() == "0")
                            {
                                // A zero byte gets six zero flags directly, the same width the
                                // non-zero path produces.
                                strStatusBits = "000000";
                            }
                            else
                            {
                                // A non-zero byte becomes a base-2 digit string padded to eight
                                // characters, and Substring(2, 6) keeps the low six bits, so
                                // character 5 is bit 0 and character 0 is bit 5. Example: 33 gives
                                // 00100001 and then 100001, which sets zoneActive and zoneDisabled
                                // to 1 and the other four flags to 0.
                                strStatusBits = Utility.DecimalToBase(int.Parse(packRxPacket[index].ToString()), 2);
                                if (strStatusBits.Length < 8)
                                {
                                    strStatusBits = strStatusBits.PadLeft(8, '0');
                                }
                                strStatusBits = strStatusBits.Substring(2, 6);
                            }
                            // Each character position feeds exactly one flag; counting down from 5
                            // to 0 only orders the writes.
                            for (int intBitPosition = strStatusBits.Length - 1; intBitPosition != -1; intBitPosition--)
                            {
                                switch (intBitPosition)
                                {
                                    case 5: facp.SystemStatusData.zonesStatus.zoneStatusProperties[nZone].zoneActive.strFeatureValue = strStatusBits.Substring(intBitPosition, 1); break;
                                    case 4: facp.SystemStatusData.zonesStatus.zoneStatusProperties[nZone].zoneComboSupervisory.strFeatureValue = strStatusBits.Substring(intBitPosition, 1); break;
                                    case 3: facp.SystemStatusData.zonesStatus.zoneStatusProperties[nZone].zoneFreezeCondition.strFeatureValue = strStatusBits.Substring(intBitPosition, 1); break;
                                    case 2: facp.SystemStatusData.zonesStatus.zoneStatusProperties[nZone].zoneOpenCircuitCondition.strFeatureValue = strStatusBits.Substring(intBitPosition, 1); break;
                                    case 1: facp.SystemStatusData.zonesStatus.zoneStatusProperties[nZone].zoneMaintenance.strFeatureValue = strStatusBits.Substring(intBitPosition, 1); break;
                                    case 0: facp.SystemStatusData.zonesStatus.zoneStatusProperties[nZone].zoneDisabled.strFeatureValue = strStatusBits.Substring(intBitPosition, 1); break;
                                }
                            }
                            blnBitPropIteration = false;

                        }
                        else
                        {
                            // The voltage byte is passed as decimal text and classified as Over,
                            // Under or Normal using the non-combo thresholds.
                            string zonevoltage = zoneVoltageConversionForNonCombo(packRxPacket[index].ToString());
                            facp.SystemStatusData.zonesStatus.zoneStatusProperties[nZone].zoneVoltage.strFeatureValue = zonevoltage;
                            // A zone is complete only after its voltage byte, so nZone advances
                            // here and not after the status byte.
                            nZone++;
                            blnBitPropIteration = true;
                        }
                    }

                }
                return true;
            }
            catch (Exception ex)
            {
                this.strErrorMessage = ex.Message.ToString();
                return false;
            }
        }
        #endregion

        #region PanelStatus

        /// <summary>
        /// Decodes a positional packet into facp.SystemStatusData.panelStatus. Bytes 0 to 2 hold
        /// the per-NAC on, silenced and silence-inhibited bits, bytes 3 to 6 the four NAC voltages,
        /// byte 7 the piezo value, byte 8 the LED bits and byte 9 the relay bits. Every second byte
        /// from 10 onward is one panel fault entry. A shorter packet simply sets fewer fields.
        /// Writes made before an exception stay in facp while false is returned.
        /// </summary>
        public bool ParsePanelStatus(byte[] packRxPacket, ref FACP facp)
        {

            // Counts decoded fault entries and indexes panelFaults, separately from the byte
            // index.
            int nPanelStatus = 0;
            string strStatusBits = null;
            try
            {
                if (packRxPacket.Length != 0)
                {

                    for (int index = 0; index < packRxPacket.Length; index++)
                    {
                        if (index < 3)
                        {
                            switch (index)
                            {
                                case 0:
                                    // A zero byte clears all four NAC flags directly instead of
                                    // going through the bit conversion.
                                    if (packRxPacket[index].ToString() == "0")
                                    {
                                        facp.SystemStatusData.panelStatus.nacStatus[0].nACOn.strFeatureValue = "0";
                                        facp.SystemStatusData.panelStatus.nacStatus[1].nACOn.strFeatureValue = "0";
                                        facp.SystemStatusData.panelStatus.nacStatus[2].nACOn.strFeatureValue = "0";
                                        facp.SystemStatusData.panelStatus.nacStatus[3].nACOn.strFeatureValue = "0";
                                    }
                                    else
                                    {
                                        // Only the low four bits are used: after padding,
                                        // Substring(4, 4) keeps them, with character 0 (bit 3)
                                        // going to nacStatus[3] and character 3 (bit 0) to
                                        // nacStatus[0]. Example: 5 gives 00000101 and then 0101,
                                        // so NACs 0 and 2 are on and NACs 1 and 3 are off.
                                        strStatusBits = Utility.DecimalToBase(int.Parse(packRxPacket[index].ToString()), 2);
                                        if (strStatusBits.Length < 8)
                                        {
                                            strStatusBits = strStatusBits.PadLeft(8, '0');
                                        }
                                        strStatusBits = strStatusBits.Substring(4, 4);
                                        facp.SystemStatusData.panelStatus.nacStatus[3].nACOn.strFeatureValue = strStatusBits.Substring(0, 1);
                                        facp.SystemStatusData.panelStatus.nacStatus[2].nACOn.strFeatureValue = strStatusBits.Substring(1, 1);
                                        facp.SystemStatusData.panelStatus.nacStatus[1].nACOn.strFeatureValue = strStatusBits.Substring(2, 1);
                                        facp.SystemStatusData.panelStatus.nacStatus[0].nACOn.strFeatureValue = strStatusBits.Substring(3, 1);
                                    }
                                    break;
                                case 1:
                                    if (packRxPacket[index].ToString() == "0")
                                    {
                                        facp.SystemStatusData.panelStatus.nacStatus[0].nACSilenced.strFeatureValue = "0";
                                        facp.SystemStatusData.panelStatus.nacStatus[1].nACSilenced.strFeatureValue = "0";
                                        facp.SystemStatusData.panelStatus.nacStatus[2].nACSilenced.strFeatureValue = "0";
                                        facp.SystemStatusData.panelStatus.nacStatus[3].nACSilenced.strFeatureValue = "0";
                                    }
                                    else
                                    {
                                        // Same low-four-bit layout as byte 0, here for each NAC's
                                        // silenced flag.
                                        strStatusBits = Utility.DecimalToBase(int.Parse(packRxPacket[index].ToString()), 2);
                                        if (strStatusBits.Length < 8)
                                        {
                                            strStatusBits = strStatusBits.PadLeft(8, '0');
                                        }
                                        strStatusBits = strStatusBits.Substring(4, 4);
                                        facp.SystemStatusData.panelStatus.nacStatus[3].nACSilenced.strFeatureValue = strStatusBits.Substring(0, 1);
                                        facp.SystemStatusData.panelStatus.nacStatus[2].nACSilenced.strFeatureValue = strStatusBits.Substring(1, 1);
                                        facp.SystemStatusData.panelStatus.nacStatus[1].nACSilenced.strFeatureValue = strStatusBits.Substring(2, 1);
                                        facp.SystemStatusData.panelStatus.nacStatus[0].nACSilenced.strFeatureValue = strStatusBits.Substring(3, 1);

                                    }
                                    break;
                                case 2:
                                    if (packRxPacket[index].ToString() == "0")
                                    {
                                        facp.SystemStatusData.panelStatus.nacStatus[0].nACSilenceInhibited.strFeatureValue = "0";
                                        facp.SystemStatusData.panelStatus.nacStatus[1].nACSilenceInhibited.strFeatureValue = "0";
                                        facp.SystemStatusData.panelStatus.nacStatus[2].nACSilenceInhibited.strFeatureValue = "0";
                                        facp.SystemStatusData.panelStatus.nacStatus[3].nACSilenceInhibited.strFeatureValue = "0";
                                    }
                                    else
                                    {
                                        // Same layout again, for each NAC's silence-inhibited
                                        // flag.
                                        strStatusBits = Utility.DecimalToBase(int.Parse(packRxPacket[index].ToString()), 2);
                                        if (strStatusBits.Length < 8)
                                        {
                                            strStatusBits = strStatusBits.PadLeft(8, '0');
                                        }
                                        strStatusBits = strStatusBits.Substring(4, 4);
                                        facp.SystemStatusData.panelStatus.nacStatus[3].nACSilenceInhibited.strFeatureValue = strStatusBits.Substring(0, 1);
                                        facp.SystemStatusData.panelStatus.nacStatus[2].nACSilenceInhibited.strFeatureValue = strStatusBits.Substring(1, 1);
                                        facp.SystemStatusData.panelStatus.nacStatus[1].nACSilenceInhibited.strFeatureValue = strStatusBits.Substring(2, 1);
                                        facp.SystemStatusData.panelStatus.nacStatus[0].nACSilenceInhibited.strFeatureValue = strStatusBits.Substring(3, 1);

                                    }
                                    break;

                            }
                        }
                        // Bytes 3 to 6 map in order to nacStatus[0] through nacStatus[3], and
                        // nacVoltageConversion classifies each one.
                        if (index >= 3 && index <= 6)
                        {
                            switch (index)
                            {
                                case 3:
                                    string nac1Voltage = nacVoltageConversion(packRxPacket[index]);
                                    facp.SystemStatusData.panelStatus.nacStatus[0].nACVoltage.strFeatureValue = nac1Voltage;
                                    break;
                                case 4:
                                    string nac2Voltage = nacVoltageConversion(packRxPacket[index]);
                                    facp.SystemStatusData.panelStatus.nacStatus[1].nACVoltage.strFeatureValue = nac2Voltage;
                                    break;
                                case 5:
                                    string nac3Voltage = nacVoltageConversion(packRxPacket[index]);
                                    facp.SystemStatusData.panelStatus.nacStatus[2].nACVoltage.strFeatureValue = nac3Voltage;
                                    break;
                                case 6:
                                    string nac4Voltage = nacVoltageConversion(packRxPacket[index]);
                                    facp.SystemStatusData.panelStatus.nacStatus[3].nACVoltage.strFeatureValue = nac4Voltage;
                                    break;

                            }
                        }

                        if (index == 7)
                        {
                            // The piezo byte is stored as its raw decimal text, with no decoding.
                            facp.SystemStatusData.panelStatus.piezo.strFeatureValue = packRxPacket[index].ToString();
                        }

                        if (index == 8)
                        {

                            string ledIndexes = null;
                            // Zero maps to five zero flags, the same width that Substring(3, 5)
                            // gives below.
                            if (packRxPacket[index] == 0x00)
                            {
                                ledIndexes = "00000";
                            }
                            else
                            {
                                ledIndexes = Utility.DecimalToBase(int.Parse(packRxPacket[index].ToString()), 2);
                                if (ledIndexes.Length < 8)
                                {
                                    ledIndexes = ledIndexes.PadLeft(8, '0');
                                }
                                // Keeps the low five bits: character 4 is bit 0 (AC), then alarm,
                                // supervisory and trouble, and character 0 is bit 4 (silenced).
                                // Example: 17 gives 00010001 and then 10001, so only the AC and
                                // silenced LEDs read 1.
                                ledIndexes = ledIndexes.Substring(3, 5);
                            }
                            for (int i = ledIndexes.Length - 1; i != -1; i--)
                            {
                                switch (i)
                                {
                                    case 4: facp.SystemStatusData.panelStatus.ledStatus.aCLed.strFeatureValue = ledIndexes.Substring(i, 1); break;
                                    case 3: facp.SystemStatusData.panelStatus.ledStatus.alarmLed.strFeatureValue = ledIndexes.Substring(i, 1); break;
                                    case 2: facp.SystemStatusData.panelStatus.ledStatus.supervisoryLed.strFeatureValue = ledIndexes.Substring(i, 1); break;
                                    case 1: facp.SystemStatusData.panelStatus.ledStatus.TroubleLed.strFeatureValue = ledIndexes.Substring(i, 1); break;
                                    case 0: facp.SystemStatusData.panelStatus.ledStatus.SilencedLed.strFeatureValue = ledIndexes.Substring(i, 1); break;
                                }
                            }


                        }
                        if (index == 9)
                        {
                            string relayIndexes = null;
                            if (packRxPacket[index] == 0x00)
                            {
                                relayIndexes = "000";
                            }
                            else
                            {
                                relayIndexes = Utility.DecimalToBase(int.Parse(packRxPacket[index].ToString()), 2);
                                if (relayIndexes.Length < 8)
                                {
                                    relayIndexes = relayIndexes.PadLeft(8, '0');
                                }
                                // Keeps the low three bits, which the loop pairs in reverse: i = 2
                                // (bit 0) goes with nRelay 0, i = 1 with relay 1, and i = 0 (bit
                                // 2) with relay 2. Example: 4 gives 100, so only relayStatus[2] is
                                // 1.
                                relayIndexes = relayIndexes.Substring(5, 3);
                            }
                            for (int i = relayIndexes.Length - 1, nRelay = 0; i != -1; i--, nRelay++)
                            {
                                switch (i)
                                {
                                    case 2: facp.SystemStatusData.panelStatus.relayStatus[nRelay].strFeatureValue = relayIndexes.Substring(i, 1); break;
                                    case 1: facp.SystemStatusData.panelStatus.relayStatus[nRelay].strFeatureValue = relayIndexes.Substring(i, 1); break;
                                    case 0: facp.SystemStatusData.panelStatus.relayStatus[nRelay].strFeatureValue = relayIndexes.Substring(i, 1); break;
                                }
                            }

                        }
                        // Every byte past the relay byte that the loop reaches is decoded as a
                        // fault byte; the extra increment at the end of this block decides which
                        // bytes are reached.
                        if (index > 9)
                        {
                            string faultIndexes = null;
                            if (packRxPacket[index] == 0x00)
                            {
                                faultIndexes = "000";
                            }
                            else
                            {
                                faultIndexes = Utility.DecimalToBase(int.Parse(packRxPacket[index].ToString()), 2);
                                if (faultIndexes.Length < 8)
                                {
                                    faultIndexes = faultIndexes.PadLeft(8, '0');
                                }
                                // Fault bytes use the top three bits, not the low ones: bit 7 is
                                // Acked, bit 6 is Active and bit 5 is Restore. Example: 192 gives
                                // 11000000, so Acked and Active are 1 and Restore is 0.
                                faultIndexes = faultIndexes.Substring(0, 3);
                            }
                            for (int i = 0; i < 3; i++)
                            {
                                switch (i)
                                {
                                    case 2: facp.SystemStatusData.panelStatus.panelFaults[nPanelStatus].Restore.strFeatureValue = faultIndexes.Substring(i, 1); break;
                                    case 1: facp.SystemStatusData.panelStatus.panelFaults[nPanelStatus].Active.strFeatureValue = faultIndexes.Substring(i, 1); break;
                                    case 0: facp.SystemStatusData.panelStatus.panelFaults[nPanelStatus].Acked.strFeatureValue = faultIndexes.Substring(i, 1); break;

                                }
                            }
                            // This increment, together with the loop's own, skips the second byte
                            // of each pair, so bytes 10, 12 and 14 fill panelFaults[0], [1] and
                            // [2].
                            index++;
                            nPanelStatus++;
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                this.strErrorMessage = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Classifies a zone voltage reading given as decimal text. Above 77 is Over, below 16 is
        /// Under, and 17 to 76 is Normal. The boundary values 16 and 77 fall through to the final
        /// else and read as Under. So does any text that int.Parse rejects, such as null or
        /// non-digits.
        /// </summary>
        private string zoneVoltageConversionForNonCombo(string strNacValue)
        {
            try
            {

                // The reading comes as the byte's decimal text, so the thresholds apply to the
                // raw byte, as in the combo and NAC mappings.
                string nacValueinDecimal = strNacValue;
                int nZoneValue = int.Parse(nacValueinDecimal);

                if (nZoneValue > 77)
                {
                    return nacValueinDecimal = "Over";
                }
                else if (nZoneValue < 16)
                {
                    return nacValueinDecimal = "Under";


                }
                else if ((nZoneValue > 16) && (nZoneValue < 77))
                {
                    return nacValueinDecimal = "Normal";
                }
                else
                {
                    return "Under";
                }


            }
            catch (Exception ex)
            {
                return "Under";
            }

        }

        /// <summary>
        /// Combo variant with four bands: above 168 is Alarm, 53 to 167 is Combo Supervisory, 17 to
        /// 50 is Normal, and below 16 is Under. The gap values 16, 51, 52 and 168, and any
        /// unparsable text, all return Under. Example: 100 reads as Combo Supervisory and 40 as
        /// Normal.
        /// </summary>
        private string zoneVoltageConversionForCombo(string strNacValue)
        {
            try
            {

                string nacValueinhexadecimal = strNacValue;
                int nZoneValue = int.Parse(nacValueinhexadecimal);

                if (nZoneValue > 168)
                {
                    return nacValueinhexadecimal = "Alarm";
                }
                else if (nZoneValue < 16)
                {
                    return nacValueinhexadecimal = "Under";


                }
                else if ((nZoneValue > 52) && (nZoneValue < 168))
                {
                    return nacValueinhexadecimal = "Combo Supervisory";
                }
                else if ((nZoneValue > 16) && (nZoneValue < 51))
                {
                    return nacValueinhexadecimal = "Normal";
                }
                else
                {
                    return "Under";
                }

            }
            catch (Exception ex)
            {
                return "Under";
            }

        }


        /// <summary>
        /// Classifies a NAC voltage byte: above 117 is Over, below 72 is Under, and 73 to 116 is
        /// Normal. The boundary values 72 and 117 also return Under. Example: 100 reads as Normal.
        /// Only an exception inside the try block returns Short.
        /// </summary>
        public string nacVoltageConversion(byte strNacValue)
        {
            try
            {
                string strNacvalue = "";
                int nacValueinDecimal = Convert.ToInt32(strNacValue);

                if (nacValueinDecimal > 117)
                {
                    return strNacvalue = "Over";
                }
                else if (nacValueinDecimal < 72)
                {
                    return strNacvalue = "Under";
                }
                else if ((nacValueinDecimal > 72) && (nacValueinDecimal < 117))
                {
                    return strNacvalue = "Normal";
                }
                else
                {
                    return "Under";
                }


            }
            catch (Exception ex)
            {
                return "Short";
            }
        }


        #endregion

        #region History


        /// <summary>
        /// Builds a new History for group intHistoryGroup from repeating event records and stores
        /// it in facp.historyData only after the loop ends. Each record gives the event type, event
        /// number and zone type as decimal text, then four bytes that ParseLongWord turns into the
        /// event time. A read past the packet or past historyEvents throws and returns false,
        /// leaving the group's previous History in place. An empty packet returns true and stores
        /// nothing.
        /// </summary>
        public bool ParseHistoryData(int intHistoryGroup, byte[] packRxPacket, ref FACP facp)
        {
            try
            {
                int nActual_Incoming_HistoryDatalen = 0;
                byte[] eventDateandTime = new byte[4];
                int nEntry = 0;
                int nDataPosition = 0;
                if (packRxPacket.Length != 0)
                {
                    History history = new History();
                    // At most 448 bytes are read; anything beyond that is ignored.
                    if (packRxPacket.Length > 448)
                    {
                        nActual_Incoming_HistoryDatalen = 448;
                    }
                    else
                    {
                        nActual_Incoming_HistoryDatalen = packRxPacket.Length;
                    }


                    // A pass starts while at least two bytes remain; a trailing partial record
                    // runs off the array inside the record loop and ends in the catch below.
                    for (int index = 0; index < nActual_Incoming_HistoryDatalen && index < nActual_Incoming_HistoryDatalen - 1; )
                    {
                        int nTimeCounter = 0;


                        // Positions 0 to 2 and 3 to 6 each consume one byte, while position 7
                        // matches neither branch and consumes none. Each record therefore advances
                        // index by seven. Example: a full 448-byte packet gives 64 records,
                        // entries 0 to 63.
                        for (nDataPosition = 0; nDataPosition <= 7; nDataPosition++)
                        {
                            switch (nDataPosition)
                            {

                                case 0:
                                    history.historyEvents[nEntry].historyEventType.strFeatureValue = packRxPacket[index].ToString();
                                    index++;
                                    break;
                                case 1:
                                    history.historyEvents[nEntry].historyEventNumber.strFeatureValue = packRxPacket[index].ToString();
                                    index++;
                                    break;
                                case 2:
                                    history.historyEvents[nEntry].historyEventZoneType.strFeatureValue = packRxPacket[index].ToString();
                                    index++;
                                    break;
                            }

                            if (nDataPosition >= 3 && nDataPosition <= 6)
                            {
                                // One buffer is reused for every record; nTimeCounter restarts at
                                // 0 each pass, so all four bytes are overwritten before
                                // ParseLongWord reads them.
                                eventDateandTime[nTimeCounter] = packRxPacket[index];
                                index++;
                                nTimeCounter++;
                            }
                        }

                        // The buffer is allocated with four bytes, so this test holds and
                        // ParseLongWord runs for every record.
                        if (eventDateandTime.Length == 4)
                            history.historyEvents[nEntry].historyEventDateTime = ParseLongWord(eventDateandTime);
                        else
                            history.historyEvents[nEntry].historyEventDateTime = null;

                        nEntry++;
                    }
                    facp.historyData[intHistoryGroup] = history;
                }
                return true;
            }
            catch (Exception ex)
            {
                this.strErrorMessage = ex.Message.ToString();
                return false;
            }
        }


        #endregion

        #region WalkTest

        /// <summary>
        /// Same shape as ParseHistoryData, for walk-test groups. Each record is an event number, a
        /// zone type and four time bytes passed to ParseLongWord. The new WalkTest replaces
        /// facp.walktestData[intWalkTestGroup] only after the loop finishes. There is no 448-byte
        /// cap, so the whole packet is read. Example: a 12-byte packet yields entries 0 and 1. A
        /// 10-byte packet throws on its second record and returns false, leaving facp unchanged.
        /// </summary>
        public bool ParseWalkTestData(int intWalkTestGroup, byte[] packRxPacket, ref FACP facp)
        {
            try
            {

                byte[] eventDateandTime = new byte[4];
                int nDataPosition = 0;
                int nEntry = 0;
                if (packRxPacket.Length != 0)
                {
                    WalkTest walkTest = new WalkTest();
                    for (int index = 0; index < packRxPacket.Length && index < packRxPacket.Length - 1; )
                    {
                        int nTimeCounter = 0;
                        for (nDataPosition = 0; nDataPosition < 6; nDataPosition++)    //6 walktest bytes as specified in appendix table 11 of ES
                        {
                            switch (nDataPosition)
                            {
                                case 0: walkTest.walktestEvents[nEntry].walktestEventNumber.strFeatureValue = packRxPacket[index].ToString();
                                    index++;
                                    break;
                                case 1: walkTest.walktestEvents[nEntry].walktestEventZoneType.strFeatureValue = packRxPacket[index].ToString();
                                    index++;
                                    break;


                            }

                            // Positions 2 to 5 are the time bytes, so all six positions consume a
                            // byte and index advances by six per record.
                            if (nDataPosition >= 2 && nDataPosition <= 5)
                            {
                                eventDateandTime[nTimeCounter] = packRxPacket[index];
                                index++;
                                nTimeCounter++;
                            }

                        }

                        if (eventDateandTime.Length == 4)
                        {
                            walkTest.walktestEvents[nEntry].walktestEventTimeDate = ParseLongWord(eventDateandTime);
                        }
                        else
                            walkTest.walktestEvents[nEntry].walktestEventTimeDate = null;

                        nEntry++;
                    }
                    facp.walktestData[intWalkTestGroup] = walkTest;
                }
                return true;
            }
            catch (Exception ex)
            {
                this.strErrorMessage = ex.Message.ToString();
                return false;
            }

        }

        #endregion
        #endregion

        #region CreateTxPacket

        #region Datapacket
        /// <summary>
        /// Copies nExpectedDatalen bytes out of a received frame, starting at
        /// startPositionDataPacket, so that field must already hold the data length of the frame
        /// being read. A zero length returns an empty array. If the frame ends before the requested
        /// bytes, the copy throws and an empty array is also returned. In that case strErrorMessage
        /// is the only sign of the failure.
        /// </summary>
        public byte[] getDatabytes(byte[] packRxPacket, int startPositionDataPacket)
        {
            try
            {
                byte[] bytDataPacket;
                int datalength = nExpectedDatalen;
                bytDataPacket = new byte[datalength];
                for (int index = 0; index < datalength; index++)
                {
                    bytDataPacket[index] = packRxPacket[startPositionDataPacket];
                    startPositionDataPacket++;
                }
                return bytDataPacket;
            }
            catch (Exception ex)
            {
                this.strErrorMessage = ex.Message.ToString();
                return new byte[0];
            }
        }


        #endregion

        #region Header

        /// <summary>
        /// Builds the 4-byte frame header: DLE (0x10), the response-type byte, SOH, then the complement
        /// of SOH (255 - 1 = 0xFE). An unrecognised response type leaves byte 1 as 0x00.
        /// </summary>
        public byte[] getHeaderInfo(string strResponseType)
        {

            byte[] bytHeader = new byte[4];

            try
            {
                bytHeader[0] = DLE;

                // Case labels are exact, case-sensitive strings; any other text, including null,
                // matches none of them and raises no exception.
                switch (strResponseType)
                {
                    case "SOH":
                        bytHeader[1] = SOH;
                        break;
                    case "ACK":
                        bytHeader[1] = ACK;
                        break;
                    case "NAK":
                        bytHeader[1] = NAK;
                        break;
                }
                // Bytes 2 and 3 are SOH and its complement whatever response type went into byte
                // 1, so ACK and NAK headers carry them too.
                byte bytComplement = System.Convert.ToByte(255 - SOH);
                bytHeader[2] = SOH;
                bytHeader[3] = bytComplement;
                return bytHeader;
            }
            catch (Exception ex)
            {
                this.strErrorMessage = ex.Message.ToString();
                return null;
            }
        }

        #endregion

        #region ReservedBytes

        /// <summary>
        /// Always returns four zero bytes, the reserved field that createTxPacket places between
        /// the transaction code and the byte count.
        /// </summary>
        public byte[] getReservedInfo()
        {
            byte[] bytReserved = new byte[4];
            byte byt01 = 0x00;
            byte byt02 = 0x00;
            byte byt03 = 0x00;
            byte byt04 = 0x00;

            try
            {
                byt01 = 0x00;
                byt02 = 0x00;
                byt03 = 0x00;
                byt04 = 0x00;
                bytReserved[0] = byt01;
                bytReserved[1] = byt02;
                bytReserved[2] = byt03;
                bytReserved[3] = byt04;
                return bytReserved;
            }
            catch (Exception ex)
            {
                this.strErrorMessage = ex.Message.ToString();
                return null;
            }
        }

        #endregion

        #region Header+Reserved+Data
        /// <summary>
        /// Builds an outgoing frame in this order: the 4-byte header from getHeaderInfo, the
        /// transaction code as given, the 4 reserved bytes, a 2-byte data count (high byte first),
        /// the data, and a 2-byte CRC from AppendCRC. Any exception, including one from a null
        /// header, transaction code or data array, is caught and returns null with strErrorMessage
        /// set.
        /// </summary>
        public byte[] createTxPacket(string strResponseType, byte[] transactioncode, byte[] bytDataPackets)
        {

            byte[] bytByteCount = new byte[2];
            byte[] bytHeader;
            byte[] bytReserved;
            byte[] bytTxPacket;
            int nDataLN;
            int nDataHN;
            int nCurrentPosition = 0;
            int nArrayLength = 0;

            int nIndex;

            System.Text.ASCIIEncoding bAsci = new System.Text.ASCIIEncoding();
            try
            {

                bytHeader = getHeaderInfo(strResponseType);
                bytReserved = getReservedInfo();
                if (bytDataPackets.Length != 0)
                {
                    // The count is masked to 16 bits and split into high and low bytes. Example:
                    // 300 data bytes give 0x012C, so nDataHN = 1 and nDataLN = 44. A length of
                    // 65536 or more keeps only its low 16 bits.
                    nDataHN = (bytDataPackets.Length & 0xFF00) / 256;
                    nDataLN = (bytDataPackets.Length & 0x00FF);
                }
                else
                {
                    nDataHN = 0;
                    nDataLN = 0;
                }
                // The array is sized for every part, including the two CRC bytes, and
                // nCurrentPosition tracks the write point through the copies that follow. Example:
                // a 2-byte transaction code and 300 data bytes give 4 + 2 + 4 + 2 + 300 + 2 = 314
                // bytes.
                nArrayLength = bytHeader.Length + transactioncode.Length + bytReserved.Length + 2 + bytDataPackets.Length + 2;//Header length+ Reerved length+ Data length + Count Bytes length + CRC length
                bytTxPacket = new byte[nArrayLength];



                for (nIndex = 0; nIndex < bytHeader.Length; nIndex++)
                {
                    bytTxPacket[nCurrentPosition] = bytHeader[nIndex];
                    nCurrentPosition++;
                }

                for (nIndex = 0; nIndex < transactioncode.Length; nIndex++)
                {
                    bytTxPacket[nCurrentPosition] = transactioncode[nIndex];
                    nCurrentPosition++;
                }
                for (nIndex = 0; nIndex < bytReserved.Length; nIndex++)
                {
                    bytTxPacket[nCurrentPosition] = bytReserved[nIndex];
                    nCurrentPosition++;
                }
                bytTxPacket[nCurrentPosition] = System.Convert.ToByte(nDataHN);
                nCurrentPosition++;
                // Converting through the decimal text yields the same byte as nDataLN itself.
                bytTxPacket[nCurrentPosition] = System.Convert.ToByte(nDataLN.ToString());
                nCurrentPosition++;
                if (bytDataPackets.Length != 0)
                {
                    for (nIndex = 0; nIndex < bytDataPackets.Length; nIndex++)
                    {
                        bytTxPacket[nCurrentPosition] = bytDataPackets[nIndex];
                        nCurrentPosition++;
                    }
                }
                // AppendCRC runs over the whole buffer at this point, including the two trailing
                // CRC slots while they are still zero. The CRC bytes then fill those slots, high
                // byte first.
                bytByteCount = AppendCRC(bytTxPacket);
                for (nIndex = 0; nIndex < bytByteCount.Length; nIndex++)
                {
                    bytTxPacket[nCurrentPosition] = bytByteCount[nIndex];
                    nCurrentPosition++;
                }

                return bytTxPacket;
            }
            catch (Exception ex)
            {
                this.strErrorMessage = ex.Message.ToString();
                return null;
            }
        }

        #endregion

        #region CRCAppend

        /// <summary>
        /// Feeds every byte in order into STUtil.UpdateCrc, starting from 0 and carrying the
        /// running value forward, and returns that value as two bytes, high then low. An empty
        /// array leaves the value at 0 and yields two zero bytes. A null array throws and returns
        /// null. The shift binds before the mask, so bytCRC[0] is (wCrc &gt;&gt; 8) &amp; 0xFF.
        /// </summary>
        public byte[] AppendCRC(byte[] bytDataPacket)
        {
            try
            {
                byte[] bytCRC = new byte[2];


                int wCrc = 0;
                for (int i = 0; i < bytDataPacket.Length; i++)
                {
                    ushort byt = System.Convert.ToUInt16(bytDataPacket[i]);
                    wCrc = STUtil.UpdateCrc(byt, wCrc);
                }
                bytCRC[0] = System.Convert.ToByte(wCrc >> 8 & 0xFF);
                bytCRC[1] = System.Convert.ToByte(wCrc & 0xFF);
                return bytCRC;
            }
            catch (Exception ex)
            {
                this.strErrorMessage = ex.Message.ToString();
                return null;
            }


        }

        #endregion

        #region ReqProductID


        /// <summary>
        /// Picks a fixed ASCII product-ID request for panel revision 1 or 2. Each string is 14
        /// characters, so the returned array is 14 bytes and replaces the 15-byte buffer allocated
        /// first. A revision of 0 throws, is caught at once, and returns the 15 zero bytes with
        /// strErrorMessage set. Any other revision returns those 15 zero bytes with no error
        /// recorded.
        /// </summary>
        public byte[] createRequestProductIDPacket(int intPanelRevisionID)
        {
            byte[] reqProductIDPacket = new byte[15];
            System.Text.ASCIIEncoding asci = new System.Text.ASCIIEncoding();
            try
            {
                if (intPanelRevisionID == 0)
                    throw new ArgumentNullException("No Panel Revision ID passed");
                if (intPanelRevisionID == 0x01)
                {
                    reqProductIDPacket = asci.GetBytes("MS 10UD 0100  ");
                }
                else if (intPanelRevisionID == 0x02)
                {
                    reqProductIDPacket = asci.GetBytes("MS 05UD 0100  ");
                }
                
                return reqProductIDPacket;
            }
            catch (ArgumentNullException ex)
            {
                this.strErrorMessage = ex.Message.ToString();
                return reqProductIDPacket;
            }
            catch (Exception ex)
            {
                this.strErrorMessage = ex.Message.ToString();
                return reqProductIDPacket;
            }
        }
        #endregion

        #region IOConfiguration

        /// <summary>
        /// Turns facp.ConfigData into a system programming payload whose size follows the number in
        /// facp.strPanelFirmwareString. Layout: six bytes for each of four NACs, a 40-byte banner,
        /// three relay functions, four option bytes, four timer bytes, clock format, five
        /// daylight-saving bytes, and, in the larger form only, the annBusSecondaryEnabled byte.
        /// That totals 24 + 40 + 3 + 4 + 4 + 1 + 5 = 81 bytes, plus 1 for the larger form.
        /// </summary>
        public byte[] FormSystemProgrammingDataPacket(ref FACP facp)
        {

            int type = -1;
            byte[] filledpacket = new byte[1];
            try
            {
                // 200 to 299 selects 81 bytes and 300 to 399 selects 82. Any other number, such as
                // 150 or 400, keeps the 1-byte array and type -1, so the first write past index 0
                // below throws and the method returns null. Convert.ToInt32 turns a null string
                // into 0, which takes that same path.
                if (Convert.ToInt32(facp.strPanelFirmwareString) >= 200 && Convert.ToInt32(facp.strPanelFirmwareString) < 300)
                {
                    filledpacket = new byte[81];
                    type = 2;
                }
                else if (Convert.ToInt32(facp.strPanelFirmwareString) >= 300 && Convert.ToInt32(facp.strPanelFirmwareString) < 400)
                {
                    filledpacket = new byte[82];
                    type = 3;
                }
            }
            catch (Exception ex)
            {
                // Text that Convert.ToInt32 rejects, such as non-digits, falls back to the 82-byte
                // form.
                type = 3;
                filledpacket = new byte[82];
            }
            int index = 0;
            int index1 = 0;
            byte[] banner = new byte[40];
            char[] dummyChar = new char[1];
            dummyChar[0] = ' ';
            System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
            try
            {
                // Each local is first given a new object and then pointed at the matching part of
                // facp.ConfigData, so every value below is read from facp.
                IONAC[] nac = new IONAC[4];
                nac = facp.ConfigData.inputOutput.nACs;
                Banner ban = new Banner();
                ban = facp.ConfigData.systemSetup.banner;
                IORelay[] relay = new IORelay[3];
                relay = facp.ConfigData.inputOutput.relays;
                Others oth = new Others();
                oth = facp.ConfigData.systemSetup.others;
                Timer timer = new Timer();
                timer = facp.ConfigData.systemSetup.timer;
                Clock clock = new Clock();
                clock = facp.ConfigData.systemSetup.clockFormat;
                DayLightSavings dst = new DayLightSavings();
                dst = facp.ConfigData.systemSetup.dayLightSavings;
                OptionModules om = new OptionModules();
                om = facp.ConfigData.optionModules;
                index1 = 0;
                // Each NAC takes six bytes: enabled, a fixed zero, coding, auto-silence,
                // silence-inhibit and silence. The four NACs fill offsets 0 to 23.
                for (index = 0; index < 4; index++)
                {
                    filledpacket[index1] = System.Convert.ToByte(Utility.DecToHex(nac[index].nACEnabled.strFeatureValue));
                    index1 += 1;
                    filledpacket[index1] = System.Convert.ToByte("00");
                    index1 += 1;
                    int nNACCode = int.Parse(nac[index].nACCoding.strFeatureValue);
                    // Convert.ToByte(int) throws for values below 0 or above 255; that ends in the
                    // catch and a null result.
                    filledpacket[index1] = System.Convert.ToByte(nNACCode);
                    index1 += 1;
                    filledpacket[index1] = System.Convert.ToByte(nac[index].nACAutoSilence.strFeatureValue);
                    index1 += 1;
                    filledpacket[index1] = System.Convert.ToByte(Utility.DecToHex(nac[index].nACSilenceInhibit.strFeatureValue));
                    index1 += 1;
                    filledpacket[index1] = System.Convert.ToByte(nac[index].nACSilence.strFeatureValue);
                    index1 += 1;
                }


                // Reading Length on a null banner text throws, so a null banner also ends in the
                // catch and returns null.
                if (ban.bannerText.strFeatureValue.Length == 0)
                    ban.bannerText.strFeatureValue = "";
                banner = ascii.GetBytes(ban.bannerText.strFeatureValue);
                if (banner.Length >= 0)
                {
                    // The banner always takes 40 bytes, at offsets 24 to 63. Longer text is cut at
                    // 40 characters and shorter text is padded with ASCII spaces, while
                    // ASCIIEncoding writes '?' for characters outside ASCII. Example: a
                    // 10-character banner fills 10 bytes and is followed by 30 spaces.
                    for (index = 0; index < 40; index++)
                    {
                        if (index < banner.Length)
                        {
                            filledpacket[index1] = banner[index];
                            index1 += 1;
                        }
                        else
                        {
                            filledpacket[index1] = ascii.GetBytes(dummyChar)[0];
                            index1 += 1;
                        }
                    }

                }

                // Relay functions occupy offsets 64 to 66, one byte per relay.
                for (index = 0; index < 3; index++)
                {
                    filledpacket[index1] = System.Convert.ToByte(Utility.DecToHex(relay[index].relayFunction.strFeatureValue));
                    index1 += 1;

                }
                // Offsets 67 to 70 hold troubleReminder, CandianOption, charger and bannerDisplay.
                filledpacket[index1] = System.Convert.ToByte(Utility.DecToHex(oth.troubleReminder.strFeatureValue));
                index1 += 1;
                filledpacket[index1] = System.Convert.ToByte(Utility.DecToHex(oth.CandianOption.strFeatureValue));
                index1 += 1;
                filledpacket[index1] = System.Convert.ToByte(Utility.DecToHex(oth.charger.strFeatureValue));
                index1 += 1;
                filledpacket[index1] = System.Convert.ToByte(Utility.DecToHex(ban.bannerDisplay.strFeatureValue));
                index1 += 1;
                // pASDelay, presignal, aCLossDelay and waterFlow fill offsets 71 to 74 as plain
                // integers. int.Parse rejects empty or non-numeric text, which makes the method
                // return null.
                int nPAS = int.Parse(timer.pASDelay.strFeatureValue);
                filledpacket[index1] = System.Convert.ToByte(nPAS);
                index1 += 1;
                int nPreSignal = int.Parse(timer.presignal.strFeatureValue);
                filledpacket[index1] = System.Convert.ToByte(nPreSignal);
                index1 += 1;
                int nAcLoss = int.Parse(timer.aCLossDelay.strFeatureValue);
                filledpacket[index1] = System.Convert.ToByte(nAcLoss);
                index1 += 1;
                int nWaterFlow = int.Parse(timer.waterFlow.strFeatureValue);
                filledpacket[index1] = System.Convert.ToByte(nWaterFlow);
                index1 += 1;
                // Clock format sits at offset 75. The daylight-saving enable, start week, start
                // month, end week and end month follow at 76 to 80, ending the 81-byte form.
                filledpacket[index1] = System.Convert.ToByte(Utility.DecToHex(clock.clockFormat.strFeatureValue));
                index1 += 1;
                filledpacket[index1] = System.Convert.ToByte(Utility.DecToHex(dst.enable.strFeatureValue));
                index1 += 1;
                filledpacket[index1] = System.Convert.ToByte(Utility.DecToHex(dst.startWeek.strFeatureValue));
                index1 += 1;
                filledpacket[index1] = System.Convert.ToByte(dst.startMonth.strFeatureValue);
                index1 += 1;
                filledpacket[index1] = System.Convert.ToByte(Utility.DecToHex(dst.endWeek.strFeatureValue));
                index1 += 1;
                int nDST = int.Parse(dst.endMonth.strFeatureValue);
                filledpacket[index1] = System.Convert.ToByte(nDST);
                index1 += 1;
                // type is 3 exactly when the array has 82 bytes, so this final byte at offset 81
                // is written only when it fits.
                if (type == 3)
                {
                    filledpacket[index1] = System.Convert.ToByte(Utility.DecToHex(om.annBus.annBusSecondaryEnabled.strFeatureValue));
                    index1 += 1;
                }
                return filledpacket;
            }
            catch (Exception ex)
            {
                this.strErrorMessage = ex.Message.ToString();
                return null;
            }
        }




        #endregion

        #region ZoneConfiguration

        /// <summary>
        /// Turns the ten zones in facp.ConfigData.inputOutput.zone into a 280-byte payload of 28
        /// bytes per zone. Each zone holds enabled, function, delay, verification, messages, freeze
        /// supervision, two zero bytes and a 20-byte description. Example: zone 3 starts at offset
        /// 84 and its description at 92. A conversion error, a null description or fewer than ten
        /// zones throws and returns null with strErrorMessage set.
        /// </summary>
        public byte[] FormZone(ref FACP facp)
        {
            System.Text.ASCIIEncoding asci = new System.Text.ASCIIEncoding();
            byte[] filledpacket = new byte[280];
            byte[] description = new byte[20];
            int index1 = 0;
            try
            {
                IOZone[] zone = new IOZone[10];
                zone = facp.ConfigData.inputOutput.zone;

                for (int index = 0; index < 10; index++)
                {
                    filledpacket[index1] = System.Convert.ToByte(Utility.DecToHex(zone[index].zoneEnabled.strFeatureValue));
                    index1 += 1;
                    // The function is written as a plain integer, while the flags around it go
                    // through Utility.DecToHex first.
                    int nZoneFunction = int.Parse(zone[index].zoneFunction.strFeatureValue);
                    filledpacket[index1] = System.Convert.ToByte(nZoneFunction);
                    index1 += 1;
                    filledpacket[index1] = System.Convert.ToByte(Utility.DecToHex(zone[index].zoneDelay.strFeatureValue));
                    index1 += 1;
                    filledpacket[index1] = System.Convert.ToByte(Utility.DecToHex(zone[index].zoneVerification.strFeatureValue));
                    index1 += 1;
                    filledpacket[index1] = System.Convert.ToByte(Utility.DecToHex(zone[index].zoneMessages.strFeatureValue));
                    index1 += 1;
                    filledpacket[index1] = System.Convert.ToByte(Utility.DecToHex(zone[index].zoneFreezeSupervision.strFeatureValue));
                    index1 += 1;
                    // Offsets 6 and 7 of each zone record are always zero.
                    filledpacket[index1] = System.Convert.ToByte(0x00);
                    index1 += 1;
                    filledpacket[index1] = System.Convert.ToByte(0x00);
                    index1 += 1;

                    // Descriptions shorter than 22 characters are padded with spaces up to 20, so
                    // those of 20 or 21 characters stay as they are. The spaces are appended to
                    // zone[index].zoneDescription.strFeatureValue itself, not to a local string.
                    // Example: a 5-character description gains 15 spaces.
                    if (zone[index].zoneDescription.strFeatureValue.Length < 22)
                    {
                        for (int indextt = zone[index].zoneDescription.strFeatureValue.Length; indextt < 20; indextt++)
                        {
                            zone[index].zoneDescription.strFeatureValue += " ";
                        }
                    }
                    // The loop copies exactly 20 bytes; padding makes at least that many available
                    // for plain ASCII text, and anything after the 20th byte is dropped.
                    description = asci.GetBytes(zone[index].zoneDescription.strFeatureValue);
                    if (description.Length != 0)
                    {
                        for (int index2 = 0; index2 < 20; index2++)
                        {
                            filledpacket[index1] = description[index2];
                            index1 += 1;
                        }
                    }

                }
                return filledpacket;
            }
            catch (Exception ex)
            {
                this.strErrorMessage = ex.Message.ToString();
                return null;
            }
        }



        #endregion
        #endregion

    }
}
