/*
 * Upload status result of GetCsrConfigUploadStatus; Status and FileMetaId start at zero and
 * Message at null until set.
 */
namespace Soldazo.CLSS.BrameRio.UploadDownloadCSR
{
    public class UploadConfigResponse
    {
        public int Status { get; set; } = 0;
        public string Message { get; set; } = null;
        public int FileMetaId { get; set; } = 0;
        public int BuildingId { get; set; }
    }
}
