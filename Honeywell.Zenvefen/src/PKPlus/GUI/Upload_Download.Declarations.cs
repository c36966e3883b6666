/*
 * Declarations part of the partial Upload_Download form: it holds the protocol codes, step
 * numbers, firmware and panel IDs, return codes and user messages that the upload and download
 * routines compare against or show, plus the buffers and counters those routines share. The enums
 * give names to raw numbers that the panel sends or expects, and several of them are built from
 * one another, so changing one value can shift others. Instance fields hold per-form packet data
 * and the TCP/IP session, while static fields are shared by every open instance of the form.
 */
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Communication;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class Upload_Download : System.Windows.Forms.Form
    {
        /// <summary>
        /// Numbering starts at 1, so Block1 is 1 and Block12 is 12, not 11.
        /// </summary>
        enum PointBlocks { Block1 = 1, Block2, Block3, Block4, Block5, Block6, Block7, Block8, Block9, Block10, Block11, Block12 }
        /// <summary>
        /// No explicit values, so USB is 0 and Ethernet is 1.
        /// </summary>
        enum cmbBoxCommunication { USB, Ethernet }
        /// <summary>
        /// Values of Connectionsettings.iFlagForAddressableCommunication (MODEM: GSM).
        /// </summary>
        enum addressableComPort { SERIAL = 1, MODEM = 2, USB = 3, TCP_IP = 4 }
        /// <summary>
        /// Steps of the configuration upload loop (1 to 6); FACP_MODEM_DISCONNECT ends the loop.
        /// </summary>
        enum INTUPLOADFLAG { ZONEDATA = 1, DACTDATA, EVENTCODEDATA, ANNBUSDATA, SYSTEMPROGRAMMING, POINTDATA, FACP_MODEM_DISCONNECT }
        /// <summary>
        /// Download headers: zone 1, DACT 2 and event codes 3, option / ANN bus 4, system 5, points 6.
        /// </summary>
        enum DownloadData { ZONE_PROG = 1, DACT_PROG, EVENTCODE, ANN_BUS, SystemProgramming, PointType }
        /// <summary>
        /// Second argument of DiffInUploadDwnld for a point download (the zone download passes 1).
        /// </summary>
        enum DOWNLOAD_TYPE { POINT_PROGRAMMING = 2 }
        /// <summary>
        /// Values of intLastUploadedFile, as SystemInformation reads them.
        /// </summary>
        enum UploadedFile { History = 0, Walktest = 1, SysStatus = 2 }
        /// <summary>
        /// Firmware IDs of ProtocolManager.iFirmwareVer_For_Panels (see iFirmwareFor5xPanels and the like).
        /// </summary>
        enum FACP_FIRMWARE_VERSION { Fw_9050 = 4, Fw_5x = 5, Fw_6x = 6, Fw_7x = 7, Fw_8x = 8 }
        /// <summary>
        /// Values are set one by one and leave gaps (2, 5, 6, 7), so adding a member without a
        /// value would take the previous value plus one and could clash.
        /// </summary>
        enum FACPFirmwareRev { Rel20 = 2, Rev53 = 5, Rel4_X = 6, Rel5X = 7 }
        enum FirmwareVer { Rev84 = 8, Rev86 = 9 }
        /// <summary>
        /// Panel revision IDs (CustomerDetail.objPanelRevision.lngPanelRevisionID).
        /// </summary>
        enum TypesOfPanels { SERIES_40 = 5 }
        /// <summary>
        /// Status byte of a panel reply (offset PacketFormat.DATA_START).
        /// </summary>
        enum ASCIIKeyCodes { ACK = 0x06, NAK = 0x15, ESC = 0x1B }
        /// <summary>
        /// Each error code is built from another enum: REQ_DENIED is 0x0B, BAD_CRC is 0x15 and
        /// INVALID_PANEL_PASS is 0x1B. C# resolves these constants even though PanelPacketData is
        /// declared further down, and changing NAK or ESC also changes these codes.
        /// </summary>
        enum PACKETERRORS { REQ_DENIED = PanelPacketData.VerficationTimeOutCode, BAD_CRC = ASCIIKeyCodes.NAK, INVALID_PANEL_PASS = ASCIIKeyCodes.ESC }
        enum PanelPacketData { VerficationTimeOutCode = 0x0B }
        enum PacketFormat { DATA_START = 12 }
        /// <summary>
        /// Holds the ACK code 0x06 as a byte, so it can be compared directly with a byte taken from
        /// a reply without a cast.
        /// </summary>
        static class PKLibrary { public const byte PACKET_ACK = (byte)ASCIIKeyCodes.ACK; }
        /// <summary>
        /// Return codes of the download steps; iTimeout is what USBProcessing / TCP_IP_Processing
        /// return when the panel does not answer.
        /// </summary>
        static class CommonConstants
        {
            public const string SOH = "SOH";
            /// <summary>
            /// The ACK here is the text "6", the decimal form of 0x06, not the control character
            /// itself, so it only matches data that has been converted to a number string.
            /// </summary>
            public const string ACK = "6";
            /// <summary>
            /// Success is zero and failures are negative, so a check for a result below zero
            /// catches RTN_ERR, RTN_PACKET_ERROR and iTimeout alike.
            /// </summary>
            public const int RTN_SUCCESS = 0;
            public const int RTN_ERR = -1;
            public const int RTN_PACKET_ERROR = -3;
            public const int iTimeout = -100;
        }
        /// <summary>
        /// These have the same values as RTN_SUCCESS and RTN_ERR, so results from either set
        /// compare equal.
        /// </summary>
        private const int RETURN_SUCCESS = 0;
        private const int OPERATION_SUCCESSFUL = 0;
        private const int RETURN_ERROR = -1;
        private const int CONNECTION_TIMEOUT = 30000;
        /// <summary>
        /// CCP data-transfer request from the panel and the program's answer (TCP/IP link).
        /// </summary>
        private const string CMD_DATA_TRANSFER_REQUESTED = "RDTCR\0";
        /// <summary>
        /// Each command is five letters plus an embedded '\0', so its Length is 6, and encoding it
        /// to bytes includes the terminating zero.
        /// </summary>
        private const string CMD_DATA_TRANSFER_ACCEPTED = "RDTCA\0";

        private const string strSavedMessage = "Saved";
        private const string strIP = "Ethernet Connection - IP";
        private const string strMS_5UD = "MS-5UD";
        private const string strMS_10UD = "MS-10UD";
        private const string strMS9050_Baranding = "MS-9050UD";
        private const string strVerificationTimeOut = "Secret code verification timed out. Please connect again.";
        private const string strPanelPasswordADDR = "Please enter the program password at the panel and try again.";
        private const string strDuringUpload = "The panel firmware does not support some of the configured features. Do you want to see them?";
        private const string strAtLeastOneForDownload = "Please select at least one download request.";
        private const string strConnectionSettingsConfigure = "Please configure the connection settings.";
        private const string strCorrectCommPort = "Please select the correct communication port.";
        private const string strModemInitPassedPartial = "Modem initialization partially passed.";
        private const string strEndDownloaded = "Download ended.";
        private const string strEndDownloadDenied = "End download request denied.";
        private const string strPointRequestDenied = "Point data request denied.";
        private const string strPointLoop3Uploaded = "Point programming for loop 3 devices data uploaded.";
        /// <summary>
        /// Each suffix starts with a space so it can be appended straight after a count: 12
        /// followed by this text gives "12 points of loop 1 uploaded." The 9600 and 9200 variants
        /// have identical text.
        /// </summary>
        private const string strPointNumberUploadedLoop1_9600 = " points of loop 1 uploaded.";
        private const string strPointNumberUploadedLoop1_9200 = " points of loop 1 uploaded.";
        private const string strPointNumberUploadedLoop2 = " points of loop 2 uploaded.";
        private const string strPointNumberUploadedLoop1_ESseries = " packets of loop 1 points uploaded.";
        private const string strPointNumberUploadedLoop2_ESseries = " packets of loop 2 points uploaded.";
        private const string strPointNumberUploadedLoop3_ESseries = " packets of loop 3 points uploaded.";
        private const string strPointNumberDownloadedLoop1_9200 = " points of loop 1 downloaded.";
        private const string strPointNumberDownloadedLoop1_ESseries = " packets of loop 1 points downloaded.";
        private const string strPointNumberDownloadedLoop2_ESseries = " packets of loop 2 points downloaded.";
        private const string strPointNumberDownloadedLoop3_ESseries = " packets of loop 3 points downloaded.";
        private const string strSecondaryAnnBusMessage = "Devices on the secondary ANN bus are not programmed over a serial link.";
        private const string strSecondaryAnnBusMessageLiteConnect = "Lite Connect devices are not programmed over a serial link.";
        private const string strSystemInAlarmForPoints = "System is in alarm, point download can not be performed.";
        private const string strSystemStatusUploadSuccess = "System status data uploaded.";
        private const string strTroubleShootUploadedRequestDenied = "Troubleshoot data upload request denied.";
        private const string strWalkTestNotSupported_9050 = "Walktest upload is not supported by this panel.";

        /// <summary>
        /// Instance fields, so their contents stay in place between calls on the same form until
        /// they are reassigned.
        /// </summary>
        private byte[] byteResponseFromPack;
        private byte[] byteRequest;
        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        private string strTransCode = "";
        private string strOldSecretCode;
        private bool boolFlagForCheckConfig = false;
        private bool bIsUploadRequest = false;
        /// <summary>
        /// Packet log of the TCP/IP link, and its socket (AlarmentConfiguration.Session.StartSession).
        /// </summary>
        private System.IO.StreamWriter writerLog;
        private System.Net.Sockets.Socket ds;
        /// <summary>
        /// Section payloads sent as they stand over TCP/IP.
        /// </summary>
        private byte[] byteZones;
        private byte[] byteSystemProgramming;
        private byte[] byteCCPEventCodes;
        private byte[] byteAnnBus;
        private byte[] byteCustomDATA;
        /// <summary>
        /// Four separate point reply buffers, each kept until it is overwritten.
        /// </summary>
        private byte[] byteResponseFromPackPoints1;
        private byte[] byteResponseFromPackPoints2;
        private byte[] byteResponseFromPackPoints3;
        private byte[] byteResponseFromPackPoints4;

        /// <summary>
        /// Static fields are shared by every instance of the form. Their initial values are set
        /// once per process, not each time a form is created.
        /// </summary>
        public static int intBaudrate = 9600;
        public static int iVersionID_of_connected_Panel = 0;
        /// <summary>
        /// Both flags start as true.
        /// </summary>
        private static bool HandShakeEnabled = true;
        private static bool RetryEnabled = true;
        /// <summary>
        /// These counters start at zero and keep their totals across forms, because nothing in
        /// these declarations resets them.
        /// </summary>
        public static int AddedCount = 0;
        public static int SendCount = 0;
        public static int RecvCount = 0;
        public static int PanelCount = 0;
        public static int TotalTrackCount = 0;
    }
}
