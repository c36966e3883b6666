/*
 * Shows, read only, the device maintenance readings uploaded with an addressable panel:
 * fillControlsAddr hands the panel's inspection-testing list to fillControls, which rebuilds the
 * grid with one row per item. Scaling and help are passed to NFPAPageHelper, and the help topic is
 * chosen from the panel type when help is requested.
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
    /// Inspection and testing page: device maintenance readings uploaded from the panel (read only).
    /// </summary>
    public partial class uctrlNFAPITUploadInformation : UserControl
    {
        /// <summary>
        /// True while the page shows SystemInformation.objFacp, false for
        /// PanelConfigutaion.udtFACPForDataPopulation.
        /// </summary>
        private bool bIsAddressable = true;

        private bool bIsFilling = false;

        public uctrlNFAPITUploadInformation()
        {
            InitializeComponent();
        }

        public void ResolutionHelper(Font font, SizeF size)
        {
            // Scales the page by screen size over 1325 x 768, so 1920 x 1080 gives about 1.449 x
            // 1.406, then scales each direct child by size.
            NFPAPageHelper.ResolutionHelper(this, size);
        }

        public void fillControlsAddr(Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            bIsAddressable = true;
            fillControls(objFacp.inspectionTesting);
        }

        private void fillControls(InspectionTesting objIT)
        {
            // True only while the grid is being rebuilt; the finally block resets it even when
            // filling fails.
            bIsFilling = true;
            try
            {
                // Clearing first keeps a second fill from adding the same rows again.
                datagridDeviceMaintenance.Rows.Clear();
                // Values go in the designer's column order, from Loop to CO PPM. An exception
                // stops filling but keeps the rows already added.
                foreach (UploadInfnNFPA objItem in objIT.lstUploadNFPAInfn)
                    datagridDeviceMaintenance.Rows.Add(objItem.loopNumber.strFeatureValue, objItem.deviceAddress.strFeatureValue, objItem.deviceType.strFeatureValue, objItem.customLabel.strFeatureValue, objItem.chamberValue.strFeatureValue, objItem.DeviceStatus.strFeatureValue, objItem.DriftPercent.strFeatureValue, objItem.PercentAlarm.strFeatureValue, objItem.Temperature.strFeatureValue, objItem.COPPM.strFeatureValue);
            }
            catch (Exception)
            {
            }
            finally
            {
                bIsFilling = false;
            }
        }

        private void uctrlNFAPITUploadInformation_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // A conventional panel opens topic 0 of its help file, and the helper gives an ES50
            // panel the ES200 id.
            NFPAPageHelper.ShowHelp(this, bIsAddressable, (int)HelpIds9200.HelpID.UploadingRelevantNFPAData, (int)HelpIdsES200.HelpID.Device_Maintenance_Information, (int)HelpIDs9600.HelpID.UploadingandViewRelevantNFPAData, (int)HelpIDs9050.HelpID.UploadingRelevantNFPAData, 0);
        }
    }
}
