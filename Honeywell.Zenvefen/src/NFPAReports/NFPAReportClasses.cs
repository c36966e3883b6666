using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;

namespace NFPAReports
{
    // The NFPA 72 form layouts NFPAReportLib binds its XML to (no sections: every table of the XML
    // prints).

    public class RecordOfCOmpletion : ReportClass { }

    public class InspectionAndTesting : ReportClass { }

    public class CachedRecordOfCOmpletion : Component { }
}
