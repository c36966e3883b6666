/*
 * Fits the SystemInformation form to the primary screen by comparing its width and height with a
 * 1024x768 layout and choosing one of four branches. Below that size, every top-level control is
 * scaled with Control.Scale and given a smaller font, and each embedded user control then adjusts
 * itself through its own ResolutionHelper. Wider screens no taller than 768 are scaled against
 * 1480x900, after which many report fields are nudged by fixed pixel offsets. At exactly 1024x768
 * either every user control gets scroll bars or the report sections' own helpers run, and screens
 * larger in both directions but at most 1152 wide only narrow each report section by 106 pixels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;


namespace Honeywell.Zenvefen.PKPlus.GUI 
{
	public partial class SystemInformation : System.Windows.Forms.Form
	{
        /// <summary>
        /// Reads the primary screen bounds again each time it needs them, returns nothing, and
        /// works only by changing bounds, fonts, captions and scroll settings on controls that
        /// already exist. It passes the font and size factor it computes to the embedded user
        /// controls' own ResolutionHelper methods, in a fixed order within each branch. Every
        /// adjustment is relative to the control's current bounds, so the result depends on the
        /// layout being the designer one when the method starts.
        /// </summary>
        private void ResolutionHelper()
        {
            // Width and height multipliers handed to Control.Scale and to the user controls'
            // helpers. The branch taken when boolCheckDpi is true and the 1152-wide branch never
            // read it, so it is only assigned in the branches that scale.
            SizeF objSizeF;

            // One Font object is created per branch and the same instance is assigned to every
            // control that takes the form font. All of them therefore show the same face and size,
            // Microsoft Sans Serif at 8.25 points multiplied by a width ratio.
            Font objFont;
            // Both ratios compare the primary screen with a 1024x768 base layout, and the branches
            // below are chosen only by these two ratios. For example, 800x600 gives 0.78125 and
            // 0.78125, and exactly 1024x768 gives 1 and 1.
            float strWidth = Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1024;
            // Convert.ToSingle makes the division floating point, so 800/1024 gives 0.78125 rather
            // than the integer 0. The pair selects a branch: both below 1 (800x600), width above 1
            // with height at most 1 (1366x768 or 1600x768), both exactly 1 (1024x768), or both
            // above 1 with width at most 1.125 (1152x864). Any other pair, such as 1024x600,
            // 1000x800, 1280x1024 or 1920x1080, matches no branch and the form keeps its designer
            // layout.
            float strHeight = Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height ) / 768;
            //800-600,1024-768,1280-1024
            if ((strWidth < 1) && (strHeight<1))
            {

                // Width is scaled against 1024, but height is scaled against 772 rather than 768,
                // so controls shrink slightly more vertically. For 800x600 this gives 0.78125 and
                // about 0.777.
                float width = Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1024;
                // At 640x480 this pair would be 0.625 wide and about 0.622 high (480/772), so the
                // same 772 base keeps the vertical factor just below the horizontal one at every
                // resolution in this branch.
                objSizeF = new SizeF(width, Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height) / 772);
                // The font shrinks by the width ratio only. For 800 pixels, 8.25 x 0.78125 is
                // about 6.45 points.
                objFont = new Font("Microsoft Sans Serif", 8.25F * (Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1024));
                

                {
                    // Control.Scale multiplies both location and size, so each control must be
                    // scaled exactly once per call. Running this method a second time compounds
                    // the factor.
                    foreach (Control cntrl in this.Controls)
                    {
                        // Scale multiplies location and size and does the same to the control's
                        // children, so containers bring their contents along in this single pass.
                        // At 800x600, a control at (100, 50) sized 200x20 ends up at about (78,
                        // 39) sized 156x16.
                        cntrl.Scale(objSizeF);
                        // The font is assigned after scaling so that text follows the new size.
                        // Every top-level control, including each user control, gets the same Font
                        // instance.
                        cntrl.Font = objFont;
                    }
                    // The panel's children get the font in their own pass here. The top-level
                    // pass above already scaled them with the panel.
                    foreach (Control cntrl in this.pnlCustomerInfo.Controls)
                    {
                        // Children that have their own Font set do not inherit the panel's font,
                        // so this direct assignment is what reaches them. No Scale call is made
                        // here, which keeps these children at the size the panel's scaling gave
                        // them.
                        cntrl.Font = objFont;
                    }
                    // Each user control adjusts its own inner layout. Some take the shared font
                    // and size factor, while the others work from their own state.
                    uctrlPrimaryCentralStation1.ResolutionHelper();
                    // These helpers run after every top-level control has been scaled and given
                    // objFont, so whatever they adjust starts from the scaled bounds. Moving these
                    // calls before the loop would let Scale multiply their adjustments as well.
                    // The argument list differs per control: some take nothing, some only the
                    // font, some the font and the factor.
                    uctrlSecondaryCentralStation1.ResolutionHelper(objFont);
                    // uctrlCentralStation1 takes no arguments here, and in the 1024x768 scroll-bar
                    // path its height and width become the size given to every other top-level
                    // user control.
                    uctrlCentralStation1.ResolutionHelper();
                    uctrlRelaysZones1.ResolutionHelper();
                    // The four NAC controls are adjusted one after another with no arguments, so
                    // any font or size they use comes from their own state after the loop above.
                    uctrlNAC11.ResolutionHelper();
                    uctrlNAC21.ResolutionHelper();
                    uctrlNAC31.ResolutionHelper();
                    uctrlNAC41.ResolutionHelper();
                    // uctrlSystemSettings1 takes no arguments, like the relay and NAC controls
                    // before it.
                    uctrlSystemSettings1.ResolutionHelper();
                    // uctrlDetectors1 receives objSizeF while it still holds the 1024/772 form
                    // factor, since objSizeF is only reassigned later in the NFPA region. At
                    // 800x600 that is 0.78125 by about 0.777.
                    uctrlDetectors1.ResolutionHelper(objFont, objSizeF);
                    uctrlModules1.ResolutionHelper();
                    // uctrlAnnBusCap1 gets the same font and form factor as uctrlDetectors1, so
                    // both match the scaling just applied to the rest of the form.
                    uctrlAnnBusCap1.ResolutionHelper(objFont, objSizeF);
                    // The primary and secondary ANN bus cap controls are adjusted in this branch
                    // only; the wider-screen branch does not call either of them.
                    uctrlprimaryANNBUSCap1.ResolutionHelper();
                    uctrlSecondaryANNBusCap1.ResolutionHelper();

                    // The troubleshooting and both simulation controls take only the shared font,
                    // which at 800 pixels is about 6.45 points.
                    uctrlTroubleshootData1.ResolutionHelper(objFont);
                    uctrlSimulationTabular1.ResolutionHelper(objFont);
                    uctrlSimulationGraphical1.ResolutionHelper(objFont);
                    // uctrlHistory1 is the last helper call, and it runs before the buttons are
                    // lifted and the help area is moved.
                    uctrlHistory1.ResolutionHelper();
                    // The fixed 5-pixel upward shift is applied after scaling, so it stays 5
                    // pixels whatever the resolution.
                    btnSaveasTemplate.SetBounds(btnSaveasTemplate.Location.X, btnSaveasTemplate.Location.Y - 5, btnSaveasTemplate.Width, btnSaveasTemplate.Height);
                    // The database button gets the same 5-pixel lift as the template button, so
                    // the two keep their scaled spacing.
                    btnSaveToDatabase.SetBounds(btnSaveToDatabase.Location.X, btnSaveToDatabase.Location.Y - 5, btnSaveToDatabase.Width, btnSaveToDatabase.Height);
                    // The return button is lifted by the same 5 pixels, keeping all three action
                    // buttons aligned with one another.
                    this.ReturntoMainScreen.SetBounds(this.ReturntoMainScreen.Location.X, this.ReturntoMainScreen.Location.Y-5, this.ReturntoMainScreen.Width, this.ReturntoMainScreen.Height);
                    // Scrollable lets the tree view show scroll bars when the scaled-down control
                    // can no longer show every node.
                    this.treeView1.Scrollable = true;


                    // Rescaling ContextHelp
                    button3.SetBounds(button3.Location.X, button3.Location.Y + 25, button3.Width, button3.Height);
                    // The help text box moves down 25 pixels together with button3 and then loses
                    // 33 pixels of height. This keeps its bottom edge 8 pixels higher than it was
                    // after scaling.
                    txtContextHelp.SetBounds(txtContextHelp.Location.X, txtContextHelp.Location.Y + 25, txtContextHelp.Width, txtContextHelp.Height);
                    // Height is reduced in a separate step after SetBounds. For a box at Y 300
                    // with height 200 after scaling, it ends at Y 325 with height 167, so its
                    // bottom edge sits at 492 instead of 500.
                    txtContextHelp.Height = txtContextHelp.Height - 33;

                    #region NFPA
                    // The report sections use a separate factor based on 1030x600. For 800x600
                    // that is about 0.777 wide and exactly 1.0 high, so these sections shrink
                    // horizontally only. objSizeF is reused from here on, which means any later
                    // call that expects the form factor would get this one instead.
                    float nfpaWidth = Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1030;
                    // At 640x480 this report factor would be about 0.621 wide and 0.8 high, while
                    // the form factor used above would be 0.625 by about 0.622, so the report
                    // sections shrink less in height than the rest of the form.
                    objSizeF = new SizeF(nfpaWidth, Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height) / 600);
                    // Protected Site Info
                    this.uctrlNFPAProtectedSiteInfn1.Scale(objSizeF);

                    //Fire Alarm Syste Info
                    this.uctrlNFPAFireAlarmSystemInfn1.Scale(objSizeF);

                    //Type of Fire Alarm Syste Service
                    this.uctrlNFPATypeOfFireAlarmSystemService1.Scale(objSizeF);

                    // System Software
                    this.uctrlNFPASystemSoftware1.Scale(objSizeF);

                    //SLC AUtomatic
                    this.uctrlNFPASLCAutomaticInitiatingDevices1.Scale(objSizeF);

                    //SINGLAS Signal Initiatin
                    this.uctrlNFPASupervisorySignalInitiating1.Scale(objSizeF);

                    //ANNUNCIATOR
                    this.uctrlNFPAAnnunciators1.Scale(objSizeF);

                    //Alarm Notification
                    this.uctrlNFPAAlarmNotificationDevicesandCircuits1.Scale(objSizeF);

                    //SYSTEM POWER SUPPLY
                    this.uctrlNFPASystemPowerSupply1.Scale(objSizeF);

                    //Record of SYSTEM INSTALLTION
                    this.uctrlNFPARecordOfSystemInstllnOprn1.Scale(objSizeF);

                    //SYSTEM CERTIFICATIONS
                    this.uctrlNFPACertificationApprovals1.Scale(objSizeF);
                    // This call runs after the protected-site, system and certification sections
                    // are scaled, and before the inspection and test sections. It receives the
                    // small form font, not the report factor.
                    fnNFPAROCAlignment(objFont);

                    //GENERAL DETAILS
                    this.uctrlNFPAITGeneralDetails1.Scale(objSizeF);

                    //TYPE TRANSMISSION
                    this.uctrlNFPAITTypeTransmission1.Scale(objSizeF);

                    //ALARm INITIATING
                    this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.Scale(objSizeF);

                    //ALARm NOTIFICATION
                    this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.Scale(objSizeF);

                    //Supervisory Signal initiating
                    this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.Scale(objSizeF);

                    //System Power Supply
                    this.uctrlNFPAITSystemPowerSupplies1.Scale(objSizeF);

                    //System Tests and Inspection
                    this.uctrlNFPAITSystemTestsInspection1.Scale(objSizeF);

                    //Notification
                    this.uctrlNFPAITNotificationPriorToAnyTesting1.Scale(objSizeF);

                    //Notification
                    this.uctrlNFPAITNotificationsApprovals1.Scale(objSizeF);

                    //Secondary Power 
                    this.uctrlNFPAITSecondaryPower1.Scale(objSizeF);

                    //Combination Systems
                    this.uctrlNFPAITCombinationSystems1.Scale(objSizeF);

                    //Emergency Communication System
                    this.uctrlNFPAITEmergencyCommnSystem1.Scale(objSizeF);

                    //Supervising Monitoring Station
                    this.uctrlNFPAITSupervisingStstionMonitoring1.Scale(objSizeF);

                    //Upload Information
                    this.uctrlNFAPITUploadInformation1.Scale(objSizeF);

                    //Alignment settinf for ITM report
                    fnNFPAITAlignment(objFont);
                    #endregion //NFPAALIGNMENT End
                }
            }
            else if ((strWidth > 1) && (strHeight <= 1))
            {
                // Handling for 1366 resolution 

                {
                    // The form is scaled against a 1480x900 base instead. For 1280x720 this gives
                    // about 0.865 and 0.8.
                    objSizeF = new SizeF(Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1480, Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height) / 900);
                    // For 1280 pixels, 8.25 x 1280 / 1480 is about 7.14 points.
                    objFont = new Font("Microsoft Sans Serif", 8.25F * (Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1480));
                    {
                        // At 1366x768 the form factor is about 0.923 by 0.853 and the font about
                        // 7.61 points. At 1600x768 it is about 1.081 by 0.853, so in this branch
                        // the form can grow in width while it shrinks in height.
                        foreach (Control cntrl in this.Controls)
                        {
                            // Scale comes before the font, as in the smaller-screen branch, with
                            // one pass over the top-level controls.
                            cntrl.Scale(objSizeF);
                            // Each top-level control receives the 1480-based font; the customer
                            // panel's children are overwritten with a smaller one shortly after.
                            cntrl.Font = objFont;
                        }
                        // Unlike the smaller-screen branch, this pass calls Scale on each of the
                        // panel's children as well as setting the font.
                        foreach (Control cntrl in this.pnlCustomerInfo.Controls)
                        {
                            // Scale is applied to each direct child of pnlCustomerInfo with the
                            // same 1480x900 factor used for the top-level controls.
                            cntrl.Scale(objSizeF);
                            // This font is replaced two steps later, so it only matters for the
                            // time between the two loops.
                            cntrl.Font = objFont;
                        }
                        // The customer panel gets an even smaller font, 6.8 x width / 1480, which
                        // is about 5.88 points at 1280. This pass overwrites the font the loop
                        // above just set on those children.
                        Font objFontCustInfoPanel = new Font("Microsoft Sans Serif", 6.8F * (Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1480));
                        // Setting the panel's own Font means children that inherit the panel's
                        // font also show the smaller size, not only the ones touched in the loop
                        // below.
                        this.pnlCustomerInfo.Font = objFontCustInfoPanel;
                        foreach (Control cntrl in this.pnlCustomerInfo.Controls)
                        {
                            cntrl.Font = objFontCustInfoPanel;
                        }

                        // button3 is 3 pixels taller here than in the smaller-screen branch.
                        this.button3.Height = this.button3.Height + 3;
                        // This list of helpers matches the smaller-screen branch, minus the two
                        // ANN bus cap controls, and runs after the scaling and font passes above.
                        uctrlPrimaryCentralStation1.ResolutionHelper();
                        // uctrlSecondaryCentralStation1 gets the 1480-based font, about 7.14
                        // points at 1280 and 7.61 at 1366.
                        uctrlSecondaryCentralStation1.ResolutionHelper(objFont);
                        uctrlCentralStation1.ResolutionHelper();
                        uctrlRelaysZones1.ResolutionHelper();
                        uctrlNAC11.ResolutionHelper();
                        uctrlNAC21.ResolutionHelper();
                        uctrlNAC31.ResolutionHelper();
                        uctrlNAC41.ResolutionHelper();
                        uctrlSystemSettings1.ResolutionHelper();
                        // Here uctrlDetectors1 and uctrlAnnBusCap1 receive the 1480x900 form
                        // factor, for example about 0.923 by 0.853 at 1366x768, because objSizeF
                        // is reassigned only in the NFPA region below.
                        uctrlDetectors1.ResolutionHelper(objFont, objSizeF);
                        uctrlModules1.ResolutionHelper();
                        uctrlAnnBusCap1.ResolutionHelper(objFont, objSizeF);

                        // The troubleshooting and simulation controls take the same shared
                        // 1480-based font as the form's top-level controls.
                        uctrlTroubleshootData1.ResolutionHelper(objFont);
                        uctrlSimulationTabular1.ResolutionHelper(objFont);
                        uctrlSimulationGraphical1.ResolutionHelper(objFont);
                        uctrlHistory1.ResolutionHelper();
                        // The same fixed 5-pixel lift as in the smaller-screen branch, applied to
                        // bounds that were scaled by the 1480x900 factor.
                        btnSaveasTemplate.SetBounds(btnSaveasTemplate.Location.X, btnSaveasTemplate.Location.Y - 5, btnSaveasTemplate.Width, btnSaveasTemplate.Height);
                        btnSaveToDatabase.SetBounds(btnSaveToDatabase.Location.X, btnSaveToDatabase.Location.Y - 5, btnSaveToDatabase.Width, btnSaveToDatabase.Height);
                        this.ReturntoMainScreen.SetBounds(this.ReturntoMainScreen.Location.X, this.ReturntoMainScreen.Location.Y - 5, this.ReturntoMainScreen.Width, this.ReturntoMainScreen.Height);
                        // Scrollable is set here as well, so the tree view can show scroll bars at
                        // this size too.
                        this.treeView1.Scrollable = true;


                        // Rescaling ContextHelp
                        button3.SetBounds(button3.Location.X, button3.Location.Y + 25, button3.Width, button3.Height);
                        // As in the smaller-screen branch, the help box follows button3 25 pixels
                        // down. button3 was made 3 pixels taller just before this, so relative to
                        // their scaled positions its bottom edge ends 3 pixels closer to the box.
                        txtContextHelp.SetBounds(txtContextHelp.Location.X, txtContextHelp.Location.Y + 25, txtContextHelp.Width, txtContextHelp.Height);
                        // The same 33-pixel height cut as the smaller-screen branch, taken from
                        // the height produced by the 1480x900 scaling.
                        txtContextHelp.Height = txtContextHelp.Height - 33;

                        #region NFPA
                             // The report factor is the same 1030x600 base as the smaller-screen
                             // branch. At 1280x720 this is about 1.243 wide and 1.2 high, so the
                             // report sections grow while the form itself shrinks.
                             objSizeF = new SizeF(Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1030, Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height) / 600);
                        // Protected Site Info
                        this.uctrlNFPAProtectedSiteInfn1.Scale(objSizeF);

                        //Fire Alarm Syste Info
                        this.uctrlNFPAFireAlarmSystemInfn1.Scale(objSizeF);

                        //Type of Fire Alarm Syste Service
                        this.uctrlNFPATypeOfFireAlarmSystemService1.Scale(objSizeF);

                        // System Software
                        this.uctrlNFPASystemSoftware1.Scale(objSizeF);

                        //SLC AUtomatic
                        this.uctrlNFPASLCAutomaticInitiatingDevices1.Scale(objSizeF);

                        //SINGLAS Signal Initiatin
                        this.uctrlNFPASupervisorySignalInitiating1.Scale(objSizeF);

                        //ANNUNCIATOR
                        this.uctrlNFPAAnnunciators1.Scale(objSizeF);

                        //Alarm Notification
                        this.uctrlNFPAAlarmNotificationDevicesandCircuits1.Scale(objSizeF);

                        //SYSTEM POWER SUPPLY
                        this.uctrlNFPASystemPowerSupply1.Scale(objSizeF);

                        //Record of SYSTEM INSTALLTION
                        this.uctrlNFPARecordOfSystemInstllnOprn1.Scale(objSizeF);

                        //SYSTEM CERTIFICATIONS
                        this.uctrlNFPACertificationApprovals1.Scale(objSizeF);

 
                        #region NFPA FIRE ALARM PROTECTED SITE INFORMATION
                        // Every SetBounds from here on adds fixed pixel offsets to positions that
                        // have already been scaled. The offsets therefore assume this scaling has
                        // just run, and they do not grow or shrink with the screen.
                        uctrlNFPAProtectedSiteInfn1.txtDescriptionOfProperty.SetBounds(uctrlNFPAProtectedSiteInfn1.txtDescriptionOfProperty.Location.X + 4, uctrlNFPAProtectedSiteInfn1.txtDescriptionOfProperty.Location.Y, uctrlNFPAProtectedSiteInfn1.txtDescriptionOfProperty.Width - 4, uctrlNFPAProtectedSiteInfn1.txtDescriptionOfProperty.Height);
                        // Moves right by 20 and narrows by 20, so the right edge stays where Scale
                        // put it and only the left edge moves away from the label. Most pairs of
                        // +n on X and -n on width in this region follow that rule.
                        uctrlNFPAProtectedSiteInfn1.txtNameOfPropertyRep.SetBounds(uctrlNFPAProtectedSiteInfn1.txtNameOfPropertyRep.Location.X + 20, uctrlNFPAProtectedSiteInfn1.txtNameOfPropertyRep.Location.Y, uctrlNFPAProtectedSiteInfn1.txtNameOfPropertyRep.Width - 20, uctrlNFPAProtectedSiteInfn1.txtNameOfPropertyRep.Height); 
                        #endregion

                        #region FIRE ALARM SYSTEMN INFORMATION
                        // For a box scaled to X 400 and width 300, this gives X 420 and width 280,
                        // with the right edge still at 700.
                        uctrlNFPAFireAlarmSystemInfn1.txtLocationAsBuiltDrawings.SetBounds(uctrlNFPAFireAlarmSystemInfn1.txtLocationAsBuiltDrawings.Location.X + 20, uctrlNFPAFireAlarmSystemInfn1.txtLocationAsBuiltDrawings.Location.Y, uctrlNFPAFireAlarmSystemInfn1.txtLocationAsBuiltDrawings.Width - 20, uctrlNFPAFireAlarmSystemInfn1.txtLocationAsBuiltDrawings.Height);
                        uctrlNFPAFireAlarmSystemInfn1.txtLocationHistoricalReports.SetBounds(uctrlNFPAFireAlarmSystemInfn1.txtLocationHistoricalReports.Location.X + 20, uctrlNFPAFireAlarmSystemInfn1.txtLocationHistoricalReports.Location.Y, uctrlNFPAFireAlarmSystemInfn1.txtLocationHistoricalReports.Width - 20, uctrlNFPAFireAlarmSystemInfn1.txtLocationHistoricalReports.Height);
                        // This box moves 24 instead of 20, so its left edge ends 4 pixels further
                        // right than the two boxes above while its right edge stays fixed.
                        uctrlNFPAFireAlarmSystemInfn1.txtLocationSystemOperationManuals.SetBounds(uctrlNFPAFireAlarmSystemInfn1.txtLocationSystemOperationManuals.Location.X + 24, uctrlNFPAFireAlarmSystemInfn1.txtLocationSystemOperationManuals.Location.Y, uctrlNFPAFireAlarmSystemInfn1.txtLocationSystemOperationManuals.Width - 24, uctrlNFPAFireAlarmSystemInfn1.txtLocationSystemOperationManuals.Height);
                        // The label text is split over two lines so that the scaled font fits. The
                        // date picker below moves 7 pixels down to line up with the second line.
                        uctrlNFPAFireAlarmSystemInfn1.label4.Text = "A contract for test and inspection in accordance with NFPA " + Environment.NewLine + "standards is in effect as of :";
                        // The picker also widens by 35 while its X stays put, so its right edge
                        // moves 35 pixels right.
                        uctrlNFPAFireAlarmSystemInfn1.dtContractforTestInspectionEffectDate.SetBounds(uctrlNFPAFireAlarmSystemInfn1.dtContractforTestInspectionEffectDate.Location.X, uctrlNFPAFireAlarmSystemInfn1.dtContractforTestInspectionEffectDate.Location.Y + 7, uctrlNFPAFireAlarmSystemInfn1.dtContractforTestInspectionEffectDate.Width + 35, uctrlNFPAFireAlarmSystemInfn1.dtContractforTestInspectionEffectDate.Height);
                        // The contract number box moves right 15 and narrows 15, so its right edge
                        // is unchanged.
                        uctrlNFPAFireAlarmSystemInfn1.txtContractNumber.SetBounds(uctrlNFPAFireAlarmSystemInfn1.txtContractNumber.Location.X + 15, uctrlNFPAFireAlarmSystemInfn1.txtContractNumber.Location.Y, uctrlNFPAFireAlarmSystemInfn1.txtContractNumber.Width - 15, uctrlNFPAFireAlarmSystemInfn1.txtContractNumber.Height);
                        // The routine inspections box gets the same 15-pixel move and cut as the
                        // contract number box.
                        uctrlNFPAFireAlarmSystemInfn1.txtroutineInspections.SetBounds(uctrlNFPAFireAlarmSystemInfn1.txtroutineInspections.Location.X + 15, uctrlNFPAFireAlarmSystemInfn1.txtroutineInspections.Location.Y, uctrlNFPAFireAlarmSystemInfn1.txtroutineInspections.Width - 15, uctrlNFPAFireAlarmSystemInfn1.txtroutineInspections.Height);
                        #endregion

                        #region TYPE OF FIRE ALARM SYSYEM SERVICE X COORDINATES
                        // Moves 4 right and 4 down. The width shrinks by 4, so the right edge
                        // stays fixed, but the height is unchanged, so the bottom edge also drops
                        // 4 pixels.
                        uctrlNFPATypeOfFireAlarmSystemService1.txtAlarmsRetransmissionOrg.SetBounds(uctrlNFPATypeOfFireAlarmSystemService1.txtAlarmsRetransmissionOrg.Location.X + 4, uctrlNFPATypeOfFireAlarmSystemService1.txtAlarmsRetransmissionOrg.Location.Y + 4, uctrlNFPATypeOfFireAlarmSystemService1.txtAlarmsRetransmissionOrg.Width - 4, uctrlNFPATypeOfFireAlarmSystemService1.txtAlarmsRetransmissionOrg.Height);



                        // This check box caption wraps onto two lines. Its SetBounds passes back
                        // its current bounds unchanged.
                        uctrlNFPATypeOfFireAlarmSystemService1.chkDigiAlarmCommunicator.Text = "Digital alarm" + Environment.NewLine + "communicator";

                        uctrlNFPATypeOfFireAlarmSystemService1.chkDigiAlarmCommunicator.SetBounds(uctrlNFPATypeOfFireAlarmSystemService1.chkDigiAlarmCommunicator.Location.X, uctrlNFPATypeOfFireAlarmSystemService1.chkDigiAlarmCommunicator.Location.Y, uctrlNFPATypeOfFireAlarmSystemService1.chkDigiAlarmCommunicator.Width, uctrlNFPATypeOfFireAlarmSystemService1.chkDigiAlarmCommunicator.Height);

                        // The multiplex check box moves 4 pixels left with no change in size.
                        uctrlNFPATypeOfFireAlarmSystemService1.chkMultiplex.SetBounds(uctrlNFPATypeOfFireAlarmSystemService1.chkMultiplex.Location.X -4 , uctrlNFPATypeOfFireAlarmSystemService1.chkMultiplex.Location.Y, uctrlNFPATypeOfFireAlarmSystemService1.chkMultiplex.Width, uctrlNFPATypeOfFireAlarmSystemService1.chkMultiplex.Height);
                      
                        // This box moves 3 right without narrowing, so its right edge also moves 3
                        // pixels.
                        uctrlNFPATypeOfFireAlarmSystemService1.txtSupervisoryOrg.SetBounds(uctrlNFPATypeOfFireAlarmSystemService1.txtSupervisoryOrg.Location.X + 3, uctrlNFPATypeOfFireAlarmSystemService1.txtSupervisoryOrg.Location.Y, uctrlNFPATypeOfFireAlarmSystemService1.txtSupervisoryOrg.Width, uctrlNFPATypeOfFireAlarmSystemService1.txtSupervisoryOrg.Height);
                        #endregion

                        #region NFPA SYSTEM SOFTWARE X COORDINATES

                        // The OS revision box moves 45 right and keeps its width, so its right
                        // edge moves 45 as well.
                        uctrlNFPASystemSoftware1.txtOSRevisionLevel.SetBounds(uctrlNFPASystemSoftware1.txtOSRevisionLevel.Location.X + 45, uctrlNFPASystemSoftware1.txtOSRevisionLevel.Location.Y, uctrlNFPASystemSoftware1.txtOSRevisionLevel.Width, uctrlNFPASystemSoftware1.txtOSRevisionLevel.Height);
                        // This label takes the form font, about 7.14 points at 1280 wide, instead
                        // of the font it had after scaling.
                        uctrlNFPASystemSoftware1.lblContractedTestingCompany.Font = objFont;
                        // The date picker both moves 45 right and widens by 45, so its right edge
                        // ends 90 pixels further right.
                        uctrlNFPASystemSoftware1.dtTimeSiteSpecificSoftwareRevDate.SetBounds(uctrlNFPASystemSoftware1.dtTimeSiteSpecificSoftwareRevDate.Location.X + 45, uctrlNFPASystemSoftware1.dtTimeSiteSpecificSoftwareRevDate.Location.Y, uctrlNFPASystemSoftware1.dtTimeSiteSpecificSoftwareRevDate.Width + 45, uctrlNFPASystemSoftware1.dtTimeSiteSpecificSoftwareRevDate.Height);
                        // The completed-by box moves 45 right without narrowing, matching the
                        // revision level box above it.
                        uctrlNFPASystemSoftware1.txtTimeRevisionCompletedBy.SetBounds(uctrlNFPASystemSoftware1.txtTimeRevisionCompletedBy.Location.X + 45, uctrlNFPASystemSoftware1.txtTimeRevisionCompletedBy.Location.Y, uctrlNFPASystemSoftware1.txtTimeRevisionCompletedBy.Width, uctrlNFPASystemSoftware1.txtTimeRevisionCompletedBy.Height); 
                        #endregion

                        #region NFPA SYSTEM AUTOMATIC INITIATING DEVICES REPORT
                        // Only labels inside the group box move, 8 pixels to the left. Text boxes
                        // and check boxes keep their positions.
                        foreach (Control ctrl in this.uctrlNFPASLCAutomaticInitiatingDevices1.gpxSLC.Controls)
                        {
                            // The type test also matches subclasses of Label such as LinkLabel, so
                            // those move 8 pixels left too.
                            if (ctrl is Label)
                                ctrl.SetBounds(ctrl.Location.X - 8, ctrl.Location.Y, ctrl.Width, ctrl.Height);
                        }
                        // The alarm-initiating group gets the same 8-pixel label shift as the SLC
                        // group.
                        foreach (Control ctrl in this.uctrlNFPASLCAutomaticInitiatingDevices1.gpxAlrmInitiating.Controls)
                        {
                            if (ctrl is Label)
                                ctrl.SetBounds(ctrl.Location.X - 8, ctrl.Location.Y, ctrl.Width, ctrl.Height);
                        }


                        // The heat detector count moves 27 right without narrowing, so its right
                        // edge moves 27 as well.
                        uctrlNFPASLCAutomaticInitiatingDevices1.txtlNumHeatDetectors.SetBounds(uctrlNFPASLCAutomaticInitiatingDevices1.txtlNumHeatDetectors.Location.X + 27, uctrlNFPASLCAutomaticInitiatingDevices1.txtlNumHeatDetectors.Location.Y, uctrlNFPASLCAutomaticInitiatingDevices1.txtlNumHeatDetectors.Width, uctrlNFPASLCAutomaticInitiatingDevices1.txtlNumHeatDetectors.Height);
                        // The waterflow count moves only 10, so it no longer lines up with the
                        // heat detector box above.
                        uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfWaterflowDetectors.SetBounds(uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfWaterflowDetectors.Location.X + 10, uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfWaterflowDetectors.Location.Y, uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfWaterflowDetectors.Width, uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfWaterflowDetectors.Height);
                        // Alarm verification moves 28, one pixel further than the heat detector
                        // box.
                        uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfDevicesAlarmVerification.SetBounds(uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfDevicesAlarmVerification.Location.X + 28, uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfDevicesAlarmVerification.Location.Y, uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfDevicesAlarmVerification.Width, uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfDevicesAlarmVerification.Height);
                        // This text box moves right by 6 but narrows by 7, so its right edge ends
                        // 1 pixel further left.
                        uctrlNFPASLCAutomaticInitiatingDevices1.txtSeconds.SetBounds(uctrlNFPASLCAutomaticInitiatingDevices1.txtSeconds.Location.X  + 6, uctrlNFPASLCAutomaticInitiatingDevices1.txtSeconds.Location.Y, uctrlNFPASLCAutomaticInitiatingDevices1.txtSeconds.Width -7, uctrlNFPASLCAutomaticInitiatingDevices1.txtSeconds.Height); 
                        #endregion

                        #region NFPA SUPERVISORY SIGNAL INITIATING DEVICES REPORT
                        // The low-fuel check box moves 12 right with no change in size.
                        uctrlNFPASupervisorySignalInitiating1.chkLowFuel.SetBounds(uctrlNFPASupervisorySignalInitiating1.chkLowFuel.Location.X + 12, uctrlNFPASupervisorySignalInitiating1.chkLowFuel.Location.Y, uctrlNFPASupervisorySignalInitiating1.chkLowFuel.Width, uctrlNFPASupervisorySignalInitiating1.chkLowFuel.Height);
                        // The supervisory switch count moves 24 right and keeps its width.
                        uctrlNFPASupervisorySignalInitiating1.txtNumOfSupervisorySwitches.SetBounds(uctrlNFPASupervisorySignalInitiating1.txtNumOfSupervisorySwitches.Location.X + 24, uctrlNFPASupervisorySignalInitiating1.txtNumOfSupervisorySwitches.Location.Y, uctrlNFPASupervisorySignalInitiating1.txtNumOfSupervisorySwitches.Width, uctrlNFPASupervisorySignalInitiating1.txtNumOfSupervisorySwitches.Height);

                        // Only the caption is changed; the check box keeps the bounds that Scale
                        // gave it.
                        uctrlNFPASupervisorySignalInitiating1.chkEngineControlPanelEngineDrivenGenerator.Text = "Engine or control" + Environment.NewLine + "panel trouble";

                        // The not-applicable check box moves 15 right.
                        uctrlNFPASupervisorySignalInitiating1.chkNotApplbleEngineDrivenGenerator.SetBounds(uctrlNFPASupervisorySignalInitiating1.chkNotApplbleEngineDrivenGenerator.Location.X + 15, uctrlNFPASupervisorySignalInitiating1.chkNotApplbleEngineDrivenGenerator.Location.Y, uctrlNFPASupervisorySignalInitiating1.chkNotApplbleEngineDrivenGenerator.Width, uctrlNFPASupervisorySignalInitiating1.chkNotApplbleEngineDrivenGenerator.Height);
                        #endregion

                        #region NFPA ALARM NOTIFICATION DEVICES AND CIRCUITS
                        // Only text boxes are moved inside these group boxes. Their labels stay
                        // where they are.
                        foreach (Control ctrl in uctrlNFPAAlarmNotificationDevicesandCircuits1.gbxEmergencyVoiceAlarmService.Controls)
                        {
                            // The type test matches TextBox and its subclasses; a MaskedTextBox or
                            // RichTextBox derives from TextBoxBase rather than TextBox and would
                            // not move.
                            if (ctrl is TextBox)
                                ctrl.SetBounds(ctrl.Location.X + 45, ctrl.Location.Y, ctrl.Width, ctrl.Height);
                        }
                        // The telephone jacks group gets the same 45-pixel move for its text
                        // boxes, keeping their widths.
                        foreach (Control ctrl in uctrlNFPAAlarmNotificationDevicesandCircuits1.gbxTelephoneJacks.Controls)
                        {
                            if (ctrl is TextBox)
                                ctrl.SetBounds(ctrl.Location.X + 45, ctrl.Location.Y, ctrl.Width, ctrl.Height);
                        }
                        foreach (Control ctrl in uctrlNFPAAlarmNotificationDevicesandCircuits1.gbxNNAI.Controls)
                        {
                            // In this group the text boxes also narrow by 25, so their right edges
                            // stay where Scale put them.
                            if (ctrl is TextBox)
                                ctrl.SetBounds(ctrl.Location.X + 25, ctrl.Location.Y, ctrl.Width - 25, ctrl.Height);
                        }
                        // The offset starts at -15 and falls by 3 for every child in the
                        // collection, whether or not that child is a check box. The child at index
                        // n therefore shifts left by 15 + 3n pixels. For example, the child at
                        // index 2 shifts by 21 pixels if it is a check box. This depends on the
                        // order of the Controls collection.
                        int diffY = 0;
                        foreach (Control ctrl in uctrlNFPAAlarmNotificationDevicesandCircuits1.gpxTypeOfTelephoneSysInstalled.Controls)
                        {
                            // With four children where only indexes 1 and 3 are check boxes, those
                            // two shift left by 18 and 24 pixels, and the children at indexes 0
                            // and 2 do not move.
                            if (ctrl is CheckBox)
                                ctrl.SetBounds(ctrl.Location.X - 15 + diffY, ctrl.Location.Y, ctrl.Width, ctrl.Height);
                            diffY -= 3;
                        }

                        // Smoke control moves 30 right. This has to happen before chkOtherECFA
                        // below, because that line copies the already moved X.
                        uctrlNFPAAlarmNotificationDevicesandCircuits1.chkSmokeMgmtSmokeControl.SetBounds(uctrlNFPAAlarmNotificationDevicesandCircuits1.chkSmokeMgmtSmokeControl.Location.X + 30, uctrlNFPAAlarmNotificationDevicesandCircuits1.chkSmokeMgmtSmokeControl.Location.Y, uctrlNFPAAlarmNotificationDevicesandCircuits1.chkSmokeMgmtSmokeControl.Width, uctrlNFPAAlarmNotificationDevicesandCircuits1.chkSmokeMgmtSmokeControl.Height);
                        // Door unlocking moves 65 right and keeps its size.
                        uctrlNFPAAlarmNotificationDevicesandCircuits1.chkDoorUnlocking.SetBounds(uctrlNFPAAlarmNotificationDevicesandCircuits1.chkDoorUnlocking.Location.X + 65, uctrlNFPAAlarmNotificationDevicesandCircuits1.chkDoorUnlocking.Location.Y, uctrlNFPAAlarmNotificationDevicesandCircuits1.chkDoorUnlocking.Width, uctrlNFPAAlarmNotificationDevicesandCircuits1.chkDoorUnlocking.Height);
                        // Elevator recall takes its X from the hold-open check box and moves 20
                        // pixels down, which puts it into that check box's column. The next line
                        // does the same for the other-equipment check box using the smoke-control
                        // column, which was moved 30 pixels earlier.
                        uctrlNFPAAlarmNotificationDevicesandCircuits1.chkElevatorRecall.SetBounds(uctrlNFPAAlarmNotificationDevicesandCircuits1.chkHoldOpenDoorReleasingDevices.Location.X, uctrlNFPAAlarmNotificationDevicesandCircuits1.chkElevatorRecall.Location.Y + 20, uctrlNFPAAlarmNotificationDevicesandCircuits1.chkElevatorRecall.Width, uctrlNFPAAlarmNotificationDevicesandCircuits1.chkElevatorRecall.Height);
                        uctrlNFPAAlarmNotificationDevicesandCircuits1.chkOtherECFA.SetBounds(uctrlNFPAAlarmNotificationDevicesandCircuits1.chkSmokeMgmtSmokeControl.Location.X, uctrlNFPAAlarmNotificationDevicesandCircuits1.chkOtherECFA.Location.Y + 20, uctrlNFPAAlarmNotificationDevicesandCircuits1.chkOtherECFA.Width, uctrlNFPAAlarmNotificationDevicesandCircuits1.chkOtherECFA.Height);

                        #endregion

                        #region NFPA SYSTEM POWER SUPPLY X COORDINATES AND Y COORDINATES
                        // The inspection-report power section copies its bounds from these boxes
                        // at the end of this branch, after these shifts, so changing the offsets
                        // here also moves those copies.
                        uctrlNFPASystemPowerSupply1.txtNominalVoltagePriPwr.SetBounds(uctrlNFPASystemPowerSupply1.txtNominalVoltagePriPwr.Location.X + 20, uctrlNFPASystemPowerSupply1.txtNominalVoltagePriPwr.Location.Y, uctrlNFPASystemPowerSupply1.txtNominalVoltagePriPwr.Width - 20, uctrlNFPASystemPowerSupply1.txtNominalVoltagePriPwr.Height);
                        uctrlNFPASystemPowerSupply1.txtOvercurrentProtectionPriPwr.SetBounds(uctrlNFPASystemPowerSupply1.txtOvercurrentProtectionPriPwr.Location.X + 20, uctrlNFPASystemPowerSupply1.txtOvercurrentProtectionPriPwr.Location.Y, uctrlNFPASystemPowerSupply1.txtOvercurrentProtectionPriPwr.Width - 20, uctrlNFPASystemPowerSupply1.txtOvercurrentProtectionPriPwr.Height);
                        // Primary power location moves 35 right and narrows 35, keeping its right
                        // edge.
                        uctrlNFPASystemPowerSupply1.txtLocationPrimaryPower.SetBounds(uctrlNFPASystemPowerSupply1.txtLocationPrimaryPower.Location.X + 35, uctrlNFPASystemPowerSupply1.txtLocationPrimaryPower.Location.Y, uctrlNFPASystemPowerSupply1.txtLocationPrimaryPower.Width - 35, uctrlNFPASystemPowerSupply1.txtLocationPrimaryPower.Height);
                        // The disconnecting means box gets the same 35-pixel move and cut as the
                        // location box.
                        uctrlNFPASystemPowerSupply1.txtDisconnectingMeansLocPriPwr.SetBounds(uctrlNFPASystemPowerSupply1.txtDisconnectingMeansLocPriPwr.Location.X + 35, uctrlNFPASystemPowerSupply1.txtDisconnectingMeansLocPriPwr.Location.Y, uctrlNFPASystemPowerSupply1.txtDisconnectingMeansLocPriPwr.Width - 35, uctrlNFPASystemPowerSupply1.txtDisconnectingMeansLocPriPwr.Height);
                        // Covers only direct children of the secondary-power group; text boxes
                        // nested in inner containers are not reached.
                        foreach (Control ctrl in uctrlNFPASystemPowerSupply1.gbxSecondaryPwr.Controls)
                        {
                            // These boxes move 20 but narrow 25, so each right edge ends 5 pixels
                            // further left than after scaling.
                            if (ctrl is TextBox)
                                ctrl.SetBounds(ctrl.Location.X + 20, ctrl.Location.Y, ctrl.Width - 25, ctrl.Height);
                        }
                        // The emergency generator location box moves 15 and narrows 15.
                        uctrlNFPASystemPowerSupply1.txtLocationEmergencyGeneratorSecondaryPwr.SetBounds(uctrlNFPASystemPowerSupply1.txtLocationEmergencyGeneratorSecondaryPwr.Location.X + 15, uctrlNFPASystemPowerSupply1.txtLocationEmergencyGeneratorSecondaryPwr.Location.Y, uctrlNFPASystemPowerSupply1.txtLocationEmergencyGeneratorSecondaryPwr.Width - 15, uctrlNFPASystemPowerSupply1.txtLocationEmergencyGeneratorSecondaryPwr.Height);
                        // The alarm mode box moves 8 and narrows 8, keeping its right edge.
                        uctrlNFPASystemPowerSupply1.txtAlarmMode.SetBounds(uctrlNFPASystemPowerSupply1.txtAlarmMode.Location.X + 8, uctrlNFPASystemPowerSupply1.txtAlarmMode.Location.Y, uctrlNFPASystemPowerSupply1.txtAlarmMode.Width - 8, uctrlNFPASystemPowerSupply1.txtAlarmMode.Height);
                        #endregion

                        #region NFPA RECORD OF SYSTEM INSTALLTION X COORDINATES

                        // The group box is widened by 50 pixels first so that the longer
                        // three-line label and the shifted check boxes stay inside it.
                        uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordSysInsttln.SetBounds(uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordSysInsttln.Location.X, uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordSysInsttln.Location.Y, uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordSysInsttln.Width + 50, uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordSysInsttln.Height);

                        // The two Environment.NewLine breaks split the caption into three fixed
                        // lines.
                        uctrlNFPARecordOfSystemInstllnOprn1.lblRecordSystemInstlln.Text = "Fill out after all installation is complete and wiring has been checked for opens, shorts, ground faults, and improper branching, but before " + Environment.NewLine + "conducting operational acceptance tests." + Environment.NewLine + "The system has been installed in accordance with the following NFPA standards: (Note any or all that apply.)";

                        // The manufacturer check box moves 23 right, and the matching one in the
                        // second group gets the same move below.
                        uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturerRecordOfSysOpn.SetBounds(uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturerRecordOfSysOpn.Location.X + 23, uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturerRecordOfSysOpn.Location.Y, uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturerRecordOfSysOpn.Width, uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturerRecordOfSysOpn.Height);
                        // The 'other' check box moves 82 right, much further than the manufacturer
                        // box beside it.
                        uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSysOperation.SetBounds(uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSysOperation.Location.X + 82, uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSysOperation.Location.Y, uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSysOperation.Width, uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSysOperation.Height);
                        // The operation group box widens by the same 50 pixels as the installation
                        // group box above.
                        uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordOfSysOperation.SetBounds(uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordOfSysOperation.Location.X , uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordOfSysOperation.Location.Y, uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordOfSysOperation.Width + 50, uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordOfSysOperation.Height);
                        uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturersRecordSysInstlln.SetBounds(uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturersRecordSysInstlln.Location.X + 23, uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturersRecordSysInstlln.Location.Y, uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturersRecordSysInstlln.Width, uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturersRecordSysInstlln.Height);
                        uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSystemInstlln.SetBounds(uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSystemInstlln.Location.X + 82, uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSystemInstlln.Location.Y, uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSystemInstlln.Width, uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSystemInstlln.Height);
                        // Text boxes here move 11 right and narrow 11, keeping their right edges.
                        foreach (Control ctrl in uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordSysInsttln.Controls)
                        {
                            if (ctrl is TextBox)
                                ctrl.SetBounds(ctrl.Location.X + 11, ctrl.Location.Y, ctrl.Width - 11, ctrl.Height);
                        }
                        // The deviation box moves 45 right and narrows 45.
                        uctrlNFPARecordOfSystemInstllnOprn1.txtSystemDeviation.SetBounds(uctrlNFPARecordOfSystemInstllnOprn1.txtSystemDeviation.Location.X + 45, uctrlNFPARecordOfSystemInstllnOprn1.txtSystemDeviation.Location.Y, uctrlNFPARecordOfSystemInstllnOprn1.txtSystemDeviation.Width - 45, uctrlNFPARecordOfSystemInstllnOprn1.txtSystemDeviation.Height);
                        // The box moves right by 100 but narrows only by 50, so its right edge
                        // extends 50 pixels further.
                        uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSystemInstlln.SetBounds(uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSystemInstlln.Location.X + 100, uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSystemInstlln.Location.Y, uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSystemInstlln.Width - 50, uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSystemInstlln.Height);
                        // The operation 'other' box gets the same 100-pixel move and 50-pixel cut
                        // as the installation 'other' box, so both reach 50 pixels further right.
                        uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSysOperation.SetBounds(uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSysOperation.Location.X + 100, uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSysOperation.Location.Y, uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSysOperation.Width - 50, uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSysOperation.Height);
                        // The operation group gets the same 11-pixel move and cut for its direct
                        // text box children.
                        foreach (Control ctrl in uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordOfSysOperation.Controls)
                        {
                            if (ctrl is TextBox)
                                ctrl.SetBounds(ctrl.Location.X + 11, ctrl.Location.Y, ctrl.Width - 11, ctrl.Height);
                        }
                        #endregion

                        #region NFPA SYSTEM CERTIFICATIONS AND APPROVALS X AND Y COORDINATES
                        // The five certification groups follow one rule: every direct TextBox
                        // child moves 11 right and narrows 11, keeping its right edge.
                        foreach (Control ctrl in uctrlNFPACertificationApprovals1.gbxCertApprovalsSysInstllnContractor.Controls)
                        {
                            if (ctrl is TextBox)
                                ctrl.SetBounds(ctrl.Location.X + 11, ctrl.Location.Y, ctrl.Width - 11, ctrl.Height);
                        }
                        foreach (Control ctrl in uctrlNFPACertificationApprovals1.gbxCertApprovalsSysServiceContractor.Controls)
                        {
                            if (ctrl is TextBox)
                                ctrl.SetBounds(ctrl.Location.X + 11, ctrl.Location.Y, ctrl.Width - 11, ctrl.Height);
                        }
                        foreach (Control ctrl in uctrlNFPACertificationApprovals1.gbxCertApprovalsCentralStation.Controls)
                        {
                            if (ctrl is TextBox)
                                ctrl.SetBounds(ctrl.Location.X + 11, ctrl.Location.Y, ctrl.Width - 11, ctrl.Height);
                        }
                        foreach (Control ctrl in uctrlNFPACertificationApprovals1.gbxCertApprovalPropertyRepresentative.Controls)
                        {
                            if (ctrl is TextBox)
                                ctrl.SetBounds(ctrl.Location.X + 11, ctrl.Location.Y, ctrl.Width - 11, ctrl.Height);
                        }
                        // The AHJ group's text boxes move here, before the group itself is moved
                        // up. A child's location is relative to its parent, so moving the group
                        // later does not undo these shifts.
                        foreach (Control ctrl in uctrlNFPACertificationApprovals1.gbxCertApprovalsAHJ.Controls)
                        {
                            if (ctrl is TextBox)
                                ctrl.SetBounds(ctrl.Location.X + 11, ctrl.Location.Y, ctrl.Width - 11, ctrl.Height);
                        }
                        // This label belongs to the record-of-installation section, even though it
                        // is set inside the certifications region.
                        uctrlNFPARecordOfSystemInstllnOprn1.lblRecOfSystemOperation.Text = "All operational features and functions of this system were tested by or in the presence of the signer shown " + Environment.NewLine + "below, on the date shown below, and were found to be operating properly in accordance with the requirements of :";
                        // The AHJ group moves up 17 pixels and widens by 10 to hold the two-line
                        // statement. Its signature row then moves 5 pixels down to sit below the
                        // wrapped text.
                        uctrlNFPACertificationApprovals1.gbxCertApprovalsAHJ.SetBounds(uctrlNFPACertificationApprovals1.gbxCertApprovalsAHJ.Location.X, uctrlNFPACertificationApprovals1.gbxCertApprovalsAHJ.Location.Y - 17, uctrlNFPACertificationApprovals1.gbxCertApprovalsAHJ.Width + 10, uctrlNFPACertificationApprovals1.gbxCertApprovalsAHJ.Height);
                        // The AHJ statement is split into two lines at a fixed point, independent
                        // of the label's width.
                        uctrlNFPACertificationApprovals1.lblCertApprovalsAHJ.Text = "I have witnessed a satisfactory acceptance test of this system and find it to be installed and operating properly in accordance " + Environment.NewLine + "with its approved plans and specifications,its approved sequence of operations and with all NFPA standards cited herein";

                        // After the new caption is set, the label moves 1 pixel up inside the
                        // group.
                        uctrlNFPACertificationApprovals1.lblCertApprovalsAHJ.SetBounds(uctrlNFPACertificationApprovals1.lblCertApprovalsAHJ.Location.X, uctrlNFPACertificationApprovals1.lblCertApprovalsAHJ.Location.Y - 1, uctrlNFPACertificationApprovals1.lblCertApprovalsAHJ.Width, uctrlNFPACertificationApprovals1.lblCertApprovalsAHJ.Height);
                        // The printed-name label, the signed label and both text boxes each move 5
                        // down, so the signature row keeps its own alignment.
                        uctrlNFPACertificationApprovals1.lblPrintedNameCertApprovalsAHJ.SetBounds(uctrlNFPACertificationApprovals1.lblPrintedNameCertApprovalsAHJ.Location.X, uctrlNFPACertificationApprovals1.lblPrintedNameCertApprovalsAHJ.Location.Y + 5, uctrlNFPACertificationApprovals1.lblPrintedNameCertApprovalsAHJ.Width, uctrlNFPACertificationApprovals1.lblPrintedNameCertApprovalsAHJ.Height);
                        uctrlNFPACertificationApprovals1.lblSignedCertApprovalsAHJ.SetBounds(uctrlNFPACertificationApprovals1.lblSignedCertApprovalsAHJ.Location.X, uctrlNFPACertificationApprovals1.lblSignedCertApprovalsAHJ.Location.Y + 5, uctrlNFPACertificationApprovals1.lblSignedCertApprovalsAHJ.Width, uctrlNFPACertificationApprovals1.lblSignedCertApprovalsAHJ.Height);
                        uctrlNFPACertificationApprovals1.txtSignedCertApprovalsAHJ.SetBounds(uctrlNFPACertificationApprovals1.txtSignedCertApprovalsAHJ.Location.X, uctrlNFPACertificationApprovals1.txtSignedCertApprovalsAHJ.Location.Y + 5, uctrlNFPACertificationApprovals1.txtSignedCertApprovalsAHJ.Width, uctrlNFPACertificationApprovals1.txtSignedCertApprovalsAHJ.Height);
                        uctrlNFPACertificationApprovals1.txtPrintedNameCertApprovalsAHJ.SetBounds(uctrlNFPACertificationApprovals1.txtPrintedNameCertApprovalsAHJ.Location.X, uctrlNFPACertificationApprovals1.txtPrintedNameCertApprovalsAHJ.Location.Y + 5, uctrlNFPACertificationApprovals1.txtPrintedNameCertApprovalsAHJ.Width, uctrlNFPACertificationApprovals1.txtPrintedNameCertApprovalsAHJ.Height);
                        #endregion

                        #endregion NFPA XCOORDINATE COORDINATE SET END
                        #region NFPA ITM
                        //GENERAL DETAILS
                        this.uctrlNFPAITGeneralDetails1.Scale(objSizeF);

                        //TYPE TRANSMISSION
                        this.uctrlNFPAITTypeTransmission1.Scale(objSizeF);

                        //ALARm INITIATING
                        this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.Scale(objSizeF);

                        //ALARm NOTIFICATION
                        this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.Scale(objSizeF);

                        //Supervisory Signal initiating
                        this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.Scale(objSizeF);

                        //System Power Supply
                        this.uctrlNFPAITSystemPowerSupplies1.Scale(objSizeF);

                        //System Tests and Inspection
                        this.uctrlNFPAITSystemTestsInspection1.Scale(objSizeF);

                        //Notification
                        this.uctrlNFPAITNotificationPriorToAnyTesting1.Scale(objSizeF);

                        //Notification
                        this.uctrlNFPAITNotificationsApprovals1.Scale(objSizeF);

                        //Secondary Power 
                        this.uctrlNFPAITSecondaryPower1.Scale(objSizeF);

                        //Combination Systems
                        this.uctrlNFPAITCombinationSystems1.Scale(objSizeF);

                        //Emergency Communication System
                        this.uctrlNFPAITEmergencyCommnSystem1.Scale(objSizeF);

                        //Supervising Monitoring Station
                        this.uctrlNFPAITSupervisingStstionMonitoring1.Scale(objSizeF);

                        //Upload Information
                        this.uctrlNFAPITUploadInformation1.Scale(objSizeF);
                        #region NFPAITAgeneralDetails

                        // The representative box moves 15 and narrows 15; the next two boxes move
                        // and narrow by 25.
                        uctrlNFPAITGeneralDetails1.txtRepresentativeServiceOrgn.SetBounds(uctrlNFPAITGeneralDetails1.txtRepresentativeServiceOrgn.Location.X + 15, uctrlNFPAITGeneralDetails1.txtRepresentativeServiceOrgn.Location.Y, uctrlNFPAITGeneralDetails1.txtRepresentativeServiceOrgn.Width - 15, uctrlNFPAITGeneralDetails1.txtRepresentativeServiceOrgn.Height);
                        uctrlNFPAITGeneralDetails1.txtMonitoringAccountRefNo.SetBounds(uctrlNFPAITGeneralDetails1.txtMonitoringAccountRefNo.Location.X + 25, uctrlNFPAITGeneralDetails1.txtMonitoringAccountRefNo.Location.Y, uctrlNFPAITGeneralDetails1.txtMonitoringAccountRefNo.Width - 25, uctrlNFPAITGeneralDetails1.txtMonitoringAccountRefNo.Height);
                        uctrlNFPAITGeneralDetails1.txtOtherService.SetBounds(uctrlNFPAITGeneralDetails1.txtOtherService.Location.X + 25, uctrlNFPAITGeneralDetails1.txtOtherService.Location.Y, uctrlNFPAITGeneralDetails1.txtOtherService.Width - 25, uctrlNFPAITGeneralDetails1.txtOtherService.Height);
                        // The owner contact caption becomes two lines.
                        uctrlNFPAITGeneralDetails1.lblOwnerContactPropertyNameUser.Text = "Owner"+Environment.NewLine+"Contact :";
                        // The inspection date picker widens by 35 and the time picker below by 15,
                        // with both keeping their positions.
                        uctrlNFPAITGeneralDetails1.dtDateInspectionTestingGeneralInformation.SetBounds(uctrlNFPAITGeneralDetails1.dtDateInspectionTestingGeneralInformation.Location.X, uctrlNFPAITGeneralDetails1.dtDateInspectionTestingGeneralInformation.Location.Y, uctrlNFPAITGeneralDetails1.dtDateInspectionTestingGeneralInformation.Width + 35, uctrlNFPAITGeneralDetails1.dtDateInspectionTestingGeneralInformation.Height);
                        uctrlNFPAITGeneralDetails1.dtTimeInpectionTestingGeneralInfn.SetBounds(uctrlNFPAITGeneralDetails1.dtTimeInpectionTestingGeneralInfn.Location.X, uctrlNFPAITGeneralDetails1.dtTimeInpectionTestingGeneralInfn.Location.Y, uctrlNFPAITGeneralDetails1.dtTimeInpectionTestingGeneralInfn.Width + 15, uctrlNFPAITGeneralDetails1.dtTimeInpectionTestingGeneralInfn.Height); 
                        #endregion

                        #region NFPAITA TYPE TRANSMISSION

                        // The 'other' transmission box moves 20 and narrows 20.
                        uctrlNFPAITTypeTransmission1.txtOtherTypeTransmission.SetBounds(uctrlNFPAITTypeTransmission1.txtOtherTypeTransmission.Location.X + 20, uctrlNFPAITTypeTransmission1.txtOtherTypeTransmission.Location.Y, uctrlNFPAITTypeTransmission1.txtOtherTypeTransmission.Width - 20, uctrlNFPAITTypeTransmission1.txtOtherTypeTransmission.Height);
                        // groupBox2 widens by 70 pixels; none of its children are moved here.
                        uctrlNFPAITTypeTransmission1.groupBox2.SetBounds(uctrlNFPAITTypeTransmission1.groupBox2.Location.X, uctrlNFPAITTypeTransmission1.groupBox2.Location.Y, uctrlNFPAITTypeTransmission1.groupBox2.Width + 70, uctrlNFPAITTypeTransmission1.groupBox2.Height);
                        // The circuit count, circuit style and software revision boxes each move
                        // 10 right and narrow 10.
                        uctrlNFPAITTypeTransmission1.txtNumCircuits.SetBounds(uctrlNFPAITTypeTransmission1.txtNumCircuits.Location.X + 10, uctrlNFPAITTypeTransmission1.txtNumCircuits.Location.Y, uctrlNFPAITTypeTransmission1.txtNumCircuits.Width - 10, uctrlNFPAITTypeTransmission1.txtNumCircuits.Height);
                        uctrlNFPAITTypeTransmission1.txtCircuitStyles.SetBounds(uctrlNFPAITTypeTransmission1.txtCircuitStyles.Location.X + 10, uctrlNFPAITTypeTransmission1.txtCircuitStyles.Location.Y, uctrlNFPAITTypeTransmission1.txtCircuitStyles.Width - 10, uctrlNFPAITTypeTransmission1.txtCircuitStyles.Height);

                        uctrlNFPAITTypeTransmission1.txtSoftwareRev.SetBounds(uctrlNFPAITTypeTransmission1.txtSoftwareRev.Location.X + 10, uctrlNFPAITTypeTransmission1.txtSoftwareRev.Location.Y, uctrlNFPAITTypeTransmission1.txtSoftwareRev.Width - 10, uctrlNFPAITTypeTransmission1.txtSoftwareRev.Height);
                        // The caption is split into three lines with two breaks.
                        uctrlNFPAITTypeTransmission1.lblLastDateSystemHadServicePerformed.Text = "Last Date System" + Environment.NewLine + "Had Any Service" + Environment.NewLine + "Performed :";
                        // The last-configured date picker moves 40 right without narrowing, so its
                        // right edge moves 40 too.
                        uctrlNFPAITTypeTransmission1.dtLastDateSoftwareConfigured.SetBounds(uctrlNFPAITTypeTransmission1.dtLastDateSoftwareConfigured.Location.X +40, uctrlNFPAITTypeTransmission1.dtLastDateSoftwareConfigured.Location.Y, uctrlNFPAITTypeTransmission1.dtLastDateSoftwareConfigured.Width, uctrlNFPAITTypeTransmission1.dtLastDateSoftwareConfigured.Height); 
                        #endregion

                        #region NFPAITAlarmInitiatingDeviceCircuitInfn
                        // Only selected labels get the form font. The remaining controls keep the
                        // font that Scale left them with.
                        uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.lblQuantityDevicesTested.Font = objFont;
                        uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.lblQuantityOfDevicesIndtlld.Font = objFont;
                        uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.lblCircuitStyle.Font = objFont; 
                        #endregion

                        #region NFPAITAlarmNotificationApplianceCircuitInfn
                        // These are the same three label-font assignments as in the
                        // initiating-device section above.
                        uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblQuantityApplianceInstlld.Font = objFont;
                        uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblQuantityAppliancesTested.Font = objFont;
                        uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblCircuitStyle.Font = objFont;
                        // The 'others' label moves 4 pixels left.
                        uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblOthers.SetBounds(uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblOthers.Location.X - 4, uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblOthers.Location.Y, uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblOthers.Width, uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblOthers.Height);
                        #endregion

                        #region NFPAITSupervisorySignalInitiatingDevicesCircuits
                        // The generator trouble caption is split into two lines.
                        uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.lblGeneratorTrouble.Text = "Generator or" + Environment.NewLine + "Controller Trouble";
                        // label2, label3 and label4 take the form font, and nothing else in this
                        // section changes its font.
                        uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.label2.Font = objFont; 
                        uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.label3.Font = objFont; 
                        uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.label4.Font = objFont; 
                        #endregion

                        #region NFPAITSystemPowerSupplies
                        // In this section, the X, Y, width and height passed to the text boxes are
                        // read from the matching boxes in uctrlNFPASystemPowerSupply1, not from
                        // the controls being moved.
                        uctrlNFPAITSystemPowerSupplies1.txtNominalVoltagePriPwr.SetBounds(uctrlNFPASystemPowerSupply1.txtNominalVoltagePriPwr.Location.X + 20, uctrlNFPASystemPowerSupply1.txtNominalVoltagePriPwr.Location.Y, uctrlNFPASystemPowerSupply1.txtNominalVoltagePriPwr.Width - 20, uctrlNFPASystemPowerSupply1.txtNominalVoltagePriPwr.Height);
                        // The source boxes were already moved 20 right and narrowed by 20 earlier
                        // in this branch, so these targets land 40 right of the source's scaled X
                        // and 40 narrower. For a source scaled to X 300 and width 200, the target
                        // gets X 340 and width 160.
                        uctrlNFPAITSystemPowerSupplies1.txtOvercurrentProtectionPriPwr.SetBounds(uctrlNFPASystemPowerSupply1.txtOvercurrentProtectionPriPwr.Location.X + 20, uctrlNFPASystemPowerSupply1.txtOvercurrentProtectionPriPwr.Location.Y, uctrlNFPASystemPowerSupply1.txtOvercurrentProtectionPriPwr.Width - 20, uctrlNFPASystemPowerSupply1.txtOvercurrentProtectionPriPwr.Height);
                        // The source was already moved 35, so adding 15 places this box 50 right
                        // of the source's scaled X and makes it 50 narrower.
                        uctrlNFPAITSystemPowerSupplies1.txtLocationPrimaryPower.SetBounds(uctrlNFPASystemPowerSupply1.txtLocationPrimaryPower.Location.X + 15, uctrlNFPASystemPowerSupply1.txtLocationPrimaryPower.Location.Y, uctrlNFPASystemPowerSupply1.txtLocationPrimaryPower.Width - 15, uctrlNFPASystemPowerSupply1.txtLocationPrimaryPower.Height);
                        uctrlNFPAITSystemPowerSupplies1.txtDisconnectingMeansLocPriPwr.SetBounds(uctrlNFPASystemPowerSupply1.txtDisconnectingMeansLocPriPwr.Location.X + 15, uctrlNFPASystemPowerSupply1.txtDisconnectingMeansLocPriPwr.Location.Y, uctrlNFPASystemPowerSupply1.txtDisconnectingMeansLocPriPwr.Width - 15, uctrlNFPASystemPowerSupply1.txtDisconnectingMeansLocPriPwr.Height);
                        // In this section's own secondary-power group, text boxes move 25 and
                        // narrow 25. The power-supply section above used 20 and 25.
                        foreach (Control ctrl in uctrlNFPAITSystemPowerSupplies1.gbxSecondaryPwr.Controls)
                        {
                            if (ctrl is TextBox)
                                ctrl.SetBounds(ctrl.Location.X + 25, ctrl.Location.Y, ctrl.Width - 25, ctrl.Height);
                        }
                        // The emergency backup label moves 40 pixels left.
                        uctrlNFPAITSystemPowerSupplies1.lblEmergencySystemBackupPrimaryPowerSupply.SetBounds(uctrlNFPAITSystemPowerSupplies1.lblEmergencySystemBackupPrimaryPowerSupply.Location.X - 40, uctrlNFPAITSystemPowerSupplies1.lblEmergencySystemBackupPrimaryPowerSupply.Location.Y, uctrlNFPAITSystemPowerSupplies1.lblEmergencySystemBackupPrimaryPowerSupply.Width, uctrlNFPAITSystemPowerSupplies1.lblEmergencySystemBackupPrimaryPowerSupply.Height);
                        // The line break is placed so that the two-line label fits. The text box
                        // beside it moves only 3 pixels.
                        uctrlNFPAITSystemPowerSupplies1.lblOptionalStandbySystem.Text = "Optional standby system described in NFPA 70®, Article 702,which" + Environment.NewLine + "also meets the performance requirements of Article 700 or 701";
                        uctrlNFPAITSystemPowerSupplies1.txtOptionalStandbySystem.SetBounds(uctrlNFPAITSystemPowerSupplies1.txtOptionalStandbySystem.Location.X + 3, uctrlNFPAITSystemPowerSupplies1.txtOptionalStandbySystem.Location.Y, uctrlNFPAITSystemPowerSupplies1.txtOptionalStandbySystem.Width, uctrlNFPAITSystemPowerSupplies1.txtOptionalStandbySystem.Height);
                        // The other-battery box moves 10 right without narrowing.
                        uctrlNFPAITSystemPowerSupplies1.txtOtherBattery.SetBounds(uctrlNFPAITSystemPowerSupplies1.txtOtherBattery.Location.X + 10, uctrlNFPAITSystemPowerSupplies1.txtOtherBattery.Location.Y, uctrlNFPAITSystemPowerSupplies1.txtOtherBattery.Width, uctrlNFPAITSystemPowerSupplies1.txtOtherBattery.Height);
                        // The generator box moves 5 right and narrows 5, keeping its right edge.
                        uctrlNFPAITSystemPowerSupplies1.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.SetBounds(uctrlNFPAITSystemPowerSupplies1.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Location.X + 5, uctrlNFPAITSystemPowerSupplies1.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Location.Y, uctrlNFPAITSystemPowerSupplies1.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Width - 5, uctrlNFPAITSystemPowerSupplies1.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Height); 
                        #endregion

                        #region NFPAITNotificationPriorToAnyTesting
                        // The group widens by 50 before its date pickers widen by 20 each in the
                        // loop below.
                        uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.SetBounds(uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.Location.X, uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.Location.Y, uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.Width + 50, uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.Height);
                        foreach (Control ctrl in uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.Controls)
                        {
                            // Only DateTimePicker children widen; their X and Y stay the same.
                            if (ctrl is DateTimePicker)
                                ctrl.SetBounds(ctrl.Location.X, ctrl.Location.Y, ctrl.Width + 20, ctrl.Height);
                        }
                        // The AHJ impairment caption is split into two lines.
                        uctrlNFPAITNotificationPriorToAnyTesting1.lblAHJNotifiedImpairment.Text = "AHJ Notified of Any " + Environment.NewLine + "Impairments"; 
                        #endregion

                        #region NFPAITSystemTestsInspection
            // The ground-fault caption becomes two lines, and the check box beside it moves 5
            // right.
            uctrlNFPAITSystemTestsInspection1.label1.Text = "Ground-Fault" + Environment.NewLine + "Monitoring";
            uctrlNFPAITSystemTestsInspection1.chkVisualGroundFaultMonitoring.SetBounds(uctrlNFPAITSystemTestsInspection1.chkVisualGroundFaultMonitoring.Location.X + 5, uctrlNFPAITSystemTestsInspection1.chkVisualGroundFaultMonitoring.Location.Y, uctrlNFPAITSystemTestsInspection1.chkVisualGroundFaultMonitoring.Width, uctrlNFPAITSystemTestsInspection1.chkVisualGroundFaultMonitoring.Height); 
                        #endregion

                        #region NFPAITSecondaryPower
            // The transient suppressor and remote annunciator check boxes each move 5 pixels
            // right.
            uctrlNFPAITSecondaryPower1.chkVisualTransientSuppressors.SetBounds(uctrlNFPAITSecondaryPower1.chkVisualTransientSuppressors.Location.X + 5, uctrlNFPAITSecondaryPower1.chkVisualTransientSuppressors.Location.Y, uctrlNFPAITSecondaryPower1.chkVisualTransientSuppressors.Width, uctrlNFPAITSecondaryPower1.chkVisualTransientSuppressors.Height);
            uctrlNFPAITSecondaryPower1.chkVisualRemoteAnnunciators.SetBounds(uctrlNFPAITSecondaryPower1.chkVisualRemoteAnnunciators.Location.X + 5, uctrlNFPAITSecondaryPower1.chkVisualRemoteAnnunciators.Location.Y, uctrlNFPAITSecondaryPower1.chkVisualRemoteAnnunciators.Width, uctrlNFPAITSecondaryPower1.chkVisualRemoteAnnunciators.Height); 
                        #endregion

                        #region NFPAITCombinationSystems
            uctrlNFPAITCombinationSystems1.gbxCombinationSystems.SetBounds(uctrlNFPAITCombinationSystems1.gbxCombinationSystems.Location.X, uctrlNFPAITCombinationSystems1.gbxCombinationSystems.Location.Y, uctrlNFPAITCombinationSystems1.gbxCombinationSystems.Width + 25, uctrlNFPAITCombinationSystems1.gbxCombinationSystems.Height);
            // The group box widens by 25 pixels while the text box inside loses 118 pixels of
            // width.
            uctrlNFPAITCombinationSystems1.txtSpecialProcedure.SetBounds(uctrlNFPAITCombinationSystems1.txtSpecialProcedure.Location.X + 11, uctrlNFPAITCombinationSystems1.txtSpecialProcedure.Location.Y, uctrlNFPAITCombinationSystems1.txtSpecialProcedure.Width - 118, uctrlNFPAITCombinationSystems1.txtSpecialProcedure.Height); 
                        #endregion

                        #region NFPAITSupervisingStstionMonitoring

            // The trouble signal caption is split into two lines.
            uctrlNFPAITSupervisingStstionMonitoring1.lblTroubleSignalRestoration.Text = "Trouble Signal" + Environment.NewLine + "Restoration";
            // Every direct DateTimePicker child of the monitoring group widens by 20.
            foreach (Control ctrl in uctrlNFPAITSupervisingStstionMonitoring1.gbxSupervisingMonitoringStation.Controls)
            {
                if (ctrl is DateTimePicker)
                    ctrl.SetBounds(ctrl.Location.X, ctrl.Location.Y, ctrl.Width + 20, ctrl.Height);
            } 
                        #endregion

                        #region NFPAITNotificationsApprovals
            // In the completion notification group, date pickers widen by 20 and other controls
            // are left alone.
            foreach (Control ctrl in uctrlNFPAITNotificationsApprovals1.gbxNotificationThatTestingComplete.Controls)
            {
                if (ctrl is DateTimePicker)
                    ctrl.SetBounds(ctrl.Location.X, ctrl.Location.Y, ctrl.Width + 20, ctrl.Height);
            }
            // Each control is tested against both types; no control is both, so at most one
            // SetBounds runs for it.
            foreach (Control ctrl in uctrlNFPAITNotificationsApprovals1.gbxNotFunctioningCorrectly.Controls)
            {
                if (ctrl is DateTimePicker)
                    ctrl.SetBounds(ctrl.Location.X, ctrl.Location.Y, ctrl.Width + 20, ctrl.Height);

                // Text boxes in this group move 20 right and narrow 20, keeping their right edges.
                if (ctrl is TextBox)
                    ctrl.SetBounds(ctrl.Location.X + 20, ctrl.Location.Y, ctrl.Width - 20, ctrl.Height);
            }
            // dtDate widens by 30 and keeps its position.
            uctrlNFPAITNotificationsApprovals1.dtDate.SetBounds(uctrlNFPAITNotificationsApprovals1.dtDate.Location.X, uctrlNFPAITNotificationsApprovals1.dtDate.Location.Y, uctrlNFPAITNotificationsApprovals1.dtDate.Width + 30, uctrlNFPAITNotificationsApprovals1.dtDate.Height);

            // The contractor group applies both rules: date pickers widen by 20, and text boxes
            // move 25 right and narrow by 25.
            foreach (Control ctrl in uctrlNFPAITNotificationsApprovals1.gbxCertApprovalsSysInstllnContractor.Controls)
            {
                if (ctrl is DateTimePicker)
                    ctrl.SetBounds(ctrl.Location.X, ctrl.Location.Y, ctrl.Width + 20, ctrl.Height);

                if (ctrl is TextBox)
                    ctrl.SetBounds(ctrl.Location.X + 25, ctrl.Location.Y, ctrl.Width - 25, ctrl.Height);
            }
            // The approvals date picker widens by 30, like dtDate above.
            uctrlNFPAITNotificationsApprovals1.dtDateApprovals.SetBounds(uctrlNFPAITNotificationsApprovals1.dtDateApprovals.Location.X, uctrlNFPAITNotificationsApprovals1.dtDateApprovals.Location.Y, uctrlNFPAITNotificationsApprovals1.dtDateApprovals.Width + 30, uctrlNFPAITNotificationsApprovals1.dtDateApprovals.Height);

            // The owner approvals date picker also widens by 30.
            uctrlNFPAITNotificationsApprovals1.dtDateApprovalsOwner.SetBounds(uctrlNFPAITNotificationsApprovals1.dtDateApprovalsOwner.Location.X, uctrlNFPAITNotificationsApprovals1.dtDateApprovalsOwner.Location.Y, uctrlNFPAITNotificationsApprovals1.dtDateApprovalsOwner.Width + 30, uctrlNFPAITNotificationsApprovals1.dtDateApprovalsOwner.Height); 
                        #endregion

                        #region NFPAITUploadInformation
                        // Only the horizontal scroll bar is kept on the maintenance grid at this
                        // size.
                        uctrlNFAPITUploadInformation1.datagridDeviceMaintenance.ScrollBars = ScrollBars.Horizontal;
                        #endregion
                        #endregion
                    }
                }
            }


                // Handling for 1024 resolution
                else if ((strWidth == 1) && (strHeight == 1))
                {
                    // When boolCheckDpi is true, nothing is scaled. Every top-level user control
                    // is instead given the size of uctrlCentralStation1 and both scroll bars, so
                    // content that does not fit can be scrolled.
                    if (boolCheckDpi == true)
                    {
                        // Only direct children of the form that are UserControls change here.
                        // Buttons, the tree view and other controls keep their designer bounds,
                        // and nothing is scaled or given a new font.
                        foreach (Control cntrl in this.Controls)
                        {
                            if (cntrl is UserControl)
                            {
                                // The cast cannot fail because of the type test just above it.
                                UserControl cntr = (UserControl)cntrl;
                                 // Every user control takes uctrlCentralStation1's current height
                                 // and width, so all of them end up with one shared size.
                                 cntr.Height = this.uctrlCentralStation1.Height;
                                cntr.Width = this.uctrlCentralStation1.Width;
                                // Both scroll bars are enabled and made visible directly, and
                                // AutoScroll is not set anywhere in this path.
                                cntr.HorizontalScroll.Enabled = true;
                                cntr.VerticalScroll.Enabled = true;
                                cntr.HorizontalScroll.Visible = true;
                                cntr.VerticalScroll.Visible = true;
                                cntr.HorizontalScroll.Visible = true;
                                cntr.VerticalScroll.Visible = true;
                            }
                        }
                    }
                    else
                    {
                        objFont = new Font("Microsoft Sans Serif", 8.25F * (Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1024));
                        // At 1024x768 the report factor is 1024/840, about 1.219 wide and 1.0
                        // high, and the font stays 8.25 points. The form controls themselves are
                        // not scaled here.
                        objSizeF = new SizeF(Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 840, Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height) / 768);
                        #region NFPA
                        // Protected Site Info
                        this.uctrlNFPAProtectedSiteInfn1.ResolutionHelper(objFont, objSizeF);

                        //Fire Alarm Syste Info
                        this.uctrlNFPAFireAlarmSystemInfn1.ResolutionHelper(objFont, objSizeF);

                        //Type of Fire Alarm Syste Service
                        this.uctrlNFPATypeOfFireAlarmSystemService1.ResolutionHelper(objFont, objSizeF);

                        // System Software
                        this.uctrlNFPASystemSoftware1.ResolutionHelper(objFont, objSizeF);

                        //SLC AUtomatic
                        this.uctrlNFPASLCAutomaticInitiatingDevices1.ResolutionHelper(objFont, objSizeF);

                        //SINGLAS Signal Initiatin
                        this.uctrlNFPASupervisorySignalInitiating1.ResolutionHelper(objFont, objSizeF);

                        //ANNUNCIATOR
                        this.uctrlNFPAAnnunciators1.ResolutionHelper(objFont, objSizeF);

                        // Alarm Notification
                        this.uctrlNFPAAlarmNotificationDevicesandCircuits1.ResolutionHelper(objFont, objSizeF);

                        //SYSTEM POWER SUPPLY
                        this.uctrlNFPASystemPowerSupply1.ResolutionHelper(objFont, objSizeF);

                        //Record of SYSTEM INSTALLTION
                        this.uctrlNFPARecordOfSystemInstllnOprn1.ResolutionHelper(objFont, objSizeF);

                        //SYSTEM CERTIFICATIONS
                        this.uctrlNFPACertificationApprovals1.ResolutionHelper(objFont, objSizeF);
                        #endregion

                        #region NFPAITM

                        // GENERAL DETAILS
                        this.uctrlNFPAITGeneralDetails1.ResolutionHelper(objFont, objSizeF);

                        //TYPE TRANSMISSION
                        this.uctrlNFPAITTypeTransmission1.ResolutionHelper(objFont, objSizeF);

                        //ALARm INITIATING
                        this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.ResolutionHelper(objFont, objSizeF);

                        //ALARm NOTIFICATION
                        this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.ResolutionHelper(objFont, objSizeF);

                        //Supervisory Signal initiating
                        this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.ResolutionHelper(objFont, objSizeF);

                        //System Power Supply
                        this.uctrlNFPAITSystemPowerSupplies1.ResolutionHelper(objFont, objSizeF);

                        //System Tests and Inspection
                        this.uctrlNFPAITSystemTestsInspection1.ResolutionHelper(objFont, objSizeF);

                        //Notification
                        this.uctrlNFPAITNotificationPriorToAnyTesting1.ResolutionHelper(objFont, objSizeF);

                        //Notification
                        this.uctrlNFPAITNotificationsApprovals1.ResolutionHelper(objFont, objSizeF);

                        //Secondary Power 
                        this.uctrlNFPAITSecondaryPower1.ResolutionHelper(objFont, objSizeF);

                        //Combination Systems
                        this.uctrlNFPAITCombinationSystems1.ResolutionHelper(objFont, objSizeF);

                        //Emergency Communication System
                        this.uctrlNFPAITEmergencyCommnSystem1.ResolutionHelper(objFont, objSizeF);

                        //Supervising Monitoring Station
                        this.uctrlNFPAITSupervisingStstionMonitoring1.ResolutionHelper(objFont, objSizeF);

                        //Upload Information
                        this.uctrlNFAPITUploadInformation1.ResolutionHelper(objFont, objSizeF);
                        
                        #region NFPAITNotificationPriorToAnyTesting
                        // These date pickers widen by 6 after the section's own helper has run, so
                        // the extra width comes on top of whatever that helper set.
                        foreach (Control ctrl in uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.Controls)
                        {
                            if (ctrl is DateTimePicker)
                                ctrl.SetBounds(ctrl.Location.X, ctrl.Location.Y, ctrl.Width+6, ctrl.Height);
                        }
                        #endregion

                        #region NFPAITSystemTestsInspection
                        // The inspection and test group narrows by 20 after its section's helper
                        // has run.
                        uctrlNFPAITSystemTestsInspection1.gpxSystemInspectionTest.Width = uctrlNFPAITSystemTestsInspection1.gpxSystemInspectionTest.Width -20;
                        #endregion


                        #region NFPAITEmergencyCommnSystem
                        // The equipment group's right edge comes in 24 pixels, and the next and
                        // previous buttons then move 15 pixels left.
                        uctrlNFPAITEmergencyCommnSystem1.gbxEmergencyCommnEquipment.Width = uctrlNFPAITEmergencyCommnSystem1.gbxEmergencyCommnEquipment.Width - 24;
                        // The next and previous buttons get the same 15-pixel shift and keep their
                        // sizes.
                        uctrlNFPAITEmergencyCommnSystem1.btnNextEmergencyCommunicationEquipment.SetBounds(uctrlNFPAITEmergencyCommnSystem1.btnNextEmergencyCommunicationEquipment.Location.X-15, uctrlNFPAITEmergencyCommnSystem1.btnNextEmergencyCommunicationEquipment.Location.Y, uctrlNFPAITEmergencyCommnSystem1.btnNextEmergencyCommunicationEquipment.Width, uctrlNFPAITEmergencyCommnSystem1.btnNextEmergencyCommunicationEquipment.Height);
                        uctrlNFPAITEmergencyCommnSystem1.btnPrevEmergencyCommunicationEquipment.SetBounds(uctrlNFPAITEmergencyCommnSystem1.btnPrevEmergencyCommunicationEquipment.Location.X-15, uctrlNFPAITEmergencyCommnSystem1.btnPrevEmergencyCommunicationEquipment.Location.Y, uctrlNFPAITEmergencyCommnSystem1.btnPrevEmergencyCommunicationEquipment.Width, uctrlNFPAITEmergencyCommnSystem1.btnPrevEmergencyCommunicationEquipment.Height);
                        #endregion

                        #region NFPAITSupervisingStstionMonitoring
                        // The monitoring group narrows by 40 pixels.
                        uctrlNFPAITSupervisingStstionMonitoring1.gbxSupervisingMonitoringStation.Width -= 40;
                        #endregion
                        #endregion
                    }                   
                }
                else if ((strWidth > 1) && (strHeight > 1))
                {
                    // The designer layout is kept at full scale, and each report section is
                    // narrowed by a fixed 106 pixels. No fonts change. For example, 1152x864 gives
                    // 1.125 and 1.125 and takes this path.
                    if ((strWidth <= 1.125F) || (strHeight <= 1))
                    {
                        // 1152 N 768
                        // Protected Site Info
                        this.uctrlNFPAProtectedSiteInfn1.SetBounds(this.uctrlNFPAProtectedSiteInfn1.Location.X, this.uctrlNFPAProtectedSiteInfn1.Location.Y, this.uctrlNFPAProtectedSiteInfn1.Width-106, this.uctrlNFPAProtectedSiteInfn1.Height);

                        //Fire Alarm Syste Info
                        this.uctrlNFPAFireAlarmSystemInfn1.SetBounds(this.uctrlNFPAFireAlarmSystemInfn1.Location.X, this.uctrlNFPAFireAlarmSystemInfn1.Location.Y, this.uctrlNFPAFireAlarmSystemInfn1.Width-106, this.uctrlNFPAFireAlarmSystemInfn1.Height);

                        //Type of Fire Alarm Syste Service
                        this.uctrlNFPATypeOfFireAlarmSystemService1.SetBounds(this.uctrlNFPATypeOfFireAlarmSystemService1.Location.X, this.uctrlNFPATypeOfFireAlarmSystemService1.Location.Y, this.uctrlNFPATypeOfFireAlarmSystemService1.Width - 106, this.uctrlNFPATypeOfFireAlarmSystemService1.Height);

                        // System Software
                        this.uctrlNFPASystemSoftware1.SetBounds(this.uctrlNFPASystemSoftware1.Location.X, this.uctrlNFPASystemSoftware1.Location.Y, this.uctrlNFPASystemSoftware1.Width-106, this.uctrlNFPASystemSoftware1.Height);

                        //SLC AUtomatic
                        this.uctrlNFPASLCAutomaticInitiatingDevices1.SetBounds(this.uctrlNFPASLCAutomaticInitiatingDevices1.Location.X, this.uctrlNFPASLCAutomaticInitiatingDevices1.Location.Y, this.uctrlNFPASLCAutomaticInitiatingDevices1.Width-106, this.uctrlNFPASLCAutomaticInitiatingDevices1.Height);

                        //SINGLAS Signal Initiatin
                        this.uctrlNFPASupervisorySignalInitiating1.SetBounds(this.uctrlNFPASupervisorySignalInitiating1.Location.X, this.uctrlNFPASupervisorySignalInitiating1.Location.Y, this.uctrlNFPASupervisorySignalInitiating1.Width-106, this.uctrlNFPASupervisorySignalInitiating1.Height);

                        //ANNUNCIATOR
                        this.uctrlNFPAAnnunciators1.SetBounds(this.uctrlNFPAAnnunciators1.Location.X, this.uctrlNFPAAnnunciators1.Location.Y, this.uctrlNFPAAnnunciators1.Width-106, this.uctrlNFPAAnnunciators1.Height);

                        //Alarm Notification
                        this.uctrlNFPAAlarmNotificationDevicesandCircuits1.SetBounds(this.uctrlNFPAAlarmNotificationDevicesandCircuits1.Location.X, this.uctrlNFPAAlarmNotificationDevicesandCircuits1.Location.Y, this.uctrlNFPAAlarmNotificationDevicesandCircuits1.Width-106, this.uctrlNFPAAlarmNotificationDevicesandCircuits1.Height);

                        //SYSTEM POWER SUPPLY
                        this.uctrlNFPASystemPowerSupply1.SetBounds(this.uctrlNFPASystemPowerSupply1.Location.X, this.uctrlNFPASystemPowerSupply1.Location.Y, this.uctrlNFPASystemPowerSupply1.Width-106, this.uctrlNFPASystemPowerSupply1.Height);

                        //Record of SYSTEM INSTALLTION
                        this.uctrlNFPARecordOfSystemInstllnOprn1.SetBounds(this.uctrlNFPARecordOfSystemInstllnOprn1.Location.X, this.uctrlNFPARecordOfSystemInstllnOprn1.Location.Y, this.uctrlNFPARecordOfSystemInstllnOprn1.Width-106, this.uctrlNFPARecordOfSystemInstllnOprn1.Height);

                        //SYSTEM CERTIFICATIONS
                        this.uctrlNFPACertificationApprovals1.SetBounds(this.uctrlNFPACertificationApprovals1.Location.X, this.uctrlNFPACertificationApprovals1.Location.Y, this.uctrlNFPACertificationApprovals1.Width-106, this.uctrlNFPACertificationApprovals1.Height);

                        // The inspection and test sections get the same 106-pixel cut as the
                        // report sections above, and their X, Y and height are passed back
                        // unchanged. At 1152x864, a section 900 pixels wide becomes 794 wide.
                        this.uctrlNFPAITGeneralDetails1.SetBounds(this.uctrlNFPAITGeneralDetails1.Location.X, this.uctrlNFPAITGeneralDetails1.Location.Y, this.uctrlNFPAITGeneralDetails1.Width-106, this.uctrlNFPAITGeneralDetails1.Height);

                        //TYPE TRANSMISSION
                        this.uctrlNFPAITTypeTransmission1.SetBounds(this.uctrlNFPAITTypeTransmission1.Location.X, this.uctrlNFPAITTypeTransmission1.Location.Y, this.uctrlNFPAITTypeTransmission1.Width-106, this.uctrlNFPAITTypeTransmission1.Height);

                        //ALARm INITIATING
                        this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.SetBounds(this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.Location.X, this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.Location.Y, this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.Width-106, this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.Height);

                        //ALARm NOTIFICATION
                        this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.SetBounds(this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.Location.X, this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.Location.Y, this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.Width - 106, this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.Height);

                        //Supervisory Signal initiating
                        this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.SetBounds(this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.Location.X, this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.Location.Y, this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.Width-106, this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.Height);

                        //System Power Supply
                        this.uctrlNFPAITSystemPowerSupplies1.SetBounds(this.uctrlNFPAITSystemPowerSupplies1.Location.X, this.uctrlNFPAITSystemPowerSupplies1.Location.Y, this.uctrlNFPAITSystemPowerSupplies1.Width - 106, this.uctrlNFPAITSystemPowerSupplies1.Height);

                        //System Tests and Inspection
                        this.uctrlNFPAITSystemTestsInspection1.SetBounds(this.uctrlNFPAITSystemTestsInspection1.Location.X, this.uctrlNFPAITSystemTestsInspection1.Location.Y, this.uctrlNFPAITSystemTestsInspection1.Width - 106, this.uctrlNFPAITSystemTestsInspection1.Height);

                        //Notification
                        this.uctrlNFPAITNotificationPriorToAnyTesting1.SetBounds(this.uctrlNFPAITNotificationPriorToAnyTesting1.Location.X, this.uctrlNFPAITNotificationPriorToAnyTesting1.Location.Y, this.uctrlNFPAITNotificationPriorToAnyTesting1.Width - 106, this.uctrlNFPAITNotificationPriorToAnyTesting1.Height);

                        //Notification
                        this.uctrlNFPAITNotificationsApprovals1.SetBounds(this.uctrlNFPAITNotificationsApprovals1.Location.X, this.uctrlNFPAITNotificationsApprovals1.Location.Y, this.uctrlNFPAITNotificationsApprovals1.Width - 106, this.uctrlNFPAITNotificationsApprovals1.Height);

                        //Secondary Power 
                        this.uctrlNFPAITSecondaryPower1.SetBounds(this.uctrlNFPAITSecondaryPower1.Location.X, this.uctrlNFPAITSecondaryPower1.Location.Y, this.uctrlNFPAITSecondaryPower1.Width - 106, this.uctrlNFPAITSecondaryPower1.Height);

                        //Combination Systems
                        this.uctrlNFPAITCombinationSystems1.SetBounds(this.uctrlNFPAITCombinationSystems1.Location.X, this.uctrlNFPAITCombinationSystems1.Location.Y, this.uctrlNFPAITCombinationSystems1.Width - 106, this.uctrlNFPAITCombinationSystems1.Height);

                        //Emergency Communication System
                        this.uctrlNFPAITEmergencyCommnSystem1.SetBounds(this.uctrlNFPAITEmergencyCommnSystem1.Location.X, this.uctrlNFPAITEmergencyCommnSystem1.Location.Y, this.uctrlNFPAITEmergencyCommnSystem1.Width - 106, this.uctrlNFPAITEmergencyCommnSystem1.Height);

                        //Supervising Monitoring Station
                        this.uctrlNFPAITSupervisingStstionMonitoring1.SetBounds(this.uctrlNFPAITSupervisingStstionMonitoring1.Location.X, this.uctrlNFPAITSupervisingStstionMonitoring1.Location.Y, this.uctrlNFPAITSupervisingStstionMonitoring1.Width - 106, this.uctrlNFPAITSupervisingStstionMonitoring1.Height);

                        //Upload Information
                        this.uctrlNFAPITUploadInformation1.SetBounds(this.uctrlNFAPITUploadInformation1.Location.X, this.uctrlNFAPITUploadInformation1.Location.Y, this.uctrlNFAPITUploadInformation1.Width - 106, this.uctrlNFAPITUploadInformation1.Height);
                    
                    }
                }
        }
    }
}
