/*
 * Fits the PanelConfigutaion form's layout to the primary screen by comparing its width and height
 * with a 1024×768 baseline. The two ratios pick one path. At exactly 1024×768, only the
 * record-of-completion panel is fitted. When both ratios are below 1, every top-level control is
 * scaled, a smaller Tahoma font is spread through grids and sub-form user controls, and many
 * controls are nudged by fixed pixel offsets. A wider but shorter screen scales named panels and
 * then the whole form against 1200-wide baselines. A wider and at least as tall screen moves the
 * panels into uctrlReslnsupport1 and scales that single container. The method reads boolCheckDpi
 * and boolDisableUploaded and sets _800_600Set and boolStyle, all fields of the form. Because
 * nearly every change is relative to a control's current bounds, a second call stacks the same
 * offsets again on the already changed layout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;



namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : System.Windows.Forms.Form
    {

        /// <summary>
        /// Takes no arguments and returns nothing; its whole effect is on control bounds, fonts,
        /// texts, scroll bars and visibility. The path taken depends only on the primary screen's
        /// pixel size at the moment of the call. It does not look at the monitor the form is shown
        /// on, or at the form's own size.
        /// </summary>
        private void ResolutionHelper()
        {
            // The outer try wraps every branch. An exception at any step ends the method at that
            // point. Changes already applied stay in place and the remaining steps of the chosen
            // branch are not run, so moving a risky step earlier can silently skip everything
            // after it.
            try
            {
                // Both ratios are relative to 1024×768. For example, 1280×1024 gives Width 1.25
                // and Height 1.3333, 800×600 gives 0.78125 for both, and 1366×768 gives about
                // 1.334 and exactly 1. The local names hide the form's Width and Height properties
                // inside this method.
                float Width = Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1024f;
                float Height = Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height) / 768f;

                // Exact float equality holds only when the screen is 1024×768, since 1024/1024f
                // and 768/768f are exactly 1. This check stands apart from the if/else-if chain
                // below, and for 1024×768 none of that chain's conditions are true, so this block
                // is all that runs.
                if ((Width == 1f) && (Height == 1f))
                {
                    // The record-of-completion panel takes the input/output panel's size, less 2
                    // pixels of height, so the two occupy the same footprint. Each user control
                    // inside is then stretched to the panel with both scroll bars enabled and
                    // shown, so oversized form content can still be reached.
                    this.panRecordOfCompletion.Size = panInputOutput.Size;
                    this.panRecordOfCompletion.Height = this.panRecordOfCompletion.Height - 2;
                    // Only direct children that are UserControl instances are resized. Other kinds
                    // of child controls in panRecordOfCompletion, and controls nested deeper, keep
                    // their designer size.
                    foreach (Control control in this.panRecordOfCompletion.Controls)
                    {
                        if (control is UserControl)
                        {
                            UserControl userControl = (UserControl)control;
                            userControl.Height = this.panRecordOfCompletion.Height;
                            userControl.Width = this.panRecordOfCompletion.Width;
                            userControl.HorizontalScroll.Enabled = true;
                            userControl.VerticalScroll.Enabled = true;
                            userControl.HorizontalScroll.Visible = true;
                            userControl.VerticalScroll.Visible = true;
                            userControl.HorizontalScroll.Visible = true;
                            userControl.VerticalScroll.Visible = true;
                        }
                    } 
                }

                // Runs only when the screen is both narrower than 1024 and shorter than 768, as at
                // 800×600. A narrower screen that is 768 or taller, or a screen exactly 1024 wide
                // with any other height, matches none of the chain's conditions. Such a screen
                // gets no adjustment here apart from the exact 1024×768 block above.
                if ((Width < 1f) && (Height < 1f))
                {
                  
                    // Set before any layout work, so it is already true even if a later step
                    // throws and the outer catch ends the method.
                    _800_600Set = true;
                    // Adds 15 pixels to each grid's header row. This leaves room for header text
                    // that wraps under the smaller font applied further down.
                    this.gridHistory.ColumnHeadersHeight = this.gridHistory.ColumnHeadersHeight + 15;
                    this.gridWalkTest.ColumnHeadersHeight = this.gridWalkTest.ColumnHeadersHeight + 15;
                    // Both trouble grids get horizontal and vertical scroll bars, so columns
                    // pushed off the narrower grid can still be scrolled to.
                    gridZonesTrouble.ScrollBars = ScrollBars.Both;
                    gridOthersTrouble.ScrollBars = ScrollBars.Both;
                    // Clearing the two group box captions frees the space their titles would take
                    // on the smaller layout.
                    gbxPanelFault.Text = "";
                    gbxSystemStatus.Text = "";
                    // Narrows the relay type column by 20 pixels from whatever width it has at
                    // this point.
                    ColANNRelayType.Width = ColANNRelayType.Width - 20;
                    // With AutoSize, the two system event grids compute their header height from
                    // the header text and font rather than keeping a fixed height.
                    this.gridSystemEvents.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                    this.gridSystemEventsSecondary.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;

                    // Replaces four unit labels with short abbreviations that fit the reduced
                    // space.
                    label2.Text = "Sec";
                    label3.Text = "Sec";
                    label4.Text = "Hr";
                    lblPasdelay.Text = "Sec";

                    // The scale is identical in both branches; only the font base size differs. At
                    // 800×600 the factor is 0.78125, giving 7.25 × 0.78125 ≈ 5.66 pt when
                    // boolCheckDpi is true and 8.25 × 0.78125 ≈ 6.45 pt otherwise. This one Font
                    // instance is shared by every control that is given it below.
                    SizeF scale;
                    Font font;
                    if (boolCheckDpi)
                    {
                        scale = new SizeF(Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1024f, Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height) / 768f);
                        font = new Font("Tahoma", 7.25f * (Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1024f));
                    }
                    else
                    {
                        scale = new SizeF(Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1024f, Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height) / 768f);
                        font = new Font("Tahoma", 8.25f * (Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1024f));
                    }
                    // Control.Scale multiplies each top-level control's location and size, and
                    // those of its children, by the factors. At 800×600 a 400-pixel-wide panel
                    // becomes about 312 pixels wide. Setting Font on each top-level control also
                    // reaches descendants that have no font of their own, through the ambient
                    // font.
                    foreach (Control control in this.Controls)
                    {
                        control.Scale(scale);
                        control.Font = font;
                    }
                    // Sets the font explicitly on group boxes one level below the top-level
                    // controls and on up to three further levels of their descendants. Such
                    // controls then use the smaller font even if they carried a font of their own.
                    // Deeper controls and children of non-GroupBox containers are not touched by
                    // this loop.
                    foreach (Control control in this.Controls)
                    {
                        foreach (Control childControl in control.Controls)
                        {
                            if (childControl is GroupBox)
                            {
                                childControl.Font = font;
                                foreach (Control control1 in childControl.Controls)
                                {
                                    control1.Font = font;
                                    foreach (Control control2 in control1.Controls)
                                    {
                                        control2.Font = font;
                                        foreach (Control control3 in control2.Controls)
                                        {
                                            control3.Font = font;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // AutoSize lets each save-panel button grow to fit its text in the current
                    // font instead of keeping a scaled width that may clip it.
                    foreach (Control control in this.PanSaveForConfiguration.Controls)
                    {
                        if (control is Button)
                        {
                            Button button = (Button)control;
                            button.AutoSize = true;
                        }
                    }
                    // Buttons in the customer configuration panel get the small font and a fixed
                    // 21-pixel height, regardless of the scaled height they had after the loop
                    // above.
                    foreach (Control control in this.PanCustConfig.Controls)
                    {
                        if (control is Button)
                        {
                            Button button = (Button)control;
                            button.Font = font;
                            button.Height = 21;
                        }
                    }

                    SizeF scale1 = new SizeF(Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1024f, Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height) / 768f);
                    // DataGridViewRow.DefaultCellStyle is set per row. Only rows present in the
                    // grid at this moment get the smaller font; rows added later use the grid's
                    // own defaults. The same rule applies to every row loop that follows.
                    foreach (DataGridViewRow dgrow in this.gridZoneFirstFive.Rows)
                    {
                        dgrow.DefaultCellStyle.Font = font;
                    }
                    // The zone grid columns get fixed pixel widths after the scaling loop. These
                    // are absolute values, not multiples of the scale, so they are the same at any
                    // screen that reaches this branch.
                    this.ColumnZoneNumber.Width = 55;
                    this.ColumnType.Width = 85;
                    this.ColumnEnable.Width = 60;
                    this.ColumnPassPreDelay.Width = 100;

                    this.ColumnAdjective.Width = 78;
                    this.ColumnNoun.Width = 70;
                    this.ColumnAlarmVerification.Width = 70;
                    this.ColumnCustomlabel.Width = 70;


                    // The columns of the second zone grid get the same widths as the matching
                    // columns of the first, so both grids line up column for column.
                    this.ZoneNumberLastFive.Width = 55;
                    this.TypeLastFive.Width = 85;
                    this.EnableLastFive.Width = 60;
                    this.PassPreSignalLastFive.Width = 100;

                    this.AdjectiveLastFive.Width = 78;
                    this.NounLastFive.Width = 70;
                    this.AlarmVerficationLastFive.Width = 70;
                    this.CustomLabelLastFive.Width = 70;


                    foreach (DataGridViewRow dgrow in this.gridZoneLastFive.Rows)
                    {
                        dgrow.DefaultCellStyle.Font = font;
                    }

                    // Fixed widths for the NAC grid's columns; the row loops that follow give the
                    // NAC and relay grids the small font.
                    this.Nac.Width = 55;
                    this.Enable.Width = 60;
                    this.Silenceable.Width = 105;
                    this.Co.Width = 85;
                    this.Auto_Silence.Width = 100;
                    this.Silence_Inhibit1.Width = 90;
                    foreach (DataGridViewRow dgrow in this.gridNacIpOp.Rows)
                    {
                        dgrow.DefaultCellStyle.Font = font;
                    }
                    foreach (DataGridViewRow dgrow in this.gridRelayIpOp.Rows)
                    {
                        dgrow.DefaultCellStyle.Font = font;
                    }
                    // Fixed widths for the relay number and relay type columns.
                    this.ColumnRealyNumber.Width = 42;
                    this.ColumnRelayType.Width = 100;

                    foreach (DataGridViewRow dgrow in this.gridZoneEventsOnPrimary.Rows)
                    {
                        dgrow.DefaultCellStyle.Font = font;
                    }
                    foreach (DataGridViewRow dgrow in this.gridANNBUS.Rows)
                    {
                        dgrow.DefaultCellStyle.Font = font;
                    }
                    // Fixes the module column width and widens the secondary event grid by 5
                    // pixels from its scaled width.
                    this.ColumnModule.Width = 100;
                    this.gridSecondaryEvents.Width = this.gridSecondaryEvents.Width + 5;

                    // Setting the grid's own Font changes its default cell and header font; the
                    // per-row style set further down also covers rows already present.
                    this.gridPanelFault.Font = font;
                    this.gridZoneEventsOnPrimary.Width = this.gridZoneEventsOnPrimary.Width + 5;
                    // The time and date grid and its group box both grow by 10 pixels, so the grid
                    // still fits inside the box.
                    this.gridTimeDate.Height = this.gridTimeDate.Height + 10;
                    this.gbxTimeDateInformation.Height = this.gbxTimeDateInformation.Height + 10;
                    foreach (DataGridViewRow dgrow in this.gridSecondaryEvents.Rows)
                    {
                        dgrow.DefaultCellStyle.Font = font;
                    }
                    foreach (DataGridViewRow dgrow in this.gridSystemEvents.Rows)
                    {
                        dgrow.DefaultCellStyle.Font = font;
                    }
                    foreach (DataGridViewRow dgrow in this.gridNacEvents.Rows)
                    {
                        dgrow.DefaultCellStyle.Font = font;
                    }
                    foreach (DataGridViewRow dgrow in this.gridSystemEventsSecondary.Rows)
                    {
                        dgrow.DefaultCellStyle.Font = font;
                    }
                    foreach (DataGridViewRow dgrow in this.gridUploadDownLoadOnPrimaryEvents.Rows)
                    {
                        dgrow.DefaultCellStyle.Font = font;
                    }
                    foreach (DataGridViewRow dgrow in this.gridUploadDownLoadSecondary.Rows)
                    {
                        dgrow.DefaultCellStyle.Font = font;
                    }
                    foreach (DataGridViewRow dgrow in this.gridAnnRelay.Rows)
                    {
                        dgrow.DefaultCellStyle.Font = font;
                    }
                    foreach (DataGridViewRow dgrow in this.gridNacEventsSecondary.Rows)
                    {
                        dgrow.DefaultCellStyle.Font = font;
                    }
                    // Toolbar labels, the DACT check box and the two section labels get the small
                    // font directly, since they may not take it through the loops above.
                    cbxDACTEnable.Font = font;
                    this.toolStripLabel3.Font = font;
                    this.toolStripLabel1.Font = font;
                    this.toolStripLabel2.Font = font;
                    this.lblSystemSetup.Font = font;
                    // Adds 15 pixels of width so the system setup label's text is less likely to
                    // be cut off.
                    this.lblSystemSetup.Width = this.lblSystemSetup.Width + 15;
                    this.lblOptionModules.Font = font;
                    this.btnSaveAsTemplate.AutoSize = true;
                    // Every direct child of the customer information panel gets the small font.
                    foreach (Control control in this.panCustomerInformation.Controls)
                    {
                        control.Font = font;
                    }

                    // The remaining grids get the small font on each of their existing rows, in
                    // the same way as above.
                    foreach (DataGridViewRow dgrow in this.gridWalkTest.Rows)
                    {
                        dgrow.DefaultCellStyle.Font = font;
                    }

                    foreach (DataGridViewRow dgrow in this.gridTimeDate.Rows)
                    {
                        dgrow.DefaultCellStyle.Font = font;
                    }
                    foreach (DataGridViewRow dgrow in this.gridHistory.Rows)
                    {
                        dgrow.DefaultCellStyle.Font = font;
                    }
                    foreach (DataGridViewRow dgrow in this.gridOthersStatus.Rows)
                    {
                        dgrow.DefaultCellStyle.Font = font;
                    }
                    foreach (DataGridViewRow dgrow in this.gridNacStatus.Rows)
                    {
                        dgrow.DefaultCellStyle.Font = font;
                    }
                    foreach (DataGridViewRow dgrow in this.gridZoneStatus.Rows)
                    {
                        dgrow.DefaultCellStyle.Font = font;
                    }

                    foreach (DataGridViewRow dgrow in this.gridZonesTrouble.Rows)
                    {
                        dgrow.DefaultCellStyle.Font = font;
                    }

                    foreach (DataGridViewRow dgrow in this.gridOthersTrouble.Rows)
                    {
                        dgrow.DefaultCellStyle.Font = font;
                    }

                    foreach (DataGridViewRow dgrow in this.gridPanelFault.Rows)
                    {
                        dgrow.DefaultCellStyle.Font = font;
                    }

                    this.toolStripLabel2.Font = font;
                    // The zone group box grows 30 pixels taller and 14 pixels narrower; the zone
                    // grids inside are then resized and moved to fit.
                    this.gbxInputOutputZone.Height = this.gbxInputOutputZone.Height + 30;
                    this.gbxInputOutputZone.Width = this.gbxInputOutputZone.Width - 14;

                    // Both zone grids are made taller. The first keeps its position, while the
                    // second moves down 20 pixels so the extra height of the first grid does not
                    // overlap it.
                    this.gridZoneFirstFive.Height = this.gridZoneFirstFive.Height + 25;
                    this.gridZoneLastFive.Height = this.gridZoneLastFive.Height + 15;
                    this.gridZoneFirstFive.SetBounds(this.gridZoneFirstFive.Location.X, this.gridZoneFirstFive.Location.Y, this.gridZoneFirstFive.Width, this.gridZoneFirstFive.Height);
                    this.gridZoneLastFive.SetBounds(this.gridZoneLastFive.Location.X, this.gridZoneLastFive.Location.Y + 20, this.gridZoneLastFive.Width, this.gridZoneLastFive.Height);

                    // Net effect on the NAC group box: height +15, position 25 pixels lower, and
                    // width +10 then −7, a net of +3. For example, a box 300×120 at Y 50 ends up
                    // 303×135 at Y 75.
                    this.gbxInputOutputNAC.Height = this.gbxInputOutputNAC.Height + 15;
                    this.gbxInputOutputNAC.Width = this.gbxInputOutputNAC.Width + 10;
                    this.gbxInputOutputNAC.SetBounds(this.gbxInputOutputNAC.Location.X, this.gbxInputOutputNAC.Location.Y + 25, this.gbxInputOutputNAC.Width - 7, this.gbxInputOutputNAC.Height);
                    // The NAC grid grows 15 pixels in height to match its box and shows only a
                    // vertical scroll bar; the annunciator bus grid is set the same way.
                    this.gridNacIpOp.Height = this.gridNacIpOp.Height + 15;
                    this.gridNacIpOp.ScrollBars = ScrollBars.Vertical;
                    this.gridANNBUS.ScrollBars = ScrollBars.Vertical;

                    // The relay group box moves 33 pixels down and shrinks 16 pixels in each
                    // direction. The width is added back further down, so the net change is height
                    // −16 with width unchanged; for example 250×140 becomes 250×124.
                    this.gbxInputOutputRelay.SetBounds(this.gbxInputOutputRelay.Location.X, this.gbxInputOutputRelay.Location.Y + 33, gbxInputOutputRelay.Width - 16, gbxInputOutputRelay.Height - 16);
                    this.gridRelayIpOp.ScrollBars = ScrollBars.Vertical;

                    // Both zone grids lose 12 pixels of width so they fit inside the narrowed zone
                    // group box.
                    this.gridZoneLastFive.Width = this.gridZoneLastFive.Width - 12;
                    this.gridZoneFirstFive.Width = this.gridZoneFirstFive.Width - 12;
                    this.gridNacIpOp.Width = this.gridNacIpOp.Width;
                    this.gridRelayIpOp.Width = this.gridRelayIpOp.Width;
                    this.gbxInputOutputRelay.Width = this.gbxInputOutputRelay.Width + 16;
                    this.gridRelayIpOp.Height = this.gridRelayIpOp.Height - 8;

                    // Replaces the vertical-only setting with both scroll bars on the two zone
                    // grids, since the fixed column widths can exceed the grid width.
                    this.gridZoneLastFive.ScrollBars = System.Windows.Forms.ScrollBars.Both;
                    this.gridZoneFirstFive.ScrollBars = System.Windows.Forms.ScrollBars.Both;

                    // The save panel loses its border. Each of its three buttons moves up 8 pixels
                    // and becomes 10 pixels shorter, while keeping its X position and width.
                    this.PanSaveForConfiguration.BorderStyle = BorderStyle.None;
                    this.btnSaveAsTemplate.SetBounds(this.btnSaveAsTemplate.Location.X, this.btnSaveAsTemplate.Location.Y - 8, this.btnSaveAsTemplate.Width, this.btnSaveAsTemplate.Height - 10);
                    this.btnSaveToDatabase.SetBounds(this.btnSaveToDatabase.Location.X, this.btnSaveToDatabase.Location.Y - 8, this.btnSaveToDatabase.Width, this.btnSaveToDatabase.Height - 10);
                    this.btnReturnToMainScreen.SetBounds(this.btnReturnToMainScreen.Location.X, this.btnReturnToMainScreen.Location.Y - 8, this.btnReturnToMainScreen.Width, this.btnReturnToMainScreen.Height - 10);
                    // Set on this path and on both wider-but-shorter paths, but not by the
                    // 1024×768 block or the taller paths.
                    boolStyle = true;
                    this.lblConte.Font = font;

                    // Breaks the label text over two lines so it fits the smaller layout.
                    this.lblZpm.Text = "ANN-AUDIO 25/50 ZS All\n Call Zone ";


                    // Gives the box 15 more pixels of height.
                    this.gbxAnnZPM.Height += 15;

                    // The assignment inside the argument widens the group box by 7 pixels before
                    // SetBounds runs, so the box keeps its location and ends up 7 pixels wider.
                    // The two radio buttons inside then move right by 3 and 7 pixels.
                    this.gbxSecAnnBusEnable.SetBounds(this.gbxSecAnnBusEnable.Location.X, this.gbxSecAnnBusEnable.Location.Y, this.gbxSecAnnBusEnable.Width = this.gbxSecAnnBusEnable.Width + 7, this.gbxSecAnnBusEnable.Height);
                    this.radNoSecAnnEnable.SetBounds(this.radNoSecAnnEnable.Location.X + 3, this.radNoSecAnnEnable.Location.Y, this.radNoSecAnnEnable.Width, this.radNoSecAnnEnable.Height);
                    this.radYesSecAnnEnable.SetBounds(this.radYesSecAnnEnable.Location.X + 7, this.radYesSecAnnEnable.Location.Y, this.radYesSecAnnEnable.Width, this.radYesSecAnnEnable.Height);

             
                    // Called after the form-level adjustments and before the record-of-completion
                    // sub-forms are adjusted. Anything it throws is caught only by the outer
                    // handler, so an exception there skips everything below.
                    CentralStationResolutionHelper();

                    scale1 = new SizeF(Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1024f, Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height) / 768f);
                    // The record-of-completion adjustments have their own try. An exception inside
                    // it stops only the remaining sub-form tweaks; the branch then ends normally,
                    // with all the form-level changes above kept.
                    try
                    {

                        // Same fitting as the 1024×768 block: the panel takes the input/output
                        // panel's current size, less 2 pixels of height, and its user controls are
                        // stretched to it with scroll bars on.
                        this.panRecordOfCompletion.Size = panInputOutput.Size;
                        this.panRecordOfCompletion.Height = this.panRecordOfCompletion.Height - 2;
                        foreach (Control control in this.panRecordOfCompletion.Controls)
                        {
                            if (control is UserControl)
                            {
                                UserControl userControl = (UserControl)control;
                                userControl.Height = this.panRecordOfCompletion.Height;
                                userControl.Width = this.panRecordOfCompletion.Width;
                                userControl.HorizontalScroll.Enabled = true;
                                userControl.VerticalScroll.Enabled = true;
                                userControl.HorizontalScroll.Visible = true;
                                userControl.VerticalScroll.Visible = true;
                            }
                        }                        

                        // Most SetBounds calls below move a control right by some amount and
                        // shrink its width by the same amount. This keeps the right edge where it
                        // was while making room on the left for a label in the smaller font.
                        this.uctrlNFPAProtectedSiteInfn1.txtDescriptionOfProperty.SetBounds(this.uctrlNFPAProtectedSiteInfn1.txtDescriptionOfProperty.Location.X + 4, this.uctrlNFPAProtectedSiteInfn1.txtDescriptionOfProperty.Location.Y, this.uctrlNFPAProtectedSiteInfn1.txtDescriptionOfProperty.Width - 4, this.uctrlNFPAProtectedSiteInfn1.txtDescriptionOfProperty.Height);
                        // For example, a text box at X 100 with width 200 ends at X 120 with width
                        // 180; its right edge stays at 300.
                        this.uctrlNFPAProtectedSiteInfn1.txtNameOfPropertyRep.SetBounds(this.uctrlNFPAProtectedSiteInfn1.txtNameOfPropertyRep.Location.X + 20, this.uctrlNFPAProtectedSiteInfn1.txtNameOfPropertyRep.Location.Y, this.uctrlNFPAProtectedSiteInfn1.txtNameOfPropertyRep.Width - 20, this.uctrlNFPAProtectedSiteInfn1.txtNameOfPropertyRep.Height);
                        this.uctrlNFPAFireAlarmSystemInfn1.txtLocationAsBuiltDrawings.SetBounds(this.uctrlNFPAFireAlarmSystemInfn1.txtLocationAsBuiltDrawings.Location.X + 20, this.uctrlNFPAFireAlarmSystemInfn1.txtLocationAsBuiltDrawings.Location.Y, this.uctrlNFPAFireAlarmSystemInfn1.txtLocationAsBuiltDrawings.Width - 20, this.uctrlNFPAFireAlarmSystemInfn1.txtLocationAsBuiltDrawings.Height);
                        this.uctrlNFPAFireAlarmSystemInfn1.txtLocationHistoricalReports.SetBounds(this.uctrlNFPAFireAlarmSystemInfn1.txtLocationHistoricalReports.Location.X + 20, this.uctrlNFPAFireAlarmSystemInfn1.txtLocationHistoricalReports.Location.Y, this.uctrlNFPAFireAlarmSystemInfn1.txtLocationHistoricalReports.Width - 20, this.uctrlNFPAFireAlarmSystemInfn1.txtLocationHistoricalReports.Height);
                        this.uctrlNFPAFireAlarmSystemInfn1.txtLocationSystemOperationManuals.SetBounds(this.uctrlNFPAFireAlarmSystemInfn1.txtLocationSystemOperationManuals.Location.X + 24, this.uctrlNFPAFireAlarmSystemInfn1.txtLocationSystemOperationManuals.Location.Y, this.uctrlNFPAFireAlarmSystemInfn1.txtLocationSystemOperationManuals.Width - 24, this.uctrlNFPAFireAlarmSystemInfn1.txtLocationSystemOperationManuals.Height);
                        // The label text is split over two lines so it fits beside the date
                        // picker.
                        this.uctrlNFPAFireAlarmSystemInfn1.label4.Text = "A contract for test and inspection in accordance with NFPA " + Environment.NewLine + "standards is in effect as of :";
                        // The contract date picker moves down 7 pixels and grows 35 pixels wider,
                        // so the full date fits in the smaller font.
                        this.uctrlNFPAFireAlarmSystemInfn1.dtContractforTestInspectionEffectDate.SetBounds(this.uctrlNFPAFireAlarmSystemInfn1.dtContractforTestInspectionEffectDate.Location.X, this.uctrlNFPAFireAlarmSystemInfn1.dtContractforTestInspectionEffectDate.Location.Y + 7, this.uctrlNFPAFireAlarmSystemInfn1.dtContractforTestInspectionEffectDate.Width + 35, this.uctrlNFPAFireAlarmSystemInfn1.dtContractforTestInspectionEffectDate.Height);
                        this.uctrlNFPAFireAlarmSystemInfn1.txtContractNumber.SetBounds(this.uctrlNFPAFireAlarmSystemInfn1.txtContractNumber.Location.X + 15, this.uctrlNFPAFireAlarmSystemInfn1.txtContractNumber.Location.Y, this.uctrlNFPAFireAlarmSystemInfn1.txtContractNumber.Width - 15, this.uctrlNFPAFireAlarmSystemInfn1.txtContractNumber.Height);
                        this.uctrlNFPAFireAlarmSystemInfn1.txtroutineInspections.SetBounds(this.uctrlNFPAFireAlarmSystemInfn1.txtroutineInspections.Location.X + 15, this.uctrlNFPAFireAlarmSystemInfn1.txtroutineInspections.Location.Y, this.uctrlNFPAFireAlarmSystemInfn1.txtroutineInspections.Width - 15, this.uctrlNFPAFireAlarmSystemInfn1.txtroutineInspections.Height);
                        // This box moves both right and down by 4 pixels and loses 4 pixels of
                        // width.
                        this.uctrlNFPATypeOfFireAlarmSystemService1.txtAlarmsRetransmissionOrg.SetBounds(this.uctrlNFPATypeOfFireAlarmSystemService1.txtAlarmsRetransmissionOrg.Location.X + 4, this.uctrlNFPATypeOfFireAlarmSystemService1.txtAlarmsRetransmissionOrg.Location.Y + 4, this.uctrlNFPATypeOfFireAlarmSystemService1.txtAlarmsRetransmissionOrg.Width - 4, this.uctrlNFPATypeOfFireAlarmSystemService1.txtAlarmsRetransmissionOrg.Height);

                        // The check box caption is split over two lines.
                        this.uctrlNFPATypeOfFireAlarmSystemService1.chkDigiAlarmCommunicator.Text = "Digital alarm" + Environment.NewLine + "communicator";
                        this.uctrlNFPATypeOfFireAlarmSystemService1.chkDigiAlarmCommunicator.SetBounds(this.uctrlNFPATypeOfFireAlarmSystemService1.chkDigiAlarmCommunicator.Location.X, this.uctrlNFPATypeOfFireAlarmSystemService1.chkDigiAlarmCommunicator.Location.Y, this.uctrlNFPATypeOfFireAlarmSystemService1.chkDigiAlarmCommunicator.Width, this.uctrlNFPATypeOfFireAlarmSystemService1.chkDigiAlarmCommunicator.Height);
                        // Moves the multiplex check box 4 pixels left.
                        this.uctrlNFPATypeOfFireAlarmSystemService1.chkMultiplex.SetBounds(this.uctrlNFPATypeOfFireAlarmSystemService1.chkMultiplex.Location.X - 4, this.uctrlNFPATypeOfFireAlarmSystemService1.chkMultiplex.Location.Y, this.uctrlNFPATypeOfFireAlarmSystemService1.chkMultiplex.Width, this.uctrlNFPATypeOfFireAlarmSystemService1.chkMultiplex.Height);

                        // Shifts the supervisory organization box right by 3 pixels without
                        // changing its width, so its right edge moves too.
                        this.uctrlNFPATypeOfFireAlarmSystemService1.txtSupervisoryOrg.SetBounds(this.uctrlNFPATypeOfFireAlarmSystemService1.txtSupervisoryOrg.Location.X + 3, this.uctrlNFPATypeOfFireAlarmSystemService1.txtSupervisoryOrg.Location.Y, this.uctrlNFPATypeOfFireAlarmSystemService1.txtSupervisoryOrg.Width, this.uctrlNFPATypeOfFireAlarmSystemService1.txtSupervisoryOrg.Height);
                        // Unlike the pattern above, this box shifts 45 pixels right with its width
                        // unchanged, so its right edge also moves 45 pixels.
                        this.uctrlNFPASystemSoftware1.txtOSRevisionLevel.SetBounds(this.uctrlNFPASystemSoftware1.txtOSRevisionLevel.Location.X + 45, this.uctrlNFPASystemSoftware1.txtOSRevisionLevel.Location.Y, this.uctrlNFPASystemSoftware1.txtOSRevisionLevel.Width, this.uctrlNFPASystemSoftware1.txtOSRevisionLevel.Height);
                        this.uctrlNFPASystemSoftware1.lblContractedTestingCompany.Font = font;
                        // X and width both grow by 45, so the right edge moves 90 pixels. For
                        // example, X 100 and width 120 become X 145 and width 165, with the right
                        // edge going from 220 to 310.
                        this.uctrlNFPASystemSoftware1.dtTimeSiteSpecificSoftwareRevDate.SetBounds(this.uctrlNFPASystemSoftware1.dtTimeSiteSpecificSoftwareRevDate.Location.X + 45, this.uctrlNFPASystemSoftware1.dtTimeSiteSpecificSoftwareRevDate.Location.Y, this.uctrlNFPASystemSoftware1.dtTimeSiteSpecificSoftwareRevDate.Width + 45, this.uctrlNFPASystemSoftware1.dtTimeSiteSpecificSoftwareRevDate.Height);
                        this.uctrlNFPASystemSoftware1.txtTimeRevisionCompletedBy.SetBounds(this.uctrlNFPASystemSoftware1.txtTimeRevisionCompletedBy.Location.X + 45, this.uctrlNFPASystemSoftware1.txtTimeRevisionCompletedBy.Location.Y, this.uctrlNFPASystemSoftware1.txtTimeRevisionCompletedBy.Width, this.uctrlNFPASystemSoftware1.txtTimeRevisionCompletedBy.Height);


                        // Every Label directly inside these three group boxes moves 8 pixels left;
                        // other controls in the boxes stay put.
                        foreach (Control control in uctrlNFPASLCAutomaticInitiatingDevices1.gpxSLC.Controls)
                        {
                            if (control is Label)
                            {
                                control.SetBounds(control.Location.X - 8, control.Location.Y, control.Width, control.Height);
                            }
                        }
                        foreach (Control control in uctrlNFPASLCAutomaticInitiatingDevices1.gpxAlrmInitiating.Controls)
                        {
                            if (control is Label)
                            {
                                control.SetBounds(control.Location.X - 8, control.Location.Y, control.Width, control.Height);
                            }
                        }

                        foreach (Control control in uctrlNFPASLCAutomaticInitiatingDevicesConventional1.gpxAlrmInitiating.Controls)
                        {
                            if (control is Label)
                            {
                                control.SetBounds(control.Location.X - 8, control.Location.Y, control.Width, control.Height);
                            }
                        }
                        // Each box on the conventional user control takes its Y, width and height
                        // from the same-named box on uctrlNFPASLCAutomaticInitiatingDevices1, and
                        // that box's X plus a per-box amount (27, 10, 28, 6). Whatever position
                        // the conventional control had before is replaced.
                        this.uctrlNFPASLCAutomaticInitiatingDevicesConventional1.txtlNumHeatDetectors.SetBounds(this.uctrlNFPASLCAutomaticInitiatingDevices1.txtlNumHeatDetectors.Location.X + 27, this.uctrlNFPASLCAutomaticInitiatingDevices1.txtlNumHeatDetectors.Location.Y, this.uctrlNFPASLCAutomaticInitiatingDevices1.txtlNumHeatDetectors.Width, this.uctrlNFPASLCAutomaticInitiatingDevices1.txtlNumHeatDetectors.Height);
                        this.uctrlNFPASLCAutomaticInitiatingDevicesConventional1.txtNumOfWaterflowDetectors.SetBounds(this.uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfWaterflowDetectors.Location.X + 10, this.uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfWaterflowDetectors.Location.Y, this.uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfWaterflowDetectors.Width, this.uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfWaterflowDetectors.Height);
                        this.uctrlNFPASLCAutomaticInitiatingDevicesConventional1.txtNumOfDevicesAlarmVerification.SetBounds(this.uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfDevicesAlarmVerification.Location.X + 28, this.uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfDevicesAlarmVerification.Location.Y, this.uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfDevicesAlarmVerification.Width, this.uctrlNFPASLCAutomaticInitiatingDevices1.txtNumOfDevicesAlarmVerification.Height);
                        this.uctrlNFPASLCAutomaticInitiatingDevicesConventional1.txtSeconds.SetBounds(this.uctrlNFPASLCAutomaticInitiatingDevices1.txtSeconds.Location.X + 6, this.uctrlNFPASLCAutomaticInitiatingDevices1.txtSeconds.Location.Y, this.uctrlNFPASLCAutomaticInitiatingDevices1.txtSeconds.Width - 7, this.uctrlNFPASLCAutomaticInitiatingDevices1.txtSeconds.Height);
                        // The zone information grid takes the small font and both scroll bars.
                        this.uctrlNFPASLCAutomaticInitiatingDevicesConventional1.gridZoneInfn.Font = font;
                        this.uctrlNFPASLCAutomaticInitiatingDevicesConventional1.gridZoneInfn.ScrollBars = System.Windows.Forms.ScrollBars.Both;
                        // Shifts the low-fuel check box and the supervisory switches box right
                        // without changing their width.
                        this.uctrlNFPASupervisorySignalInitiating1.chkLowFuel.SetBounds(this.uctrlNFPASupervisorySignalInitiating1.chkLowFuel.Location.X + 12, this.uctrlNFPASupervisorySignalInitiating1.chkLowFuel.Location.Y, this.uctrlNFPASupervisorySignalInitiating1.chkLowFuel.Width, this.uctrlNFPASupervisorySignalInitiating1.chkLowFuel.Height);
                        this.uctrlNFPASupervisorySignalInitiating1.txtNumOfSupervisorySwitches.SetBounds(this.uctrlNFPASupervisorySignalInitiating1.txtNumOfSupervisorySwitches.Location.X + 24, this.uctrlNFPASupervisorySignalInitiating1.txtNumOfSupervisorySwitches.Location.Y, this.uctrlNFPASupervisorySignalInitiating1.txtNumOfSupervisorySwitches.Width, this.uctrlNFPASupervisorySignalInitiating1.txtNumOfSupervisorySwitches.Height);
                        // The check box caption is split over two lines.
                        this.uctrlNFPASupervisorySignalInitiating1.chkEngineControlPanelEngineDrivenGenerator.Text = "Engine or control" + Environment.NewLine + "panel trouble";
                        this.uctrlNFPASupervisorySignalInitiating1.chkNotApplbleEngineDrivenGenerator.SetBounds(this.uctrlNFPASupervisorySignalInitiating1.chkNotApplbleEngineDrivenGenerator.Location.X + 15, this.uctrlNFPASupervisorySignalInitiating1.chkNotApplbleEngineDrivenGenerator.Location.Y, this.uctrlNFPASupervisorySignalInitiating1.chkNotApplbleEngineDrivenGenerator.Width, this.uctrlNFPASupervisorySignalInitiating1.chkNotApplbleEngineDrivenGenerator.Height);

                        // Text boxes in the voice alarm and telephone jack groups shift 45 pixels
                        // right without shrinking, so their right edges move too.
                        foreach (Control control in this.uctrlNFPAAlarmNotificationDevicesandCircuits1.gbxEmergencyVoiceAlarmService.Controls)
                        {
                            if (control is TextBox)
                            {
                                control.SetBounds(control.Location.X + 45, control.Location.Y, control.Width, control.Height);
                            }
                        }
                        foreach (Control control in this.uctrlNFPAAlarmNotificationDevicesandCircuits1.gbxTelephoneJacks.Controls)
                        {
                            if (control is TextBox)
                            {
                                control.SetBounds(control.Location.X + 45, control.Location.Y, control.Width, control.Height);
                            }
                        }
                        // In this group, text boxes follow the keep-right-edge pattern with a
                        // 25-pixel shift.
                        foreach (Control control in this.uctrlNFPAAlarmNotificationDevicesandCircuits1.gbxNNAI.Controls)
                        {
                            if (control is TextBox)
                            {
                                control.SetBounds(control.Location.X + 25, control.Location.Y, control.Width - 25, control.Height);
                            }
                        }
                        // The running offset drops by 3 for every control in the group, check box
                        // or not. A CheckBox at position n in the Controls collection (counting
                        // from 0) moves left by 15 + 3n pixels. For example, a check box first in
                        // the collection moves 15 pixels and one third in the collection moves 21.
                        int controlAlignFix = 0;
                        foreach (Control control in this.uctrlNFPAAlarmNotificationDevicesandCircuits1.gpxTypeOfTelephoneSysInstalled.Controls)
                        {
                            if (control is CheckBox)
                            {
                                control.SetBounds(control.Location.X - 15 + controlAlignFix, control.Location.Y, control.Width, control.Height);
                            }
                            controlAlignFix = controlAlignFix - 3;
                        }

                        // Primary power boxes shift right by 20 or 35 with matching width loss.
                        // The same four boxes are read again further down to place the matching
                        // boxes on uctrlNFPAITSystemPowerSupplies1, so they must be adjusted
                        // before that point.
                        this.uctrlNFPASystemPowerSupply1.txtNominalVoltagePriPwr.SetBounds(this.uctrlNFPASystemPowerSupply1.txtNominalVoltagePriPwr.Location.X + 20, this.uctrlNFPASystemPowerSupply1.txtNominalVoltagePriPwr.Location.Y, this.uctrlNFPASystemPowerSupply1.txtNominalVoltagePriPwr.Width - 20, this.uctrlNFPASystemPowerSupply1.txtNominalVoltagePriPwr.Height);
                        this.uctrlNFPASystemPowerSupply1.txtOvercurrentProtectionPriPwr.SetBounds(this.uctrlNFPASystemPowerSupply1.txtOvercurrentProtectionPriPwr.Location.X + 20, this.uctrlNFPASystemPowerSupply1.txtOvercurrentProtectionPriPwr.Location.Y, this.uctrlNFPASystemPowerSupply1.txtOvercurrentProtectionPriPwr.Width - 20, this.uctrlNFPASystemPowerSupply1.txtOvercurrentProtectionPriPwr.Height);
                        this.uctrlNFPASystemPowerSupply1.txtLocationPrimaryPower.SetBounds(this.uctrlNFPASystemPowerSupply1.txtLocationPrimaryPower.Location.X + 35, this.uctrlNFPASystemPowerSupply1.txtLocationPrimaryPower.Location.Y, this.uctrlNFPASystemPowerSupply1.txtLocationPrimaryPower.Width - 35, this.uctrlNFPASystemPowerSupply1.txtLocationPrimaryPower.Height);
                        this.uctrlNFPASystemPowerSupply1.txtDisconnectingMeansLocPriPwr.SetBounds(this.uctrlNFPASystemPowerSupply1.txtDisconnectingMeansLocPriPwr.Location.X + 35, this.uctrlNFPASystemPowerSupply1.txtDisconnectingMeansLocPriPwr.Location.Y, this.uctrlNFPASystemPowerSupply1.txtDisconnectingMeansLocPriPwr.Width - 35, this.uctrlNFPASystemPowerSupply1.txtDisconnectingMeansLocPriPwr.Height);
                        // Text boxes in the secondary power group move 20 pixels right and lose 25
                        // pixels of width, so their right edge moves 5 pixels left.
                        foreach (Control control in this.uctrlNFPASystemPowerSupply1.gbxSecondaryPwr.Controls)
                        {
                            if (control is TextBox)
                            {
                                control.SetBounds(control.Location.X + 20, control.Location.Y, control.Width - 25, control.Height);
                            }
                        }
                        // Two single boxes follow the keep-right-edge pattern, with shifts of 15
                        // and 8.
                        this.uctrlNFPASystemPowerSupply1.txtLocationEmergencyGeneratorSecondaryPwr.SetBounds(this.uctrlNFPASystemPowerSupply1.txtLocationEmergencyGeneratorSecondaryPwr.Location.X + 15, this.uctrlNFPASystemPowerSupply1.txtLocationEmergencyGeneratorSecondaryPwr.Location.Y, this.uctrlNFPASystemPowerSupply1.txtLocationEmergencyGeneratorSecondaryPwr.Width - 15, this.uctrlNFPASystemPowerSupply1.txtLocationEmergencyGeneratorSecondaryPwr.Height);

                        
                        this.uctrlNFPASystemPowerSupply1.txtAlarmMode.SetBounds(this.uctrlNFPASystemPowerSupply1.txtAlarmMode.Location.X + 8, this.uctrlNFPASystemPowerSupply1.txtAlarmMode.Location.Y, this.uctrlNFPASystemPowerSupply1.txtAlarmMode.Width - 8, this.uctrlNFPASystemPowerSupply1.txtAlarmMode.Height);
                

                        // Widens the installation group box by 50 pixels; the operation group box
                        // gets the same widening further down.
                        this.uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordSysInsttln.SetBounds(this.uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordSysInsttln.Location.X, this.uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordSysInsttln.Location.Y, this.uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordSysInsttln.Width + 50, this.uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordSysInsttln.Height);
                        // The label text is rewritten with explicit line breaks so it wraps at set
                        // points in the wider box.
                        this.uctrlNFPARecordOfSystemInstllnOprn1.lblRecordSystemInstlln.Text = "Fill out after all installation is complete and wiring has been checked for opens, shorts, ground faults, and improper branching, but before " + Environment.NewLine + "conducting operational acceptance tests." + Environment.NewLine + "The system has been installed in accordance with the following NFPA standards: (Note any or all that apply.)";
                        // The two check boxes in each record group move right by 23 and 82 pixels.
                        this.uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturerRecordOfSysOpn.SetBounds(this.uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturerRecordOfSysOpn.Location.X + 23, this.uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturerRecordOfSysOpn.Location.Y, this.uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturerRecordOfSysOpn.Width, this.uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturerRecordOfSysOpn.Height);
                        this.uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSysOperation.SetBounds(this.uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSysOperation.Location.X + 82, this.uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSysOperation.Location.Y, this.uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSysOperation.Width, this.uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSysOperation.Height);
                        this.uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordOfSysOperation.SetBounds(this.uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordOfSysOperation.Location.X, this.uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordOfSysOperation.Location.Y, this.uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordOfSysOperation.Width + 50, this.uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordOfSysOperation.Height);
                        this.uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturersRecordSysInstlln.SetBounds(this.uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturersRecordSysInstlln.Location.X + 23, this.uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturersRecordSysInstlln.Location.Y, this.uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturersRecordSysInstlln.Width, this.uctrlNFPARecordOfSystemInstllnOprn1.chkManufacturersRecordSysInstlln.Height);
                        this.uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSystemInstlln.SetBounds(this.uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSystemInstlln.Location.X + 82, this.uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSystemInstlln.Location.Y, this.uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSystemInstlln.Width, this.uctrlNFPARecordOfSystemInstllnOprn1.chkOtherRecordOfSystemInstlln.Height);
                        // Each direct TextBox child of the installation group follows the
                        // keep-right-edge pattern with an 11-pixel shift.
                        foreach (Control control in this.uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordSysInsttln.Controls)
                        {
                            if (control is TextBox)
                            {
                                control.SetBounds(control.Location.X + 11, control.Location.Y, control.Width - 11, control.Height);
                            }
                        }

                        // The deviation box moves 45 pixels right with its right edge kept.
                        this.uctrlNFPARecordOfSystemInstllnOprn1.txtSystemDeviation.SetBounds(this.uctrlNFPARecordOfSystemInstllnOprn1.txtSystemDeviation.Location.X + 45, this.uctrlNFPARecordOfSystemInstllnOprn1.txtSystemDeviation.Location.Y, this.uctrlNFPARecordOfSystemInstllnOprn1.txtSystemDeviation.Width - 45, this.uctrlNFPARecordOfSystemInstllnOprn1.txtSystemDeviation.Height);
                        // X grows by 100 but width shrinks only by 50, so the right edge moves 50
                        // pixels right. For example, X 200 and width 300 become X 300 and width
                        // 250, with the right edge going from 500 to 550.
                        this.uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSystemInstlln.SetBounds(this.uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSystemInstlln.Location.X + 100, this.uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSystemInstlln.Location.Y, this.uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSystemInstlln.Width - 50, this.uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSystemInstlln.Height);
                        this.uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSysOperation.SetBounds(this.uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSysOperation.Location.X + 100, this.uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSysOperation.Location.Y, this.uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSysOperation.Width - 50, this.uctrlNFPARecordOfSystemInstllnOprn1.txtOtherRecordOfSysOperation.Height);
                        foreach (Control control in this.uctrlNFPARecordOfSystemInstllnOprn1.gbxRecordOfSysOperation.Controls)
                        {
                            if (control is TextBox)
                            {
                                control.SetBounds(control.Location.X + 11, control.Location.Y, control.Width - 11, control.Height);
                            }
                        }


                        // The same 11-pixel keep-right-edge shift is applied to text boxes
                        // directly in each of the five certification group boxes.
                        foreach (Control control in this.uctrlNFPACertificationApprovals1.gbxCertApprovalsSysInstllnContractor.Controls)
                        {
                            if (control is TextBox)
                            {
                                control.SetBounds(control.Location.X + 11, control.Location.Y, control.Width - 11, control.Height);
                            }
                        }
                        foreach (Control control in this.uctrlNFPACertificationApprovals1.gbxCertApprovalsSysServiceContractor.Controls)
                        {
                            if (control is TextBox)
                            {
                                control.SetBounds(control.Location.X + 11, control.Location.Y, control.Width - 11, control.Height);
                            }
                        }
                        foreach (Control control in this.uctrlNFPACertificationApprovals1.gbxCertApprovalsCentralStation.Controls)
                        {
                            if (control is TextBox)
                            {
                                control.SetBounds(control.Location.X + 11, control.Location.Y, control.Width - 11, control.Height);
                            }
                        }
                        foreach (Control control in this.uctrlNFPACertificationApprovals1.gbxCertApprovalPropertyRepresentative.Controls)
                        {
                            if (control is TextBox)
                            {
                                control.SetBounds(control.Location.X + 11, control.Location.Y, control.Width - 11, control.Height);
                            }
                        }
                        foreach (Control control in this.uctrlNFPACertificationApprovals1.gbxCertApprovalsAHJ.Controls)
                        {
                            if (control is TextBox)
                            {
                                control.SetBounds(control.Location.X + 11, control.Location.Y, control.Width - 11, control.Height);
                            }
                        }

                        // The label text is rewritten with an explicit line break.
                        this.uctrlNFPARecordOfSystemInstllnOprn1.lblRecOfSystemOperation.Text = "All operational features and functions of this system were tested by or in the presence of the signer shown " + Environment.NewLine + "below, on the date shown below, and were found to be operating properly in accordance with the requirements of :";
                        // The AHJ group box moves up 17 pixels and grows 10 pixels wider.
                        this.uctrlNFPACertificationApprovals1.gbxCertApprovalsAHJ.SetBounds(this.uctrlNFPACertificationApprovals1.gbxCertApprovalsAHJ.Location.X, this.uctrlNFPACertificationApprovals1.gbxCertApprovalsAHJ.Location.Y - 17, this.uctrlNFPACertificationApprovals1.gbxCertApprovalsAHJ.Width + 10, this.uctrlNFPACertificationApprovals1.gbxCertApprovalsAHJ.Height);
                        // The label text is rewritten over two lines and the label is moved up 1
                        // pixel.
                        this.uctrlNFPACertificationApprovals1.lblCertApprovalsAHJ.Text = "I have witnessed a satisfactory acceptance test of this system and find it to be installed and operating properly in accordance " + Environment.NewLine + "with its approved plans and specifications,its approved sequence of operations and with all NFPA standards cited herein";
                        this.uctrlNFPACertificationApprovals1.lblCertApprovalsAHJ.SetBounds(this.uctrlNFPACertificationApprovals1.lblCertApprovalsAHJ.Location.X, this.uctrlNFPACertificationApprovals1.lblCertApprovalsAHJ.Location.Y - 1, this.uctrlNFPACertificationApprovals1.lblCertApprovalsAHJ.Width, this.uctrlNFPACertificationApprovals1.lblCertApprovalsAHJ.Height);
                        // The printed-name and signature labels and their text boxes move down 5
                        // pixels together, so each label stays level with its box.
                        this.uctrlNFPACertificationApprovals1.lblPrintedNameCertApprovalsAHJ.SetBounds(this.uctrlNFPACertificationApprovals1.lblPrintedNameCertApprovalsAHJ.Location.X, this.uctrlNFPACertificationApprovals1.lblPrintedNameCertApprovalsAHJ.Location.Y + 5, this.uctrlNFPACertificationApprovals1.lblPrintedNameCertApprovalsAHJ.Width, this.uctrlNFPACertificationApprovals1.lblPrintedNameCertApprovalsAHJ.Height);
                        this.uctrlNFPACertificationApprovals1.lblSignedCertApprovalsAHJ.SetBounds(this.uctrlNFPACertificationApprovals1.lblSignedCertApprovalsAHJ.Location.X, this.uctrlNFPACertificationApprovals1.lblSignedCertApprovalsAHJ.Location.Y + 5, this.uctrlNFPACertificationApprovals1.lblSignedCertApprovalsAHJ.Width, this.uctrlNFPACertificationApprovals1.lblSignedCertApprovalsAHJ.Height);
                        this.uctrlNFPACertificationApprovals1.txtSignedCertApprovalsAHJ.SetBounds(this.uctrlNFPACertificationApprovals1.txtSignedCertApprovalsAHJ.Location.X, this.uctrlNFPACertificationApprovals1.txtSignedCertApprovalsAHJ.Location.Y + 5, this.uctrlNFPACertificationApprovals1.txtSignedCertApprovalsAHJ.Width, this.uctrlNFPACertificationApprovals1.txtSignedCertApprovalsAHJ.Height);
                        this.uctrlNFPACertificationApprovals1.txtPrintedNameCertApprovalsAHJ.SetBounds(this.uctrlNFPACertificationApprovals1.txtPrintedNameCertApprovalsAHJ.Location.X, this.uctrlNFPACertificationApprovals1.txtPrintedNameCertApprovalsAHJ.Location.Y + 5, this.uctrlNFPACertificationApprovals1.txtPrintedNameCertApprovalsAHJ.Width, this.uctrlNFPACertificationApprovals1.txtPrintedNameCertApprovalsAHJ.Height);


                       

                        // General detail boxes follow the keep-right-edge pattern with 15- and
                        // 25-pixel shifts.
                        this.uctrlNFPAITGeneralDetails1.txtRepresentativeServiceOrgn.SetBounds(this.uctrlNFPAITGeneralDetails1.txtRepresentativeServiceOrgn.Location.X + 15, this.uctrlNFPAITGeneralDetails1.txtRepresentativeServiceOrgn.Location.Y, this.uctrlNFPAITGeneralDetails1.txtRepresentativeServiceOrgn.Width - 15, this.uctrlNFPAITGeneralDetails1.txtRepresentativeServiceOrgn.Height);
                        this.uctrlNFPAITGeneralDetails1.txtMonitoringAccountRefNo.SetBounds(this.uctrlNFPAITGeneralDetails1.txtMonitoringAccountRefNo.Location.X + 25, this.uctrlNFPAITGeneralDetails1.txtMonitoringAccountRefNo.Location.Y, this.uctrlNFPAITGeneralDetails1.txtMonitoringAccountRefNo.Width - 25, this.uctrlNFPAITGeneralDetails1.txtMonitoringAccountRefNo.Height);
                        this.uctrlNFPAITGeneralDetails1.txtOtherService.SetBounds(this.uctrlNFPAITGeneralDetails1.txtOtherService.Location.X + 25, this.uctrlNFPAITGeneralDetails1.txtOtherService.Location.Y, this.uctrlNFPAITGeneralDetails1.txtOtherService.Width - 25, this.uctrlNFPAITGeneralDetails1.txtOtherService.Height);
                        // The label text is split over two lines.
                        this.uctrlNFPAITGeneralDetails1.lblOwnerContactPropertyNameUser.Text = "Owner" + Environment.NewLine + "Contact :";

                  
                        // The date picker grows by 35 pixels and the time picker by 15, with
                        // positions kept.
                        this.uctrlNFPAITGeneralDetails1.dtDateInspectionTestingGeneralInformation.SetBounds(this.uctrlNFPAITGeneralDetails1.dtDateInspectionTestingGeneralInformation.Location.X, this.uctrlNFPAITGeneralDetails1.dtDateInspectionTestingGeneralInformation.Location.Y, this.uctrlNFPAITGeneralDetails1.dtDateInspectionTestingGeneralInformation.Width + 35, this.uctrlNFPAITGeneralDetails1.dtDateInspectionTestingGeneralInformation.Height);
                        this.uctrlNFPAITGeneralDetails1.dtTimeInpectionTestingGeneralInfn.SetBounds(this.uctrlNFPAITGeneralDetails1.dtTimeInpectionTestingGeneralInfn.Location.X, this.uctrlNFPAITGeneralDetails1.dtTimeInpectionTestingGeneralInfn.Location.Y, this.uctrlNFPAITGeneralDetails1.dtTimeInpectionTestingGeneralInfn.Width + 15, this.uctrlNFPAITGeneralDetails1.dtTimeInpectionTestingGeneralInfn.Height);
                        // The transmission box keeps its right edge while shifting 20 pixels.
                        // groupBox2 grows 70 pixels wider before the three boxes after it move 10
                        // pixels right with matching width loss.
                        this.uctrlNFPAITTypeTransmission1.txtOtherTypeTransmission.SetBounds(this.uctrlNFPAITTypeTransmission1.txtOtherTypeTransmission.Location.X + 20, this.uctrlNFPAITTypeTransmission1.txtOtherTypeTransmission.Location.Y, this.uctrlNFPAITTypeTransmission1.txtOtherTypeTransmission.Width - 20, this.uctrlNFPAITTypeTransmission1.txtOtherTypeTransmission.Height);
                
                        this.uctrlNFPAITTypeTransmission1.groupBox2.SetBounds(this.uctrlNFPAITTypeTransmission1.groupBox2.Location.X, this.uctrlNFPAITTypeTransmission1.groupBox2.Location.Y, this.uctrlNFPAITTypeTransmission1.groupBox2.Width + 70, this.uctrlNFPAITTypeTransmission1.groupBox2.Height);
                        this.uctrlNFPAITTypeTransmission1.txtNumCircuits.SetBounds(this.uctrlNFPAITTypeTransmission1.txtNumCircuits.Location.X + 10, this.uctrlNFPAITTypeTransmission1.txtNumCircuits.Location.Y, this.uctrlNFPAITTypeTransmission1.txtNumCircuits.Width - 10, this.uctrlNFPAITTypeTransmission1.txtNumCircuits.Height);
                        this.uctrlNFPAITTypeTransmission1.txtCircuitStyles.SetBounds(this.uctrlNFPAITTypeTransmission1.txtCircuitStyles.Location.X + 10, this.uctrlNFPAITTypeTransmission1.txtCircuitStyles.Location.Y, this.uctrlNFPAITTypeTransmission1.txtCircuitStyles.Width - 10, this.uctrlNFPAITTypeTransmission1.txtCircuitStyles.Height);
                        this.uctrlNFPAITTypeTransmission1.txtSoftwareRev.SetBounds(this.uctrlNFPAITTypeTransmission1.txtSoftwareRev.Location.X + 10, this.uctrlNFPAITTypeTransmission1.txtSoftwareRev.Location.Y, this.uctrlNFPAITTypeTransmission1.txtSoftwareRev.Width - 10, this.uctrlNFPAITTypeTransmission1.txtSoftwareRev.Height);
                        // The label is split into three lines and the date picker beside it shifts
                        // 40 pixels right.
                        this.uctrlNFPAITTypeTransmission1.lblLastDateSystemHadServicePerformed.Text = "Last Date System" + Environment.NewLine + "Had Any Service" + Environment.NewLine + "Performed :";
                        this.uctrlNFPAITTypeTransmission1.dtLastDateSoftwareConfigured.SetBounds(this.uctrlNFPAITTypeTransmission1.dtLastDateSoftwareConfigured.Location.X + 40, this.uctrlNFPAITTypeTransmission1.dtLastDateSoftwareConfigured.Location.Y, this.uctrlNFPAITTypeTransmission1.dtLastDateSoftwareConfigured.Width, this.uctrlNFPAITTypeTransmission1.dtLastDateSoftwareConfigured.Height);

                        // Column caption labels on these IT circuit controls get the small font
                        // directly.
                        this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.lblQuantityDevicesTested.Font = font;
                        this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.lblQuantityOfDevicesIndtlld.Font = font;
                        this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.lblCircuitStyle.Font = font;


                        // The conventional zone grid takes the small font and both scroll bars, as
                        // on the earlier conventional control.
                        this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn1.gridZoneInfn.Font = font;
                        this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn1.gridZoneInfn.ScrollBars = System.Windows.Forms.ScrollBars.Both;

                        // Same label fonts as above for the notification appliance control; the
                        // others label also moves 4 pixels left.
                        this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblQuantityApplianceInstlld.Font = font;
                        this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblQuantityAppliancesTested.Font = font;
                        this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblCircuitStyle.Font = font;
                        this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblOthers.SetBounds(this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblOthers.Location.X - 4, this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblOthers.Location.Y, this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblOthers.Width, this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.lblOthers.Height);

                        // The caption is split over two lines and three labels get the small font.
                        this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.lblGeneratorTrouble.Text = "Generator or" + Environment.NewLine + "Controller Trouble";
                        this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.label2.Font = font;
                        this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.label3.Font = font;
                        this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.label4.Font = font;

                        // These four boxes are placed from uctrlNFPASystemPowerSupply1's boxes,
                        // which were already shifted earlier in this block, so the offsets add up.
                        // For example, a source box that started at X 100 with width 200 is at X
                        // 120, width 180 after its own shift, and this box then lands at X 140
                        // with width 160.
                        this.uctrlNFPAITSystemPowerSupplies1.txtNominalVoltagePriPwr.SetBounds(this.uctrlNFPASystemPowerSupply1.txtNominalVoltagePriPwr.Location.X + 20, this.uctrlNFPASystemPowerSupply1.txtNominalVoltagePriPwr.Location.Y, this.uctrlNFPASystemPowerSupply1.txtNominalVoltagePriPwr.Width - 20, this.uctrlNFPASystemPowerSupply1.txtNominalVoltagePriPwr.Height);
                        this.uctrlNFPAITSystemPowerSupplies1.txtOvercurrentProtectionPriPwr.SetBounds(this.uctrlNFPASystemPowerSupply1.txtOvercurrentProtectionPriPwr.Location.X + 20, this.uctrlNFPASystemPowerSupply1.txtOvercurrentProtectionPriPwr.Location.Y, this.uctrlNFPASystemPowerSupply1.txtOvercurrentProtectionPriPwr.Width - 20, this.uctrlNFPASystemPowerSupply1.txtOvercurrentProtectionPriPwr.Height);
                        this.uctrlNFPAITSystemPowerSupplies1.txtLocationPrimaryPower.SetBounds(this.uctrlNFPASystemPowerSupply1.txtLocationPrimaryPower.Location.X + 15, this.uctrlNFPASystemPowerSupply1.txtLocationPrimaryPower.Location.Y, this.uctrlNFPASystemPowerSupply1.txtLocationPrimaryPower.Width - 15, this.uctrlNFPASystemPowerSupply1.txtLocationPrimaryPower.Height);
                        this.uctrlNFPAITSystemPowerSupplies1.txtDisconnectingMeansLocPriPwr.SetBounds(this.uctrlNFPASystemPowerSupply1.txtDisconnectingMeansLocPriPwr.Location.X + 15, this.uctrlNFPASystemPowerSupply1.txtDisconnectingMeansLocPriPwr.Location.Y, this.uctrlNFPASystemPowerSupply1.txtDisconnectingMeansLocPriPwr.Width - 15, this.uctrlNFPASystemPowerSupply1.txtDisconnectingMeansLocPriPwr.Height);
                        // Secondary power text boxes on the IT control follow the keep-right-edge
                        // pattern with a 25-pixel shift.
                        foreach (Control control in this.uctrlNFPAITSystemPowerSupplies1.gbxSecondaryPwr.Controls)
                        {
                            if (control is TextBox)
                            {
                                control.SetBounds(control.Location.X + 25, control.Location.Y, control.Width - 25, control.Height);
                            }
                        }
                        // Moves the backup power label 40 pixels left.
                        this.uctrlNFPAITSystemPowerSupplies1.lblEmergencySystemBackupPrimaryPowerSupply.SetBounds(this.uctrlNFPAITSystemPowerSupplies1.lblEmergencySystemBackupPrimaryPowerSupply.Location.X - 40, this.uctrlNFPAITSystemPowerSupplies1.lblEmergencySystemBackupPrimaryPowerSupply.Location.Y, this.uctrlNFPAITSystemPowerSupplies1.lblEmergencySystemBackupPrimaryPowerSupply.Width, this.uctrlNFPAITSystemPowerSupplies1.lblEmergencySystemBackupPrimaryPowerSupply.Height);

                        // The label text is split over two lines; the two boxes after it shift
                        // right without shrinking.
                        this.uctrlNFPAITSystemPowerSupplies1.lblOptionalStandbySystem.Text = "Optional standby system described in NFPA 70®, Article 702,which" + Environment.NewLine + "also meets the performance requirements of Article 700 or 701";
                        this.uctrlNFPAITSystemPowerSupplies1.txtOptionalStandbySystem.SetBounds(this.uctrlNFPAITSystemPowerSupplies1.txtOptionalStandbySystem.Location.X + 3, this.uctrlNFPAITSystemPowerSupplies1.txtOptionalStandbySystem.Location.Y, this.uctrlNFPAITSystemPowerSupplies1.txtOptionalStandbySystem.Width, this.uctrlNFPAITSystemPowerSupplies1.txtOptionalStandbySystem.Height);
                        this.uctrlNFPAITSystemPowerSupplies1.txtOtherBattery.SetBounds(this.uctrlNFPAITSystemPowerSupplies1.txtOtherBattery.Location.X + 10, this.uctrlNFPAITSystemPowerSupplies1.txtOtherBattery.Location.Y, this.uctrlNFPAITSystemPowerSupplies1.txtOtherBattery.Width, this.uctrlNFPAITSystemPowerSupplies1.txtOtherBattery.Height);
                        this.uctrlNFPAITSystemPowerSupplies1.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.SetBounds(this.uctrlNFPAITSystemPowerSupplies1.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Location.X + 5, this.uctrlNFPAITSystemPowerSupplies1.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Location.Y, this.uctrlNFPAITSystemPowerSupplies1.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Width - 5, this.uctrlNFPAITSystemPowerSupplies1.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Height);

                        // The group box grows 50 pixels wider and each DateTimePicker directly
                        // inside it grows 20 pixels wider, with positions kept.
                        this.uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.SetBounds(this.uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.Location.X, this.uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.Location.Y, this.uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.Width + 50, this.uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.Height);
                        foreach (Control control in this.uctrlNFPAITNotificationPriorToAnyTesting1.gbxPriorToAnyTesting.Controls)
                        {
                            if (control is DateTimePicker)
                            {
                                control.SetBounds(control.Location.X, control.Location.Y, control.Width + 20, control.Height);
                            }
                        }
                        // The label is split over two lines.
                        this.uctrlNFPAITNotificationPriorToAnyTesting1.lblAHJNotifiedImpairment.Text = "AHJ Notified of Any " + Environment.NewLine + "Impairments";

                        //SystemTest
                        this.uctrlNFPAITSystemTestsInspection1.label1.Text = "Ground-Fault" + Environment.NewLine + "Monitoring";
                        // Moves three check boxes 5 pixels right on their user controls.
                        this.uctrlNFPAITSystemTestsInspection1.chkVisualGroundFaultMonitoring.SetBounds(this.uctrlNFPAITSystemTestsInspection1.chkVisualGroundFaultMonitoring.Location.X + 5, this.uctrlNFPAITSystemTestsInspection1.chkVisualGroundFaultMonitoring.Location.Y, this.uctrlNFPAITSystemTestsInspection1.chkVisualGroundFaultMonitoring.Width, this.uctrlNFPAITSystemTestsInspection1.chkVisualGroundFaultMonitoring.Height);
                        this.uctrlNFPAITSecondaryPower1.chkVisualTransientSuppressors.SetBounds(this.uctrlNFPAITSecondaryPower1.chkVisualTransientSuppressors.Location.X + 5, this.uctrlNFPAITSecondaryPower1.chkVisualTransientSuppressors.Location.Y, this.uctrlNFPAITSecondaryPower1.chkVisualTransientSuppressors.Width, this.uctrlNFPAITSecondaryPower1.chkVisualTransientSuppressors.Height);
                        this.uctrlNFPAITSecondaryPower1.chkVisualRemoteAnnunciators.SetBounds(this.uctrlNFPAITSecondaryPower1.chkVisualRemoteAnnunciators.Location.X + 5, this.uctrlNFPAITSecondaryPower1.chkVisualRemoteAnnunciators.Location.Y, this.uctrlNFPAITSecondaryPower1.chkVisualRemoteAnnunciators.Width, this.uctrlNFPAITSecondaryPower1.chkVisualRemoteAnnunciators.Height);

                        // The combination systems box grows 25 pixels wider while the procedure
                        // box shifts 11 pixels right and loses 118 pixels of width.
                        this.uctrlNFPAITCombinationSystems1.gbxCombinationSystems.SetBounds(this.uctrlNFPAITCombinationSystems1.gbxCombinationSystems.Location.X, this.uctrlNFPAITCombinationSystems1.gbxCombinationSystems.Location.Y, this.uctrlNFPAITCombinationSystems1.gbxCombinationSystems.Width + 25, this.uctrlNFPAITCombinationSystems1.gbxCombinationSystems.Height);
                        this.uctrlNFPAITCombinationSystems1.txtSpecialProcedure.SetBounds(this.uctrlNFPAITCombinationSystems1.txtSpecialProcedure.Location.X + 11, this.uctrlNFPAITCombinationSystems1.txtSpecialProcedure.Location.Y, this.uctrlNFPAITCombinationSystems1.txtSpecialProcedure.Width - 118, this.uctrlNFPAITCombinationSystems1.txtSpecialProcedure.Height);
                        this.uctrlNFPAITSupervisingStstionMonitoring1.lblTroubleSignalRestoration.Text = "Trouble Signal" + Environment.NewLine + "Restoration";
                        // Date pickers in these group boxes grow 20 pixels wider; other controls
                        // in the boxes are left alone.
                        foreach (Control control in this.uctrlNFPAITSupervisingStstionMonitoring1.gbxSupervisingMonitoringStation.Controls)
                        {
                            if (control is DateTimePicker)
                            {
                                control.SetBounds(control.Location.X, control.Location.Y, control.Width + 20, control.Height);
                            }
                        }
                        foreach (Control control in this.uctrlNFPAITNotificationsApprovals1.gbxNotificationThatTestingComplete.Controls)
                        {
                            if (control is DateTimePicker)
                            {
                                control.SetBounds(control.Location.X, control.Location.Y, control.Width + 20, control.Height);
                            }
                        }

                        // In this group, date pickers get 20 more pixels of width and text boxes
                        // follow the keep-right-edge pattern with a 20-pixel shift. A control that
                        // is neither is left unchanged.
                        foreach (Control control in this.uctrlNFPAITNotificationsApprovals1.gbxNotFunctioningCorrectly.Controls)
                        {
                            if (control is DateTimePicker)
                            {
                                control.SetBounds(control.Location.X, control.Location.Y, control.Width + 20, control.Height);
                            }
                            if (control is TextBox)
                            {
                                control.SetBounds(control.Location.X + 20, control.Location.Y, control.Width - 20, control.Height);
                            }
                        }
                        // The three standalone date pickers grow 30 pixels wider; the group loop
                        // between them handles the pickers and text boxes inside
                        // gbxCertApprovalsSysInstllnContractor.
                        this.uctrlNFPAITNotificationsApprovals1.dtDate.SetBounds(this.uctrlNFPAITNotificationsApprovals1.dtDate.Location.X, this.uctrlNFPAITNotificationsApprovals1.dtDate.Location.Y, this.uctrlNFPAITNotificationsApprovals1.dtDate.Width + 30, this.uctrlNFPAITNotificationsApprovals1.dtDate.Height);
                        foreach (Control control in this.uctrlNFPAITNotificationsApprovals1.gbxCertApprovalsSysInstllnContractor.Controls)
                        {
                            if (control is DateTimePicker)
                            {
                                control.SetBounds(control.Location.X, control.Location.Y, control.Width + 20, control.Height);
                            }
                            if (control is TextBox)
                            {
                                control.SetBounds(control.Location.X + 25, control.Location.Y, control.Width - 25, control.Height);
                            }
                        }
                        this.uctrlNFPAITNotificationsApprovals1.dtDateApprovals.SetBounds(this.uctrlNFPAITNotificationsApprovals1.dtDateApprovals.Location.X, this.uctrlNFPAITNotificationsApprovals1.dtDateApprovals.Location.Y, this.uctrlNFPAITNotificationsApprovals1.dtDateApprovals.Width + 30, this.uctrlNFPAITNotificationsApprovals1.dtDateApprovals.Height);
                        this.uctrlNFPAITNotificationsApprovals1.dtDateApprovalsOwner.SetBounds(this.uctrlNFPAITNotificationsApprovals1.dtDateApprovalsOwner.Location.X, this.uctrlNFPAITNotificationsApprovals1.dtDateApprovalsOwner.Location.Y, this.uctrlNFPAITNotificationsApprovals1.dtDateApprovalsOwner.Width + 30, this.uctrlNFPAITNotificationsApprovals1.dtDateApprovalsOwner.Height);

                    }
                    catch (Exception exSubForms)
                    {

                    }
                }
                else if ((Width > 1f) && (Height < 1f))
                {
                    // Reached only for screens wider than 1024 but shorter than 768. A Height
                    // ratio above 0.9 (taller than about 691 pixels) uses a 780 height base;
                    // anything shorter uses 700. Both sub-branches scale named panels, hide panel1
                    // to panel3, remove borders and turn on cell tooltips before scaling the form.
                    // The font built here is applied only to lblConte.
                    if (Height > (.9))
                    {
                        // The font is based on a 1200-pixel width. At 1280×720 it is 7.25 ×
                        // 1280/1200 ≈ 7.73 pt.
                        Font font = new Font("Tahoma", 7.25f * (Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1200f));
                        // At 1280×720 the factors are 1280/1200 ≈ 1.067 and 720/780 ≈ 0.923. The
                        // panels grow slightly wider and shrink in height even though the screen
                        // is wider than the 1024 baseline.
                        SizeF scale = new SizeF(Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1200f, Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height) / 780f);
                        // Each main panel is scaled on its own and loses its border;
                        // panSystemStatus's border is removed further down.
                        this.panInputOutput.Scale(scale);
                        this.panInputOutput.BorderStyle = BorderStyle.None;
                        this.panServiceTerminal.Scale(scale);
                        this.panServiceTerminal.BorderStyle = BorderStyle.None;
                        this.panSystemSetup.Scale(scale);
                        this.panSystemSetup.BorderStyle = BorderStyle.None;
                        this.panSystemStatus.Scale(scale);
                       
                   
                        // Grids show only vertical scroll bars on this path, unlike the 800×600
                        // path where some get both.
                        this.gridZoneLastFive.ScrollBars = ScrollBars.Vertical;
                        this.gridZoneFirstFive.ScrollBars = ScrollBars.Vertical;
                        this.gridNacIpOp.ScrollBars = ScrollBars.Vertical;
                        this.gridANNBUS.ScrollBars = ScrollBars.Vertical;
                        this.gridAnnRelay.ScrollBars = ScrollBars.Vertical;
                        this.gridRelayIpOp.ScrollBars = ScrollBars.Vertical;
                        this.gridUploadDownLoadOnPrimaryEvents.ScrollBars = ScrollBars.Vertical;
                        this.gridUploadDownLoadSecondary.ScrollBars = ScrollBars.Vertical;
                        // Both arms hide panel1 to panel3. Only when boolDisableUploaded is false
                        // is panel4 hidden as well, so when it is true panel4 keeps its current
                        // visibility and is later brought to the front.
                        if (boolDisableUploaded)
                        {
                            this.panel1.Visible = false;
                            this.panel2.Visible = false;
                            this.panel3.Visible = false;
                        }
                        else
                        {
                            this.panel1.Visible = false;
                            this.panel2.Visible = false;
                            this.panel3.Visible = false;
                            this.panel4.Visible = false;
                        }
                        // The border is removed from panel4 whether or not it is visible; the save
                        // panel also loses its border here but not in the shorter sub-branch.
                        this.panel4.BorderStyle = BorderStyle.None;
                        this.PanSaveForConfiguration.BorderStyle = BorderStyle.None;
                        // Same flag as the 800×600 path.
                        boolStyle = true;   
                        this.panSystemStatus.BorderStyle = BorderStyle.None;
                        // The remaining sub-screen panels are scaled one by one with the same
                        // factors and lose their borders.
                        this.panSecondaryCentralStation.Scale(scale);
                        this.panSecondaryCentralStation.BorderStyle = BorderStyle.None;
                        this.panSecondaryEventRemaining.Scale(scale);
                        this.panSecondaryEventRemaining.BorderStyle = BorderStyle.None;

                        this.panCentralStationPrimary.Scale(scale);
                        this.panCentralStationPrimary.BorderStyle = BorderStyle.None;
                        this.panAnn_Bus.Scale(scale);
                        this.panAnn_Bus.BorderStyle = BorderStyle.None;

                        this.panANNBUSOption.Scale(scale);
                        this.panANNBUSOption.BorderStyle = BorderStyle.None;

                        this.panDACT.Scale(scale);
                        this.panDACT.BorderStyle = BorderStyle.None;
                        this.panDACTCentralStation.Scale(scale);
                        this.panDACTCentralStation.BorderStyle = BorderStyle.None;
                        this.panPrimaryEventRemaining.Scale(scale);
                        this.panPrimaryEventRemaining.BorderStyle = BorderStyle.None;
                        this.panHistory.Scale(scale);
                        this.panHistory.BorderStyle = BorderStyle.None;
                        this.panWalkTestData.Scale(scale);
                        this.panWalkTestData.BorderStyle = BorderStyle.None;
                        this.panTroubleShoot.Scale(scale);
                        this.panTroubleShoot.BorderStyle = BorderStyle.None;
                        this.panSystemStatus.BorderStyle = BorderStyle.None;
                        this.panTimeDateInformation.Scale(scale);
                        this.panTimeDateInformation.BorderStyle = BorderStyle.None;
                        
                        // Same 10-pixel growth for the time and date grid and its box as on the
                        // 800×600 path.
                        this.gridTimeDate.Height = this.gridTimeDate.Height + 10;
                        this.gbxTimeDateInformation.Height = this.gbxTimeDateInformation.Height + 10;

                        // lblConte takes RichTextBoxScrollBars, so it is a rich text box. It gets
                        // the small font, loses 100 pixels of height and shows a vertical scroll
                        // bar, so its text stays reachable in the shorter box.
                        this.lblConte.Font = font;
                        this.lblConte.Height = this.lblConte.Height - 100;
                        this.lblConte.ScrollBars = RichTextBoxScrollBars.Vertical;
                        // panel4 is brought in front of overlapping siblings before being scaled.
                        panel4.BringToFront();
                        panel4.Scale(scale);

                        // ShowCellToolTips lets the grid show a cell's full text on hover when it
                        // is cut off. This keeps values in narrower columns readable without
                        // resizing them.
                        this.gridZoneFirstFive.ShowCellToolTips = true;
                        this.gridZoneLastFive.ShowCellToolTips = true;
                      
                        this.gridNacEvents.ShowCellToolTips = true;
                        this.gridNacIpOp.ShowCellToolTips = true;
                        this.gridANNBUS.ShowCellToolTips = true;
                        this.gridAnnRelay.ShowCellToolTips = true;
                        this.gridRelayIpOp.ShowCellToolTips = true;
                        this.gridUploadDownLoadOnPrimaryEvents.ShowCellToolTips = true;
                        this.gridUploadDownLoadSecondary.ShowCellToolTips = true;
                        this.gridNacEventsSecondary.ShowCellToolTips = true;
                        this.gridNacStatus.ShowCellToolTips = true;

                        this.gridSecondaryEvents.ShowCellToolTips = true;
                        this.gridZoneEventsOnPrimary.ShowCellToolTips = true;
                        this.gridNacEventsSecondary.ShowCellToolTips = true;
                        this.gridSystemEvents.ShowCellToolTips = true;
                        this.gridSystemEventsSecondary.ShowCellToolTips = true;
                        this.gridUploadDownLoadOnPrimaryEvents.ShowCellToolTips = true;
                        this.gridUploadDownLoadSecondary.ShowCellToolTips = true;
                        this.gridSecondaryEvents.ShowCellToolTips = true;
                        // Scales the form and its child controls with the same factors. This runs
                        // after all the per-panel calls and before the record-of-completion panel
                        // is fitted.
                        this.Scale(scale);
                        // The record-of-completion panel is placed at the input/output panel's
                        // location and given its size after all scaling, less 2 pixels of height.
                        // Its user controls are then stretched to it with scroll bars on.
                        this.panRecordOfCompletion.Location = this.panInputOutput.Location;
                        this.panRecordOfCompletion.Size = panInputOutput.Size;
                        this.panRecordOfCompletion.Height = this.panRecordOfCompletion.Height - 2;
                        foreach (Control control in this.panRecordOfCompletion.Controls)
                        {
                            if (control is UserControl)
                            {
                                UserControl userControl = (UserControl)control;
                                userControl.Height = this.panRecordOfCompletion.Height;
                                userControl.Width = this.panRecordOfCompletion.Width;
                                userControl.HorizontalScroll.Enabled = true;
                                userControl.VerticalScroll.Enabled = true;
                                userControl.HorizontalScroll.Visible = true;
                                userControl.VerticalScroll.Visible = true;
                                userControl.HorizontalScroll.Visible = true;
                                userControl.VerticalScroll.Visible = true;
                            }
                        } 
                    }
                    else
                    {
                        // For screens shorter than about 691 pixels the height base is 700. At
                        // 1280×600 the factors are about 1.067 and 600/700 ≈ 0.857, and the font
                        // is again 7.25 × 1280/1200 ≈ 7.73 pt. Unlike the taller sub-branch, this
                        // path does not fit panRecordOfCompletion.
                        Font font = new Font("Tahoma", 7.25f * (Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1200f));
                        SizeF scale = new SizeF(Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1200f, Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height) / 700f);
                        // The same set of panels as above is scaled individually and loses its
                        // borders.
                        this.panInputOutput.Scale(scale);
                        this.panInputOutput.BorderStyle = BorderStyle.None;
                        this.panServiceTerminal.Scale(scale);
                        this.panServiceTerminal.BorderStyle = BorderStyle.None;
                        this.panSystemSetup.Scale(scale);
                        this.panSystemSetup.BorderStyle = BorderStyle.None;
                        this.panSystemStatus.Scale(scale);
                        
                     
                        this.gridZoneLastFive.ScrollBars = ScrollBars.Vertical;
                        this.gridZoneFirstFive.ScrollBars = ScrollBars.Vertical;
                        this.gridNacIpOp.ScrollBars = ScrollBars.Vertical;
                        this.gridANNBUS.ScrollBars = ScrollBars.Vertical;
                        this.gridAnnRelay.ScrollBars = ScrollBars.Vertical;
                        this.gridRelayIpOp.ScrollBars = ScrollBars.Vertical;
                        this.gridUploadDownLoadOnPrimaryEvents.ScrollBars = ScrollBars.Vertical;
                        this.gridUploadDownLoadSecondary.ScrollBars = ScrollBars.Vertical;
                        // Same visibility rule as above: panel4 is hidden only when
                        // boolDisableUploaded is false.
                        if (boolDisableUploaded)
                        {
                            this.panel1.Visible = false;
                            this.panel2.Visible = false;
                            this.panel3.Visible = false;
                        }
                        else
                        {
                            this.panel1.Visible = false;
                            this.panel2.Visible = false;
                            this.panel3.Visible = false;
                            this.panel4.Visible = false;
                        }
                        
                        // This sub-branch leaves PanSaveForConfiguration's border as it is, unlike
                        // the taller one.
                        this.panel4.BorderStyle = BorderStyle.None;
                        boolStyle = true;
                        this.panSystemStatus.BorderStyle = BorderStyle.None;
                        this.panSecondaryCentralStation.Scale(scale);
                        this.panSecondaryCentralStation.BorderStyle = BorderStyle.None;
                        this.panSecondaryEventRemaining.Scale(scale);
                        this.panSecondaryEventRemaining.BorderStyle = BorderStyle.None;

                        this.panCentralStationPrimary.Scale(scale);
                        this.panCentralStationPrimary.BorderStyle = BorderStyle.None;
                        this.panAnn_Bus.Scale(scale);
                        this.panAnn_Bus.BorderStyle = BorderStyle.None;

                        this.panANNBUSOption.Scale(scale);
                        this.panANNBUSOption.BorderStyle = BorderStyle.None;

                        this.panDACT.Scale(scale);
                        this.panDACT.BorderStyle = BorderStyle.None;
                        this.panDACTCentralStation.Scale(scale);
                        this.panDACTCentralStation.BorderStyle = BorderStyle.None;
                        this.panPrimaryEventRemaining.Scale(scale);
                        this.panPrimaryEventRemaining.BorderStyle = BorderStyle.None;
                        this.panHistory.Scale(scale);
                        this.panHistory.BorderStyle = BorderStyle.None;
                        this.panWalkTestData.Scale(scale);
                        this.panWalkTestData.BorderStyle = BorderStyle.None;
                        this.panTroubleShoot.Scale(scale);
                        this.panTroubleShoot.BorderStyle = BorderStyle.None;
                        this.panSystemStatus.BorderStyle = BorderStyle.None;
                        this.panTimeDateInformation.Scale(scale);
                        this.panTimeDateInformation.BorderStyle = BorderStyle.None;
                        this.gridTimeDate.Height = this.gridTimeDate.Height + 10;
                        this.gbxTimeDateInformation.Height = this.gbxTimeDateInformation.Height + 10;
                 
                        this.lblConte.Font = font;
                        this.lblConte.Height = this.lblConte.Height - 100;
                        this.lblConte.ScrollBars = RichTextBoxScrollBars.Vertical;
                        panel4.BringToFront();
                        panel4.Scale(scale);

                        this.gridZoneFirstFive.ShowCellToolTips = true;
                        this.gridZoneLastFive.ShowCellToolTips = true;

                        this.gridNacEvents.ShowCellToolTips = true;
                        this.gridNacIpOp.ShowCellToolTips = true;
                        this.gridANNBUS.ShowCellToolTips = true;
                        this.gridAnnRelay.ShowCellToolTips = true;
                        this.gridRelayIpOp.ShowCellToolTips = true;
                        this.gridUploadDownLoadSecondary.ShowCellToolTips = true;
                        this.gridNacEventsSecondary.ShowCellToolTips = true;
                        this.gridNacStatus.ShowCellToolTips = true;

                        this.gridSecondaryEvents.ShowCellToolTips = true;
                        this.gridZoneEventsOnPrimary.ShowCellToolTips = true;
                        this.gridNacEventsSecondary.ShowCellToolTips = true;
                        this.gridSystemEvents.ShowCellToolTips = true;
                        this.gridSystemEventsSecondary.ShowCellToolTips = true;
                        this.gridUploadDownLoadOnPrimaryEvents.ShowCellToolTips = true;
                        this.gridUploadDownLoadSecondary.ShowCellToolTips = true;
                        this.gridSecondaryEvents.ShowCellToolTips = true;
                        // Scales the whole form after the panels, as in the taller sub-branch;
                        // nothing is fitted to the record-of-completion panel afterwards.
                        this.Scale(scale);
                    }
                }
                else if (Width > 1f)
                {

                    // The else-if only gets here when the screen is wider than 1024 and at least
                    // 768 tall. A Height ratio above 1 scales against 1024×768. A height of
                    // exactly 768 uses a 760 base instead. Both paths move the main panels into
                    // uctrlReslnsupport1 and scale that one container rather than each panel.
                    if ((Width > 1f) && (Height > 1f))
                    {
                        // At 1920×1080 the factors are 1.875 and 1.40625, so a 400×300 panel
                        // becomes 750×422.
                        SizeF scale = new SizeF(Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1024f, Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height) / 768f);
                        // Assigning Parent moves each panel into uctrlReslnsupport1's Controls
                        // collection; its Location value is then measured within that container. A
                        // single Scale call on the container afterwards resizes all of them
                        // together.
                        this.panInputOutput.Parent = uctrlReslnsupport1;
                        this.PanCustConfig.Parent = uctrlReslnsupport1;
                        this.panCustomerInformation.Parent = uctrlReslnsupport1;
                        this.panServiceTerminal.Parent = uctrlReslnsupport1;
                        this.panSystemSetup.Parent = uctrlReslnsupport1;
                        this.panel1.Parent = uctrlReslnsupport1;
                        this.panel2.Parent = uctrlReslnsupport1;
                        this.panel3.Parent = uctrlReslnsupport1;
                        this.panel4.Parent = uctrlReslnsupport1;
                        this.panHelp.Parent = uctrlReslnsupport1;

                        this.panDACTCentralStation.Parent = uctrlReslnsupport1;
                        this.panCentralStationPrimary.Parent = uctrlReslnsupport1;

                        this.panPrimaryEventRemaining.Parent = uctrlReslnsupport1;
                        this.panSecondaryCentralStation.Parent = uctrlReslnsupport1;
                        this.panSecondaryEventRemaining.Parent = uctrlReslnsupport1;

                        this.panCentralStationPrimary.Parent = uctrlReslnsupport1;
                        this.panAnn_Bus.Parent = uctrlReslnsupport1;
                        this.panANNBUSOption.Parent = uctrlReslnsupport1;
                        this.panDACT.Parent = uctrlReslnsupport1;
                        this.panDACTCentralStation.Parent = uctrlReslnsupport1;
                        this.panPrimaryEventRemaining.Parent = uctrlReslnsupport1;
                        this.panHistory.Parent = uctrlReslnsupport1;
                        this.panWalkTestData.Parent = uctrlReslnsupport1;
                        this.panTroubleShoot.Parent = uctrlReslnsupport1;
                        this.panSystemStatus.Parent = uctrlReslnsupport1;
                        this.panTimeDateInformation.Parent = uctrlReslnsupport1;
                        this.PanSaveForConfiguration.Parent = uctrlReslnsupport1;
                        // Only the vertical scroll bar is kept on lblConte; its font and height
                        // are not changed on this path.
                        this.lblConte.ScrollBars = RichTextBoxScrollBars.Vertical;

                        // Scaling the container also scales every panel now inside it, with their
                        // locations and sizes multiplied by the same factors.
                        uctrlReslnsupport1.Scale(scale);
                        // Done after the container is scaled, so the record-of-completion panel
                        // copies the already scaled location and size of the input/output panel,
                        // less 2 pixels of height.
                        this.panRecordOfCompletion.Location = this.panInputOutput.Location;
                        this.panRecordOfCompletion.Size = panInputOutput.Size;
                        this.panRecordOfCompletion.Height = this.panRecordOfCompletion.Height - 2;
                        foreach (Control control in this.panRecordOfCompletion.Controls)
                        {
                            if (control is UserControl)
                            {
                                UserControl userControl = (UserControl)control;
                                userControl.Height = this.panRecordOfCompletion.Height;
                                userControl.Width = this.panRecordOfCompletion.Width;
                                userControl.HorizontalScroll.Enabled = true;
                                userControl.VerticalScroll.Enabled = true;
                                userControl.HorizontalScroll.Visible = true;
                                userControl.VerticalScroll.Visible = true;
                                userControl.HorizontalScroll.Visible = true;
                                userControl.VerticalScroll.Visible = true;
                            }
                        } 
                        // On larger screens only a 3-pixel keep-right-edge shift is needed for
                        // this box.
                        this.uctrlNFPAProtectedSiteInfn1.txtNameOfPropertyRep.SetBounds(this.uctrlNFPAProtectedSiteInfn1.txtNameOfPropertyRep.Location.X + 3, this.uctrlNFPAProtectedSiteInfn1.txtNameOfPropertyRep.Location.Y, this.uctrlNFPAProtectedSiteInfn1.txtNameOfPropertyRep.Width - 3, this.uctrlNFPAProtectedSiteInfn1.txtNameOfPropertyRep.Height);

                        // The zone group box and its grid grow 30 pixels wider together, so the
                        // grid still fits inside.
                        this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn1.grpZoneInfn.Width = this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn1.grpZoneInfn.Width + 30;
                        this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn1.gridZoneInfn.Width = this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn1.gridZoneInfn.Width + 30;

                    }

                    else if (Height == 1f)
                    {
                        // Applies when the screen is exactly 768 tall but wider than 1024.
                        // Dividing by 760 rather than 768 gives a height factor just above 1. At
                        // 1366×768 the factors are about 1.334 and 768/760 ≈ 1.011.
                        SizeF scale = new SizeF(Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1024f, Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height) / 760f);
                        // The same panels as in the taller branch are moved into
                        // uctrlReslnsupport1, so one Scale call resizes them together.
                        this.panInputOutput.Parent = uctrlReslnsupport1;
                        this.PanCustConfig.Parent = uctrlReslnsupport1;
                        this.panCustomerInformation.Parent = uctrlReslnsupport1;
                        this.panServiceTerminal.Parent = uctrlReslnsupport1;
                        this.panSystemSetup.Parent = uctrlReslnsupport1;
                        this.panel1.Parent = uctrlReslnsupport1;
                        this.panel2.Parent = uctrlReslnsupport1;
                        this.panel3.Parent = uctrlReslnsupport1;
                        this.panel4.Parent = uctrlReslnsupport1;
                        this.panHelp.Parent = uctrlReslnsupport1;

                        this.panDACTCentralStation.Parent = uctrlReslnsupport1;
                        this.panCentralStationPrimary.Parent = uctrlReslnsupport1;

                        this.panPrimaryEventRemaining.Parent = uctrlReslnsupport1;
                        this.panSecondaryCentralStation.Parent = uctrlReslnsupport1;
                        this.panSecondaryEventRemaining.Parent = uctrlReslnsupport1;

                        this.panCentralStationPrimary.Parent = uctrlReslnsupport1;
                        this.panAnn_Bus.Parent = uctrlReslnsupport1;
                        this.panANNBUSOption.Parent = uctrlReslnsupport1;
                        this.panDACT.Parent = uctrlReslnsupport1;
                        this.panDACTCentralStation.Parent = uctrlReslnsupport1;
                        this.panPrimaryEventRemaining.Parent = uctrlReslnsupport1;
                        this.panHistory.Parent = uctrlReslnsupport1;
                        this.panWalkTestData.Parent = uctrlReslnsupport1;
                        this.panTroubleShoot.Parent = uctrlReslnsupport1;
                        this.panSystemStatus.Parent = uctrlReslnsupport1;
                        this.panTimeDateInformation.Parent = uctrlReslnsupport1;
                        this.PanSaveForConfiguration.Parent = uctrlReslnsupport1;
                        // Unlike the taller branch, lblConte's scroll bars are not set and no
                        // sub-form controls are nudged after scaling.
                        uctrlReslnsupport1.Scale(scale);
                        // The record-of-completion panel takes the scaled location and size of the
                        // input/output panel, less 2 pixels of height. Its user controls are
                        // stretched to it with scroll bars on.
                        panRecordOfCompletion.Location = panInputOutput.Location;
                        panRecordOfCompletion.Size = panInputOutput.Size;
                        this.panRecordOfCompletion.Height = this.panRecordOfCompletion.Height - 2;
                        foreach (Control control in panRecordOfCompletion.Controls)
                        {
                            if (control is UserControl)
                            {
                                UserControl userControl = (UserControl)control;
                                userControl.Height = this.panRecordOfCompletion.Height;
                                userControl.Width = this.panRecordOfCompletion.Width;
                                userControl.HorizontalScroll.Enabled = true;
                                userControl.VerticalScroll.Enabled = true;
                                userControl.HorizontalScroll.Visible = true;
                                userControl.VerticalScroll.Visible = true;
                                userControl.HorizontalScroll.Visible = true;
                                userControl.VerticalScroll.Visible = true;
                            }
                        } 
                    }
                }
            }
            catch (System.Exception ex)
            {

            }
        }
    }
}
