/*
 * Pairs a license file's raw bytes with a list of named license limits as an IData payload; each
 * PanelLicenseLimit gives a maximum available count and units per license.
 */
using System.Collections.Generic;
using Honeywell.Licensing.Common.Tools.Interfaces;

namespace Honeywell.Licensing.Common.Tools.Models
{
    public class LicenseFileData : IData
    {
        public IEnumerable<PanelLicenseLimit> PanelLicenseLimits { get; set; }
        public byte[] FileContents { get; set; }
    }

    public class PanelLicenseLimit
    {
        public string LicenseName { get; set; }
        public int MaxAvailableCount { get; set; }
        public int UnitsPerLicense { get; set; }
    }
}
