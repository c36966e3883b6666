using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;

namespace MS5Report
{
    // The conventional panel print layouts MS5ReportLib binds its XML to (no sections: every table
    // of the XML prints).

    public class Configuration_Report : ReportClass { }

    public class CompareDifference_Report : ReportClass { }

    public class History_Report : ReportClass { }

    public class Walktest_Report : ReportClass { }

    public class SystemStatus_Report : ReportClass { }

    public class ZoneEventCodeMap_Report : ReportClass { }

    public class CachedWalktest_Report : Component { }
}
