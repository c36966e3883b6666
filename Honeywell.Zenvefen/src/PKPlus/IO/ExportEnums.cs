namespace Honeywell.Zenvefen.PKPlus.IO
{
    /// <summary>
    /// Panel revision ids the export tells apart (FACP.PanelRevisionId).
    /// </summary>
    public class PanelRevision
    {
        public const int V4 = 5;
        public const int V4_Limited = 6;
    }

    /// <summary>
    /// Control module device type codes (DeviceTypeCode of the module types). CMControlModule and
    /// CMRelay are CON_CONTROL and CON_RELAY_1FC of Constants.DeviceTypeCodes; the other types are not
    /// in the addressable device type table.
    /// </summary>
    public enum enumCMType
    {
        CMControlModule = 84,
        CMRelay = 82,
        CMMonitorZone = 89,
        CMFirstChoice = 90,
        CMFirstChoiceOverlay = 91,
        CMFirstCheckSchool = 92,
        CMFirstChoicePCI = 93,
        CMFirstCheckPlus = 94,
        CMFirstCheckSchoolPCI = 95,
        CMFirstChoicePCIOverlay = 96
    }
}

namespace Honeywell.Zenvefen.PKPlus.Style
{
    /// <summary>
    /// The one-character central station formats.
    /// </summary>
    public enum enumStyleFormat
    {
        x1CharLongDecimal = 0,
        x1CharShortDecimal = 2,
        x1CharSpanish = 4,
        x1CharChinese = 6,
        x1CharGeneral = 8
    }
}
