namespace Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider.Models
{
    /// <summary>
    /// Body of the ReadConfig and WriteConfig calls; the second range and BinType2 are sent only
    /// by the two-range overloads.
    /// </summary>
    public class ConfigRequest
    {
        public string BrandId { get; set; }
        public string NodeNumber { get; set; }
        public string NodeType { get; set; }
        public string BinType { get; set; }
        public string FileName { get; set; }
        public int BuildingId { get; set; }
        public string Compress { get; set; }
        public string SystemGuid { get; set; }
        public string StartAddress { get; set; }
        public string EndAddress { get; set; }
        public string PasswordType { get; set; }
        public string StartAddress2 { get; set; }
        public string EndAddress2 { get; set; }
        public string BinType2 { get; set; }
    }
}
