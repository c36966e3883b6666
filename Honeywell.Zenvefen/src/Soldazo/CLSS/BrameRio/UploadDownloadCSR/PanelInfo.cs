/*
 * Address and device count of one panel within a PanelImportBuildingModel.
 */
namespace Soldazo.CLSS.BrameRio.UploadDownloadCSR
{
    public sealed class PanelInfo
    {
        public string Paneladdress { get; set; }
        public int deviceCount { get; set; }
    }
}
