/*
 * Identifies a panel by serial number and address for GetLicense and GetLicenseStatus calls.
 */
using Honeywell.Licensing.Common.Tools.Interfaces;

namespace Honeywell.Licensing.Common.Tools.Models.Requests
{
    public class GetLicenseRequest
    {
        public string serialNumber { get; set; }
        public string panelAddress { get; set; }
    }
}
