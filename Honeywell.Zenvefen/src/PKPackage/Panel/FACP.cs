/*
 * Holds the in-memory model of one conventional panel, plus the row shapes used to print and
 * compare it. The FACP constructor builds every sub-object and four history and four walk-test
 * slots. Callers such as the configuration fix-ups can therefore walk ConfigData and the NFPA
 * report sections without null checks; only the string fields start null. FeatureMap carries one
 * feature's current value, description and map entry, and Default rows list its allowed values.
 * The print and difference lists are static, shared by every FACP in the process, and reach XML
 * only through the array properties.
 */
namespace Honeywell.Zenvefen.PKPackage.Panel
{
    using System;
    using System.Collections;
    using Honeywell.Zenvefen.NFPA;

    /// <summary>
    /// Configuration type: a customer's saved configuration or a template (factory default).
    /// </summary>
    public enum FACPType
    {
        Configuration,
        Template,
        /// <summary>
        /// Every member after Template is an alias whose value is 0 (Configuration) or 1
        /// (Template), so comparisons cannot tell aliases apart, and ToString on a shared value may
        /// return any of the names that carry it.
        /// </summary>
        OFFICIAL = Configuration,
        TEST = Template,
        customerFACP = Configuration,
        zenvefen = Template,
        Customized = Configuration,
        Cabinet = Template,
        ConventionalPanel = Configuration,
        PRIMARY = Configuration,
        CONVENTIONAL = Configuration
    }

    /// <summary>
    /// The conventional (5/10 zone) fire alarm control panel: configuration, uploaded data and
    /// the NFPA forms.
    /// </summary>
    [Serializable]
    public class FACP
    {
        public ConfigurationData ConfigData;
        public SystemStatus SystemStatusData;
        public History[] historyData;
        public WalkTest[] walktestData;
        public TimeDateData timeDateData;
        public HistoryExpImp objHistoryExpImp;
        public WalktestExpImp objWalktestExpImp;
        public RecordOfCompletionMS510 recordOfCompletion;
        public InspectionTestingMS510 inspectionTesting;
        public string strPanelRevisionText;
        public string strPanelFirmwareString;
        public string strPanelSecretCode;
        public string strProgrammingPassword;
        public string strMaintenancePassword;
        /// <summary>
        /// A struct, so reading it into a local and setting a flag changes only the copy until it
        /// is written back to this field. The constructor does not set it, so every flag starts
        /// false.
        /// </summary>
        public UploadDataFlags objUploadFlags;
        public int intRevisionID;
        public string strDateModified;
        public string strConfigurationType;
        public string strConfigurationTypeSecond;
        public string strCustomerName;
        public string strCustomerNameSecond;
        public string strCustomerPhoneNumber;
        public string strCustomerPhoneNumberSecond;
        public string strAddress;
        public string strAddressSecond;

        /// <summary>
        /// Rows added to these lists stay visible through every FACP instance until a list is
        /// cleared, so rows built for one panel carry over into the next unless the caller empties
        /// the lists first.
        /// </summary>
        public static int iReportType = 0;
        public static ArrayList arrHistoryData = new ArrayList();
        public static ArrayList arrWalktestPrnt = new ArrayList();
        public static ArrayList arrPanelFaultPrnt = new ArrayList();
        public static ArrayList arrZoneStatusPrnt = new ArrayList();
        public static ArrayList arrOthersStatusPrnt = new ArrayList();
        public static ArrayList arrNACStatusPrnt = new ArrayList();
        public static ArrayList arrDiffData = new ArrayList();

        // The print lists above are static, which XmlSerializer skips: these views put them into
        // the XML that PanelConfigutaion writes for the print reports.
        public SHistoryPrnt[] HistoryPrint { get { return (SHistoryPrnt[])arrHistoryData.ToArray(typeof(SHistoryPrnt)); } set { } }
        /// <summary>
        /// Each getter copies its list into a new array on every call, and ToArray throws
        /// InvalidCastException if any element is not the struct type named. The empty setter means
        /// XML read back in never refills the lists.
        /// </summary>
        public SWalktestPrnt[] WalktestPrint { get { return (SWalktestPrnt[])arrWalktestPrnt.ToArray(typeof(SWalktestPrnt)); } set { } }
        public SPanelFaultsPrnt[] PanelFaultPrint { get { return (SPanelFaultsPrnt[])arrPanelFaultPrnt.ToArray(typeof(SPanelFaultsPrnt)); } set { } }
        public SZoneStatusPrnt[] ZoneStatusPrint { get { return (SZoneStatusPrnt[])arrZoneStatusPrnt.ToArray(typeof(SZoneStatusPrnt)); } set { } }
        public SOthersStatusPrnt[] OthersStatusPrint { get { return (SOthersStatusPrnt[])arrOthersStatusPrnt.ToArray(typeof(SOthersStatusPrnt)); } set { } }
        public SNACStatusPrnt[] NACStatusPrint { get { return (SNACStatusPrnt[])arrNACStatusPrnt.ToArray(typeof(SNACStatusPrnt)); } set { } }

        /// <summary>
        /// XmlSerializer writes public read/write properties as well as public fields, so this
        /// value and the revision ID each appear twice in the XML, once under the field name and
        /// once under the property name.
        /// </summary>
        public string PanelRevisionText
        {
            get { return strPanelRevisionText; }
            set { strPanelRevisionText = value; }
        }

        public int PanelRevisionId
        {
            get { return intRevisionID; }
            set { intRevisionID = value; }
        }

        // arrDiffData is static, which XmlSerializer skips: this view puts the compared rows into
        // the XML that Report writes for the difference report.
        public ComparedResult[] DiffPrint { get { return (ComparedResult[])arrDiffData.ToArray(typeof(ComparedResult)); } set { } }

        public FACP()
        {
            intRevisionID = 1;
            ConfigData = new ConfigurationData();
            SystemStatusData = new SystemStatus();
            historyData = new History[4];
            walktestData = new WalkTest[4];
            // Fills every slot, so historyData[0..3] and walktestData[0..3] are never null right
            // after construction.
            for (int i = 0; i < 4; i++)
            {
                historyData[i] = new History();
                walktestData[i] = new WalkTest();
            }
            timeDateData = new TimeDateData();
            objHistoryExpImp = new HistoryExpImp();
            objWalktestExpImp = new WalktestExpImp();
            recordOfCompletion = new RecordOfCompletionMS510();
            inspectionTesting = new InspectionTestingMS510();
        }

        public struct SHistoryPrnt
        {
            public string strEventNum;
            public string strEventDesc;
            public string strEventType;
            public string strZone;
            public string strTime;
            public string strDate;
        }

        public struct SWalktestPrnt
        {
            public string strEventNum;
            public string strEventDesc;
            public string strZone;
            public string strTime;
            public string strDate;
        }

        public struct SPanelFaultsPrnt
        {
            public string strFault;
            public string strAckedEvent;
            public string strACtiveEvent;
            public string strRestoreEvent;
        }

        public struct SZoneStatusPrnt
        {
            public string strZone;
            public string strEabled;
            public string strStatus;
        }

        public struct SOthersStatusPrnt
        {
            public string strOther;
            public string strStatus;
        }

        public struct SNACStatusPrnt
        {
            public string strNAC;
            public string strStatus;
            public string strSilenced;
            public string strSilencedInhibit;
        }

        /// <summary>
        /// arrDiffData must hold this nested type for DiffPrint to work. The namespace-level
        /// ComparedResult has the same fields but is a different type, and storing it there makes
        /// DiffPrint throw InvalidCastException.
        /// </summary>
        public struct ComparedResult
        {
            public int intFeatureID;
            public string strFeatureDesc;
            public string strFeatureVal1;
            public string strFeatureVal2;
            public string strFeatureValDesc1;
            public string strFeatureValDesc2;
        }
    }

    /// <summary>
    /// One feature of the panel: its map entry from the Fixed database and its current value.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlType("ConventionalFeatureMap")]
    public class FeatureMap
    {
        /// <summary>
        /// Values are kept as strings even when numeric, such as "0" and "1". The fix-up code
        /// compares them by exact string equality and writes strFeatureValueDesc in the same step,
        /// so the pair stays consistent.
        /// </summary>
        public string strFeatureValue;
        public string strFeatureValueDesc;
        public string strFeatureDesc;
        public string strGroupDesc;
        /// <summary>
        /// XmlSerializer runs the field initializer and then skips this field, so a FeatureMap read
        /// from XML has an empty, non-null udtDefault. Loops that search it find no match until the
        /// defaults are loaded again.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public Default[] udtDefault = new Default[0];
        public int intFeatureID;
        public int intRevisionFeatureValueControlMapID;
        public int intRepeatationCount;
        public int intValueLength;
        public int intStartBit;
        public int intSequenceNo;
        public int intUIControlID;
        public string strValueDatatype;
        public string strStartRange;
        public string strEndRange;
        public string strValueContentFormat;
        public string strUIControlDesc;
        public string strTooltips;
        public string strConfigurationValue;
    }

    /// <summary>
    /// One allowed value of a feature and its description.
    /// </summary>
    [Serializable]
    public class Default
    {
        /// <summary>
        /// The fix-up code finds the Default whose strVal equals another feature's value, then
        /// copies strDesc into both the target's value and its description. strDesc must therefore
        /// hold a usable value, not just display text.
        /// </summary>
        public string strVal;
        public string strDesc;
    }

    [Serializable]
    public class PanelRevision
    {
        public int lngPanelRevisionID;
        public string strAssemblyName;
        public string strpanelRevisiontext;
        public string strPanelType;
        public int lngZones;
        public int lngNACs;
    }

    public struct ModemSettings
    {
        public string strModemName;
        public string strInitString;
    }

    [Serializable]
    public struct UploadDataFlags
    {
        public bool bIsSavedConfig;
        public bool blnHistoryData;
        public bool blnWalkTestData;
        public bool blnTimeData;
        public bool blnSystemStatusData;
        public bool blnVoltageData;
    }

    public struct DiffUpldDownld
    {
        public string strFeatureDesc;
        public string strConfigVal;
        public string strDnUpVal;
    }

    /// <summary>
    /// This is separate from FACP.ComparedResult despite the identical fields, so a value of one
    /// type cannot be stored where the other is expected.
    /// </summary>
    public struct ComparedResult
    {
        public int intFeatureID;
        public string strFeatureDesc;
        public string strFeatureVal1;
        public string strFeatureVal2;
        public string strFeatureValDesc1;
        public string strFeatureValDesc2;
    }

    /// <summary>
    /// Four string slots, the same count as the historyData and walktestData arrays that the FACP
    /// constructor creates.
    /// </summary>
    [Serializable]
    public class HistoryExpImp
    {
        public string strHistory1;
        public string strHistory2;
        public string strHistory3;
        public string strHistory4;
    }

    [Serializable]
    public class WalktestExpImp
    {
        public string strWalktest1;
        public string strWalktest2;
        public string strWalktest3;
        public string strWalktest4;
    }
}
