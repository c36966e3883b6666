/*
 * Declares Crystal Reports layout classes; those with detail sections fill public readonly Section
 * fields in their constructor from AddSection, called with a table name, a table name and a row
 * filter, or nothing. The Feature filters are built by appending a path ending to one of two
 * shared prefix constants, so each section's filter is fixed when the report object is created.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;

namespace PkPlusReports
{
    // The report layouts PkPlusReportLib binds its XML to. Each section names the rows it shows: a
    // table of the report XML that FACP.WriteXml writes (a difference list, or the configuration's
    // Feature rows picked by their strPath); rows no section names print in the report header.
    // Sections whose content the libraries do not tell (9, 12, 46, 47; Evo 4,
    // 50 and the named IO / LED ones, which show beside 21, 23, 32 and 35 on most panels) show no rows.

    public class ReportHistory : ReportClass { }

    /// <summary>
    /// Like ReportHistory, this layout and the next two declare no section fields of their own.
    /// </summary>
    public class ReportWalktest : ReportClass { }

    public class DetectorSensitivity : ReportClass { }

    public class VerifySetup : ReportClass { }

    /// <summary>
    /// Derives from Component rather than ReportClass, so it is not a report layout and declares no
    /// sections.
    /// </summary>
    public class CachedVerifySetup : Component { }

    public class DiffUdDd : ReportClass
    {
        public readonly Section DetailSection1, DetailSection2, DetailSection3;

        public DiffUdDd()
        {
            DetailSection1 = AddSection("arrDiffUpldDownld");
            DetailSection2 = AddSection("arrDiffDeviceType");
            DetailSection3 = AddSection("arrEventCodes");
        }
    }

    public class CompareDifference : ReportClass
    {
        public readonly Section DetailSection1, DetailSection2, DetailSection3, DetailSection4, DetailSection5, DetailSection6;

        public CompareDifference()
        {
            DetailSection1 = AddSection("arrDiffSysInfo");
            DetailSection2 = AddSection("arrDiffDetectors");
            DetailSection3 = AddSection("arrDiffModules");
            DetailSection4 = AddSection("arrDiffZones");
            // arrEventCodes is also the table of DiffUdDd's third section, so both layouts read
            // the same event-code table name.
            DetailSection5 = AddSection("arrEventCodes");
            DetailSection6 = AddSection("arrDiffModules");
        }
    }

    public class EvtCodDeviceTypeMap : ReportClass
    {
        public readonly Section DetailSection1, DetailSection2;

        public EvtCodDeviceTypeMap()
        {
            // Primary and secondary rows come from two separate tables, one per section.
            DetailSection1 = AddSection("arrEventCdDevPriCS");
            DetailSection2 = AddSection("arrEventCdDevSecCS");
        }
    }

    public class PkPlusReport : ReportClass
    {
        // Row filters of the primary and secondary annunciator features; the caller adds the end of the path.
        internal const string strPrimaryAnn = "strPath LIKE 'systemConfigData.annBus.annAddress*' AND strPath LIKE '*";
        /// <summary>
        /// Both prefixes end inside an open quoted pattern, so the appended text must close it with
        /// '. For example strPrimaryAnn + ".annLED'" gives strPath LIKE
        /// 'systemConfigData.annBus.annAddress*' AND strPath LIKE '*.annLED', which keeps rows
        /// whose path starts with the primary address prefix and ends in .annLED.
        /// </summary>
        internal const string strSecondaryAnn = "strPath LIKE 'systemConfigData.annBus.secondaryaAnnAddress*' AND strPath LIKE '*";

        /// <summary>
        /// 28 sections: 9, 12, 46 and 47 take no filter; each annunciator has eight relay sections
        /// plus two IO and two LED sections.
        /// </summary>
        public readonly Section DetailSection9, DetailSection12, DetailSection21, DetailSection22, DetailSection23,
            DetailSection24, DetailSection25, DetailSection26, DetailSection27, DetailSection28, DetailSection29,
            DetailSection30, DetailSection32, DetailSection33, DetailSection34, DetailSection35, DetailSection36,
            DetailSection37, DetailSection38, DetailSection39, DetailSection40, DetailSection41, DetailSection42,
            DetailSection43, DetailSection44, DetailSection45, DetailSection46, DetailSection47;

        public PkPlusReport()
        {
            DetailSection9 = AddSection();
            DetailSection12 = AddSection();
            // Section 33 uses this same filter, so both sections are backed by the same rows.
            DetailSection21 = AddSection("Feature", strPrimaryAnn + ".annIO.annIO'");
            // In a LIKE pattern [[] and []] match a literal [ and ], so this keeps paths ending
            // .annRelay[0].annStatus, relay 0 of the primary annunciator; 24 to 30 cover relays 1
            // to 7.
            DetailSection22 = AddSection("Feature", strPrimaryAnn + ".annRelay[[]0[]].annStatus'");
            DetailSection23 = AddSection("Feature", strPrimaryAnn + ".annLED'");
            DetailSection24 = AddSection("Feature", strPrimaryAnn + ".annRelay[[]1[]].annStatus'");
            DetailSection25 = AddSection("Feature", strPrimaryAnn + ".annRelay[[]2[]].annStatus'");
            DetailSection26 = AddSection("Feature", strPrimaryAnn + ".annRelay[[]3[]].annStatus'");
            DetailSection27 = AddSection("Feature", strPrimaryAnn + ".annRelay[[]4[]].annStatus'");
            DetailSection28 = AddSection("Feature", strPrimaryAnn + ".annRelay[[]5[]].annStatus'");
            DetailSection29 = AddSection("Feature", strPrimaryAnn + ".annRelay[[]6[]].annStatus'");
            DetailSection30 = AddSection("Feature", strPrimaryAnn + ".annRelay[[]7[]].annStatus'");
            // Section 34 repeats this filter.
            DetailSection32 = AddSection("Feature", strSecondaryAnn + ".annIO.annIO'");
            // 33, 34, 36 and 37: the IO and LED layout of the "50" panels.
            DetailSection33 = AddSection("Feature", strPrimaryAnn + ".annIO.annIO'");
            DetailSection34 = AddSection("Feature", strSecondaryAnn + ".annIO.annIO'");
            DetailSection35 = AddSection("Feature", strSecondaryAnn + ".annLED'");
            // Same filter as 23.
            DetailSection36 = AddSection("Feature", strPrimaryAnn + ".annLED'");
            // Same filter as 35.
            DetailSection37 = AddSection("Feature", strSecondaryAnn + ".annLED'");
            // Secondary relays 0 to 7 take sections 38 to 45, in the same order as the primary
            // relays in 22 and 24 to 30.
            DetailSection38 = AddSection("Feature", strSecondaryAnn + ".annRelay[[]0[]].annStatus'");
            DetailSection39 = AddSection("Feature", strSecondaryAnn + ".annRelay[[]1[]].annStatus'");
            DetailSection40 = AddSection("Feature", strSecondaryAnn + ".annRelay[[]2[]].annStatus'");
            DetailSection41 = AddSection("Feature", strSecondaryAnn + ".annRelay[[]3[]].annStatus'");
            DetailSection42 = AddSection("Feature", strSecondaryAnn + ".annRelay[[]4[]].annStatus'");
            DetailSection43 = AddSection("Feature", strSecondaryAnn + ".annRelay[[]5[]].annStatus'");
            DetailSection44 = AddSection("Feature", strSecondaryAnn + ".annRelay[[]6[]].annStatus'");
            DetailSection45 = AddSection("Feature", strSecondaryAnn + ".annRelay[[]7[]].annStatus'");
            DetailSection46 = AddSection();
            DetailSection47 = AddSection();
        }
    }

    public class PkPlusReportEvo : ReportClass
    {
        /// <summary>
        /// These copy PkPlusReport's prefixes, so a change there changes the filters of both
        /// layouts.
        /// </summary>
        private const string strPrimaryAnn = PkPlusReport.strPrimaryAnn, strSecondaryAnn = PkPlusReport.strSecondaryAnn;

        /// <summary>
        /// Also 28 sections: the filters of 21 to 30, 32, 35 and 38 to 45 equal PkPlusReport's;
        /// there are no fields numbered 33, 34, 36 or 37, and 4, 12, 46, 50 and the four named IO
        /// and LED sections take no filter.
        /// </summary>
        public readonly Section DetailSection4, DetailSection12, DetailSection21, DetailSection22, DetailSection23,
            DetailSection24, DetailSection25, DetailSection26, DetailSection27, DetailSection28, DetailSection29,
            DetailSection30, DetailSection32, DetailSection35, DetailSection38, DetailSection39, DetailSection40,
            DetailSection41, DetailSection42, DetailSection43, DetailSection44, DetailSection45, DetailSection46,
            DetailSection50, DetailSectionPrimaryAnnIO, DetailSectionSecAnnIO, DetailSectionPrimaryAnnLed, DetailSectionSecAnnLed;

        public PkPlusReportEvo()
        {
            DetailSection4 = AddSection();
            DetailSection12 = AddSection();
            DetailSection21 = AddSection("Feature", strPrimaryAnn + ".annIO.annIO'");
            DetailSection22 = AddSection("Feature", strPrimaryAnn + ".annRelay[[]0[]].annStatus'");
            DetailSection23 = AddSection("Feature", strPrimaryAnn + ".annLED'");
            DetailSection24 = AddSection("Feature", strPrimaryAnn + ".annRelay[[]1[]].annStatus'");
            DetailSection25 = AddSection("Feature", strPrimaryAnn + ".annRelay[[]2[]].annStatus'");
            DetailSection26 = AddSection("Feature", strPrimaryAnn + ".annRelay[[]3[]].annStatus'");
            DetailSection27 = AddSection("Feature", strPrimaryAnn + ".annRelay[[]4[]].annStatus'");
            DetailSection28 = AddSection("Feature", strPrimaryAnn + ".annRelay[[]5[]].annStatus'");
            DetailSection29 = AddSection("Feature", strPrimaryAnn + ".annRelay[[]6[]].annStatus'");
            DetailSection30 = AddSection("Feature", strPrimaryAnn + ".annRelay[[]7[]].annStatus'");
            DetailSection32 = AddSection("Feature", strSecondaryAnn + ".annIO.annIO'");
            DetailSection35 = AddSection("Feature", strSecondaryAnn + ".annLED'");
            // Created with no table or filter, unlike 21, 23, 32 and 35, which carry the IO and
            // LED filters of the two annunciators.
            DetailSectionPrimaryAnnIO = AddSection();
            DetailSectionSecAnnIO = AddSection();
            DetailSectionPrimaryAnnLed = AddSection();
            DetailSectionSecAnnLed = AddSection();
            DetailSection38 = AddSection("Feature", strSecondaryAnn + ".annRelay[[]0[]].annStatus'");
            DetailSection39 = AddSection("Feature", strSecondaryAnn + ".annRelay[[]1[]].annStatus'");
            DetailSection40 = AddSection("Feature", strSecondaryAnn + ".annRelay[[]2[]].annStatus'");
            DetailSection41 = AddSection("Feature", strSecondaryAnn + ".annRelay[[]3[]].annStatus'");
            DetailSection42 = AddSection("Feature", strSecondaryAnn + ".annRelay[[]4[]].annStatus'");
            DetailSection43 = AddSection("Feature", strSecondaryAnn + ".annRelay[[]5[]].annStatus'");
            DetailSection44 = AddSection("Feature", strSecondaryAnn + ".annRelay[[]6[]].annStatus'");
            DetailSection45 = AddSection("Feature", strSecondaryAnn + ".annRelay[[]7[]].annStatus'");
            DetailSection46 = AddSection();
            DetailSection50 = AddSection();
        }
    }
}
