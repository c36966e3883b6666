/*
 * Shared upload contract; isOverWrite is true whenever a caller omits it.
 */
using System.Threading.Tasks;

namespace Soldazo.CLSS.BrameRio.UploadDownloadCSR
{
    public interface IConfigFileUpload
    {
        Task<ServiceResponse<FileModel>> UploadConfigFile(string token, string fileName, int buildingId, bool isOverWrite = true);
    }
}
