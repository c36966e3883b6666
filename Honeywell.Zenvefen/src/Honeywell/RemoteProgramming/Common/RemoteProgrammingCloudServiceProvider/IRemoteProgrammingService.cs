/*
 * Declares the asynchronous calls to the remote programming cloud service, each taking the
 * caller's jwtToken first. Configuration download and upload take an address range, with overloads
 * for a second range. GetStatusInfo looks up an operation by its correlation id. File import runs
 * through UploadFiletoInventory, AssociatePanels and Finalize, where Finalize takes the
 * PanelImportModel that AssociatePanels returns. GetCSRStatusAlert is the only member that returns
 * no Task.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Honeywell.Licensing.Common.Tools.Models.Responses;
using Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider.Models;
using Soldazo.CLSS.BrameRio.UploadDownloadCSR;

namespace Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider
{
    /// <summary>
    /// The calls RemoteProgrammingService offers.
    /// </summary>
    public interface IRemoteProgrammingService
    {
        Task<MetaDataResponse<PanelMetaData>> GetPanelMetaData(string jwtToken, string buildingId);
        Task<ConfigFileResponse> GetPanelMaintanaceDate(string jwtToken, MaintananceRequest panelMetaData);
        Task<ConfigFileResponse> DownloadCongiuration(string jwtToken, string filename, PanelMetaData panelMetaData, string buildingId, string password, string startAddress, string endAddress, string pwdType);
        /// <summary>
        /// Adds a second start and end address range to the single-range overload above.
        /// </summary>
        Task<ConfigFileResponse> DownloadCongiuration(string jwtToken, string filename, PanelMetaData panelMetaData, string buildingId, string password, string startAddress, string endAddress, string pwdType, string startAddress2, string endAddress2);
        Task<ConfigFileResponse> GetStatusInfo(string jwtToken, string corrId);
        Task<DataResponse<string>> GetSAASUrl(string jwtToken);
        Task<ConfigFileResponse> UploadCongiuration(string jwtToken, PanelMetaData panelMetaData, string buildingId, string startAddress, string endAddress);
        Task<ConfigFileResponse> UploadCongiuration(string jwtToken, PanelMetaData panelMetaData, string buildingId, string startAddress, string endAddress, string startAddress2, string endAddress2);
        /// <summary>
        /// Returns a structured CSRConfigResponse, while UploadConfigtoCSRwithNotification takes
        /// the same arguments and returns a plain string.
        /// </summary>
        Task<CSRConfigResponse> UploadConfigtoCSR(string jwtToken, string fileName, string buildingId, int hardwareId, bool isoverWrite, string panelAddress, int id, int fileparserID);
        Task<string> UploadConfigtoCSRwithNotification(string jwtToken, string fileName, string buildingId, int hardwareId, bool isoverWrite, string panelAddress, int id, int fileparserID);
        Task<List<CSRESDFilter>> GetEsdBrandDetails(string jwtToken);
        Task<string> DownloadCSRReport(string jwtToken, UdactCSRReportRequest reportRequest);
        Task<List<BlobFileInfo>> GetProjectBackupFiles(string jwtToken, string buildingId);
        Task<List<BlobFileInfo>> GetProjectBackupFilesUri(string jwtToken, string buildingId);
        Task<MetaDataResponse<FileModel>> UploadFiletoInventory(string jwtToken, string fileName, string buildingId, bool isoverWrite);
        /// <summary>
        /// Here fileId is a string and buildingId is an int, unlike the string buildingId of most
        /// other calls.
        /// </summary>
        Task<MetaDataResponse<PanelImportModel>> AssociatePanels(string jwtToken, string fileId, int buildingId, int brandId, int fileParserId);
        Task<MetaDataResponse<string>> Finalize(string jwtToken, string fileId, int buildingId, PanelImportModel panelResponse);
        Task<string> DownloadBackupFile(string jwtToken, int buildingId, string fileId, string fileName);
        void GetCSRStatusAlert(string jwtToken);
    }
}
