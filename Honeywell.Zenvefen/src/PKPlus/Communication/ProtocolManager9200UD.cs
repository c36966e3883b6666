using System;
using System.Xml.XPath;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// 9200 panels before version 4.0: the base protocol with the 9200 custom data and point
    /// programming layouts of PacketConstruction9200UD.
    /// </summary>
    public class ProtocolManager9200UD : ProtocolManager
    {
        /// <summary>
        /// Custom labels: the packet size is element 4 of the spec's custom data table; bytes 0-2
        /// are the command byte and two zero bytes.
        /// </summary>
        public override byte[] createCustomDataPacket()
        {
            doc = new XPathDocument(ProtocolPath + "\\" + strXMLFILE);
            int[] intValues = new int[5];
            if (XmlReaderPK.readXMLForCustomData(ref intValues) == -1)
                return null;
            byte[] byteRequest = new byte[intValues[4]];
            byteRequest[0] = 9;
            if (PacketConstruction9200UD.createCustomDataPacket(ref byteRequest, ref udtFACP) == -1)
                return null;
            return byteRequest;
        }

        /// <summary>
        /// Packets 1 and 2 carry detectors, 3 and 4 modules; each type is split in two point
        /// ranges. Byte 0 is the packet number, bytes 1-2 the first and last point (spec
        /// PointsStartRequest), the records follow. The packet sizes are elements 4-7 of the
        /// spec's points table.
        /// </summary>
        public override byte[] createPointProgrammingDataPacket(int intPacketNumber, int PointType, int intPacketNumber1)
        {
            int[] intLengths = new int[9];
            if (XmlReaderPK.readPacketLengthForPoints(ref intLengths) == -1)
                return null;
            byte[] byteRequest = new byte[intLengths[3 + intPacketNumber]];
            byteRequest[0] = Convert.ToByte(intPacketNumber);
            this.setDataLengthFor9600Protocol(ref byteRequest, intPacketNumber);
            if (PacketConstruction9200UD.create920OPointProgrammingPacketLoop1(ref byteRequest, ref udtFACP, PointType, (intPacketNumber - 1) % 2 + 1) == -1)
                return null;
            return byteRequest;
        }
    }
}
