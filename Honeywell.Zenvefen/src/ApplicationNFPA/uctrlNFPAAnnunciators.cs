/*
 * Shows the record of completion's annunciator list in a two-column grid and writes cell edits
 * back into that list. fillControlsAddr or fillControlsConv must run first: each sets which FACP
 * record later edits go to, then rebuilds the grid. A filling flag keeps the rebuild from being
 * handled as user edits.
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
    /// Record of completion page: annunciators.
    /// </summary>
    public partial class uctrlNFPAAnnunciators : UserControl
    {
        /// <summary>
        /// True while the page shows SystemInformation.objFacp, false for
        /// PanelConfigutaion.udtFACPForDataPopulation.
        /// </summary>
        private bool bIsAddressable = true;

        /// <summary>
        /// True only inside fillControls, so the cell-change handler ignores changes made while
        /// rows are rebuilt.
        /// </summary>
        private bool bIsFilling = false;

        public uctrlNFPAAnnunciators()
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
            // Set before clearing rows so that any change event raised during the rebuild returns
            // early and does not mark data as changed.
            bIsFilling = true;
            try
            {
                gridAnnunciators.Rows.Clear();
                foreach (Annunciator objItem in objROC.lstAnnunciatorNFPAInfn)
                    gridAnnunciators.Rows.Add(objItem.annDescription.strFeatureValue, objItem.annTypes.strFeatureValue);
            }
            catch (Exception)
            {
            }
            finally
            {
                // Reset in finally because the catch swallows errors; a stuck flag would make
                // every later edit be ignored.
                bIsFilling = false;
            }
        }

        private void gridAnnunciators_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A row index below zero is the header row, which has no list item.
            if (bIsFilling || e.RowIndex < 0)
                return;
            string strValue = Convert.ToString(gridAnnunciators[e.ColumnIndex, e.RowIndex].Value);
            NFPAPageHelper.setDataChanged(bIsAddressable);
            // Grid row index is used as the list index, so rows must stay in list order with no
            // extra new-item row.
            Annunciator objItem = getRecordOfCompletion().lstAnnunciatorNFPAInfn[e.RowIndex];
            // Column 0 is description and column 1 is type, following the designer's column order.
            if (e.ColumnIndex == 0)
                objItem.annDescription.strFeatureValue = strValue;
            else if (e.ColumnIndex == 1)
                objItem.annTypes.strFeatureValue = strValue;
        }

        private void uctrlNFPAAnnunciators_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            NFPAPageHelper.ShowHelp(this, bIsAddressable, (int)HelpIds9200.HelpID.Annunciators, (int)HelpIdsES200.HelpID.Annunciators1, (int)HelpIDs9600.HelpID.Annunciators, (int)HelpIDs9050.HelpID.Annunciators, (int)HelpIds.HelpID.Annunciators);
        }
    }
}
