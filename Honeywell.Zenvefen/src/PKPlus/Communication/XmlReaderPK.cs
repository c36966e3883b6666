/*
 * Looks up a named element of the loaded spec document, splits its text on commas and turns the
 * pieces into int arrays or one int for callers that build or check panel packets. Every public
 * reader passes an element path down to readInts or readValues, so the spelling of those paths is
 * the link to the spec file. A caller's array is replaced only when its own element is read; a
 * reader that reads more than one element can return -1 after replacing the earlier arrays.
 */
using System;
using System.Xml.XPath;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// Reads the tables of the protocol spec file that ProtocolManager.loadXML put in
    /// ProtocolManager.doc. Each table is one element holding comma-separated values; a
    /// readXMLFor* method replaces the caller's arrays with them and returns 0, or -1 when the
    /// element is missing or no spec is loaded. A readPacketLength* method returns the length of
    /// the panel's reply frame (header, data and CRC), or -1.
    /// </summary>
    public static class XmlReaderPK
    {
        /// <summary>
        /// Returns the trimmed pieces of the first element matching the path anywhere in the
        /// document, or null when none matches or the lookup throws, for example when no document
        /// is loaded.
        /// </summary>
        private static string[] readValues(string strElement)
        {
            try
            {
                // The "//" prefix makes "ZoneUpload/Info" match an Info child of any ZoneUpload
                // element, at any depth.
                XPathNavigator nav = ProtocolManager.doc.CreateNavigator().SelectSingleNode("//" + strElement);
                if (nav == null)
                    return null;
                // Value is all the text inside the element, so text "3, 10,20" gives "3", " 10"
                // and "20" before trimming; an empty element gives one empty piece.
                string[] strValues = nav.Value.Split(',');
                for (int i = 0; i < strValues.Length; i++)
                    strValues[i] = strValues[i].Trim();
                return strValues;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// On success the caller's array is replaced by a new one ("3, 10,20" gives {3, 10, 20}).
        /// On -1 it is left as it was. A piece that is not an integer makes Convert.ToInt32 throw
        /// out of this method, since only readValues catches.
        /// </summary>
        private static int readInts(string strElement, ref int[] intValues)
        {
            string[] strValues = readValues(strElement);
            if (strValues == null)
                return -1;
            intValues = new int[strValues.Length];
            for (int i = 0; i < strValues.Length; i++)
                intValues[i] = Convert.ToInt32(strValues[i]);
            return 0;
        }

        /// <summary>
        /// Only the first value counts: "PacketLength/ZoneData" holding "64, 2" gives 64.
        /// </summary>
        private static int readLength(string strElement)
        {
            int[] intValues = null;
            if (readInts(strElement, ref intValues) == -1)
                return -1;
            return intValues[0];
        }

        /// <summary>
        /// These one-line readers differ only in the element name they pass.
        /// </summary>
        public static int readXMLForCustomData(ref int[] intValues) { return readInts("CustomData", ref intValues); }
        public static int readCustomDataSequence(ref int[] intValues) { return readInts("CustomDataSequence", ref intValues); }
        public static int readXMLForEventCodeLoopers(ref int[] intValues) { return readInts("EventCodeLoopers", ref intValues); }
        public static int readXMLForNoEventCodeUploadDownload(ref int[] intValues) { return readInts("NoEventCodes", ref intValues); }
        public static int readXMLForHistoryAndWalkTest(ref int[] intValues) { return readInts("HistoryAndWalkTest", ref intValues); }
        public static int readXMLForPanelData(ref int[] intValues) { return readInts("PanelData", ref intValues); }
        public static int readXMLForTroubleShootData(ref int[] intValues) { return readInts("TroubleShootData", ref intValues); }
        public static int readPacketLengthForPoints(ref int[] intValues) { return readInts("PointsPacket", ref intValues); }
        public static int readPacketLengthForPointsStartRequest(ref int[] intValues) { return readInts("PointsStartRequest", ref intValues); }

        public static int readXMLForEventCodeUploadDownload(ref int[] intInput, ref int[] intSequence)
        {
            return readEventCodes("EventCode", ref intInput, ref intSequence);
        }

        public static int readXMLForEventCodeUploadDownload60(ref int[] intInput, ref int[] intSequence)
        {
            return readEventCodes("EventCode60", ref intInput, ref intSequence);
        }

        public static int readXMLForEventCodeUploadDownload70(ref int[] intInput, ref int[] intSequence)
        {
            return readEventCodes("EventCode70", ref intInput, ref intSequence);
        }

        /// <summary>
        /// Input is read before Sequence, and a failed Input read returns -1 before Sequence is
        /// tried.
        /// </summary>
        private static int readEventCodes(string strElement, ref int[] intInput, ref int[] intSequence)
        {
            if (readInts(strElement + "/Input", ref intInput) == -1)
                return -1;
            return readInts(strElement + "/Sequence", ref intSequence);
        }

        /// <summary>
        /// Zone table: the zone info (command and zone count), the zone type codes and the
        /// enable masks.
        /// </summary>
        public static int readXMLForZoneUpload(ref int[] intZoneInfo, ref int[] intZoneTypes, ref string[] strEnable)
        {
            // The || stops at the first failure, so a missing Types element leaves intZoneInfo
            // already replaced.
            if (readInts("ZoneUpload/Info", ref intZoneInfo) == -1 || readInts("ZoneUpload/Types", ref intZoneTypes) == -1)
                return -1;
            // The enable masks stay as trimmed text, not numbers.
            string[] strValues = readValues("ZoneUpload/Enable");
            if (strValues == null)
                return -1;
            strEnable = strValues;
            return 0;
        }

        public static int readPacketLengthZoneData() { return readLength("PacketLength/ZoneData"); }
        public static int readPacketLengthDACTData() { return readLength("PacketLength/DACTData"); }
        public static int readPacketLengthDetectorSensitivity() { return readLength("PacketLength/DetectorSensitivity"); }
        public static int readPacketLengthOptionsData() { return readLength("PacketLength/OptionsData"); }
        public static int readPacketLengthSecurityData() { return readLength("PacketLength/SecurityData"); }
        public static int readPacketLengthTroubleshootData() { return readLength("PacketLength/TroubleshootData"); }
        public static int readPacketLengthEventcodeData() { return readLength("PacketLength/EventcodeData"); }
        public static int readPacketLengthSystemProgramming() { return readLength("PacketLength/SystemProgramming"); }

        /// <summary>
        /// Point status: returns the reply length and sets intPackets to one more than the
        /// number of status packets (the caller counts from 1).
        /// </summary>
        public static int readPacketLengthPointStatus(ref int intPackets)
        {
            // The element must hold at least two values: "40, 5" returns 40 and sets intPackets to
            // 5.
            int[] intValues = null;
            if (readInts("PacketLength/PointStatus", ref intValues) == -1)
                return -1;
            intPackets = intValues[1];
            return intValues[0];
        }
    }
}
