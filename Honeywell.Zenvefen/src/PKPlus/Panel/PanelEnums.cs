namespace Honeywell.Zenvefen.PKPlus.Panel
{
    /// <summary>
    /// Return codes of the Manager database methods.
    /// </summary>
    public enum ManagerErrorCode
    {
        noErrorEncountered = 0,
        Fail = -1,
        noSuchRecordFoundInDataBase = 1,
        UploadFilesDeleteFail = 4
    }

    /// <summary>
    /// Central station communication formats as stored in communictaionFormat.strFeatureValue:
    /// 0 to 13 one/two-character formats, 14 Contact ID, 15 and 16 the four-character formats.
    /// </summary>
    public enum CommunicationFormat
    {
        ZenveFenModem4 = 0,
        ZenveFenModem4_1 = 1,
        ZenveFenModem16_2C_E = 2,
        ZenveFenModem16_3C_E_OL2 = 3,
        ZenveFenModem16_3COL2Ex = 4,
        ZenveFenModem16_4C = 5,
        ZenveFenModem16_3CEx = 6,
        ZenveFenModem16_3COL2 = 7,
        ZenveFenModem16_3C_IO_Ex = 8,
        ZenveFenModem16_3C_IO = 9,
        ULC = 10,
        ULC_RUNNER = 11,
        ZenveFenModem16_4CEx = 12,
        ContactID = 14,
        SIA_FSK = 15,
        IntermecEDDIE = 16
    }

    /// <summary>
    /// Format category read by getEventTypeCodesFromDB (values of Enums.CommunicationFormatType).
    /// </summary>
    public enum CommunicationFormat_9600
    {
        Others = 1,
        ZenveFen = 2,
        Honeywell = 3,
        IntermecEDDIE = 4
    }

    public enum VersionType
    {
        v50 = 5,
        v60 = 6
    }

    /// <summary>
    /// Panel firmware ids (PanelFirmwareId of the difference tables).
    /// </summary>
    public enum enumPanelTypes
    {
        FACP9600FW_Ver_4_0 = 1,
        FACP9200FW_Ver_4_0 = 2,
        FACP9600IDNACFW_Ver_4_0 = 3,
        FACP9200IDNACFW_Ver_4_0 = 4,
        FACP9300 = 5,
        FACP9600 = 6,
        FACP9200 = 7,
        FACP9600IDNAC = 8,
        FACP9200IDNAC = 9,
        FACP550 = 10,
        FACP550BFW584Ver_9 = 11
    }

    public class Enums
    {
        public enum Panel_Type
        {
            Honeywell5100VA = 5,
            Honeywell5100CH = 6
        }

        public enum CommunicationFormatType
        {
            ContactID = 1,
            OneCharID = 2,
            TwoCharID = 3,
            SIA = 4
        }
    }
}
