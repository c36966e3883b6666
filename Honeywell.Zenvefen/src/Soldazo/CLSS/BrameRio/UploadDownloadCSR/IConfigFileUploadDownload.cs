/*
 * Adds building-level file listing and two downloads to upload: one downloads by building and file
 * identifier and returns a string result, the other takes a blob URI directly and reports only a
 * bool.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Soldazo.CLSS.BrameRio.UploadDownloadCSR
{
    public interface IConfigFileUploadDownload : IConfigFileUpload
    {
        Task<ServiceResponse<List<BlobFileInfo>>> GetListOfFiles(string token, int buildingId);
        Task<ServiceResponse<string>> DownloadFile(string token, int buildingId, string fileId, string fileName);

        Task<ServiceResponse<bool>> DownloadFile(string blobUri, string fileName);
    }
}
