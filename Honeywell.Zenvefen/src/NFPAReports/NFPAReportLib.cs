using System;
using System.IO;
using System.ComponentModel;
using System.Diagnostics;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Data;

namespace NFPAReports
{
    /// <summary>
    /// NFPA 72 forms: loads the XML that Report writes for a saved configuration into a DataSet,
    /// binds it to the form's report and exports it as strReportType asks: "0" PDF (then opened),
    /// "1" Excel, "2" Word. strPanelType names the caller's panel; both forms serve every panel.
    /// Returns false, with nothing written, when the XML file is missing; other failures (an
    /// output file open elsewhere...) reach the caller as exceptions. A PDF that is written but
    /// that no viewer opens is still written: true.
    /// </summary>
    public class NFPAReportLib
    {
        static public bool GenerateReportIT(string strXMLFileName, string strReportFileName, string strPanelType, string strReportType)
        {
            return ExportReport(new InspectionAndTesting(), strXMLFileName, strReportFileName, strReportType);
        }

        static public bool GenerateReportROC(string strXMLFileName, string strReportFileName, string strPanelType, string strReportType)
        {
            return ExportReport(new RecordOfCOmpletion(), strXMLFileName, strReportFileName, strReportType);
        }

        static private bool ExportReport(ReportClass udtReport, string strXMLFileName, string strReportFileName, string strReportType)
        {
            if (!File.Exists(strXMLFileName))
                return false;

            DataSet DSTempReport = new DataSet();
            using (StreamReader objXmlReader = new StreamReader(strXMLFileName)) // a path string would be read as a URI: its backslashes become separators
                DSTempReport.ReadXml(objXmlReader);
            udtReport.SetDataSource(DSTempReport);

            DiskFileDestinationOptions CrDiskFileDestinationOptions = new DiskFileDestinationOptions();
            udtReport.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            if (strReportType == "1")
                udtReport.ExportOptions.ExportFormatType = ExportFormatType.Excel;
            else if (strReportType == "2")
                udtReport.ExportOptions.ExportFormatType = ExportFormatType.WordForWindows;
            else
                udtReport.ExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
            CrDiskFileDestinationOptions.DiskFileName = strReportFileName;
            udtReport.ExportOptions.DestinationOptions = CrDiskFileDestinationOptions;
            udtReport.Export();
            if (strReportType == "0" && File.Exists(CrDiskFileDestinationOptions.DiskFileName))
            {
                ProcessStartInfo psi = new ProcessStartInfo();
                psi.UseShellExecute = true;
                psi.FileName = CrDiskFileDestinationOptions.DiskFileName;
                psi.WindowStyle = ProcessWindowStyle.Hidden;
                try { Process.Start(psi); }
                catch (Win32Exception) { } // no program opens the document (none does under Mono): the report stays written
            }
            return true;
        }
    }
}
