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

        /// <summary>
        /// A point reply holds [packet, first, last] and then 116-byte point records from byte
        /// 15; its data length (bytes 10-11) bounds them, as an IP reply is padded with zeros.
        /// </summary>
        public override int parsePointForloops(byte[] byteResponse, int intDeviceType, int iPacketNumber, System.Net.Sockets.Socket ds)
        {
            if (byteResponse == null || byteResponse.Length < 15)
                return -1;
            int intLength = PSTools.Globals.Shared.convertBytesPanelQuery(byteResponse, 10) - 3;
            if (intLength < 0 || 15 + intLength > byteResponse.Length)
                return -1;
            byte[] byteRecords = new byte[intLength];
            Array.Copy(byteResponse, 15, byteRecords, 0, intLength);
            if (intDeviceType == 1)
                udtDetectorConfiguration.AddRange(byteRecords);
            else
                udtModulesConfiguration.AddRange(byteRecords);
            return 0;
        }

        /// <summary>
        /// Reads the 116-byte point records back (the layout createPointProgrammingPacketLoop_ESseries
        /// writes): record i is point slot i, loop i / 159 + 1, address i % 159 + 1; filType is not read.
        /// </summary>
        public override int fillFACPWithDeviceInfo(int filType)
        {
            try
            {
                fillDevices(udtFACP.deviceConfigData.detector, (byte[])udtDetectorConfiguration.ToArray(typeof(byte)), true);
                fillDevices(udtFACP.deviceConfigData.module, (byte[])udtModulesConfiguration.ToArray(typeof(byte)), false);
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        private void fillDevices(Device[] udtDevices, byte[] byteRecords, bool boolDetector)
        {
            int intSize = PSTools.Globals.Constants.slc_Point_Struct_Size;
            for (int i = 0; i < udtDevices.Length && (i + 1) * intSize <= byteRecords.Length; i++)
            {
                int n = i * intSize;
                Device udtDevice = udtDevices[i];
                // Byte 2 is 1 (detector) or 2/3 (module class) in every programmed record, 0 in
                // an empty slot (0, 0, 0, 88, 88, zeros).
                if (byteRecords[n + 2] == 0)
                {
                    udtDevice.DeviceAddress.strFeatureValue = null;
                    continue;
                }
                udtDevice.DeviceInstalled.strFeatureValue = byteRecords[n].ToString();
                // Status "0" went out as 1; 0 and 2 (address disabled by zones) both stand for
                // "1": which addresses zones disabled is not in the record.
                udtDevice.Status.strFeatureValue = byteRecords[n + 1] == 1 ? "0" : "1";
                udtDevice.LoopId.strFeatureValue = (i / 159 + 1).ToString();
                udtDevice.DeviceAddress.strFeatureValue = (i % 159 + 1).ToString();
                udtDevice.DeviceAddress.strFeatureValueDesc = udtDevice.DeviceAddress.strFeatureValue;
                udtDevice.DeviceTypeDescription.strFeatureValue = byteRecords[n + 3].ToString();
                udtDevice.Delay_Timer.strFeatureValue = byteRecords[n + 9].ToString();
                if (boolDetector)
                    udtDevice.AlarmVerificationEnabled.strFeatureValue = byteRecords[n + 10].ToString();
                udtDevice.PreSignalEnabled.strFeatureValue = byteRecords[n + 12].ToString();
                udtDevice.PASEnabled.strFeatureValue = byteRecords[n + 13].ToString();
                udtDevice.DeviceWalktestable.strFeatureValue = byteRecords[n + 14].ToString();
                // On v4.0/4.2 a silenceable "2" (ignore) went out as 1 and reads back as "1".
                if (!boolDetector || byteRecords[n + 102] > 0)
                    udtDevice.DeviceSilenceable.strFeatureValue = byteRecords[n + 16].ToString();
                if (!boolDetector)
                    udtDevice.MNSOverride.strFeatureValue = byteRecords[n + 17].ToString();
                udtDevice.Wireless.strFeatureValue = byteRecords[n + 18].ToString();
                udtDevice.CustomLabel.strFeatureValue = byteRecords[n + 19] > 0 ? encoding.GetString(byteRecords, n + 21, 21).TrimEnd(' ') : "";
                readZones(byteRecords, n + 42, ref udtDevice.Zone1, ref udtDevice.Zone2, ref udtDevice.Zone3, ref udtDevice.Zone4, ref udtDevice.Zone5);
                if (!boolDetector)
                    continue;
                // Sounder base: flag, installed value, coding (1 and 2 went out as 3 and 4), volume, zones.
                udtDevice.sounderBase.sounderBaseInstalled.strFeatureValue = byteRecords[n + 102] > 0 ? byteRecords[n + 103].ToString() : "0";
                if (byteRecords[n + 102] > 0)
                {
                    udtDevice.Coding.strFeatureValue = (byteRecords[n + 104] > 0 ? byteRecords[n + 104] - 2 : 0).ToString();
                    udtDevice.Volume.strFeatureValue = byteRecords[n + 105].ToString();
                    readZones(byteRecords, n + 106, ref udtDevice.sounderBase.Zone1, ref udtDevice.sounderBase.Zone2, ref udtDevice.sounderBase.Zone3, ref udtDevice.sounderBase.Zone4, ref udtDevice.sounderBase.Zone5);
                }
                // Heat types (26, 27) carry the sub-types CO, heat, photo, photo types (28, 29)
                // CO, photo: sub-type k at byte 5 + k, its zones at 62 + 10k. A sub-type enabled
                // with an event the builder has no code for went out as not used (88).
                int intType = byteRecords[n + 3];
                if (intType < 26 || intType > 29)
                    continue;
                FireCO udtFireCO = udtDevice.fireCO;
                readSubType(byteRecords[n + 5], new int[] { 14, 20 }, ref udtFireCO.CO.COEnable, ref udtFireCO.CO.COEvent);
                readZones(byteRecords, n + 62, ref udtFireCO.CO.Zone1, ref udtFireCO.CO.Zone2, ref udtFireCO.CO.Zone3, ref udtFireCO.CO.Zone4, ref udtFireCO.CO.Zone5);
                int k = 1;
                if (intType <= 27)
                {
                    readSubType(byteRecords[n + 6], new int[] { 8 }, ref udtFireCO.Heat.HeatEnable, ref udtFireCO.Heat.HeatEvent);
                    readZones(byteRecords, n + 72, ref udtFireCO.Heat.Zone1, ref udtFireCO.Heat.Zone2, ref udtFireCO.Heat.Zone3, ref udtFireCO.Heat.Zone4, ref udtFireCO.Heat.Zone5);
                    k = 2;
                }
                readSubType(byteRecords[n + 5 + k], new int[] { 4, 16, 18 }, ref udtFireCO.Photo.PhotoEnable, ref udtFireCO.Photo.PhotoEvent);
                readZones(byteRecords, n + 62 + 10 * k, ref udtFireCO.Photo.Zone1, ref udtFireCO.Photo.Zone2, ref udtFireCO.Photo.Zone3, ref udtFireCO.Photo.Zone4, ref udtFireCO.Photo.Zone5);
            }
        }

        // The sub-type code is intCodes[event]; 88 (not used) reads as disabled.
        private static void readSubType(byte byteCode, int[] intCodes, ref FeatureMap udtEnable, ref FeatureMap udtEvent)
        {
            int intEvent = Array.IndexOf(intCodes, (int)byteCode);
            udtEnable.strFeatureValue = intEvent >= 0 ? "1" : "0";
            if (intEvent >= 0)
                udtEvent.strFeatureValue = intEvent.ToString();
        }

        // Five 2-byte zones, high byte first (Shared.InsertMSBAndLSB_Zones); 255, 255 is no zone.
        private static void readZones(byte[] byteRecords, int n, ref FeatureMap udtZone1, ref FeatureMap udtZone2, ref FeatureMap udtZone3, ref FeatureMap udtZone4, ref FeatureMap udtZone5)
        {
            string[] strZones = new string[5];
            for (int j = 0; j < 5; j++)
                strZones[j] = byteRecords[n + 2 * j] == 255 && byteRecords[n + 2 * j + 1] == 255 ? "" : PSTools.Globals.Shared.convertBytesPanelQuery(byteRecords, n + 2 * j).ToString();
            udtZone1.strFeatureValue = strZones[0];
            udtZone2.strFeatureValue = strZones[1];
            udtZone3.strFeatureValue = strZones[2];
            udtZone4.strFeatureValue = strZones[3];
            udtZone5.strFeatureValue = strZones[4];
        }

        /// <summary>
        /// An ES zone reply holds the ES zone packet from the spec's zone upload start: enabled,
        /// type and message, 3 bytes a zone, as many as its data length holds.
        /// </summary>
        public override int parseZoneData(byte[] byteResponse)
        {
            try
            {
                int[] intZoneInfo = new int[2];
                int[] intZoneTypes = new int[26];
                string[] strIncrementArray = new string[13];
                if (byteResponse == null || XmlReaderPK.readXMLForZoneUpload(ref intZoneInfo, ref intZoneTypes, ref strIncrementArray) == -1)
                    return -1;
                fillZones(byteResponse, intZoneInfo[0], PSTools.Globals.Shared.convertBytesPanelQuery(byteResponse, 10));
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        // Zones from byte i of byteData: enabled, type and message, 3 bytes a zone, within intLength bytes.
        private void fillZones(byte[] byteData, int i, int intLength)
        {
            for (int intZone = 0; intZone < udtFACP.systemConfigData.inputOutput.zone.Length && intZone * 3 < intLength; intZone++)
            {
                udtFACP.systemConfigData.inputOutput.zone[intZone].zoneEnabled.strFeatureValue = byteData[i++].ToString();
                udtFACP.systemConfigData.inputOutput.zone[intZone].zoneType.strFeatureValue = byteData[i++].ToString();
                udtFACP.systemConfigData.inputOutput.zone[intZone].zoneMessage.strFeatureValue = byteData[i++].ToString();
            }
        }

        public override int parseSystemProgrammingData(byte[] byteResponse, System.Net.Sockets.Socket ds)
        {
            return parseSystemProgrammingData_ESseries(byteResponse);
        }

        /// <summary>
        /// ES history and walk-test replies have the 4.0 layout the upload screen reads
        /// (uploadHistoryData_40, uploadWalktestData_40): the packet number, the record count at
        /// byte 14, the records from byte 15, each as long as the spec file says: event type,
        /// event number, zone type and the packed time (year from 2000 in 7 bits, month 4, day 5,
        /// hour 5, minute 6, seconds / 2 in 5). Each is stored as the text record the walk-test and
        /// history pages read: event number 0-19, event type 20-39, zone type 40-59, time and date
        /// 60-73 ("HH*MM MM/DD/YY") and the device address 74-79, which the record does not hold.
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
            {
                udtEvents.Add(getEventRecord(byteResponse, 15 + i * intValues[2]));
            }
            return 0;
        }

        /// <summary>
        /// ES detector sensitivity reply: 10-byte records from byte 29 (where fillNFPAUploads reads
        /// them), bounded by the frame's data length: the device address (2 bytes, the detector
        /// slot from 1), then one byte each of loop, type, chamber reading, temperature, percent of
        /// alarm, CO PPM, drift and status (the fields fillDetectorSensitivityES_Series reads, in
        /// its order). A record whose address is no detector slot of the panel is left out; pass 1
        /// starts the list, later passes add to it, and the members are the records read.
        /// </summary>
        public override int parseDetectorSensitity(byte[] byteResponse, int iLoopNumber)
        {
            try
            {
                System.Collections.Generic.List<detectormembers> udtMembers = new System.Collections.Generic.List<detectormembers>();
                if (iLoopNumber > 1)
                    udtMembers.AddRange(udtFACP.detectorSensitivity.udtDetectorSensitivityMembers);
                int intEnd = 12 + PSTools.Globals.Shared.convertBytesPanelQuery(byteResponse, 10);
                for (int i = 29; i + 10 <= intEnd && i + 10 <= byteResponse.Length; i += 10)
                {
                    int intAddress = (byteResponse[i] << 8) + byteResponse[i + 1];
                    if (intAddress < 1 || intAddress > udtFACP.deviceConfigData.detector.Length)
                        continue;
                    detectormembers udtMember = new detectormembers();
                    udtMember.strDetectorNumber = intAddress.ToString();
                    udtMember.strLoopNumber = byteResponse[i + 2].ToString();
                    udtMember.strDetectorType = byteResponse[i + 3].ToString();
                    udtMember.strChamberReading = byteResponse[i + 4].ToString();
                    udtMember.strTemparature = byteResponse[i + 5].ToString();
                    udtMember.strPercentAlarm = byteResponse[i + 6].ToString();
                    udtMember.strPPM = byteResponse[i + 7].ToString();
                    udtMember.strDriftPercentage = byteResponse[i + 8].ToString();
                    udtMember.strDeviceStatus = byteResponse[i + 9].ToString();
                    udtMembers.Add(udtMember);
                }
                udtFACP.detectorSensitivity.udtDetectorSensitivityMembers = udtMembers.ToArray();
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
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
                        fillZones(byteData, i, intLength);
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
