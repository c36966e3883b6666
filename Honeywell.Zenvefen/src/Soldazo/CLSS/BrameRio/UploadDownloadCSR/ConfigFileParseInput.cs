/*
 * Object that AssociatePanelsAsync posts, carrying a brand and a parser identifier.
 */
namespace Soldazo.CLSS.BrameRio.UploadDownloadCSR
{
    public class ConfigFileParseInput
    {
        public int BrandId { get; set; }
        public int FileParserId { get; set; }
    }
}
