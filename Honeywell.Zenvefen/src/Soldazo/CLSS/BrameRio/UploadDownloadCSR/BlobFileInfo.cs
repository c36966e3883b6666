/*
 * Describes one stored file, with its identifier, size in bytes, creation date kept as text, name
 * and URI; GetListOfFiles deserializes a JSON array of these.
 */
namespace Soldazo.CLSS.BrameRio.UploadDownloadCSR
{
    public class BlobFileInfo
    {
        public string FileId { get; set; }
        public long FileSize { get; set; }
        public string CreatedDate { get; set; }
        public string FileName { get; set; }
        public string FileURI { get; set; }
    }
}
