namespace Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider.Models
{
    /// <summary>
    /// Reply to the CSR upload; fileId is the file meta id the report request names.
    /// </summary>
    public class CSRConfigResponse
    {
        public bool status { get; set; }
        public string message { get; set; }
        public int? fileId { get; set; }
    }
}
