/*
 * Model that AssociatePanelsAsync deserializes from the response body: file, customer and account
 * identifiers, building and panel lists, and association rows of the same type that
 * PanelImportPostModel sends to FinalizeImportAsync.
 */
using System.Collections.Generic;

namespace Soldazo.CLSS.BrameRio.UploadDownloadCSR
{
    public class PanelImportModel
    {
        public string FileID { get; set; }
        public int CustomerID { get; set; }
        public string FileName { get; set; }
        public IEnumerable<PanelImportBuildingModel> BuildingList { get; set; }
        public IEnumerable<PanelModel> PanelList { get; set; }
        public int AccountID { get; set; }
        public IList<PanelImportAssociationModel> PanelAssociationList { get; set; }
        public int siteId { get; set; }
        public int buildingId { get; set; }
    }


}
