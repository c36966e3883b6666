/*
 * Supervising station monitoring page, which shows no record values: the fill methods only record
 * which panel family is active, and that flag is used when help is requested.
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
    /// Inspection and testing page: supervising station monitoring (the NFPA model holds no entries for it).
    /// </summary>
    public partial class uctrlNFPAITSupervisingStstionMonitoring : UserControl
    {
        /// <summary>
        /// True while the page shows SystemInformation.objFacp, false for
        /// PanelConfigutaion.udtFACPForDataPopulation.
        /// </summary>
        private bool bIsAddressable = true;

        public uctrlNFPAITSupervisingStstionMonitoring()
        {
            InitializeComponent();
        }

        public void ResolutionHelper(Font font, SizeF size)
        {
            NFPAPageHelper.ResolutionHelper(this, size);
        }

        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            // The panel argument is not read. Only the family flag is kept, for the help lookup.
            bIsAddressable = true;
        }

        public void fillControlsConv(ref FACP objFacp)
        {
            // With the flag cleared, the help request takes the non-addressable path in the
            // helper.
            bIsAddressable = false;
        }

        private void uctrlNFPAITSupervisingStstionMonitoring_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Passes the family flag and one topic id from each of the five help id enums. The
            // helper picks which one to use.
            NFPAPageHelper.ShowHelp(this, bIsAddressable, (int)HelpIds9200.HelpID.SupervisingStationMonitoring, (int)HelpIdsES200.HelpID.Supervising_Station_Monitoring, (int)HelpIDs9600.HelpID.SupervisingStationMonitoring, (int)HelpIDs9050.HelpID.SupervisingStationMonitoring, (int)HelpIds.HelpID.SupervisingStationMonitoring);
        }
    }
}
