/*
 * Checks the panel model layer: FacpObject.CreatePanelObject builds a FACP subclass for each panel
 * type and firmware. Clone and BlobManager copy or serialize that object. XmlSerializer, steered
 * by the static FACP.iReportType, writes report XML that a DataSet reads back as tables. The
 * Shared helpers are run on small byte buffers, with the expected bytes traced from hex inputs,
 * and the encryption helpers are checked by round trips. FACP.iReportType, FACP.arrDiffZones and
 * Shared's address lists are static, so their values persist between tests; arrDiffZones is
 * cleared on both sides of its one use.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Xml.Serialization;
using Honeywell.Zenvefen.NFPA;
using Honeywell.Zenvefen.PKPlus.Application;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PSTools.Globals;
using Xunit;

namespace Tests
{
    // FACP model (PKPlus/Panel), NFPA model, BlobManager and PSTools globals (PSTools/Globals).
    public class ModelTests
    {
        // Job: a FACP for each panel class is created by the factory with its table sizes.
        [Theory]
        [InlineData(3, 40, typeof(Facp9050), 50, 158)]
        [InlineData(2, 40, typeof(Facp9200), 99, 158)]
        [InlineData(1, 4, typeof(Facp9600), 318, 171)]
        [InlineData(4, 0, typeof(Facp9900), 477, 154)]
        [InlineData(5, 0, typeof(FacpES200), 99, 171)]
        [InlineData(6, 0, typeof(FacpES50), 50, 171)]
        [InlineData(7, 0, typeof(FacpES1000), 477, 171)]
        public void CreatePanelObject_GivesPanelClassWithItsTables(int intPanelType, int iFirmwareId, Type expectedType, int intDetectors, int intEventCodes)
        {
            // The factory picks the FACP subclass from the panel type and, for some types, the
            // firmware id. A traced row: type 3 with firmware 40 gives a Facp9050 with 50 detector
            // entries, 50 module entries and 158 primary central station event codes.
            FACP objFacp = FacpObject.CreatePanelObject(intPanelType, iFirmwareId);

            Assert.IsType(expectedType, objFacp);
            // In every data row the detector and module tables have the same expected length, so
            // the single intDetectors column drives both assertions.
            Assert.Equal(intDetectors, objFacp.deviceConfigData.detector.Length);
            Assert.Equal(intDetectors, objFacp.deviceConfigData.module.Length);
            Assert.Equal(intEventCodes, objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length);
            // These NotNull checks show that construction builds the record-of-completion and
            // inspection-testing trees down to nested members, so callers do not have to create
            // them.
            Assert.NotNull(objFacp.recordOfCompletion.manualPullStations.deviceType);
            Assert.NotNull(objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterLevel);
        }

        // Rule: a 9200 is only built for firmware 30 or 40.
        [Fact]
        public void CreatePanelObject_9200WithOtherFirmware_GivesNull()
        {
            // Type 2 with firmware 35 gives null rather than an exception, so callers of
            // CreatePanelObject must check the result; the theory above builds type 2 only with
            // firmware 40.
            Assert.Null(FacpObject.CreatePanelObject(2, 35));
        }

        // Job: a FACP of each class is cloned into an equal, independent copy.
        [Theory]
        [InlineData(3, 40)]
        [InlineData(2, 40)]
        [InlineData(1, 4)]
        [InlineData(4, 0)]
        [InlineData(5, 0)]
        [InlineData(6, 0)]
        [InlineData(7, 0)]
        public void Clone_GivesEqualIndependentCopy(int intPanelType, int iFirmwareId)
        {
            FACP objFacp = FacpObject.CreatePanelObject(intPanelType, iFirmwareId);
            // Values are set at three depths (the FACP itself, a detector feature and a nested
            // record-of-completion feature), so the serialized comparison below covers more than
            // default values.
            objFacp.strCustomerName = "Customer A";
            objFacp.deviceConfigData.detector[0].DeviceAddress.strFeatureValue = "1";
            objFacp.recordOfCompletion.protectedSiteInfn.sitename.strFeatureValue = "Site A";

            // Clone returns object, hence the cast; the type check that follows shows the copy
            // keeps the subclass instead of becoming a plain FACP.
            FACP objClone = (FACP)objFacp.Clone();

            Assert.NotSame(objFacp, objClone);
            Assert.IsType(objFacp.GetType(), objClone);
            BlobManager objBlob = new BlobManager();
            // Equality is judged by BlobManager's serialized output, so every member that
            // serializer writes must match between the original and the copy.
            Assert.Equal(objBlob.SerializeObject(objFacp), objBlob.SerializeObject(objClone));

            // Only the clone is changed, and the original keeps "1", which shows the nested
            // detector feature was copied rather than shared; the final NotEqual confirms the
            // change reached the clone's serialized form.
            objClone.deviceConfigData.detector[0].DeviceAddress.strFeatureValue = "2";
            Assert.Equal("1", objFacp.deviceConfigData.detector[0].DeviceAddress.strFeatureValue);
            Assert.NotEqual(objBlob.SerializeObject(objFacp), objBlob.SerializeObject(objClone));
        }

        // Job: the record of completion is written to report XML (type 9) and read back as rows.
        [Fact]
        public void WriteXml_RecordOfCompletionReport_ReadsBackAsFeatureRows()
        {
            FACP objFacp = new FacpES50();
            objFacp.strCustomerName = "Customer A";
            // The feature name is set from ManagerNFPA.TitleStrings.SiteName, and the read-back
            // below expects "Site Name", so the test ties that constant to this text.
            objFacp.recordOfCompletion.protectedSiteInfn.sitename.strFeatureName = ManagerNFPA.TitleStrings.SiteName;
            objFacp.recordOfCompletion.protectedSiteInfn.sitename.strFeatureValue = "Site A";

            // Report type 9 travels through the static FACP.iReportType inside WriteAndReadReport.
            // The FACP element becomes the FACP table, and each feature element becomes a row of
            // the Feature table.
            DataSet dsReport = WriteAndReadReport(objFacp, 9);

            Assert.Equal("Customer A", dsReport.Tables["FACP"].Rows[0]["strCustomerName"]);
            // Rows are found by their strPath column, which holds the feature's dotted member
            // path, and exactly one row may carry this path.
            DataRow[] arrRows = dsReport.Tables["Feature"].Select("strPath = 'recordOfCompletion.protectedSiteInfn.sitename'");
            Assert.Single(arrRows);
            Assert.Equal("Site Name", arrRows[0]["strFeatureName"]);
            Assert.Equal("Site A", arrRows[0]["strFeatureValue"]);
        }

        // Job: the comparison report (type 5) writes each difference list as its own table.
        [Fact]
        public void WriteXml_CompareReport_WritesDifferenceRows()
        {
            // arrDiffZones is a static list on FACP, so it is cleared before the one difference
            // row is added and again right after serializing, which keeps this row out of other
            // tests' reports.
            FACP.arrDiffZones.Clear();
            FACP.ZonesDiff udtZone = new FACP.ZonesDiff();
            udtZone.strZoneNumber = "3";
            udtZone.strZoneType = "Fire";
            FACP.arrDiffZones.Add(udtZone);

            // Report type 5 is expected to write each difference list as its own table named after
            // the list (here arrDiffZones) and to write no Feature table at all.
            DataSet dsReport = WriteAndReadReport(new Facp9900(), 5);
            FACP.arrDiffZones.Clear();

            DataTable dtZones = dsReport.Tables["arrDiffZones"];
            Assert.Equal(1, dtZones.Rows.Count);
            Assert.Equal("3", dtZones.Rows[0]["strZoneNumber"]);
            Assert.Equal("Fire", dtZones.Rows[0]["strZoneType"]);
            Assert.Null(dsReport.Tables["Feature"]);
        }

        // Job: a FACP with its NFPA objects goes through BlobManager and comes back equal.
        [Fact]
        public void BlobManager_RoundTripsFacpAndNfpaObjects()
        {
            FACP objFacp = new FacpES200();
            Annunciator objAnn = new Annunciator();
            objAnn.annDescription.strFeatureValue = "ACS Address 1";
            // The added annunciator puts an entry into a list in the record of completion, so the
            // round trip covers lists as well as fixed members.
            objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn.Add(objAnn);
            objFacp.recordOfCompletion.areaSmokeDetectors.detSensingTech.photoelectric.strFeatureValue = "1";
            objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterLevel.quantityDevTested.strFeatureValue = "4";
            BlobManager objBlob = new BlobManager();

            // RecordOfCompletion and InspectionTesting are serialized on their own as well as
            // inside the whole FACP, so each NFPA type must survive BlobManager alone. deserialize
            // returns object, and each result is cast back to the type that went in.
            RecordOfCompletion objRoc = (RecordOfCompletion)objBlob.deserialize(objBlob.SerializeObject(objFacp.recordOfCompletion));
            InspectionTesting objIt = (InspectionTesting)objBlob.deserialize(objBlob.SerializeObject(objFacp.inspectionTesting));
            FACP objRestored = (FACP)objBlob.deserialize(objBlob.SerializeObject(objFacp));

            Assert.Equal("ACS Address 1", objRoc.lstAnnunciatorNFPAInfn[0].annDescription.strFeatureValue);
            Assert.Equal("1", objRoc.areaSmokeDetectors.detSensingTech.photoelectric.strFeatureValue);
            Assert.Equal("4", objIt.supervisorySignalInitiatingDevice.siteWaterLevel.quantityDevTested.strFeatureValue);
            // The restored object must still be a FacpES200, and its serialized form must equal
            // the original's.
            Assert.IsType<FacpES200>(objRestored);
            Assert.Equal(objBlob.SerializeObject(objFacp), objBlob.SerializeObject(objRestored));
        }

        // Rule: the conventional (MS510) forms start with room for ten zones.
        [Fact]
        public void RecordOfCompletionMS510_HasTenZoneCapacity()
        {
            // Capacity reports reserved room, not entries: the MS510 lists start with room for ten
            // zones, while the base RecordOfCompletion list is checked only for being empty.
            Assert.Equal(10, new RecordOfCompletionMS510().lstZoneInfn.Capacity);
            Assert.Equal(10, new InspectionTestingMS510().lstZoneInfn.Capacity);
            Assert.Equal(0, new RecordOfCompletion().lstZoneInfn.Count);
        }

        // Job: Shared packs words into image buffers; InsertMSBAndLSB always writes LSB first.
        [Fact]
        public void InsertMSBAndLSB_WritesLowByteFirst()
        {
            byte[] arrBuffer = new byte[6];

            // Traced: 0x1234 at index 0 with false writes two bytes, 0x34 then 0x12. 0x12345678 at
            // index 2 with true writes four bytes, 0x78, 0x56, 0x34, 0x12, which fills the
            // six-byte buffer exactly.
            Shared.InsertMSBAndLSB(0x1234, ref arrBuffer, 0, false);
            Shared.InsertMSBAndLSB(0x12345678, ref arrBuffer, 2, true);

            Assert.Equal(new byte[] { 0x34, 0x12, 0x78, 0x56, 0x34, 0x12 }, arrBuffer);
        }

        /// <summary>
        /// InsertMSBAndLSB_Zones writes the most significant byte first. 0x1234 at index 0 becomes
        /// 0x12, 0x34, and 0x12345678 at index 2 becomes 0x12, 0x34, 0x56, 0x78, four bytes even
        /// though the flag is false.
        /// </summary>
        [Fact]
        public void InsertMSBAndLSB_Zones_HonoursByteOrder()
        {
            byte[] arrBuffer = new byte[6];

            Shared.InsertMSBAndLSB_Zones(0x1234, ref arrBuffer, 0, false);
            Shared.InsertMSBAndLSB_Zones(0x12345678, ref arrBuffer, 2, false);

            Assert.Equal(new byte[] { 0x12, 0x34, 0x12, 0x34, 0x56, 0x78 }, arrBuffer);
        }

        /// <summary>
        /// AlignHalfword with a count of 3 and fill 0xFF from index 1: bytes 2, 3 and 4 take the
        /// fill, byte 1 at the current index is left alone, and the index moves up by three to 4.
        /// </summary>
        [Fact]
        public void AlignHalfword_FillsAfterCurrentIndex()
        {
            byte[] arrImage = new byte[6];
            int intCurrentIndex = 1;

            Shared.AlignHalfword(3, ref arrImage, 0xFF, ref intCurrentIndex);

            Assert.Equal(new byte[] { 0, 0, 0xFF, 0xFF, 0xFF, 0 }, arrImage);
            Assert.Equal(4, intCurrentIndex);
        }

        /// <summary>
        /// Both readers take two bytes from index 1 (0x12, 0x34). convertBytesPanelQuery treats the
        /// first as the high byte, giving 0x1234; convertBytes treats it as the low byte, giving
        /// 0x3412. The ArrayList overload reads boxed bytes the same way.
        /// </summary>
        [Fact]
        public void ConvertBytes_ReadsBothByteOrders()
        {
            byte[] arrBytes = { 0x00, 0x12, 0x34 };

            Assert.Equal(0x1234, Shared.convertBytesPanelQuery(arrBytes, 1));
            Assert.Equal(0x3412, Shared.convertBytes(arrBytes, 1));
            Assert.Equal(0x3412, Shared.convertBytes(new ArrayList { (byte)0x00, (byte)0x12, (byte)0x34 }, 1));
        }

        // Job: Encrypt/Decrypt round trip.
        [Fact]
        public void EncryptDecrypt_RoundTrips()
        {
            // Only the round trip is checked: the cipher text differs from the input, and Decrypt
            // restores the input. Nothing here fixes the cipher text format.
            string strCipher = Shared.Encrypt("Secret 1234");

            Assert.NotEqual("Secret 1234", strCipher);
            Assert.Equal("Secret 1234", Shared.Decrypt(strCipher));
        }

        [Fact]
        public void EncryptionAes_RoundTripsAndRejectsEmptyInput()
        {
            Encryption objEncryption = new Encryption();
            // The key and IV are 32 and 16 bytes, the AES-256 key size and the AES block size.
            byte[] arrKey = new byte[32];
            byte[] arrIV = new byte[16];
            arrKey[0] = 7;
            byte[] arrData = { 1, 2, 3, 4, 5 };

            byte[] arrCipher = objEncryption.EncryptDataToBytes_Aes(arrData, arrKey, arrIV);

            // Five input bytes come back as one 16-byte block, so the output is a whole number of
            // blocks, and decrypting it returns the original five bytes.
            Assert.Equal(16, arrCipher.Length);
            Assert.Equal(arrData, objEncryption.DecryptDataToBytes_Aes(arrCipher, arrKey, arrIV));
            // An empty input array is expected to throw ArgumentNullException rather than produce
            // an empty cipher.
            Assert.Throws<ArgumentNullException>(() => objEncryption.EncryptDataToBytes_Aes(new byte[0], arrKey, arrIV));
        }

        // Job: devices whose zones are disabled are listed, by the fire/CO zones for fire/CO types.
        [Fact]
        public void GetDeviceAddressesDisabledbyZones_ListsDevicesInDisabledZones()
        {
            FACP objFacp = new FacpES50();
            // Zone 3 is disabled ("0") and zone 4 is enabled ("1"). The device zone fields below
            // point at these zones with the same number that indexes the zone array.
            objFacp.systemConfigData.inputOutput.zone[3].zoneEnabled.strFeatureValue = "0";
            objFacp.systemConfigData.inputOutput.zone[4].zoneEnabled.strFeatureValue = "1";
            SetDevice(objFacp.deviceConfigData.detector[0], "1", "4");
            objFacp.deviceConfigData.detector[0].Zone2.strFeatureValue = "3";
            // Detector 1 is a fire/CO combo whose plain Zone1 points at disabled zone 3, yet it is
            // expected not to be listed. For this type its fireCO zones decide, and Heat.Zone1 is
            // the enabled zone 4.
            SetDevice(objFacp.deviceConfigData.detector[1], "2", ((int)EDeviceIds.FIRECOMBO_DETECTOR).ToString());
            objFacp.deviceConfigData.detector[1].Zone1.strFeatureValue = "3";
            objFacp.deviceConfigData.detector[1].fireCO.Heat.Zone1.strFeatureValue = "4";
            // Module 0 (address 5) is listed through Zone5 = 3, and detector 0 through Zone2, so a
            // zone field other than the first one counts.
            SetDevice(objFacp.deviceConfigData.module[0], "5", "0");
            objFacp.deviceConfigData.module[0].Zone5.strFeatureValue = "3";

            // The call is expected to return 0 here. The addresses it finds stay in two static
            // lists on Shared, one for detectors and one for modules, and the assertions read
            // those lists.
            Assert.Equal(0, Shared.getDeviceAddressesDisabledbyZones(objFacp));

            Assert.Equal(new ArrayList { "1" }, Shared.arListDetAddressesDisabledbyZones);
            Assert.Equal(new ArrayList { "5" }, Shared.arListModAddressesDisabledbyZones);
        }

        [Fact]
        public void IsControlModule_IsTheControlModuleRange()
        {
            // Both ends of the range count as control modules and the ids just outside do not, so
            // the range is inclusive at each end.
            Assert.True(Shared.IsControlModule(Constants.idControlModuleStart));
            Assert.True(Shared.IsControlModule(Constants.idControlModuleEnd));
            Assert.False(Shared.IsControlModule(Constants.idControlModuleStart - 1));
            Assert.False(Shared.IsControlModule(Constants.idControlModuleEnd + 1));
        }

        /// <summary>
        /// Sets a device's address and type description, the two fields the disabled-zone search
        /// reads besides the zone fields.
        /// </summary>
        private static void SetDevice(Device objDevice, string strAddress, string strType)
        {
            objDevice.DeviceAddress.strFeatureValue = strAddress;
            objDevice.DeviceTypeDescription.strFeatureValue = strType;
        }

        private static DataSet WriteAndReadReport(FACP objFacp, int iReportType)
        {
            // FACP.iReportType is static and is read during serialization, so it must be set
            // before Serialize; it keeps this value after the call returns.
            FACP.iReportType = iReportType;
            MemoryStream msXml = new MemoryStream();
            new XmlSerializer(typeof(FACP)).Serialize(msXml, objFacp);
            // The stream is rewound after writing; without this, ReadXml would start at the end
            // and load nothing.
            msXml.Position = 0;
            DataSet dsReport = new DataSet();
            // ReadXml infers tables from the element structure, so the report's nested elements
            // come back as named tables such as FACP and Feature.
            dsReport.ReadXml(msXml);
            return dsReport;
        }
    }
}
