namespace Honeywell.Zenvefen.PKPackage.CommunicationConventional
{
    /// <summary>
    /// Transaction codes of the connection requests. A code goes into the frame as two bytes,
    /// high byte first (0x1050 is sent as 0x10 0x50). Both bytes stay at 0x10 or above, because
    /// replies are matched by joining the bytes in unpadded hex.
    /// </summary>
    public enum InitializeProgramCode
    {
        CHANGE_SECRET_CODE = 0x1010,
        INITIALIZE_CHANGE_SECRET_CODE = CHANGE_SECRET_CODE,
        CLEAR_SECRET_CODE = 0x1020,
        INITIALIZE_CLEAR_SECRET_CODE = CLEAR_SECRET_CODE,
        REQUEST_FOR_PRODUCT_ID_UPLOAD = 0x1040,
        VERIFY_SECRET_CODE = 0x1050
    }

    /// <summary>
    /// Transaction codes of the upload requests; the panel's reply carries the same code.
    /// </summary>
    public enum UploadProgramCode
    {
        SYSTEM_PROGRAMMING_UPLOAD = 0x2010,
        UPLOAD_CONFIGURATION = SYSTEM_PROGRAMMING_UPLOAD,
        PASSWORD_UPLOAD = 0x2020,
        DACT_CONFIG_UPLOAD = 0x2030,
        UPLOAD_DACT = DACT_CONFIG_UPLOAD,
        OPTIONS_UPLOAD = 0x2040,
        UPLOAD_OPTION = OPTIONS_UPLOAD,
        SECURITY_UPLOAD = 0x2050,
        UPLOAD_SECURITY = SECURITY_UPLOAD,
        EVENT_CODE_UPLOAD = 0x2060,
        UPLOAD_EVENTCODE = EVENT_CODE_UPLOAD,
        TIME_DATE_UPLOAD = 0x2070,
        UPLOAD_TIMEDATE = TIME_DATE_UPLOAD,
        HISTORY_UPLOAD1 = 0x2080,
        HISTORY_UPLOAD2 = 0x2081,
        HISTORY_UPLOAD3 = 0x2082,
        HISTORY_UPLOAD4 = 0x2083,
        WALKTEST_UPLOAD1 = 0x2090,
        WALKTEST_UPLOAD2 = 0x2091,
        WALKTEST_UPLOAD3 = 0x2092,
        WALKTEST_UPLOAD4 = 0x2093,
        ZONE_UPLOAD = 0x20B0,
        CUSTOM_NOUN_ADJ_UPLOAD = 0x20D0,
        UPLOAD_CUSTOM_DATA = CUSTOM_NOUN_ADJ_UPLOAD,
        PANEL_STATUS_UPLOAD = 0x2110,
        ZONE_STATUS_UPLOAD = 0x2120,
        UPLOAD_TROUBLESHOOT = ZONE_STATUS_UPLOAD
    }

    /// <summary>
    /// Transaction codes of the downloads and panel commands.
    /// </summary>
    public enum DownloadProgramCode
    {
        ClearPanelSecretCode = InitializeProgramCode.CLEAR_SECRET_CODE,
        ReadPanelSecretCode = 0x1030,
        DOWNLOAD_CODE_CONFIG = 0x3010,
        DownloadConfigData = DOWNLOAD_CODE_CONFIG,
        DOWNLOAD_CODE_SECURITY = 0x3050,
        DOWNLOAD_CODE_TIME_DATE = 0x3070,
        DownloadTimeDate = DOWNLOAD_CODE_TIME_DATE,
        DOWNLOAD_COMMAND_CONTROL = 0x4000,
        ClearHistory = DOWNLOAD_COMMAND_CONTROL,
        DOWNLOAD_COMMAND_WALKTEST = 0x4010,
        ClearWalkTest = DOWNLOAD_COMMAND_WALKTEST,
        DOWNLOAD_COMMAND_MANUAL_EVACUATION = 0x5000,
        InitiateManualEvacuation = DOWNLOAD_COMMAND_MANUAL_EVACUATION,
        DOWNLOAD_COMMAND_RESTORE_EVAC = 0x5010,
        RestoreFromEvacSequence = DOWNLOAD_COMMAND_RESTORE_EVAC,
        DOWNLOAD_COMMAND_ALARM_SOUNDERS = 0x5020,
        SilenceAlarm = DOWNLOAD_COMMAND_ALARM_SOUNDERS,
        DOWNLOAD_COMMAND_SILENCE_TROUBLES = 0x5030,
        SilenceTroubleSoundersOption = DOWNLOAD_COMMAND_SILENCE_TROUBLES,
        DOWNLOAD_COMMAND_PANEL_RESET = 0x5040,
        ResetSystem = DOWNLOAD_COMMAND_PANEL_RESET
    }

    /// <summary>
    /// The link to the panel: 1 the modem on a serial (RS-232) port, 2 USB, as in
    /// ProtocolManager.intCommModeTest.
    /// </summary>
    public enum ConnectionMode
    {
        RS_232 = 1,
        USB = 2
    }

    /// <summary>
    /// The link in use, read by the reply parsers; it is the value ProtocolManager.intCommModeTest
    /// holds.
    /// </summary>
    public class Connectionsettings
    {
        public static int intCommModeHelper
        {
            get { return ProtocolManager.intCommModeTest; }
            set { ProtocolManager.intCommModeTest = value; }
        }
    }
}
