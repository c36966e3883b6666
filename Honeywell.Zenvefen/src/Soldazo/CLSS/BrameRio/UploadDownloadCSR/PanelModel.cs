/*
 * Identifier and name of one panel in PanelImportModel.PanelList.
 */
namespace Soldazo.CLSS.BrameRio.UploadDownloadCSR
{
    public sealed class PanelModel
    {
        public int PanelID { get; set; }
        public string Name { get; set; }
    }
}
