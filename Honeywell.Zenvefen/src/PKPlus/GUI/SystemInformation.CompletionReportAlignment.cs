/*
 * Shifts and resizes the child controls of several report panels on this form, and replaces a few
 * captions with text that has explicit line breaks. The single method reads each control's current
 * Location, Width and Height and writes them back through SetBounds with fixed pixel offsets, so
 * every change is relative to the layout that exists at the moment of the call. Calling it a
 * second time applies all offsets again: a text box moved right by 20 on the first call ends up 40
 * pixels from where it started. The Font argument is used by one label only; every other step
 * changes position, size or caption text.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Honeywell.Zenvefen.PKPlus.GUI 
{
	/// <summary>
	/// Represents the System Information form.
	/// </summary>
	public partial class SystemInformation : System.Windows.Forms.Form
	{
        /// <summary>
        /// Applies a fixed list of layout corrections to the completion-report panels. The only
        /// input is fi, which is assigned to one label; all other values come from the controls'
        /// current bounds. The method returns nothing and keeps no state, so its effect rests
        /// entirely on the bounds the controls hold beforehand.
        /// </summary>
        private void fnNFPAROCAlignment(Font fi)
        {
            // The pattern used on most text boxes: add N to X and subtract N from Width. The left
            // edge moves right and the right edge stays put. For example, X 100 and Width 200
            // become X 104 and Width 196, so the right edge stays at 300.
            uctrlNFPAProtectedSiteInfn1.txtDescriptionOfProperty.SetBounds(uctrlNFPAProtectedSiteInfn1.txtDescriptionOfProperty.Location.X + 4, uctrlNFPAProtectedSiteInfn1.txtDescriptionOfProperty.Location.Y, uctrlNFPAProtectedSiteInfn1.txtDescriptionOfProperty.Width - 4,
                                                                  uctrlNFPAProtectedSiteInfn1.txtDescriptionOfProperty.Height);
            uctrlNFPAProtectedSiteInfn1.txtNameOfPropertyRep.SetBounds(uctrlNFPAProtectedSiteInfn1.txtNameOfPropertyRep.Location.X + 20, uctrlNFPAProtectedSiteInfn1.txtNameOfPropertyRep.Location.Y, uctrlNFPAProtectedSiteInfn1.txtNameOfPropertyRep.Width - 20,
                                                                uctrlNFPAProtectedSiteInfn1.txtNameOfPropertyRep.Height);

            // Same left-edge-only pattern with a 20-pixel step. The 24-pixel step on the
            // operation-manuals box two statements down makes it start 4 pixels further right than
            // its neighbours, while its right edge still does not move.
            uctrlNFPAFireAlarmSystemInfn1.txtLocationAsBuiltDrawings.SetBounds(uctrlNFPAFireAlarmSystemInfn1.txtLocationAsBuiltDrawings.Location.X + 20, uctrlNFPAFireAlarmSystemInfn1.txtLocationAsBuiltDrawings.Location.Y, uctrlNFPAFireAlarmSystemInfn1.txtLocationAsBuiltDrawings.Width - 20,
                                                               uctrlNFPAFireAlarmSystemInfn1.txtLocationAsBuiltDrawings.Height);
            uctrlNFPAFireAlarmSystemInfn1.txtLocationHistoricalReports.SetBounds(uctrlNFPAFireAlarmSystemInfn1.txtLocationHistoricalReports.Location.X + 20, uctrlNFPAFireAlarmSystemInfn1.txtLocationHistoricalReports.Location.Y, uctrlNFPAFireAlarmSystemInfn1.txtLocationHistoricalReports.Width - 20,
                                                                 uctrlNFPAFireAlarmSystemInfn1.txtLocationHistoricalReports.Height);
            uctrlNFPAFireAlarmSystemInfn1.txtLocationSystemOperationManuals.SetBounds(uctrlNFPAFireAlarmSystemInfn1.txtLocationSystemOperationManuals.Location.X + 24, uctrlNFPAFireAlarmSystemInfn1.txtLocationSystemOperationManuals.Location.Y, uctrlNFPAFireAlarmSystemInfn1.txtLocationSystemOperationManuals.Width - 24,
                                                                      uctrlNFPAFireAlarmSystemInfn1.txtLocationSystemOperationManuals.Height);
            // The caption is split onto two lines with Environment.NewLine, so the label needs
            // room for a second line. The date picker below is moved down 7 pixels to clear it.
            uctrlNFPAFireAlarmSystemInfn1.label4.Text = "A contract for test and inspection in accordance with NFPA "+Environment.NewLine +
                                                        "standards is in effect as of :";
            // Unlike the text boxes, the date picker keeps its X and gains 35 pixels of width, so
            // only its right edge moves. Its top edge drops by 7.
            uctrlNFPAFireAlarmSystemInfn1.dtContractforTestInspectionEffectDate.SetBounds(uctrlNFPAFireAlarmSystemInfn1.dtContractforTestInspectionEffectDate.Location.X, uctrlNFPAFireAlarmSystemInfn1.dtContractforTestInspectionEffectDate.Location.Y + 7, uctrlNFPAFireAlarmSystemInfn1.dtContractforTestInspectionEffectDate.Width + 35,
                uctrlNFPAFireAlarmSystemInfn1.dtContractforTestInspectionEffectDate.Height);

            // Contract number and routine-inspection boxes share a 15-pixel left-edge shift, so
            // both keep their right edges.
            uctrlNFPAFireAlarmSystemInfn1.txtContractNumber.SetBounds(uctrlNFPAFireAlarmSystemInfn1.txtContractNumber.Location.X + 15, uctrlNFPAFireAlarmSystemInfn1.txtContractNumber.Location.Y, uctrlNFPAFireAlarmSystemInfn1.txtContractNumber.Width - 15,
                uctrlNFPAFireAlarmSystemInfn1.txtContractNumber.Height);
            uctrlNFPAFireAlarmSystemInfn1.txtroutineInspections.SetBounds(uctrlNFPAFireAlarmSystemInfn1.txtroutineInspections.Location.X + 15, uctrlNFPAFireAlarmSystemInfn1.txtroutineInspections.Location.Y, uctrlNFPAFireAlarmSystemInfn1.txtroutineInspections.Width - 15,
                uctrlNFPAFireAlarmSystemInfn1.txtroutineInspections.Height);
            // This box moves both right and down by 4 and loses 4 pixels of width. The right edge
            // stays where it was, and the box sits 4 pixels lower.
            uctrlNFPATypeOfFireAlarmSystemService1.txtAlarmsRetransmissionOrg.SetBounds(
                uctrlNFPATypeOfFireAlarmSystemService1.txtAlarmsRetransmissionOrg.Location.X + 4, uctrlNFPATypeOfFireAlarmSystemService1.txtAlarmsRetransmissionOrg.Location.Y + 4,
                uctrlNFPATypeOfFireAlarmSystemService1.txtAlarmsRetransmissionOrg.Width - 4, uctrlNFPATypeOfFireAlarmSystemService1.txtAlarmsRetransmissionOrg.Height);
            // Splits the check box caption across two lines. The SetBounds call that follows
            // writes back the same X, Y, Width and Height it reads, so the check box keeps its
            // position.
            uctrlNFPATypeOfFireAlarmSystemService1.chkDigiAlarmCommunicator.Text = "Digital alarm"+Environment.NewLine +"communicator";
            uctrlNFPATypeOfFireAlarmSystemService1.chkDigiAlarmCommunicator.SetBounds(uctrlNFPATypeOfFireAlarmSystemService1.chkDigiAlarmCommunicator.Location.X, uctrlNFPATypeOfFireAlarmSystemService1.chkDigiAlarmCommunicator.Location.Y, uctrlNFPATypeOfFireAlarmSystemService1.chkDigiAlarmCommunicator.Width,
                uctrlNFPATypeOfFireAlarmSystemService1.chkDigiAlarmCommunicator.Height);
            // A 4-pixel move to the left with the width unchanged, so both edges of this check box
            // move left.
            uctrlNFPATypeOfFireAlarmSystemService1.chkMultiplex.SetBounds(uctrlNFPATypeOfFireAlarmSystemService1.chkMultiplex.Location.X - 4, uctrlNFPATypeOfFireAlarmSystemService1.chkMultiplex.Location.Y, uctrlNFPATypeOfFireAlarmSystemService1.chkMultiplex.Width,
                uctrlNFPATypeOfFireAlarmSystemService1.chkMultiplex.Height);
            // Width is unchanged here, so the whole box, right edge included, moves 3 pixels to
            // the right.
            uctrlNFPATypeOfFireAlarmSystemService1.txtSupervisoryOrg.SetBounds(uctrlNFPATypeOfFireAlarmSystemService1.txtSupervisoryOrg.Location.X + 3, uctrlNFPATypeOfFireAlarmSystemService1.txtSupervisoryOrg.Location.Y, uctrlNFPATypeOfFireAlarmSystemService1.txtSupervisoryOrg.Width,
                uctrlNFPATypeOfFireAlarmSystemService1.txtSupervisoryOrg.Height);

            // Raises the label by 3 pixels. Nothing else about it changes.
            uctrlNFPATypeOfFireAlarmSystemService1.lblEntityAlarmsRetransmitted.SetBounds(uctrlNFPATypeOfFireAlarmSystemService1.lblEntityAlarmsRetransmitted.Location.X, uctrlNFPATypeOfFireAlarmSystemService1.lblEntityAlarmsRetransmitted.Location.Y-3, uctrlNFPATypeOfFireAlarmSystemService1.lblEntityAlarmsRetransmitted.Width,
               uctrlNFPATypeOfFireAlarmSystemService1.lblEntityAlarmsRetransmitted.Height);

            uctrlNFPATypeOfFireAlarmSystemService1.txtMethodRetransmission.SetBounds(uctrlNFPATypeOfFireAlarmSystemService1.txtMethodRetransmission.Location.X + 10, uctrlNFPATypeOfFireAlarmSystemService1.txtMethodRetransmission.Location.Y, uctrlNFPATypeOfFireAlarmSystemService1.txtMethodRetransmission.Width - 10,
                                                               uctrlNFPATypeOfFireAlarmSystemService1.txtMethodRetransmission.Height);

            // Adds 45 to X without reducing Width, so this text box moves 45 pixels to the right
            // as a whole instead of shrinking toward its right edge.
            uctrlNFPASystemSoftware1.txtOSRevisionLevel.SetBounds(uctrlNFPASystemSoftware1.txtOSRevisionLevel.Location.X +45, uctrlNFPASystemSoftware1.txtOSRevisionLevel.Location.Y, uctrlNFPASystemSoftware1.txtOSRevisionLevel.Width, uctrlNFPASystemSoftware1.txtOSRevisionLevel.Height);
            // The only use of the fi parameter. Only this label's font is replaced; no other
            // control in the method is given fi.
            uctrlNFPASystemSoftware1.lblContractedTestingCompany.Font = fi;
            // Both X and Width grow by 45, so the left edge moves 45 and the right edge moves 90.
            // A picker at X 200 and Width 100 ends at X 245 and Width 145, so its right edge goes
            // from 300 to 390.
            uctrlNFPASystemSoftware1.dtTimeSiteSpecificSoftwareRevDate.SetBounds(uctrlNFPASystemSoftware1.dtTimeSiteSpecificSoftwareRevDate.Location.X + 45, uctrlNFPASystemSoftware1.dtTimeSiteSpecificSoftwareRevDate.Location.Y, uctrlNFPASystemSoftware1.dtTimeSiteSpecificSoftwareRevDate.Width + 45,
                                                                                uctrlNFPASystemSoftware1.dtTimeSiteSpecificSoftwareRevDate.Height);
            // Another whole-control 45-pixel move to the right, in line with the OS revision box
            // above.
            uctrlNFPASystemSoftware1.txtTimeRevisionCompletedBy.SetBounds(uctrlNFPASystemSoftware1.txtTimeRevisionCompletedBy.Location.X + 45, uctrlNFPASystemSoftware1.txtTimeRevisionCompletedBy.Location.Y, uctrlNFPASystemSoftware1.txtTimeRevisionCompletedBy.Width,
                                                                          uctrlNFPASystemSoftware1.txtTimeRevisionCompletedBy.Height);


            // Moves every Label that is a direct child of this group box 8 pixels left. Controls
            // lists only direct children, so labels nested inside a further container inside the
            // group are not moved. The is test also matches types derived from Label.
            foreach (Control ctrl in this.uctrlNFPASLCAutomaticInitiatingDevices1.gpxSLC.Controls)
            {
                if(ctrl is Label)
                ctrl.SetBounds(ctrl.Location.X - 8, ctrl.Location.Y, ctrl.Width, ctrl.Height);
            }
            // Same 8-pixel left shift for the labels in the second group of the same panel.
            foreach (Control ctrl in this.uctrlNFPASLCAutomaticInitiatingDevices1.gpxAlrmInitiating.Controls)
            {
                if(ctrl is Label)
                ctrl.SetBounds(ctrl.Location.X - 8, ctrl.Location.Y, ctrl.Width, ctrl.Height);
            }
            // Each count box here keeps its width and moves right by its own amount (27, 10, 28).
            // The offsets differ, so these boxes do not share a common right edge after the call.
            uctrlNFPASLCAutomaticInitiatingDevices1.txtlNumHeatDetectors.SetBounds(uctrlNFPASLCAutomaticInitiatingDevices1.txtlNumHeatDetectors.Location.X +27, uctrlNFPASLCAutomaticInitiatingDevices1.txtlNumHeatDetectors.Location.Y, uctrlNFPASLCAutomaticInitiatingDevices1.txtlNumHeatDetectors.Width, uctrlNFPASLCAutomaticInitiatingDevices1.txtlNumHeatDetectors.Height);
            uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfWaterflowDetectors.SetBounds(uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfWaterflowDetectors.Location.X + 10, uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfWaterflowDetectors.Location.Y, uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfWaterflowDetectors.Width, uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfWaterflowDetectors.Height);
            uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfDevicesAlarmVerification.SetBounds(uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfDevicesAlarmVerification.Location.X + 28, uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfDevicesAlarmVerification.Location.Y, uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfDevicesAlarmVerification.Width, uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfDevicesAlarmVerification.Height);
            // Moves right by 6 but narrows by 7, so the right edge ends up 1 pixel left of where
            // it was.
            uctrlNFPASLCAutomaticInitiatingDevices1.txtSeconds.SetBounds(uctrlNFPASLCAutomaticInitiatingDevices1.txtSeconds.Location.X +6, uctrlNFPASLCAutomaticInitiatingDevices1.txtSeconds.Location.Y, uctrlNFPASLCAutomaticInitiatingDevices1.txtSeconds.Width - 7, uctrlNFPASLCAutomaticInitiatingDevices1.txtSeconds.Height);
            // Moves the low-fuel check box 12 pixels right and keeps its size.
            uctrlNFPASupervisorySignalInitiating1.chkLowFuel.SetBounds(uctrlNFPASupervisorySignalInitiating1.chkLowFuel.Location.X + 12, uctrlNFPASupervisorySignalInitiating1.chkLowFuel.Location.Y, uctrlNFPASupervisorySignalInitiating1.chkLowFuel.Width, uctrlNFPASupervisorySignalInitiating1.chkLowFuel.Height);
            // The supervisory-switch count box moves 24 pixels right as a whole.
            uctrlNFPASupervisorySignalInitiating1.txtNumOfSupervisorySwitches.SetBounds(uctrlNFPASupervisorySignalInitiating1.txtNumOfSupervisorySwitches.Location.X + 24, uctrlNFPASupervisorySignalInitiating1.txtNumOfSupervisorySwitches.Location.Y, uctrlNFPASupervisorySignalInitiating1.txtNumOfSupervisorySwitches.Width, uctrlNFPASupervisorySignalInitiating1.txtNumOfSupervisorySwitches.Height);
            // Two-line caption for the engine-driven generator trouble check box. The next
            // statement moves a different check box of the same group 15 pixels right.
            this.uctrlNFPASupervisorySignalInitiating1.chkEngineControlPanelEngineDrivenGenerator.Text = "Engine or control"+Environment.NewLine+"panel trouble";
            this.uctrlNFPASupervisorySignalInitiating1.chkNotApplbleEngineDrivenGenerator.SetBounds(uctrlNFPASupervisorySignalInitiating1.chkNotApplbleEngineDrivenGenerator.Location.X + 15, uctrlNFPASupervisorySignalInitiating1.chkNotApplbleEngineDrivenGenerator.Location.Y, uctrlNFPASupervisorySignalInitiating1.chkNotApplbleEngineDrivenGenerator.Width, uctrlNFPASupervisorySignalInitiating1.chkNotApplbleEngineDrivenGenerator.Height);
            // Every TextBox directly inside this group moves 45 pixels right with its width kept,
            // so its right edge also moves 45. Labels and other control types in the group stay
            // where they are.
            foreach (Control ctrl in uctrlNFPAAlarmNotificationDevicesandCircuits1.gbxEmergencyVoiceAlarmService.Controls)
            {
                if (ctrl is TextBox)
                    ctrl.SetBounds(ctrl.Location.X + 45, ctrl.Location.Y, ctrl.Width, ctrl.Height);
            }
            // Same 45-pixel move for the text boxes of the telephone-jacks group.
            foreach (Control ctrl in uctrlNFPAAlarmNotificationDevicesandCircuits1.gbxTelephoneJacks.Controls)
            {
                if (ctrl is TextBox)
                    ctrl.SetBounds(ctrl.Location.X + 45, ctrl.Location.Y, ctrl.Width, ctrl.Height);
            }
            // Here the text boxes keep their right edges: left edge +25, width -25.
            foreach (Control ctrl in uctrlNFPAAlarmNotificationDevicesandCircuits1.gbxNNAI.Controls)
            {
                if (ctrl is TextBox)
                    ctrl.SetBounds(ctrl.Location.X + 25, ctrl.Location.Y, ctrl.Width - 25, ctrl.Height);
            }
            // i adds an extra leftward offset that grows by 3 with each control enumerated, so
            // successive check boxes spread out instead of moving as a block.
            int i = 0;
            // i is decremented for every child, not only for check boxes, so skipped controls
            // still use up a step. With children in the order check box, label, check box, the
            // first moves by -15, the label is left alone, and the second check box moves by -15 -
            // 6 = -21. The result depends on the order of the Controls collection.
            foreach (Control ctrl in uctrlNFPAAlarmNotificationDevicesandCircuits1.gpxTypeOfTelephoneSysInstalled.Controls)
            {
                if (ctrl is CheckBox)
                    ctrl.SetBounds(ctrl.Location.X - 15 + i, ctrl.Location.Y, ctrl.Width, ctrl.Height);
                // Placed outside the if on purpose, so the step count follows the child's position
                // in the collection rather than the number of check boxes.
                i = i - 3;
            }
            // Primary-power voltage and overcurrent boxes get a 20-pixel left-edge shift; the two
            // location boxes that follow get 35. Each keeps its right edge.
            uctrlNFPASystemPowerSupply1.txtNominalVoltagePriPwr.SetBounds(uctrlNFPASystemPowerSupply1.txtNominalVoltagePriPwr.Location.X+20, uctrlNFPASystemPowerSupply1.txtNominalVoltagePriPwr.Location.Y , uctrlNFPASystemPowerSupply1.txtNominalVoltagePriPwr.Width-20, uctrlNFPASystemPowerSupply1.txtNominalVoltagePriPwr.Height);
            uctrlNFPASystemPowerSupply1.txtOvercurrentProtectionPriPwr.SetBounds(uctrlNFPASystemPowerSupply1.txtOvercurrentProtectionPriPwr.Location.X + 20, uctrlNFPASystemPowerSupply1.txtOvercurrentProtectionPriPwr.Location.Y, uctrlNFPASystemPowerSupply1.txtOvercurrentProtectionPriPwr.Width - 20, uctrlNFPASystemPowerSupply1.txtOvercurrentProtectionPriPwr.Height);
            uctrlNFPASystemPowerSupply1.txtLocationPrimaryPower.SetBounds(uctrlNFPASystemPowerSupply1.txtLocationPrimaryPower.Location.X + 35, uctrlNFPASystemPowerSupply1.txtLocationPrimaryPower.Location.Y, uctrlNFPASystemPowerSupply1.txtLocationPrimaryPower.Width - 35, uctrlNFPASystemPowerSupply1.txtLocationPrimaryPower.Height);
            uctrlNFPASystemPowerSupply1.txtDisconnectingMeansLocPriPwr.SetBounds(uctrlNFPASystemPowerSupply1.txtDisconnectingMeansLocPriPwr.Location.X + 35, uctrlNFPASystemPowerSupply1.txtDisconnectingMeansLocPriPwr.Location.Y, uctrlNFPASystemPowerSupply1.txtDisconnectingMeansLocPriPwr.Width - 35, uctrlNFPASystemPowerSupply1.txtDisconnectingMeansLocPriPwr.Height);
            // Text boxes in the secondary-power group move 20 right but lose 25 of width, so the
            // right edge of each moves 5 pixels to the left.
            foreach (Control ctrl in uctrlNFPASystemPowerSupply1.gbxSecondaryPwr.Controls)
            {
                if (ctrl is TextBox)
                    ctrl.SetBounds(ctrl.Location.X + 20, ctrl.Location.Y, ctrl.Width - 25, ctrl.Height);
            }
            // The generator-location and alarm-mode boxes each get their own left-edge shift (15
            // and 8), keeping their right edges.
            uctrlNFPASystemPowerSupply1.txtLocationEmergencyGeneratorSecondaryPwr.SetBounds(uctrlNFPASystemPowerSupply1.txtLocationEmergencyGeneratorSecondaryPwr.Location.X + 15, uctrlNFPASystemPowerSupply1.txtLocationEmergencyGeneratorSecondaryPwr.Location.Y, uctrlNFPASystemPowerSupply1.txtLocationEmergencyGeneratorSecondaryPwr.Width - 15, uctrlNFPASystemPowerSupply1.txtLocationEmergencyGeneratorSecondaryPwr.Height);
            uctrlNFPASystemPowerSupply1.txtAlarmMode.SetBounds(uctrlNFPASystemPowerSupply1.txtAlarmMode.Location.X + 8, uctrlNFPASystemPowerSupply1.txtAlarmMode.Location.Y, uctrlNFPASystemPowerSupply1.txtAlarmMode.Width - 8, uctrlNFPASystemPowerSupply1.txtAlarmMode.Height);
            // Only the width of this group box grows, by 50. Location is unchanged, so the box
            // extends to the right.
            uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordSysInsttln.SetBounds(uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordSysInsttln.Location.X, uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordSysInsttln.Location.Y, uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordSysInsttln.Width + 50, uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordSysInsttln.Height);
            // Replaces the record-of-installation caption with a three-line text. The lines are
            // separated with Environment.NewLine, so the break positions are fixed and do not
            // depend on the label's width.
            uctrlNFPARecordOfSystemInstllnOprn1.lblRecordSystemInstlln.Text = "Fill out after all installation is complete and wiring has been checked for opens, shorts, ground faults, and improper branching, but before "+Environment.NewLine+"conducting operational acceptance tests."+Environment.NewLine+"The system has been installed in accordance with the following NFPA standards: (Note any or all that apply.)";
            // The manufacturer check box moves 23 right and the other check box moves 82 right.
            // The same pair of offsets is applied to the matching check boxes in the installation
            // group below.
            uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturerRecordOfSysOpn.SetBounds(uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturerRecordOfSysOpn.Location.X + 23, uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturerRecordOfSysOpn.Location.Y, uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturerRecordOfSysOpn.Width, uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturerRecordOfSysOpn.Height);
            uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSysOperation.SetBounds(uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSysOperation.Location.X + 82, uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSysOperation.Location.Y, uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSysOperation.Width, uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSysOperation.Height);
            // Widens the operation group by 50 to the right, matching the installation group
            // above.
            uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordOfSysOperation.SetBounds(uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordOfSysOperation.Location.X, uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordOfSysOperation.Location.Y, uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordOfSysOperation.Width + 50, uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordOfSysOperation.Height);
            uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturersRecordSysInstlln.SetBounds(
                uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturersRecordSysInstlln.Location.X + 23, uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturersRecordSysInstlln.Location.Y, uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturersRecordSysInstlln.Width,
                uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturersRecordSysInstlln.Height);
            // Mirrors the 82-pixel move used for the operation group's other check box.
            uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSystemInstlln.SetBounds(uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSystemInstlln.Location.X + 82, uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSystemInstlln.Location.Y, uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSystemInstlln.Width, uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSystemInstlln.Height);


            // Every TextBox directly inside the installation group gets an 11-pixel left-edge
            // shift with its right edge kept. The same loop is repeated below for the operation
            // group and the five certification groups.
            foreach (Control ctrl in this.uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordSysInsttln.Controls)
            {
                if (ctrl is TextBox)
                    ctrl.SetBounds(ctrl.Location.X + 11, ctrl.Location.Y, ctrl.Width - 11, ctrl.Height);
            }
            // The deviation box keeps its right edge with a 45-pixel left shift.
            uctrlNFPARecordOfSystemInstllnOprn1.txtSystemDeviation.SetBounds(uctrlNFPARecordOfSystemInstllnOprn1.txtSystemDeviation.Location.X + 45, uctrlNFPARecordOfSystemInstllnOprn1.txtSystemDeviation.Location.Y, uctrlNFPARecordOfSystemInstllnOprn1.txtSystemDeviation.Width - 45, uctrlNFPARecordOfSystemInstllnOprn1.txtSystemDeviation.Height);
            // X grows by 100 but Width shrinks by only 50, so the right edge moves 50 right. A box
            // at X 50 and Width 300 (right edge 350) becomes X 150 and Width 250 (right edge 400).
            // The next statement applies the same offsets to the operation group's counterpart.
            uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSystemInstlln.SetBounds(uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSystemInstlln.Location.X + 100, uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSystemInstlln.Location.Y, uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSystemInstlln.Width - 50, uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSystemInstlln.Height);
            uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSysOperation.SetBounds(uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSysOperation.Location.X + 100, uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSysOperation.Location.Y, uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSysOperation.Width - 50, uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSysOperation.Height);

            // Same 11-pixel left-edge trim for the text boxes of the operation group.
            foreach (Control ctrl in this.uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordOfSysOperation.Controls)
            {
                if (ctrl is TextBox)
                    ctrl.SetBounds(ctrl.Location.X + 11, ctrl.Location.Y, ctrl.Width - 11, ctrl.Height);
            }

            // Certification group for the installing contractor: an 11-pixel left-edge trim on
            // each direct TextBox child.
            foreach (Control ctrl in this.uctrlNFPACertificationApprovals1.gbxCertApprovalsSysInstllnContractor.Controls)
            {
                if (ctrl is TextBox)
                    ctrl.SetBounds(ctrl.Location.X + 11, ctrl.Location.Y, ctrl.Width - 11, ctrl.Height);
            }

            // Same trim for the service-contractor certification group.
            foreach (Control ctrl in this.uctrlNFPACertificationApprovals1.gbxCertApprovalsSysServiceContractor.Controls)
            {
                if (ctrl is TextBox)
                    ctrl.SetBounds(ctrl.Location.X + 11, ctrl.Location.Y, ctrl.Width - 11, ctrl.Height);
            }

            // Same trim for the central-station certification group.
            foreach (Control ctrl in this.uctrlNFPACertificationApprovals1.gbxCertApprovalsCentralStation.Controls)
            {
                if (ctrl is TextBox)
                    ctrl.SetBounds(ctrl.Location.X + 11, ctrl.Location.Y, ctrl.Width - 11, ctrl.Height);
            }

            // Same trim for the property-representative certification group.
            foreach (Control ctrl in this.uctrlNFPACertificationApprovals1.gbxCertApprovalPropertyRepresentative.Controls)
            {
                if (ctrl is TextBox)
                    ctrl.SetBounds(ctrl.Location.X + 11, ctrl.Location.Y, ctrl.Width - 11, ctrl.Height);

            }

            // Same trim for the fifth certification group. Its text boxes are shifted here, before
            // the group box itself is moved further down.
            foreach (Control ctrl in this.uctrlNFPACertificationApprovals1.gbxCertApprovalsAHJ.Controls)
            {
                if (ctrl is TextBox)
                    ctrl.SetBounds(ctrl.Location.X + 11, ctrl.Location.Y, ctrl.Width - 11, ctrl.Height);
            }
            // Two-line caption for the record-of-operation section, with the break placed by
            // Environment.NewLine.
            uctrlNFPARecordOfSystemInstllnOprn1.lblRecOfSystemOperation.Text = "All operational features and functions of this system were tested by or in the presence of the signer shown "+Environment.NewLine +"below, on the date shown below, and were found to be operating properly in accordance with the requirements of :";

            // Moves this certification group box up 17 and widens it by 10 to the right. Children
            // are positioned relative to their container, so they move up with it. This happens
            // after the loop at 164 has already shifted its text boxes.
            uctrlNFPACertificationApprovals1.gbxCertApprovalsAHJ.SetBounds(uctrlNFPACertificationApprovals1.gbxCertApprovalsAHJ.Location.X, uctrlNFPACertificationApprovals1.gbxCertApprovalsAHJ.Location.Y - 17, uctrlNFPACertificationApprovals1.gbxCertApprovalsAHJ.Width + 10,
                                                                           uctrlNFPACertificationApprovals1.gbxCertApprovalsAHJ.Height);
            // Replaces the group's statement text with a two-line version. The label is then
            // raised by 1 pixel in the next call.
            uctrlNFPACertificationApprovals1.lblCertApprovalsAHJ.Text = "I have witnessed a satisfactory acceptance test of this system and find it to be installed and operating properly in accordance "+Environment.NewLine +
                                                                            "with its approved plans and specifications,its approved sequence of operations and with all NFPA standards cited herein";
            uctrlNFPACertificationApprovals1.lblCertApprovalsAHJ.SetBounds(uctrlNFPACertificationApprovals1.lblCertApprovalsAHJ.Location.X, uctrlNFPACertificationApprovals1.lblCertApprovalsAHJ.Location.Y - 1, uctrlNFPACertificationApprovals1.lblCertApprovalsAHJ.Width,
                                                                           uctrlNFPACertificationApprovals1.lblCertApprovalsAHJ.Height);

            // The printed-name and signed labels and their text boxes each move down 5 pixels with
            // their sizes kept. This opens a gap below the two-line statement while the group as a
            // whole sits 17 pixels higher.
            uctrlNFPACertificationApprovals1.lblPrintedNameCertApprovalsAHJ.SetBounds(uctrlNFPACertificationApprovals1.lblPrintedNameCertApprovalsAHJ.Location.X, uctrlNFPACertificationApprovals1.lblPrintedNameCertApprovalsAHJ.Location.Y + 5,
                                                                                      uctrlNFPACertificationApprovals1.lblPrintedNameCertApprovalsAHJ.Width, uctrlNFPACertificationApprovals1.lblPrintedNameCertApprovalsAHJ.Height);
            uctrlNFPACertificationApprovals1.lblSignedCertApprovalsAHJ.SetBounds(uctrlNFPACertificationApprovals1.lblSignedCertApprovalsAHJ.Location.X, uctrlNFPACertificationApprovals1.lblSignedCertApprovalsAHJ.Location.Y + 5, uctrlNFPACertificationApprovals1.lblSignedCertApprovalsAHJ.Width,
                                                                                uctrlNFPACertificationApprovals1.lblSignedCertApprovalsAHJ.Height);
            // The signed text box moves down 5, matching its label.
            uctrlNFPACertificationApprovals1.txtSignedCertApprovalsAHJ.SetBounds(uctrlNFPACertificationApprovals1.txtSignedCertApprovalsAHJ.Location.X, uctrlNFPACertificationApprovals1.txtSignedCertApprovalsAHJ.Location.Y + 5, uctrlNFPACertificationApprovals1.txtSignedCertApprovalsAHJ.Width,
                                                                                 uctrlNFPACertificationApprovals1.txtSignedCertApprovalsAHJ.Height);
            // The printed-name text box moves down 5, the last adjustment. Like every step before
            // it, the move is relative, so it adds up if the method runs again.
            uctrlNFPACertificationApprovals1.txtPrintedNameCertApprovalsAHJ.SetBounds(uctrlNFPACertificationApprovals1.txtPrintedNameCertApprovalsAHJ.Location.X, uctrlNFPACertificationApprovals1.txtPrintedNameCertApprovalsAHJ.Location.Y + 5, uctrlNFPACertificationApprovals1.txtPrintedNameCertApprovalsAHJ.Width,
                                            uctrlNFPACertificationApprovals1.txtPrintedNameCertApprovalsAHJ.Height);
        }//fnNFPAROCAlignment
	}
}
