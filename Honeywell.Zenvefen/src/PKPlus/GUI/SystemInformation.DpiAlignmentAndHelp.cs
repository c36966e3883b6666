/*
 * Adapts the system information form and its embedded report pages to a 120-dpi display, and
 * supplies context help. checkDPI is the entry point. When the vertical dpi is 120 it scales the
 * form's direct children by screen size and by font ratio, then resizes each report page to follow
 * uctrlCentralStation1. After that it runs the two per-group alignment routines, asks each nested
 * control to run its own dpi check, and shifts the bottom buttons left. The alignment routines
 * take the button font built in checkDPI and must run after the pages are resized. The other
 * handlers fill the help box from the shared message list, refresh the verify grid, or open a
 * panel-specific help file after fileExists confirms it is there.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

using NFPAReports;
using ApplicationNFPA;
using PanelApplicationAddressable;
using PkPlusReports;
using Honeywell.Zenvefen.PSTools.Globals;
using Honeywell.Zenvefen.PKPackage.GUI;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class SystemInformation : Form
    {
         /// <summary>
         /// Acts only when the display reports 120 dots per inch vertically, which is 125% of the
         /// standard 96. At any other setting the form keeps its designed layout. In the 120 case
         /// boolCheckDpi is set to true, and nothing here resets it, so the flag records that the
         /// scaling below has been applied.
         /// </summary>
         private void checkDPI()
        {
            // Reads the dpi of the surface this form paints on.
            Graphics g = CreateGraphics();

            // Get the dots per inch value in the horizontal direction.
            float dpiX = g.DpiX;
            // Only the vertical value decides the branch below.
            float dpiY = g.DpiY;

            // Check for a typical large font.
            if (dpiY == 120)
            {
               
                foreach (Control arlCntrlsForm in this.Controls)
                {
                
                }
                //Scale the form to maintain visual integrity.
                boolCheckDpi = true;

                // Scale factors are relative to a 1024 by 768 design size. A 1280 by 1024 screen
                // gives 1.25 wide and about 1.333 high, so controls grow by different amounts in
                // each direction.
                SizeF scale = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);
                    
                // The button font grows with screen width only: 6.5 × 1.25 = 8.125 points at 1280
                // pixels wide, and it stays 6.5 at 1024. The same font is later passed to both
                // alignment routines.
                Font font = new Font("Tahoma", 6.5f * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024));

                // Only direct children of the form are visited here; controls nested inside them
                // are reached through their parent's Scale call.
                foreach (Control control in this.Controls)
                {
                    // Scaling with a SizeF multiplies the control's location and size, and those
                    // of its children.
                    control.Scale(scale);
                    if (control is Button)
                    {
                        // Buttons among the direct children also take the width-based font.
                        control.Font=font;
                    }

                }

                // Second pass: compares the average character size of the form's current font with
                // that of an 8.75-point reference font. If the form already uses that reference
                // font, the ratio is 1 and this pass leaves sizes unchanged.
                Font objFont = new Font("Microsoft Sans Serif", 8.75f);
                SizeF baseSize = Form.GetAutoScaleSize(objFont);
                SizeF currentSize = Form.GetAutoScaleSize(this.Font);

                foreach (Control control in this.Controls)
                {
                    // Each direct child is scaled by the width and height ratios of the two font
                    // sizes, on top of the screen-size scaling above.
                    control.Scale(currentSize.Width / baseSize.Width, currentSize.Height / baseSize.Height);
                }

                // The form itself is scaled by the same ratio after its children.
                this.Scale(currentSize.Width / baseSize.Width, currentSize.Height / baseSize.Height);

                // Each page in this group is sized from uctrlCentralStation1, so these calls
                // depend on that control's size after the scaling above. The alignment pass for
                // the group runs only after all its pages are resized.
                fnUserControlScale(uctrlNFPAProtectedSiteInfn1);
                fnUserControlScale(uctrlNFPAFireAlarmSystemInfn1);
                fnUserControlScale(uctrlNFPASystemSoftware1);
                fnUserControlScale(uctrlNFPASLCAutomaticInitiatingDevices1);
                fnUserControlScale(uctrlNFPASupervisorySignalInitiating1);
                fnUserControlScale(uctrlNFPAAnnunciators1);
                fnUserControlScale(uctrlNFPAAlarmNotificationDevicesandCircuits1);
                fnUserControlScale(uctrlNFPASystemPowerSupply1);
                fnUserControlScale(uctrlNFPARecordOfSystemInstllnOprn1);
                fnUserControlScale(uctrlNFPACertificationApprovals1);
                fnUserControlScale(uctrlNFPATypeOfFireAlarmSystemService1);

                // Hands the width-based button font to the alignment routine for the first group
                // of pages.
                fnNFPAROCAlignment(font);
	         
                // Second group of pages, sized the same way before its own alignment pass.
                fnUserControlScale(uctrlNFPAITGeneralDetails1);
                fnUserControlScale(uctrlNFPAITTypeTransmission1);
                fnUserControlScale(uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1);
                fnUserControlScale(uctrlNFPAITAlarmNotificationApplianceCircuitInfn1);
                fnUserControlScale(uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1);
                fnUserControlScale(uctrlNFPAITSystemPowerSupplies1);
                fnUserControlScale(uctrlNFPAITSystemTestsInspection1);
                fnUserControlScale(uctrlNFPAITNotificationPriorToAnyTesting1);
                fnUserControlScale(uctrlNFPAITNotificationsApprovals1);
                fnUserControlScale(uctrlNFPAITSecondaryPower1);
                fnUserControlScale(uctrlNFPAITCombinationSystems1);
                fnUserControlScale(uctrlNFPAITEmergencyCommnSystem1);
                fnUserControlScale(uctrlNFPAITSupervisingStstionMonitoring1);
                fnUserControlScale(uctrlNFAPITUploadInformation1);

                // Applies the fine offsets for the second group. Exceptions inside it are
                // swallowed there, so the steps below still run.
                fnNFPAITAlignment(font);

                // Runs after the alignment routine, whose last step sets horizontal scrolling
                // only; this line switches the grid to both directions. It then narrows the grid
                // by 150 pixels, so a width of 700 becomes 550.
                uctrlNFAPITUploadInformation1.datagridDeviceMaintenance.ScrollBars = ScrollBars.Both;
                uctrlNFAPITUploadInformation1.datagridDeviceMaintenance.Width = uctrlNFAPITUploadInformation1.datagridDeviceMaintenance.Width - 150;

                // AutoSize lets this button resize to fit its text once font1 is applied further
                // down.
                btnSaveasTemplate.AutoSize = true;
                // Each embedded control adjusts itself through its own dpi method. The method
                // name's casing differs between some controls, as called here.
                uctrlCentralStation1.checkDpi();

                uctrlPrimaryCentralStation1.checkDPI();
                uctrlSecondaryCentralStation1.checkDPI();
                uctrlNAC11.checkDPI();
                uctrlNAC21.checkDPI();
                uctrlNAC31.checkDPI();
                uctrlNAC41.checkDPI();
                uctrlSystemSettings1.checkDPI();
                uctrlOptionalModules1.checkDPI();
                uctrlAnnBusCap1.CheckDPI();
                // Dpi-based autoscaling is switched on for this control only after its own check
                // has run.
                uctrlAnnBusCap1.AutoScaleMode = AutoScaleMode.Dpi;
                uctrlDetectors1.checkDPI();
                uctrlModules1.checkDPI();
                uctrlSimulationGraphical1.checkDPI(); 
                uctrlSimulationTabular1.checkDPI(); 

                // The navigation and save buttons move 50 pixels left and keep their size, so X
                // 900 becomes 850. ReturntoMainScreen moves only 40.
                btnNext.SetBounds(btnNext.Location.X - 50, btnNext.Location.Y,
                btnNext.Width, btnNext.Height);

                btnPrev.SetBounds(btnPrev.Location.X - 50, btnPrev.Location.Y,
                btnPrev.Width, btnPrev.Height);
                
                // A slightly smaller width-based font for the save and return buttons: 6.3 × 1.25
                // = 7.875 points on a 1280-wide screen.
                Font font1 = new Font("Tahoma", 6.3f * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024));

                btnSaveasTemplate.SetBounds(btnSaveasTemplate.Location.X - 50, btnSaveasTemplate.Location.Y,
                btnSaveasTemplate.Width, btnSaveasTemplate.Height);
            
                btnSaveToDatabase.SetBounds(btnSaveToDatabase.Location.X - 50, btnSaveToDatabase.Location.Y,
                btnSaveToDatabase.Width, btnSaveToDatabase.Height);

                ReturntoMainScreen.SetBounds(ReturntoMainScreen.Location.X - 40, ReturntoMainScreen.Location.Y,
                ReturntoMainScreen.Width, ReturntoMainScreen.Height);

                // Applied after the moves above. With AutoSize on, btnSaveasTemplate may change
                // width to fit this font.
                btnSaveasTemplate.Font = font1;
                btnSaveToDatabase.Font = font1;
                ReturntoMainScreen.Font = font1;

            }

        }

        /// <summary>
        /// Nudges individual fields on the inspection and testing pages after they have been
        /// resized. The common pattern moves a box right by n and shrinks it by n, which keeps its
        /// right edge fixed: X 100 and width 200 with n = 15 become X 115 and width 185, and the
        /// right edge stays at 300. Date and time pickers only widen, and long labels get line
        /// breaks so they wrap. fi is the button font from checkDPI.
        /// </summary>
        private void fnNFPAITAlignment(Font fi)
        {
            // Any exception stops the remaining adjustments and is discarded. A failure part way
            // through leaves the pages partly aligned and the grid's scrollbar setting unchanged.
            try
            {
                uctrlNFPAITGeneralDetails1.txtRepresentativeServiceOrgn.SetBounds(uctrlNFPAITGeneralDetails1.txtRepresentativeServiceOrgn.Location.X +15, uctrlNFPAITGeneralDetails1.txtRepresentativeServiceOrgn.Location.Y,
                uctrlNFPAITGeneralDetails1.txtRepresentativeServiceOrgn.Width - 15, uctrlNFPAITGeneralDetails1.txtRepresentativeServiceOrgn.Height);

                uctrlNFPAITGeneralDetails1.txtMonitoringAccountRefNo.SetBounds(uctrlNFPAITGeneralDetails1.txtMonitoringAccountRefNo.Location.X + 25, uctrlNFPAITGeneralDetails1.txtMonitoringAccountRefNo.Location.Y,
                uctrlNFPAITGeneralDetails1.txtMonitoringAccountRefNo.Width - 25, uctrlNFPAITGeneralDetails1.txtMonitoringAccountRefNo.Height);


                uctrlNFPAITGeneralDetails1.txtOtherService.SetBounds(uctrlNFPAITGeneralDetails1.txtOtherService.Location.X + 25, uctrlNFPAITGeneralDetails1.txtOtherService.Location.Y,
                uctrlNFPAITGeneralDetails1.txtOtherService.Width - 25, uctrlNFPAITGeneralDetails1.txtOtherService.Height);

                // Environment.NewLine splits the label text onto two lines.
                uctrlNFPAITGeneralDetails1.lblOwnerContactPropertyNameUser.Text = "Owner" + System.Environment.NewLine + "Contact :";

                // Pickers keep their position and only widen, here by 35 pixels.
                uctrlNFPAITGeneralDetails1.dtDateInspectionTestingGeneralInformation.SetBounds(uctrlNFPAITGeneralDetails1.dtDateInspectionTestingGeneralInformation.Location.X,
                uctrlNFPAITGeneralDetails1.dtDateInspectionTestingGeneralInformation.Location.Y, uctrlNFPAITGeneralDetails1.dtDateInspectionTestingGeneralInformation.Width + 35,
                uctrlNFPAITGeneralDetails1.dtDateInspectionTestingGeneralInformation.Height);
 

                uctrlNFPAITGeneralDetails1.dtTimeInpectionTestingGeneralInfn.SetBounds(uctrlNFPAITGeneralDetails1.dtTimeInpectionTestingGeneralInfn.Location.X,
                uctrlNFPAITGeneralDetails1.dtTimeInpectionTestingGeneralInfn.Location.Y, uctrlNFPAITGeneralDetails1.dtTimeInpectionTestingGeneralInfn.Width + 15,
                uctrlNFPAITGeneralDetails1.dtTimeInpectionTestingGeneralInfn.Height);

                uctrlNFPAITTypeTransmission1.txtOtherTypeTransmission.SetBounds(uctrlNFPAITTypeTransmission1.txtOtherTypeTransmission.Location.X + 20,
                uctrlNFPAITTypeTransmission1.txtOtherTypeTransmission.Location.Y, uctrlNFPAITTypeTransmission1.txtOtherTypeTransmission.Width - 20,
                uctrlNFPAITTypeTransmission1.txtOtherTypeTransmission.Height);

                // The group box widens by 70 pixels while its left edge stays put.
                uctrlNFPAITTypeTransmission1.groupBox2.SetBounds(uctrlNFPAITTypeTransmission1.groupBox2.Location.X,
                uctrlNFPAITTypeTransmission1.groupBox2.Location.Y, uctrlNFPAITTypeTransmission1.groupBox2.Width + 70, uctrlNFPAITTypeTransmission1.groupBox2.Height);

                uctrlNFPAITTypeTransmission1.txtNumCircuits.SetBounds(uctrlNFPAITTypeTransmission1.txtNumCircuits.Location.X + 10,
                uctrlNFPAITTypeTransmission1.txtNumCircuits.Location.Y, uctrlNFPAITTypeTransmission1.txtNumCircuits.Width - 10, uctrlNFPAITTypeTransmission1.txtNumCircuits.Height);

                uctrlNFPAITTypeTransmission1.txtCircuitStyles.SetBounds(uctrlNFPAITTypeTransmission1.txtCircuitStyles.Location.X + 10,
                uctrlNFPAITTypeTransmission1.txtCircuitStyles.Location.Y, uctrlNFPAITTypeTransmission1.txtCircuitStyles.Width - 10, uctrlNFPAITTypeTransmission1.txtCircuitStyles.Height);

                uctrlNFPAITTypeTransmission1.txtSoftwareRev.SetBounds(uctrlNFPAITTypeTransmission1.txtSoftwareRev.Location.X + 10,
                uctrlNFPAITTypeTransmission1.txtSoftwareRev.Location.Y, uctrlNFPAITTypeTransmission1.txtSoftwareRev.Width - 10, uctrlNFPAITTypeTransmission1.txtSoftwareRev.Height);

                uctrlNFPAITTypeTransmission1.lblLastDateSystemHadServicePerformed.Text = "Last Date System" + System.Environment.NewLine + "Had Any Service" + System.Environment.NewLine + "Performed :";

                // This picker moves 40 right without changing width, so its right edge also moves
                // 40.
                uctrlNFPAITTypeTransmission1.dtLastDateSoftwareConfigured.SetBounds(uctrlNFPAITTypeTransmission1.dtLastDateSoftwareConfigured.Location.X + 40, uctrlNFPAITTypeTransmission1.dtLastDateSoftwareConfigured.Location.Y,
                uctrlNFPAITTypeTransmission1.dtLastDateSoftwareConfigured.Width, uctrlNFPAITTypeTransmission1.dtLastDateSoftwareConfigured.Height);

                // The column headings on the two circuit pages take the button font.
                uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.lblQuantityDevicesTested.Font = fi;
                uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.lblQuantityOfDevicesIndtlld.Font = fi;
                uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.lblCircuitStyle.Font = fi;

                uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblQuantityApplianceInstlld.Font = fi;
                uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblQuantityAppliancesTested.Font = fi;
                uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblCircuitStyle.Font = fi;

                // Moves left 4 pixels; size unchanged.
                uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblOthers.SetBounds(uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblOthers.Location.X - 4, uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblOthers.Location.Y,
                uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblOthers.Width, uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblOthers.Height);
                
                uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.lblGeneratorTrouble.Text = "Generator or" + System.Environment.NewLine + "Controller Trouble";
                uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.label2.Font = fi;
                uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.label3.Font = fi;
                uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.label4.Font = fi;

                uctrlNFPAITSystemPowerSupplies1.txtNominalVoltagePriPwr.SetBounds(uctrlNFPASystemPowerSupply1.txtNominalVoltagePriPwr.Location.X + 20, uctrlNFPASystemPowerSupply1.txtNominalVoltagePriPwr.Location.Y,
                uctrlNFPASystemPowerSupply1.txtNominalVoltagePriPwr.Width - 20, uctrlNFPASystemPowerSupply1.txtNominalVoltagePriPwr.Height);

                uctrlNFPAITSystemPowerSupplies1.txtOvercurrentProtectionPriPwr.SetBounds(uctrlNFPASystemPowerSupply1.txtOvercurrentProtectionPriPwr.Location.X + 20, uctrlNFPASystemPowerSupply1.txtOvercurrentProtectionPriPwr.Location.Y,
                uctrlNFPASystemPowerSupply1.txtOvercurrentProtectionPriPwr.Width - 20, uctrlNFPASystemPowerSupply1.txtOvercurrentProtectionPriPwr.Height);

                uctrlNFPAITSystemPowerSupplies1.txtLocationPrimaryPower.SetBounds(uctrlNFPASystemPowerSupply1.txtLocationPrimaryPower.Location.X + 15, uctrlNFPASystemPowerSupply1.txtLocationPrimaryPower.Location.Y,
                uctrlNFPASystemPowerSupply1.txtLocationPrimaryPower.Width - 15, uctrlNFPASystemPowerSupply1.txtLocationPrimaryPower.Height);

                uctrlNFPAITSystemPowerSupplies1.txtDisconnectingMeansLocPriPwr.SetBounds(uctrlNFPASystemPowerSupply1.txtDisconnectingMeansLocPriPwr.Location.X + 15, uctrlNFPASystemPowerSupply1.txtDisconnectingMeansLocPriPwr.Location.Y,
                uctrlNFPASystemPowerSupply1.txtDisconnectingMeansLocPriPwr.Width - 15, uctrlNFPASystemPowerSupply1.txtDisconnectingMeansLocPriPwr.Height);

                // Only TextBox children directly inside the secondary power group box move 25
                // right and shrink by 25. Labels, and boxes nested deeper, are untouched.
                foreach (Control tbox in uctrlNFPAITSystemPowerSupplies1.gbxSecondaryPwr.Controls)
                {
                    if (tbox is TextBox)
                    {
                        tbox.SetBounds(tbox.Location.X + 25, tbox.Location.Y, tbox.Width - 25, tbox.Height);
                    }
                }

                // The label shifts 40 left and keeps its size.
                uctrlNFPAITSystemPowerSupplies1.lblEmergencySystemBackupPrimaryPowerSupply.SetBounds(uctrlNFPAITSystemPowerSupplies1.lblEmergencySystemBackupPrimaryPowerSupply.Location.X - 40, uctrlNFPAITSystemPowerSupplies1.lblEmergencySystemBackupPrimaryPowerSupply.Location.Y,
                uctrlNFPAITSystemPowerSupplies1.lblEmergencySystemBackupPrimaryPowerSupply.Width, uctrlNFPAITSystemPowerSupplies1.lblEmergencySystemBackupPrimaryPowerSupply.Height);

                // The long caption is split into two lines at a fixed point.
                uctrlNFPAITSystemPowerSupplies1.lblOptionalStandbySystem.Text = "Optional standby system described in NFPA 70®, Article 702,which" + System.Environment.NewLine + "also meets the performance requirements of Article 700 or 701" ;
                uctrlNFPAITSystemPowerSupplies1.txtOptionalStandbySystem.SetBounds(uctrlNFPAITSystemPowerSupplies1.txtOptionalStandbySystem.Location.X + 3, uctrlNFPAITSystemPowerSupplies1.txtOptionalStandbySystem.Location.Y,
                uctrlNFPAITSystemPowerSupplies1.txtOptionalStandbySystem.Width, uctrlNFPAITSystemPowerSupplies1.txtOptionalStandbySystem.Height);

                // Moves 10 right without shrinking, so the right edge moves too.
                uctrlNFPAITSystemPowerSupplies1.txtOtherBattery.SetBounds(uctrlNFPAITSystemPowerSupplies1.txtOtherBattery.Location.X + 10, uctrlNFPAITSystemPowerSupplies1.txtOtherBattery.Location.Y,
                uctrlNFPAITSystemPowerSupplies1.txtOtherBattery.Width, uctrlNFPAITSystemPowerSupplies1.txtOtherBattery.Height);

                uctrlNFPAITSystemPowerSupplies1.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.SetBounds(uctrlNFPAITSystemPowerSupplies1.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Location.X + 5, uctrlNFPAITSystemPowerSupplies1.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Location.Y,
                uctrlNFPAITSystemPowerSupplies1.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Width - 5, uctrlNFPAITSystemPowerSupplies1.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Height);

                uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.SetBounds(uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.Location.X, uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.Location.Y,
                uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.Width + 50, uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.Height);

                // Every date picker directly in this group widens by 20 at the same position; a
                // width of 120 becomes 140.
                foreach (Control dtPck in uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.Controls)
                {
                    if (dtPck is DateTimePicker)
                    {
                        dtPck.SetBounds(dtPck.Location.X, dtPck.Location.Y, dtPck.Width + 20, dtPck.Height);
                    }
                }

                uctrlNFPAITNotificationPriorToAnyTesting1.lblAHJNotifiedImpairment.Text = "AHJ Notified of Any " + System.Environment.NewLine + "Impairments";

                // Label text split onto two lines.
                uctrlNFPAITSystemTestsInspection1.label1.Text = "Ground-Fault" +System.Environment.NewLine + "Monitoring";

                uctrlNFPAITSystemTestsInspection1.chkVisualGroundFaultMonitoring.SetBounds(uctrlNFPAITSystemTestsInspection1.chkVisualGroundFaultMonitoring.Location.X + 5, uctrlNFPAITSystemTestsInspection1.chkVisualGroundFaultMonitoring.Location.Y,
                uctrlNFPAITSystemTestsInspection1.chkVisualGroundFaultMonitoring.Width, uctrlNFPAITSystemTestsInspection1.chkVisualGroundFaultMonitoring.Height);

                uctrlNFPAITSecondaryPower1.chkVisualTransientSuppressors.SetBounds(uctrlNFPAITSecondaryPower1.chkVisualTransientSuppressors.Location.X + 5, uctrlNFPAITSecondaryPower1.chkVisualTransientSuppressors.Location.Y,
                uctrlNFPAITSecondaryPower1.chkVisualTransientSuppressors.Width, uctrlNFPAITSecondaryPower1.chkVisualTransientSuppressors.Height);

                uctrlNFPAITSecondaryPower1.chkVisualRemoteAnnunciators.SetBounds(uctrlNFPAITSecondaryPower1.chkVisualRemoteAnnunciators.Location.X + 5, uctrlNFPAITSecondaryPower1.chkVisualRemoteAnnunciators.Location.Y,
                uctrlNFPAITSecondaryPower1.chkVisualRemoteAnnunciators.Width, uctrlNFPAITSecondaryPower1.chkVisualRemoteAnnunciators.Height);

                uctrlNFPAITCombinationSystems1.gbxCombinationSystems.SetBounds(uctrlNFPAITCombinationSystems1.gbxCombinationSystems.Location.X, uctrlNFPAITCombinationSystems1.gbxCombinationSystems.Location.Y,
                uctrlNFPAITCombinationSystems1.gbxCombinationSystems.Width + 25, uctrlNFPAITCombinationSystems1.gbxCombinationSystems.Height);

                // A shift of 11 with a shrink of 118 moves the right edge left by 107. X 200 and
                // width 400 give X 211 and width 282, so the right edge lands at 493 instead of
                // 600.
                uctrlNFPAITCombinationSystems1.txtSpecialProcedure.SetBounds(uctrlNFPAITCombinationSystems1.txtSpecialProcedure.Location.X + 11, uctrlNFPAITCombinationSystems1.txtSpecialProcedure.Location.Y,
                uctrlNFPAITCombinationSystems1.txtSpecialProcedure.Width - 118, uctrlNFPAITCombinationSystems1.txtSpecialProcedure.Height);

                uctrlNFPAITSupervisingStstionMonitoring1.lblTroubleSignalRestoration.Text = "Trouble Signal" + System.Environment.NewLine + "Restoration";

                foreach (Control dtPck in uctrlNFPAITSupervisingStstionMonitoring1.gbxSupervisingMonitoringStation.Controls)
                {
                    if (dtPck is DateTimePicker)
                    {
                        dtPck.SetBounds(dtPck.Location.X, dtPck.Location.Y, dtPck.Width + 20, dtPck.Height);
                    }
                }

                foreach (Control dtPck in uctrlNFPAITNotificationsApprovals1.gbxNotificationThatTestingComplete.Controls)
                {
                    if (dtPck is DateTimePicker)
                    {
                        dtPck.SetBounds(dtPck.Location.X, dtPck.Location.Y, dtPck.Width + 20, dtPck.Height);
                    }
                }

                // One pass handles two kinds of child: pickers widen by 20, and text boxes shift
                // 20 right and shrink by 20. Other control types are skipped.
                foreach (Control noEquip in uctrlNFPAITNotificationsApprovals1.gbxNotFunctioningCorrectly.Controls)
                {
                    if (noEquip is DateTimePicker)
                    {
                        noEquip.SetBounds(noEquip.Location.X, noEquip.Location.Y, noEquip.Width + 20, noEquip.Height);
                    }
                    if (noEquip is TextBox)
                    {
                        noEquip.SetBounds(noEquip.Location.X + 20, noEquip.Location.Y, noEquip.Width - 20, noEquip.Height);
                    }
                }

                // Date pickers handled individually widen by 30 rather than the 20 used in the
                // loops.
                uctrlNFPAITNotificationsApprovals1.dtDate.SetBounds(uctrlNFPAITNotificationsApprovals1.dtDate.Location.X, uctrlNFPAITNotificationsApprovals1.dtDate.Location.Y,
                uctrlNFPAITNotificationsApprovals1.dtDate.Width + 30, uctrlNFPAITNotificationsApprovals1.dtDate.Height);

                // Same pattern as above, with text boxes shifted and shrunk by 25.
                foreach(Control apprvl in uctrlNFPAITNotificationsApprovals1.gbxCertApprovalsSysInstllnContractor.Controls)
                {
                    if (apprvl is DateTimePicker)
                    {
                        apprvl.SetBounds(apprvl.Location.X, apprvl.Location.Y, apprvl.Width + 20, apprvl.Height);
                    }
                    if (apprvl is TextBox)
                    {
                        apprvl.SetBounds(apprvl.Location.X + 25, apprvl.Location.Y, apprvl.Width - 25, apprvl.Height);
                    }
                }
                uctrlNFPAITNotificationsApprovals1.dtDateApprovals.SetBounds(uctrlNFPAITNotificationsApprovals1.dtDateApprovals.Location.X, uctrlNFPAITNotificationsApprovals1.dtDateApprovals.Location.Y,
                uctrlNFPAITNotificationsApprovals1.dtDateApprovals.Width + 30, uctrlNFPAITNotificationsApprovals1.dtDateApprovals.Height);

                uctrlNFPAITNotificationsApprovals1.dtDateApprovalsOwner.SetBounds(uctrlNFPAITNotificationsApprovals1.dtDateApprovalsOwner.Location.X, uctrlNFPAITNotificationsApprovals1.dtDateApprovalsOwner.Location.Y,
                uctrlNFPAITNotificationsApprovals1.dtDateApprovalsOwner.Width + 30, uctrlNFPAITNotificationsApprovals1.dtDateApprovalsOwner.Height);

                // Last step of the routine; checkDPI sets this grid's scrollbars again right after
                // the call.
                uctrlNFAPITUploadInformation1.datagridDeviceMaintenance.ScrollBars = ScrollBars.Horizontal;
            }
            catch (Exception)
            {

            }
        
        }
            
        /// <summary>
        /// Sizes a page relative to uctrlCentralStation1 at the time of the call. With that control
        /// at 900 by 600, the page becomes 593 wide and 590 tall. Both scrollbars are enabled and
        /// shown so content that no longer fits can still be reached.
        /// </summary>
        private void fnUserControlScale(UserControl uctr)
        {
            uctr.Height = uctrlCentralStation1.Height - 10;
            uctr.Width = uctrlCentralStation1.Width - 307;
            uctr.HorizontalScroll.Enabled = true;
            uctr.VerticalScroll.Enabled = true;
            uctr.HorizontalScroll.Visible = true; 
            uctr.VerticalScroll.Visible = true;
            uctr.HorizontalScroll.Visible = true; 
            uctr.VerticalScroll.Visible = true;          
        }

        /// <summary>
        /// Compares the clicked node's text exactly, case included. The two checks are independent,
        /// and a node matching neither does nothing.
        /// </summary>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if ((e.Node.Text).Equals("Central Station"))
            {
                HelpForCentralStation();
            }

            if (e.Node.Text.Equals("Verify Setup"))
            {
                // The grid is filled only when boolUploadedFilesExist is false; otherwise it keeps
                // its current contents.
                if (!boolUploadedFilesExist)
                {
                    uctrlVerifySetUp1.fillGrid(0);
                }
            }
        }
        private void SystemInformation_DoubleClick(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Builds the help text from fixed positions in the shared message list: entries 136, 138
        /// and 140 to 143, each followed by two spaces, so the text ends with two trailing spaces.
        /// Entries 137 and 139 are not used.
        /// </summary>
        private void HelpForCentralStation()
        {
            string strDescription = "";
            strDescription = CustomerDetail.arlMessages[136].ToString() + "  ";
            strDescription = strDescription + CustomerDetail.arlMessages[138].ToString() + "  ";
            strDescription = strDescription + CustomerDetail.arlMessages[140].ToString() + "  " +
                                              CustomerDetail.arlMessages[141].ToString() + "  " +
                                              CustomerDetail.arlMessages[142].ToString() + "  " +
                                              CustomerDetail.arlMessages[143].ToString() + "  ";

            // Replaces whatever help text was shown before.
            txtContextHelp.Text = strDescription;
        }
        private void HelpForPrimaryCentralStation()
        {
        }
        private void HelpForSecondaryCentralStation()
        {
        }
       /// <summary>
       /// Returns 0 when the file exists and -1 otherwise, and callers compare against -1. A null
       /// or empty path makes the FileInfo constructor throw instead of returning.
       /// </summary>
       private int fileExists(string strFileName)
       {
           FileInfo objFileInfo = new FileInfo(strFileName);
           if (objFileInfo.Exists)
               return 0;
           else
               return -1;

       }

       /// <summary>
       /// Picks the help file from the panel type in objFacp, checking 9200 and ES200 first, then
       /// 9600, then 9050; any other type, or a null objFacp, does nothing. A missing file shows
       /// strMessage as a warning and returns. Otherwise the help viewer opens at a topic id.
       /// Exceptions, including those from fileExists, are discarded.
       /// </summary>
       private void btnSaveToDatabase_HelpRequested(object sender, HelpEventArgs hlpevent)
       {
           try
           {
               if (objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9200 || objFacp is Honeywell.Zenvefen.PKPlus.Panel.FacpES200)
               {
                   // Repaints the form before a message box or help window covers it.
                   Refresh();
                   int check = fileExists(CustomerDetail.strStaticHelpFile9200);
                   if (check == -1)
                   { 
                       System.Windows.Forms.MessageBox.Show(strMessage, strPS_Tools,
                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                       return;
                   }

                   // The enum value becomes its integer and then a string, because ShowHelp takes
                   // the topic id as text.
                   Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, (Convert.ToInt32(HelpIds9200.HelpID.Transfer_Database_FROM)).ToString());
               }
               else if (objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9600)
               {
                   Refresh();
                   int check = fileExists(CustomerDetail.strStaticHelpFile9600);
                   if (check == -1)
                   {
                       System.Windows.Forms.MessageBox.Show(strMessage, strPS_Tools,
                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                       return;
                   }

                   // This branch and the 9050 branch open the Detectors topic of their own help
                   // files.
                   Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, (Convert.ToInt32(HelpIDs9600.HelpID.Detectors)).ToString());
               }
               else if ((objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050))
               {
                   Refresh();
                   int check = fileExists(CustomerDetail.strStaticHelpFile9050);
                   if (check == -1)
                   {
                       System.Windows.Forms.MessageBox.Show(strMessage, strPS_Tools,
                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                       return;
                   }
                   Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, (Convert.ToInt32(HelpIDs9050.HelpID.Detectors)).ToString());
               }

           }
           catch (Exception)
           { }
       }

      }
}
