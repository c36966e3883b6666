namespace Honeywell.Zenvefen.PKPlus.Panel
{
    /// <summary>
    /// Which table a configuration is read from or written to: Template (the Template table, e.g.
    /// "Factory Default") or Configuration (ConfigDetails, e.g. "Saved"). The other names are the
    /// ones callers pass; each stands for one of the two.
    /// </summary>
    public enum FACPType
    {
        Template = 0,
        Configuration = 1,
        PCONVENTIONAL = Template,
        Cabinet = Template,
        FACP = Configuration,
        ADDRESSABLE = Configuration,
        PADDRESSABLE = Configuration,
        CONVENTIONAL = Configuration,
        PKPLUS = Configuration,
        PKPLUSGUI = Configuration,
        PRIMARY = Configuration,
        Customized = Configuration,
        AddressableMS6 = Configuration,
        AX_50 = Configuration,
        upload = Configuration,
        UPLOAD_FILE = Configuration
    }

    /// <summary>
    /// Which uploaded data a customer has stored (see Manager.setUploadFileFlags).
    /// </summary>
    public struct UploadDataEnable
    {
        public bool blnHistoryData;
        public bool blnWalkTestData;
        public bool blnSystemStatusData;
        public bool blnPointStatusData;
        public bool blnDetectorSensitivity;
    }

    // Rows of the comparison and upload/download difference results; the report copies each into
    // the FACP struct of the same shape before writing the report XML.

    public struct SystemInformationV4
    {
        public string strFeatureDesc;
        public string strFeatureVal;
        public string strFeatureValDesc1;
        public string strFeatureValDesc2;
    }

    public struct EventCodesDiff
    {
        public string strCentralStation;
        public string strFile;
        public string strEventCodeDesc;
        public string strActive;
        public string strRestoral;
    }

    public struct DiffUpldDownld
    {
        public string strFeatureDesc;
        public string strConfigVal;
        public string strDnUpVal;
    }

    public struct ModulesDetectorsDiff
    {
        public string strAddress;
        public string strLoop;
        public string strModorDet;
        public string strTypeConfigured;
        public string strTypeDownloaded;
    }

    public struct ModulesDetectors
    {
        public string strModorDet;
        public string strFile;
        public string strLoop;
        public string strAddress;
        public string strType;
        public string strStatus;
        public string strVerfication;
        public string strWalktest;
        public string strPresignal;
        public string strPAS;
        public string strCustomLabel;
        public string strMNSOverride;
        public string strZ1;
        public string strZ2;
        public string strZ3;
        public string strZ4;
        public string strZ5;
    }

    public struct Zones
    {
        public string strZoneNumber;
        public string strFile;
        public string strZoneType;
        public string strZoneEnabled;
        public string strZoneMessage;
    }

    public struct SVerifySetUpData
    {
        public string strSerialNum;
        public string strFrmWarningString;
    }

    public struct EventCdDeviceMap
    {
        public string strLoop;
        public string strAddress;
        public string strDeviceType;
        public string strCustomLbl;
        public string strActive;
        public string strRestoral;
        public string strDetMod;
        public string strCSAddress;
    }
}
