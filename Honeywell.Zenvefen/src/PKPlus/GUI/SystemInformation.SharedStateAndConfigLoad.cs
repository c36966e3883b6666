/*
 * Loads one fire panel configuration into the setup pages of this form and lets the user move
 * between those pages and save the setup as a template. loadSystemConfigurationToScreen reads
 * objFacp through objFacpManager and points the page fields at panel-specific pages for 9050 and
 * 9200 panels. It then subscribes the relays between pages, refreshes the static default event
 * code lists and fills every page from objFacp. Choosing a tree node brings its page to the front,
 * and Next and Prev work only by changing the tree selection. The flags and lists are static, so
 * all instances of the form share them.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Xml.Serialization;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.GUI;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class SystemInformation : Form
    {
        /// <summary>
        /// Static lists shared by every instance of the form and the whole process: the default
        /// event codes of the loaded panel's revision, in the rows of the central station grids,
        /// refilled by loadSystemConfigurationToScreen (empty for revisions outside 5 to 10).
        /// </summary>
        public static ArrayList arrDefaultSIAActive = new ArrayList();
        public static ArrayList arrDefaultSIARestoral = new ArrayList();
        public static ArrayList arrdefaultContactID = new ArrayList();
        public static ArrayList arrDefaultDescription = new ArrayList();
       
        public static bool boolPrimaryEventCodeChange = false;
        public static bool boolForANNACS=false;

        public static bool bSecAnnBusEnable = false;

        private static bool bIsNext = false;

        /// <summary>
        /// Set to true at the start of every loadSystemConfigurationToScreen call, including the
        /// call that returns early for uploaded files.
        /// </summary>
        public static bool bFirstTimeLoading = true;

        public static bool boolDisableUploaded = false;
        /// <summary>
        /// When true, loadSystemConfigurationToScreen returns 0 at once and reads nothing from the
        /// database.
        /// </summary>
        public static bool boolUploadedFilesExist = false;
        /// <summary>
        /// Static and created once when the class is first used, so every form instance shares this
        /// one object.
        /// </summary>
        public static Honeywell.Zenvefen.PKPlus.Panel.UploadDataEnable
                                                    objUploadDataEnable = new Honeywell.Zenvefen.PKPlus.Panel.UploadDataEnable();

        // Hard-coded configuration to select
        private static string strSelectedConfig = "Factory Default";

        // Prog Version Id
        private static int iVersionID = 22;

        // Customer Id
        public static int iCustomerId = 0;

        private static string strXMLFileName = null;

        // This flag is set if data is changed during a program session 
        public static bool boolDataChange = false;

        /// <summary>
        /// Fills objFacp from the database (the configuration or template chosen on the main
        /// window), puts the panel's own pages in place of the shared ones, fills every page and
        /// joins the pages' change events to the relays between pages. With uploaded files the
        /// upload pages are already filled by populateUploadedFiles and nothing is read.
        /// Returns 0, or -1 if the configuration cannot be read.
        /// </summary>
        protected int loadSystemConfigurationToScreen()
        {
            // Set before the uploaded-file check, so both the early return and the database path
            // mark a first load.
            bFirstTimeLoading = true;
            if (boolUploadedFilesExist)
                return 0;
            // Any exception from the database calls or from any page's fill becomes -1, so pages
            // filled before the failure keep their new values.
            try
            {
                // A negative result means the read failed. objFacp is passed by ref and is used
                // only after this check succeeds.
                if (objFacpManager.FillFACP(iCustomerId, strSelectedConfig, ref objFacp) < 0)
                    return -1;

                // The page fields are swapped before any fill or subscription, so both reach the
                // panel-specific pages. A Facp9050 also matches the next test and gets all six
                // swaps.
                if (objFacp is Facp9050)
                {
                    uctrlSystemSettings1 = uctrlSystemSettingsMS90501;
                    uctrlAnnBusCap1 = uctrl4_0;
                    uctrlTroubleshootData1 = uctrlTroubleShoot90502;
                }
                // A Facp9200 gets only these three swaps. Any other panel keeps the shared pages.
                if ((objFacp is Facp9200) || (objFacp is Facp9050))
                {
                    uctrlDetectors1 = uctrlDetectors92001;
                    uctrlModules1 = uctrlModules92001;
                    uctrlSimulationGraphical1 = uctrlSimulationGraphical92001;
                }

                // Subscribed after the swap so the handlers attach to the settings page the panel
                // actually uses.
                uctrlSystemSettings1.canadianValue += new uctrlSystemSettings.CanadianOptionStateChanged(CanadianStateChanges);
                uctrlSystemSettings1.loopProtocol += new uctrlSystemSettings.loopProtocolChanged(loopProtocolIndexChanges);
                uctrlSystemSettings1.liteConnectOption += new uctrlSystemSettings.LiteConnectOptionChanged(LiteConnectChanges);
                uctrlLiteConnect1.liteConnectOption += new uctrlLiteConnect.LiteConnectOptionChanged(LiteConnectChanges);
                uctrlOptionalModules1.terminalModeChanged += new uctrlOptionalModules.TerminalMobeChanged(TerminalModeUpdate);

                // The four lists are emptied before the lookup by objFacp.intRevisionID, so a
                // reload does not mix in codes from an earlier revision. They are filled before
                // the central station pages.
                arrDefaultSIAActive.Clear();
                arrDefaultSIARestoral.Clear();
                arrdefaultContactID.Clear();
                arrDefaultDescription.Clear();
                objFacpManager.getEventTypeCodesFromDB_V4(objFacp.intRevisionID, ref arrDefaultSIAActive, ref arrDefaultSIARestoral, ref arrdefaultContactID, ref arrDefaultDescription);
                uctrlCentralStation1.FillControls(ref objFacp);
                uctrlPrimaryCentralStation1.FillControls(ref objFacp);
                uctrlSecondaryCentralStation1.FillControls(ref objFacp);
                uctrlRelaysZones1.FillControls(ref objFacp);
                uctrlNAC11.FillControls(ref objFacp);
                uctrlNAC21.FillControls(ref objFacp);
                // NAC 3 and 4 exist only on the panels with four NACs.
                if (objFacp.systemConfigData.inputOutput.nacs.Length > 2)
                    uctrlNAC31.FillControls(ref objFacp);
                if (objFacp.systemConfigData.inputOutput.nacs.Length > 3)
                    uctrlNAC41.FillControls(ref objFacp);
                uctrlSystemSettings1.FillCombos(ref objFacp);
                uctrlSystemSettings1.FillValues(ref objFacp);
                uctrlLiteConnect1.FillControls(ref objFacp);
                uctrlOptionalModules1.FillControls(ref objFacp);
                uctrlAnnBusCap1.FillControls(ref objFacp);
                uctrlprimaryANNBUSCap1.FillControls(ref objFacp);
                uctrlSecondaryANNBusCap1.FillControls(ref objFacp);
                // FillValues ticked Node Mode before this grid had rows: address 8 is locked as ANN-LC as ticking it does.
                if ((objFacp is Facp9200 || objFacp is FacpES200) && objFacp.systemConfigData.liteConnect.NodeModeEnable.strFeatureValue == "1")
                    uctrlSecondaryANNBusCap1.LiteConnectUpdates(true);
                // The order of later fills follows this sequence. The ANN bus pages are filled
                // after the settings page, and the Node Mode check above reads objFacp directly.
                uctrlFunctionKeys1.FillControls(ref objFacp);
                uctrlDetectors1.FillControls(ref objFacp);
                uctrlModules1.FillControls(ref objFacp);

                // The device types are read once for this revision, and the same two list objects
                // go to all four pages below.
                ArrayList arlIOType = new ArrayList();
                ArrayList arlDeviceTypeVal = new ArrayList();
                objFacpManager.getInputOutputDeviceTypesFromDB(objFacp.intRevisionID, ref arlIOType, ref arlDeviceTypeVal, ref objFacp);
                uctrlModules1.fillInputOutputdeviceTypes(arlIOType, arlDeviceTypeVal);
                uctrlVerifySetUp1.fillInputOutputdeviceTypes(arlIOType, arlDeviceTypeVal);
                uctrlSimulationTabular1.fillInputOutputDeviceTypes(arlIOType, arlDeviceTypeVal);
                uctrlSimulationGraphical1.fillInputOutputDeviceTypes(arlIOType, arlDeviceTypeVal);
                // The simulation pages get their device types before fillControls.
                uctrlSimulationTabular1.fillControls(objFacp);
                uctrlSimulationGraphical1.fillControls(objFacp);
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Shows the page of the chosen fire panel setup node.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Pages are matched by the node's exact text. A node whose text is not listed falls to
            // default, which leaves the current page and the Next and Prev buttons as they were.
            switch (e.Node.Text)
            {
                case "Central Station": uctrlCentralStation1.BringToFront(); break;
                case "Primary Central Station": uctrlPrimaryCentralStation1.BringToFront(); break;
                case "Secondary Central Station": uctrlSecondaryCentralStation1.BringToFront(); break;
                case "Relays/Zones": uctrlRelaysZones1.BringToFront(); break;
                case "NAC 1": uctrlNAC11.BringToFront(); break;
                case "NAC 2": uctrlNAC21.BringToFront(); break;
                case "NAC 3": uctrlNAC31.BringToFront(); break;
                case "NAC 4": uctrlNAC41.BringToFront(); break;
                case "General System Settings": uctrlSystemSettings1.BringToFront(); break;
                case "Lite Connect": uctrlLiteConnect1.BringToFront(); break;
                case "Optional Modules": uctrlOptionalModules1.BringToFront(); break;
                case "Global Options": uctrlAnnBusCap1.BringToFront(); break;
                case "Primary ANN Bus": uctrlprimaryANNBUSCap1.BringToFront(); break;
                case "Secondary ANN Bus": uctrlSecondaryANNBusCap1.BringToFront(); break;
                case "Function Keys": uctrlFunctionKeys1.BringToFront(); break;
                case "Detectors": uctrlDetectors1.BringToFront(); break;
                case "Modules": uctrlModules1.BringToFront(); break;
                case "Verify Setup": uctrlVerifySetUp1.BringToFront(); break;
                case "Tabular View": uctrlSimulationTabular1.BringToFront(); break;
                case "Graphical View": uctrlSimulationGraphical1.BringToFront(); break;
                case "Walktest": uctrlWalkTest1.BringToFront(); break;
                case "History": uctrlHistory1.BringToFront(); break;
                case "System Status Data": uctrlTroubleshootData1.BringToFront(); break;
                default: return;
            }
            // Next and Prev follow the selected node: Prev is hidden on the first page and Next
            // on the last.
            btnPrev.Visible = (e.Node.PrevVisibleNode != null);
            btnNext.Visible = (e.Node.NextVisibleNode != null);
        }

        /// <summary>
        /// Next: selects the following node of the fire panel tree, which shows its page.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            // With no selection, Next selects the first root node. NextVisibleNode skips nodes
            // inside collapsed branches, and setting SelectedNode raises AfterSelect, which shows
            // the page.
            TreeNode objNode = treeView1.SelectedNode == null ? treeView1.Nodes[0] : treeView1.SelectedNode.NextVisibleNode;
            if (objNode != null)
                treeView1.SelectedNode = objNode;
        }

        /// <summary>
        /// Prev: selects the preceding node of the fire panel tree.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            // With no selection, or on the first visible node, Prev does nothing.
            TreeNode objNode = treeView1.SelectedNode == null ? null : treeView1.SelectedNode.PrevVisibleNode;
            if (objNode != null)
                treeView1.SelectedNode = objNode;
        }

        /// <summary>
        /// Saves the configuration on screen as a template under a name the user enters.
        /// </summary>
        private void btnSaveasTemplate_Click(object sender, EventArgs e)
        {
            // The name dialog is built in code: a text box limited to 50 characters and an OK
            // button that is also the Enter key.
            Form frmTemplateName = new Form();
            TextBox txtTemplateName = new TextBox();
            Button btnOk = new Button();
            frmTemplateName.Text = "Save as Template";
            frmTemplateName.FormBorderStyle = FormBorderStyle.FixedDialog;
            frmTemplateName.ClientSize = new System.Drawing.Size(260, 70);
            txtTemplateName.SetBounds(10, 10, 240, 20);
            txtTemplateName.MaxLength = 50;
            btnOk.SetBounds(175, 38, 75, 23);
            btnOk.Text = "OK";
            btnOk.DialogResult = DialogResult.OK;
            frmTemplateName.Controls.Add(txtTemplateName);
            frmTemplateName.Controls.Add(btnOk);
            frmTemplateName.AcceptButton = btnOk;
            // Nothing is saved if the dialog is closed without OK or if the name is empty or only
            // spaces. The name is trimmed before it is stored.
            if (frmTemplateName.ShowDialog(this) != DialogResult.OK || txtTemplateName.Text.Trim() == "")
                return;

            // The central station codes are copied into objFacp before saving. Any failure here is
            // ignored, so the template then holds whatever codes objFacp already had.
            try
            {
                uctrlCentralStation1.updateFacpWithEventCodes(ref objFacp);
                uctrlCentralStation1.updateFacpWithEventCodesSecondary(ref objFacp);
            }
            catch (Exception) { }
            // FillNFPACommonData runs after the event codes are copied and before objFacp is
            // written.
            FillNFPACommonData();
            // The template is stored under the customer and the loaded panel's revision. Example:
            // the name " Site A " is saved as "Site A".
            int iRetVal = objFacpManager.addTemplateData(iCustomerId, objFacp.intRevisionID, txtTemplateName.Text.Trim(), ref objFacp);
            // 0 means saved and 1 means a duplicate name. Any other value is shown as a database
            // error.
            if (iRetVal == 0)
                MessageBox.Show(CustomerDetail.arlMessages[(int)MessageConstants.MSG_CONFIGURATION_SAVED].ToString(), CustomerDetail.arlMessages[(int)MessageConstants.MSG_TITLE_INFORMATION].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            else if (iRetVal == 1)
                MessageBox.Show(CustomerDetail.arlMessages[(int)MessageConstants.MSG_DUPLICATE_RECORD].ToString(), CustomerDetail.arlMessages[(int)MessageConstants.MSG_TITLE_INFORMATION].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show(CustomerDetail.arlMessages[(int)MessageConstants.MSG_DATABASE_ERROR].ToString(), CustomerDetail.arlMessages[(int)MessageConstants.MSG_TITLE_ERROR].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void uctrlCentralStation1_Load(object sender, EventArgs e)
        {
            // Runs once when the central station page loads, not each time it is brought to the
            // front.
            HelpForCentralStation();
        }

        private void uctrlModules1_Load(object sender, EventArgs e)
        {
            // Copies the settings page's static Canadian flag into the modules page when that page
            // loads. Later changes reach the modules page only through other code.
            uctrlModules.bIsCanadianOption = uctrlSystemSettings.bCanadianOption;
        }

        #region NFPA related
        public static bool bIsNFPAComm = false;
        #endregion
    }
}

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// Indexes into CustomerDetail.arlMessages (Messages.MessageId) used by the configuration screen.
    /// </summary>
    public enum MessageConstants
    {
        /// <summary>
        /// Each value is used as an index into CustomerDetail.arlMessages, so it must match the
        /// position of that message's text in the list.
        /// </summary>
        MSG_DATA_WILL_BE_SAVED = 3,
        MSG_TITLE_INFORMATION = 4,
        MSG_CONFIGURATION_SAVED = 5,
        MSG_DUPLICATE_RECORD = 6,
        MSG_OVERWRITE_CONFIGURATION = 7,
        MSG_DATABASE_ERROR = 8,
        MSG_TITLE_ERROR = 19,
    }
}
