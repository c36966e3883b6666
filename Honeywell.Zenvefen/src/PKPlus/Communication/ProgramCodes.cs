/*
 * Defines the numeric codes the addressable panel protocol is built from: three enums of two-byte
 * transaction codes, split by phase, and small enums for the link, the firmware index and the
 * event code table. Many members are aliases, so several names share one value, and a switch over
 * these enums can have only one case per value. Callers turn a member into wire bytes by
 * formatting it in hex, so the value, not the name, is what reaches the panel.
 */
namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// Transaction codes of the addressable panel protocol. Each is sent as two bytes, the
    /// value formatted as hex ("X") and split: 0x3010 goes out as 0x30 0x10. 0x1xxx open and
    /// secure the session, 0x2xxx upload, 0x3xxx download, 0x4xxx/0x5xxx are panel commands.
    /// Several names stand for one code because the callers name it differently.
    /// </summary>
    public enum InitializeProgramCode
    {
        /// <summary>
        /// NONE and RESERVED_ID are both 0, the value a field of this type holds before it is set.
        /// Formatted in hex it gives "00000000" and would go out as 0x00 0x00.
        /// </summary>
        NONE = 0,
        RESERVED_ID = 0,
        CHANGE_SECRET_CODE = 0x1010,
        INITIALIZE_CHANGE_SECRET_CODE = CHANGE_SECRET_CODE,
        CHANGE_SECURITY_CODE = CHANGE_SECRET_CODE,
        CLEAR_SECRET_CODE = 0x1020,
        INITIALIZE_CLEAR_SECRET_CODE = CLEAR_SECRET_CODE,
        CLEAR_SECURITY_CODE = CLEAR_SECRET_CODE,
        ClearSecretCode = CLEAR_SECRET_CODE,
        REQUEST_FOR_PRODUCT_ID_UPLOAD = 0x1040,
        READ_CONTROL_PANEL = REQUEST_FOR_PRODUCT_ID_UPLOAD,
        REQUEST_PRODUCT_ID = REQUEST_FOR_PRODUCT_ID_UPLOAD,
        REQUEST_PRODUCTID_PROJECTID = REQUEST_FOR_PRODUCT_ID_UPLOAD,
        VERIFY_SECRET_CODE = 0x1050,
        CONNECT_SECRET_CODE = VERIFY_SECRET_CODE,
        VERIFY_SECURITY_CODE = VERIFY_SECRET_CODE,
        READ_INITIALIZE = 0x1060
    }

    public enum UploadProgramCode
    {
        NONE = 0,
        RESERVED_ID = 0,
        /// <summary>
        /// Most upload codes mirror a download code with the leading 2 changed to 3, so 0x2010
        /// pairs with 0x3010 and 0x2070 pairs with 0x3070.
        /// </summary>
        SYSTEM_PROGRAMMING_DATA = 0x2010,
        M2WMAIN_SYSTEMPROG = SYSTEM_PROGRAMMING_DATA,
        UPLOAD_CONFIGURATION = SYSTEM_PROGRAMMING_DATA,
        POINT_DATA = 0x2020,
        UPLOAD_POINT = POINT_DATA,
        UPLOAD_POINT_CONFIG = POINT_DATA,
        PointProgDevice = POINT_DATA,
        DACT_DATA = 0x2030,
        M2WMAIN_DACT = DACT_DATA,
        UPLOAD_CODE_DACT_DATA = DACT_DATA,
        UPLOAD_DACT = DACT_DATA,
        OPTION_DATA = 0x2040,
        M2WMAIN_OPTIONS = OPTION_DATA,
        UPLOAD_CODE_OPTIONS = OPTION_DATA,
        UPLOAD_OPTION = OPTION_DATA,
        ANNBUS_DATA = 0x2041,
        M2WMAIN_ANNBUS = ANNBUS_DATA,
        UPLOAD_CODE_ANN_BUS = ANNBUS_DATA,
        SECURITY_PASSWORD_DATA = 0x2050,
        UPLOAD_SECURITY = SECURITY_PASSWORD_DATA,
        READ_SECURITY_CODE = SECURITY_PASSWORD_DATA,
        UPLOAD_PRIVILEGED_CODE = 0x2051,
        EVENT_CODE_DATA = 0x2060,
        M2WMAIN_EVENTCODE = EVENT_CODE_DATA,
        UPLOAD_CODE_EVENT_CODE = EVENT_CODE_DATA,
        UPLOAD_EVENTCODE = EVENT_CODE_DATA,
        TIME_DATE_DATA = 0x2070,
        DATETIME = TIME_DATE_DATA,
        UPLOAD_TIMEDATE = TIME_DATE_DATA,
        HISTORY_DATA = 0x2080,
        HISTORY_UPLOAD_DATA = HISTORY_DATA,
        HistoryData = HISTORY_DATA,
        HistoryEvents = HISTORY_DATA,
        WALKTEST_DATA = 0x2090,
        WALK_TEST_DATA_REQUEST = WALKTEST_DATA,
        WalkTestData = WALKTEST_DATA,
        WalktestData = WALKTEST_DATA,
        /// <summary>
        /// Hex formatting is uppercase, so this becomes "000020A0" and is sent as 0x20 and 0xA0
        /// (160).
        /// </summary>
        DETECTOR_SENSITIVITY_DATA = 0x20A0,
        DETECTOR_SENSITIVITY = DETECTOR_SENSITIVITY_DATA,
        UPLOAD_CODE_DETECTOR_SENSITIVITY = DETECTOR_SENSITIVITY_DATA,
        ZONE_DATA = 0x20B0,
        UPLOAD_ZONE_CONFIG = ZONE_DATA,
        PRODUCT_ID = 0x20C0,
        UPLOAD_CODE_PRODUCT_ID = PRODUCT_ID,
        UPLOAD_CUSTOM_DATA = 0x20D0,
        CURRENT_ALARM_DATA = 0x20E0,
        POLLING_ACCESS = 0x20F0,
        OK = 0x20F1,
        TestModem = 0x20F2,
        PANEL_STATUS_DATA = 0x2110,
        UPLOAD_CODE_PANEL_STATUS = PANEL_STATUS_DATA,
        TROUBLESHOOT_DATA = 0x2120,
        UPLOAD_CODE_TROUBLESHOOT = TROUBLESHOOT_DATA,
        UPLOAD_TROUBLESHOOT = TROUBLESHOOT_DATA,
        POINT_STATUS_DATA = 0x2130,
        CCT = 0x2140,
        DST = 0x2141,
        MDACT = 0x2142,
        PSDT = 0x2143,
        SCT = 0x2144,
        STF = 0x2145
    }

    public enum DownloadProgramCode
    {
        NONE = 0,
        RESERVED_ID = 0,
        SYSTEM_PROGRAMMING = 0x3010,
        DOWNLOAD_SYSTEM_PROGRAMMING = SYSTEM_PROGRAMMING,
        POINT_DATA = 0x3020,
        PointDataProgram = POINT_DATA,
        DOWNLOAD_POINT_PROGAM = POINT_DATA,
        writeboardparameters = POINT_DATA,
        POINT_PROGRAMMIG_DATA_REQUEST = 0x3021,
        writenodeparams = POINT_PROGRAMMIG_DATA_REQUEST,
        DOWNLOAD_R2_9050_DEVICE_DATA = 0x3023,
        DACT = 0x3030,
        DACT_PROGRAMMING = DACT,
        DOWNLOAD_DACT = DACT,
        OPTION_MODE = 0x3040,
        DNLD_OPTIONS = OPTION_MODE,
        fixpoll = OPTION_MODE,
        ANN_BUS_DATA = 0x3041,
        DNLD_ANNUNCIATOR_BUS = ANN_BUS_DATA,
        downloadannbusprogramming = ANN_BUS_DATA,
        SECURITY_PASSWORD = 0x3050,
        DNLD_SECURITY_CODE = SECURITY_PASSWORD,
        smartpolladdresses = SECURITY_PASSWORD,
        EVENT_CODE = 0x3060,
        EVENT_CODE_DATA = EVENT_CODE,
        DNLD_EVENT_CODE = EVENT_CODE,
        DOWNLOAD_EVENTCODE = EVENT_CODE,
        TIME_DATE = 0x3070,
        DATETIME = TIME_DATE,
        /// <summary>
        /// Zone download breaks the mirror. It is 0x3080, while zone upload is 0x20B0 and 0x2080 is
        /// the history upload. The spec lookups for the zone packet use 3080.
        /// </summary>
        ZONE_DATA = 0x3080,
        ZONE_PROGRAMMING = ZONE_DATA,
        DNLD_ZONE_DATA = ZONE_DATA,
        anncore = ZONE_DATA,
        /// <summary>
        /// Command codes use the same split, so 0x4000 becomes "00004000" and is sent as 0x40 then
        /// 0x00.
        /// </summary>
        CLEAR_HISTORY_BUFFER = 0x4000,
        CLEARHISTORY = CLEAR_HISTORY_BUFFER,
        ERSE_USER_HISTORY = CLEAR_HISTORY_BUFFER,
        START_STOP_WALKTEST = 0x4010,
        ERSE_WALKTEST = START_STOP_WALKTEST,
        POINT_TEST = 0x4020,
        CLEAR_ADV_DEV = 0x4030,
        /// <summary>
        /// MANUAL_EVAC and its two aliases all equal 0x5000. Comparing names as strings can fail,
        /// because ToString on a shared value may return any one of the names.
        /// </summary>
        MANUAL_EVAC = 0x5000,
        MANUALEVACUATION = MANUAL_EVAC,
        EVACUATION_CODE = MANUAL_EVAC,
        EVACUATION_RESTORE_MODE = 0x5010,
        RESTOREEVACUATION = EVACUATION_RESTORE_MODE,
        ALARM_SILENCE = 0x5020,
        AlarmSilence = ALARM_SILENCE,
        SILENCE_ALARMS = ALARM_SILENCE,
        TROUBLE_BUZZER_SILENCE = 0x5030,
        TROUBLESILENCE = TROUBLE_BUZZER_SILENCE,
        RESET_TROUBLE_BUZZER = TROUBLE_BUZZER_SILENCE,
        PANEL_RESET = 0x5040,
        PanelReset = PANEL_RESET,
        REQ_PANEL_UNLOCK = 0x5050
    }

    /// <summary>
    /// The link the addressable manager talks over.
    /// </summary>
    public enum CommunicationMode
    {
        /// <summary>
        /// Starts at 1, so an unset value of this type is 0 and matches no member.
        /// ProtocolManager.iCommMode is a plain int with its own numbering (0 TCP/IP, 1 serial, 2
        /// Lite), not these values.
        /// </summary>
        SERIAL = 1,
        MODEM,
        USB
    }

    /// <summary>
    /// Firmware indices of ProtocolManager.iFirmwareVer_For_Panels, as loadXML sets them.
    /// </summary>
    public enum FIRMWARE_VER
    {
        /// <summary>
        /// loadXML also sets indices 2, 5 and 6, which have no member here, and maps revisions 7
        /// and 8 onto indices 1 and 4.
        /// </summary>
        _9200 = 1,
        _9210 = 3,
        _9050 = 4
    }

    /// <summary>
    /// Event code formats passed to Manager.getEventTypeCodesFromDB; 1 is the one/two
    /// character code table the other builders pass as a literal.
    /// </summary>
    public enum FACPRevision40
    {
        CIRCUIT_PROTOCOL = 1
    }

    public enum DbEventCodeTranslation
    {
        /// <summary>
        /// Same value as FACPRevision40.CIRCUIT_PROTOCOL, so either enum passes the integer 1.
        /// </summary>
        OneCharTwoChar = 1
    }
}
