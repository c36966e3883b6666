/*
 * Loads the annunciator bus part of a panel configuration into a settings screen and writes user
 * edits back to the shared SystemInformation.objFacp. FillControls first resets the shared statics
 * and rearranges the layout for the panel type. It then has fillDataGrids fill the drop-down lists
 * and fillValues set each radio, combo, text box and the eight-row address grid, and only after
 * that clears boolFirstTimeIn. From then on the CheckedChanged, SelectedIndexChanged, TextChanged
 * and CellValueChanged handlers store a "1"/"0" flag or a looked-up udtDefault value with its
 * description, and set SystemInformation.boolDataChange. Which controls are enabled is decided by
 * enableDisableAnnFeature and enableDisableForPrinterPort from the stored bus and printer values
 * rather than from the controls, so callers write the configuration before calling them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class uctrlAnnBusCap : uctrlOptionalModules
    {
        #region Constants

        /// <summary>
        /// Shown in toolStrip1 at the end of FillControls. The Enter handler writes a title with
        /// different capitalisation into toolStripLabel1, so the two labels do not share this
        /// constant.
        /// </summary>
        private const String strHeader = "System Info -> ANN BUS";
        /// <summary>
        /// Matched exactly, case included, against the Module Type cell in
        /// gridAnnAddress_CellDoubleClick. There it selects feature type 1 on revisions 4, 5 and 6
        /// alike.
        /// </summary>
        private const String strAnnRelay = "Ann-RLY";
        /// <summary>
        /// This is the text gridAnnAddress_CellDoubleClick compares the Module Type cell with. The
        /// load migration writes strAnnIONew, which holds the same text, so migrated rows match
        /// here.
        /// </summary>
        private const string strAnnIO = "Ann-I/O";

        /// <summary>
        /// Used by gridAnnAddress_CellValueChanged to take a row's status from its annLED setting,
        /// and by gridAnnAddress_CellDoubleClick to pick the LED feature type. No load migration
        /// rewrites LED descriptions.
        /// </summary>
        private const string strAnnLED = "Ann-LED";

        /// <summary>
        /// Older S/PG spelling. fillValues compares it after ToUpper on both sides, so any
        /// capitalisation of it in a stored type or status is rewritten to the current spelling.
        /// </summary>
        private const string strAnnSGPG = "Ann-SPG";

        /// <summary>
        /// Current spelling for S/PG modules. Stored "Ann-SPG" descriptions are rewritten to this
        /// on load.
        /// </summary>
        private const string strAnnSGPGNew = "Ann-S/PG";

        /// <summary>
        /// Older I/O spelling, matched the same case-insensitive way in fillValues. Example: a
        /// stored type of "ann-io" becomes "Ann-I/O" in the configuration and in the grid.
        /// </summary>
        private const string strAnnIOOld = "Ann-IO";
        /// <summary>
        /// Same text as strAnnIO. Stored "Ann-IO" descriptions are rewritten to this on load.
        /// </summary>
        private const string strAnnIONew = "Ann-I/O";

        /// <summary>
        /// Older audio spelling. Unlike the S/PG and I/O rewrites, which only change punctuation,
        /// the new text is a different word, so a stored "Ann-Audio" type shows in the grid as
        /// "Ann-ACC".
        /// </summary>
        private const string strANNAudioOld = "Ann-Audio";
        /// <summary>
        /// Stored "Ann-Audio" descriptions are rewritten to this on load.
        /// </summary>
        private const string strANNAudioNew = "Ann-ACC";
        /// <summary>
        /// Most help strings begin with a space, and uctrlAnnBusCap_Enter adds Environment.NewLine
        /// after each one, so those lines open indented in the help box.
        /// strAnnContextSensitiveHelpGlobal7 has no leading space.
        /// </summary>
        private const String strAnnContextSensitiveHelpAnnBus = " Ann-Bus Enable: Allows selection of Ann-Bus settings.";
        private const String strAnnContextSensitiveHelpGlobal = " Global Settings: Controls all Ann-80 and Ann-S/PG modules.";
        /// <summary>
        /// Appended after the Global Settings line and before the six Ann-80 option lines, so the
        /// Class A text is the first option description a user reads.
        /// </summary>
        private const String strAnnContextSensitiveHelpGlobal7 = "The primary ANN-Bus is capable of operating in Class A configuration. Select the checkbox if the primary Ann-Bus is wired for Class A operation.";
        private const String strAnnContextSensitiveHelpGlobal1 = " The Piezo Enable option allows the programmer to select whether the piezo sounder on any installed Ann-80 module will ever sound.";
        private const String strAnnContextSensitiveHelpGlobal2 = " The Lock Enable option allows the programmer to select whether or not any installed Ann-80 annunciator must be unlocked by its key before any annunciator key presses will function." +
            "When Canadian option is selected , then Lock Enable is disabled";
        private const String strAnnContextSensitiveHelpGlobal3 = " The Acknowledge Enable option allows the programmer to select whether the Ack/Step button on any installed Ann-80 annunciator will function normally or always be ignored.";
        private const String strAnnContextSensitiveHelpGlobal4 = " The Silence Enable option allows the programmer to select whether the Silence button on any installed Ann-80 annunciator will function normally or always be ignored.";
        private const String strAnnContextSensitiveHelpGlobal5 = " The Reset Enable option allows the programmer to select whether the Reset button on any installed Ann-80 annunciator will function normally or always be ignored.";
        private const String strAnnContextSensitiveHelpGlobal6 = " The Drill Enable option allows the programmer to select whether the Drill button on any installed Ann-80 annunciator will function normally or always be ignored.";
        private const String strAnnContextSensitiveAnnAddress = " Address: Choose which device is mapped to Address 1-8.  Double-click to configure settings.";
        private const String strAnnLedContextSensitiveHelpGlobal9200_1 = " The Piezo Enable option allows the programmer to select whether the piezo sounder on any installed Ann-80 module will ever sound.";
        private const String strAnnLedContextSensitiveHelpGlobal9200_2 = " The Lamp Test Enable option allows the programmer to select whether the Lamp Test button on any installed Ann-LED annunciator will function normally or always be ignored.";
        private const String strAnnLedContextSensitiveHelpGlobal9200_3 = " The Silence Button Enable option allows the programmer to select whether the Silence button on any installed Ann-LED annunciator will function normally or always be ignored.";
        private const String strAnnContextSensitiveHelpGlobal9200 = " Global Settings: Controls all Ann-80, Ann-S/PG modules and Ann LED Options.";
        /// <summary>
        /// Heading-only strings. No description follows them on the same line; the Enter handler
        /// appends the matching option lines directly after each heading.
        /// </summary>
        private const String strAnnLedOptionsContextsensitive = " Ann LED Options:";
        private const String strAnn80COptionsContextSensitive = " Ann 80C Options:";
        /// <summary>
        /// The first Ann-80C line states a condition for seeing the options rather than describing
        /// one, which is why it is appended before the five option lines.
        /// </summary>
        private const String strAnn80CContextSensitiveHelpGlobal9200_1 = " The Canadian Option must be enabled in System Setup to view these options.";
        private const String strAnn80CContextSensitiveHelpGlobal9200_2 = " The Piezo Enable option allows the programmer to select whether the piezo sounder on any installed Ann-80C module will ever sound.";
        private const String strAnn80CContextSensitiveHelpGlobal9200_3 = " The Step Enable option allows the programmer to select whether the Step button on any installed Ann-80C annunciator will function normally or always be ignored.";
        private const String strAnn80CContextSensitiveHelpGlobal9200_4 = " The Silence Button Enable option allows the programmer to select whether the Silence button on any installed Ann-80C annunciator will function normally or always be ignored.";
        private const String strAnn80CContextSensitiveHelpGlobal9200_5 = " The Lamp Test Enable option allows the programmer to select whether the Lamp Test button on any installed Ann-80C annunciator will function normally or always be ignored.";
        private const String strAnn80CContextSensitiveHelpGlobal9200_6 = " The Sounder Test Button Enable option allows the programmer to select whether the Sounder Test button on any installed Ann-80C annunciator will function normally or always be ignored.";
       

        #endregion 'Constants

        #region Member Variables
        /// <summary>
        /// Shown when the help file for the current panel is not found.
        /// </summary>
        private String strMessage = "Unable to find FS-Tools Help file, Please reinstall the application for launching the application.";
        #endregion
        #region Member variables

        /// <summary>
        /// Stays true until FillControls finishes. While true, the handlers skip writing to the
        /// configuration, so loading values into the controls is not recorded as a user edit.
        /// Nothing sets it back to true, so a later FillControls runs with the handlers live.
        /// </summary>
        bool boolFirstTimeIn = true;

        #endregion 'Member variables
        /// <summary>
        /// These statics are shared by every instance of this screen. FillControls clears the lists
        /// and most flags on each fill.
        /// </summary>
        public static System.Collections.ArrayList arrIndexACC = new System.Collections.ArrayList();
        public static bool bIsAnnEccConfigured = false;
        public static bool bIsAnnAccConfigured = false;
        public static bool bIsAnnSPGConfigured = false;
        public static System.Collections.ArrayList arrIndexSGPG = new System.Collections.ArrayList();
        public static bool bIsSecAnnSPGConfigured = false;
        public static System.Collections.ArrayList SecarrIndexSGPG = new System.Collections.ArrayList();
        public static int nRowIndexECC = -1;
        public static int nRowIndexANNSGPG = -1;
        public static int nRowIndexSecANNSGPG = -1;

        #region Constructors

        public uctrlAnnBusCap()
        {
            // boolFirstTimeIn is already true from its initialiser. Setting it again before
            // InitializeComponent keeps the guarded handlers inert while the designer code assigns
            // starting values to the controls.
            boolFirstTimeIn = true;
            InitializeComponent();
        }

        #endregion 'Constructors

        #region Functions

        // for 9200
        internal void CanadianValue(bool bIsCanadian)
        {
            // Key control needs both the Canadian option and at least one enabled ann bus.
            // Otherwise it is forced off in the configuration, and boolDataChange is set even if
            // it was already off.
            if (bIsCanadian && (SystemInformation.objFacp.systemConfigData.annBus.AnnBusEnable.strFeatureValue == "1" || SystemInformation.objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue == "1"))
            {
                // Only the enabled state changes here. The checked state and the stored
                // keyControlEnabled value are left as they are, so a stored "1" stays in effect
                // when the option becomes available.
                chkKeyControlEnabled.Enabled = true;
            }
            else
            {
                // Clearing Checked raises chkKeyControlEnabled_CheckedChanged when the state
                // changes, but that handler stores nothing while boolFirstTimeIn is true. The
                // direct write below makes the stored value "0" in either case.
                chkKeyControlEnabled.Checked = false;
                chkKeyControlEnabled.Enabled = false;
                SystemInformation.objFacp.systemConfigData.annBus.ann80Options.keyControlEnabled.strFeatureValue = "0";
                // Gives "0" its display description from the udtDefault entry whose strVal
                // matches. There is no break, so with several matching entries the last one wins;
                // with none the old description stays.
                for (int nCount = 0; nCount < SystemInformation.objFacp.systemConfigData.annBus.ann80Options.keyControlEnabled.udtDefault.Length; ++nCount)
                {
                    if (SystemInformation.objFacp.systemConfigData.annBus.ann80Options.keyControlEnabled.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.ann80Options.keyControlEnabled.udtDefault[nCount].strVal)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.ann80Options.keyControlEnabled.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.ann80Options.keyControlEnabled.udtDefault[nCount].strDesc;
                    }
                }
                SystemInformation.boolDataChange = true;
            }
        }      
        
        /// <summary>
        /// for 9200
        /// </summary>
        /// <param name="bIsLiteConnectEnabled"></param>
        internal void LiteConnectUpdates(bool bIsLiteConnectEnabled)
        {
            // Failures are swallowed, so a partial update leaves the controls as far as it got.
            try
            {
                // Lite-Connect forces both buses on. Setting radYesAnn fires
                // radYesAnn_CheckedChanged, which writes AnnBusEnable once loading is done.
                if (bIsLiteConnectEnabled)
                {
                    // The 9050 and 9200 branches take the same steps except that only the 9200
                    // branch also disables radSecAnnNo. Any other panel type is left unchanged
                    // when Lite-Connect is on.
                    if (SystemInformation.objFacp is Facp9050)
                    {
                        // Both radios of the primary pair are set explicitly, so radAnnNo ends
                        // unchecked whatever grouping the two radios share.
                        radYesAnn.Checked = true;
                        radAnnNo.Checked = false;
                        // radSecAnnYes is a static field, so this sets the single radio shared by
                        // every instance.
                        radSecAnnYes.Checked = true;
                        // A disabled GroupBox also disables every control inside it, so no
                        // secondary address entry can be edited while Lite-Connect is on.
                        gbxSecAnnaddress.Enabled = false;
                    }
                    else if (SystemInformation.objFacp is Facp9200)
                    {
                        radYesAnn.Checked = true;
                        radAnnNo.Checked = false;
                        radSecAnnYes.Checked = true;
                        // With Yes already checked, disabling No keeps the secondary bus from
                        // being switched off from this screen on 9200 until Lite-Connect is turned
                        // off again.
                        radSecAnnNo.Enabled = false;
                        gbxSecAnnaddress.Enabled = false;
                    }
                }
                else
                {
                    // Turning Lite-Connect off re-enables the secondary controls but leaves their
                    // checked state as it was.
                    radSecAnnYes.Enabled = true;
                    radSecAnnNo.Enabled = true;
                    gbxSecAnnaddress.Enabled = true;
                }
            }
            catch (Exception)
            {
            }
        }

        
        public void CheckDPI()
        {
            // Moves the address group 55 left and 15 up and narrows it by 50. The grid loses 50
            // and then 60 more, so a 484-wide grid ends at 374. Each call shifts again, so it must
            // run once.
            gbxAnnAddress.SetBounds(gbxAnnAddress.Location.X - 55, gbxAnnAddress.Location.Y - 15, gbxAnnAddress.Width - 50, gbxAnnAddress.Height);
            gridAnnAddress.SetBounds(gridAnnAddress.Location.X, gridAnnAddress.Location.Y, gridAnnAddress.Width - 50, gridAnnAddress.Height);
            gridAnnAddress.Width = gridAnnAddress.Width - 60;

        }
        /// <summary>
        /// This function fills all the controls with values from configuration database
        /// </summary>
        /// <param>objFacp</param>
        /// <returns></returns>
        public override int FillControls(ref FACP objFacp)
        {
            // These statics are shared by every instance and survive between panels, so they are
            // cleared before each fill. nRowIndexANNSGPG and nRowIndexSecANNSGPG are not reset
            // here.
            bIsAnnEccConfigured = false;
            bIsAnnAccConfigured = false;
            bIsAnnSPGConfigured = false;
            bIsSecAnnSPGConfigured = false;
            arrIndexSGPG.Clear();
            SecarrIndexSGPG.Clear();
            arrIndexACC.Clear();

            nRowIndexECC = -1;

            // Panels without a secondary ann bus get a compact two-column Ann-80 layout. The
            // secondary group is hidden, each option box becomes 156x50, and three of them are
            // relabelled.
            if (!(objFacp is Facp9200) && !(objFacp is Facp9050) && !(objFacp is Facp9900) && !(objFacp is FacpES200) && !(objFacp is FacpES50))
            {
                // Hidden for any panel type outside the five listed; the primary address grid
                // remains visible.
                gbxSecAnnaddress.Visible = false;
                // The Ann LED options group is made visible for these panel types too, so it
                // appears even where the secondary bus group is hidden.
                gbxAnnLedOptions.Visible = true;
                // The Lock box, groupBox2 and groupBox3 keep their designer positions and only
                // take the 156x50 size, forming the first column while groupBox4 to groupBox6 are
                // moved into the second.
                gbxLockEnable.SetBounds(gbxLockEnable.Location.X, gbxLockEnable.Location.Y, 156, 50);
                groupBox2.SetBounds(groupBox2.Location.X, groupBox2.Location.Y, 156, 50);
                groupBox3.SetBounds(groupBox3.Location.X, groupBox3.Location.Y, 156, 50);
                // Second column at x = 177. Rows are 56 apart: y = 20, 76, 132.
                groupBox4.SetBounds(177, 20, 156, 50);
                groupBox5.SetBounds(177, 76, 156, 50);
                groupBox6.SetBounds(177, 132, 156, 50);
                // The outer box is sized for both columns. Width: 177 + 156 = 333, plus 6 gives
                // 339. Height: the last row ends at 132 + 50 = 182, plus 25 gives 207.
                gbxAnn80Options.SetBounds(gbxAnn80Options.Location.X, gbxAnn80Options.Location.Y, 339, 207);
                // Only these three boxes get new captions for this layout; the other boxes keep
                // their designer text.
                groupBox2.Text = "Ack Enable";
                groupBox5.Text = "Reset Enable";
                groupBox6.Text = "Drill Enable";

                // Inside each option box both radios sit at y = 20 with No 75 pixels to the right
                // of Yes: Yes at x = 15 and No at 90, or Yes at 11 and No at 86.
                radNoLock.SetBounds(90, 20, radNoLock.Width, radNoLock.Height);
                radYesLock.SetBounds(15, 20, radYesLock.Width, radNoLock.Height);
                radYesPiezo.SetBounds(11, 20, radPiezoYes.Width, radPiezoYes.Height);
                radNoPiezo.SetBounds(86, 20, radPiezoNo.Width, radPiezoNo.Height);
                radNoAck.SetBounds(90, 20, radNoAck.Width, radNoAck.Height);
                radYesAck.SetBounds(15, 20, radYesAck.Width, radYesAck.Height);
                radNoSilence.SetBounds(90, 20, radSilenceButtonNo.Width, radSilenceButtonNo.Height);
                radYesSilence.SetBounds(15, 20, radSilenceButtonYes.Width, radSilenceButtonYes.Height);
                radNoReset.SetBounds(86, 20, radNoReset.Width, radNoReset.Height);
                radYesReset.SetBounds(11, 20, radYesReset.Width, radYesReset.Height);
                radNoDrill.SetBounds(86, 20, radNoDrill.Width, radNoDrill.Height);
                radYesDrill.SetBounds(11, 20, radYesDrill.Width, radYesDrill.Height);
            }



            // 9050 is not in the compact-layout block above, so it has its own line to make the
            // Ann LED options visible.
            if (objFacp is Facp9050)
            {
                gbxAnnLedOptions.Visible = true;
            }

            // Lock Enable is unavailable under the Canadian option. The help text for Lock Enable
            // states the same rule.
            if (objFacp is Facp9200)
            {
                if (uctrlSystemSettings.bCanadianOption)
                {
                    gbxLockEnable.Enabled = false;
                }
                else
                {
                    gbxLockEnable.Enabled = true;
                }
            }
            else if (objFacp is Facp9050)
            {
                // 9050 has its own settings screen, so its Canadian state is read from that
                // screen's checkbox.
                if (uctrlSystemSettingsMS9050.chkCanadianOption_MS9050.Checked)
                {
                    gbxLockEnable.Enabled = false;
                }
                else
                {
                    gbxLockEnable.Enabled = true;
                }
            }
            else
            {
                // Every panel type other than 9200 and 9050 gets Lock Enable enabled here. For
                // 9900, ES50 and ES200, fillValues sets it again from the Canadian option
                // afterwards.
                gbxLockEnable.Enabled = true;
            }
            // Lists must be filled before fillValues sets the combo Text. These are DropDownList
            // combos, so a Text that is not already in Items selects nothing.
            fillDataGrids(ref objFacp);
            fillValues(ref objFacp);

            // From here on, every CheckedChanged, SelectedIndexChanged and TextChanged is treated
            // as a user edit and written to SystemInformation.objFacp.
            boolFirstTimeIn = false;
            toolStrip1.Text = strHeader;
            // FillControls returns 0 whenever it completes. An exception from fillValues is not
            // caught here and reaches the caller instead.
            return 0;
        }

        /// <summary>
        /// Copies the stored settings of the panel passed in into the controls. Flags compare
        /// against "1" only, combos receive the stored description text, and the grid gets eight
        /// rows; old module spellings in objFacp are rewritten in place on the way. It reads the
        /// objFacp argument while the handlers write SystemInformation.objFacp, so both must refer
        /// to the same configuration for edits to land where the values came from. FillControls
        /// calls it after fillDataGrids and while boolFirstTimeIn is still true.
        /// </summary>
        public override int fillValues(ref FACP objFacp)
        {
            // A null annPiezo value means the secondary ann bus fields were never filled. Factory
            // defaults are loaded first so that no read below sees a null.
            if (objFacp.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue == null)
            {
                Manager objManager = new Manager();
                objManager.fillFacpWithFactoryDefaultsSecondaryAnnBus(ref objFacp);
            }
            // Class A applies only to the primary bus. When the primary bus is off, Class A is
            // both unchecked and disabled.
            if (objFacp.systemConfigData.annBus.AnnBusEnable.strFeatureValue == "1")
            {
                // CheckedChanged fires only when the value changes, and radYesAnn_CheckedChanged
                // ignores it during load, so this assignment does not recompute the enable states
                // of the option controls.
                radYesAnn.Checked = true;
                chkClassA.Enabled = true;

                // Class A is read only when the primary bus is on. When it is off, the stored
                // AnnBusClassAEnable is neither shown nor changed.
                if (objFacp.systemConfigData.annBus.AnnBusClassAEnable.strFeatureValue == "1")
                    chkClassA.Checked = true;
                else
                    chkClassA.Checked = false;
            }
            else
            {
                radAnnNo.Checked = true;
                chkClassA.Enabled = false; chkClassA.Checked = false;
            }


            // Any value other than "1", including null or "", shows as No.
            if (objFacp.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue == "1")
            {
                // The stored flag is shown even when the Lock Enable group is disabled for the
                // Canadian option; disabling the group does not change what is stored.
                radYesLock.Checked = true;
            }
            else
            {
                radNoLock.Checked = true;
            }

            // This is the Ann-80 piezo flag. The Ann LED piezo is a separate setting, loaded
            // further down into radPiezoYes and radPiezoNo.
            if (objFacp.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue == "1")
            {
                radYesPiezo.Checked = true;
            }
            else
            {
                radNoPiezo.Checked = true;
            }

            if (objFacp.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue == "1")
            {
                radYesDrill.Checked = true;
            }
            else
            {
                radNoDrill.Checked = true;
            }

            // The KeyControlEnabled Feature it is only available for Canada , so it is also available in 8050 and 9200 panels
            if (objFacp.systemConfigData.annBus.ann80Options.keyControlEnabled.strFeatureValue == "1")
            {
                // The checkbox shows the stored value even while disabled. Whether it can be
                // changed is decided by CanadianValue and enableDisableAnnFeature, not here.
                chkKeyControlEnabled.Checked = true;
            }
            else
            {
                chkKeyControlEnabled.Checked = false;
            }

            if (objFacp.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue == "1")
            {
                radYesReset.Checked = true;
            }
            else
            {
                radNoReset.Checked = true;
            }

            if (objFacp.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue == "1")
            {
                radYesSilence.Checked = true;
            }
            else
            {
                radNoSilence.Checked = true;
            }

            if (objFacp.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue == "1")
            {
                radYesAck.Checked = true;
            }
            else
            {
                radNoAck.Checked = true;
            }

            // These assignments fire the combo and text handlers. Those handlers stay inert
            // because boolFirstTimeIn is still true, except cbxPort_SelectedIndexChanged.
            cbxBaudrate.Text = objFacp.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValueDesc;
            cbxStopBits.Text = objFacp.systemConfigData.annBus.annSGPG.stopBits.strFeatureValueDesc;
            cbxPrinterSupervision.Text = objFacp.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValueDesc;
            // The cbxPort handler this may trigger decides enable states from AnnBusEnable and
            // SecondaryAnnBusEnable in SystemInformation.objFacp, not from the radios set above.
            cbxPort.Text = objFacp.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValueDesc;
            cbxDataBits.Text = objFacp.systemConfigData.annBus.annSGPG.serialBits.strFeatureValueDesc;
            cbxParity.Text = objFacp.systemConfigData.annBus.annSGPG.parityBits.strFeatureValueDesc;
            // The guarded S/PG combo and timer handlers set boolDataChange outside their guard, so
            // if loading changes any of these texts the configuration is marked as changed.
            tbxOfflineTimer.Text = objFacp.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValueDesc;


            // The bus has 8 addresses. Row n (0-7) shows address n + 1. Rows are appended, so this
            // assumes the grid starts empty.
            gridAnnAddress.Rows.Add(8);
            // For 9900, ES200 and ES50 the grid only numbers the addresses. Type and status are
            // not filled for them.
            if (!(objFacp is Facp9900) && !(objFacp is FacpES200) && !(objFacp is FacpES50))
            {
                // Rows 0-7 map one to one onto annAddress[0] to annAddress[7], so annAddress needs
                // at least eight entries.
                for (int nCount = 0; nCount < 8; nCount++)
                {
                    // Row 0 shows 1 and row 7 shows 8. The cell write raises CellValueChanged,
                    // which does nothing while boolFirstTimeIn is true.
                    gridAnnAddress.Rows[nCount].Cells["ColAddress"].Value = nCount + 1;
                    // Older spellings are rewritten in the configuration itself, compared
                    // case-insensitively. "Ann-SPG" becomes "Ann-S/PG", "Ann-IO" becomes
                    // "Ann-I/O", and "Ann-Audio" becomes "Ann-ACC". Example: "ANN-IO" is stored
                    // back as "Ann-I/O".
                    if (objFacp.systemConfigData.annBus.annAddress[nCount].annAddresstype.strFeatureValueDesc.ToUpper() == strAnnSGPG.ToUpper())
                    {
                        // The three rewrites run one after another on the same field, and no new
                        // spelling matches any old one, so at most one of them changes a given
                        // value.
                        objFacp.systemConfigData.annBus.annAddress[nCount].annAddresstype.strFeatureValueDesc = strAnnSGPGNew;
                    }

                    if (objFacp.systemConfigData.annBus.annAddress[nCount].annAddresstype.strFeatureValueDesc.ToUpper() == strAnnIOOld.ToUpper())
                    {
                        objFacp.systemConfigData.annBus.annAddress[nCount].annAddresstype.strFeatureValueDesc = strAnnIONew;
                    }

                    if (objFacp.systemConfigData.annBus.annAddress[nCount].annAddresstype.strFeatureValueDesc.ToUpper() == strANNAudioOld.ToUpper())
                    {
                        objFacp.systemConfigData.annBus.annAddress[nCount].annAddresstype.strFeatureValueDesc = strANNAudioNew;
                    }
                    // The cell receives the text after migration, so the grid and the stored
                    // configuration show the same spelling.
                    gridAnnAddress.Rows[nCount].Cells["ColType"].Value = objFacp.systemConfigData.annBus.annAddress[nCount].annAddresstype.strFeatureValueDesc;
                    // Status is only migrated and shown for installed modules. A "Not Installed"
                    // row keeps an empty Status cell.
                    if (objFacp.systemConfigData.annBus.annAddress[nCount].annAddresstype.strFeatureValueDesc != "Not Installed")
                    {
                        // Status descriptions go through the same three rewrites as the type, but
                        // only for rows whose type is not exactly "Not Installed".
                        if (objFacp.systemConfigData.annBus.annAddress[nCount].annAddressStatus.strFeatureValueDesc.ToUpper() == strAnnSGPG.ToUpper())
                        {
                            objFacp.systemConfigData.annBus.annAddress[nCount].annAddressStatus.strFeatureValueDesc = strAnnSGPGNew;
                        }
                        if (objFacp.systemConfigData.annBus.annAddress[nCount].annAddressStatus.strFeatureValueDesc.ToUpper() == strAnnIOOld.ToUpper())
                        {
                            objFacp.systemConfigData.annBus.annAddress[nCount].annAddressStatus.strFeatureValueDesc = strAnnIONew;
                        }
                        if (objFacp.systemConfigData.annBus.annAddress[nCount].annAddressStatus.strFeatureValueDesc.ToUpper() == strANNAudioOld.ToUpper())
                        {
                            objFacp.systemConfigData.annBus.annAddress[nCount].annAddressStatus.strFeatureValueDesc = strANNAudioNew;
                        }
                        gridAnnAddress.Rows[nCount].Cells["ColAnnStatus"].Value = objFacp.systemConfigData.annBus.annAddress[nCount].annAddressStatus.strFeatureValueDesc;
                    }
                }
            }
            else
            {
                // For 9900, ES200 and ES50 the Type and Status cells keep whatever they held, and
                // no spelling migration runs for these panels.
                for (int nCount = 0; nCount < 8; nCount++)
                {
                    gridAnnAddress.Rows[nCount].Cells["ColAddress"].Value = nCount + 1;
                }
            }

            // Secondary bus and Ann LED settings apply to 9200, 9900, ES50 and ES200. For these
            // the Lock Enable group follows uctrlSystemSettings.bCanadianOption, which overrides
            // what FillControls set.
            if (objFacp is Facp9200 || objFacp is Facp9900 || objFacp is FacpES50 || objFacp is FacpES200)
            {
                // radSecAnnYes_CheckedChanged has no guard, so when this changes the radio during
                // load it also stores SecondaryAnnBusEnable with its "True"/"False" text and
                // re-runs enableDisableAnnFeature and enableDisableForPrinterPort.
                if (objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue == "1")
                {
                    radSecAnnYes.Checked = true;
                }
                else
                {
                    radSecAnnNo.Checked = true;
                }

                // The LED radios are separate from the Ann-80 radios above: lamptestEnable,
                // silencebuttonEnable and piezoEnable come from annLedOptions.
                if (objFacp.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue == "1")
                {
                    radLamptestYes.Checked = true;
                }
                else
                {
                    radLampTestNo.Checked = true;
                }
                if (objFacp.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue == "1")
                {
                    radSilenceButtonYes.Checked = true;
                }
                else
                {
                    radSilenceButtonNo.Checked = true;
                }

                if (objFacp.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue == "1")
                {
                    radPiezoYes.Checked = true;
                }
                else
                {
                    radPiezoNo.Checked = true;
                }


                if (uctrlSystemSettings.bCanadianOption)
                {
                    gbxLockEnable.Enabled = false;
                }
                else
                {
                    gbxLockEnable.Enabled = true;
                }
            }

            // 9050 loads the same fields but reads the Canadian state from the MS9050 settings
            // checkbox instead.
            if (objFacp is Facp9050)
            {
                if (objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue == "1")
                {
                    radSecAnnYes.Checked = true;
                }
                else
                {
                    radSecAnnNo.Checked = true;
                }

                if (objFacp.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue == "1")
                {
                    radLamptestYes.Checked = true;
                }
                else
                {
                    radLampTestNo.Checked = true;
                }
                if (objFacp.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue == "1")
                {
                    radSilenceButtonYes.Checked = true;
                }
                else
                {
                    radSilenceButtonNo.Checked = true;
                }

                if (objFacp.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue == "1")
                {
                    radPiezoYes.Checked = true;
                }
                else
                {
                    radPiezoNo.Checked = true;
                }

                if (uctrlSystemSettingsMS9050.chkCanadianOption_MS9050.Checked)
                {
                    gbxLockEnable.Enabled = false;
                }
                else
                {
                    gbxLockEnable.Enabled = true;
                }
            }//End of Facp9050


            // 9900, ES200 and ES50 also match the first block, so their LED radios are set twice
            // with the same values.
            if (objFacp is Facp9600 || objFacp is Facp9900 || objFacp is FacpES200 || objFacp is FacpES50)
            {
                // For 9600 this block is the only place the LED radios are loaded; no secondary
                // bus radio is set for 9600.
                if (objFacp.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue == "1")
                {
                    radLamptestYes.Checked = true;
                }
                else
                {
                    radLampTestNo.Checked = true;
                }
                if (objFacp.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue == "1")
                {
                    radSilenceButtonYes.Checked = true;
                }
                else
                {
                    radSilenceButtonNo.Checked = true;
                }

                if (objFacp.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue == "1")
                {
                    radPiezoYes.Checked = true;
                }
                else
                {
                    radPiezoNo.Checked = true;
                }
            }

            // Always 0. A missing field or a short annAddress array surfaces as an exception from
            // this method rather than as a return code.
            return 0;
        }

        /// <summary>
        /// Fills the drop-down lists from the udtDefault descriptions. A null udtDefault skips that
        /// list. Items are appended, not replaced.
        /// </summary>
        public override int fillDataGrids(ref FACP objFacp)
        {
            // Any exception ends the fill early and returns 0, the same as success. Lists filled
            // before the failure keep their items.
            try
            {
                // Baud rate and stop bits are not filled here. Their items are the fixed lists set
                // in InitializeComponent.
                if(objFacp.systemConfigData.annBus.annSGPG.annPrinterOption.udtDefault != null)
                {
                // Each entry's strDesc becomes one item, in udtDefault order. The combo handlers
                // later map a chosen description back to strVal through the same udtDefault list.
                for (int nCount = 0; nCount < objFacp.systemConfigData.annBus.annSGPG.annPrinterOption.udtDefault.Length; nCount++)
                    cbxPort.Items.Add(objFacp.systemConfigData.annBus.annSGPG.annPrinterOption.udtDefault[nCount].strDesc);
                }
                if(objFacp.systemConfigData.annBus.annSGPG.annPrinterSupervision.udtDefault != null)
                {
                    for (int nCount = 0; nCount < objFacp.systemConfigData.annBus.annSGPG.annPrinterSupervision.udtDefault.Length; nCount++)
                        cbxPrinterSupervision.Items.Add(objFacp.systemConfigData.annBus.annSGPG.annPrinterSupervision.udtDefault[nCount].strDesc);
                }
               if(objFacp.systemConfigData.annBus.annSGPG.parityBits.udtDefault != null)
               {
                for (int nCount = 0; nCount < objFacp.systemConfigData.annBus.annSGPG.parityBits.udtDefault.Length; nCount++)
                    cbxParity.Items.Add(objFacp.systemConfigData.annBus.annSGPG.parityBits.udtDefault[nCount].strDesc);
               }
               if(objFacp.systemConfigData.annBus.annSGPG.serialBits.udtDefault != null)
               {
                for (int nCount = 0; nCount < objFacp.systemConfigData.annBus.annSGPG.serialBits.udtDefault.Length; nCount++)
                    cbxDataBits.Items.Add(objFacp.systemConfigData.annBus.annSGPG.serialBits.udtDefault[nCount].strDesc);
               }
               // The Module Type list comes from address 0 only and is shared by every row of the
               // ColType column.
               if(objFacp.systemConfigData.annBus.annAddress[0].annAddresstype.udtDefault != null)
               {
                for (int nCount = 0; nCount < objFacp.systemConfigData.annBus.annAddress[0].annAddresstype.udtDefault.Length; nCount++)
                    ColType.Items.Add(objFacp.systemConfigData.annBus.annAddress[0].annAddresstype.udtDefault[nCount].strDesc);
               }
                return 0;
            }
            catch (System.Exception)
            {
                return 0;
            }
        }
        #endregion 'Functions

        #region Events


        /// <summary>
        /// Only the Yes radio of each pair is wired. Selecting No unchecks Yes and fires this same
        /// handler, so the else branch is the "No" path.
        /// </summary>
        private void radYesAnn_CheckedChanged(object sender, EventArgs e)
        {
            // Writes happen only after FillControls; during load the radio is set without touching
            // the configuration or the enable states.
            if (!boolFirstTimeIn)
            {
                if (radYesAnn.Checked)
                {
                    // The value is stored before enableDisableAnnFeature runs, because that method
                    // reads AnnBusEnable from the configuration rather than from the radio.
                    SystemInformation.objFacp.systemConfigData.annBus.AnnBusEnable.strFeatureValue = "1";
                    // The value is set first and the matching udtDefault entry supplies the
                    // display description. With no match, the old description is kept. There is no
                    // break, so the last matching entry wins.
                    for (int nCount = 0; nCount < SystemInformation.objFacp.systemConfigData.annBus.AnnBusEnable.udtDefault.Length; ++nCount)
                    {
                        if (SystemInformation.objFacp.systemConfigData.annBus.AnnBusEnable.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.AnnBusEnable.udtDefault[nCount].strVal)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.AnnBusEnable.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.AnnBusEnable.udtDefault[nCount].strDesc;
                        }
                    }
                    enableDisableAnnFeature(radYesAnn.Checked);
                    // The printer rules run after enableDisableAnnFeature so that their narrower
                    // enables replace the broad ones just applied. Example: with a bus on and
                    // printer option "1", cbxPrinterSupervision is first enabled and then disabled
                    // again by enableDisableForPrinterPort(true).
                    if (SystemInformation.objFacp.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue == "1")
                    {
                        enableDisableForPrinterPort(true);
                        // On revision 5 or 6 with the printer option on, boolForANNACS is cleared.
                        // This happens only when the bus is turned on.
                        if (SystemInformation.objFacp.intRevisionID == 5 || SystemInformation.objFacp.intRevisionID == 6)
                        {
                            SystemInformation.boolForANNACS = false;
                        }
                    }
                    else
                    {
                        enableDisableForPrinterPort(false);
                    }
                }
                else
                {
                    SystemInformation.objFacp.systemConfigData.annBus.AnnBusEnable.strFeatureValue = "0";
                    // The No branch checks udtDefault for null before the lookup; a null list
                    // leaves the old description in place.
                    if (SystemInformation.objFacp.systemConfigData.annBus.AnnBusEnable.udtDefault != null)
                    {
                        for (int nCount = 0; nCount < SystemInformation.objFacp.systemConfigData.annBus.AnnBusEnable.udtDefault.Length; ++nCount)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.AnnBusEnable.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.AnnBusEnable.udtDefault[nCount].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.AnnBusEnable.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.AnnBusEnable.udtDefault[nCount].strDesc;
                            }
                        }
                    }
                    enableDisableAnnFeature(radYesAnn.Checked);
                    if (SystemInformation.objFacp.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue == "1")
                    {
                        enableDisableForPrinterPort(true);
                    }
                    else
                    {
                        enableDisableForPrinterPort(false);
                    }
                }
                // Each sibling control of type uctrlprimaryANNBUSCap in the parent receives
                // IsANNBusEnabled with the updated configuration. Parent is used without a check,
                // so this path needs the control to be hosted.
                foreach (Control objPage in Parent.Controls)
                    if (objPage is uctrlprimaryANNBUSCap) ((uctrlprimaryANNBUSCap)objPage).IsANNBusEnabled(SystemInformation.objFacp);
                // Set only for edits after load, unlike the S/PG combo handlers, which set it even
                // during load.
                SystemInformation.boolDataChange = true;
            }
        }

        /// <summary>
        /// Class A follows the primary bus only. All other settings are enabled when either the
        /// primary or the secondary bus is on.
        /// </summary>
        private void enableDisableAnnFeature(bool boolFlag)
         {
            // Class A depends only on the primary bus. Clearing the checkbox below raises
            // chkClassA_CheckedChanged when its state changes, which stores "0" once loading is
            // done.
            if (SystemInformation.objFacp.systemConfigData.annBus.AnnBusEnable.strFeatureValue == "1")
            {
                chkClassA.Enabled = true;                
            }
            else
            {
                chkClassA.Enabled = false;
                chkClassA.Checked = false;                
            }
            

            // The secondary bus counts here, so the options stay usable when only the secondary
            // bus is on. Example: AnnBusEnable "0" with SecondaryAnnBusEnable "1" leaves Class A
            // disabled but the grid, the S/PG settings and the option radios enabled.
            if ((SystemInformation.objFacp.systemConfigData.annBus.AnnBusEnable.strFeatureValue == "1" || SystemInformation.objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue == "1")) 
            {
                // This branch never disables key control. Without the Canadian option the checkbox
                // keeps whatever enabled state it already had.
                cbxPrinterSupervision.Enabled = true;
                gridAnnAddress.Enabled = true;
                cbxBaudrate.Enabled = true;
                cbxDataBits.Enabled = true;
                cbxParity.Enabled = true;
                cbxPort.Enabled = true;
                cbxStopBits.Enabled = true;
                tbxOfflineTimer.Enabled = true;
                radNoAck.Enabled = true;
                radNoDrill.Enabled = true;
                radNoLock.Enabled = true;
                radNoPiezo.Enabled = true;
                radNoReset.Enabled = true;
                radNoSilence.Enabled = true;
                radYesAck.Enabled = true;
                radYesDrill.Enabled = true;
                radYesLock.Enabled = true;
                radYesPiezo.Enabled = true;
                radYesReset.Enabled = true;
                radYesSilence.Enabled = true;
                radLampTestNo.Enabled = true;
                radLamptestYes.Enabled = true;
                radSilenceButtonYes.Enabled = true;
                radSilenceButtonNo.Enabled = true;
                radPiezoYes.Enabled = true;
                radPiezoNo.Enabled = true;

                // The KeyControlEnabled Feature it is only available for Canada , so it is also available in 8050 and 9200 panels
                if (uctrlSystemSettings.bCanadianOption)
                    chkKeyControlEnabled.Enabled = true;

            }
            else if (SystemInformation.objFacp.systemConfigData.annBus.AnnBusEnable.strFeatureValue == "0" && SystemInformation.objFacp.systemConfigData.annBus.AnnBusEnable.strFeatureValue == "0")
            {
                // Reached only when neither bus is "1" and AnnBusEnable is exactly "0". Other
                // values, such as null, leave every enabled state unchanged.
                cbxPrinterSupervision.Enabled = false;
                gridAnnAddress.Enabled = false;
                cbxBaudrate.Enabled = false;
                cbxDataBits.Enabled = false;
                cbxParity.Enabled = false;
                cbxPort.Enabled = false;
                cbxStopBits.Enabled = false;
                tbxOfflineTimer.Enabled = false;
                radNoAck.Enabled = false;
                radNoDrill.Enabled = false;
                radNoLock.Enabled = false;
                radNoPiezo.Enabled = false;
                radNoReset.Enabled = false;
                radNoSilence.Enabled = false;
                radYesAck.Enabled = false;
                radYesDrill.Enabled = false;
                radYesLock.Enabled = false;
                radYesPiezo.Enabled = false;
                radYesReset.Enabled = false;
                radYesSilence.Enabled = false;
                radLampTestNo.Enabled = false;
                radLamptestYes.Enabled = false;
                radSilenceButtonYes.Enabled = false;
                radSilenceButtonNo.Enabled = false;
                radPiezoYes.Enabled = false;
                radPiezoNo.Enabled = false;


                // With both buses off, key control is cleared in the configuration too, not just
                // in the control.
                chkKeyControlEnabled.Enabled = false;
                // Clearing the checkbox raises its handler only when it was checked, and that
                // handler stores nothing during load; the lines below store "0" directly in either
                // case.
                chkKeyControlEnabled.Checked = false;
                SystemInformation.objFacp.systemConfigData.annBus.ann80Options.keyControlEnabled.strFeatureValue = "0";
                for (int nCount = 0; nCount < SystemInformation.objFacp.systemConfigData.annBus.ann80Options.keyControlEnabled.udtDefault.Length; ++nCount)
                {
                    if (SystemInformation.objFacp.systemConfigData.annBus.ann80Options.keyControlEnabled.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.ann80Options.keyControlEnabled.udtDefault[nCount].strVal)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.ann80Options.keyControlEnabled.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.ann80Options.keyControlEnabled.udtDefault[nCount].strDesc;
                    }
                }
                // Marks the configuration changed whenever this branch runs, including calls that
                // only re-apply enable states, such as from SetSecondaryAnnBusValue.
                SystemInformation.boolDataChange = true;
            }
        }
        /// <summary>
        /// A true flag is the printer-port mode. Supervision and the offline timer are disabled and
        /// the serial settings are enabled only if a bus is on. With no bus on, the serial combos
        /// keep whatever state they had.
        /// </summary>
        private void enableDisableForPrinterPort(bool boolFlag)
        {
            // Each caller in this control passes true exactly when annPrinterOption is "1".
            if (boolFlag)
            {
                cbxPrinterSupervision.Enabled = false;
                tbxOfflineTimer.Enabled = false;
                if ((SystemInformation.objFacp.systemConfigData.annBus.AnnBusEnable.strFeatureValue == "1" || SystemInformation.objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue == "1"))
                {
                    cbxPort.Enabled = true;
                    cbxBaudrate.Enabled = true;
                    cbxDataBits.Enabled = true;
                    cbxParity.Enabled = true;
                    cbxStopBits.Enabled = true;
                }
            }
            else
            {
                // In the non-printer mode, the serial settings are always disabled. Port,
                // supervision and the timer are enabled only if a bus is on.
                if ((SystemInformation.objFacp.systemConfigData.annBus.AnnBusEnable.strFeatureValue == "1" || SystemInformation.objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue == "1"))
                {
                    cbxPort.Enabled = true;
                    cbxPrinterSupervision.Enabled = true;
                    tbxOfflineTimer.Enabled = true;
                }
                // Example: printer option "0" with the primary bus on enables port, supervision
                // and timer, and disables baud rate, data bits, parity and stop bits.
                cbxDataBits.Enabled = false;
                cbxParity.Enabled = false;
                cbxStopBits.Enabled = false;
                cbxBaudrate.Enabled = false;
            }
        }
        /// <summary>
        /// Stores the printer option chosen in cbxPort and switches the S/PG controls between the
        /// printer-port mode and the other mode.
        /// </summary>
        private void cbxPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler has no boolFirstTimeIn guard. It also runs when fillValues sets
            // cbxPort.Text, which applies the printer-port enable state on load and sets
            // boolDataChange.
            string strComboxval = cbxPort.Text;
            string strComboindex = "";

            // Reverse lookup from the shown description to the stored value. If no udtDefault
            // entry matches, the value becomes "" and the switch below takes the default branch.
            for (int nCount = 0; nCount < SystemInformation.objFacp.systemConfigData.annBus.annSGPG.annPrinterOption.udtDefault.Length; nCount++)
            {
                if (strComboxval.Equals(SystemInformation.objFacp.systemConfigData.annBus.annSGPG.annPrinterOption.udtDefault[nCount].strDesc))
                {
                    strComboindex = SystemInformation.objFacp.systemConfigData.annBus.annSGPG.annPrinterOption.udtDefault[nCount].strVal;
                    break;
                }
            }
            // The description stored is the combo text itself, so it is kept even when no value
            // was found for it.
            SystemInformation.objFacp.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue = strComboindex;
            SystemInformation.objFacp.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValueDesc = strComboxval;

            // Only "1" counts as the printer-port mode. Every other value, including "", goes the
            // non-printer way.
            switch (SystemInformation.objFacp.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue)
            {
                case "1":
                    enableDisableForPrinterPort(true);
                    break;
                default:
                    enableDisableForPrinterPort(false);
                    break;

            }
            SystemInformation.boolDataChange = true;
        }

        /// <summary>
        /// Stores the chosen supervision option by reverse lookup of its description in
        /// annPrinterSupervision.udtDefault; because of the break the first matching entry wins.
        /// </summary>
        private void cbxPrinterSupervision_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!boolFirstTimeIn)
            {
                string strComboxval = cbxPrinterSupervision.Text;
                string strComboindex = "";

                for (int nCount = 0; nCount < SystemInformation.objFacp.systemConfigData.annBus.annSGPG.annPrinterSupervision.udtDefault.Length; nCount++)
                {
                    if (strComboxval.Equals(SystemInformation.objFacp.systemConfigData.annBus.annSGPG.annPrinterSupervision.udtDefault[nCount].strDesc))
                    {
                        strComboindex = SystemInformation.objFacp.systemConfigData.annBus.annSGPG.annPrinterSupervision.udtDefault[nCount].strVal;
                        break;
                    }
                }
                SystemInformation.objFacp.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue = strComboindex;
                SystemInformation.objFacp.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValueDesc = strComboxval;
            }
            SystemInformation.boolDataChange = true;
        }

        /// <summary>
        /// Baud rate uses the same reverse lookup against serialBaud.udtDefault. Its items come
        /// from the designer list rather than fillDataGrids, so an item with no matching udtDefault
        /// entry is stored with the value "".
        /// </summary>
        private void cbxBaudrate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!boolFirstTimeIn)
            {
                string strComboxval = cbxBaudrate.Text;
                string strComboindex = "";

                for (int nCount = 0; nCount < SystemInformation.objFacp.systemConfigData.annBus.annSGPG.serialBaud.udtDefault.Length; nCount++)
                {
                    if (strComboxval.Equals(SystemInformation.objFacp.systemConfigData.annBus.annSGPG.serialBaud.udtDefault[nCount].strDesc))
                    {
                        strComboindex = SystemInformation.objFacp.systemConfigData.annBus.annSGPG.serialBaud.udtDefault[nCount].strVal;
                        break;
                    }
                }
                SystemInformation.objFacp.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue = strComboindex;
                SystemInformation.objFacp.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValueDesc = strComboxval;
            }
            SystemInformation.boolDataChange = true;
        }

        /// <summary>
        /// Parity items were built by fillDataGrids from parityBits.udtDefault, so a selected item
        /// finds its strVal when that list is the one in SystemInformation.objFacp.
        /// </summary>
        private void cbxParity_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!boolFirstTimeIn)
            {
                string strComboxval = cbxParity.Text;
                string strComboindex = "";

                for (int nCount = 0; nCount < SystemInformation.objFacp.systemConfigData.annBus.annSGPG.parityBits.udtDefault.Length; nCount++)
                {
                    if (strComboxval.Equals(SystemInformation.objFacp.systemConfigData.annBus.annSGPG.parityBits.udtDefault[nCount].strDesc))
                    {
                        strComboindex = SystemInformation.objFacp.systemConfigData.annBus.annSGPG.parityBits.udtDefault[nCount].strVal;
                        break;
                    }
                }
                SystemInformation.objFacp.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue = strComboindex;
                SystemInformation.objFacp.systemConfigData.annBus.annSGPG.parityBits.strFeatureValueDesc = strComboxval;
            }
            SystemInformation.boolDataChange = true;
        }

        /// <summary>
        /// Example: selecting the item built from serialBits.udtDefault[1] stores that entry's
        /// strVal, unless an earlier entry has the same description.
        /// </summary>
        private void cbxDataBits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!boolFirstTimeIn)
            {
                string strComboxval = cbxDataBits.Text;
                string strComboindex = "";

                for (int nCount = 0; nCount < SystemInformation.objFacp.systemConfigData.annBus.annSGPG.serialBits.udtDefault.Length; nCount++)
                {
                    if (strComboxval.Equals(SystemInformation.objFacp.systemConfigData.annBus.annSGPG.serialBits.udtDefault[nCount].strDesc))
                    {
                        strComboindex = SystemInformation.objFacp.systemConfigData.annBus.annSGPG.serialBits.udtDefault[nCount].strVal;
                        break;
                    }
                }
                SystemInformation.objFacp.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue = strComboindex;
                SystemInformation.objFacp.systemConfigData.annBus.annSGPG.serialBits.strFeatureValueDesc = strComboxval;
            }
            SystemInformation.boolDataChange = true;
        }

        /// <summary>
        /// Like baud rate, stop bits come from the designer list, so the lookup depends on those
        /// item texts matching stopBits.udtDefault descriptions.
        /// </summary>
        private void cbxStopBits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!boolFirstTimeIn)
            {
                string strComboxval = cbxStopBits.Text;
                string strComboindex = "";

                for (int nCount = 0; nCount < SystemInformation.objFacp.systemConfigData.annBus.annSGPG.stopBits.udtDefault.Length; nCount++)
                {
                    if (strComboxval.Equals(SystemInformation.objFacp.systemConfigData.annBus.annSGPG.stopBits.udtDefault[nCount].strDesc))
                    {
                        strComboindex = SystemInformation.objFacp.systemConfigData.annBus.annSGPG.stopBits.udtDefault[nCount].strVal;
                        break;
                    }
                }
                SystemInformation.objFacp.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue = strComboindex;
                SystemInformation.objFacp.systemConfigData.annBus.annSGPG.stopBits.strFeatureValueDesc = strComboxval;
            }
            SystemInformation.boolDataChange = true;
        }

        /// <summary>
        /// Each keystroke stores the current text, so partial input such as "2" on the way to "25"
        /// is stored for a moment; tbxOfflineTimer_Leave applies the range later.
        /// </summary>
        private void tbxOfflineTimer_TextChanged(object sender, EventArgs e)
        {
            if (!boolFirstTimeIn)
            {
                // The trimmed text is stored as both value and description. No range check happens
                // until the box is left.
                SystemInformation.objFacp.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue =
                    tbxOfflineTimer.Text.Trim();
                SystemInformation.objFacp.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValueDesc =
                    tbxOfflineTimer.Text.Trim();
            }
            SystemInformation.boolDataChange = true;
        }

        /// <summary>
        /// Stores lockEnable as "1" when Yes is checked and "0" otherwise, then takes the
        /// description from the udtDefault entry with that strVal. Example: choosing No stores "0"
        /// and the description of the "0" entry.
        /// </summary>
        private void radYesLock_CheckedChanged(object sender, EventArgs e)
        {
            if (!boolFirstTimeIn)
            {
                if (radYesLock.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue = "1";
                }
                else
                {
                    SystemInformation.objFacp.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue = "0";
                }
                // No break; the last entry whose strVal matches supplies the description, and with
                // no match the old description stays.
                for (int nCount = 0;
                     nCount <
                     SystemInformation.objFacp.systemConfigData.annBus.ann80Options.lockEnable.udtDefault.Length;
                     ++nCount)
                {
                    if (SystemInformation.objFacp.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue ==
                        SystemInformation.objFacp.systemConfigData.annBus.ann80Options.lockEnable.udtDefault[nCount].
                            strVal)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValueDesc =
                            SystemInformation.objFacp.systemConfigData.annBus.ann80Options.lockEnable.udtDefault[nCount].
                                strDesc;
                    }
                }
                SystemInformation.boolDataChange = true;
            }
        }

        /// <summary>
        /// Ack Enable follows the same pattern on ann80Options.ackEnable: "1"/"0" first, then the
        /// matching description.
        /// </summary>
        private void radYesAck_CheckedChanged(object sender, EventArgs e)
        {
            if (!boolFirstTimeIn)
            {
                if (radYesAck.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue = "1";
                }
                else
                {
                    SystemInformation.objFacp.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue = "0";
                }
                for (int nCount = 0;
                     nCount <
                     SystemInformation.objFacp.systemConfigData.annBus.ann80Options.ackEnable.udtDefault.Length;
                     ++nCount)
                {
                    if (SystemInformation.objFacp.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue ==
                        SystemInformation.objFacp.systemConfigData.annBus.ann80Options.ackEnable.udtDefault[nCount].
                            strVal)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValueDesc =
                            SystemInformation.objFacp.systemConfigData.annBus.ann80Options.ackEnable.udtDefault[nCount].
                                strDesc;
                    }
                }
                SystemInformation.boolDataChange = true;
            }
        }

        /// <summary>
        /// Writes the Ann-80 silenceEnable flag; the Ann LED silence button has its own handler,
        /// radSilenceButtonYes_CheckedChanged.
        /// </summary>
        private void radYesSilence_CheckedChanged(object sender, EventArgs e)
        {
            if (!boolFirstTimeIn)
            {
                if (radYesSilence.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue = "1";
                }
                else
                {
                    SystemInformation.objFacp.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue = "0";
                }
                for (int nCount = 0;
                     nCount <
                     SystemInformation.objFacp.systemConfigData.annBus.ann80Options.silenceEnable.udtDefault.Length;
                     ++nCount)
                {
                    if (SystemInformation.objFacp.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue ==
                        SystemInformation.objFacp.systemConfigData.annBus.ann80Options.silenceEnable.udtDefault[nCount].
                            strVal)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.ann80Options.silenceEnable.
                            strFeatureValueDesc =
                            SystemInformation.objFacp.systemConfigData.annBus.ann80Options.silenceEnable.udtDefault[
                                nCount].strDesc;
                    }
                }
                SystemInformation.boolDataChange = true;
            }
        }

        /// <summary>
        /// Writes the Ann-80 annPiezo flag; the Ann LED piezo is handled by
        /// radPiezoYes_CheckedChanged.
        /// </summary>
        private void radYesPiezo_CheckedChanged(object sender, EventArgs e)
        {
            if (!boolFirstTimeIn)
            {
                if (radYesPiezo.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue = "1";
                }
                else
                {
                    SystemInformation.objFacp.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue = "0";
                }
                for (int nCount = 0;
                     nCount < SystemInformation.objFacp.systemConfigData.annBus.ann80Options.annPiezo.udtDefault.Length;
                     ++nCount)
                {
                    if (SystemInformation.objFacp.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue ==
                        SystemInformation.objFacp.systemConfigData.annBus.ann80Options.annPiezo.udtDefault[nCount].strVal)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValueDesc =
                            SystemInformation.objFacp.systemConfigData.annBus.ann80Options.annPiezo.udtDefault[nCount].
                                strDesc;
                    }
                }
                SystemInformation.boolDataChange = true;
            }
        }

        /// <summary>
        /// Reset Enable, stored in ann80Options.resetEnable with the same value-then-description
        /// steps.
        /// </summary>
        private void radYesReset_CheckedChanged(object sender, EventArgs e)
        {
            if (!boolFirstTimeIn)
            {
                if (radYesReset.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue = "1";
                }
                else
                {
                    SystemInformation.objFacp.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue = "0";
                }
                for (int nCount = 0;
                     nCount <
                     SystemInformation.objFacp.systemConfigData.annBus.ann80Options.resetEnable.udtDefault.Length;
                     ++nCount)
                {
                    if (SystemInformation.objFacp.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue ==
                        SystemInformation.objFacp.systemConfigData.annBus.ann80Options.resetEnable.udtDefault[nCount].
                            strVal)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValueDesc =
                            SystemInformation.objFacp.systemConfigData.annBus.ann80Options.resetEnable.udtDefault[nCount].
                                strDesc;
                    }
                }
                SystemInformation.boolDataChange = true;
            }
        }

        /// <summary>
        /// Drill Enable, stored in ann80Options.drillEnable with the same value-then-description
        /// steps.
        /// </summary>
        private void radYesDrill_CheckedChanged(object sender, EventArgs e)
        {
            if (!boolFirstTimeIn)
            {
                if (radYesDrill.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue = "1";
                }
                else
                {
                    SystemInformation.objFacp.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue = "0";
                }
                for (int nCount = 0;
                     nCount <
                     SystemInformation.objFacp.systemConfigData.annBus.ann80Options.drillEnable.udtDefault.Length;
                     ++nCount)
                {
                    if (SystemInformation.objFacp.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue ==
                        SystemInformation.objFacp.systemConfigData.annBus.ann80Options.drillEnable.udtDefault[nCount].strVal)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.ann80Options.drillEnable.udtDefault[nCount].strDesc;
                    }
                }
                SystemInformation.boolDataChange = true;
            }
        }

        /// <summary>
        /// The status is rebuilt from the chosen type, so changing a type discards the status shown
        /// before.
        /// </summary>
        private void gridAnnAddress_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row -1 is the header row and has no annAddress entry.
            if (e.RowIndex == -1)
                return;
            // Edits during load are ignored, so only cell changes made after FillControls reach
            // the configuration.
            if (!boolFirstTimeIn)
            {
                string strFeatureValue = "";
                string strFeatureDesc = "";
                // Column 1 is ColType (columns are ColAddress, ColType, ColAnnStatus). Edits in
                // other columns are ignored.
                if (e.ColumnIndex == 1)
                {
                    // The new cell text is the description chosen from the ColType list.
                    string strComboDesc = gridAnnAddress[e.ColumnIndex, e.RowIndex].Value.ToString();
                    // The lookup uses this row's own annAddress entry, while the list items came
                    // from address 0. A description missing from this row's udtDefault stores ""
                    // for both type value and description.
                    for (int nCount = 0; nCount < SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annAddresstype.udtDefault.Length; nCount++)
                    {
                        if (strComboDesc.Equals(SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annAddresstype.udtDefault[nCount].strDesc))
                        {
                            strFeatureValue = SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annAddresstype.udtDefault[nCount].strVal;
                            strFeatureDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annAddresstype.udtDefault[nCount].strDesc;
                            break;
                        }
                    }
                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annAddresstype.strFeatureValue = strFeatureValue;
                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annAddresstype.strFeatureValueDesc = strFeatureDesc;

                    // Ann-I/O and Ann-LED take their status from their own sub-settings. Any other
                    // type uses the type value and description as its status.
                    if (strFeatureDesc == "Ann-I/O")
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annAddressStatus.strFeatureValue = SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annIO.annIO.strFeatureValue;
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annIO.annIO.strFeatureValueDesc;
                    }
                    else if (strFeatureDesc == strAnnLED)
                    {
                        // An Ann-LED row takes its status value and description from the row's
                        // annLED setting.
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annAddressStatus.strFeatureValue = SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annLED.strFeatureValue;
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annLED.strFeatureValueDesc;
                    }
                    else
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annAddressStatus.strFeatureValue = strFeatureValue;
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annAddressStatus.strFeatureValueDesc = strFeatureDesc;
                    }
                    // ColumnIndex + 1 is ColAnnStatus. The status cell is read-only, so this is
                    // its only writer after load.
                    gridAnnAddress[e.ColumnIndex + 1, e.RowIndex].Value = SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annAddressStatus.strFeatureValueDesc;
                    SystemInformation.boolDataChange = true;
                }
            }
        }

        /// <summary>
        /// Only digit characters and control keys get through. Together with MaxLength 3 and
        /// ShortcutsEnabled false, no paste or longer entry reaches the box.
        /// </summary>
        private void tbxOfflineTimer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace pass, so editing still works. Example: typing
            // "a" is dropped while "7" and Backspace go through.
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void gridAnnAddress_Leave(object sender, EventArgs e)
        {
            // Removes the selection highlight when focus moves elsewhere, so no row looks selected
            // while another control is in use.
            gridAnnAddress.ClearSelection();
        }

        private void gridAnnAddress_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks are ignored until FillControls finishes, and on the header row.
            if (boolFirstTimeIn || e.RowIndex == -1)
                return;

            int nRevision = SystemInformation.objFacp.intRevisionID;
            // Revision 4 uses the older feature-type numbers, and revisions 5 and 6 the newer
            // ones.
            bool bOldRevision = nRevision == 4;
            bool bNewRevision = nRevision == 5 || nRevision == 6;
            // Only the Status column (index 2) opens the dialog, and only on revision 4, 5 or 6.
            // Other revisions ignore the double-click.
            if ((!bOldRevision && !bNewRevision) || e.ColumnIndex != 2)
                return;

            // ColumnIndex - 1 is the Module Type cell of the same row.
            string strModuleType = Convert.ToString(gridAnnAddress[e.ColumnIndex - 1, e.RowIndex].Value);
            int nFeatureType = 0;
            // Feature type mapping. Ann-Relay is 1 on every supported revision. Ann-I/O is 2 on
            // revision 4 and 4 on revisions 5/6. Ann-LED is 3 on revision 4 and 5 on revisions
            // 5/6. Example: revision 6 with Ann-LED gives 5. Any other module type leaves 0 and no
            // dialog opens.
            if (strModuleType == strAnnRelay)
            {
                nFeatureType = 1;
            }
            else if (strModuleType == strAnnIO)
            {
                nFeatureType = bOldRevision ? 2 : 4;
            }
            else if (strModuleType == strAnnLED)
            {
                nFeatureType = bOldRevision ? 3 : 5;
            }

            if (nFeatureType != 0)
            {
                // The dialog takes its inputs from these static fields, so they must be set before
                // it is constructed.
                frmANNRelay.intFeatureType = nFeatureType;
                // Zero-based row index, which is the bus address minus one. Example: address 3 is
                // passed as 2.
                frmANNRelay.intAnnAddressNumber = e.RowIndex;
                frmANNRelay objAnnRelay = new frmANNRelay();
                // The dialog is modal, so this handler waits until it closes; the Status cell is
                // not rewritten here afterwards.
                objAnnRelay.ShowDialog();
            }
        }

        private void tbxOfflineTimer_Leave(object sender, EventArgs e)
        {
            // Any exception from the conversion or the message box is ignored, leaving the text as
            // it is.
            try
            {
                // Empty text becomes 60. Setting Text fires TextChanged, which stores "60" in the
                // configuration.
                if (tbxOfflineTimer.Text.Length == 0)
                    tbxOfflineTimer.Text = "60";
                // The digit filter and MaxLength 3 limit the text to three digits, so the parsed
                // value lies between 0 and 999.
                int nOfflineTimer = Convert.ToInt32(tbxOfflineTimer.Text);
                // Range is 0-255. Example: "300" shows the warning and is reset to "60". Three
                // digits cannot go below 0.
                if (nOfflineTimer > 255)
                {
                    MessageBox.Show("Invalid value found. Please enter valid value between 0 to 255.", "Offline Timer", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Setting "60" raises TextChanged, so after the warning the stored timer is
                    // also "60".
                    tbxOfflineTimer.Text = "60";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rebuilds SystemInformation.txtContextHelp each time focus enters this screen, choosing
        /// sections by the panel type in SystemInformation.objFacp.
        /// </summary>
        private void uctrlAnnBusCap_Enter(object sender, EventArgs e)
        {
            try
            {
                // The text set here differs in capitalisation from strHeader, which FillControls
                // writes to toolStrip1.
                toolStripLabel1.Text = "System Info -> ANN Bus";
                // The first assignment replaces the old help text. Each later line appends to it.
                SystemInformation.txtContextHelp.Text = strAnnContextSensitiveHelpAnnBus + Environment.NewLine;
                // 9200 gets a Global Settings line that also names the Ann LED options.
                if (SystemInformation.objFacp is Facp9200)
                {
                    // 9200 replaces the plain Global Settings line with one that also names the
                    // Ann LED options; every other panel type gets the plain line.
                    SystemInformation.txtContextHelp.Text += strAnnContextSensitiveHelpGlobal9200 + Environment.NewLine;
                }
                else
                {
                    SystemInformation.txtContextHelp.Text += strAnnContextSensitiveHelpGlobal + Environment.NewLine;
                }
                SystemInformation.txtContextHelp.Text += strAnnContextSensitiveHelpGlobal7 + Environment.NewLine;
                SystemInformation.txtContextHelp.Text += strAnnContextSensitiveHelpGlobal1 + Environment.NewLine;
                SystemInformation.txtContextHelp.Text += strAnnContextSensitiveHelpGlobal2 + Environment.NewLine;
                SystemInformation.txtContextHelp.Text += strAnnContextSensitiveHelpGlobal3 + Environment.NewLine;
                SystemInformation.txtContextHelp.Text += strAnnContextSensitiveHelpGlobal4 + Environment.NewLine;
                SystemInformation.txtContextHelp.Text += strAnnContextSensitiveHelpGlobal5 + Environment.NewLine;
                SystemInformation.txtContextHelp.Text += strAnnContextSensitiveHelpGlobal6 + Environment.NewLine;

                // Ann LED and Ann-80C help is added only for 9200 and 9050.
                if (SystemInformation.objFacp is Facp9200 || SystemInformation.objFacp is Facp9050)
                {
                    // The LED heading and its three lines come before the Ann-80C heading and its
                    // six lines because the two conditions are checked in that order.
                    SystemInformation.txtContextHelp.Text += strAnnLedOptionsContextsensitive + Environment.NewLine;
                    SystemInformation.txtContextHelp.Text += strAnnLedContextSensitiveHelpGlobal9200_1 + Environment.NewLine;
                    SystemInformation.txtContextHelp.Text += strAnnLedContextSensitiveHelpGlobal9200_2 + Environment.NewLine;
                    SystemInformation.txtContextHelp.Text += strAnnLedContextSensitiveHelpGlobal9200_3 + Environment.NewLine;
                }

                // Both this block and the one above run for 9200 and 9050.
                if (SystemInformation.objFacp is Facp9050 || SystemInformation.objFacp is Facp9200)
                {
                    SystemInformation.txtContextHelp.Text += strAnn80COptionsContextSensitive + Environment.NewLine;
                    SystemInformation.txtContextHelp.Text += strAnn80CContextSensitiveHelpGlobal9200_1 + Environment.NewLine;
                    SystemInformation.txtContextHelp.Text += strAnn80CContextSensitiveHelpGlobal9200_2 + Environment.NewLine;
                    SystemInformation.txtContextHelp.Text += strAnn80CContextSensitiveHelpGlobal9200_3 + Environment.NewLine;
                    SystemInformation.txtContextHelp.Text += strAnn80CContextSensitiveHelpGlobal9200_4 + Environment.NewLine;
                    SystemInformation.txtContextHelp.Text += strAnn80CContextSensitiveHelpGlobal9200_5 + Environment.NewLine;
                    SystemInformation.txtContextHelp.Text += strAnn80CContextSensitiveHelpGlobal9200_6 + Environment.NewLine;
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion 'Events

        /// <summary>
        /// to fix DPI issue
        /// </summary>
        /// <param name="fi"></param>
        /// <param name="si"></param>
        public void ResolutionHelper(Font fi, SizeF si)
        {
            // Font goes to the group boxes at three nesting levels: this control, gbxAnn80Options
            // and gbxAnnLedOptions.
            foreach (Control ctrl in this.Controls)
            {
                // Only direct GroupBox children of this control take the font here; group boxes
                // nested in gbxAnn80Options and gbxAnnLedOptions are handled by the loops below.
                if (ctrl is GroupBox)
                {
                    ctrl.Font = fi;
                }
            }
            // Only direct children of gbxSGPG are moved; controls nested inside them are not
            // visited.
            foreach (Control ctrl1 in gbxSGPG.Controls)
            {
                if (ctrl1 is TextBox)
                {
                    // Text boxes in the S/PG group move down 6 and combos down 4. Like the size
                    // changes below, each call adds the offset again.
                    ctrl1.SetBounds(ctrl1.Location.X, ctrl1.Location.Y + 6, ctrl1.Width, ctrl1.Height);
                }
                if (ctrl1 is ComboBox)
                {
                    ctrl1.SetBounds(ctrl1.Location.X, ctrl1.Location.Y + 4, ctrl1.Width, ctrl1.Height);
                }
            }
            foreach (Control ctrl2 in gbxAnn80Options.Controls)
            {
                if (ctrl2 is GroupBox)
                {
                    ctrl2.Font = fi;
                }
            }
            foreach (Control ctrl3 in gbxAnnLedOptions.Controls)
            {
                if (ctrl3 is GroupBox)
                {
                    ctrl3.Font = fi;
                }
            }
            // The S/PG group and the grid get the font directly, and their own children inherit it
            // unless they set a font of their own.
            gbxSGPG.Font = fi;
            gridAnnAddress.Font = fi;

            // The Ann enable box grows 20 wide while its two radios move 5 toward each other (Yes
            // right 5, No left 5), so the gap between them shrinks by 10.
            gbxAnnEnable.SetBounds(gbxAnnEnable.Location.X, gbxAnnEnable.Location.Y, gbxAnnEnable.Width + 20, gbxAnnEnable.Height);
            radYesAnn.SetBounds(radYesAnn.Location.X + 5, radYesAnn.Location.Y, radYesAnn.Width, radYesAnn.Height);
            radAnnNo.SetBounds(radAnnNo.Location.X - 5, radAnnNo.Location.Y, radAnnNo.Width, radAnnNo.Height);
            // The LED options box grows 40 tall and gbxSilenceButton grows 25, leaving room for
            // the larger font.
            gbxAnnLedOptions.SetBounds(gbxAnnLedOptions.Location.X, gbxAnnLedOptions.Location.Y, gbxAnnLedOptions.Width, gbxAnnLedOptions.Height + 40);
            gbxSilenceButton.SetBounds(gbxSilenceButton.Location.X, gbxSilenceButton.Location.Y, gbxSilenceButton.Width, gbxSilenceButton.Height + 25);
            // Example: the 889x608 Global Settings group grows to 1164x708.
            gbxGlobalSettings.SetBounds(gbxGlobalSettings.Location.X, gbxGlobalSettings.Location.Y, gbxGlobalSettings.Width + 275, gbxGlobalSettings.Height + 100);

        }
        /// <summary>
        /// Returns 0 when the file exists and -1 when it does not.
        /// </summary>
        int fileExists(String strFileName)
        {
            // Returns 0 or -1 rather than a bool. FileInfo.Exists is false for a missing file and
            // also when the path names a directory.
            System.IO.FileInfo fi = new System.IO.FileInfo(strFileName);
            if (fi.Exists)
                return 0;
            return -1;
        }
        #region Context Sensitive Help


        /// <summary>
        /// Help for the whole screen. Each panel type has its own help file, checked first, and a
        /// fixed topic: Download_Configuration_Data for 9200, Global_Options for ES200, ES50 and
        /// 9050, and General_System_Settings2 for 9600.
        /// </summary>
        private void uctrlAnnBusCap_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Exceptions from the file check or from Help.ShowHelp are ignored, so a failing help
            // call shows nothing.
            try
            {
            if (SystemInformation.objFacp is Facp9200)
            {
                // Repaints before the help window takes focus. The help file is checked first so a
                // missing file gives the warning instead of a failed ShowHelp.
                this.Refresh();
                 int blcoked = fileExists(CustomerDetail.strStaticHelpFile9200);
                // -1 from fileExists means the file is missing; the warning is shown and no topic
                // is opened.
                if (blcoked == -1)
                {
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The topic id is the enum's integer value passed as a string. Panels not listed
                // here get no help.
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Download_Configuration_Data).ToString());
            }
            else if (SystemInformation.objFacp is FacpES200)
            {
                this.Refresh();
                 int blcoked = fileExists(CustomerDetail.strStaticHelpFileES200);
                if (blcoked == -1)
                {
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Global_Options).ToString());
            }
            else if (SystemInformation.objFacp is FacpES50)
            {
                this.Refresh();
                 int blcoked = fileExists(CustomerDetail.strStaticHelpFileES50);
                if (blcoked == -1)
                {
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES50, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Global_Options).ToString());
            }
            else if (SystemInformation.objFacp is Facp9600)
            {
                this.Refresh();
                 int blcoked = fileExists(CustomerDetail.strStaticHelpFile9600);
                if (blcoked == -1)
                {
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.General_System_Settings2).ToString());
            }
            else if (SystemInformation.objFacp is Facp9050)
            {
                this.Refresh();
                 int blcoked = fileExists(CustomerDetail.strStaticHelpFile9050);
                if (blcoked == -1)
                {
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.Global_Options).ToString());
            }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same steps as the screen-level handler, with topics ANNBUS for 9200,
        /// General_System_Settings4 for 9600, and Global_Options for ES200, ES50 and 9050.
        /// </summary>
        private void gbxGlobalSettings_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
            if (SystemInformation.objFacp is Facp9200)
            {

                this.Refresh();
                 int blcoked = fileExists(CustomerDetail.strStaticHelpFile9200);
                if (blcoked == -1)
                {
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.ANNBUS).ToString());
            }
            else if (SystemInformation.objFacp is FacpES200)
            {

                this.Refresh();
                 int blcoked = fileExists(CustomerDetail.strStaticHelpFileES200);
                if (blcoked == -1)
                {
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Global_Options).ToString());
            }
            else if (SystemInformation.objFacp is FacpES50)
            {
                this.Refresh();
                 int blcoked = fileExists(CustomerDetail.strStaticHelpFileES50);
                if (blcoked == -1)
                {
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES50, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Global_Options).ToString());
            }
            else if (SystemInformation.objFacp is Facp9600)
            {

                this.Refresh();
                 int blcoked = fileExists(CustomerDetail.strStaticHelpFile9600);
                if (blcoked == -1)
                {
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.General_System_Settings4).ToString());
            }
            else if (SystemInformation.objFacp is Facp9050)
            {

                this.Refresh();
                 int blcoked = fileExists(CustomerDetail.strStaticHelpFile9050);
                if (blcoked == -1)
                {
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.Global_Options).ToString());

            }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Bus enable help uses ANNBUS for 9200, General_System_Settings3 for 9600, and
        /// Global_Options for ES200, ES50 and 9050.
        /// </summary>
        private void gbxAnnEnable_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
            if (SystemInformation.objFacp is Facp9200)
            {
                this.Refresh();
                 int blcoked = fileExists(CustomerDetail.strStaticHelpFile9200);
                if (blcoked == -1)
                {
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.ANNBUS).ToString());
            }
            else if (SystemInformation.objFacp is FacpES200)
            {
                this.Refresh();
                 int blcoked = fileExists(CustomerDetail.strStaticHelpFileES200);
                if (blcoked == -1)
                {
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Global_Options).ToString());
            }
            else if (SystemInformation.objFacp is FacpES50)
            {
                this.Refresh();
                 int blcoked = fileExists(CustomerDetail.strStaticHelpFileES50);
                if (blcoked == -1)
                {
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES50, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Global_Options).ToString());
            }
            else if (SystemInformation.objFacp is Facp9600)
            {
                this.Refresh();
                 int blcoked = fileExists(CustomerDetail.strStaticHelpFile9600);
                if (blcoked == -1)
                {
                   MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.General_System_Settings3).ToString());
            }
            else if (SystemInformation.objFacp is Facp9050)
            {
                this.Refresh();
                 int blcoked = fileExists(CustomerDetail.strStaticHelpFile9050);
                if (blcoked == -1)
                {
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.Global_Options).ToString());
            }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// S/PG group help uses the same topics as gbxGlobalSettings_HelpRequested, including
        /// General_System_Settings4 for 9600.
        /// </summary>
        private void gbxSGPG_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
            if (SystemInformation.objFacp is Facp9200)
            {
                this.Refresh();
                 int blcoked = fileExists(CustomerDetail.strStaticHelpFile9200);
                if (blcoked == -1)
                {
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.ANNBUS).ToString());
            }
            else if (SystemInformation.objFacp is FacpES200)
            {
                this.Refresh();
                 int blcoked = fileExists(CustomerDetail.strStaticHelpFileES200);
                if (blcoked == -1)
                {
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Global_Options).ToString());
            }
            else if (SystemInformation.objFacp is FacpES50)
            {
                this.Refresh();
                 int blcoked = fileExists(CustomerDetail.strStaticHelpFileES50);
                if (blcoked == -1)
                {
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES50, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Global_Options).ToString());
            }
            else if (SystemInformation.objFacp is Facp9600)
            {
                this.Refresh();
                 int blcoked = fileExists(CustomerDetail.strStaticHelpFile9600);
                if (blcoked == -1)
                {
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.General_System_Settings4).ToString());
            }
            else if (SystemInformation.objFacp is Facp9050)
            {
                this.Refresh();
                 int blcoked = fileExists(CustomerDetail.strStaticHelpFile9050);
                if (blcoked == -1)
                {
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.Global_Options).ToString());
            }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Ann-80 options help uses ANNBUS for 9200, General_System_Settings5 for 9600, and
        /// Global_Options for ES200, ES50 and 9050.
        /// </summary>
        private void gbxAnn80Options_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
            if (SystemInformation.objFacp is Facp9200)
            {
                this.Refresh();
                 int blcoked = fileExists(CustomerDetail.strStaticHelpFile9200);
                if (blcoked == -1)
                {
                     MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.ANNBUS).ToString());
            }
            else if (SystemInformation.objFacp is FacpES200)
            {
                this.Refresh();
                 int blcoked = fileExists(CustomerDetail.strStaticHelpFileES200);
                if (blcoked == -1)
                {
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Global_Options).ToString());
            }
            else if (SystemInformation.objFacp is FacpES50)
            {
                this.Refresh();
                 int blcoked = fileExists(CustomerDetail.strStaticHelpFileES50);
                if (blcoked == -1)
                {
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES50, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Global_Options).ToString());
            }
            else if (SystemInformation.objFacp is Facp9600)
            {
                this.Refresh();
                 int blcoked = fileExists(CustomerDetail.strStaticHelpFile9600);
                if (blcoked == -1)
                {
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.General_System_Settings5).ToString());
            }
            else if (SystemInformation.objFacp is Facp9050)
            {
                this.Refresh();
                 int blcoked = fileExists(CustomerDetail.strStaticHelpFile9050);
                if (blcoked == -1)
                {
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.Global_Options).ToString());
            }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Address grid help uses Primary_Secondary_ANN_Busold for 9200, General_System_Settings7
        /// for 9600, Primary_Secondary_ANN_Bus for 9050, and Global_Options for ES200 and ES50.
        /// </summary>
        private void gbxAnnAddress_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
            if (SystemInformation.objFacp is Facp9200)
            {
                this.Refresh();
                 int blcoked = fileExists(CustomerDetail.strStaticHelpFile9200);
                if (blcoked == -1)
                {
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Primary_Secondary_ANN_Busold).ToString());
            }
            else if (SystemInformation.objFacp is FacpES200)
            {
                this.Refresh();
                 int blcoked = fileExists(CustomerDetail.strStaticHelpFileES200);
                if (blcoked == -1)
                {
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Global_Options).ToString());
            }
            else if (SystemInformation.objFacp is FacpES50)
            {
                this.Refresh();
                 int blcoked = fileExists(CustomerDetail.strStaticHelpFileES50);
                if (blcoked == -1)
                {
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES50, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Global_Options).ToString());
            }
            else if (SystemInformation.objFacp is Facp9600)
            {
                this.Refresh();
                 int blcoked = fileExists(CustomerDetail.strStaticHelpFile9600);
                if (blcoked == -1)
                {
                  MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.General_System_Settings7).ToString());
            }
            else if (SystemInformation.objFacp is Facp9050)
            {
                this.Refresh();
                 int blcoked = fileExists(CustomerDetail.strStaticHelpFile9050);
                if (blcoked == -1)
                {
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.Primary_Secondary_ANN_Bus).ToString());
            }
            }
            catch (Exception)
            {
            }
        }
        #endregion 'Context Sensitive Help

        /// <summary>
        /// Stores the Ann LED lamp test flag in annLedOptions.lamptestEnable, separate from the
        /// Ann-80 options, with the same "1"/"0" and description lookup.
        /// </summary>
        private void radLamptestYes_CheckedChanged(object sender, EventArgs e)
        {
            if (!boolFirstTimeIn)
            {
                if (radLamptestYes.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue = "1";
                }
                else
                {
                    SystemInformation.objFacp.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue = "0";
                }
                for (int nCount = 0; nCount < SystemInformation.objFacp.systemConfigData.annBus.annLedOptions.lamptestEnable.udtDefault.Length; ++nCount)
                {
                    if (SystemInformation.objFacp.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.annLedOptions.lamptestEnable.udtDefault[nCount].strVal)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annLedOptions.lamptestEnable.udtDefault[nCount].strDesc;
                    }
                }
                
                SystemInformation.boolDataChange = true;
            }
        }

        /// <summary>
        /// Ann LED silence button flag; distinct from radYesSilence, which writes
        /// ann80Options.silenceEnable.
        /// </summary>
        private void radSilenceButtonYes_CheckedChanged(object sender, EventArgs e)
        {
            if (!boolFirstTimeIn)
            {
                if (radSilenceButtonYes.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue = "1";
                }
                else
                {
                    SystemInformation.objFacp.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue = "0";
                }
                for (int nCount = 0; nCount < SystemInformation.objFacp.systemConfigData.annBus.annLedOptions.silencebuttonEnable.udtDefault.Length; ++nCount)
                {
                    if (SystemInformation.objFacp.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.annLedOptions.silencebuttonEnable.udtDefault[nCount].strVal)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annLedOptions.silencebuttonEnable.udtDefault[nCount].strDesc;
                    }
                }
                SystemInformation.boolDataChange = true;
            }
        }

        /// <summary>
        /// Ann LED piezo flag in annLedOptions.piezoEnable, distinct from the Ann-80 annPiezo flag.
        /// </summary>
        private void radPiezoYes_CheckedChanged(object sender, EventArgs e)
        {
            if (!boolFirstTimeIn)
            {
                if (radPiezoYes.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue = "1";
                }
                else
                {
                    SystemInformation.objFacp.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue = "0";
                }
                for (int nCount = 0; nCount < SystemInformation.objFacp.systemConfigData.annBus.annLedOptions.piezoEnable.udtDefault.Length; ++nCount)
                {
                    if (SystemInformation.objFacp.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.annLedOptions.piezoEnable.udtDefault[nCount].strVal)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annLedOptions.piezoEnable.udtDefault[nCount].strDesc;
                    }
                }
                
                SystemInformation.boolDataChange = true;
            }
        }

        /// <summary>
        /// Records the secondary bus choice in SystemInformation.bSecAnnBusEnable and
        /// SecondaryAnnBusEnable, then re-applies the enable rules the way radYesAnn_CheckedChanged
        /// does for the primary bus.
        /// </summary>
        private void radSecAnnYes_CheckedChanged(object sender, EventArgs e)
        {
            string strNoDesc = "N/A";
            // Like cbxPort, this handler has no boolFirstTimeIn guard, so fillValues setting the
            // secondary radios writes here and sets boolDataChange. The description is the literal
            // "True"/"False", not a udtDefault lookup.
            try
            {
                if (radSecAnnYes.Checked)
                {
                    // Kept alongside SecondaryAnnBusEnable so that code reading the flag and code
                    // reading the config stay in step. Both are written on each branch.
                    SystemInformation.bSecAnnBusEnable = true;
                    SystemInformation.objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue = "1";
                    SystemInformation.objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValueDesc = "True";

                    // The stored value is written first because enableDisableAnnFeature reads
                    // SecondaryAnnBusEnable, not the radio. Example: primary "0" and secondary now
                    // "1" enables the option controls while Class A stays disabled.
                    enableDisableAnnFeature(radSecAnnYes.Checked);
                    if (SystemInformation.objFacp.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue == "1")
                    {
                        enableDisableForPrinterPort(true);
                        if (SystemInformation.objFacp.intRevisionID == 5 || SystemInformation.objFacp.intRevisionID == 6)
                        {
                            SystemInformation.boolForANNACS = false;
                        }
                    }
                    else
                    {
                        enableDisableForPrinterPort(false);
                    }

                    // On revision 5 or 6, enabling the secondary bus also forces
                    // PCorPrinterInstalled to "5" with the description "N/A". Disabling the
                    // secondary bus does not restore the earlier value.
                    if (SystemInformation.objFacp.intRevisionID == 5 || SystemInformation.objFacp.intRevisionID == 6)
                    {
                        SystemInformation.objFacp.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValue = "5";
                        SystemInformation.objFacp.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValueDesc = strNoDesc;                  
                    }
                }
                else
                {
                    
                    SystemInformation.bSecAnnBusEnable = false;
                    SystemInformation.objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue = "0";
                    SystemInformation.objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValueDesc = "False";

                    // With the secondary bus now "0" and AnnBusEnable exactly "0",
                    // enableDisableAnnFeature disables the options and stores key control as "0".
                    enableDisableAnnFeature(radSecAnnYes.Checked);
                    if (SystemInformation.objFacp.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue == "1")
                    {
                        enableDisableForPrinterPort(true);
                    }
                    else
                    {
                        enableDisableForPrinterPort(false);
                    }

                }

                SystemInformation.boolDataChange = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Values are loaded in FillControls; this handler has no body.
        /// </summary>
        private void uctrlAnnBusCap_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Unlike the other help handlers, this one has no try block and no branch for 9600.
        /// </summary>
        private void gbxAnnLedOptions_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The warning and the help call are alternatives of an if/else rather than separated
            // by a return. Topics are Serial_Connection_Settings for 9200, Global_Options for
            // ES200 and ES50, and Fire_Alarm_System_Information for 9050.
            if (SystemInformation.objFacp is Facp9200)
            {
                this.Refresh();
                 int blcoked = fileExists(CustomerDetail.strStaticHelpFile9200);
                if (blcoked == -1)
                {
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Serial_Connection_Settings).ToString());
            }
            else if (SystemInformation.objFacp is FacpES200)
            {
                this.Refresh();
                 int blcoked = fileExists(CustomerDetail.strStaticHelpFileES200);
                if (blcoked == -1)
                {
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Global_Options).ToString());
            }
            else if (SystemInformation.objFacp is FacpES50)
            {
                this.Refresh();
                 int blcoked = fileExists(CustomerDetail.strStaticHelpFileES50);
                if (blcoked == -1)
                {
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES50, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Global_Options).ToString());
            }
            else if (SystemInformation.objFacp is Facp9050)
            {
                this.Refresh();
                 int blcoked = fileExists(CustomerDetail.strStaticHelpFile9050);
                if (blcoked == -1)
                {
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.Fire_Alarm_System_Information).ToString());
            }

        }
        /// <summary>
        /// Turns the secondary bus off in the configuration and the static flag without changing
        /// the radios. The enable state of the controls is then re-applied to match.
        /// </summary>
        internal void SetSecondaryAnnBusValue()
        {
            try
            {
                // The static flag and the stored value are set together, as in
                // radSecAnnYes_CheckedChanged, but radSecAnnYes keeps its checked state.
                SystemInformation.bSecAnnBusEnable = false;
                SystemInformation.objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue = "0";
                // The description comes from the udtDefault entry for "0", whereas
                // radSecAnnYes_CheckedChanged stores the literal "False".
                for (int nCount = 0; nCount < SystemInformation.objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.udtDefault.Length; ++nCount)
                {
                    if (SystemInformation.objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.udtDefault[nCount].strVal)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.udtDefault[nCount].strDesc;

                    }
                }

                // Passing false has no effect of its own. enableDisableAnnFeature reads the bus
                // values from the configuration just written.
                enableDisableAnnFeature(false);
                // The printer rules are applied after the general ones so that the narrower
                // printer-port enables take effect.
                if (SystemInformation.objFacp.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue == "1")
                {
                    enableDisableForPrinterPort(true);
                }
                else
                {
                    enableDisableForPrinterPort(false);
                }
            
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The description is the literal "True"/"False", not a udtDefault lookup.
        /// </summary>
        private void chkClassA_CheckedChanged(object sender, EventArgs e)
        {
            // Only edits after load are stored. When enableDisableAnnFeature clears the box
            // because the primary bus went off, this handler runs and stores "0". Example: turning
            // the primary bus off with Class A checked stores AnnBusClassAEnable "0" with "False".
            if (!boolFirstTimeIn)
            {
                if (chkClassA.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.AnnBusClassAEnable.strFeatureValue = "1";
                    SystemInformation.objFacp.systemConfigData.annBus.AnnBusClassAEnable.strFeatureValueDesc = "True";
                }
                else
                {
                    SystemInformation.objFacp.systemConfigData.annBus.AnnBusClassAEnable.strFeatureValue = "0";
                    SystemInformation.objFacp.systemConfigData.annBus.AnnBusClassAEnable.strFeatureValueDesc = "False";
                }
               
                SystemInformation.boolDataChange = true;
            }
        }

        // The KeyControlEnabled Feature it is only available for Canada , so it is also available in 8050 and 9200 panels
        private void chkKeyControlEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // The enabled state of this checkbox is controlled by CanadianValue and
            // enableDisableAnnFeature. This handler only records the checked state.
            if (!boolFirstTimeIn)
            {
                // Stores "1" or "0" in keyControlEnabled, then takes the matching udtDefault
                // description, the same way as the Ann-80 radio handlers.
                if (chkKeyControlEnabled.Checked)
                {
                    SystemInformation.objFacp.systemConfigData.annBus.ann80Options.keyControlEnabled.strFeatureValue = "1";
                }
                else
                {
                    SystemInformation.objFacp.systemConfigData.annBus.ann80Options.keyControlEnabled.strFeatureValue = "0";
                }
                for (int nCount = 0; nCount < SystemInformation.objFacp.systemConfigData.annBus.ann80Options.keyControlEnabled.udtDefault.Length; ++nCount)
                {
                    if (SystemInformation.objFacp.systemConfigData.annBus.ann80Options.keyControlEnabled.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.ann80Options.keyControlEnabled.udtDefault[nCount].strVal)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.ann80Options.keyControlEnabled.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.ann80Options.keyControlEnabled.udtDefault[nCount].strDesc;
                    }
                }
                SystemInformation.boolDataChange = true;
            }
        }
    }
}
