using System;
using System.Collections;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// ES series panels (ES50, ES200, ES1000): the download packets of PacketConstructionES_Series
    /// sized from the ES spec file, and the thumb-drive configuration file FS_50/200/1000.cfg.
    /// The file is a 24-byte header (the file name in ASCII, zero padded), then one section per
    /// download packet (2-byte transaction code, 2-byte length high byte first, the packet), then
    /// the thumb-drive CRC of everything after the header, low byte first.
    /// </summary>
    public class ProtocolManagerES_Series : ProtocolManager
    {
        private int readPackLen(string strCode, string strElement)
        {
            System.Xml.XPath.XPathNavigator nav = doc.CreateNavigator().SelectSingleNode("//CommandID[@FuntionCode='" + strCode + "']/" + strElement);
            return nav == null ? 0 : Convert.ToInt32(nav.Value);
        }

        public override byte[] FormSystemProgrammingPacket()
        {
            loadXML_ESseries(0);
            byte[] byteRequest = new byte[readPackLen("3010", "PackLen")];
            if (PacketConstructionES_Series.createES_Series_SystemPacket(ref byteRequest, ref udtFACP) == -1)
                return null;
            return byteRequest;
        }

        public override byte[] FormZoneDataPacket()
        {
            loadXML_ESseries(0);
            int intZones = readPackLen("3080", "NoOfZones");
            byte[] byteRequest = new byte[(intZones + 1) * 3];
            if (PacketConstructionES_Series.createZonePacket(ref byteRequest, ref udtFACP, intZones) == -1)
                return null;
            return byteRequest;
        }

        public override byte[] FormOptionPacket()
        {
            loadXML_ESseries(0);
            byte[] byteRequest = new byte[readPackLen("3040", "PackLen")];
            if (PacketConstructionES_Series.createOptionPacket(ref byteRequest, ref udtFACP, readPackLen("3040", "NumberOfAnnDevices")) == -1)
                return null;
            return byteRequest;
        }

        public override byte[] FormDACTPacket()
        {
            loadXML_ESseries(0);
            byte[] byteRequest = new byte[readPackLen("3030", "PackLen")];
            if (PacketConstructionES_Series.createES_Series_DACTPacket(ref byteRequest, ref udtFACP) == -1)
                return null;
            return byteRequest;
        }

        public override byte[] FormEventCodePacket()
        {
            return PacketConstructionES_Series.createEventCodePacket(ref udtFACP);
        }

        public override byte[] createCustomDataPacket()
        {
            loadXML_ESseries(0);
            int[] intValues = new int[5];
            if (XmlReaderPK.readXMLForCustomData(ref intValues) == -1)
                return null;
            byte[] byteRequest = new byte[intValues[4]];
            byteRequest[0] = 9;
            if (PacketConstructionES_Series.createCustomDataPacket_ESseries(ref byteRequest, ref udtFACP) == -1)
                return null;
            return byteRequest;
        }

        /// <summary>
        /// Byte 0 the packet number, bytes 1-2 its point range, then the point records; the
        /// packet sizes are elements 4-7 of the spec's points table, one per packet of a loop.
        /// </summary>
        public override byte[] createPointProgrammingDataPacket(int intPacketNumber, int PointType, int intPacketNumber1)
        {
            loadXML_ESseries(0);
            int[] intLengths = new int[9];
            if (XmlReaderPK.readPacketLengthForPoints(ref intLengths) == -1)
                return null;
            byte[] byteRequest = new byte[intLengths[4 + (intPacketNumber - 1) % 4]];
            byteRequest[0] = Convert.ToByte(intPacketNumber);
            this.setDataLengthForES_SeriesProtocol(ref byteRequest, intPacketNumber);
            if (PacketConstructionES_Series.createPointProgrammingPacketLoop_ESseries(ref byteRequest, ref udtFACP, PointType, intPacketNumber) == -1)
                return null;
            return byteRequest;
        }

        public override int parseSystemProgrammingData(byte[] byteResponse, System.Net.Sockets.Socket ds)
        {
            return parseSystemProgrammingData_ESseries(byteResponse);
        }

        /// <summary>
        /// ES history and walk-test replies have the 4.0 layout the upload screen reads
        /// (uploadHistoryData_40, uploadWalktestData_40): the packet number, the record count at
        /// byte 14, the records from byte 15, each as long as the spec file says.
        /// </summary>
        public override int parseHistoryRecords(byte[] byteResponse)
        {
            return parseEventRecords(byteResponse, udtFACP.historyData.historyEvents);
        }

        public override int parseWalktestRecords(byte[] byteResponse)
        {
            return parseEventRecords(byteResponse, udtFACP.walktestData.WalktestEvents);
        }

        private int parseEventRecords(byte[] byteResponse, ArrayList udtEvents)
        {
            int[] intValues = new int[3];
            if (byteResponse == null || XmlReaderPK.readXMLForHistoryAndWalkTest(ref intValues) == -1)
                return -1;
            for (int i = 0; i < byteResponse[14]; i++)
                udtEvents.Add(encoding.GetString(byteResponse, 15 + i * intValues[2], intValues[2]));
            return 0;
        }

        private string getThumbDriveFileName()
        {
            if (udtFACP is FacpES50)
                return "FS_50";
            if (udtFACP is FacpES200)
                return "FS_200";
            if (udtFACP is FacpES1000)
                return "FS_1000";
            return "";
        }

        private static void addSection(ArrayList udtFile, int intCode, byte[] byteSection)
        {
            if (byteSection == null)
                return;
            udtFile.Add((byte)(intCode >> 8));
            udtFile.Add((byte)(intCode & 0xFF));
            udtFile.Add((byte)(byteSection.Length >> 8));
            udtFile.Add((byte)(byteSection.Length & 0xFF));
            udtFile.AddRange(byteSection);
        }

        /// <summary>
        /// The thumb-drive file of the configuration in udtFACP (see the class summary), or null.
        /// </summary>
        public byte[] createThumbDriveProgramming()
        {
            try
            {
                ArrayList udtFile = new ArrayList();
                byte[] byteHeader = new byte[PSTools.Globals.Constants.intStartThumbDriveDATABytes];
                encoding.GetBytes(getThumbDriveFileName()).CopyTo(byteHeader, 0);
                udtFile.AddRange(byteHeader);
                addSection(udtFile, (int)DownloadProgramCode.SYSTEM_PROGRAMMING, FormSystemProgrammingPacket());
                addSection(udtFile, (int)DownloadProgramCode.ZONE_DATA, FormZoneDataPacket());
                addSection(udtFile, (int)DownloadProgramCode.DACT, FormDACTPacket());
                addSection(udtFile, (int)DownloadProgramCode.OPTION_MODE, FormOptionPacket());
                addSection(udtFile, (int)DownloadProgramCode.EVENT_CODE, FormEventCodePacket());
                for (int intPacket = 1; intPacket <= 12; intPacket++)
                    addSection(udtFile, (int)DownloadProgramCode.POINT_DATA, createPointProgrammingDataPacket(intPacket, (intPacket - 1) % 4 < 2 ? 1 : 2, intPacket));
                udtFile.Add((byte)0);
                udtFile.Add((byte)0);
                byte[] byteFile = (byte[])udtFile.ToArray(typeof(byte));
                byte[] byteCRC = AppendCRC_ThumbDrive(byteFile);
                byteFile[byteFile.Length - 2] = byteCRC[0];
                byteFile[byteFile.Length - 1] = byteCRC[1];
                return byteFile;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads a thumb-drive file into udtFACP: the zone and option sections go back into the
        /// configuration. Returns 0, 5 when the file is for another panel, -1 when it is not a
        /// valid file (short, bad CRC or bad sections).
        /// </summary>
        public int fillFACPWithThumbDriveConfigurationInfo(byte[] byteInputFile)
        {
            try
            {
                int intStart = PSTools.Globals.Constants.intStartThumbDriveDATABytes;
                if (byteInputFile == null || byteInputFile.Length < intStart + 2)
                    return -1;
                if (encoding.GetString(byteInputFile, 0, intStart).TrimEnd('\0') != getThumbDriveFileName())
                    return 5;
                byte[] byteData = new byte[byteInputFile.Length - intStart];
                Array.Copy(byteInputFile, intStart, byteData, 0, byteData.Length - 2);
                byte[] byteCRC = AppendCRC_ThumbDrive_upload(byteData);
                if (byteCRC[0] != byteInputFile[byteInputFile.Length - 2] || byteCRC[1] != byteInputFile[byteInputFile.Length - 1])
                    return -1;
                loadXML_ESseries(0);
                int intIndex = 0;
                while (intIndex < byteData.Length - 2)
                {
                    int intCode = (byteData[intIndex] << 8) + byteData[intIndex + 1];
                    int intLength = (byteData[intIndex + 2] << 8) + byteData[intIndex + 3];
                    int i = intIndex + 4;
                    if (intCode == (int)DownloadProgramCode.ZONE_DATA)
                    {
                        for (int intZone = 0; intZone < udtFACP.systemConfigData.inputOutput.zone.Length && intZone * 3 < intLength; intZone++)
                        {
                            udtFACP.systemConfigData.inputOutput.zone[intZone].zoneEnabled.strFeatureValue = byteData[i++].ToString();
                            udtFACP.systemConfigData.inputOutput.zone[intZone].zoneType.strFeatureValue = byteData[i++].ToString();
                            udtFACP.systemConfigData.inputOutput.zone[intZone].zoneMessage.strFeatureValue = byteData[i++].ToString();
                        }
                    }
                    else if (intCode == (int)DownloadProgramCode.OPTION_MODE)
                    {
                        udtFACP.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValue = byteData[i++].ToString();
                        udtFACP.systemConfigData.generalSystemSettings.printerBaud.strFeatureValue = byteData[i++].ToString();
                        i++;
                        udtFACP.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValue = byteData[i++].ToString();
                        udtFACP.systemConfigData.optionalModules.acsModeEnabled.strFeatureValue = byteData[i++].ToString();
                        udtFACP.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValue = byteData[i++].ToString();
                        for (int j = 0; j < readPackLen("3040", "NumberOfAnnDevices"); j++)
                            udtFACP.systemConfigData.optionalModules.annunciators[j].installed.strFeatureValue = byteData[i++].ToString();
                        udtFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue = byteData[i++].ToString();
                    }
                    intIndex += 4 + intLength;
                }
                return intIndex == byteData.Length - 2 ? 0 : -1;
            }
            catch (Exception)
            {
                return -1;
            }
        }
    }
}
