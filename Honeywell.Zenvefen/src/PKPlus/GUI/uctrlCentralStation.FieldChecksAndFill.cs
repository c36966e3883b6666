/*
 * These are the event handlers and fill routines for a user control that edits central station
 * communicator settings. Most Leave handlers follow the same pattern. They normalize the box's
 * text, write it to both strFeatureValueDesc and strFeatureValue of the matching feature under
 * SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation, and set
 * SystemInformation.boolDataChange. KeyPress and TextChanged handlers only filter or warn and
 * store nothing. Every handler except the two dtStartTime ones does nothing while
 * SystemInformation.bFirstTimeLoading is true. FillControls disables the inputs, fills the combos,
 * values and event code grids in order, and updateFacpWithEventCodesSecondary copies the secondary
 * grid back into the panel object.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    #region USING DIRECTIVES
    using System;
    using System.Data.Odbc;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using Microsoft.Win32;
    using Honeywell.Zenvefen.PSTools.Globals;
    using Honeywell.Zenvefen.PKPlus.Panel;
    using Honeywell.Zenvefen.PKPackage.GUI;

    #endregion USING DIRECTIVES

    public partial class uctrlCentralStation : System.Windows.Forms.UserControl
    {
        #region Methods

        #region Validation

        /// <summary>
        /// Filters keystrokes in the rings box so that only digits and control keys reach it. A key
        /// is rejected if ValidateInput returns false. Otherwise it passes only if it is a number
        /// or a control character such as Backspace.
        /// </summary>
        private void txtNoOfRings_KeyPress(object sender, KeyPressEventArgs e)
        {
            // While SystemInformation.bFirstTimeLoading is true, every key is let through
            // unfiltered.
            if (!SystemInformation.bFirstTimeLoading)
            {
                bool closeFlag = ValidateInput(e.KeyChar.ToString());
                if (closeFlag)
                {
                    // Char.IsNumber also accepts non-ASCII numeric characters, so a later
                    // int.TryParse can still fail on them. That is why the Leave handler parses
                    // with TryParse.
                    if ((Char.IsNumber(e.KeyChar)) || (Char.IsControl(e.KeyChar)))
                    {
                    }
                    else
                    {
                        // Setting Handled to true drops the character before it reaches the text
                        // box.
                        e.Handled = true;
                    }
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        private void txtAPN_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Uses the same two-stage key filter as the rings box. No numeric range is checked here or
        /// in txtTroubleCallLimit_Leave.
        /// </summary>
        private void txtTroubleCallLimit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                bool closeFlag = ValidateInput(e.KeyChar.ToString());
                if (closeFlag)
                {
                    if ((Char.IsNumber(e.KeyChar)) || (Char.IsControl(e.KeyChar)))
                    {
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// This method checks the sender number of rings is less than or equal to 25
        /// </summary>
        /// <param name="sender">object initiated the event</param>
        /// <param name="e">event details</param>
        private void txtNoOfRings_TextChanged(object sender, EventArgs e)
        {
            // Warns while typing but never changes or stores the text. For example, typing "26"
            // selects the text and shows message 101, and the value is stored only by
            // txtNoOfRings_Leave.
            if (!SystemInformation.bFirstTimeLoading)
            {
                // An empty box is skipped so that clearing it gives no warning. The Leave handler
                // supplies the default.
                if (this.txtNoOfRings.Text != "")
                {
                    // Text that cannot be read as a number, such as pasted letters, counts as 0
                    // here, because the key filter does not cover paste.
                    int NoOfRingsCount;
                    int.TryParse(txtNoOfRings.Text, out NoOfRingsCount);
                    if (NoOfRingsCount > 25)
                    {
                        this.txtNoOfRings.SelectAll();
                        MessageBox.Show(CustomerDetail.arlMessages[101].ToString(), "No. Of Rings", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.txtNoOfRings.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Normalizes and stores the ring count when focus leaves the box. Values that fail to
        /// parse or exceed 25 show message 101, refocus the box and are not stored.
        /// </summary>
        private void txtNoOfRings_Leave(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                // An empty box takes a per-panel default: "03" when the panel object is a
                // Facp9050, otherwise "00".
                if (txtNoOfRings.Text == "")
                    if (SystemInformation.objFacp is Facp9050)
                        txtNoOfRings.Text = "03";
                    else
                        txtNoOfRings.Text = "00";
                int intRingsValue;
                // For example, "7" passes and is stored as "07", while "30" fails the check and
                // the previously stored value is kept.
                if (!int.TryParse(this.txtNoOfRings.Text, out intRingsValue) || intRingsValue > 25)
                {
                    this.txtNoOfRings.SelectAll();
                    MessageBox.Show(CustomerDetail.arlMessages[101].ToString(), "No. Of Rings", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtNoOfRings.Focus();
                }
                else
                {
                    // Single characters are zero-padded to two, so "5" becomes "05". Longer text
                    // is stored as typed.
                    if (Convert.ToInt32(this.txtNoOfRings.Text.Length) < 2)
                    {
                        this.txtNoOfRings.Text = this.txtNoOfRings.Text.Insert(0, "0");
                    }
                    // The description and the raw value are kept identical for this feature.
                    SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValueDesc = txtNoOfRings.Text;
                    SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue = txtNoOfRings.Text;
                    // Setting boolDataChange marks the configuration as modified.
                    SystemInformation.boolDataChange = true;
                }
            }
        }

        /// <summary>
        /// Stores service terminal 1 as a 20-character string padded on the right with 'F'. An
        /// empty box becomes twenty F's.
        /// </summary>
        private void txtServiceTerminal1_Leave(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                if (this.txtServiceTerminal1.Text == "")
                {
                    this.txtServiceTerminal1.Text = "FFFFFFFFFFFFFFFFFFFF";
                }
                int iLength = this.txtServiceTerminal1.Text.Length;
                string strText = this.txtServiceTerminal1.Text;
                if (iLength == 0)
                {
                    iLength++;
                }
                // Appends one 'F' per missing character. For example, "12345" (length 5) gets 15
                // F's to reach 20, and text already 20 or more characters long is left unchanged.
                for (; iLength < 20; iLength++)
                {
                    strText = strText + "F";
                }
                this.txtServiceTerminal1.Text = strText;
                SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValueDesc = txtServiceTerminal1.Text;
                SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue = txtServiceTerminal1.Text;
                SystemInformation.boolDataChange = true;
            }
        }

        /// <summary>
        /// Uses the same 20-character F padding as txtServiceTerminal1_Leave, applied to service
        /// terminal 2.
        /// </summary>
        private void txtServiceTerminal2_Leave(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                if (this.txtServiceTerminal2.Text == "")
                {
                    this.txtServiceTerminal2.Text = "FFFFFFFFFFFFFFFFFFFF";
                }
                int iLength = this.txtServiceTerminal2.Text.Length;
                string strText = this.txtServiceTerminal2.Text;
                if (iLength == 0)
                {
                    iLength++;
                }
                for (; iLength < 20; iLength++)
                {
                    strText = strText + "F";
                }
                this.txtServiceTerminal2.Text = strText;
                SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValueDesc = txtServiceTerminal2.Text;
                SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue = txtServiceTerminal2.Text;
                SystemInformation.boolDataChange = true;
            }
        }

        /// <summary>
        /// Stores the trouble call limit with a per-panel default and two-digit padding, with no
        /// range check.
        /// </summary>
        private void txtTroubleCallLimit_Leave(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                // An empty box becomes "10" on a Facp9050 and "00" on other panels.
                if (txtTroubleCallLimit.Text == "")
                {
                    if (SystemInformation.objFacp is Facp9050)
                        txtTroubleCallLimit.Text = "10";
                    else
                        txtTroubleCallLimit.Text = "00";
                }
                // Single characters are zero-padded, so "3" is stored as "03".
                if (Convert.ToInt32(this.txtTroubleCallLimit.Text.Length) < 2)                
                {
                    this.txtTroubleCallLimit.Text = this.txtTroubleCallLimit.Text.Insert(0, "0");
                }
                SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValueDesc = txtTroubleCallLimit.Text;
                SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue = txtTroubleCallLimit.Text;
                SystemInformation.boolDataChange = true;
            }
        }

        /// <summary>
        /// Stores the panel id, except on a Facp9050, where the handler returns and nothing is
        /// written.
        /// </summary>
        private void txtPanelId_Leave(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                if (SystemInformation.objFacp is Facp9050)
                    return;
                // A length other than 4 shows a message and hands focus back. Execution still
                // continues, so the text is stored whatever its length.
                if (txtPanelId.Text.Length != 4)
                {
                    MessageBox.Show("Panel Id should be exactly 4 digits", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    SystemInformation.giveFocusBack(txtPanelId);
                }
                SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc = txtPanelId.Text;
                SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValue = txtPanelId.Text;
                SystemInformation.boolDataChange = true;
            }
        }

        /// <summary>
        /// Stores the access point name. Text longer than 64 characters triggers a message and
        /// giveFocusBack, but it is still written below.
        /// </summary>
        private void txtAPN_Leave(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                if (txtAceessPointName.Text.Length > 64)
                {
                    MessageBox.Show("Access Point Name should not be more than 64 length", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    SystemInformation.giveFocusBack(txtAceessPointName);
                }
                SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.apn.strFeatureValueDesc = txtAceessPointName.Text;
                SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.apn.strFeatureValue = txtAceessPointName.Text;
                SystemInformation.boolDataChange = true;
            }
        }

        private void txtIP_Leave(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                // Text equal to "..." (only the separators) is skipped, which leaves the stored IP
                // address unchanged. Any other text is stored as shown.
                if ((txtIP.Text != "...") && (txtIP.Text != null))
                {
                    SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.ip_address.strFeatureValueDesc = txtIP.Text;
                    SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.ip_address.strFeatureValue = txtIP.Text;
                    SystemInformation.boolDataChange = true;
                }
            }
        }

        /// <summary>
        /// Despite its name, this handler reads the ipDNS control. It skips "..." in the same way
        /// as txtIP_Leave.
        /// </summary>
        private void txtIPDNS_Leave(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                if ((ipDNS.Text != "...") && (ipDNS.Text != null))
                {
                    SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.ip_DNS.strFeatureValueDesc = ipDNS.Text;
                    SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.ip_DNS.strFeatureValue = ipDNS.Text;
                    SystemInformation.boolDataChange = true;
                }
            }
        }

        /// <summary>
        /// Reads the ipGateway control and skips "..." as the other address handlers do.
        /// </summary>
        private void txtGateway_Leave(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                if ((ipGateway.Text != "...") && (ipGateway.Text != null))
                {
                    SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.gateway_address.strFeatureValueDesc = ipGateway.Text;
                    SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.gateway_address.strFeatureValue = ipGateway.Text;
                    SystemInformation.boolDataChange = true;
                }
            }
        }

        /// <summary>
        /// Stores the subnet mask and skips "..." like the other address handlers.
        /// </summary>
        private void txtSubnet_Leave(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                if ((txtSubnet.Text != "...") && (txtSubnet.Text != null))
                {
                    SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.subnet_mask.strFeatureValueDesc = txtSubnet.Text;
                    SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.subnet_mask.strFeatureValue = txtSubnet.Text;
                    SystemInformation.boolDataChange = true;
                }
            }
        }

        /// <summary>
        /// Builds the test time as an HHMM string from the picker. Unlike the other handlers, it
        /// runs even while bFirstTimeLoading is true.
        /// </summary>
        private void dtStartTime_Leave(object sender, EventArgs e)
        {
            string strTestTime = dtStartTime.Value.Hour.ToString();
            // Pads the hour to two digits, so hour 7 becomes "07".
            if (strTestTime.Length == 1)
            {
                strTestTime = strTestTime.Insert(0, "0");
            }
            strTestTime = strTestTime + dtStartTime.Value.Minute.ToString();
            // When the minute was a single digit, the string is three characters long, and a "0"
            // is inserted before it. For example, 7:05 gives "075", which becomes "0705", while
            // 13:30 gives "1330" directly.
            if (strTestTime.Length == 3)
            {
                strTestTime = strTestTime.Insert(2, "0");
            }

            // The raw value is set first because the description is copied from it on the next
            // line.
            SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.test_time.strFeatureValue = strTestTime;
            SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.test_time.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.test_time.strFeatureValue;
            SystemInformation.boolDataChange = true;
        }

        /// <summary>
        /// Shows message 211 in the shared context help box when the picker gains focus.
        /// </summary>
        private void dtStartTime_Enter(object sender, EventArgs e)
        {
            SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[211].ToString();
        }

        #endregion Validation

        /// <summary>
        /// Loads the control from a panel object. Every input is disabled, revision 5 or 6 adjusts
        /// the layout, FillCombos runs before FillValues, and both event code grids are sized and
        /// filled. It always returns 0.
        /// </summary>
        public int FillControls(ref FACP objFacp)
        {
            // Every editable input below is disabled, so the fill routines that follow only
            // populate them.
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
            cmbReportingGain_1.Enabled = false;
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

            // Revision IDs 5 and 6 show the secondary supervision group and relabel both
            // rbRotary62 buttons with strRadText1. Other revisions leave both unchanged.
            if (!(objFacp.intRevisionID == 5) && !(objFacp.intRevisionID == 6)) { }
            else
            {
                gbxSecondarySupervision.Visible = true;
                rbRotary62_2.Text = strRadText1;
            }

            if ((objFacp.intRevisionID == 5) || (objFacp.intRevisionID == 6))
            { rbRotary62_1.Text = strRadText1; }

            // Combos are filled before FillValues, so that values set later can refer to items
            // that already exist.
            FillCombos(ref objFacp);
            FillValues(ref objFacp);
        
            groupBox1.Visible = true;
            grpPhoneLine1.Visible = true;
            grpPhoneLine2.Visible = true;

            // Both combos must already hold at least two items, or setting SelectedIndex to 1
            // throws.
            comboBox1.SelectedIndex = 0;
            comboBox2.SelectedIndex = 1;

            // These calls, and the grid fills below, use the global SystemInformation.objFacp
            // rather than the objFacp parameter, while the grid row counts come from the
            // parameter.
            fillConfiguredEventcodes(SystemInformation.objFacp);
            fillConfiguredEventcodesSecondary(SystemInformation.objFacp);

            int intPrimaryEventCount = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length;
            // Rows.Add(count) appends that many empty rows to the grid's existing rows, giving one
            // row per primary event code before FillDataGrids writes into them.
            gridPrimaryEventCodes.Rows.Add(intPrimaryEventCount);

            int intSecondaryEventCount = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length;
            gridSecondaryEventCodes.Rows.Add(intSecondaryEventCount);

            FillDataGrids(ref SystemInformation.objFacp);
            FillDataGridsSecondary(ref SystemInformation.objFacp);

            // Only the primary grid has RefreshEdit called on it.
            gridPrimaryEventCodes.RefreshEdit();
            return 0;

        }

        /// <summary>
        /// Copies the secondary event code grid back into secondaryCentralStation.eventCodes, row
        /// by row, in the same order. How each row is stored depends on the secondary communication
        /// format. Afterwards it refreshes the configured secondary event codes and flags the data
        /// as changed.
        /// </summary>
        public void updateFacpWithEventCodesSecondary(ref FACP objFacp)
        {
            int intDataGridEventCount = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length;
            int intCounter = 0;
            string strActiveEventCode = "";
            // Padded and one-character cells are read with ToString(), so a null cell Value throws
            // there; a two-character code left empty (null) is stored empty.
            foreach (DataGridViewRow row in gridSecondaryEventCodes.Rows)
            {
                // intColumnIndex is the secondary station's format, as FillDataGridsSecondary reads it.
                int intColumnIndex = 0;
                // For Facp9900, FacpES200 and FacpES50 the format stays 0, which falls to the
                // default case below. For other panels, text that fails to parse also gives 0.
                if (!((objFacp is Facp9900) || (objFacp is FacpES200) || (objFacp is FacpES50)))
                    int.TryParse(objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue, out intColumnIndex);
                // Grid rows beyond the number of event codes are ignored, although intCounter
                // still advances for them.
                if (intCounter < intDataGridEventCount)
                {
                    bool blnPadValueCode;
                    // Format 14 always pads. Formats 2, 8 and 9 pad only when the global
                    // SystemInformation.objFacp is a Facp9900, FacpES200 or FacpES50. All other
                    // formats take the unpadded path.
                    switch (intColumnIndex)
                    {
                        case 14:
                            blnPadValueCode = true;
                            break;
                        case 2:
                        case 8:
                        case 9:
                            blnPadValueCode = (SystemInformation.objFacp is Facp9900) || (SystemInformation.objFacp is FacpES200)
                                || (SystemInformation.objFacp is FacpES50);
                            break;
                        default:
                            blnPadValueCode = false;
                            break;
                    }
                    if (blnPadValueCode)
                    {
                        // The padded path reads only the ValueSec column and prefixes "0", so "7"
                        // is stored as "07". The Restoral value is left unchanged.
                        strActiveEventCode = row.Cells["ValueSec"].Value.ToString();
                        objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intCounter].Active.strFeatureValue =
                            strActiveEventCode.Insert(0, "0");
                    }
                    else
                    {
                        // For formats that IsOneCharFormat accepts, a "0" is inserted after the
                        // first character, so "3" is stored as "30". An empty cell would throw,
                        // because Insert(1) needs at least one character.
                        if (IsOneCharFormat(intColumnIndex))
                        {
                            // Rows 146 to 151 swap the columns here as well. Active is taken from
                            // RestoralSec and Restoral from ActiveSec.
                            if ((intCounter >= 146 && intCounter <= 151))
                            {
                                objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intCounter].Active.strFeatureValue =
                                    (row.Cells["RestoralSec"].Value.ToString()).Insert(1, "0");
                                objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intCounter].Restoral.strFeatureValue =
                                    (row.Cells["ActiveSec"].Value.ToString()).Insert(1, "0");
                            }
                            else
                            {
                                objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intCounter].Active.strFeatureValue =
                                    (row.Cells["ActiveSec"].Value.ToString()).Insert(1, "0");
                                objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intCounter].Restoral.strFeatureValue =
                                    (row.Cells["RestoralSec"].Value.ToString()).Insert(1, "0");
                            }
                        }
                        else
                        {
                            // transposing value for cells 146 to 151
                            if((intCounter >= 146 && intCounter <= 151))
                            {
                                objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intCounter].Active.strFeatureValue =
                                Convert.ToString(row.Cells["RestoralSec"].Value);
                                objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intCounter].Restoral.strFeatureValue =
                                   Convert.ToString(row.Cells["ActiveSec"].Value);

                            }
                            else
                            {
                                objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intCounter].Active.strFeatureValue =
                                Convert.ToString(row.Cells["ActiveSec"].Value);
                                objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[intCounter].Restoral.strFeatureValue =
                                   Convert.ToString(row.Cells["RestoralSec"].Value);
                            }

                        }
                    }
                }
                // The counter advances for every row, so the grid row index matches the eventCodes
                // index.
                intCounter++;
            }
            // Refreshing the configured secondary codes after the copy lets that view reflect the
            // values just written.
            fillConfiguredEventcodesSecondary(objFacp);
            SystemInformation.boolDataChange = true;
        }

        /// <summary>
        /// This method will fills internal comboboxes with range returned in object. Object should to initialized first.
        /// </summary>
        /// <param name="objFacp">Object consist of values of range.</param>
        /// <returns>returns int if successful.</returns>
        private int FillCombos(ref FACP objFacp)
        {
            // Each combo is filled with the strDesc of every entry in its feature's udtDefault
            // array, in array order, and a null array leaves that combo untouched. The combos for
            // reporting style, supervision, dialing gain and reporting gain are cleared first.
            if (objFacp.systemConfigData.communicatorSettings.centralStation.reportingStyle.udtDefault != null)
            {
                cmbReportingStyle.Items.Clear();
                for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.centralStation.reportingStyle.udtDefault.Length; i++)
                {
                    cmbReportingStyle.Items.Add(objFacp.systemConfigData.communicatorSettings.centralStation.reportingStyle.udtDefault[i].strDesc);
                }
            }
            // The backup reporting combo is not cleared, so these items are added after whatever
            // it already holds.
            if (objFacp.systemConfigData.communicatorSettings.centralStation.csBackupReporting.udtDefault != null)
            {
                for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.centralStation.csBackupReporting.udtDefault.Length; i++)
                {
                    cmbBackupReporting.Items.Add(objFacp.systemConfigData.communicatorSettings.centralStation.csBackupReporting.udtDefault[i].strDesc);
                }
            }
            if (objFacp.systemConfigData.communicatorSettings.centralStation.ethernet_supervisory_setting.udtDefault != null)
            {
                cmbSupervision.Items.Clear();
                for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.centralStation.ethernet_supervisory_setting.udtDefault.Length; i++)
                {
                    cmbSupervision.Items.Add(objFacp.systemConfigData.communicatorSettings.centralStation.ethernet_supervisory_setting.udtDefault[i].strDesc);
                }
            }
            if (objFacp.systemConfigData.communicatorSettings.centralStation.dialing_gain.udtDefault != null)
            {
                cmbDialingGain_1.Items.Clear();
                for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.centralStation.dialing_gain.udtDefault.Length; i++)
                {
                    cmbDialingGain_1.Items.Add(objFacp.systemConfigData.communicatorSettings.centralStation.dialing_gain.udtDefault[i].strDesc);
                }
            }
            if (objFacp.systemConfigData.communicatorSettings.centralStation.reporting_gain.udtDefault != null)
            {
                cmbReportingGain_1.Items.Clear();
                for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.centralStation.reporting_gain.udtDefault.Length; i++)
                {
                    cmbReportingGain_1.Items.Add(objFacp.systemConfigData.communicatorSettings.centralStation.reporting_gain.udtDefault[i].strDesc);
                }
            }
            // The test time interval combo is also not cleared before its items are added.
            if (objFacp.systemConfigData.communicatorSettings.centralStation.test_time_interval.udtDefault != null)
            {
                for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.centralStation.test_time_interval.udtDefault.Length; i++)
                {
                    cmbTestTimeInterval.Items.Add(objFacp.systemConfigData.communicatorSettings.centralStation.test_time_interval.udtDefault[i].strDesc);
                }
            }
            // The method always returns 0, and FillControls ignores the value.
            return 0;
        }
        #endregion Methods

    }
}
