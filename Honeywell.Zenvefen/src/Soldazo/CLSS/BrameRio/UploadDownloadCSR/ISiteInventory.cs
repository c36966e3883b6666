/*
 * Site-level set of list, download, upload and import calls, keyed by a site identifier. It does
 * not extend IConfigFileUpload, although its upload method has the same shape. SiteInventory
 * implements it.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Soldazo.CLSS.BrameRio.UploadDownloadCSR
{
    public interface ISiteInventory 
    {
        Task<ServiceResponse<string>> DownloadFile(string token, int siteId, string fileId, string fileName);
        Task<ServiceResponse<List<BlobFileInfo>>> GetListOfFiles(string token, int siteId);
        Task<ServiceResponse<FileModel>> UploadConfigFile(string token, string fileName, int siteId, bool isOverWrite = true);
        Task<PanelImportModel> AssociatePanelsAsync(string token, int siteId, string fileId, ConfigFileParseInput configFileParseInput);
        Task<string> FinalizeImportAsync(string token, int siteId, string fileId, PanelImportPostModel model);
    }
}
