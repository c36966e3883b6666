/*
 * Checks the report generators from start to finish: each test writes a small XML file, calls one
 * generator, then reads the output file as text. The assertions check that the fed values appear,
 * and that rows whose section or flag is off do not. The helpers Row and Feature build elements by
 * joining strings, and WriteXml wraps them in a FACP root that also carries the customer name.
 * NewFile only composes a unique temp path, and the missing-input tests rely on it creating
 * nothing.
 */
using System;
using System.IO;
using MS5Report;
using NFPAReports;
using PkPlusReports;
using Xunit;

namespace Tests
{
    // Report libraries (PkPlusReports, MS5Report, NFPAReports): a report XML in the shape FACP.WriteXml writes (customer fields, then
    // one element per row) goes in, the exported file comes out holding what the report was fed.
    public class ReportsTests
    {
        /// <summary>
        /// The path prefix for annunciator address 0; tests add a field name such as annLED or
        /// annIO.annIO to it.
        /// </summary>
        private const string strAnn = "systemConfigData.annBus.annAddress[0].";

        // Job: configuration report (latest layout); for a 200 panel the annunciator rows show as
        // their flags say.
        [Fact]
        public void GenerateLatestConfigurationReport_ShowsConfigurationAndFlaggedAnnunciatorRows()
        {
            // A default struct has every flag false; only bAnnLed is set, so the LED row must
            // appear and the IO row must not.
            PkPlusReportLib.AnnInfo objAnnInfo = default(PkPlusReportLib.AnnInfo);
            objAnnInfo.bAnnLed = true;
            string strXml = WriteXml(Feature("systemConfigData.generalSystemSettings.timeFormat", "General-24h")
                + Feature(strAnn + "annIO.annIO", "IO-7") + Feature(strAnn + "annLED", "LED-5"));
            string strPdf = NewFile(".pdf");

            Assert.True(PkPlusReportLib.GenerateLatestConfigurationReport(strXml, strPdf, objAnnInfo, "ES-200"));

            string strReport = File.ReadAllText(strPdf);
            // Reading the PDF as plain text and searching it works only if the values are written
            // uncompressed; the header check confirms the output is a PDF.
            Assert.StartsWith("%PDF-", strReport);
            Assert.Contains("Acme Mall", strReport);
            Assert.Contains("General-24h", strReport);
            Assert.Contains("LED-5", strReport);
            Assert.DoesNotContain("IO-7", strReport);
        }

        // Job: annunciator snapshot report; a "50" panel shows IO in its own section, relays only
        // when flagged.
        [Fact]
        public void GenerateReport_50Panel_ShowsFlaggedIoAndHidesUnflaggedRelay()
        {
            // Only bAnnIO is set; the relay flag stays false, so Relay-1 must be absent while IO-7
            // shows.
            PkPlusReportLib.AnnInfo objAnnInfo = default(PkPlusReportLib.AnnInfo);
            objAnnInfo.bAnnIO = true;
            string strXml = WriteXml(Feature(strAnn + "annIO.annIO", "IO-7") + Feature(strAnn + "annRelay[0].annStatus", "Relay-1"));
            string strPdf = NewFile(".pdf");

            Assert.True(PkPlusReportLib.GenerateReport(strXml, strPdf, objAnnInfo, "ES-50"));

            string strReport = File.ReadAllText(strPdf);
            Assert.Contains("IO-7", strReport);
            Assert.DoesNotContain("Relay-1", strReport);
        }

        // Job: verify setup report (type 7).
        [Fact]
        public void GenerateReportForPrintVerifySetup_WritesVerifyRows()
        {
            string strXml = WriteXml(Row("arrVerfyData", "<strSerialNum>SN-1234</strSerialNum><strFrmWarningString>Firmware newer</strFrmWarningString>"));
            string strPdf = NewFile(".pdf");

            Assert.True(PkPlusReportLib.GenerateReportForPrintVerifySetup(strXml, strPdf, 7));

            string strReport = File.ReadAllText(strPdf);
            Assert.Contains("SN-1234", strReport);
            Assert.Contains("Firmware newer", strReport);
        }

        // Job: event code / device type map.
        [Fact]
        public void GenerateReportForEventCodeDev_WritesCentralStationRows()
        {
            string strPdf = NewFile(".pdf");

            // true asks for the detail sections; the next test passes false with the same rows.
            Assert.True(PkPlusReportLib.GenerateReportForEventCodeDev(WriteXml(EventCodeRows()), strPdf, true));

            string strReport = File.ReadAllText(strPdf);
            Assert.Contains("Photo Detector", strReport);
            Assert.Contains("Pull Station", strReport);
        }

        // Rule: without data both detail sections are suppressed; the customer still shows.
        [Fact]
        public void GenerateReportForEventCodeDev_NoData_LeavesSectionsOut()
        {
            string strPdf = NewFile(".pdf");

            // The return value is not asserted; only the file's contents matter here.
            PkPlusReportLib.GenerateReportForEventCodeDev(WriteXml(EventCodeRows()), strPdf, false);

            string strReport = File.ReadAllText(strPdf);
            Assert.Contains("Acme Mall", strReport);
            Assert.DoesNotContain("Photo Detector", strReport);
            Assert.DoesNotContain("Pull Station", strReport);
        }

        // Job: comparison of two configurations; unticked sections are left out.
        [Fact]
        public void GenerateReportDifference_WritesTickedDifferencesOnly()
        {
            // Modules and event codes are ticked and zone differences are not, so M-012 and Fire
            // Alarm must appear and Zone-3 must not.
            PkPlusReportLib.CompareInfo objCompareInfo = default(PkPlusReportLib.CompareInfo);
            objCompareInfo.bModules = true;
            objCompareInfo.bEventCodes = true;
            string strXml = WriteXml(Row("arrDiffModules", "<strAddress>M-012</strAddress>")
                + Row("arrEventCodes", "<strEventCodeDesc>Fire Alarm</strEventCodeDesc>")
                + Row("arrDiffZones", "<strZoneNumber>Zone-3</strZoneNumber>"));
            string strPdf = NewFile(".pdf");

            Assert.True(PkPlusReportLib.GenerateReportDifference(strXml, strPdf, ref objCompareInfo, "ES-50"));

            string strReport = File.ReadAllText(strPdf);
            Assert.Contains("M-012", strReport);
            Assert.Contains("Fire Alarm", strReport);
            Assert.DoesNotContain("Zone-3", strReport);
        }

        // Rule: a panel without "50" in its type shows its module differences (in section 6).
        [Fact]
        public void GenerateReportDifference_Non50Panel_ShowsModules()
        {
            PkPlusReportLib.CompareInfo objCompareInfo = default(PkPlusReportLib.CompareInfo);
            objCompareInfo.bModules = true;
            string strPdf = NewFile(".pdf");

            // "9200" has no "50" in it, so this takes the non-50 path with only bModules ticked.
            PkPlusReportLib.GenerateReportDifference(WriteXml(Row("arrDiffModules", "<strAddress>M-012</strAddress>")), strPdf, ref objCompareInfo, "9200");

            Assert.Contains("M-012", File.ReadAllText(strPdf));
        }

        // Job: differences between the saved configuration and the panel's upload / download.
        [Fact]
        public void GenerateReportUplodDwnldDifferences_WritesTickedDifferencesOnly()
        {
            // Only bFeatureInfo is set, so the feature row's description and values appear and the
            // device type row (Heat-Type) does not.
            PkPlusReportLib.UpldDwnldDiff objDiff = default(PkPlusReportLib.UpldDwnldDiff);
            objDiff.bFeatureInfo = true;
            string strXml = WriteXml(Row("arrDiffUpldDownld", "<strFeatureDesc>Auto Silence</strFeatureDesc><strConfigVal>Off</strConfigVal><strDnUpVal>10 min</strDnUpVal>")
                + Row("arrDiffDeviceType", "<strTypeConfigured>Heat-Type</strTypeConfigured>"));
            string strPdf = NewFile(".pdf");

            Assert.True(PkPlusReportLib.GenerateReportUplodDwnldDifferences(strXml, strPdf, "9600", ref objDiff));

            string strReport = File.ReadAllText(strPdf);
            Assert.Contains("Auto Silence", strReport);
            Assert.Contains("10 min", strReport);
            Assert.DoesNotContain("Heat-Type", strReport);
        }

        // Job: walk test (2), history (3) and detector sensitivity (4) printouts.
        [Theory]
        [InlineData(2, "WalktestEvents")]
        [InlineData(3, "historyEvents")]
        [InlineData(4, "udtDetectorSensitivityMembers")]
        public void GenerateReportForPrint_WritesUploadedRows(int iReportType, string strTable)
        {
            string strPdf = NewFile(".pdf");

            // Each table gets the same strEvent field, so one row shape covers all three report
            // types.
            Assert.True(PkPlusReportLib.GenerateReportForPrint(WriteXml(Row(strTable, "<strEvent>Loop 1 Det 7 Event</strEvent>")), strPdf, iReportType));

            Assert.Contains("Loop 1 Det 7 Event", File.ReadAllText(strPdf));
        }

        // Rule: a missing XML file reaches the caller as the read's exception.
        [Fact]
        public void GenerateReportForPrint_MissingXml_Throws()
        {
            // NewFile creates no file, so the path is missing and the exception is expected to
            // come straight out of the generator.
            Assert.Throws<FileNotFoundException>(() => PkPlusReportLib.GenerateReportForPrint(NewFile(".xml"), NewFile(".pdf"), 3));
        }

        // Job: conventional panel print report after an upload (walk test).
        [Fact]
        public void GenerateReportForUploadDownload_WritesUploadedRows()
        {
            string strPdf = NewFile(".pdf");

            Assert.True(MS5ReportLib.GenerateReportForUploadDownload(WriteXml(Row("walktestData", "<strEvent>Zone 2 walked</strEvent>")), strPdf, 3));

            Assert.Contains("Zone 2 walked", File.ReadAllText(strPdf));
        }

        // Rule: a missing XML file returns false and writes nothing.
        [Fact]
        public void GenerateReportForUploadDownload_MissingXml_ReturnsFalse()
        {
            string strPdf = NewFile(".pdf");

            Assert.False(MS5ReportLib.GenerateReportForUploadDownload(NewFile(".xml"), strPdf, 3));
            // Besides returning false, the generator must not leave a partial output file behind.
            Assert.False(File.Exists(strPdf));
        }

        // Job: NFPA record of completion, as a Word file.
        [Fact]
        public void GenerateReportROC_WritesFormRows()
        {
            string strRtf = NewFile(".rtf");

            Assert.True(NFPAReportLib.GenerateReportROC(WriteXml(Feature("recordOfCompletion.protectedSiteInfn.sitename", "Site A")), strRtf, "ES-50", "2"));

            string strReport = File.ReadAllText(strRtf);
            // The output goes to an .rtf path; the absence of a PDF header shows it was not
            // written as a PDF.
            Assert.DoesNotContain("%PDF", strReport);
            Assert.Contains("Site A", strReport);
        }

        // Job: NFPA inspection and testing, as a PDF.
        [Fact]
        public void GenerateReportIT_WritesFormRows()
        {
            string strPdf = NewFile(".pdf");

            Assert.True(NFPAReportLib.GenerateReportIT(WriteXml(Feature("inspectionTesting.supervisorySignalInitiatingDevice.siteWaterLevel.quantityDevTested", "4 tested")), strPdf, "ES-200", "0"));

            string strReport = File.ReadAllText(strPdf);
            Assert.StartsWith("%PDF-", strReport);
            Assert.Contains("4 tested", strReport);
        }

        // Rule: a missing XML file returns false.
        [Fact]
        public void GenerateReportIT_MissingXml_ReturnsFalse()
        {
            Assert.False(NFPAReportLib.GenerateReportIT(NewFile(".xml"), NewFile(".pdf"), "ES-200", "0"));
        }

        private static string EventCodeRows()
        {
            // One row for the primary central station table and one for the secondary; the two
            // device names are what the tests search for.
            return Row("arrEventCdDevPriCS", "<strLoop>1</strLoop><strAddress>7</strAddress><strDeviceType>Photo Detector</strDeviceType><strCSAddress>107</strCSAddress>")
                + Row("arrEventCdDevSecCS", "<strLoop>1</strLoop><strAddress>8</strAddress><strDeviceType>Pull Station</strDeviceType><strCSAddress>108</strCSAddress>");
        }

        private static string Feature(string strPath, string strValue)
        {
            // Pairs a dotted member path with its value, the form the reports read a configuration
            // feature in.
            return Row("Feature", "<strPath>" + strPath + "</strPath><strFeatureValue>" + strValue + "</strFeatureValue>");
        }

        private static string Row(string strTable, string strFields)
        {
            // No escaping is done, so field values must not contain XML special characters such as
            // < or &.
            return "<" + strTable + ">" + strFields + "</" + strTable + ">";
        }

        private static string WriteXml(string strRows)
        {
            string strXml = NewFile(".xml");
            // iReportType 0 and the customer name Acme Mall come before the rows, and tests check
            // that Acme Mall shows in the output.
            File.WriteAllText(strXml, "<FACP><iReportType>0</iReportType><strCustomerName>Acme Mall</strCustomerName>" + strRows + "</FACP>");
            return strXml;
        }

        private static string NewFile(string strExtension)
        {
            // A GUID keeps names unique across tests; only the path is returned, and nothing is
            // created.
            return Path.Combine(Path.GetTempPath(), "ReportsTests_" + Guid.NewGuid().ToString("N") + strExtension);
        }
    }
}
