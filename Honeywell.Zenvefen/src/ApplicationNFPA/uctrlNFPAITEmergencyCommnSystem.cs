/*
 * Page with a heading group box and two navigation buttons but no data fields. Its fill methods
 * only record which FACP model is shown, and that flag is read only when HelpRequested passes it
 * to the help helper.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Honeywell.Zenvefen.NFPA;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPackage.Panel;
using Honeywell.Zenvefen.PKPlus.GUI;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;

namespace ApplicationNFPA
{
    /// <summary>
    /// Inspection and testing page: emergency communications equipment (the NFPA model holds no entries for it).
    /// </summary>
    public partial class uctrlNFPAITEmergencyCommnSystem : UserControl
    {
        /// <summary>
        /// True while the page shows SystemInformation.objFacp, false for
        /// PanelConfigutaion.udtFACPForDataPopulation.
        /// </summary>
        private bool bIsAddressable = true;

        public uctrlNFPAITEmergencyCommnSystem()
        {
            InitializeComponent();
        }

        public void ResolutionHelper(Font font, SizeF size)
        {
            NFPAPageHelper.ResolutionHelper(this, size);
        }

        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            // The passed FACP is not read; only the mode flag changes, and that only affects which
            // help is shown.
            bIsAddressable = true;
        }

        public void fillControlsConv(ref FACP objFacp)
        {
            bIsAddressable = false;
        }

        private void uctrlNFPAITEmergencyCommnSystem_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The mode flag and one ID from each of five help-ID sets are passed for this topic.
            NFPAPageHelper.ShowHelp(this, bIsAddressable, (int)HelpIds9200.HelpID.EmergencyCommunicationEquipment, (int)HelpIdsES200.HelpID.Emergency_Communication_Equipment, (int)HelpIDs9600.HelpID.EmergencyCommunicationEquipment, (int)HelpIDs9050.HelpID.EmergencyCommunicationEquipment, (int)HelpIds.HelpID.EmergencyCommunicationEquipment);
        }
    }
}
