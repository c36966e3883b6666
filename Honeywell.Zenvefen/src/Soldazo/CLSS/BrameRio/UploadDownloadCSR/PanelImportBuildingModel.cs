/*
 * A building with the address and device count of each of its panels, as listed in
 * PanelImportModel.BuildingList.
 */
using System.Collections.Generic;

namespace Soldazo.CLSS.BrameRio.UploadDownloadCSR
{
    public sealed class PanelImportBuildingModel
    {
        public int BuildingID { get; set; }
        public string Name { get; set; }
        public IList<PanelInfo> panelInfos { get; set; }
    }
}
