/*
 * Building-level import contract that adds three steps to upload: associating panels from an
 * uploaded file, finalizing that import, and reading an upload's status by its identifier.
 */
using System.Threading.Tasks;

namespace Soldazo.CLSS.BrameRio.UploadDownloadCSR
{
    public interface ICentralStationReport : IConfigFileUpload
    {
        Task<PanelImportModel> AssociatePanelsAsync(string token, int buildingId, string fileId, ConfigFileParseInput configFileParseInput);
        Task<string> FinalizeImportAsync(string token, int buildingId, string fileId, PanelImportPostModel model);
        Task<UploadConfigResponse> GetCsrConfigUploadStatus(string token, int buildingId, string csrGuid);
    }
}
