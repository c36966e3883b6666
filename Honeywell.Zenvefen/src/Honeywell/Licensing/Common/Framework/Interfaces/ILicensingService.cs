/*
 * Declares asynchronous licensing operations that check a license file against a serial number,
 * build panel vouchers from file contents and limits, and fetch customers from a service URL with
 * a JWT, each wrapped in a DataResponse.
 */
namespace Honeywell.Licensing.Common.Framework.Interfaces
{
    using System.Collections.Generic;
    using System.Threading.Tasks;

    using Honeywell.Licensing.Common.Framework.Models;
    using Honeywell.Licensing.Common.Tools.Interfaces;
    using Honeywell.Licensing.Common.Tools.Models;
    using Honeywell.Licensing.Common.Tools.Models.Responses;

    public interface ILicensingService
    {
        Task<DataResponse<IData>> IsValidLicenseFile(string serialNumber, byte[] fileContents);

        /// <summary>
        /// isAssignedToPanel is optional, so callers that omit it pass false.
        /// </summary>
        Task<DataResponse<IEnumerable<Voucher>>> GetPanelVouchers(string serialNumber, IEnumerable<PanelLicenseLimit> panelLicenseLimits, byte[] fileContents, bool isAssignedToPanel = false);

        Task<DataResponse<IEnumerable<Customer>>> GetCustomers(string serviceUrl, string jwtToken);
    }
}
