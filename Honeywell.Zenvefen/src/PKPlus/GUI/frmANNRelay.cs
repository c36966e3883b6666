/*
 * Loads and lays out the settings view for one annunciator module. Before the form loads, the
 * static intFeatureType picks the module kind and intAnnAddressNumber picks its address. On Load,
 * bIsPrimary chooses between the annAddress and secondaryaAnnAddress arrays of
 * SystemInformation.objFacp. The feature type then chooses which panel comes to the front, how the
 * form and its two buttons are sized and placed, and how the stored setting is shown. Relay
 * modules fill a grid with one labelled row per relay. I/O and LED modules turn the stored feature
 * value string into a checked radio button, either inline or through setANNIO and setANNLED. Any
 * exception during loading closes the form, and boolFirstTimeIn stays true until Load exits by any
 * path.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    using Panel = System.Windows.Forms.Panel;
    /// <summary>
    /// Provides ANN-Relay/ANN-IO Z0-Z19/ANN-LED form
    /// </summary>
    public partial class frmANNRelay : Form
    {
        /// <summary>
        /// String display name for the Relay ordered combox
        /// </summary>
        private const string strDisplayRelay = "Relay ";

        /// <summary>
        /// String for the default configuration type
        /// </summary>
        private const string strDefaultConfigurationType = "Factory Default";

        /// <summary>
        /// stores the address number selected from the tree view
        /// </summary>
        public static int intAnnAddressNumber;

        /// <summary>
        /// stores the type of ANN module selected from the tree view
        /// </summary>
        public static int intFeatureType;

        /// <summary>
        /// Relay view. Load addresses the grid as GridAnnRelay[column, row]: column 0 is the text
        /// label and column 1 is the combo cell holding the status option.
        /// </summary>
        private GroupBox gbxAnnRelayGrid;
        private DataGridView GridAnnRelay;
        private Button btnClose;
        private DataGridViewTextBoxColumn ColAnnRelay;
        private DataGridViewComboBoxColumn ColAnnRelayOption;
        /// <summary>
        /// Each feature type shows its content by bringing one of panAnnRelay, panIO, panLED,
        /// panAnnLedV4 or panANNIOV4 to the front; the other panels are not hidden.
        /// </summary>
        private Panel panAnnRelay;
        private Panel panLED;
        private Panel panIO;
        private GroupBox gbxANNIO;
        private GroupBox gbxANNLED;
        /// <summary>
        /// I/O view choices. Load checks radZone0_19, radZone30_49, radPoint1_30 or radPoint31_50
        /// for the stored values "0", "1", "7" and "8".
        /// </summary>
        private RadioButton radPoint31_50;
        private RadioButton radPoint1_30;
        private RadioButton radZone0_19;
        private RadioButton radZone11_19;
        private RadioButton radZone0_10;
        /// <summary>
        /// Zoomed LED view. The stored value reaches these controls through setANNLED, and
        /// gbxANNAlarmTSV4 loses 100 pixels of height when the AnnLedV4 branches show it.
        /// </summary>
        private Panel panAnnLedV4;
        private GroupBox gbxANNAlarmTSV4;
        private RadioButton radPoint1_10ATS;
        private RadioButton radPoint11_20ATS;
        private RadioButton radPoint21_30ATS;
        private RadioButton radPoint51_59ATS;
        private RadioButton radZone1_9ATS;
        private RadioButton radZone60_69ATS;
        private RadioButton radZone50_59ATS;
        private RadioButton radZone40_49ATS;
        private RadioButton radZone20_29ATS;
        private RadioButton radZone10_19ATS;
        private RadioButton radZone70_79ATS;
        private RadioButton radZone80_89ATS;
        private RadioButton radZone90_99ATS;
        private RadioButton radPoint41_50ATS;
        private RadioButton radZone30_39ATS;
        private RadioButton radPoint31_40ATS;
        private RadioButton radPoint121_150V4;
        private RadioButton radZone90_99AV4;
        private RadioButton radPoint91_120V4;
        private RadioButton radPoint31_60V4;
        private RadioButton radPoint61_90V4;
        private RadioButton radPoint151_159V4;
        private RadioButton radZone0_29AV4;
        private RadioButton radZone60_89AV4;
        private RadioButton radZone30_59AV4;
        private RadioButton radPoint1_30V4;
        /// <summary>
        /// The SLC loop group is hidden in both AnnLedV4 branches, primary and secondary.
        /// </summary>
        private GroupBox gbxSLCLoop;
        private RadioButton radSLC2;
        private RadioButton radSLC1;
        /// <summary>
        /// Zoomed I/O view, filled through setANNIO. In the AnnIov4 branches, gbxANNIOSLC is hidden
        /// and gbxPointType_IO is moved to x 187.
        /// </summary>
        private Panel panANNIOV4;
        private GroupBox gbxANNIOV4;
        private RadioButton radSLC3;
        private Panel panANNIO1000;
        private GroupBox gbxANNIO1000;
        private RadioButton radANNIoZone100_129v4;
        private RadioButton radANNIoZone130_159v4;
        private RadioButton radANNIoZone160_189v4;
        private RadioButton radANNIoZone190_219v4;
        private RadioButton radANNIoZone220_249v4;
        private RadioButton radANNIoZone250_255v4;
        private RadioButton radZone100_109ATS;
        private RadioButton radZone110_119ATS;
        private RadioButton radZone120_129ATS;
        private RadioButton radZone130_139ATS;
        private RadioButton radZone140_149ATS;
        private RadioButton radZone150_159ATS;
        private RadioButton radZone160_169ATS;
        private RadioButton radZone170_179ATS;
        private RadioButton radZone180_189ATS;
        private RadioButton radZone190_199ATS;
        private RadioButton radZone200_209ATS;
        private RadioButton radZone210_219ATS;
        private RadioButton radZone220_229ATS;
        private RadioButton radZone230_239ATS;
        private RadioButton radZone240_249ATS;
        private RadioButton radZone250_255ATS;
        private RadioButton radZone90_119AV4;
        private RadioButton radZone120_149AV4;
        private RadioButton radZone150_179AV4;
        private RadioButton radZone180_209AV4;
        private RadioButton radZone210_239AV4;
        private RadioButton radZone240_255AV4;
        private RadioButton radANNIoZone30_69v4;
        private RadioButton radANNIoZone0_29v4;
        private RadioButton radANNIoPoint31_70v4;
        private RadioButton radANNIoPoint151_159v4;
        private RadioButton radANNIoPoint111_150v4;
        private RadioButton radANNIoPoint71_110v4;
        private RadioButton radANNIoPoint1_30v4;
        private RadioButton radANNIoZone70_99v4;
        private GroupBox gbxANNIOSLC;
        private RadioButton radSLC2ANNIO;
        private RadioButton radSLC3ANNIO;
        private RadioButton radSLC1ANNIO;
        /// <summary>
        /// In the AnnLedV4 branches, gbxPointType is moved to (5, 370) unless
        /// uctrlSystemSettings.cmbIndex is 2, in which case it keeps its designed position.
        /// </summary>
        private GroupBox gbxPointType;
        private RadioButton radModule;
        private RadioButton radDetector;
        private GroupBox gbxPointType_IO;
        private RadioButton radModuleAnnIO;
        private RadioButton radDetectorAnnIO;
        private RadioButton rad141_150_ATS;
        private RadioButton rad131_140_ATS;
        private RadioButton rad121_130_ATS;
        private RadioButton rad151_159_ATS;
        private RadioButton rad101_110_ATS;
        private RadioButton rad_91_100_ATS;
        private RadioButton rad_71_80_ATS;
        private RadioButton rad_81_90_ATS;
        private RadioButton rad111_120_ATS;
        private RadioButton radPoint_61_70_ATS;
        /// <summary>
        /// The relay branches make this button and btnClose visible explicitly. The other branches
        /// only reposition both buttons and bring them forward.
        /// </summary>
        private Button btnSaveAndExit;
        private RadioButton radZone30_49;
        /// <summary>
        /// Together with radZone0_10 and radZone11_19, these are the LED view choices. Load checks
        /// the one whose listed string equals the stored value exactly, and checks none of them for
        /// any other value.
        /// </summary>
        private RadioButton radZone30inAlarm;
        private RadioButton radZoneInAlarm;
        private RadioButton radPoint31_50InAlarm;
        private RadioButton radPoint1_30InAlarm;
        private RadioButton radPoint41_50;
        private RadioButton radPoint31_40;
        private RadioButton radPoint21_30;
        private RadioButton radPoint11_20;
        private RadioButton radPoint1_10;
        private RadioButton radZone40_49;
        private RadioButton radZone31_39;
        private RadioButton radZone21_29;

        //Set until the form has finished loading
        private bool boolFirstTimeIn = true;

        //If Save and Exit button is clicked
        private bool boolSaveFlag;

        //Used to check if the 600x800 layout is in use
        private bool bIs600x800 = false;

        private IContainer components = null;

        /// <summary>
        /// Builds the controls, then sets the form to 312 by 326 at its current location. Load
        /// starts from this size and changes it per feature type, mostly by relative steps such as
        /// Height -= 90.
        /// </summary>
        public frmANNRelay()
        {
            InitializeComponent();
            SetBounds(Location.X, Location.Y, 312, 326);
        }

        /// <summary>
        /// Clears boolSaveFlag before closing, so leaving through this button is recorded as not
        /// saving.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            boolSaveFlag = false;
            Close();
        }

        //Load event
        private void frmANNRelay_Load(object sender, EventArgs e)
        {
            // Any exception in the branches below is caught and closes the form; one example is an
            // address index past the end of an array. The finally block runs on that path and on
            // every early return.
            try
            {
                // The form is centered first. The zoomed and in-cabinet LED branches later move it
                // to fixed coordinates with SetBounds, which replaces this position.
                CenterToScreen();

               //Added for different default resolution support
                ResolutionHelper();

                // bIsPrimary chooses the data source: this branch reads annBus.annAddress, and the
                // else branch reads the parallel secondaryaAnnAddress array. Both take largely the
                // same layout steps.
                if (bIsPrimary)
                {
                    if (intFeatureType == (int)FeatureType.AnnRelay)//Ann-Relay
                    {
                        // The option count starts as the number of default status entries on relay
                        // 0 of address 0. That single list supplies the options for every row,
                        // whichever address is selected.
                        int icount = SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annRelay[0].annStatus.udtDefault.Length;
                        Text = "Ann-Relay";

                        //Added definitions on multiple status on the annunciators
                        if (uctrlSystemSettings.cmbIndex == 2 && SystemInformation.objFacp.intRevisionID == 7)
                        {
                            // With cmbIndex 2 and revision 7, the option count becomes exactly
                            // 111. The loop then reads udtDefault[0] through udtDefault[110], so
                            // that array must hold at least 111 entries; otherwise the index
                            // throws and the catch closes the form.
                            icount = 111;
                        }

                        // Each description becomes one item of the combo column, in array order,
                        // and all rows share these items.
                        for (int i = 0; i < icount; i++)
                        {
                            ColAnnRelayOption.Items.Add(SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annRelay[0].annStatus.udtDefault[i].strDesc);
                        }
                        // Adds one row per relay of address 0, while the cell values come from the
                        // selected address. The selected address's relay array must therefore be
                        // at least as long as address 0's.
                        GridAnnRelay.Rows.Add(SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annRelay.Length);
                        // Both outcomes fill column 0 with the label and column 1 with the stored
                        // description of relay k.
                        if (SystemInformation.objFacp.strConfigurationType == strDefaultConfigurationType)
                        {
                            for (int k = 0; k < SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annRelay.Length; k++)
                            {
                                // The label is the prefix plus the one-based index: k = 2 gives
                                // "Relay 3".
                                GridAnnRelay[0, k].Value = strDisplayRelay + (k+1).ToString();
                                // The combo cell's value is the stored description text. It should
                                // match one of the option strings added above for the cell to
                                // display it.
                                GridAnnRelay[1, k].Value = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annRelay[k].annStatus.strFeatureValueDesc;
                            }
                        }
                        else
                        {
                            for (int k = 0; k < SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annRelay.Length; k++)
                            {
                                GridAnnRelay[0, k].Value = strDisplayRelay + (k+1).ToString();
                                GridAnnRelay[1, k].Value = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annRelay[k].annStatus.strFeatureValueDesc;
                            }
                        }

                        // Relay layout: the panel comes to the front, and the buttons sit side by
                        // side at y 290 (x 36 and 176). The form is set to 312 by 356, which is 30
                        // taller than the constructor size.
                        panAnnRelay.BringToFront();
                        btnSaveAndExit.SetBounds(36, 290, btnSaveAndExit.Width, btnSaveAndExit.Height);
                        btnClose.SetBounds(176, 290, btnClose.Width, btnClose.Height);
                        SetBounds(Location.X, Location.Y, 312, 356);
                        btnSaveAndExit.Visible = true;
                        btnClose.Visible = true;
                        btnSaveAndExit.BringToFront();
                        btnClose.BringToFront();
                    }
                    else if (intFeatureType == (int)FeatureType.AnnIo)//Ann-Io Z0-Z58
                    {
                        // The I/O view reads the single feature value string from the selected
                        // address's annIO entry.
                        Text = "Ann-I/O";
                        string strAnnsioValue =
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue;
                        // A null value returns before any panel or size change, which leaves the
                        // constructor layout. CheckDPI is skipped on this path, but the finally
                        // block still runs.
                        if (strAnnsioValue == null) return;
                        panIO.BringToFront();
                        // Only "0", "1", "7" and "8" map to a radio button. Any other string still
                        // shows the panel, with none of these four checked by this code.
                        if (strAnnsioValue == "0")
                        {
                            radZone0_19.Checked = true;
                        }
                        else if (strAnnsioValue == "1")
                        {
                            radZone30_49.Checked = true;
                        }
                        else if (strAnnsioValue == "7")
                        {
                            radPoint1_30.Checked = true;
                        }
                        else if (strAnnsioValue == "8")
                        {
                            radPoint31_50.Checked = true;
                        }

                        // Shrinks the form relative to its current size. From an unchanged 312 by
                        // 326, it becomes 232 wide and 236 tall, and the buttons move up to y 159.
                        Height -= 90;
                        Width -= 80;
                        btnClose.BringToFront();
                        btnSaveAndExit.BringToFront();
                        // Save and Exit is 10 pixels narrower than its designed width here, at x
                        // 15; Close sits at x 140.
                        btnSaveAndExit.SetBounds(15, 159, btnSaveAndExit.Width - 10, btnSaveAndExit.Height);
                        btnClose.SetBounds(140, 159, btnClose.Width, btnClose.Height);
                    }
                    else if (intFeatureType == (int)FeatureType.AnnLed)//ANN-Led ZN0-Z58
                    {
                        Text = "Ann-LED";
                        string strAnnsledValue =
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.
                                strFeatureValue;
                        // A null LED value returns early with the constructor layout, as in the
                        // I/O branch.
                        if (strAnnsledValue == null) return;
                        // The net change is 32 taller and, after the later Width -= 70, 20
                        // narrower. From 312 by 326, that gives 292 by 358.
                        Height += 32;
                        Width += 50;
                        panLED.BringToFront();
                        gbxANNLED.BringToFront();
                        Width -= 70;
                        // Fourteen exact strings are recognised: "0" to "4", "26" to "30", "131",
                        // "132", "140" and "141". The comparison is ordinal and exact, so "00" or
                        // " 0" checks nothing.
                        if (strAnnsledValue == "0")
                        {
                            radZone0_10.Checked = true;
                        }
                        else if (strAnnsledValue == "1")
                        {
                            radZone11_19.Checked = true;
                        }
                        else if (strAnnsledValue == "2")
                        {
                            radZone21_29.Checked = true;
                        }
                        else if (strAnnsledValue == "3")
                        {
                            radZone31_39.Checked = true;
                        }
                        else if (strAnnsledValue == "4")
                        {
                            radZone40_49.Checked = true;
                        }
                        else if (strAnnsledValue == "26")
                        {
                            radPoint1_10.Checked = true;
                        }
                        else if (strAnnsledValue == "27")
                        {
                            radPoint11_20.Checked = true;
                        }
                        else if (strAnnsledValue == "28")
                        {
                            radPoint21_30.Checked = true;
                        }
                        else if (strAnnsledValue == "29")
                        {
                            radPoint31_40.Checked = true;
                        }
                        else if (strAnnsledValue == "30")
                        {
                            radPoint41_50.Checked = true;
                        }
                        else if (strAnnsledValue == "131")
                        {
                            radZoneInAlarm.Checked = true;
                        }
                        else if (strAnnsledValue == "132")
                        {
                            radZone30inAlarm.Checked = true;
                        }
                        else if (strAnnsledValue == "140")
                        {
                            radPoint1_30InAlarm.Checked = true;
                        }
                        else if (strAnnsledValue == "141")
                        {
                            radPoint31_50InAlarm.Checked = true;
                        }
                        btnClose.BringToFront();
                        btnSaveAndExit.BringToFront();
                        // The buttons sit at y 299 and are widened, Save and Exit by 7 and Close
                        // by 17.
                        btnSaveAndExit.SetBounds(10, 299, btnSaveAndExit.Width + 7, btnSaveAndExit.Height);
                        btnClose.SetBounds(140, 299, btnClose.Width + 17, btnClose.Height);
                    }
                    else if (intFeatureType == (int)FeatureType.AnnIov4)//Ann-Io Zoomed(V4)
                    {
                        // In the zoomed I/O branch, setANNIO receives the stored value, rather
                        // than the inline string checks used by the plain I/O branch.
                        Text = "Ann-I/O";
                        string strAnnsioValue =
                           SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue;
                        if (strAnnsioValue == null) return;
                        setANNIO(strAnnsioValue);

                        // Height drops by 47 here; the width drops by 3 a few lines below.
                        Height -= 47;
                        panANNIOV4.BringToFront();

                        Width -= 3;
                        // The SLC group is hidden, and the I/O group is narrowed by 40. The point
                        // type group is then placed at x 187 beside it.
                        gbxANNIOSLC.Visible = false;
                        gbxANNIOV4.SetBounds(0, 0, gbxANNIOV4.Width - 40, gbxANNIOV4.Height);
                        gbxPointType_IO.SetBounds(187, 0, gbxPointType_IO.Width, gbxPointType_IO.Height);
                        btnClose.BringToFront();
                        btnSaveAndExit.BringToFront();
                        btnSaveAndExit.SetBounds(15, 225, btnSaveAndExit.Width - 10, btnSaveAndExit.Height);
                        btnClose.SetBounds(140, 225, btnClose.Width, btnClose.Height);
                        // Relabels this radio button before setAnnIoDisplay runs.
                        radANNIoPoint71_110v4.Text = "Point 71-99";
                        // Runs last in this branch, after the layout and relabel, and receives
                        // objFacp.intRevisionID.
                        setAnnIoDisplay(SystemInformation.objFacp.intRevisionID);
                    }
                    else if (intFeatureType == (int)FeatureType.AnnLedV4)//ANN-Led Zoomed(V4)
                    {
                        Text = "Ann-LED";
                        btnSaveAndExit.SetBounds(36, 290, btnSaveAndExit.Width, btnSaveAndExit.Height);
                        btnClose.SetBounds(176, 290, btnClose.Width, btnClose.Height);
                        string strAnnsledValue =
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.
                                strFeatureValue;

                        if (strAnnsledValue == null) return;
                        // setANNLED receives the stored value before any of the resizing below.
                        setANNLED(strAnnsledValue);

                        // Moves the form to a fixed location while keeping its current size: (256,
                        // 96) normally, or (120, 0) when bIs600x800 is set. This replaces the
                        // earlier centering.
                        if (!bIs600x800)
                        {
                            SetBounds(256, 96, Width, Height);
                        }
                        else
                        {
                            SetBounds(120, 0, Width, Height);
                        }
                        // Grows 241 taller here and 308 wider at the end of the branch. From an
                        // unchanged 312 by 326, that gives 620 by 567.
                        Height += 241;
                        panAnnLedV4.BringToFront();
                        gbxANNAlarmTSV4.SetBounds(0, 0, gbxANNAlarmTSV4.Width, gbxANNAlarmTSV4.Height - 100);
                        gbxSLCLoop.Visible = false;

                        // When cmbIndex is 2, the point type group keeps its designed position.
                        if (!(uctrlSystemSettings.cmbIndex == 2))
                            gbxPointType.SetBounds(5, 370, gbxPointType.Width, gbxPointType.Height);

                        btnClose.BringToFront();
                        btnSaveAndExit.BringToFront();
                        // These positions at y 510 are the final button placement for this branch.
                        btnSaveAndExit.SetBounds(15, 510, btnSaveAndExit.Width - 10, btnSaveAndExit.Height);
                        btnClose.SetBounds(140, 510, btnClose.Width, btnClose.Height);
                        Width += 308;
                        // Runs after the final width change, with the panel revision ID.
                        setANNLedDisplay(SystemInformation.objFacp.intRevisionID);
                    }
                        

                    else if (intFeatureType == (int)FeatureType.AnnIoZoomedInCabinet)//Ann-Io(v4) InCabinet
                    {
                        // In-cabinet I/O keeps the SLC and point type groups where they were
                        // designed. It grows 150 taller and 3 narrower, and does not move the
                        // buttons.
                        Text = "Ann-I/O";
                        string strAnnsioValue =
                           SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue;
                        if (strAnnsioValue == null) return;
                        setANNIO(strAnnsioValue);
                        Height += 150;
                        panANNIOV4.BringToFront();

                        Width -= 3;
                        setAnnIoDisplay(SystemInformation.objFacp.intRevisionID);
                    }
                    else if (intFeatureType == (int)FeatureType.AnnLedZoomedInCabinet)//Ann-Led(v4) Cabinet
                    {
                        // In-cabinet LED: after the fixed move, the form grows 270 taller and 550
                        // wider, and the buttons end up at y 360 (x 150 and 240).
                        Text = "Ann-LED";
                        btnSaveAndExit.SetBounds(36, 290, btnSaveAndExit.Width, btnSaveAndExit.Height);
                        btnClose.SetBounds(176, 290, btnClose.Width, btnClose.Height);
                        string strAnnsledValue =
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.
                                strFeatureValue;
                        if (strAnnsledValue == null) return;
                        setANNLED(strAnnsledValue);
                        if (!bIs600x800)
                        {
                            SetBounds(256, 96, Width, Height);
                        }
                        else
                        {
                            SetBounds(120, 0, Width, Height);
                        }
                        Height += 270;
                        btnClose.BringToFront();
                        btnSaveAndExit.BringToFront();
                        btnSaveAndExit.SetBounds(150, 360, btnSaveAndExit.Width - 10, btnSaveAndExit.Height);
                        btnClose.SetBounds(240, 360, btnClose.Width, btnClose.Height);
                        // Relabels this choice before setANNLedDisplay runs with the revision ID.
                        radPoint91_120V4.Text = "Point 91-120 In Alarm";
                        Width += 550;
                        setANNLedDisplay(SystemInformation.objFacp.intRevisionID);
                    }

                    // A separate if, outside the else-if chain, so it is tested after the chain
                    // has run. Only the value AnnRelayFireFighter enters it.
                    if (intFeatureType == (int)FeatureType.AnnRelayFireFighter)//Ann-Relay for Fire Fighter
                    {
                        Text = "Ann-Relay";

                        // Unlike the plain relay branch, the option count is always the full
                        // length of udtDefault, with no 111 override.
                        for (int i = 0; i < SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annRelay[0].annStatus.udtDefault.Length; i++)
                        {
                            ColAnnRelayOption.Items.Add(SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annRelay[0].annStatus.udtDefault[i].strDesc);
                        }
                        // As in the relay branch, rows are counted from address 0 but filled from
                        // the selected address.
                        GridAnnRelay.Rows.Add(SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annRelay.Length);
                        if (SystemInformation.objFacp.strConfigurationType == strDefaultConfigurationType)
                        {
                            for (int k = 0; k < SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annRelay.Length; k++)
                            {
                                GridAnnRelay[0, k].Value = strDisplayRelay + (k+1).ToString();
                                GridAnnRelay[1, k].Value = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annRelay[k].annStatus.strFeatureValueDesc;
                            }
                        }
                        else
                        {
                            for (int k = 0; k < SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annRelay.Length; k++)
                            {
                                GridAnnRelay[0, k].Value = strDisplayRelay + (k+1).ToString();
                                GridAnnRelay[1, k].Value = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annRelay[k].annStatus.strFeatureValueDesc;
                            }
                        }

                        // Uses the same layout as the plain relay branch: 312 by 356, with the
                        // buttons at y 290.
                        panAnnRelay.BringToFront();
                        btnSaveAndExit.SetBounds(36, 290, btnSaveAndExit.Width, btnSaveAndExit.Height);
                        btnClose.SetBounds(176, 290, btnClose.Width, btnClose.Height);
                        SetBounds(Location.X, Location.Y, 312, 356);
                        btnSaveAndExit.Visible = true;
                        btnClose.Visible = true;
                        btnSaveAndExit.BringToFront();
                        btnClose.BringToFront();
                    }
                }
                else
                {
                    if (intFeatureType == (int)FeatureType.AnnRelay)//Ann-Relay
                    {
                        // The option count comes from relay 0 of secondary address 0. The same 111
                        // override applies for cmbIndex 2 with revision 7, with the same
                        // requirement on the length of udtDefault.
                        int i =
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annRelay[0].
                                annStatus.udtDefault.Length;
                        Text = "Ann-Relay";

                        //Added definitions on multiple status on the annunciators
                        if (uctrlSystemSettings.cmbIndex == 2 && SystemInformation.objFacp.intRevisionID == 7)
                        {
                            i = 111;
                        }

                        for (int m = 0; m < i; m++)
                        {
                            ColAnnRelayOption.Items.Add(
                                SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annRelay[0].
                                    annStatus.udtDefault[m].strDesc);
                        }
                        // Row count comes from secondary address 0, so the selected secondary
                        // address must have at least that many relays.
                        GridAnnRelay.Rows.Add(
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annRelay.Length);
                        if (SystemInformation.objFacp.strConfigurationType == strDefaultConfigurationType)
                        {
                            for (int k = 0;
                                 k < SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annRelay.Length;
                                 k++)
                            {
                                GridAnnRelay[0, k].Value = strDisplayRelay + (k+1).ToString();
                                GridAnnRelay[1, k].Value =
                                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[
                                        intAnnAddressNumber].annRelay[k].annStatus.strFeatureValueDesc;
                            }
                        }
                        else
                        {
                            for (int k = 0;
                                 k < SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annRelay.Length;
                                 k++)
                            {
                                GridAnnRelay[0, k].Value = strDisplayRelay + (k+1).ToString();
                                GridAnnRelay[1, k].Value =
                                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[
                                        intAnnAddressNumber].annRelay[k].annStatus.strFeatureValueDesc;
                            }
                        }

                        panAnnRelay.BringToFront();
                        btnSaveAndExit.SetBounds(36, 290, btnSaveAndExit.Width, btnSaveAndExit.Height);
                        btnClose.SetBounds(176, 290, btnClose.Width, btnClose.Height);
                        SetBounds(Location.X, Location.Y, 312, 356);
                        btnSaveAndExit.Visible = true;
                        btnClose.Visible = true;
                        btnSaveAndExit.BringToFront();
                        btnClose.BringToFront();
                    }
                    else if (intFeatureType == (int)FeatureType.AnnIo)//Ann-Io Z0-Z58
                    {
                        Text = "Ann-I/O";
                        string strAnnsioValue =
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber
                                ].annIO.annIO.strFeatureValue;
                        // Unlike the primary branch, a null value returns only when the revision
                        // ID is not 9. With revision 9, the panel is shown and, because null
                        // equals none of the strings, no radio button is checked here.
                        if (strAnnsioValue == null && SystemInformation.objFacp.intRevisionID != 9) return;
                        panIO.BringToFront();
                        if (strAnnsioValue == "0")
                        {
                            radZone0_19.Checked = true;
                        }
                        else if (strAnnsioValue == "1")
                        {
                            radZone30_49.Checked = true;
                        }
                        else if (strAnnsioValue == "7")
                        {
                            radPoint1_30.Checked = true;
                        }
                        else if (strAnnsioValue == "8")
                        {
                            radPoint31_50.Checked = true;
                        }

                        Height -= 90;
                        Width -= 80;
                        btnClose.BringToFront();
                        btnSaveAndExit.BringToFront();
                        btnSaveAndExit.SetBounds(15, 159, btnSaveAndExit.Width - 10, btnSaveAndExit.Height);
                        btnClose.SetBounds(140, 159, btnClose.Width, btnClose.Height);
                    }
                    else if (intFeatureType == (int)FeatureType.AnnLed)//ANN-Led ZN0-Z58
                    {
                        Text = "Ann-LED";
                        string strAnnsledValue =
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber
                                ].annLED.strFeatureValue;
                        // Same revision 9 exception for a null LED value: the form is resized and
                        // panLED shown, with no radio button checked by the comparisons below.
                        if (strAnnsledValue == null && SystemInformation.objFacp.intRevisionID != 9) return;
                        Height += 32;
                        // The net width change here is 40 - 70 = -30, against -20 in the primary
                        // LED branch. The height still grows by 32.
                        Width += 40;
                        panLED.BringToFront();
                        Width -= 70;
                        if (strAnnsledValue == "0")
                        {
                            radZone0_10.Checked = true;
                        }
                        else if (strAnnsledValue == "1")
                        {
                            radZone11_19.Checked = true;
                        }
                        else if (strAnnsledValue == "2")
                        {
                            radZone21_29.Checked = true;
                        }
                        else if (strAnnsledValue == "3")
                        {
                            radZone31_39.Checked = true;
                        }
                        else if (strAnnsledValue == "4")
                        {
                            radZone40_49.Checked = true;
                        }
                        else if (strAnnsledValue == "26")
                        {
                            radPoint1_10.Checked = true;
                        }
                        else if (strAnnsledValue == "27")
                        {
                            radPoint11_20.Checked = true;
                        }
                        else if (strAnnsledValue == "28")
                        {
                            radPoint21_30.Checked = true;
                        }
                        else if (strAnnsledValue == "29")
                        {
                            radPoint31_40.Checked = true;
                        }
                        else if (strAnnsledValue == "30")
                        {
                            radPoint41_50.Checked = true;
                        }
                        else if (strAnnsledValue == "131")
                        {
                            radZoneInAlarm.Checked = true;
                        }
                        else if (strAnnsledValue == "132")
                        {
                            radZone30inAlarm.Checked = true;
                        }
                        else if (strAnnsledValue == "140")
                        {
                            radPoint1_30InAlarm.Checked = true;
                        }
                        else if (strAnnsledValue == "141")
                        {
                            radPoint31_50InAlarm.Checked = true;
                        }
                        btnClose.BringToFront();
                        btnSaveAndExit.BringToFront();
                        btnSaveAndExit.SetBounds(10, 299, btnSaveAndExit.Width + 7, btnSaveAndExit.Height);
                        btnClose.SetBounds(140, 299, btnClose.Width + 17, btnClose.Height);
                    }
                    else if (intFeatureType == (int)FeatureType.AnnIov4)//Ann-Io Zoomed(V4)
                    {
                        Text = "Ann-I/O";
                        string strAnnsioValue =
                             SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue;
                        if (strAnnsioValue == null) return;
                        setANNIO(strAnnsioValue);

                        Height -= 47;
                        panANNIOV4.BringToFront();

                        gbxANNIOSLC.Visible = false;
                        // Same as the primary zoomed I/O layout, except the I/O group also loses
                        // 10 in height and the buttons sit at y 220 instead of 225.
                        gbxANNIOV4.SetBounds(0, 0, gbxANNIOV4.Width - 40, gbxANNIOV4.Height - 10);
                        gbxPointType_IO.SetBounds(187, 0, gbxPointType_IO.Width, gbxPointType_IO.Height);
                        btnClose.BringToFront();
                        btnSaveAndExit.BringToFront();
                        btnSaveAndExit.SetBounds(15, 220, btnSaveAndExit.Width - 10, btnSaveAndExit.Height);
                        btnClose.SetBounds(140, 220, btnClose.Width, btnClose.Height);
                        Width -= 3;
                        setAnnIoDisplay(SystemInformation.objFacp.intRevisionID);
                    }
                    else if (intFeatureType == (int)FeatureType.AnnLedV4)//ANN-Led Zoomed(V4)
                    {
                        // Uses the same steps and sizes as the primary zoomed LED branch: the
                        // fixed move, 241 taller, 308 wider, and buttons at y 510.
                        Text = "Ann-LED";
                        btnSaveAndExit.SetBounds(36, 290, btnSaveAndExit.Width, btnSaveAndExit.Height);
                        btnClose.SetBounds(176, 290, btnClose.Width, btnClose.Height);
                        string strAnnsledValue =
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue;
                        if (strAnnsledValue == null) return;
                        setANNLED(strAnnsledValue);

                        if (!bIs600x800)
                        {
                            SetBounds(256, 96, Width, Height);
                        }
                        else
                        {
                            SetBounds(120, 0, Width, Height);
                        }
                        Height += 241;
                        panAnnLedV4.BringToFront();
                        gbxANNAlarmTSV4.SetBounds(0, 0, gbxANNAlarmTSV4.Width, gbxANNAlarmTSV4.Height - 100);
                        gbxSLCLoop.Visible = false;

                        if (!(uctrlSystemSettings.cmbIndex == 2))
                            gbxPointType.SetBounds(5, 370, gbxPointType.Width, gbxPointType.Height);

                        btnClose.BringToFront();
                        btnSaveAndExit.BringToFront();
                        btnSaveAndExit.SetBounds(15, 510, btnSaveAndExit.Width - 10, btnSaveAndExit.Height);
                        btnClose.SetBounds(140, 510, btnClose.Width, btnClose.Height);
                        Width += 308;
                        setANNLedDisplay(SystemInformation.objFacp.intRevisionID);
                    }


                        #region "Secondary in cabinet (V4.21)"

                    else if (intFeatureType == (int)FeatureType.AnnIoZoomedInCabinet)//Ann-Io(v4) InCabinet
                    {
                        Text = "Ann-I/O";
                        string strAnnsioValue =
                           SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress
                               [intAnnAddressNumber].annIO.annIO.strFeatureValue;
                        if (strAnnsioValue == null) return;
                        setANNIO(strAnnsioValue);
                        // 147 taller here, against 150 for primary in-cabinet I/O; 3 narrower in
                        // both.
                        Height += 147;
                        panANNIOV4.BringToFront();
                        Width -= 3;
                        setAnnIoDisplay(SystemInformation.objFacp.intRevisionID);
                    }
                    else if (intFeatureType == (int)FeatureType.AnnLedZoomedInCabinet)//Ann-Led(v4) Cabinet
                    {
                        // Secondary in-cabinet LED: after the fixed move, the form grows 340
                        // taller and 550 wider and brings panAnnLedV4 forward. The buttons keep
                        // the y 290 positions set at the start of this branch.
                        Text = "Ann-LED";
                        btnSaveAndExit.SetBounds(36, 290, btnSaveAndExit.Width, btnSaveAndExit.Height);
                        btnClose.SetBounds(176, 290, btnClose.Width, btnClose.Height);
                        string strAnnsledValue =
                            SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber
                                ].annLED.strFeatureValue;
                        if (strAnnsledValue == null) return;
                        setANNLED(strAnnsledValue);
                        if (!bIs600x800)
                        {
                            SetBounds(256, 96, Width, Height);
                        }
                        else
                        {
                            SetBounds(120, 0, Width, Height);
                        }
                        Height += 340;
                        panAnnLedV4.BringToFront();
                        Width += 550;
                        radPoint91_120V4.Text = "Point 91-120 In Alarm";
                        setANNLedDisplay(SystemInformation.objFacp.intRevisionID);
                    }

                    #endregion

                    if (intFeatureType == (int)FeatureType.AnnRelayFireFighter)//Ann-Relay for Fire Fighter
                    {
                        Text = "Ann-Relay";

                        // As on the primary side, the fire fighter option list always takes the
                        // full udtDefault length of secondary address 0.
                        for (int i = 0; i < SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annRelay[0].annStatus.udtDefault.Length; i++)
                        {
                            ColAnnRelayOption.Items.Add(SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annRelay[0].annStatus.udtDefault[i].strDesc);
                        }
                        GridAnnRelay.Rows.Add(SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annRelay.Length);
                        if (SystemInformation.objFacp.strConfigurationType == strDefaultConfigurationType)
                        {
                            for (int k = 0; k < SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annRelay.Length; k++)
                            {
                                GridAnnRelay[0, k].Value = strDisplayRelay + (k + 1).ToString();
                                GridAnnRelay[1, k].Value = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annRelay[k].annStatus.strFeatureValueDesc;
                            }
                        }
                        else
                        {
                            for (int k = 0; k < SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annRelay.Length; k++)
                            {
                                GridAnnRelay[0, k].Value = strDisplayRelay + (k + 1).ToString();
                                GridAnnRelay[1, k].Value = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annRelay[k].annStatus.strFeatureValueDesc;
                            }
                        }

                        // Same relay layout as the other relay branches.
                        panAnnRelay.BringToFront();
                        btnSaveAndExit.SetBounds(36, 290, btnSaveAndExit.Width, btnSaveAndExit.Height);
                        btnClose.SetBounds(176, 290, btnClose.Width, btnClose.Height);
                        SetBounds(Location.X, Location.Y, 312, 356);
                        btnSaveAndExit.Visible = true;
                        btnClose.Visible = true;
                        btnSaveAndExit.BringToFront();
                        btnClose.BringToFront();
                    }
                }
                // Reached only when Load gets to the end without an early return or an exception.
                CheckDPI();
            }
            catch (Exception)
            {
                // A failure at any step closes the form without a message; the exception itself is
                // discarded.
                Close();
            }
            finally
            {
                // Cleared on every exit path, including the early returns and the catch, so
                // boolFirstTimeIn is false from here on whichever path Load took.
                boolFirstTimeIn = false;
            }
        }
    }
}
