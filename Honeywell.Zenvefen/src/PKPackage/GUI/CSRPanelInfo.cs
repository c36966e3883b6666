namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// What the central-station report upload sends with the exported configuration.
    /// </summary>
    public class CSRPanelInfo
    {
        public string filePath { get; set; }
        public int nodeAddress { get; set; }
        public int hostPanelHwID { get; set; }
        public int buildingID { get; set; }
        public int brandId { get; set; }
        public int fileParserID { get; set; }
    }
}
