/*
 * Holds the file identifier that UploadConfigFile deserializes from a successful upload response.
 */
namespace Soldazo.CLSS.BrameRio.UploadDownloadCSR
{
    public class FileModel
    {
       public string  FileId { get; set; }
    }
}
