/*
 * Fills three read-only grids from the difference lists passed to the constructor, and builds a
 * PDF report from them when Print is clicked. The constructor replaces the static lists, so the
 * report's section flags follow the dialog built most recently. The single-list constructor
 * forwards to the three-list one and routes its list by iType. Each list must hold only the type
 * its loop casts to, or the foreach throws.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// Lists what differs between the configuration and what the panel firmware takes (features,
    /// device types, event codes) during an upload or download, and prints it. The lists stay in
    /// the static fields the report reads.
    /// </summary>
    public partial class DiffInUploadDwnld : Form
    {
        public static ArrayList FeatureDifference = new ArrayList();
        public static ArrayList DeviceTypeDiff = new ArrayList();
        public static ArrayList EventCodesDiff = new ArrayList();

        public DiffInUploadDwnld(ArrayList arlEventCodes, ArrayList arlFeatures, ArrayList arlDeviceTypes)
        {
            InitializeComponent();
            EventCodesDiff = arlEventCodes;
            FeatureDifference = arlFeatures;
            DeviceTypeDiff = arlDeviceTypes;

            // Row values are added by position, so their order must match the column order:
            // feature, configured value, panel value.
            foreach (DiffUpldDownld udtFeature in FeatureDifference)
                gridFeatures.Rows.Add(udtFeature.strFeatureDesc, udtFeature.strConfigVal, udtFeature.strDnUpVal);
            foreach (ModulesDetectorsDiff udtDevice in DeviceTypeDiff)
                gridDeviceTypes.Rows.Add(udtDevice.strModorDet, udtDevice.strLoop, udtDevice.strAddress, udtDevice.strTypeConfigured, udtDevice.strTypeDownloaded);
            foreach (PKPlus.Panel.EventCodesDiff udtEvent in EventCodesDiff)
                gridEventCodes.Rows.Add(udtEvent.strCentralStation, udtEvent.strEventCodeDesc, udtEvent.strActive, udtEvent.strRestoral);
        }

        /// <summary>
        /// One list only: the zone / feature differences (iType 1) or the device type
        /// differences of a point programming download.
        /// </summary>
        public DiffInUploadDwnld(ArrayList arlDifferences, int iType)
            : this(new ArrayList(), iType == 1 ? arlDifferences : new ArrayList(), iType == 1 ? new ArrayList() : arlDifferences)
        {
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            string strMessage = "";
            PKPackage.GUI.Report objReport = new PKPackage.GUI.Report();
            // A nonzero status from gathering customer data is checked only below, after the PDF
            // path is built.
            int intStatus = objReport.catchCustomerDataDiffInUpldDownload(PKPackage.GUI.CustomerDetail.intCustId, "Saved", ref strMessage);
            PkPlusReports.PkPlusReportLib.UpldDwnldDiff udtSections = new PkPlusReports.PkPlusReportLib.UpldDwnldDiff();
            // A section flag is true only when its list has at least one entry, so an empty list
            // leaves that section out of the report.
            udtSections.bFeatureInfo = FeatureDifference.Count > 0;
            udtSections.bDeviceType = DeviceTypeDiff.Count > 0;
            udtSections.bEventCode = EventCodesDiff.Count > 0;
            Directory.CreateDirectory(@"C:\FS-Tools\ReportsAddressable\PDFs");
            // Slashes and colons in the culture-formatted current time are replaced because
            // Windows file names cannot contain them.
            string strPdf = @"C:\FS-Tools\ReportsAddressable\PDFs\Differences_" + DateTime.Now.ToString().Replace("/", "_").Replace(":", "_") + ".pdf";
            // The || short-circuits, so a nonzero status shows the warning without calling the
            // generator. A false result from the generator shows the same warning.
            if (intStatus != 0 || !PkPlusReports.PkPlusReportLib.GenerateReportUplodDwnldDifferences(PKPackage.GUI.Report.strXMLFileName, strPdf,
                PKPackage.GUI.CustomerDetail.objPanelRevision.strpanelRevisiontext, ref udtSections))
            {
                MessageBox.Show("Problem generating report for current customer.", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
