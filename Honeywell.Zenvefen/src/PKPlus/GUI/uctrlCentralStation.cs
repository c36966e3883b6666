/*
 * Edits a panel's central-station communicator settings and keeps its primary event codes in step
 * with a grid. The panel object comes in as a parameter or from the global
 * SystemInformation.objFacp. fillConfiguredEventcodes copies the primary codes into the static
 * arrSavedEventCodes array, FillDataGrids shows them in gridPrimaryEventCodes, and
 * updateFacpWithEventCodes writes edited rows back to the panel and copies them again. The
 * check-box handlers enable or disable dependent controls and store "True" or "False" into panel
 * features by matching the entries' descriptions, setting SystemInformation.boolDataChange on a
 * match. Secondary grid edits are padded to a length chosen by the format number, and panel ID key
 * presses are filtered to hex digits.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;
using System.IO;
using iptb;


namespace Honeywell.Zenvefen.PKPlus.GUI
{
    using Panel = System.Windows.Forms.Panel;
    public partial class uctrlCentralStation : UserControl
    {
        public  string strMessage = "Unable to find FS-Tools Help file, Please reinstall the application for launching the application.";
        /// <summary>
        /// Static, so one copy is shared by every instance of this control;
        /// fillConfiguredEventcodes replaces it wholesale and FillDataGrids reads it by row index,
        /// so it must hold at least as many entries as the grid rows it fills.
        /// </summary>
        public static Honeywell.Zenvefen.PKPlus.Panel.EventCodes[] arrSavedEventCodes;
        public static Honeywell.Zenvefen.PKPlus.Panel.EventCodes[] arrSavedEventCodesSecondary;
        #region [private int variables]

        protected const string strRotaryMS9050 = "Rotary"; //String name for Rotary.
        private const string strRadText1 = "Rotary 60/40";
        public const string strEnabled = "0";
        private const string strDisabled = "2";

        //---------------------------------------------------------------------------
        private System.Windows.Forms.TextBox txtServiceTerminal2;
        private System.Windows.Forms.TextBox txtServiceTerminal1;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ToolStrip toolStripCentralStation;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label29;
        public System.Windows.Forms.GroupBox grpCommunicator;
        public System.Windows.Forms.CheckBox chkCommunicatorEnabled;
        public System.Windows.Forms.ComboBox cmbReportingStyle;
        public System.Windows.Forms.TextBox txtTroubleCallLimit;
        public System.Windows.Forms.TextBox txtPanelId;
        public System.Windows.Forms.TextBox txtNoOfRings;
        public System.Windows.Forms.Label label27;
        public System.Windows.Forms.Label label28;
        public System.Windows.Forms.GroupBox grpPhoneLine1;
        public System.Windows.Forms.RadioButton rbRotary62_1;
        private System.Windows.Forms.RadioButton radioButton7;
        public System.Windows.Forms.RadioButton rbRotary67_1;
        public System.Windows.Forms.RadioButton rbTouchTone1;
        public System.Windows.Forms.GroupBox grpPhoneLine2;
        public System.Windows.Forms.RadioButton rbRotary62_2;
        private System.Windows.Forms.RadioButton radioButton5;
        public System.Windows.Forms.RadioButton rbRotary67_2;
        public System.Windows.Forms.RadioButton rbTouchTone_2;
        public System.Windows.Forms.GroupBox gbxSecondarySupervision;


        public System.Windows.Forms.RadioButton radPhoneLineDisabled;
        public System.Windows.Forms.RadioButton radPhoneLineEnabled;
        private System.Windows.Forms.Panel panelMain;
        private SplitContainer splitContainerMain;
        private Panel panel3;
        private GroupBox groupBox1PhoneLine2;
        private Panel panel9;
        private Panel panel8;
        private Panel panel7;
        public RadioButton rbPL2_Disabled;
        public RadioButton rbPL2_Enabled;
        private Panel panel2;
        private GroupBox groupBox1PhoneLine1;
        private Panel panel6;
        private Panel panel5;
        public GroupBox groupBox1;

        public RadioButton rbSupervisionDisabled_1;
        public RadioButton rbSupervisionEnabled_1;

        private Panel panel4;
        public RadioButton rbPL1Disabled;
        public RadioButton rbPL1Enabled;
        private ToolStrip tsPots;
        private ToolStripLabel toolStripLabel2;
        private ToolStrip toolStrip1;
        private ToolStripLabel tsIP;
        private TextBox txtPL2Prefix;
        private Label label5;
        private TextBox txtPL1Prefix;
        private Label label4;
        private ComboBox cmbTestTimeInterval;
        private Label label20;
        private DateTimePicker dtStartTime;
        private Label lblFormat;
        private Label lblTestStartTime;
        private Label label1;
        private ComboBox comboBox2;
        public CheckBox chkReportingEnabled;
        private ComboBox comboBox1;
        private Label label3;
        private Label lBackupReporting;
        public ComboBox cmbBackupReporting;
        public ComboBox cmbReportingGain_1;
        private Label label7;
        public ComboBox cmbDialingGain_1;
        private Label label6;
        public ComboBox cmbReportingGain_2;
        private Label label8;
        public ComboBox cmbDialingGain2;
        private Label label9;
        private TextBox txtAceessPointName;
        private Label label10;
        public CheckBox chkDHCP;
        private IPTextBox txtIP;
        private Label lblIP;
        private IPTextBox ipDNS;
        private Label lblDNS;
        private IPTextBox ipGateway;
        private Label lblGateway;
        private IPTextBox txtSubnet;
        private Label lblSubnet;
        public ComboBox cmbSupervision;
        private Label lblSupervision;
        private MS5Report.CachedWalktest_Report cachedWalktest_Report1;
        private MS5Report.CachedWalktest_Report cachedWalktest_Report2;
        private MS5Report.CachedWalktest_Report cachedWalktest_Report3;
        private MS5Report.CachedWalktest_Report cachedWalktest_Report4;
        private MS5Report.CachedWalktest_Report cachedWalktest_Report5;
        private MS5Report.CachedWalktest_Report cachedWalktest_Report6;
        private MS5Report.CachedWalktest_Report cachedWalktest_Report7;
        private MS5Report.CachedWalktest_Report cachedWalktest_Report8;
        private MS5Report.CachedWalktest_Report cachedWalktest_Report9;
        private MS5Report.CachedWalktest_Report cachedWalktest_Report10;
        private System.Windows.Forms.GroupBox grpGain;
        private MS5Report.CachedWalktest_Report cachedWalktest_Report11;
        private MS5Report.CachedWalktest_Report cachedWalktest_Report12;
        private MS5Report.CachedWalktest_Report cachedWalktest_Report13;
        private System.Windows.Forms.Panel cellPanel;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private GroupBox groupBox2;
        private Panel panel11;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private ToolStrip toolStrip3;
        private ToolStripLabel toolStripLabel4;
        public DataGridView gridPrimaryEventCodes;
        private DataGridViewTextBoxColumn Description;
        private DataGridViewTextBoxColumn Value;
        private DataGridViewTextBoxColumn Active;
        private DataGridViewTextBoxColumn Restoral;
        public DataGridView gridSecondaryEventCodes;
        private Panel panelTab;
        private Panel panel12;
        private DataGridViewTextBoxColumn DescriptionSec;
        private DataGridViewTextBoxColumn ValueSec;
        private DataGridViewTextBoxColumn ActiveSec;
        private DataGridViewTextBoxColumn RestoralSec;
        private Panel panelTop;
        private SplitContainer splitContainer1;
        public TextBox txtcelfault;
        private Label label12;
        public TextBox txtipfault;
        private Label label11;
        private Label label13;
        private Label lblWaterFlow;
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// iChecked starts at 0 to match an unchecked communicator box;
        /// chkCommunicatorEnabled_CheckedChanged later sets it to 1 or back to 0.
        /// </summary>
        public uctrlCentralStation()
        {
            iChecked = 0;
            InitializeComponent();
        }

        #region [Format checks]
        /// <summary>
        /// This function checks for format as per PF or VFD intrusion panel.
        /// </summary>
        /// <returns>true means one char format otherwise two char format</returns>
        private bool IsOneCharFormat(int iSelectedFormatType)
        {
            // Format 0 depends on the global panel type: on anything other than Facp9900,
            // FacpES200 or FacpES50 it counts as one-character, and on those three it falls to
            // IsTwoCharFormat instead. The even formats 2, 4, 6 and 8 are one-character on every
            // panel, so format 0 on Facp9900 returns false here.
            if (((iSelectedFormatType == 0) && (!(SystemInformation.objFacp is Facp9900))
                && (!(SystemInformation.objFacp is FacpES200)) && !(SystemInformation.objFacp is FacpES50))
                || (iSelectedFormatType == 2) || (iSelectedFormatType == 4) || 
                (iSelectedFormatType == 6) || (iSelectedFormatType == 8))
            {
                // Formats 14, 15 and 16, and any number not listed in either method, return false
                // both here and in IsTwoCharFormat.
                return true;
            }

            return false;
        }

        /// <summary>
        /// This function checks for format as per PF or VFD intrusion panel.
        /// </summary>
        /// <returns>true means two char format otherwise one char format</returns>
        private bool IsTwoCharFormat(int iSelectedFormatType)
        {
            try
            {
                // Mirrors IsOneCharFormat for format 0, so on any panel format 0 is true in
                // exactly one of the two methods. Formats 1, 3, 5, 7 and 9 through 13 are
                // two-character on every panel; format 14 is not, and callers test it separately.
                if (((iSelectedFormatType == 0) && ((SystemInformation.objFacp is Facp9900)
                        || (SystemInformation.objFacp is FacpES200) || (SystemInformation.objFacp is FacpES50)))
                    || (iSelectedFormatType == 1) || (iSelectedFormatType == 3) ||
                        (iSelectedFormatType == 5) || (iSelectedFormatType == 7) ||
                        (iSelectedFormatType == 9) || (iSelectedFormatType == 10) ||
                       (iSelectedFormatType == 11) || (iSelectedFormatType == 12) || (iSelectedFormatType== 13))
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Copies each grid row into the event code with the same index in the panel's primary
        /// central station, ignoring rows past the end of that array. It then rebuilds
        /// arrSavedEventCodes from the updated panel and raises the data-change flags. Everything
        /// runs inside one try with an empty catch, so an exception stops the loop with earlier
        /// rows already written, later rows untouched and neither flag set.
        /// </summary>
        public void updateFacpWithEventCodes(ref FACP objFacp)
        {
            try
            {
                // Bounds the copy: a grid with more rows than the panel has codes only has its
                // first iLength rows written.
                int iLength = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length;
                int iCounter = 0;
                string sValue = "";

                foreach (DataGridViewRow row in gridPrimaryEventCodes.Rows)
                {
                    // Read again on every row, not once before the loop. Convert.ToInt32 turns a
                    // null string into 0, while non-numeric text throws and ends the whole update
                    // through the outer catch.
                    int iRowIndex = Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);

                    if (iCounter < iLength)
                    {
                        // Contact ID (format 14), or any format on Facp9900, FacpES200 or
                        // FacpES50, takes its code from the single Value column and never touches
                        // Restoral. Every other format reads the Active and Restoral columns
                        // instead.
                        if ((iRowIndex == 14) ||
                               ((SystemInformation.objFacp is Facp9900) || (SystemInformation.objFacp is FacpES200) || (SystemInformation.objFacp is FacpES50)))
                        {
                            // Convert.ToString turns a null cell into an empty string instead of
                            // throwing, which the branches below, calling ToString directly, do
                            // not do.
                            sValue = Convert.ToString(row.Cells["Value"].Value);

                            // An empty or cleared (null) Value cell leaves the stored code as it
                            // was.
                            if (sValue != null && sValue != "")
                            {
                                // A leading zero is added, so a typed "602" is stored as "0602".
                                // FillDataGrids removes that first character again with
                                // Substring(1) for the same formats and panels, so the grid shows
                                // "602" on reload.
                                objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCounter].Active.strFeatureValue = (sValue.Insert(0, "0"));
                            }

                        }

                        else if (IsOneCharFormat(iRowIndex))
                        {
                            // Rows 0x92 to 0x97 (146 to 151, six rows) are stored crosswise: the
                            // Restoral cell goes into the code's Active value and the Active cell
                            // into its Restoral value. Every other row maps straight across.
                            if (iCounter >= 0x92 && iCounter <= 0x97)
                            {
                                // A cell whose Value is null makes ToString throw before the
                                // comparison runs. The outer catch then ends the update with the
                                // later rows unwritten.
                                if (row.Cells["Restoral"].Value.ToString() != null && row.Cells["Restoral"].Value.ToString() != "")
                                {
                                    // Insert(1, "0") puts a zero after the first character, so "3"
                                    // is stored as "30" and "34" as "304". The empty-string test
                                    // above is what keeps Insert(1) from throwing on a blank cell.
                                    objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCounter].Active.strFeatureValue = (row.Cells["Restoral"].Value.ToString().Insert(1, "0"));
                                }
                                if (row.Cells["Active"].Value.ToString() != null && row.Cells["Active"].Value.ToString() != "")
                                {
                                    objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCounter].Restoral.strFeatureValue = (row.Cells["Active"].Value.ToString().Insert(1, "0"));
                                }

                            }
                            else
                            {
                                // Same zero insertion as the crosswise rows, but Active goes to
                                // Active and Restoral to Restoral.
                                if (row.Cells["Active"].Value.ToString() != null && row.Cells["Active"].Value.ToString() != "")
                                {
                                    objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCounter].Active.strFeatureValue = (row.Cells["Active"].Value.ToString().Insert(1, "0"));
                                }
                                if (row.Cells["Restoral"].Value.ToString() != null && row.Cells["Restoral"].Value.ToString() != "")
                                {
                                    objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCounter].Restoral.strFeatureValue = (row.Cells["Restoral"].Value.ToString().Insert(1, "0"));
                                }
                            }

                        }

                        else
                        {
                            // Two-character and any other remaining formats are stored exactly as
                            // typed, with no zero inserted and no empty check, so a blank cell
                            // overwrites the stored code with an empty string.
                            if (iCounter >= 0x92 && iCounter <= 0x97)
                            {
                                // The same six rows, 146 to 151, are swapped here as in the
                                // one-character branch.
                                objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCounter].Active.strFeatureValue = (row.Cells["Restoral"].Value.ToString());
                                objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCounter].Restoral.strFeatureValue = (row.Cells["Active"].Value.ToString());
                            }
                            else
                            {
                                // Straight copy for all other rows; a null cell throws here as
                                // well and ends the update.
                                objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCounter].Active.strFeatureValue = (row.Cells["Active"].Value.ToString());
                                objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iCounter].Restoral.strFeatureValue = (row.Cells["Restoral"].Value.ToString());
                            }
                        }
                    }
                    // The counter advances for every row, including those past iLength, so a row's
                    // position in the grid is the only key tying it to an event code.
                    iCounter += 1;
                }

                // Fill the saved events
                fillConfiguredEventcodes(objFacp);

                // set the flag to true
                SystemInformation.boolDataChange = true;
                // Reached only when the whole loop finished without an exception.
                SystemInformation.boolPrimaryEventCodeChange = true;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Fills the Description and Value columns of the primary grid from arrSavedEventCodes and
        /// locks the Active and Restoral columns. It returns 1 on success and -1 if anything
        /// throws, for example when arrSavedEventCodes is null or shorter than the panel's code
        /// array. It reads only the saved copy, so fillConfiguredEventcodes must have run for this
        /// panel first.
        /// </summary>
        private int FillDataGrids(ref FACP objFacp)
        {
            try
            {
                int iLength = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length;
                int iCounter = 0;
                // Read once for the whole fill; a null value gives 0, and non-numeric text throws
                // and returns -1.
                int iRowIndex = Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                bool isEventCodeFound = true;
                // Only the Value column stays editable, and updateFacpWithEventCodes reads only
                // Value for format 14 and the three panels that take its single-column path.
                gridPrimaryEventCodes.Columns["Active"].ReadOnly = true;
                gridPrimaryEventCodes.Columns["Restoral"].ReadOnly = true;

                bool isDefaultFormat = true;
                string strActive = "";

                foreach (DataGridViewRow row in gridPrimaryEventCodes.Rows)
                {
                    // Rows past the panel's code count are skipped but still counted, matching the
                    // row-to-index mapping in updateFacpWithEventCodes.
                    if (iCounter < iLength)
                    {
                        // On FacpES50, rows 68, 71, 72 and 73 are locked in both grids. The
                        // secondary grid is indexed with the same counter, so it needs at least 74
                        // rows or the fill fails with -1.
                        if (objFacp is FacpES50)
                        {
                            if (iCounter == 68 || iCounter == 71 || iCounter == 72 || iCounter == 73)
                            {
                                gridPrimaryEventCodes.Rows[iCounter].ReadOnly = true;
                                gridSecondaryEventCodes.Rows[iCounter].ReadOnly = true;

                            }

                        }                        
                        // Descriptions are rewritten on every fill, and updateGridView later
                        // matches rows by this text.
                        row.Cells["Description"].Value = arrSavedEventCodes[iCounter].EventDescription.strFeatureValueDesc; // set Event Description

                        isDefaultFormat = true;

                        // A null or empty saved Active value leaves whatever the Value cell
                        // already held.
                        if (arrSavedEventCodes[iCounter].Active.strFeatureValue != null && arrSavedEventCodes[iCounter].Active.strFeatureValue != "")
                        {
                            // Dropping the first character undoes the zero
                            // updateFacpWithEventCodes inserts: "0602" becomes "602". The test
                            // below restores the full string for formats and panels that never
                            // received that zero.
                            strActive = arrSavedEventCodes[iCounter].Active.strFeatureValue.Substring(1);
                            // It prepends one only to Contact ID codes (14) but on 9900, ES200 and ES50:
                            // any other code is shown as stored, so an SIA "FA" as "FA".
                            if (iRowIndex != 14 && !((objFacp is Facp9900) || (objFacp is FacpES200) || (objFacp is FacpES50)))
                                strActive = arrSavedEventCodes[iCounter].Active.strFeatureValue;
                            // Shown uppercased; fillConfiguredEventcodes has already uppercased
                            // the saved value as well.
                            row.Cells["Value"].Value = strActive.ToUpper();
                        }
                    }
                    iCounter += 1;
                }

                // Cleared only on the success path; when an exception returns -1 the flag keeps
                // its previous value.
                bIsCommformatChnaged = false;
            }
            catch (Exception)
            {
                // Any exception gives -1, with rows before the failure already filled.
                return -1;
            }

            return 1;
        }

        /// <summary>
        /// Sets Value on every row whose Description equals values[0] to values[1]. No match
        /// changes nothing, and duplicates are all changed. Nothing is written to the panel object
        /// and no change flag is set; a row whose Description is null throws to the caller because
        /// there is no try here.
        /// </summary>
        public void updateGridView(EventCodeNameAndValue eventCodeNameAndValue)
        {
            foreach (System.Windows.Forms.DataGridViewRow row in gridPrimaryEventCodes.Rows)
            {
                if (row.Cells["Description"].Value.ToString() == eventCodeNameAndValue.values[0])
                {
                    row.Cells["Value"].Value = eventCodeNameAndValue.values[1];
                }
            }
        }

        #region Saved event codes
        /// <summary>
        /// This function fills the total saved events.
        /// </summary>
        /// <param name="objFacp"></param>
        private void fillConfiguredEventcodes(FACP objFacp)
        {
            // Snapshots the panel's primary event codes into a new static array and records which
            // indexes hold the Active value "0000". The four lists are cleared first, so each call
            // starts them afresh. An exception, such as a null Active value hitting ToUpper, is
            // swallowed and leaves the array filled only up to that index, with later entries
            // null.
            try
            {
                arrContactId.Clear();
                arrEventCode.Clear();
                arrEventCodeActive.Clear();
                arrEventCodeRestoral.Clear();

                // A fresh array of the panel's code count replaces the shared one for every
                // instance of the control.
                arrSavedEventCodes = new EventCodes[objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length];

                for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                {
                    arrSavedEventCodes[i] = new EventCodes();

                    arrSavedEventCodes[i].EventDescription.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc;

                    bool bFormat = true;

                    // Stored uppercased, so a panel value "fa" is kept as "FA".
                    arrSavedEventCodes[i].Active.strFeatureValue = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue.ToUpper();

                    // Restoral is always reset to empty in the snapshot, whatever the panel holds;
                    // FillDataGrids reads only Active from it.
                    arrSavedEventCodes[i].Restoral.strFeatureValue = "";

                    #region Add unique codes for contactID in specified order

                    // Compares the panel's original string, not the uppercased copy. Example: if
                    // code 5 has Active "0000", index 5 is appended to both arrEventCode and
                    // arrContactId.
                    if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue == "0000")
                    {
                        // The Contains test keeps an index from being added twice to either list.
                        if (!(arrEventCode.Contains(i)))
                        {
                            arrEventCode.Add(i);
                            arrContactId.Add(i);
                        }
                    }

                    #endregion
                }

            }
            catch (Exception)
            {

            }
        }
        #endregion

        /// <summary>
        /// Returns 0 when the file exists and -1 otherwise, so callers test for 0 and not for a
        /// true value.
        /// </summary>
        public int fileExists(string strFileName)
        {
            // The FileInfo constructor throws on an empty or malformed path, and that exception is
            // not caught here.
            FileInfo objFileInfo = new FileInfo(strFileName);
            if (objFileInfo.Exists)
                return 0;
            return -1;
        }

        /// <summary>
        /// Pads a secondary grid cell after an edit, with the length chosen by the secondary
        /// station's format number. Facp9900, FacpES200 and FacpES50 get no padding, but the
        /// data-change flag is still set for every panel once SystemInformation.objFacp is
        /// non-null.
        /// </summary>
        private void gridSecondaryEventCodes_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (SystemInformation.objFacp != null)
            {
                string strActive = "";
                // The secondary station's format, as FillDataGridsSecondary reads it for the panels padded below.
                int iRowIndex = 0;
                // TryParse leaves 0 for null or non-numeric text, so an unreadable format is
                // padded as format 0.
                int.TryParse(SystemInformation.objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue, out iRowIndex);

                if ((!(SystemInformation.objFacp is Facp9900)) && (!(SystemInformation.objFacp is FacpES200) && !(SystemInformation.objFacp is FacpES50)))
                {
                    // This branch handles a real cell. The else branch uses a different table, in
                    // which formats 0, 2, 8 and 9 pad to other lengths.
                    if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
                    {
                        // An emptied cell gets a placeholder of zeros whose length follows the
                        // format; a format not listed leaves the cell as an empty string.
                        if (gridSecondaryEventCodes[e.ColumnIndex, e.RowIndex].Value == null)
                        {
                            // Example: with format 14 a cleared cell becomes "000", with format 7
                            // it becomes "00", and with format 4 it becomes "0".
                            switch (iRowIndex)//(0:SLC, 1:4x4, 2:4x2 3:3x1 4:2x1expanded 5:2x1 6:ID3 7:DCI 8:ID3 9,10,11,12:ID3ex 13:CONTACT ID 14:N 15:Radionics 16:Radionics1)
                            {

                                case 0:
                                case 2:
                                case 4:
                                case 6:
                                case 8:
                                    strActive = "0";
                                    break;

                                case 1:
                                case 3:
                                case 5:
                                case 7:
                                case 9:
                                case 10:
                                case 11:
                                case 12:
                                case 13:
                                    strActive = "00";
                                    break;

                                case 14:
                                    strActive = "000";
                                    break;
                                case 15:
                                case 16:
                                    strActive = "00";
                                    break;

                            }
                            // Written back even when strActive is empty, which is the case for any
                            // format the switch does not list.
                            gridSecondaryEventCodes[e.ColumnIndex, e.RowIndex].Value = strActive;
                        }
                        else
                        {
                            // A non-empty cell is only lengthened, never trimmed, and
                            // one-character formats are left as typed.
                            strActive = gridSecondaryEventCodes[e.ColumnIndex, e.RowIndex].Value.ToString();
                            switch (iRowIndex)//4x4, 4x2 ,3x1 ,2x1e ,2x1ne
                            {
                                // no need to validate one char formats.

                                case 1:
                                case 3:
                                case 5:
                                case 7:
                                case 9:
                                case 10:
                                case 11:
                                case 12:
                                case 13:
                                    // PadRight(2) only acts on lengths 0 and 1, so "5" becomes
                                    // "50" while "12" and any longer entry stay as they are.
                                    if (strActive.Length < 3)
                                    {
                                        strActive = strActive.PadRight(2, '0');
                                    }
                                    break;

                                case 14:
                                    // Contact ID codes are padded to three characters: "6" becomes
                                    // "600" and "60" becomes "600".
                                    if (strActive.Length < 3)
                                    {
                                        strActive = strActive.PadRight(3, '0');
                                    }
                                    break;
                                // Formats 15 and 16 are padded to two characters, so "5" becomes
                                // "50".
                                case 15:
                                case 16:
                                    if (strActive.Length < 2)
                                    {
                                        strActive = strActive.PadRight(2, '0');
                                    }
                                    break;

                            }
                            // Written back even when unchanged, for example a "12" under format 1.
                            gridSecondaryEventCodes[e.ColumnIndex, e.RowIndex].Value = strActive;
                        }
                    }
                    else
                    {
                        #region Pad Active grid values
                        // pad the grid column
                        if (gridSecondaryEventCodes[e.ColumnIndex, e.RowIndex].Value == null)
                        {
                            // In this table formats 4 and 6 get "0"; formats 3, 5, 7, 10 through
                            // 13 and 0, 1, 15 and 16 get "00"; and formats 2, 8, 9 and 14 get
                            // "000".
                            switch (iRowIndex)//4x4, 4x2 ,3x1 ,2x1e ,2x1ne
                            {
                                // If gridvalue is empty 

                                case 4:
                                case 6:
                                    strActive = "0";
                                    break;

                                case 3:
                                case 5:
                                case 7:
                                case 10:
                                case 11:
                                case 12:
                                case 13:
                                    strActive = "00";
                                    break;
                                case 2:
                                case 8:
                                case 9:
                                case 14:
                                    strActive = "000";
                                    break;
                                case 0:
                                case 1:
                                case 15:
                                case 16:
                                    strActive = "00";
                                    break;
                            }
                            gridSecondaryEventCodes[e.ColumnIndex, e.RowIndex].Value = strActive;
                        }
                        else
                        {
                            // Same lengthen-only rule as above; formats 4, 6 and any unlisted
                            // number keep the text as typed.
                            strActive = gridSecondaryEventCodes[e.ColumnIndex, e.RowIndex].Value.ToString();
                            switch (iRowIndex)//4x4, 4x2 ,3x1 ,2x1e ,2x1ne
                            {
                                // the grid value is not empty 
                                case 3:
                                case 5:
                                case 7:
                                case 10:
                                case 11:
                                case 12:
                                case 13:
                                    // Example: under format 10, "A" becomes "A0".
                                    if (strActive.Length < 3)
                                    {
                                        strActive = strActive.PadRight(2, '0');
                                    }
                                    break;
                                case 2:
                                case 8:
                                case 9:
                                case 14:
                                    // Example: under format 2, "4" becomes "400" and "45" becomes
                                    // "450".
                                    if (strActive.Length < 3)
                                    {
                                        strActive = strActive.PadRight(3, '0');
                                    }
                                    break;
                                case 0:
                                case 1:
                                case 15:
                                case 16:
                                    if (strActive.Length < 2)
                                    {
                                        strActive = strActive.PadRight(2, '0');
                                    }
                                    break;
                            }
                            gridSecondaryEventCodes[e.ColumnIndex, e.RowIndex].Value = strActive;
                            #endregion
                        }
                    }
                }
                // Set after any edit once a panel is loaded, even on Facp9900, FacpES200 and
                // FacpES50, where the value is not padded.
                SystemInformation.boolDataChange = true;
            }
        }

        #region [Configure communicator]

        /// <summary>
        /// With node mode on, the user is told, both boxes are unchecked and the communicator box
        /// is locked. With it off, the box is only unlocked and its checked state is left as it is.
        /// Any exception is swallowed.
        /// </summary>
        public void LiteConnectUpdate(bool bIsLiteConnectNodeModeEnabled)
        {
            try
            {
                if (bIsLiteConnectNodeModeEnabled == true)
                {
                    MessageBox.Show("Since LiteConnect-NodeMode is enabled, the Communicator configuration will be disabled.", "FS-TOOLS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Setting Checked to a new value raises CheckedChanged, so these assignments
                    // run the two handlers below, which disable the dependent controls and store
                    // "False" into the panel features.
                    chkReportingEnabled.Checked = false;
                    chkCommunicatorEnabled.Checked = false;
                    // Disabling comes after unchecking, so the communicator handler has already
                    // run its disable path by the time the box is locked.
                    chkCommunicatorEnabled.Enabled = false;
                }
                else
                {
                    chkCommunicatorEnabled.Enabled = true;
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Reporting controls are enabled only while the communicator is also checked, but the
        /// panel's reporting feature is written on every change, whether or not the communicator is
        /// checked.
        /// </summary>
        private void chkReportingEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (chkReportingEnabled.Checked)
            {
                // Both arms of the Facp9050 test, and the assignment after it, end with backup
                // reporting enabled whatever the panel type.
                if (chkCommunicatorEnabled.Checked == true)
                {
                    txtTroubleCallLimit.Enabled = true;
                    if (!(SystemInformation.objFacp is Facp9050))
                    {
                    }
                    else
                    {
                        cmbBackupReporting.Enabled = true;
                    }
                    cmbBackupReporting.Enabled = true;

                    cmbReportingStyle.Enabled = true;
                }
                // Stores "True" into the central-station reporting feature by matching the entry's
                // description.
                csReportingToFacp("True");
            }
            else
            {
                // Unchecking always disables the three reporting controls and stores "False".
                txtTroubleCallLimit.Enabled = false;
                cmbBackupReporting.Enabled = false;
                cmbReportingStyle.Enabled = false;
                csReportingToFacp("False");
            }
        }

        /// <summary>
        /// Enables or disables every communicator control with the box and stores "True" or "False"
        /// into the panel's communicator feature. This handler reads SystemInformation.objFacp
        /// directly, so a panel must be loaded before the box changes.
        /// </summary>
        private void chkCommunicatorEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // Stays "False" unless the box is checked; the loop at the end matches this text
            // against the feature's entry descriptions.
            string strSelectedText = "False";

            if (chkCommunicatorEnabled.Checked == true)
            {
                strSelectedText = "True";

                chkReportingEnabled.Enabled = true;
                txtTroubleCallLimit.Enabled = true;
                cmbBackupReporting.Enabled = true;

                cmbReportingStyle.Enabled = true;
                txtPanelId.Enabled = true;
                txtNoOfRings.Enabled = true;
                txtServiceTerminal1.Enabled = true;
                txtServiceTerminal2.Enabled = true;
                rbPL1Disabled.Enabled = true;
                rbPL1Enabled.Enabled = true;
                rbPL2_Disabled.Enabled = true;
                rbPL2_Enabled.Enabled = true;
                cmbTestTimeInterval.Enabled = true;
                cmbSupervision.Enabled = true;
                
                cmbDialingGain_1.Enabled = true;
                cmbReportingGain_1.Enabled = true;
                txtAceessPointName.Enabled = true;
                // The address fields are editable only when the stored DHCP description is exactly
                // "False". Any other text, including null, keeps them disabled.
                if (SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.dhcp_enabled.strFeatureValueDesc == "False")
                {
                    txtIP.Enabled = true;
                    txtSubnet.Enabled = true;
                    ipGateway.Enabled = true;
                    ipDNS.Enabled = true;
                }
                else
                {
                    txtIP.Enabled = false;
                    txtSubnet.Enabled = false;
                    ipDNS.Enabled = false;
                    ipGateway.Enabled = false;
                }
                dtStartTime.Enabled = true;
                chkDHCP.Enabled = true;

                if (this.rbPL1Enabled.Checked)
                {
                                        rbSupervisionDisabled_1.Enabled = true;
                    rbSupervisionEnabled_1.Enabled = true;

                }
                else
                {
                                        rbSupervisionDisabled_1.Enabled = false;
                    rbSupervisionEnabled_1.Enabled = false;

                }

                if (this.rbPL2_Enabled.Checked)
                {
                    radPhoneLineDisabled.Enabled = true;
                    radPhoneLineEnabled.Enabled = true;
                    
                }
                else
                {
                    radPhoneLineDisabled.Enabled = false;
                    radPhoneLineEnabled.Enabled = false;
                }

                // Dialing-type radios are only switched on here; when a line is not enabled they
                // keep whatever Enabled state they already had.
                if (this.rbPL1Enabled.Checked)
                {
                    rbRotary62_1.Enabled = true;
                    rbRotary67_1.Enabled = true;
                    rbTouchTone1.Enabled = true;
                }

                if (this.rbPL2_Enabled.Checked)
                {
                    rbRotary62_2.Enabled = true;
                    rbRotary67_2.Enabled = true;
                    rbTouchTone_2.Enabled = true;
                }

                if (chkReportingEnabled.Checked == true)
                {
                    txtTroubleCallLimit.Enabled = true;
                    cmbReportingStyle.Enabled = true;
                    cmbBackupReporting.Enabled = true;
                }

                // iChecked mirrors the box: 1 here, and 0 in the disable path.
                iChecked = 1;
            }
            else
            {
                chkReportingEnabled.Enabled = false;
                txtTroubleCallLimit.Enabled = false;
                cmbBackupReporting.Enabled = false;

                cmbReportingStyle.Enabled = false;

                txtPanelId.Enabled = false;
                txtNoOfRings.Enabled = false;
                txtServiceTerminal1.Enabled = false;
                txtServiceTerminal2.Enabled = false;

                rbRotary62_1.Enabled = false;
                rbRotary67_1.Enabled = false;
                rbTouchTone1.Enabled = false;
                rbRotary62_2.Enabled = false;
                rbRotary67_2.Enabled = false;
                rbTouchTone_2.Enabled = false;
                rbPL1Disabled.Enabled = false;
                rbPL1Enabled.Enabled = false;
                rbPL2_Disabled.Enabled = false;
                rbPL2_Enabled.Enabled = false;
                cmbTestTimeInterval.Enabled = false;
                cmbSupervision.Enabled = false;
                cmbDialingGain_1.Enabled = false;
                cmbDialingGain2.Enabled = false;
                cmbReportingGain_1.Enabled = false;
                cmbReportingGain_2.Enabled = false;
                txtAceessPointName.Enabled = false;
                txtIP.Enabled = false;
                txtSubnet.Enabled = false;
                dtStartTime.Enabled = false;
                ipDNS.Enabled = false;
                ipGateway.Enabled = false;
                chkDHCP.Enabled = false;
                rbSupervisionDisabled_1.Enabled = false;
                rbSupervisionEnabled_1.Enabled = false;
                radPhoneLineDisabled.Enabled = false;
                radPhoneLineEnabled.Enabled = false;

                if (chkReportingEnabled.Checked == true)
                {
                    txtTroubleCallLimit.Enabled = false;
                    cmbBackupReporting.Enabled = false;

                    cmbReportingStyle.Enabled = false;
                }

                chkReportingEnabled.Enabled = false;
                // Reporting is disabled as well, but its Checked state is kept, so re-checking the
                // communicator restores the reporting controls from it.
                iChecked = 0;
            }

            // A linear search over the feature's entries by description. Each match copies that
            // entry's description and value into the feature and sets the change flag, so with
            // duplicate descriptions the last one wins. With no match the panel is left unchanged
            // and the flag is not set.
            for (int i = 0; i < SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.communicator.udtDefault.Length; i++)
            {
                if (strSelectedText == (SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.communicator.udtDefault[i].strDesc))
                {
                    SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc = (SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.communicator.udtDefault[i].strDesc);

                    SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValue = (SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.communicator.udtDefault[i].strVal);

                    SystemInformation.boolDataChange = true;
                }
            }
        }

        /// <summary>
        /// Stores the given "True"/"False" text into the central-station reporting feature by
        /// finding the entry with that description. Every match overwrites the feature and sets the
        /// change flag; no match changes nothing. There is no null check on
        /// SystemInformation.objFacp.
        /// </summary>
        private void csReportingToFacp(string strSelectedText)
        {
            for (int i = 0; i < SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.centralStationReporting.udtDefault.Length; i++)
            {

                // The comparison is case-sensitive, so "true" would match no entry.
                if (strSelectedText == (SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.centralStationReporting.udtDefault[i].strDesc))
                {
                    SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValueDesc = (SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.centralStationReporting.udtDefault[i].strDesc);

                    SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValue = (SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.centralStationReporting.udtDefault[i].strVal);

                    SystemInformation.boolDataChange = true;
                }
            }
        }

        #endregion

        #region [Panel ID validation]
        /// <summary>
        /// Returns true when every character is a digit, an uppercase A to F, a backspace (char
        /// code 8) or '-'. An empty string has no characters to reject, so it returns true.
        /// Example: "1A-F" passes, while "a" and "G" fail, which is why the key handler uppercases
        /// first.
        /// </summary>
        private bool ValidateInput(string strValue)
        {
            char[] aInputChar = strValue.ToCharArray();
            for (int i = 0; i < aInputChar.Length; i++)
            {
                // Lowercase letters are not accepted here; txtPanelId_KeyPress converts them
                // before calling this method.
                if ((aInputChar[i] != '0')
                    && (aInputChar[i] != '1')
                    && (aInputChar[i] != '5')
                    && (aInputChar[i] != '4')
                    && (aInputChar[i] != '3')
                    && (aInputChar[i] != '2')
                                        && (aInputChar[i] != 'F')
                                        && (aInputChar[i] != 'E')
                                        && (aInputChar[i] != 'D')
                                        && (aInputChar[i] != 'C')
                                        && (aInputChar[i] != 'B')
                                        && (aInputChar[i] != 'A')
                    && (aInputChar[i] != '6')
                    && (aInputChar[i] != '7')
                    && (aInputChar[i] != '8')
                    && (aInputChar[i] != '9')
                    && (aInputChar[i] != 8)
                    && (aInputChar[i] != '-'))
                {
                    return false;
                }
            }
            // Reached only when no character was rejected.
            return true;
        }

        /// <summary>
        /// Filters panel ID typing to hex digits and backspace, uppercasing letters as they are
        /// typed. A key is dropped by setting e.Handled; everything else reaches the text box.
        /// </summary>
        private void txtPanelId_KeyPress(object sender, KeyPressEventArgs e)
        {
            // While SystemInformation.bFirstTimeLoading is true, every key reaches the text box
            // unfiltered.
            if (SystemInformation.bFirstTimeLoading == false)
            {
                int iKeyValue = e.KeyChar;
                // Codes 97 to 122 are 'a' to 'z'; subtracting 32 gives the uppercase letter, so
                // 'b' (98) becomes 'B' (66). Because e.KeyChar is rewritten, the text box receives
                // the uppercase letter.
                if (iKeyValue >= 97 && iKeyValue <= 122)
                {
                    iKeyValue = iKeyValue - 32;
                    e.KeyChar = (char)iKeyValue;
                }
                char c1 = (e.KeyChar);
                string strValue = c1.ToString();

                // Only the single typed character is validated, not the text already in the box.
                bool bErrValid = ValidateInput(strValue);

                if (bErrValid == true)
                {
                    // A second filter after ValidateInput: '-' passes that method but is neither a
                    // number, a control character nor uppercase, so it is dropped here. Backspace
                    // passes as a control character, and digits and A to F pass.
                    if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsUpper(e.KeyChar))
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    // Any other character, such as 'G' or a symbol, is swallowed.
                    e.Handled = true;
                }
            }
        }
        #endregion [Panel ID validation]
    }
}
