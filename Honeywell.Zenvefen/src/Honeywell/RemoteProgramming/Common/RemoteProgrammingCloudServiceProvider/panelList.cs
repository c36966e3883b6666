/*
 * Holds one panel node's identity, address and version details as settable properties, with no
 * validation or behaviour.
 */
using Newtonsoft.Json;

namespace Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider
{
    public class panelList
    {
        public int domain { get; set; }
        public string nodeAddress { get; set; }
        public string nodeLabel { get; set; }
        public string nodeType { get; set; }
        public int numberOfOS { get; set; }
        /// <summary>
        /// The version and release date are kept as plain strings, so no format or ordering is
        /// checked here.
        /// </summary>
        public string panelDBVersion { get; set; }
        public string panelFirmwareReleaseDate { get; set; }
        public string panelVersion { get; set; }
        public string Compress { get; set; }
        public string SystemGuid { get; set; }
        public string serialNumber { get; set; }
    }
}
