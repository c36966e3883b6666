/*
 * Binds one text box to the special procedure string of an inspection-testing record.
 * fillControlsAddr or fillControlsConv records which FACP model is shown and loads the text with
 * bIsFilling raised, so the TextChanged handler wired to control_Changed returns early. Each later
 * edit raises TextChanged, which marks the configuration changed and writes the text into the
 * record returned by getInspectionTesting.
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
    /// Inspection and testing page: combination systems (special procedures).
    /// </summary>
    public partial class uctrlNFPAITCombinationSystems : UserControl
    {
        /// <summary>
        /// True while the page shows SystemInformation.objFacp, false for
        /// PanelConfigutaion.udtFACPForDataPopulation.
        /// </summary>
        private bool bIsAddressable = true;

        /// <summary>
        /// While true, control_Changed ignores the TextChanged raised by fillControls setting the
        /// text.
        /// </summary>
        private bool bIsFilling = false;

        public uctrlNFPAITCombinationSystems()
        {
            InitializeComponent();
        }

        public void ResolutionHelper(Font font, SizeF size)
        {
            NFPAPageHelper.ResolutionHelper(this, size);
        }

        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            bIsAddressable = true;
            fillControls(objFacp.inspectionTesting);
        }

        public void fillControlsConv(ref FACP objFacp)
        {
            bIsAddressable = false;
            fillControls(objFacp.inspectionTesting);
        }

        /// <summary>
        /// Reads the static FACP chosen by bIsAddressable on each call rather than keeping the
        /// object passed to the fill methods.
        /// </summary>
        private InspectionTesting getInspectionTesting()
        {
            if (bIsAddressable)
                return SystemInformation.objFacp.inspectionTesting;
            return PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting;
        }

        private void fillControls(InspectionTesting objIT)
        {
            bIsFilling = true;
            try
            {
                // If this throws, for example on a null specialProcedure, the exception is
                // discarded and the box keeps its earlier text.
                txtSpecialProcedure.Text = objIT.specialProcedure.strFeatureValue;
            }
            catch (Exception)
            {
            }
            finally
            {
                bIsFilling = false;
            }
        }

        private void writeControls(InspectionTesting objIT)
        {
            objIT.specialProcedure.strFeatureValue = txtSpecialProcedure.Text;
        }

        /// <summary>
        /// Writes the page back into the FACP shown and marks the configuration changed.
        /// </summary>
        private void control_Changed(object sender, EventArgs e)
        {
            // Skips changes made while loading, so showing a record does not mark it changed.
            if (bIsFilling)
                return;
            NFPAPageHelper.setDataChanged(bIsAddressable);
            writeControls(getInspectionTesting());
        }

        private void uctrlNFPAITCombinationSystems_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The mode flag and one ID per help-ID set are handed over together for this topic.
            NFPAPageHelper.ShowHelp(this, bIsAddressable, (int)HelpIds9200.HelpID.CombinationSystems, (int)HelpIdsES200.HelpID.Combination_Systems, (int)HelpIDs9600.HelpID.CombinationSystems, (int)HelpIDs9050.HelpID.CombinationSystems, (int)HelpIds.HelpID.CombinationSystems);
        }
    }
}
