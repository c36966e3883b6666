/*
 * Declares the asynchronous panel and license operations a tool service offers, each result
 * wrapped in a DataResponse that carries a Status flag and Description beside the payload. Methods
 * returning IData leave the concrete payload to the implementation. Error_Code and LicenseFileData
 * are the IData types defined here, so callers must check the runtime type before reading it.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Honeywell.Licensing.Common.Tools.Models;
using Honeywell.Licensing.Common.Tools.Models.Requests;
using Honeywell.Licensing.Common.Tools.Models.Responses;

namespace Honeywell.Licensing.Common.Tools.Interfaces
{
    public interface IConfigToolService
    {
        Task<DataResponse<string>> GetJWTToken();

        Task<DataResponse<IEnumerable<PanelInfo>>> GetPanels();
        Task<DataResponse<PanelInfo>> GetPanel(string serialNumber);
        Task<DataResponse<IData>> UpdatePanel(PanelInfo panel);

        /// <summary>
        /// SendLicense and SendLicenseStatus take the same request type, so one built request can
        /// be passed to both.
        /// </summary>
        Task<DataResponse<IData>> SendLicense(SendLicenseRequest request);
        Task<DataResponse<IData>> SendLicenseStatus(SendLicenseRequest request);

        Task<DataResponse<IData>> GetLicenseStatus(GetLicenseRequest request);
        Task<DataResponse<IData>> GetLicense(GetLicenseRequest request);
        Task<DataResponse<IData>> GetPanelConnectionStatus(string serialNumber, string panelAddress);
        Task<DataResponse<IData>> SaveLicense(SaveLicenseRequest request);
    }
}
