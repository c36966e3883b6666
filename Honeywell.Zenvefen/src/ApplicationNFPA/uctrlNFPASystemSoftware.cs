/*
 * Binds the system software page, which has two text boxes and a date picker, to the
 * systemSoftware part of a RecordOfCompletion. fillControlsAddr or fillControlsConv set
 * bIsAddressable and load the values. Text edits then reach control_Changed and date edits reach
 * dtTimeSiteSpecificSoftwareRevDate_ValueChanged, and both write into the record
 * getRecordOfCompletion picks. bIsFilling keeps events raised while loading from being treated as
 * edits.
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
    /// Record of completion page: system software.
    /// </summary>
    public partial class uctrlNFPASystemSoftware : UserControl
    {
        /// <summary>
        /// True while the page shows SystemInformation.objFacp, false for
        /// PanelConfigutaion.udtFACPForDataPopulation.
        /// </summary>
        private bool bIsAddressable = true;

        /// <summary>
        /// True only inside fillControls; both change handlers return early while it is set.
        /// </summary>
        private bool bIsFilling = false;

        public uctrlNFPASystemSoftware()
        {
            InitializeComponent();
        }

        public void ResolutionHelper(Font font, SizeF size)
        {
            NFPAPageHelper.ResolutionHelper(this, size);
        }

        /// <summary>
        /// Sets bIsAddressable before filling, so later edits go to SystemInformation.objFacp
        /// rather than to the object passed in.
        /// </summary>
        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            bIsAddressable = true;
            fillControls(objFacp.recordOfCompletion);
        }

        public void fillControlsConv(ref FACP objFacp)
        {
            bIsAddressable = false;
            fillControls(objFacp.recordOfCompletion);
        }

        private RecordOfCompletion getRecordOfCompletion()
        {
            if (bIsAddressable)
                return SystemInformation.objFacp.recordOfCompletion;
            return PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion;
        }

        private void fillControls(RecordOfCompletion objROC)
        {
            bIsFilling = true;
            try
            {
                txtOSRevisionLevel.Text = objROC.systemSoftware.osRevisionLevel.strFeatureValue;
                txtTimeRevisionCompletedBy.Text = objROC.systemSoftware.nameRevisionCompleted.strFeatureValue;
                // The date is kept as a string and handed to NFPAPageHelper.setDate to put on the
                // picker; if that raises ValueChanged, the bIsFilling guard drops the event.
                NFPAPageHelper.setDate(dtTimeSiteSpecificSoftwareRevDate, objROC.systemSoftware.swSiteRevisionDate.strFeatureValue);
            }
            catch (Exception)
            {
            }
            finally
            {
                // Cleared even when a field read throws and the catch stops the copy midway.
                bIsFilling = false;
            }
        }

        /// <summary>
        /// Writes only the two text fields; the revision date is saved separately by the picker's
        /// ValueChanged handler.
        /// </summary>
        private void writeControls(RecordOfCompletion objROC)
        {
            objROC.systemSoftware.osRevisionLevel.strFeatureValue = txtOSRevisionLevel.Text;
            objROC.systemSoftware.nameRevisionCompleted.strFeatureValue = txtTimeRevisionCompletedBy.Text;
        }

        /// <summary>
        /// Writes the page back into the FACP shown and marks the configuration changed.
        /// </summary>
        private void control_Changed(object sender, EventArgs e)
        {
            if (bIsFilling)
                return;
            NFPAPageHelper.setDataChanged(bIsAddressable);
            writeControls(getRecordOfCompletion());
        }

        private void dtTimeSiteSpecificSoftwareRevDate_ValueChanged(object sender, EventArgs e)
        {
            if (bIsFilling)
                return;
            NFPAPageHelper.setDataChanged(bIsAddressable);
            // Stores the picker's Text, which under the Short format set in the designer is the
            // date as shown in the current culture's short date pattern, not a DateTime value.
            getRecordOfCompletion().systemSoftware.swSiteRevisionDate.strFeatureValue = dtTimeSiteSpecificSoftwareRevDate.Text;
        }

        private void uctrlNFPASystemSoftware_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Same help dispatch as the other record of completion pages, using each enum's system
            // software topic.
            NFPAPageHelper.ShowHelp(this, bIsAddressable, (int)HelpIds9200.HelpID.SystemSoftware, (int)HelpIdsES200.HelpID.System_Software, (int)HelpIDs9600.HelpID.SystemSoftware, (int)HelpIDs9050.HelpID.SystemSoftware, (int)HelpIds.HelpID.SystemSoftware);
        }
    }
}
