/*
 * Checks a fire panel's zone wiring and lists every zone that has an input side but no output
 * side, or the reverse. A Verify click clears the warning lists. createInputOutputArrays then
 * builds two 256-entry presence tables from the modules, detectors and NACs in the global
 * SystemInformation.objFacp. verifyZones walks the same devices and turns each zone missing from
 * the opposite table into a text through frameWarningString. populateGrid numbers these rows and
 * pads the grid to 19 with fillGrid. Module direction comes from objDeviceType, which
 * fillInputOutputdeviceTypes must load beforehand, and Print copies the numbered rows into a
 * shared list for the report.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using Honeywell.Zenvefen.PKPackage;
using Honeywell.Zenvefen.PKPackage.GUI;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// Screen that cross-checks zone numbers. Each zone set on an input device (detector sensing
    /// element or monitor module) needs an output device (control module or NAC) on the same zone,
    /// and the reverse. Every unmatched pairing becomes one warning row.
    /// </summary>
    public class uctrlVerifySetUp : UserControl
    {
        /// <summary>
        /// Caption for the missing-help-file warning in the help handler. Being const, it is read
        /// through the type name.
        /// </summary>
        const string strPSTools = "FS-Tools";
        /// <summary>
        /// Text of that warning. btnVerify_Click, frameWarningString and btnPrint_Click each
        /// declare a local also named strMessage, which hides this field inside them. Only the help
        /// handler reads the field itself.
        /// </summary>
        string strMessage = "Unable to find FS-Tools Help file, Please reinstall the application for launching the application.";
        /// <summary>
        /// Presence table indexed directly by zone number, so zone values must parse as 0..255. A
        /// non-numeric value makes Convert.ToInt32 throw FormatException. A value above 255 or
        /// below 0 throws IndexOutOfRangeException.
        /// </summary>
        private bool[] arrInputZones = new bool[256];
        /// <summary>
        /// Output-side counterpart of arrInputZones, filled from control modules and NACs. Input
        /// devices are checked against this table.
        /// </summary>
        private bool[] arrOutputZones = new bool[256];
        private ArrayList arlDevicesMapped = new ArrayList();
        /// <summary>
        /// Warning texts for detectors and monitor modules, filled by verifyZones and read by
        /// populateGrid. Only btnVerify_Click clears it, so calling verifyZones on its own adds to
        /// whatever is already here.
        /// </summary>
        private ArrayList arlWarningsForInputDevice = new ArrayList();
        /// <summary>
        /// Warning texts for control modules and NACs. populateGrid numbers them after every input
        /// warning.
        /// </summary>
        private ArrayList arlWarningsForOutputDevice = new ArrayList();
        /// <summary>
        /// Device type table read by isInputOrOutput. It stays null until
        /// fillInputOutputdeviceTypes runs, and any module check before that throws. Being public,
        /// outside code can also replace it directly.
        /// </summary>
        public InputOutputTypes[] objDeviceType;

        /// <summary>
        /// Grid columns are addressed by their Name strings "ColNumber", "ColType" and
        /// "ColDescription" throughout the class, so renaming a column in the designer breaks those
        /// lookups at run time rather than at compile time.
        /// </summary>
        private System.Windows.Forms.DataGridView datagridVerify;
        private System.Windows.Forms.Button btnVerify;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColNumber;
        private System.Windows.Forms.DataGridViewImageColumn ColType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDescription;
        private System.Windows.Forms.Button btnPrint;
        /// <summary>
        /// Designer container. Dispose releases it when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls and wires the handlers. The grid holds no rows until fillGrid
        /// or a Verify click adds them.
        /// </summary>
        public uctrlVerifySetUp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fixed at false, so the "Dll"/"exe" path rewriting in the icon code never runs.
        /// </summary>
        public static bool IsDebugRelease
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Pads the grid with blank rows up to 19, each showing plain.JPG. iStartVal is the number
        /// of rows already filled, and new rows are addressed by iCount, so the grid must hold
        /// exactly iStartVal rows on entry. Example: 3 warnings, then fillGrid(3) adds 16 rows at
        /// indexes 3..18. With 19 or more rows already present, only iStartVal 0 rebuilds the grid;
        /// any other value leaves it unchanged.
        /// </summary>
        public void fillGrid(int iStartVal)
        {
            if ((iStartVal == 0))
            {
                // Starting from row 0 means the grid holds no warnings, so there is nothing to
                // print.
                btnPrint.Enabled = false;
            }

            // Icon folder is derived from the startup path. With IsDebugRelease false, only the
            // else branch runs. It replaces every case-sensitive "Exe" with "FSTool-Icons\", so a
            // startup path ending in "Exe" becomes a path ending in "FSTool-Icons\". If the path
            // holds no "Exe", the file name is appended with no separator and Image.FromFile
            // throws FileNotFoundException.
            String iconPath = System.Windows.Forms.Application.StartupPath;
            if (IsDebugRelease)
            {
                if (iconPath.Contains("exe"))
                    iconPath = iconPath.Replace("exe", "Exe");
                iconPath = iconPath.Replace("Dll", "FSTool-Icons\\");
            }
            else
            {
                iconPath = iconPath.Replace("Exe", "FSTool-Icons\\");
            }
            // Fewer than 19 rows means the grid is being topped up after warnings. 19 or more rows
            // is only rebuilt when starting from 0.
            if ((datagridVerify.Rows.Count < 19))
            {
                // Each pass appends one row at the end and sets the image on row iCount. The two
                // indexes match only because the row count equals iStartVal when the loop starts.
                // Example: 5 rows present and iStartVal 5 add rows 5..18, and each image lands on
                // the row just added.
                for (int iCount = iStartVal; (iCount < 19); iCount++)
                {
                    datagridVerify.Rows.Add();
                    // Each row gets its own Image loaded from disk by Image.FromFile. A missing
                    // plain.JPG throws FileNotFoundException, which leaves fillGrid and reaches
                    // the caller.
                    datagridVerify["ColType", iCount].Value = Image.FromFile(iconPath + "plain.JPG");
                }
            }
            else
            {
                if ((iStartVal == 0))
                {

                    if ((datagridVerify.Rows.Count > 0))
                    {
                        // Clear empties the grid first so that the loop, which starts at index 0,
                        // writes images onto the rows it has just added.
                        datagridVerify.Rows.Clear();
                    }
                    // After Clear the count is 0, which matches iStartVal 0, so exactly 19 rows
                    // result.
                    for (int iCount = iStartVal; (iCount < 19); iCount++)
                    {
                        datagridVerify.Rows.Add();
                        datagridVerify["ColType", iCount].Value = Image.FromFile(iconPath + "plain.JPG");
                    }
                }
            }
        }

        /// <summary>
        /// Loads the type-to-IO lookup used by isInputOrOutput. The two lists are parallel by
        /// position. arlIOType must hold at least as many entries as arlDeviceTypeVal, or indexing
        /// throws ArgumentOutOfRangeException. Both hold values convertible to Int32. It replaces
        /// any previous table and always returns 0.
        /// </summary>
        public int fillInputOutputdeviceTypes(ArrayList arlIOType, ArrayList arlDeviceTypeVal)
        {
            // The size comes from arlDeviceTypeVal only, so extra entries in arlIOType are
            // ignored. An empty arlDeviceTypeVal gives an empty table. Every lookup then returns 0
            // and every module counts as input.
            objDeviceType = new InputOutputTypes[arlDeviceTypeVal.Count];

            for (int iCount = 0; iCount < arlDeviceTypeVal.Count; iCount++)
            {
                objDeviceType[iCount] = new InputOutputTypes();
                // Example: arlIOType {0, 1} with arlDeviceTypeVal {5, 7} gives the entries (type
                // 5, IO 0) and (type 7, IO 1). isInputOrOutput(7) then returns 1, and a type 7
                // module is treated as output.
                objDeviceType[iCount].iDeviceIOType = Convert.ToInt32(arlIOType[iCount]);
                objDeviceType[iCount].iDeviceTypeId = Convert.ToInt32(arlDeviceTypeVal[iCount]);
            }
            return 0;
        }

        /// <summary>
        /// Resets the grid to 19 blank rows, runs both verification passes, then shows the results.
        /// The two inner catch blocks each report their own stage and return. The finally block
        /// restores the cursor on every path.
        /// </summary>
        private void btnVerify_Click(object sender, System.EventArgs e)
        {
            // The wait cursor is set before the try, so the finally block always has something to
            // undo. Setting it again inside the try changes nothing.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Print becomes visible here, but populateGrid later decides from the warning
                // count whether it is enabled.
                btnPrint.Visible = true;
                this.Cursor = Cursors.WaitCursor;
                int iRows = 0;
                int iInputWarnings = 0;
                int iOutputWarnings = 0;
                // This reset runs only when the grid already has rows. On an empty grid nothing is
                // padded here, and populateGrid supplies the rows later.
                if ((datagridVerify.Rows.Count > 0))
                {
                    datagridVerify.Rows.Clear();
                    // Same icon folder rule as in fillGrid, repeated inline.
                    String iconPath = System.Windows.Forms.Application.StartupPath;
                    if (IsDebugRelease)
                    {
                        if (iconPath.Contains("exe"))
                            iconPath = iconPath.Replace("exe", "Exe");
                        iconPath = iconPath.Replace("Dll", "FSTool-Icons\\");
                    }
                    else
                    {
                        iconPath = iconPath.Replace("Exe", "FSTool-Icons\\");
                    }
                    // After Clear the grid is empty, so Rows.Add puts each new row at index iCount
                    // and the image lands on that row.
                    for (int iCount = 0; (iCount < 19); iCount++)
                    {
                        datagridVerify.Rows.Add();
                        datagridVerify["ColType", iCount].Value = Image.FromFile(iconPath + "plain.JPG");
                    }
                }
                try
                {
                    // Both lists are emptied together, because populateGrid counts and shows them
                    // as one sequence.
                    arlWarningsForInputDevice.Clear();
                    arlWarningsForOutputDevice.Clear();
                    // Order matters. The zone tables must be rebuilt before verifyZones reads
                    // them, and the lists must be cleared first, or warnings from a previous
                    // Verify would repeat.
                    createInputOutputArrays();
                    verifyZones();
                }
                catch (Exception)
                {
                    // Only verifyZones can raise an exception here, because
                    // createInputOutputArrays catches its own. A zone text that does not parse, or
                    // that lies outside 0..255, ends the run with this message. Warnings gathered
                    // before the failure are not shown, because populateGrid is never reached.
                    MessageBox.Show("Verification could Not proceed due to incorrect data or some other information missing", "Verify Setup", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Resetting the cursor before return repeats what the finally block does
                    // anyway on this path.
                    this.Cursor = Cursors.Default;
                    return;
                }
                try
                {
                    // populateGrid clears the grid again and rebuilds it from the warning lists,
                    // so it replaces the reset rows above.
                    populateGrid();
                }
                catch (Exception)
                {
                    MessageBox.Show("Verification could Not display correct results due to incorrect data or some other information missing", "Verify Setup", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Cursor = Cursors.Default;
                    return;
                }
                // Widths are reached through row 0's cells, so the grid must have at least one row
                // here. populateGrid always leaves rows behind, either warnings or the 19 padding
                // rows.
                datagridVerify["ColType", 0].OwningColumn.Width = 81;
                datagridVerify["ColNumber", 0].OwningColumn.Width = 70;
                datagridVerify["ColDescription", 0].OwningColumn.Width = 471;
            }
            catch (ArgumentOutOfRangeException exps)
            {
                // The stack trace is kept only in a local that hides the field of the same name.
                // An exception that reaches this clause shows no message, and the click ends with
                // only the cursor reset.
                String strMessage = exps.StackTrace;
            }
            catch (Exception excp)
            {
                // Catches whatever the previous clause does not, including a failure in the
                // column-width lines, which sit outside the inner try blocks. It is handled the
                // same way, with nothing shown.
                String strMessage = excp.StackTrace;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Lists all input warnings first, then all output warnings, numbered continuously from 1.
        /// Example: 2 input and 1 output warning give rows 1 and 2 for inputs and 3 for the output.
        /// Print is enabled only when at least one warning exists.
        /// </summary>
        private void populateGrid()
        {
            // Clears everything, padding rows included, so the grid holds exactly the rows added
            // below before fillGrid tops it up.
            datagridVerify.Rows.Clear();
            // Example: 2 input warnings and 1 output warning give iRowVal 3.
            int iRowVal = arlWarningsForOutputDevice.Count + arlWarningsForInputDevice.Count;
            if ((iRowVal > 0))
            {
                // Print is enabled as soon as any warning exists, before the rows are filled.
                btnPrint.Enabled = true;
                // Exactly one row per warning is added, so every row in the loop below receives
                // one entry. fillGrid then pads the rest to 19.
                datagridVerify.Rows.Add(iRowVal);
                int iInputCounter = 0;
                int iOutputCounter = 0;
                int iSerialNumCounter = 1;
                try
                {
                    // Rows are visited in index order, which keeps the serial numbers in step with
                    // the order of the lists.
                    foreach (DataGridViewRow gridRow in datagridVerify.Rows)
                    {
                        // The icon folder is recomputed for each row with the same rule as
                        // fillGrid, and gives the same result every time.
                        String iconPath = System.Windows.Forms.Application.StartupPath;
                        if (IsDebugRelease)
                        {
                            if (iconPath.Contains("exe"))
                                iconPath = iconPath.Replace("exe", "Exe");
                            iconPath = iconPath.Replace("Dll", "FSTool-Icons\\");
                        }
                        else
                        {
                            iconPath = iconPath.Replace("Exe", "FSTool-Icons\\");
                        }
                        // Rows are consumed in order. The output branch starts only after the
                        // input list is used up.
                        if ((iInputCounter < arlWarningsForInputDevice.Count))
                        {
                            // Height 35 is set here but replaced by 22 at the end of the method,
                            // so it does not last.
                            gridRow.Height = 35;
                            gridRow.Cells["ColNumber"].Value = iSerialNumCounter.ToString();
                            // Warning texts are held as objects in the ArrayList and shown through
                            // ToString.
                            gridRow.Cells["ColDescription"].Value = arlWarningsForInputDevice[iInputCounter].ToString();
                            gridRow.Cells["ColType"].Value = Image.FromFile(iconPath + "ICO172.JPG");
                            iInputCounter += 1;
                            iSerialNumCounter += 1;
                        }
                        else if ((iInputCounter == arlWarningsForInputDevice.Count) & (iOutputCounter < arlWarningsForOutputDevice.Count))
                        {
                            gridRow.Height = 35;
                            gridRow.Cells["ColType"].Value = Image.FromFile(iconPath + "ICO172.JPG");
                            gridRow.Cells["ColNumber"].Value = iSerialNumCounter.ToString();
                            gridRow.Cells["ColDescription"].Value = arlWarningsForOutputDevice[iOutputCounter].ToString();
                            iOutputCounter += 1;
                            iSerialNumCounter += 1;
                        }
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    // The grid now holds exactly iRowVal rows, which meets fillGrid's entry rule.
                    // Example: 3 warnings are padded with rows 3..18. 25 warnings leave 25 rows,
                    // and fillGrid adds none because it pads only below 19.
                    fillGrid(iRowVal);
                }
                catch (Exception)
                {
                }
            }
            else
            {
                btnPrint.Enabled = false;
                // The grid was cleared at the start of the method, so fillGrid takes its under-19
                // branch and adds all 19 rows.
                fillGrid(0);
                // No warnings at all. The grid is reset to 19 blank rows and the shared message at
                // index 109 is shown.
                MessageBox.Show(CustomerDetail.arlMessages[109].ToString(), "Verify Setup", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Every row, warning or padding, ends at height 22.
            foreach (DataGridViewRow gridRow in datagridVerify.Rows)
            {
                gridRow.Height = 22;
            }
        }

        /// <summary>
        /// Runs after createInputOutputArrays and appends to the two warning lists, which the
        /// caller clears first. Input zones (detectors, monitor modules) are tested against
        /// arrOutputZones. Output zones (control modules, NACs) are tested against arrInputZones.
        /// Each zone field is checked on its own, so the same zone entered twice on one device
        /// yields two identical warnings. An empty string means the field is unset and is skipped.
        /// A parse or range failure propagates to btnVerify_Click, which reports it.
        /// </summary>
        public int verifyZones()
        {
            // Zone texts are read fresh for each device. The fifth value of each sensor set is
            // kept in the unnumbered variable, such as strCOZone or strHeatZone.
            string strZone1;
            string strZone2;
            string strZone3;
            string strZone4;
            string strZone5;
            string strZone = "";
            string strCOZone1;
            string strCOZone2;
            string strCOZone3;
            string strCOZone4;
            string strCOZone = "";
            string strHeatZone1;
            string strHeatZone2;
            string strHeatZone3;
            string strHeatZone4;
            string strHeatZone = "";
            string strPhotoZone1;
            string strPhotoZone2;
            string strPhotoZone3;
            string strPhotoZone4;
            string strPhotoZone = "";
            string strAudibleZone1;
            string strAudibleZone2;
            string strAudibleZone3;
            string strAudibleZone4;
            string strAudibleZone = "";
            string strNAC1;
            string strNAC2;
            string strNAC3;
            string strNAC4;
            string strNAC5;
            // Stays true through the whole detector pass. The module pass sets it for each module,
            // and the NAC pass sets it false.
            bool bInputChecks = true;
            string strInputWarning = "";
            int iLengthOfPointArray = 0;
            //--------------------------Detectors--------------------------
            for (int iCounter = 0; (iCounter < SystemInformation.objFacp.deviceConfigData.detector.Length); iCounter++)
            {
                Honeywell.Zenvefen.PKPlus.Panel.FireCO fireCO = new Honeywell.Zenvefen.PKPlus.Panel.FireCO();
                // fireCO is read here only for its enable flags. The zone values below are taken
                // through the full path again.
                fireCO = SystemInformation.objFacp.deviceConfigData.detector[iCounter].fireCO;
                // A detector slot whose address description is empty or null is unused and is
                // skipped entirely.
                if ((SystemInformation.objFacp.deviceConfigData.detector[iCounter].DeviceAddress.strFeatureValueDesc != "") && (SystemInformation.objFacp.deviceConfigData.detector[iCounter].DeviceAddress.strFeatureValueDesc != null))
                {
                    // Main zone texts are read for every used detector, whether or not any sensor
                    // set is enabled.
                    strZone1 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].Zone1.strFeatureValue;
                    strZone2 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].Zone2.strFeatureValue;
                    strZone3 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].Zone3.strFeatureValue;
                    strZone4 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].Zone4.strFeatureValue;
                    strZone5 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].Zone5.strFeatureValue;

                    //-------------------------------FIRECO----------------------------
                    if (fireCO.CO.COEnable.strFeatureValueDesc == "True")
                    {
                        // These CO checks run before the main-zone test further down. A detector
                        // with no main zones therefore still has its CO, heat and photo zones
                        // checked.
                        strCOZone1 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].fireCO.CO.Zone1.strFeatureValue;
                        strCOZone2 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].fireCO.CO.Zone2.strFeatureValue;
                        strCOZone3 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].fireCO.CO.Zone3.strFeatureValue;
                        strCOZone4 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].fireCO.CO.Zone4.strFeatureValue;
                        strCOZone = SystemInformation.objFacp.deviceConfigData.detector[iCounter].fireCO.CO.Zone5.strFeatureValue;

                        // The CO set uses the same empty-or-"0" test as the detector's own zones.
                        if (((strCOZone1 == "" || strCOZone1 == "0") & (strCOZone2 == "" & strCOZone3 == "" & strCOZone4 == "") & strCOZone == ""))
                        {
                        }
                        else
                        {
                        // Example: CO Zone1 "7" with no output device on zone 7 finds
                        // arrOutputZones[7] false and adds a warning. The text is framed with type
                        // 0, so it reads like a main-zone detector warning and does not name the
                        // CO sensor.
                        if (strCOZone1 != "" && !(arrOutputZones[Convert.ToInt32(strCOZone1)]))
                        {
                            strInputWarning = frameWarningString(iCounter, Convert.ToInt32(strCOZone1), bInputChecks, 0);
                            arlWarningsForInputDevice.Add(strInputWarning);
                        }
                        if (strCOZone2 != "" && !(arrOutputZones[Convert.ToInt32(strCOZone2)]))
                        {
                            strInputWarning = frameWarningString(iCounter, Convert.ToInt32(strCOZone2), bInputChecks, 0);
                            arlWarningsForInputDevice.Add(strInputWarning);
                        }
                        if (strCOZone3 != "" && !(arrOutputZones[Convert.ToInt32(strCOZone3)]))
                        {
                            strInputWarning = frameWarningString(iCounter, Convert.ToInt32(strCOZone3), bInputChecks, 0);
                            arlWarningsForInputDevice.Add(strInputWarning);
                        }
                        if (strCOZone4 != "" && !(arrOutputZones[Convert.ToInt32(strCOZone4)]))
                        {
                            strInputWarning = frameWarningString(iCounter, Convert.ToInt32(strCOZone4), bInputChecks, 0);
                            arlWarningsForInputDevice.Add(strInputWarning);
                        }
                        if (strCOZone != "" && !(arrOutputZones[Convert.ToInt32(strCOZone)]))
                        {
                            strInputWarning = frameWarningString(iCounter, Convert.ToInt32(strCOZone), bInputChecks, 0);
                            arlWarningsForInputDevice.Add(strInputWarning);
                        }
                        }

                    }

                    //-------------------------------------HEAT------------------------
                    if (fireCO.Heat.HeatEnable.strFeatureValueDesc == "True")
                    {
                        // Heat zones follow the same pattern as CO: the enable flag, then the skip
                        // test, then a lookup in arrOutputZones for each non-empty field.
                        strHeatZone1 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].fireCO.Heat.Zone1.strFeatureValue;
                        strHeatZone2 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].fireCO.Heat.Zone2.strFeatureValue;
                        strHeatZone3 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].fireCO.Heat.Zone3.strFeatureValue;
                        strHeatZone4 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].fireCO.Heat.Zone4.strFeatureValue;
                        strHeatZone = SystemInformation.objFacp.deviceConfigData.detector[iCounter].fireCO.Heat.Zone5.strFeatureValue;

                        if (((strHeatZone1 == "" || strHeatZone1 == "0") & (strHeatZone2 == "" & strHeatZone3 == "" & strHeatZone4 == "") & strHeatZone == ""))
                        {
                        }
                        else
                        {
                        if (strHeatZone1 != "" && !(arrOutputZones[Convert.ToInt32(strHeatZone1)]))
                        {
                            strInputWarning = frameWarningString(iCounter, Convert.ToInt32(strHeatZone1), bInputChecks, 0);
                            arlWarningsForInputDevice.Add(strInputWarning);
                        }
                        if (strHeatZone2 != "" && !(arrOutputZones[Convert.ToInt32(strHeatZone2)]))
                        {
                            strInputWarning = frameWarningString(iCounter, Convert.ToInt32(strHeatZone2), bInputChecks, 0);
                            arlWarningsForInputDevice.Add(strInputWarning);
                        }
                        if (strHeatZone3 != "" && !(arrOutputZones[Convert.ToInt32(strHeatZone3)]))
                        {
                            strInputWarning = frameWarningString(iCounter, Convert.ToInt32(strHeatZone3), bInputChecks, 0);
                            arlWarningsForInputDevice.Add(strInputWarning);
                        }
                        if (strHeatZone4 != "" && !(arrOutputZones[Convert.ToInt32(strHeatZone4)]))
                        {
                            strInputWarning = frameWarningString(iCounter, Convert.ToInt32(strHeatZone4), bInputChecks, 0);
                            arlWarningsForInputDevice.Add(strInputWarning);
                        }
                        if (strHeatZone != "" && !(arrOutputZones[Convert.ToInt32(strHeatZone)]))
                        {
                            strInputWarning = frameWarningString(iCounter, Convert.ToInt32(strHeatZone), bInputChecks, 0);
                            arlWarningsForInputDevice.Add(strInputWarning);
                        }
                        }
                    }

                    if (fireCO.Photo.PhotoEnable.strFeatureValueDesc == "True")
                    {
                        // Photo zones are handled exactly like the CO and heat sets above, with
                        // their warnings also framed as plain detector warnings.
                        strPhotoZone1 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].fireCO.Photo.Zone1.strFeatureValue;
                        strPhotoZone2 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].fireCO.Photo.Zone2.strFeatureValue;
                        strPhotoZone3 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].fireCO.Photo.Zone3.strFeatureValue;
                        strPhotoZone4 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].fireCO.Photo.Zone4.strFeatureValue;
                        strPhotoZone = SystemInformation.objFacp.deviceConfigData.detector[iCounter].fireCO.Photo.Zone5.strFeatureValue;

                        if (((strPhotoZone1 == "" || strPhotoZone1 == "0") & (strPhotoZone2 == "" & strPhotoZone3 == "" & strPhotoZone4 == "") & strPhotoZone == ""))
                        {
                        }
                        else
                        {
                        if (strPhotoZone1 != "" && !(arrOutputZones[Convert.ToInt32(strPhotoZone1)]))
                        {
                            strInputWarning = frameWarningString(iCounter, Convert.ToInt32(strPhotoZone1), bInputChecks, 0);
                            arlWarningsForInputDevice.Add(strInputWarning);
                        }
                        if (strPhotoZone2 != "" && !(arrOutputZones[Convert.ToInt32(strPhotoZone2)]))
                        {
                            strInputWarning = frameWarningString(iCounter, Convert.ToInt32(strPhotoZone2), bInputChecks, 0);
                            arlWarningsForInputDevice.Add(strInputWarning);
                        }
                        if (strPhotoZone3 != "" && !(arrOutputZones[Convert.ToInt32(strPhotoZone3)]))
                        {
                            strInputWarning = frameWarningString(iCounter, Convert.ToInt32(strPhotoZone3), bInputChecks, 0);
                            arlWarningsForInputDevice.Add(strInputWarning);
                        }
                        if (strPhotoZone4 != "" && !(arrOutputZones[Convert.ToInt32(strPhotoZone4)]))
                        {
                            strInputWarning = frameWarningString(iCounter, Convert.ToInt32(strPhotoZone4), bInputChecks, 0);
                            arlWarningsForInputDevice.Add(strInputWarning);
                        }
                        if (strPhotoZone != "" && !(arrOutputZones[Convert.ToInt32(strPhotoZone)]))
                        {
                            strInputWarning = frameWarningString(iCounter, Convert.ToInt32(strPhotoZone), bInputChecks, 0);
                            arlWarningsForInputDevice.Add(strInputWarning);
                        }
                        }
                    }

                    // The device is skipped when Zone1 is empty or "0" and Zones 2 to 5 are all
                    // empty. A "0" in any later field still goes through the checks, but table
                    // entry 0 is always true, so it adds nothing.
                    if (((strZone1 == "" || strZone1 == "0") & (strZone2 == "" & strZone3 == "" & strZone4 == "") & strZone5 == ""))
                    {
                        // Skipping here also skips the sounder-base check below. A detector with
                        // no main zones never has its sounder-base zones looked at.
                        continue;
                    }
                    // Example: a detector at address 12 on loop 1 with Zone1 "5", and no control
                    // module or NAC on zone 5, adds "Detector 12 on Loop1 has Z5 not connected to
                    // any output device".
                    if (strZone1 != "" && !(arrOutputZones[Convert.ToInt32(strZone1)]))
                    {
                        strInputWarning = frameWarningString(iCounter, Convert.ToInt32(strZone1), bInputChecks, 0);
                        arlWarningsForInputDevice.Add(strInputWarning);
                    }
                    if (strZone2 != "" && !(arrOutputZones[Convert.ToInt32(strZone2)]))
                    {
                        strInputWarning = frameWarningString(iCounter, Convert.ToInt32(strZone2), bInputChecks, 0);
                        arlWarningsForInputDevice.Add(strInputWarning);
                    }
                    if (strZone3 != "" && !(arrOutputZones[Convert.ToInt32(strZone3)]))
                    {
                        strInputWarning = frameWarningString(iCounter, Convert.ToInt32(strZone3), bInputChecks, 0);
                        arlWarningsForInputDevice.Add(strInputWarning);
                    }
                    if (strZone4 != "" && !(arrOutputZones[Convert.ToInt32(strZone4)]))
                    {
                        strInputWarning = frameWarningString(iCounter, Convert.ToInt32(strZone4), bInputChecks, 0);
                        arlWarningsForInputDevice.Add(strInputWarning);
                    }
                    if (strZone5 != "" && !(arrOutputZones[Convert.ToInt32(strZone5)]))
                    {
                        strInputWarning = frameWarningString(iCounter, Convert.ToInt32(strZone5), bInputChecks, 0);
                        arlWarningsForInputDevice.Add(strInputWarning);
                    }

                    // Sounder-base zones are looked up in arrOutputZones like the detector's other
                    // zones, and any miss is reported as a detector warning.
                    if (SystemInformation.objFacp.deviceConfigData.detector[iCounter].sounderBase.sounderBaseEnable.strFeatureValueDesc == "True")
                    {
                        strAudibleZone1 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].sounderBase.Zone1.strFeatureValue;
                        strAudibleZone2 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].sounderBase.Zone2.strFeatureValue;
                        strAudibleZone3 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].sounderBase.Zone3.strFeatureValue;
                        strAudibleZone4 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].sounderBase.Zone4.strFeatureValue;
                        strAudibleZone = SystemInformation.objFacp.deviceConfigData.detector[iCounter].sounderBase.Zone5.strFeatureValue;

                        // Same skip test as the other sets. Its continue only ends work on this
                        // detector, because nothing follows the sounder-base block in the loop
                        // body.
                        if (((strAudibleZone1 == "" || strAudibleZone1 == "0") & (strAudibleZone2 == "" & strAudibleZone3 == "" & strAudibleZone4 == "") & strAudibleZone == ""))
                        {
                            continue;
                        }
                        if (strAudibleZone1 != "" && !(arrOutputZones[Convert.ToInt32(strAudibleZone1)]))
                        {
                            strInputWarning = frameWarningString(iCounter, Convert.ToInt32(strAudibleZone1), bInputChecks, 0);
                            arlWarningsForInputDevice.Add(strInputWarning);
                        }
                        if (strAudibleZone2 != "" && !(arrOutputZones[Convert.ToInt32(strAudibleZone2)]))
                        {
                            strInputWarning = frameWarningString(iCounter, Convert.ToInt32(strAudibleZone2), bInputChecks, 0);
                            arlWarningsForInputDevice.Add(strInputWarning);
                        }
                        if (strAudibleZone3 != "" && !(arrOutputZones[Convert.ToInt32(strAudibleZone3)]))
                        {
                            strInputWarning = frameWarningString(iCounter, Convert.ToInt32(strAudibleZone3), bInputChecks, 0);
                            arlWarningsForInputDevice.Add(strInputWarning);
                        }
                        if (strAudibleZone4 != "" && !(arrOutputZones[Convert.ToInt32(strAudibleZone4)]))
                        {
                            strInputWarning = frameWarningString(iCounter, Convert.ToInt32(strAudibleZone4), bInputChecks, 0);
                            arlWarningsForInputDevice.Add(strInputWarning);
                        }
                        if (strAudibleZone != "" && !(arrOutputZones[Convert.ToInt32(strAudibleZone)]))
                        {
                            strInputWarning = frameWarningString(iCounter, Convert.ToInt32(strAudibleZone), bInputChecks, 0);
                            arlWarningsForInputDevice.Add(strInputWarning);
                        }
                    }

                }
            }//for loop for detector
             //---------------------------END OF DETECTORS------------------------------

            //--------------------------MODULES--------------------------
            for (int iCounter = 0; (iCounter < SystemInformation.objFacp.deviceConfigData.module.Length); iCounter++)
            {
                // Same used-slot test as for detectors. A module with an empty or null address
                // description is ignored.
                if (SystemInformation.objFacp.deviceConfigData.module[iCounter].DeviceAddress.strFeatureValueDesc != "" && (SystemInformation.objFacp.deviceConfigData.module[iCounter].DeviceAddress.strFeatureValueDesc != null))
                {
                    // The zones are read before the direction lookup, so an unconfigured module
                    // never reaches isInputOrOutput.
                    strZone1 = SystemInformation.objFacp.deviceConfigData.module[iCounter].Zone1.strFeatureValue;
                    strZone2 = SystemInformation.objFacp.deviceConfigData.module[iCounter].Zone2.strFeatureValue;
                    strZone3 = SystemInformation.objFacp.deviceConfigData.module[iCounter].Zone3.strFeatureValue;
                    strZone4 = SystemInformation.objFacp.deviceConfigData.module[iCounter].Zone4.strFeatureValue;
                    strZone5 = SystemInformation.objFacp.deviceConfigData.module[iCounter].Zone5.strFeatureValue;
                    // A module with Zone1 empty or "0" and all other zones empty raises no
                    // warning.
                    if ((strZone1 == "" || strZone1 == "0") && ((strZone2 == "" && strZone3 == "") && strZone4 == "") && strZone5 == "")
                    { }
                    else
                    {
                        // The module's type code is looked up in objDeviceType. A result of 0
                        // means monitor (input), and anything else means control (output).
                        // fillInputOutputdeviceTypes must have run first, or the lookup throws on
                        // a null array.
                        if ((Convert.ToInt32(this.isInputOrOutput(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[iCounter].DeviceTypeDescription.strFeatureValue))) == 0))
                        {

                            // Reset for each module, because an earlier output module leaves it
                            // false.
                            bInputChecks = true;
                            iLengthOfPointArray = 0;


                            // Type 1 makes frameWarningString read module[iCounter], so iCounter
                            // must index the module array here.
                            if (strZone1 != "" && !(this.arrOutputZones[Convert.ToInt32(strZone1)]))
                            {
                                strInputWarning = this.frameWarningString(iCounter, Convert.ToInt32(strZone1), bInputChecks, 1);
                                this.arlWarningsForInputDevice.Add(strInputWarning);
                            }
                            if (strZone2 != "" && !(this.arrOutputZones[Convert.ToInt32(strZone2)]))
                            {
                                strInputWarning = this.frameWarningString(iCounter, Convert.ToInt32(strZone2), bInputChecks, 1);
                                this.arlWarningsForInputDevice.Add(strInputWarning);
                            }
                            if (strZone3 != "" && !(this.arrOutputZones[Convert.ToInt32(strZone3)]))
                            {
                                strInputWarning = this.frameWarningString(iCounter, Convert.ToInt32(strZone3), bInputChecks, 1);
                                this.arlWarningsForInputDevice.Add(strInputWarning);
                            }
                            if (strZone4 != "" && !(this.arrOutputZones[Convert.ToInt32(strZone4)]))
                            {
                                strInputWarning = this.frameWarningString(iCounter, Convert.ToInt32(strZone4), bInputChecks, 1);
                                this.arlWarningsForInputDevice.Add(strInputWarning);
                            }
                            if (strZone5 != "" && !(this.arrOutputZones[Convert.ToInt32(strZone5)]))
                            {
                                strInputWarning = this.frameWarningString(iCounter, Convert.ToInt32(strZone5), bInputChecks, 1);
                                this.arlWarningsForInputDevice.Add(strInputWarning);
                            }
                        }
                        else
                        {

                            // Output modules are checked against the input table and their
                            // warnings go to the output list. populateGrid shows these after all
                            // input warnings.
                            bInputChecks = false;
                            // The warning is built with bInputChecks false, which selects the
                            // Control Module wording.
                            string strOutputWarning = "";
                            iLengthOfPointArray = 0;

                            if (strZone1 != "" && !(this.arrInputZones[Convert.ToInt32(strZone1)]))
                            {
                                strOutputWarning = this.frameWarningString(iCounter, Convert.ToInt32(strZone1), bInputChecks, 1);
                                this.arlWarningsForOutputDevice.Add(strOutputWarning);
                            }
                            if (strZone2 != "" && !(this.arrInputZones[Convert.ToInt32(strZone2)]))
                            {
                                strOutputWarning = this.frameWarningString(iCounter, Convert.ToInt32(strZone2), bInputChecks, 1);
                                this.arlWarningsForOutputDevice.Add(strOutputWarning);
                            }
                            if (strZone3 != "" && !(this.arrInputZones[Convert.ToInt32(strZone3)]))
                            {
                                strOutputWarning = this.frameWarningString(iCounter, Convert.ToInt32(strZone3), bInputChecks, 1);
                                this.arlWarningsForOutputDevice.Add(strOutputWarning);
                            }
                            if (strZone4 != "" && !(this.arrInputZones[Convert.ToInt32(strZone4)]))
                            {
                                strOutputWarning = this.frameWarningString(iCounter, Convert.ToInt32(strZone4), bInputChecks, 1);
                                this.arlWarningsForOutputDevice.Add(strOutputWarning);
                            }
                            if (strZone5 != "" && !(this.arrInputZones[Convert.ToInt32(strZone5)]))
                            {
                                strOutputWarning = this.frameWarningString(iCounter, Convert.ToInt32(strZone5), bInputChecks, 1);
                                this.arlWarningsForOutputDevice.Add(strOutputWarning);
                            }
                        }
                    }
                }
            }//for loop for Modules
             //---------------------------END OF MODULES------------------------------

            //------------NAC---------------
            for (int iCounter = 0; (iCounter < SystemInformation.objFacp.systemConfigData.inputOutput.nacs.Length); iCounter++)
            {

                {
                    #region NAC

                    // NAC zones are read from the lower-case zone1..zone5 fields of the system
                    // configuration, not from the device configuration.
                    strNAC1 = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[iCounter].zone1.strFeatureValue;
                    // "255" is handled as an empty zone, the same way as in
                    // createInputOutputArrays.
                    if (strNAC1 == "255")
                    {
                        // Emptying the text makes the checks below treat the field as unset
                        // instead of looking up entry 255.
                        strNAC1 = "";
                    }
                    strNAC2 = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[iCounter].zone2.strFeatureValue;
                    if (strNAC2 == "255")
                    {
                        strNAC2 = "";
                    }
                    strNAC3 = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[iCounter].zone3.strFeatureValue;
                    if (strNAC3 == "255")
                    {
                        strNAC3 = "";
                    }
                    strNAC4 = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[iCounter].zone4.strFeatureValue;
                    if (strNAC4 == "255")
                    {
                        strNAC4 = "";
                    }
                    strNAC5 = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[iCounter].zone5.strFeatureValue;
                    if (strNAC5 == "255")
                    {
                        strNAC5 = "";
                    }
                    // A NAC whose five zones are all empty or "255" raises nothing.
                    if (strNAC1 == "" && strNAC2 == "" && strNAC3 == "" && strNAC4 == "" && strNAC5 == "")
                    {

                    }

                    else
                    {
                        // NACs are output-only. The loop index is passed as the NAC's position,
                        // and frameWarningString turns it into a 1-based number.
                        bInputChecks = false;
                        string strOutputWarning = "";
                        iLengthOfPointArray = 0;

                        // Example: the NAC at index 0 with zone1 "3", and no detector or monitor
                        // module on zone 3, adds "NAC 1 has Z3 not connected to any input device".
                        if (strNAC1 != "" && !(this.arrInputZones[Convert.ToInt32(strNAC1)]))
                        {
                            strOutputWarning = this.frameWarningString(iCounter, Convert.ToInt32(strNAC1), bInputChecks, 2);
                            this.arlWarningsForOutputDevice.Add(strOutputWarning);
                        }
                        if (strNAC2 != "" && !(this.arrInputZones[Convert.ToInt32(strNAC2)]))
                        {
                            strOutputWarning = this.frameWarningString(iCounter, Convert.ToInt32(strNAC2), bInputChecks, 2);
                            this.arlWarningsForOutputDevice.Add(strOutputWarning);
                        }
                        if (strNAC3 != "" && !(this.arrInputZones[Convert.ToInt32(strNAC3)]))
                        {
                            strOutputWarning = this.frameWarningString(iCounter, Convert.ToInt32(strNAC3), bInputChecks, 2);
                            this.arlWarningsForOutputDevice.Add(strOutputWarning);
                        }
                        if (strNAC4 != "" && !(this.arrInputZones[Convert.ToInt32(strNAC4)]))
                        {
                            strOutputWarning = this.frameWarningString(iCounter, Convert.ToInt32(strNAC4), bInputChecks, 2);
                            this.arlWarningsForOutputDevice.Add(strOutputWarning);
                        }
                        if (strNAC5 != "" && !(this.arrInputZones[Convert.ToInt32(strNAC5)]))
                        {
                            strOutputWarning = this.frameWarningString(iCounter, Convert.ToInt32(strNAC5), bInputChecks, 2);
                            this.arlWarningsForOutputDevice.Add(strOutputWarning);
                        }
                    }

                    #endregion
                }
            }
            //-------------End of NAC--------
            return 0;
        }

        /// <summary>
        /// Builds one warning line. iType selects the source array and index refers to it: 0 is
        /// detector[index], 1 is module[index], 2 is NAC position index. bIsInput only changes the
        /// wording for modules. Any other iType returns an empty string. Address and loop id must
        /// parse as integers or Convert.ToInt32 throws.
        /// </summary>
        private String frameWarningString(int index, int iZoneNumber, bool bIsInput, int iType)
        {
            // A local that hides the field of the same name. It stays empty when iType is not 0, 1
            // or 2.
            string strMessage = "";
            int iAddress = 0;
            int iLoopId = 0;
            if (iType == 1)
            {
                // The address is parsed from the address description text, while the loop comes
                // from the loop feature value. Both must be integer text.
                iAddress = Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[index].DeviceAddress.strFeatureValueDesc);
                iLoopId = Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[index].LoopId.strFeatureValue);
                if (bIsInput)
                {
                    // Example: address 12, loop 1, zone 5 gives "Monitor Module 12 on Loop1 has Z5
                    // not connected to any output device". There is no space between "Loop" and
                    // the number.
                    strMessage = "Monitor Module " + iAddress + " on Loop" + iLoopId + " has Z" + iZoneNumber + " not connected to any output device";
                }
                else
                {
                    // Output modules get the input-device wording, which matches the table they
                    // were checked against.
                    strMessage = "Control Module " + iAddress + " on Loop" + iLoopId + " has Z" + iZoneNumber + " not connected to any input device";
                }
            }
            else if (iType == 0)
            {
                // Detector warnings ignore bIsInput and always use the output-device wording.
                iAddress = Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[index].DeviceAddress.strFeatureValueDesc);
                iLoopId = Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[index].LoopId.strFeatureValue);
                strMessage = "Detector " + iAddress + " on Loop" + iLoopId + " has Z" + iZoneNumber + " not connected to any output device";
            }
            else if (iType == 2)
            {
                // Shifts the 0-based loop index to the number shown to the user. The first NAC
                // (index 0) prints as "NAC 1".
                index += 1;
                strMessage = "NAC " + (index) + " has Z" + iZoneNumber + " not connected to any input device";
            }
            return strMessage;
        }

        /// <summary>
        /// Must run before verifyZones, which reads only these two tables. It rebuilds them from
        /// scratch on each call, so zones removed since the last Verify no longer count as covered.
        /// Any exception is caught and dropped here. A bad entry therefore leaves the tables
        /// holding only what was set before it, and verifyZones then sees the remaining zones as
        /// uncovered.
        /// </summary>
        public void createInputOutputArrays()
        {
            try
            {
                // Clears all 256 entries on both sides before anything is marked.
                for (int iCounter = 0; (iCounter < arrInputZones.Length); iCounter++)
                {
                    arrInputZones[iCounter] = false;
                    arrOutputZones[iCounter] = false;
                }
                // Zone 0 is marked as present on both sides, so a zone value of "0" never produces
                // a warning, whatever device carries it.
                arrInputZones[0] = true;
                arrOutputZones[0] = true;
                // Modules are registered first, then detectors, then NACs. Any exception aborts
                // the rest, so an error in a module zone leaves every detector and NAC zone
                // unmarked, and verifyZones then reports them as uncovered.
                for (int iCounter = 0; (iCounter < SystemInformation.objFacp.deviceConfigData.module.Length); iCounter++)
                {
                    string strMonitorZone5 = "";
                    // Uses the same used-slot test as verifyZones, so a skipped module neither
                    // registers nor gets checked.
                    if ((SystemInformation.objFacp.deviceConfigData.module[iCounter].DeviceAddress.strFeatureValueDesc != "") && (SystemInformation.objFacp.deviceConfigData.module[iCounter].DeviceAddress.strFeatureValueDesc != null))
                    {
                        string strMonitorZone1 = SystemInformation.objFacp.deviceConfigData.module[iCounter].Zone1.strFeatureValue;
                        string strMonitorZone2 = SystemInformation.objFacp.deviceConfigData.module[iCounter].Zone2.strFeatureValue;
                        string strMonitorZone3 = SystemInformation.objFacp.deviceConfigData.module[iCounter].Zone3.strFeatureValue;
                        string strMonitorZone4 = SystemInformation.objFacp.deviceConfigData.module[iCounter].Zone4.strFeatureValue;
                        strMonitorZone5 = SystemInformation.objFacp.deviceConfigData.module[iCounter].Zone5.strFeatureValue;
                        // A device type not found in objDeviceType comes back as 0 and is counted
                        // as input, the same as a listed input type. This test must match the one
                        // in verifyZones, or a module would be registered on one side and checked
                        // on the other.
                        if (Convert.ToInt32(isInputOrOutput(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[iCounter].DeviceTypeDescription.strFeatureValue))) == 0)
                        {
                            // No "0" test is needed here, because a "0" marks only entry 0, which
                            // is already true.
                            if (strMonitorZone1 != "")
                            {
                                arrInputZones[Convert.ToInt32(strMonitorZone1)] = true;
                            }
                            if (strMonitorZone2 != "")
                            {
                                arrInputZones[Convert.ToInt32(strMonitorZone2)] = true;
                            }
                            if (strMonitorZone3 != "")
                            {
                                arrInputZones[Convert.ToInt32(strMonitorZone3)] = true;
                            }
                            if (strMonitorZone4 != "")
                            {
                                arrInputZones[Convert.ToInt32(strMonitorZone4)] = true;
                            }
                            if (strMonitorZone5 != "")
                            {
                                arrInputZones[Convert.ToInt32(strMonitorZone5)] = true;
                            }
                        }
                        else
                        {
                            // Control modules mark the output table, which is the table detectors
                            // and monitor modules are checked against.
                            if (strMonitorZone1 != "")
                            {
                                arrOutputZones[Convert.ToInt32(strMonitorZone1)] = true;
                            }
                            if (strMonitorZone2 != "")
                            {
                                arrOutputZones[Convert.ToInt32(strMonitorZone2)] = true;
                            }
                            if (strMonitorZone3 != "")
                            {
                                arrOutputZones[Convert.ToInt32(strMonitorZone3)] = true;
                            }
                            if (strMonitorZone4 != "")
                            {
                                arrOutputZones[Convert.ToInt32(strMonitorZone4)] = true;
                            }
                            if (strMonitorZone5 != "")
                            {
                                arrOutputZones[Convert.ToInt32(strMonitorZone5)] = true;
                            }
                        }
                    }
                }
                // Every detector zone counts on the input side. Only the main zones and the CO,
                // heat and photo sets whose enable text is exactly "True" are marked. Sounder-base
                // zones are not marked here.
                for (int iCounter = 0; (iCounter < SystemInformation.objFacp.deviceConfigData.detector.Length); iCounter++)
                {
                    string strZone1;
                    string strZone2;
                    string strZone3;
                    string strZone4;
                    string strZone5;
                    string strCOZone1 = "";
                    string strCOZone2;
                    string strCOZone3;
                    string strCOZone4;
                    string strCOZone5 = "";
                    string strHeatZone1;
                    string strHeatZone2;
                    string strHeatZone3;
                    string strHeatZone4;
                    string strHeatZone5 = "";
                    string strPhotoZone1;
                    string strPhotoZone2;
                    string strPhotoZone3;
                    string strPhotoZone4;
                    string strPhotoZone5 = "";
                    string strAudibleZone1 = "";
                    string strAudibleZone2 = "";
                    string strAudibleZone3 = "";
                    string strAudibleZone4 = "";
                    string strAudibleZone5 = "";
                    // Same used-slot test as in verifyZones.
                    if ((SystemInformation.objFacp.deviceConfigData.detector[iCounter].DeviceAddress.strFeatureValueDesc != "") && (SystemInformation.objFacp.deviceConfigData.detector[iCounter].DeviceAddress.strFeatureValueDesc != null))
                    {
                        Honeywell.Zenvefen.PKPlus.Panel.FireCO fireCO = new Honeywell.Zenvefen.PKPlus.Panel.FireCO();
                        fireCO = SystemInformation.objFacp.deviceConfigData.detector[iCounter].fireCO;
                        strZone1 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].Zone1.strFeatureValue;
                        strZone2 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].Zone2.strFeatureValue;
                        strZone3 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].Zone3.strFeatureValue;
                        strZone4 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].Zone4.strFeatureValue;
                        strZone5 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].Zone5.strFeatureValue;
                        if (strZone1 != "")
                        {
                            // Example: a detector with Zone1 "5" sets arrInputZones[5], so a
                            // control module or NAC on zone 5 raises no warning.
                            arrInputZones[Convert.ToInt32(strZone1)] = true;
                        }
                        if (strZone2 != "")
                        {
                            arrInputZones[Convert.ToInt32(strZone2)] = true;
                        }
                        if (strZone3 != "")
                        {
                            arrInputZones[Convert.ToInt32(strZone3)] = true;
                        }
                        if (strZone4 != "")
                        {
                            arrInputZones[Convert.ToInt32(strZone4)] = true;
                        }
                        if (strZone5 != "")
                        {
                            arrInputZones[Convert.ToInt32(strZone5)] = true;
                        }

                        //-----------FireCO-----------
                        if (fireCO.CO.COEnable.strFeatureValueDesc == "True")
                        {
                            strCOZone1 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].fireCO.CO.Zone1.strFeatureValue;
                            strCOZone2 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].fireCO.CO.Zone2.strFeatureValue;
                            strCOZone3 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].fireCO.CO.Zone3.strFeatureValue;
                            strCOZone4 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].fireCO.CO.Zone4.strFeatureValue;
                            strCOZone5 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].fireCO.CO.Zone5.strFeatureValue;

                            if (strCOZone1 != "")
                            {
                                arrInputZones[Convert.ToInt32(strCOZone1)] = true;
                            }
                            if (strCOZone2 != "")
                            {
                                arrInputZones[Convert.ToInt32(strCOZone2)] = true;
                            }
                            if (strCOZone3 != "")
                            {
                                arrInputZones[Convert.ToInt32(strCOZone3)] = true;
                            }
                            if (strCOZone4 != "")
                            {
                                arrInputZones[Convert.ToInt32(strCOZone4)] = true;
                            }
                            if (strCOZone5 != "")
                            {
                                arrInputZones[Convert.ToInt32(strCOZone5)] = true;
                            }
                        }
                        //-----------FireCO-----------

                        //-----------Heat------
                        if (fireCO.Heat.HeatEnable.strFeatureValueDesc == "True")
                        {
                            strHeatZone1 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].fireCO.Heat.Zone1.strFeatureValue;
                            strHeatZone2 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].fireCO.Heat.Zone2.strFeatureValue;
                            strHeatZone3 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].fireCO.Heat.Zone3.strFeatureValue;
                            strHeatZone4 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].fireCO.Heat.Zone4.strFeatureValue;
                            strHeatZone5 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].fireCO.Heat.Zone5.strFeatureValue;

                            if (strHeatZone1 != "")
                            {
                                arrInputZones[Convert.ToInt32(strHeatZone1)] = true;
                            }
                            if (strHeatZone2 != "")
                            {
                                arrInputZones[Convert.ToInt32(strHeatZone2)] = true;
                            }
                            if (strHeatZone3 != "")
                            {
                                arrInputZones[Convert.ToInt32(strHeatZone3)] = true;
                            }
                            if (strHeatZone4 != "")
                            {
                                arrInputZones[Convert.ToInt32(strHeatZone4)] = true;
                            }
                            if (strHeatZone5 != "")
                            {
                                arrInputZones[Convert.ToInt32(strHeatZone5)] = true;
                            }
                        }
                        //-----Heat-----

                        //--Photo--
                        if (fireCO.Photo.PhotoEnable.strFeatureValueDesc == "True")
                        {
                            strPhotoZone1 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].fireCO.Photo.Zone1.strFeatureValue;
                            strPhotoZone2 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].fireCO.Photo.Zone2.strFeatureValue;
                            strPhotoZone3 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].fireCO.Photo.Zone3.strFeatureValue;
                            strPhotoZone4 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].fireCO.Photo.Zone4.strFeatureValue;
                            strPhotoZone5 = SystemInformation.objFacp.deviceConfigData.detector[iCounter].fireCO.Photo.Zone5.strFeatureValue;

                            if (strPhotoZone1 != "")
                            {
                                arrInputZones[Convert.ToInt32(strPhotoZone1)] = true;
                            }
                            if (strPhotoZone2 != "")
                            {
                                arrInputZones[Convert.ToInt32(strPhotoZone2)] = true;
                            }
                            if (strPhotoZone3 != "")
                            {
                                arrInputZones[Convert.ToInt32(strPhotoZone3)] = true;
                            }
                            if (strPhotoZone4 != "")
                            {
                                arrInputZones[Convert.ToInt32(strPhotoZone4)] = true;
                            }
                            if (strPhotoZone5 != "")
                            {
                                arrInputZones[Convert.ToInt32(strPhotoZone5)] = true;
                            }
                        }
                        //--Photo--
                    }
                }  //loop for input detectors

                // NAC zones are the only outputs besides control modules. A stored "255" is turned
                // into "" before use, so it marks nothing. verifyZones applies the same rule; if
                // the two differ, zone 255 would be registered here but checked differently there.
                for (int iCounter = 0; iCounter < SystemInformation.objFacp.systemConfigData.inputOutput.nacs.Length; iCounter++) // Loop for Output Devices
                {
                    #region NAC

                    string strNAC1;
                    // All five NAC zone texts are read before any of them is turned from "255"
                    // into "".
                    strNAC1 = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[iCounter].zone1.strFeatureValue;
                    string strNAC2;
                    strNAC2 = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[iCounter].zone2.strFeatureValue;
                    string strNAC3;
                    strNAC3 = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[iCounter].zone3.strFeatureValue;
                    string strNAC4;
                    strNAC4 = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[iCounter].zone4.strFeatureValue;
                    string strNAC5;
                    strNAC5 = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[iCounter].zone5.strFeatureValue;
                    if (strNAC1 == "255")
                    {
                        strNAC1 = "";
                    }
                    if (strNAC2 == "255")
                    {
                        strNAC2 = "";
                    }
                    if (strNAC3 == "255")
                    {
                        strNAC3 = "";
                    }
                    if (strNAC4 == "255")
                    {
                        strNAC4 = "";
                    }
                    if (strNAC5 == "255")
                    {
                        strNAC5 = "";
                    }
                    // Example: a NAC with zone1 "5" sets arrOutputZones[5], which covers any
                    // detector or monitor module on zone 5.
                    if (strNAC1 != "")
                    {
                        arrOutputZones[Convert.ToInt32(strNAC1)] = true;
                    }
                    if (strNAC2 != "")
                    {
                        arrOutputZones[Convert.ToInt32(strNAC2)] = true;
                    }
                    if (strNAC3 != "")
                    {
                        arrOutputZones[Convert.ToInt32(strNAC3)] = true;
                    }
                    if (strNAC4 != "")
                    {
                        arrOutputZones[Convert.ToInt32(strNAC4)] = true;
                    }
                    if (strNAC5 != "")
                    {
                        arrOutputZones[Convert.ToInt32(strNAC5)] = true;
                    }

                    #endregion
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Maps a device type code to its IO type through the table set by
        /// fillInputOutputdeviceTypes. The first matching entry wins. objDeviceType must be
        /// non-null, or Length throws NullReferenceException.
        /// </summary>
        private int isInputOrOutput(int iDeviceTypeCode)
        {
            // Linear scan over the table. Duplicate type ids are allowed, but only the first one
            // counts.
            for (int iCount = 0; iCount < objDeviceType.Length; iCount++)
            {
                if (iDeviceTypeCode == objDeviceType[iCount].iDeviceTypeId)
                {
                    // Example: with the entries (5, 0) and (7, 1), code 7 returns 1, and code 9
                    // falls through to 0.
                    return (objDeviceType[iCount].iDeviceIOType);
                }
            }
            // An unlisted type code returns 0, the same value as an input type, so callers cannot
            // tell "unknown" from "input".
            return 0;
        }

        /// <summary>
        /// Attached in InitializeComponent. Because a handler is present, the DataGridView does not
        /// show its own error dialog when a cell value fails, and this handler ignores the error.
        /// </summary>
        private void datagridVerify_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Attached to Leave but does nothing.
        /// </summary>
        private void uctrlVerifySetUp_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns 0 when the file exists and -1 otherwise. The help handler compares against -1.
        /// </summary>
        private int fileExists(string strFileName)
        {
            // Only existence is tested. A path that is not rooted is resolved against the current
            // directory.
            FileInfo flInfo = new FileInfo(strFileName);
            if ((flInfo.Exists))
                return 0;
            else
                return -1;
        }

        /// <summary>
        /// Opens the help file for the current panel type at this screen's topic. If the file is
        /// missing, it shows a warning and stops. A panel type not listed here does nothing, and
        /// any exception is caught and dropped.
        /// </summary>
        private void uctrlVerifySetUp_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                // Each panel type has its own help file and topic-id enum. The file path and the
                // enum must belong to the same panel.
                if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
                {
                    // Refresh repaints the control before the help window opens.
                    Refresh();
                    int iRetVal = this.fileExists(CustomerDetail.strStaticHelpFile9200);
                    if ((iRetVal == -1))
                    {
                        MessageBox.Show(this.strMessage, uctrlVerifySetUp.strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // The topic id is the enum member's numeric value turned into text, the form
                    // that HelpNavigator.TopicId takes.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Verify_Setupold).ToString());
                }
                else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.FacpES200)
                {
                    Refresh();
                    int iRetVal = this.fileExists(CustomerDetail.strStaticHelpFileES200);
                    if ((iRetVal == -1))
                    {
                        MessageBox.Show(this.strMessage, uctrlVerifySetUp.strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Verify_Setup).ToString());
                }//FACPES50
                else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.FacpES50)
                {
                    Refresh();
                    int iRetVal = this.fileExists(CustomerDetail.strStaticHelpFileES50);
                    if ((iRetVal == -1))
                    {
                        MessageBox.Show(this.strMessage, uctrlVerifySetUp.strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES50, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Verify_Setup).ToString());
                }
                else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9600)
                {
                    Refresh();
                    int iRetVal = this.fileExists(CustomerDetail.strStaticHelpFile9600);
                    if ((iRetVal == -1))
                    {
                        MessageBox.Show(this.strMessage, uctrlVerifySetUp.strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.Detectors2).ToString());
                }
                else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
                {
                    Refresh();
                    int iRetVal = this.fileExists(CustomerDetail.strStaticHelpFile9050);
                    if ((iRetVal == -1))
                    {
                        MessageBox.Show(this.strMessage, uctrlVerifySetUp.strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.Verify_Setup).ToString());
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copies the shown warnings into Manager.arrVerifyData and hands them to the report
        /// generator.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Wait cursor for the copy and the report call. The finally block restores it.
                this.Cursor = Cursors.WaitCursor;
                string strMessage = "No warnings in verfication.";
                // Cleared first so a second Print does not carry rows from an earlier run.
                Honeywell.Zenvefen.PKPlus.Panel.Manager.arrVerifyData.Clear();
                // Iterates the grid rather than the warning lists, so the report holds exactly
                // what is on screen, in screen order.
                foreach (DataGridViewRow gridRow in datagridVerify.Rows)
                {
                    // Padding rows have no number, so only real warning rows reach the report.
                    if (gridRow.Cells["ColNumber"].Value != null)
                    {
                        // One record per warning row, holding its serial number and its text.
                        Honeywell.Zenvefen.PKPlus.Panel.SVerifySetUpData objVerifyData;
                        objVerifyData = new Honeywell.Zenvefen.PKPlus.Panel.SVerifySetUpData();
                        // populateGrid sets the number and the description together, so a numbered
                        // row is expected to carry text for the ToString call on the next line.
                        objVerifyData.strSerialNum = gridRow.Cells["ColNumber"].Value.ToString();
                        objVerifyData.strFrmWarningString = gridRow.Cells["ColDescription"].Value.ToString();
                        Honeywell.Zenvefen.PKPlus.Panel.Manager.arrVerifyData.Add(objVerifyData);
                    }
                }
                // Called only after the list is complete, with the current panel's configuration
                // type and the fixed value 7 passed on as they are.
                SystemInformation.generatePrintReportVerifyData(SystemInformation.objFacp.strConfigurationType, 7);
            }
            catch (Exception excp)
            {
                // Any failure while copying or reporting is dropped without a message, and the
                // cursor is still reset.
                String Message = excp.StackTrace;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Moves focus to Verify when Print is disabled, so focus does not land on a button that
        /// cannot act.
        /// </summary>
        private void btnVerify_TabIndexChanged(object sender, EventArgs e)
        {
            // Runs when the Verify button's tab index changes, not on every focus change.
            if (btnPrint.Enabled)
            {
            }
            else
            {
                btnVerify.Focus();
            }
        }

        /// <summary>
        /// Attached to Load but empty, so loading the control adds no rows.
        /// </summary>
        private void uctrlVerifySetUp_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Releases the designer components when disposing, then lets the base class dispose the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. The grid is read-only and users cannot add or delete rows, so rows come
        /// only from code, and btnPrint starts disabled. This method wires the Click,
        /// TabIndexChanged, DataError, Load, HelpRequested and Leave handlers defined above.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.datagridVerify = new System.Windows.Forms.DataGridView();
            this.ColNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColType = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnVerify = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.btnPrint = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.datagridVerify)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // datagridVerify
            // 
            this.datagridVerify.AllowUserToAddRows = false;
            this.datagridVerify.AllowUserToDeleteRows = false;
            this.datagridVerify.AllowUserToResizeColumns = false;
            this.datagridVerify.AllowUserToResizeRows = false;
            this.datagridVerify.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.datagridVerify.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.datagridVerify.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.datagridVerify.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.datagridVerify.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagridVerify.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColNumber,
            this.ColType,
            this.ColDescription});
            this.datagridVerify.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.datagridVerify.Location = new System.Drawing.Point(90, 58);
            this.datagridVerify.MultiSelect = false;
            this.datagridVerify.Name = "datagridVerify";
            this.datagridVerify.ReadOnly = true;
            this.datagridVerify.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            this.datagridVerify.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.datagridVerify.Size = new System.Drawing.Size(623, 439);
            this.datagridVerify.TabIndex = 0;
            this.datagridVerify.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.datagridVerify_DataError);
            // 
            // ColNumber
            // 
            this.ColNumber.FillWeight = 33.87097F;
            this.ColNumber.HeaderText = "#";
            this.ColNumber.Name = "ColNumber";
            this.ColNumber.ReadOnly = true;
            this.ColNumber.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColType
            // 
            this.ColType.FillWeight = 39.01556F;
            this.ColType.HeaderText = "Type";
            this.ColType.Name = "ColType";
            this.ColType.ReadOnly = true;
            this.ColType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColDescription
            // 
            this.ColDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColDescription.FillWeight = 227.1135F;
            this.ColDescription.HeaderText = "Description";
            this.ColDescription.Name = "ColDescription";
            this.ColDescription.ReadOnly = true;
            this.ColDescription.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btnVerify
            // 
            this.btnVerify.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnVerify.Location = new System.Drawing.Point(249, 530);
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.Size = new System.Drawing.Size(126, 28);
            this.btnVerify.TabIndex = 1;
            this.btnVerify.Text = "Verify Setup";
            this.btnVerify.UseVisualStyleBackColor = true;
            this.btnVerify.Click += new System.EventHandler(this.btnVerify_Click);
            this.btnVerify.TabIndexChanged += new System.EventHandler(this.btnVerify_TabIndexChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1031, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(165, 22);
            this.toolStripLabel1.Text = "System Info -> Verify Setup";
            // 
            // btnPrint
            // 
            this.btnPrint.Enabled = false;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPrint.Location = new System.Drawing.Point(442, 530);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(126, 28);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // uctrlVerifySetUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.btnVerify);
            this.Controls.Add(this.datagridVerify);
            this.Name = "uctrlVerifySetUp";
            this.Size = new System.Drawing.Size(1031, 630);
            this.Load += new System.EventHandler(this.uctrlVerifySetUp_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlVerifySetUp_HelpRequested);
            this.Leave += new System.EventHandler(this.uctrlVerifySetUp_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.datagridVerify)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
