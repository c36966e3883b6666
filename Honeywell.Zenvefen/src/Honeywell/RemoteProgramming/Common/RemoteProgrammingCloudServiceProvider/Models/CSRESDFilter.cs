namespace Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider.Models
{
    /// <summary>
    /// One ESD brand with the parser used for its configuration files.
    /// </summary>
    public class CSRESDFilter
    {
        public int? Id { get; set; }
        public string BrandName { get; set; }
        public int? ConfigFileParserId { get; set; }
    }

    /// <summary>
    /// Filter posted to ESDBrandsWithFilter; sent as it is built, with no criteria.
    /// </summary>
    public class ESDFilterParam
    {
    }
}
