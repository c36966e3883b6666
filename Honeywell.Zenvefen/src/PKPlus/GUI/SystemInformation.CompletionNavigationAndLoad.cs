/*
 * Runs the page navigation and start-up of the SystemInformation form. The Record of Completion
 * Next and Prev buttons are wired so each click brings the neighbouring page to the front and
 * selects its tree node. Load picks the panel model, prunes the settings tree, chooses the central
 * station control and loads the configuration. populateUploadedFiles loads uploaded data into a
 * separate panel object and picks the page shown; it sets boolUploadedFilesExist and
 * objUploadDataEnable, which Load reads, and clears objFacp, which Load sets. The last methods
 * pass Canadian, loop protocol, LiteConnect and terminal mode changes to the page controls, chosen
 * by the model of objFacp.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.GUI;
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class SystemInformation : System.Windows.Forms.Form
    {
        /// <summary>
        /// Wires the Next and Prev buttons of the Record of Completion pages into one chain:
        /// ProtectedSiteInfn, FireAlarmSystemInfn, TypeOfFireAlarmSystemService, SystemSoftware,
        /// SLCAutomaticInitiatingDevices, SupervisorySignalInitiating, Annunciators,
        /// AlarmNotificationDevicesandCircuits, SystemPowerSupply, RecordOfSystemInstllnOprn,
        /// CertificationApprovals. The first page gets only a Next handler and the last gets only a
        /// Prev handler. Call it once: each call adds another subscription, so a second call would
        /// make every click run its handler twice.
        /// </summary>
        private void createEventHandlersNextPrevROC()
        {
            // Navigate the Tree view Bullets
            uctrlNFPAProtectedSiteInfn1.btnNextProtectedSiteInfn.Click += new EventHandler(btnNextProtectedSiteInfn_buttonClick);
            // On this page the Next button is the field btnFireAlarmSystemInfn, without a Next
            // prefix; it is wired to the forward handler.
            uctrlNFPAFireAlarmSystemInfn1.btnFireAlarmSystemInfn.Click += new EventHandler(btnNextFireAlarmSystemInfn_buttonClick);
            uctrlNFPAFireAlarmSystemInfn1.btnPrevFireAlarm.Click += new EventHandler(btnPrevFireAlarm_buttonClick);
            uctrlNFPATypeOfFireAlarmSystemService1.btnNextTypeOfFireAlarmSystem.Click += new EventHandler(btnNextTypeOfFireAlarmSystem_buttonClick);
            uctrlNFPATypeOfFireAlarmSystemService1.btnPrevTypeOfFireAlarmSystem.Click += new EventHandler(btnPrevTypeOfFireAlarmSystem_buttonClick);
            uctrlNFPASystemSoftware1.btnNextSystemSoftware.Click += new EventHandler(btnNextSystemSoftware_buttonClick);
            uctrlNFPASystemSoftware1.btnPrevSystemSoftware.Click += new EventHandler(btnPrevSystemSoftware_buttonClick);
            uctrlNFPASLCAutomaticInitiatingDevices1.btnNextNFPASLCAutomaticInitiatingDevices.Click += new EventHandler(btnNextNFPASLCAutomaticInitiatingDevices_buttonClick);
            uctrlNFPASLCAutomaticInitiatingDevices1.btnPrevNFPASLCAutomaticInitiatingDevices.Click += new EventHandler(btnPrevNFPASLCAutomaticInitiatingDevices_buttonClick);
            uctrlNFPASupervisorySignalInitiating1.btnNextSupervisorySignalInitiatingDevices.Click += new EventHandler(btnNextSupervisorySignalInitiatingDevices_buttonClick);
            uctrlNFPASupervisorySignalInitiating1.btnPrevSupervisorySignalInitiatingDevices.Click += new EventHandler(btnPrevSupervisorySignalInitiatingDevices_buttonClick);
            uctrlNFPAAnnunciators1.btnNextAnnunciators.Click += new EventHandler(btnNextAnnunciators_buttonClick);
            uctrlNFPAAnnunciators1.btnPrevAnnunciators.Click += new EventHandler(btnPrevAnnunciators_buttonClick);
            uctrlNFPAAlarmNotificationDevicesandCircuits1.btnNextAlarmNotificationDevicesandCircuits.Click += new EventHandler(btnNextAlarmNotificationDevicesandCircuits_buttonClick);
            uctrlNFPAAlarmNotificationDevicesandCircuits1.btnPrevAlarmNotificationDevicesandCircuits.Click += new EventHandler(btnPrevAlarmNotificationDevicesandCircuits_buttonClick);
            uctrlNFPASystemPowerSupply1.btnNextSystemPowerSupply.Click += new EventHandler(btnNextSystemPowerSupply_buttonClick);
            uctrlNFPASystemPowerSupply1.btnPrevSystemPowerSupply.Click += new EventHandler(btnPrevSystemPowerSupply_buttonClick);
            uctrlNFPARecordOfSystemInstllnOprn1.btnNextRecordOfSystemInstllnOprn.Click += new EventHandler(btnNextRecordOfSystemInstllnOprn_buttonClick);
            uctrlNFPARecordOfSystemInstllnOprn1.btnPrevRecordOfSystemInstllnOprn.Click += new EventHandler(btnPrevRecordOfSystemInstllnOprn_buttonClick);
            uctrlNFPACertificationApprovals1.btnPrevCertificationApprovals.Click += new EventHandler(btnPrevCertificationApprovals_buttonClick);
        }

        /// <summary>
        /// Shows the second page and selects Node1 under "Record of Completion". Every navigation
        /// handler below follows the same steps: bring the target page control to the front of the
        /// stacked pages, focus the tree, then select the node paired with that page. The Next and
        /// Prev handlers that lead to the same page use the same node key, so the tree and the
        /// visible page stay in step.
        /// </summary>
        private void btnNextProtectedSiteInfn_buttonClick(Object sender, System.EventArgs e)
        {
            try
            {
                // Unlike the other handlers, BringToFront sits inside a try here, so an exception
                // from it is ignored as well.
                uctrlNFPAFireAlarmSystemInfn1.BringToFront();
                treeViewRecordofCompletion.Focus();
                try
                {
                    // The tree is focused before the node is selected; with HideSelection on, a
                    // TreeView highlights its selected node only while it has focus.
                    treeViewRecordofCompletion.Focus();
                    // If "Record of Completion" is missing, the string indexer returns null and
                    // the chained Nodes call throws, which the empty catch ignores. A missing leaf
                    // key just yields null, which clears the selection. In both cases the page has
                    // already been switched.
                    treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node1"];
                }
                catch (Exception ex)
                {
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Forward to the type of service page, paired with Node2, the same node its Prev handler
        /// uses.
        /// </summary>
        private void btnNextFireAlarmSystemInfn_buttonClick(Object sender, System.EventArgs e)
        {
            uctrlNFPATypeOfFireAlarmSystemService1.BringToFront();
            try
            {
                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node2"];
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Back to the first page, paired with Node0; no Next handler selects Node0, since the
        /// chain starts there.
        /// </summary>
        private void btnPrevFireAlarm_buttonClick(object sender, EventArgs e)
        {
            uctrlNFPAProtectedSiteInfn1.BringToFront();
            try
            {
                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node0"];
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Forward to the system software page, paired with Node3.
        /// </summary>
        private void btnNextTypeOfFireAlarmSystem_buttonClick(object sender, System.EventArgs e)
        {
            uctrlNFPASystemSoftware1.BringToFront();
            try
            {
                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node3"];
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Back to the fire alarm system information page, selecting Node1 just as the forward
        /// handler from the first page does.
        /// </summary>
        private void btnPrevTypeOfFireAlarmSystem_buttonClick(object sender, EventArgs e)
        {
            uctrlNFPAFireAlarmSystemInfn1.BringToFront();
            treeViewRecordofCompletion.Focus();
            try
            {
                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node1"];
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Forward to the SLC page. Its node is nested, Node4 under Node15, so both keys must exist
        /// for the selection to change.
        /// </summary>
        private void btnNextSystemSoftware_buttonClick(object sender, System.EventArgs e)
        {
            uctrlNFPASLCAutomaticInitiatingDevices1.BringToFront();
            try
            {
                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node15"].Nodes["Node4"];
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Back to the type of service page, Node2.
        /// </summary>
        private void btnPrevSystemSoftware_buttonClick(object sender, EventArgs e)
        {
            uctrlNFPATypeOfFireAlarmSystemService1.BringToFront();
            try
            {
                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node2"];
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Forward to the supervisory page, Node5 nested under Node15.
        /// </summary>
        private void btnNextNFPASLCAutomaticInitiatingDevices_buttonClick(object sender, System.EventArgs e)
        {
            uctrlNFPASupervisorySignalInitiating1.BringToFront();
            try
            {
                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node15"].Nodes["Node5"];
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Back to the system software page, Node3.
        /// </summary>
        private void btnPrevNFPASLCAutomaticInitiatingDevices_buttonClick(object sender, EventArgs e)
        {
            uctrlNFPASystemSoftware1.BringToFront();
            try
            {
                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node3"];
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Forward to the annunciators page. Node6 sits at the top level again; only the SLC and
        /// supervisory pages use nodes nested under Node15.
        /// </summary>
        private void btnNextSupervisorySignalInitiatingDevices_buttonClick(object sender, System.EventArgs e)
        {
            uctrlNFPAAnnunciators1.BringToFront();
            try
            {
                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node6"];
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Back to the SLC page, using the same nested Node15/Node4 path as its Next handler.
        /// </summary>
        private void btnPrevSupervisorySignalInitiatingDevices_buttonClick(object sender, System.EventArgs e)
        {
            uctrlNFPASLCAutomaticInitiatingDevices1.BringToFront();
            try
            {
                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node15"].Nodes["Node4"];
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Forward to the notification devices page, Node7.
        /// </summary>
        private void btnNextAnnunciators_buttonClick(object sender, System.EventArgs e)
        {
            uctrlNFPAAlarmNotificationDevicesandCircuits1.BringToFront();
            try
            {
                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node7"];
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Back to the supervisory page, nested Node15/Node5.
        /// </summary>
        private void btnPrevAnnunciators_buttonClick(object sender, System.EventArgs e)
        {
            uctrlNFPASupervisorySignalInitiating1.BringToFront();
            try
            {
                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node15"].Nodes["Node5"];
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Forward to the power supply page, Node9.
        /// </summary>
        private void btnNextAlarmNotificationDevicesandCircuits_buttonClick(object sender, System.EventArgs e)
        {
            uctrlNFPASystemPowerSupply1.BringToFront();
            try
            {
                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node9"];
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Back to the annunciators page, Node6.
        /// </summary>
        private void btnPrevAlarmNotificationDevicesandCircuits_buttonClick(object sender, System.EventArgs e)
        {
            uctrlNFPAAnnunciators1.BringToFront();
            try
            {
                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node6"];
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Forward to the installation record page, Node12.
        /// </summary>
        private void btnNextSystemPowerSupply_buttonClick(object sender, System.EventArgs e)
        {
            uctrlNFPARecordOfSystemInstllnOprn1.BringToFront();
            try
            {
                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node12"];
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Back to the notification devices page, Node7.
        /// </summary>
        private void btnPrevSystemPowerSupply_buttonClick(object sender, System.EventArgs e)
        {
            uctrlNFPAAlarmNotificationDevicesandCircuits1.BringToFront();
            try
            {
                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node7"];
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Forward to the last page, paired with Node14. CertificationApprovals has no Next handler
        /// wired, so the chain ends there.
        /// </summary>
        private void btnNextRecordOfSystemInstllnOprn_buttonClick(object sender, System.EventArgs e)
        {
            uctrlNFPACertificationApprovals1.BringToFront();
            try
            {
                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node14"];
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Back to the power supply page, Node9.
        /// </summary>
        private void btnPrevRecordOfSystemInstllnOprn_buttonClick(object sender, System.EventArgs e)
        {
            uctrlNFPASystemPowerSupply1.BringToFront();
            try
            {
                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node9"];
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Back from the last page to the installation record page, Node12.
        /// </summary>
        private void btnPrevCertificationApprovals_buttonClick(object sender, System.EventArgs e)
        {
            uctrlNFPARecordOfSystemInstllnOprn1.BringToFront();
            try
            {
                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node12"];
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Runs when the form loads. The steps are: remap the panel type, build objFacp, prune the
        /// tree for that model, choose the central station control, load the configuration, then
        /// set the buttons from boolUploadedFilesExist, which populateUploadedFiles sets. Any
        /// exception shows strErrorMessage and closes the form. The finally block runs on every
        /// path, even after Close.
        /// </summary>
        private void SystemInformation_Load(Object sender, System.EventArgs e)
        {
            try
            {
                // Cleared here and set only in the catch below, so after Load it records whether
                // loading ended in an exception.
                bErrorFlag = false;
                // KeyPreview makes the form receive key events before the focused child control.
                KeyPreview = true;
                panel1.BorderStyle = BorderStyle.None;

                Cursor = Cursors.WaitCursor;

                Height = 500;
                Width = 500;

                // Rewrites the shared panel revision in place, so every later reader of
                // CustomerDetail.objPanelRevision sees the new values, including the fault
                // description choice in populateUploadedFiles. Example: type 2 becomes type 5 with
                // revision ID 8 and a null firmware ID; type 3 becomes type 6 with revision ID 9.
                // All other types are left unchanged.
                if (CustomerDetail.objPanelRevision.intPanelType == 2)
                {
                    CustomerDetail.objPanelRevision.lngPanelRevisionID = 8;
                    CustomerDetail.objPanelRevision.strpanelRevisiontext = null;
                    CustomerDetail.objPanelRevision.strFirmwareVersionID = null;
                    CustomerDetail.objPanelRevision.intPanelType = 5;
                }
                else if (CustomerDetail.objPanelRevision.intPanelType == 3)
                {
                    CustomerDetail.objPanelRevision.lngPanelRevisionID = 9;
                    CustomerDetail.objPanelRevision.strpanelRevisiontext = null;
                    CustomerDetail.objPanelRevision.strFirmwareVersionID = null;
                    CustomerDetail.objPanelRevision.intPanelType = 6;
                }

                // Convert.ToInt32 of a null string returns 0, so for the two remapped types the
                // panel object is created with firmware 0. A non-numeric firmware string throws
                // and lands in the outer catch.
                objFacp = FacpObject.CreatePanelObject(CustomerDetail.objPanelRevision.intPanelType, System.Convert.ToInt32(CustomerDetail.objPanelRevision.strFirmwareVersionID));
                // The revision ID is not passed to CreatePanelObject; it is copied onto the object
                // afterwards.
                objFacp.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;

                // Removes the settings nodes the 9050 model does not use. The removals share one
                // try, so if a node is already absent, the removals after it in this block are
                // skipped and loading goes on.
                if (objFacp is Facp9050)
                {
                    try
                    {
                        treeView1.Nodes["System Info"].Nodes["Node16"].Nodes["Node22"].Remove();//Annunciator BUs
                        treeView1.Nodes["System Info"].Nodes["Node16"].Nodes["Node23"].Remove();//Remote Devices
                        treeView1.Nodes["System Info"].Nodes["Node27"].Remove();//FireWorks
                        treeView1.Nodes["System Info"].Nodes["ANN BUS Settings"].Nodes["Secondary ANN BUS"].Remove();//Secondary Bus
                    }
                    catch (Exception e1)
                    {
                    }
                }
                // Unlike the 9050 block, these removals have no local try, so the nodes must
                // exist; an absent one ends in the outer catch, which shows the error and closes
                // the form.
                if (objFacp is FacpES50)
                {
                    treeView1.Nodes["System Info"].Nodes["Node16"].Nodes["Node22"].Remove();//Annunciator BUs
                    treeView1.Nodes["System Info"].Nodes["Node16"].Nodes["Node23"].Remove();//Remote Devices
                }
                // ES50, 9900 and ES200 lose Node27, also without a local try. Together with the
                // block above, an ES50 loses Node22, Node23 and Node27.
                if(((objFacp is FacpES50)||(objFacp is Facp9900))|| objFacp is FacpES200)
                    treeView1.Nodes["System Info"].Nodes["Node27"].Remove();//FireWorks

                // Every model except the 9050 loses NodeLiteConnect; if that node is missing, the
                // error is ignored.
                if (!(objFacp is Facp9050))
                {
                    try
                    {
                        treeView1.Nodes["System Info"].Nodes["NodeLiteConnect"].Remove();
                    }
                    catch (Exception e1)
                    {
                    }
                }

                // The 9600 drops the secondary ANN bus node, the same node the 9050 block removes;
                // this removal has no local try.
                if (objFacp is Facp9600)
                    treeView1.Nodes["System Info"].Nodes["ANN BUS Settings"].Nodes["Secondary ANN BUS"].Remove();//Secondary Bus                


                // The tree is expanded once after pruning and again after the configuration is
                // loaded below.
                treeView1.ExpandAll();

                menuStrip2.Visible = false;
                txtContextHelp.Text = "";
                txtContextHelp.Text = "This control provides context sensitive help for all the features";

                try
                {
                    // When there is no upload, the 9050 model swaps in its own central station
                    // control. The shared field then points at it, so later BringToFront and
                    // LiteConnect calls act on the 9050 control. The control the panel does not
                    // use is never filled; it leaves the form, since a closing form validates all
                    // its controls under Mono and its empty boxes would be stored (an empty
                    // Ethernet fault time as 0).
                    if (!boolUploadedFilesExist)
                    {
                        if (objFacp is Facp9050)
                        {
                            panel1.Controls.Remove(uctrlCentralStation1);
                            uctrlCentralStation1 = uctrMS9050CentralStation1;
                            uctrlCentralStation1.BringToFront();
                        }
                        else
                            panel1.Controls.Remove(uctrMS9050CentralStation1);
                    }
                }
                catch (Exception exexec)
                {
                }

                // The return value is checked only after the buttons and z-order have been set; a
                // negative value means the configuration could not be loaded.
                int iReturnValue = loadSystemConfigurationToScreen();

                // With uploaded data the save buttons are hidden. Otherwise Next is shown, Prev is
                // hidden and the central station page is brought to the front; for a 9050 without
                // uploads that is the 9050 control assigned above.
                if (boolUploadedFilesExist)
                {
                    btnSaveasTemplate.Visible = false;
                    btnSaveToDatabase.Visible = false;
                }
                else
                {
                    btnNext.Visible = true;
                    btnPrev.Visible = false;
                    uctrlCentralStation1.BringToFront();
                }
                treeView1.BringToFront();

                treeView1.ExpandAll();//show all nodes in tree

                // Close does not return from this method, so the lines below and the finally block
                // still run after the form closes. The message text and caption are entries 89 and
                // 90 of CustomerDetail.arlMessages.
                if (iReturnValue < 0)
                {
                    MessageBox.Show(CustomerDetail.arlMessages[89].ToString(), CustomerDetail.arlMessages[90].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Cursor = Cursors.Default;
                    Close();
                }

                Cursor = Cursors.Default;
                txtContextHelp.Text = "";
                txtContextHelp.Text = "This control provides context sensitive help for all the features";

            }
            catch (Exception e2)
            {
                // Any exception above lands here, including a missing node in an unguarded tree
                // removal. It shows strErrorMessage, sets bErrorFlag and closes the form.
                MessageBox.Show(strErrorMessage, "Configuration", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                bErrorFlag = true;
                Cursor = Cursors.Default;
                Close();
            }
            finally
            {
                // This sets Prev's final visibility and overrides every earlier setting in this
                // method. Prev is hidden when there are no uploaded files or when walk test data
                // exists, and shown otherwise. Example: uploads with history and system status but
                // no walk test leave Prev visible.
                if (!(boolUploadedFilesExist) || objUploadDataEnable.blnWalkTestData)
                    btnPrev.Visible = false;
                else
                    btnPrev.Visible = true;

                // Cleared on every path, including a failed load.
                bFirstTimeLoading = false;
                // Enable or disable Save as Template and Save to Database buttons
                if (CustomerDetail.boolReadOnlyConfiguration)
                {
                    btnSaveasTemplate.Enabled = false;
                    btnSaveToDatabase.Enabled = false;
                }
                else
                {
                    btnSaveToDatabase.Enabled = true;
                    btnSaveasTemplate.Enabled = true;
                }
                // The DPI and resolution helpers run first, and the save and return buttons are
                // brought to the front afterwards, so they end above the page controls in z-order.
                checkDPI();
                ResolutionHelper();
                btnSaveasTemplate.BringToFront();
                btnSaveToDatabase.BringToFront();
                ReturntoMainScreen.BringToFront();
               
                // Disabled on every path, whatever the outcome of loading.
                firePanelConfigurationToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Loads a customer's uploaded panel data into objFacpForUploadFiles, a panel object
        /// separate from objFacp, fills the upload pages and picks the page shown. Returns -1 if an
        /// exception occurs inside the try, and 1 otherwise, including when there are no uploads.
        /// It sets boolUploadedFilesExist and objUploadDataEnable for Load to read.
        /// </summary>
        public int populateUploadedFiles(int iCustomerId)
        {
            // Built from the panel type as it is when this method is called. Load rewrites types 2
            // and 3, so the model created here depends on whether Load has already run. A
            // non-numeric firmware string throws here, before any try.
            objFacpForUploadFiles = FacpObject.CreatePanelObject(CustomerDetail.objPanelRevision.intPanelType, System.Convert.ToInt32(CustomerDetail.objPanelRevision.strFirmwareVersionID));
            // For the 9050 the shared fields are pointed at the 9050 troubleshoot control and at
            // uctrlAnnBusCap1. Every later use of uctrlTroubleshootData1 and
            // uctrlOptionalModules1, in this method and in the rest of the form, then acts on
            // those controls.
            if (objFacpForUploadFiles is Facp9050)
            {
                uctrlTroubleshootData1 = uctrlTroubleShoot90502;
                uctrlOptionalModules1 = uctrlAnnBusCap1;
            }

            // setUploadFileFlags fills objUploadDataEnable by reference. A return of 1 means there
            // is no uploaded data; any other value is taken to mean that uploads exist.
            int iReturnvalue = objFacpManager.setUploadFileFlags(ref objUploadDataEnable, iCustomerId);

            if (iReturnvalue == 1)
            {
                boolUploadedFilesExist = false;
            }
            else
            {
                boolUploadedFilesExist = true;
            }
            try
            {
                if (boolUploadedFilesExist)
                {
                    Cursor = Cursors.Default;
                    WindowState = FormWindowState.Maximized;
                    // Each upload kind follows the same steps: disable the NFPA report menu item,
                    // look up the upload type ID by name, then load that data into
                    // objFacpForUploadFiles by reference. All kinds accumulate into the same
                    // object, which is later passed to the troubleshoot page.
                    if (objUploadDataEnable.blnSystemStatusData)
                    {
                        nFPAReportRequisiteToolStripMenuItem.Enabled = false;

                        iUploadTypeId = objFacpManager.getUploadTypeId("SystemStatus");

                        // System status uses the iCustomerId argument, while the other upload
                        // kinds below read CustomerDetail.intCustId.
                        objFacpManager.getUploadInfo(iCustomerId, iUploadTypeId, ref objFacpForUploadFiles);
                        
                        try
                        {
                            // Chooses the fault description set passed to
                            // fillFacpWithFaultDescription. The 3x flag takes priority over the
                            // revision and uses 3. Otherwise revisions 5 and 6 use their own ID;
                            // revision 4 uses 7 when the firmware ID is 40 and 4 otherwise;
                            // revisions 7, 8 and 9 use their own ID when status data exists; any
                            // other revision fills nothing. Example: revision 4 with firmware ID
                            // 40 calls fillFacpWithFaultDescription(7).
                            if (objFacpForUploadFiles.systemStatusData.bIs3xpanel_9200 )
                            {
                                objFacpManager.fillFacpWithFaultDescription(3, ref objFacpForUploadFiles);
                            }
                            else if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 5 ||
                                     CustomerDetail.objPanelRevision.lngPanelRevisionID == 6)
                            {
                                objFacpManager.fillFacpWithFaultDescription(CustomerDetail.objPanelRevision.lngPanelRevisionID, ref objFacpForUploadFiles);
                            }
                            else if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 4) 
                            {
                                if (objFacpForUploadFiles.systemStatusData != null)
                                {
                                    if (objFacpForUploadFiles.systemStatusData.iFirmwareID == 40) // If Firmware ID 40 put FAC70)
                                    {
                                        objFacpManager.fillFacpWithFaultDescription(7, ref objFacpForUploadFiles);
                                    }                                    
                                    else
                                    {
                                        objFacpManager.fillFacpWithFaultDescription(CustomerDetail.objPanelRevision.lngPanelRevisionID, ref objFacpForUploadFiles);
                                    }
                                }
                                else
                                {
                                    objFacpManager.fillFacpWithFaultDescription(CustomerDetail.objPanelRevision.lngPanelRevisionID, ref objFacpForUploadFiles);
                                }                                
                            }
                            else if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 7 ||
                                     CustomerDetail.objPanelRevision.lngPanelRevisionID == 8 ||
                                     CustomerDetail.objPanelRevision.lngPanelRevisionID == 9)
                            {
                                if (objFacpForUploadFiles.systemStatusData != null)
                                {
                                    objFacpManager.fillFacpWithFaultDescription(CustomerDetail.objPanelRevision.lngPanelRevisionID, ref objFacpForUploadFiles);
                                }

                            }
                        }
                        catch (Exception ex)
                        {
                            // A null systemStatusData throws at the 3x check and lands here. This
                            // path fills only revisions 4, 5 and 6, each with its own ID. Example:
                            // revision 8 with no status data ends with no fault descriptions.
                            if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 5 ||
                                     CustomerDetail.objPanelRevision.lngPanelRevisionID == 6 || 
                                     CustomerDetail.objPanelRevision.lngPanelRevisionID == 4)
                            {
                                objFacpManager.fillFacpWithFaultDescription(CustomerDetail.objPanelRevision.lngPanelRevisionID, ref objFacpForUploadFiles);
                            }

                        }
                    }

                    // History is loaded, then passed to the history page. A negative fillControls
                    // result shows a message, but loading continues with the next kind.
                    if (objUploadDataEnable.blnHistoryData)
                    {
                        nFPAReportRequisiteToolStripMenuItem.Enabled = false;

                        iUploadTypeId = objFacpManager.getUploadTypeId("History");

                        objFacpManager.getUploadInfo(CustomerDetail.intCustId, iUploadTypeId, ref objFacpForUploadFiles);

                        int iReturnHistory = uctrlHistory1.fillControls(objFacpForUploadFiles);
                        if (iReturnHistory < 0)
                        {
                            MessageBox.Show("Failed to Load History Information");
                        }
                    }

                    // Walk test follows the same pattern as history: load, fill its page, and show
                    // a message without stopping if the fill returns a negative value.
                    if (objUploadDataEnable.blnWalkTestData)
                    {
                        nFPAReportRequisiteToolStripMenuItem.Enabled = false;

                        iUploadTypeId = objFacpManager.getUploadTypeId("WalkTest");

                        objFacpManager.getUploadInfo(CustomerDetail.intCustId, iUploadTypeId, ref objFacpForUploadFiles);

                        int iReturnWalktest = uctrlWalkTest1.fillControls(objFacpForUploadFiles);
                        if (iReturnWalktest < 0)
                        {
                            MessageBox.Show("Failed to load Walktest Information");
                        }
                    }

                    // Point status and detector sensitivity are only loaded into the shared object
                    // here. In this method no page is filled with them except the troubleshoot
                    // page below.
                    if (objUploadDataEnable.blnPointStatusData)
                    {
                        nFPAReportRequisiteToolStripMenuItem.Enabled = false;

                        iUploadTypeId = objFacpManager.getUploadTypeId("PointStatus");

                        objFacpManager.getUploadInfo(CustomerDetail.intCustId, iUploadTypeId, ref objFacpForUploadFiles);
                    }

                    if (objUploadDataEnable.blnDetectorSensitivity)
                    {
                        nFPAReportRequisiteToolStripMenuItem.Enabled = false;

                        iUploadTypeId = objFacpManager.getUploadTypeId("DetectorSensitivity");

                        objFacpManager.getUploadInfo(CustomerDetail.intCustId, iUploadTypeId, ref objFacpForUploadFiles);
                    }

                    // The troubleshoot page is filled whenever uploads exist, even without system
                    // status data, from whatever the kinds above have loaded.
                    uctrlTroubleshootData1.fillControls(objFacpForUploadFiles);
                    btnPrev.Visible = false;

                }
            }
            catch (Exception e)
            {
                // The page selection below is skipped, but the finally block still runs.
                return -1;
            }
            finally
            {
                // objFacp is cleared on every path. If Load has already created it,
                // LiteConnectChanges and TerminalModeUpdate then match no model and do nothing
                // until objFacp is set again.
                objFacp = null;
            }
            // Picks a page from UploadDownload.intLastUploadedFile. A value of 0 shows history,
            // falling back to walk test; 1 shows walk test; 2 shows troubleshoot. Any other value,
            // or a missing flag, brings nothing forward here.
            bool iLastUploadedFileIndex = false;
            //Select display control as per order in which the file was uploaded
            if (UploadDownload.intLastUploadedFile == 0)//History
            {
                if (objUploadDataEnable.blnHistoryData)
                {
                    uctrlHistory1.BringToFront();
                    iLastUploadedFileIndex = true;
                }
                else if (objUploadDataEnable.blnWalkTestData)
                {
                    uctrlWalkTest1.BringToFront();
                    iLastUploadedFileIndex = true;
                }
            }
            else if (UploadDownload.intLastUploadedFile == 1)//WalkTest
            {
                if (objUploadDataEnable.blnWalkTestData)
                {
                    uctrlWalkTest1.BringToFront();
                    iLastUploadedFileIndex = true;
                }
            }
            else if (UploadDownload.intLastUploadedFile == 2)//Troubleshoot
            {
                if (objUploadDataEnable.blnSystemStatusData)
                {
                    uctrlTroubleshootData1.BringToFront();
                    iLastUploadedFileIndex = true;
                }
            }
            
            // When uploads exist, this block runs after the one above and decides the final page.
            // Troubleshoot, history and walk test are brought forward in that order when present,
            // so the last one present stays on top, with its tree node selected and Next and Prev
            // set. Example: status and history without walk test leave history on top with
            // NodeHistory selected, Next visible, and Prev still visible from the status step.
            if (boolUploadedFilesExist)
            {
                if (objUploadDataEnable.blnSystemStatusData)
                {
                    uctrlTroubleshootData1.BringToFront();

                    try
                    {
                        // A missing NodeUploadInformation node makes the chained indexer throw,
                        // and the error is ignored; the page has already been brought forward.
                        treeView1.Focus();
                        treeView1.SelectedNode = treeView1.Nodes["NodeUploadInformation"].Nodes["NodeTroubleShootdata"];
                    }
                    catch (Exception ex)
                    {
                    }

                    btnNext.Visible = false;
                    btnPrev.Visible = true;
                }

                if (objUploadDataEnable.blnHistoryData)
                {
                    uctrlHistory1.BringToFront();

                    try
                    {
                        treeView1.Focus();
                        treeView1.SelectedNode = treeView1.Nodes["NodeUploadInformation"].Nodes["NodeHistory"];
                    }
                    catch (Exception ex)
                    {
                    }

                    // Next is shown only when status data exists and Prev only when walk test data
                    // exists; otherwise both keep the values set by the status step.
                    if (objUploadDataEnable.blnSystemStatusData)
                        btnNext.Visible = true;
                    if (objUploadDataEnable.blnWalkTestData)
                        btnPrev.Visible = true;
                }

                if (objUploadDataEnable.blnWalkTestData)
                {
                    uctrlWalkTest1.BringToFront();

                    try
                    {
                        treeView1.Focus();
                        treeView1.SelectedNode = treeView1.Nodes["NodeUploadInformation"].Nodes["NodeWalktest"];
                    }
                    catch (Exception ex)
                    {
                    }

                    // Walk test is handled last, so when present it ends on top with Prev hidden.
                    // This matches Load's finally block, which hides Prev whenever walk test data
                    // exists.
                    btnNext.Visible = true;
                    btnPrev.Visible = false;
                }
            }
            return 1;
        }



        /// <summary>
        /// Passes the Canadian setting to the four NAC pages, the module, detector, relay and zone
        /// pages, the function keys page and uctrl4_0, with no check on the panel model. The
        /// function keys result is kept in retMesVal.
        /// </summary>
        protected void CanadianStateChanges(bool bIsCanadianEnabled)
        {
          
            uctrlNAC11.CanadianValue(bIsCanadianEnabled);
            uctrlNAC21.CanadianValue(bIsCanadianEnabled);
            uctrlNAC31.CanadianValue(bIsCanadianEnabled);
            uctrlNAC41.CanadianValue(bIsCanadianEnabled);
            uctrlModules1.CanadianChange(bIsCanadianEnabled);
            uctrlDetectors1.CanadianChange(bIsCanadianEnabled);
            retMesVal = uctrlFunctionKeys1.DisableControls(bIsCanadianEnabled);
            uctrlRelaysZones1.CanadianValue(bIsCanadianEnabled);
            uctrl4_0.CanadianValue(bIsCanadianEnabled);

        }


        /// <summary>
        /// Applies a loop protocol change to the module page, then the detector page. Both calls
        /// write the same out parameter, so the module message is copied before the second call
        /// overwrites it, and the caller receives the detector message. If either call returns
        /// false, both messages are shown, detector text first, and the method returns 1; otherwise
        /// it returns 0. Example: modules false and detectors true returns 1.
        /// </summary>
        protected int loopProtocolIndexChanges(int selectedIndex, out string strModuleMessage)
        {
            clipMsgaddressModules = uctrlModules1.LoopProtocolChanges(selectedIndex, out strModuleMessage);

            string sModuleMessage = strModuleMessage;

            clipMsgmultiDetectors = uctrlDetectors1.LoopProtocoltextChanges(selectedIndex, out strModuleMessage);

            string sDetectorMessage = strModuleMessage;

            if ((!clipMsgmultiDetectors) || (!clipMsgaddressModules))
            {
                MessageBox.Show(sDetectorMessage + "\n" + sModuleMessage, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return 1;
            }
            else
                return 0;
        }
        /// <summary>
        /// Passes the LiteConnect on/off state to pages by the model of objFacp. A 9050 updates
        /// uctrl4_0 and the primary ANN bus page. A 9200 or ES200 updates the ANN bus, secondary
        /// ANN bus and optional modules pages, plus the central station page except on ES200. Other
        /// models and a null objFacp update nothing. An exception skips the remaining updates and
        /// is ignored.
        /// </summary>
        protected void LiteConnectChanges(bool bIsLiteConnectEnabled)
        {
            try
            {
                if (objFacp is Facp9050)
                {
                    uctrl4_0.LiteConnectUpdates(bIsLiteConnectEnabled);
                    uctrlprimaryANNBUSCap1.LiteConnectUpdates(bIsLiteConnectEnabled);

                }
                else if (objFacp is Facp9200 || objFacp is FacpES200)
                {
                    uctrlAnnBusCap1.LiteConnectUpdates(bIsLiteConnectEnabled);
                    uctrlSecondaryANNBusCap1.LiteConnectUpdates(bIsLiteConnectEnabled);
                    if(!(objFacp is FacpES200))
                        uctrlCentralStation1.LiteConnectUpdate(bIsLiteConnectEnabled);
                    uctrlOptionalModules1.LiteConnectUpdates(bIsLiteConnectEnabled);
                }
            }
            catch (Exception e) { }
        }
        /// <summary>
        /// Applies to the 9200, ES200 and 9900 only. Turning terminal mode on sets the secondary
        /// ANN bus value and the PC printer setting for terminal mode. Turning it off resets PC
        /// printer installed unless the LiteConnect node mode feature is "1". Exceptions, such as
        /// from a null systemConfigData, are ignored.
        /// </summary>
        protected void TerminalModeUpdate(bool bIsTerminalModeEnabled)
        {
            try
            {
                if (((objFacp is Facp9200) || (objFacp is FacpES200)) || objFacp is Facp9900)
                {
                    if (bIsTerminalModeEnabled)
                    { 
                        uctrlAnnBusCap1.SetSecondaryAnnBusValue();
                        uctrlSystemSettings1.SetValueForPCPrinterInTerminalMode();
                    }
                    else
                    {
                        // Example: when NodeModeEnable holds "1", the PC printer setting stays as
                        // it is; "0", or any other string, makes the method reset it.
                        if (objFacp.systemConfigData.liteConnect.NodeModeEnable.strFeatureValue != "1")
                        {
                            uctrlSystemSettings1.ResetPCPrinterInstalled();
                        }
                    }
                }
            }
            catch (Exception e)
            {                
            }
    }
}
}
