/*
 * Holds the same fields as SaveLicenseRequest and serves SendLicense and SendLicenseStatus,
 * targeting a panel with file bytes.
 */
using Honeywell.Licensing.Common.Tools.Interfaces;

namespace Honeywell.Licensing.Common.Tools.Models.Requests
{
    public class SendLicenseRequest
    {
        public string serialNumber { get; set; }
        public string panelAddress { get; set; }
        public byte[] fileContents { get; set; }
    }
}
