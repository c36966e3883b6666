/*
 * Body that FinalizeImportAsync posts: the association rows plus account, user, customer, site and
 * building identifiers and the file name.
 */
using System.Collections.Generic;

namespace Soldazo.CLSS.BrameRio.UploadDownloadCSR
{
    public class PanelImportPostModel
    {
        public int AccountID { get; set; }
        public string FileName { get; set; }
        public IList<PanelImportAssociationModel> PanelAssociationList { get; set; }
        public int siteId { get; set; }
        public int buildingId { get; set; }
        public int customerId { get; set; }
        public int UserAccountId { get; set; }
    }
}
