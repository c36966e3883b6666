/*
 * One association row of a panel import: fields for the imported panel (ID, name, address, loop
 * count), a new name, a selected building and panel, and update and sync flags; lists of these
 * appear in both PanelImportModel and PanelImportPostModel.
 */
namespace Soldazo.CLSS.BrameRio.UploadDownloadCSR
{
    public sealed class PanelImportAssociationModel
    {
        public bool IsUpdating { get; set; }
        public int ImportPanelID { get; set; }
        public string ImportPanelName { get; set; }
        public string ImportPanelAddress { get; set; }
        public int ImportLoopcount { get; set; }
        public string NewPanelName { get; set; }
        public int SelectedBuilding { get; set; }
        public int SelectedPanel { get; set; }
        public bool IsSyncAccepted { get; set; }
        public bool IsSyncEnabled { get; set; }
    }
}
