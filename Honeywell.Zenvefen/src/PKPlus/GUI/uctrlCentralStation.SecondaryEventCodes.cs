/*
 * Fills the secondary central station event code grid and keeps the communicator settings of a
 * panel configuration page. fillConfiguredEventcodesSecondary copies the panel's secondary event
 * codes into arrSavedEventCodesSecondary. FillDataGridsSecondary then reads that copy, the
 * communication format and the static lists of rows changed in the primary grid. From these it
 * decides which code columns are editable, how each code is cut or swapped for display, and which
 * codes are reset to zeros. Key handlers filter what can be typed into the grid and the fault time
 * boxes, while Validating and change handlers write edited values into SystemInformation.objFacp
 * and set SystemInformation.boolDataChange. Many handlers skip their work while
 * SystemInformation.bFirstTimeLoading is set, so filling the controls during load is not taken as
 * a user edit.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.GUI;
using PanelApplicationAddressable;


namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// User control for programming the central station event codes and the communicator fault times
    /// </summary>
    public partial class uctrlCentralStation : System.Windows.Forms.UserControl
    {
        //method to fill datagrids
        public int FillDataGridsSecondary(ref FACP objFacp)
        {
            {
                // The panel's secondary code count bounds which grid rows are filled; rows past it
                // keep whatever they held. arrSavedEventCodesSecondary is indexed up to this
                // count, so it must already have been filled for the same panel.
                int iNoOfEventCode = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length;
                int count = 0;
                // iPanelType also stays 0 when the format text does not parse, because
                // int.TryParse writes 0 to its out argument on failure.
                int iPanelType = 0;
                // The station's format; 9900, ES200 and ES50 keep reading their SIA codes as format 0.
                if (!((objFacp is Facp9900) || (objFacp is FacpES200) || (objFacp is FacpES50)))
                    int.TryParse(objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue, out iPanelType);
                // Formats 15 and 16 always lock the code columns. Formats 0 and 1 lock them only
                // when the global SystemInformation.objFacp, not the objFacp argument, is one of
                // the three listed types. Every other format leaves them editable. For example, a
                // Facp9900 panel gets iPanelType 0 and so read-only codes.
                bool bReadOnlyCodes;
                switch (iPanelType)
                {
                    case 15:
                    case 16:
                        bReadOnlyCodes = true;
                        break;
                    case 0:
                    case 1:
                        bReadOnlyCodes = (SystemInformation.objFacp is Facp9900) || (SystemInformation.objFacp is FacpES200) || (SystemInformation.objFacp is FacpES50);
                        break;
                    default:
                        bReadOnlyCodes = false;
                        break;
                }
                // ReadOnly is set both ways on every call, so a lock from a previous format does
                // not carry over after the format changes.
                if (bReadOnlyCodes)
                {
                    gridSecondaryEventCodes.Columns["ActiveSec"].ReadOnly = true;
                    gridSecondaryEventCodes.Columns["RestoralSec"].ReadOnly = true;
                }
                else
                {
                    gridSecondaryEventCodes.Columns["ActiveSec"].ReadOnly = false;
                    gridSecondaryEventCodes.Columns["RestoralSec"].ReadOnly = false;
                }
                string strValue = "";
                // Rows are paired with saved codes by position: the grid row reached when count is
                // n shows arrSavedEventCodesSecondary[n].
                foreach (DataGridViewRow row in gridSecondaryEventCodes.Rows)
                {
                    // An exception while filling a row is swallowed by the empty catch at the end,
                    // leaving that row partly filled and the loop moving on.
                    try
                    {
                        //Filling the description and event code columns
                        if (count < iNoOfEventCode)
                        {
                            // The description is written before any format branch runs, so it is
                            // shown even if the code part of the row later throws.
                            row.Cells["DescriptionSec"].Value = arrSavedEventCodesSecondary[count].EventDescription.strFeatureValueDesc;

                            // Format 14 always shows one combined code in ValueSec. Formats 2, 8
                            // and 9 do so only when the global panel is one of the three types.
                            // All other formats use the separate ActiveSec and RestoralSec cells.
                            bool bValueFormat;
                            switch (iPanelType)
                            {
                                case 14:
                                    bValueFormat = true;
                                    break;
                                case 2:
                                case 8:
                                case 9:
                                    bValueFormat = (SystemInformation.objFacp is Facp9900) || (SystemInformation.objFacp is FacpES200) || (SystemInformation.objFacp is FacpES50);
                                    break;
                                default:
                                    bValueFormat = false;
                                    break;
                            }

                            if (bValueFormat)
                            {
                                // A null or empty Active code leaves ValueSec as it was.
                                if ((arrSavedEventCodesSecondary[count].Active.strFeatureValue != null) && (arrSavedEventCodesSecondary[count].Active.strFeatureValue != ""))
                                {
                                    // Panels other than Facp9050 have their saved Active code
                                    // reset to "0000" in the working copy when the row appears in
                                    // any of the three primary-grid change lists. That code then
                                    // shows as "000".
                                    if (!(objFacp is Facp9050))
                                    {
                                        if (arrEventCode.Contains(count) || arrEventCodeActive.Contains(count) || arrEventCodeRestoral.Contains(count))
                                        {
                                            arrSavedEventCodesSecondary[count].Active.strFeatureValue = "0000";
                                            // Substring(1) drops the first character, so "0000"
                                            // shows as "000" and a saved "0A12" shows as "A12".
                                            strValue = arrSavedEventCodesSecondary[count].Active.strFeatureValue.Substring(1);
                                        }
                                        else
                                        {
                                            strValue = arrSavedEventCodesSecondary[count].Active.strFeatureValue.Substring(1);
                                        }
                                        row.Cells["ValueSec"].Value = strValue.ToUpper();
                                    }
                                    else
                                    {
                                        // Facp9050 panels skip the reset and the upper-casing and
                                        // show the stored code minus its first character.
                                        row.Cells["ValueSec"].Value = arrSavedEventCodesSecondary[count].Active.strFeatureValue.Substring(1);
                                    }
                                }
                            }
                            else
                            {
                                // In one-character formats a stored code of exactly two characters
                                // shows only its first character, so "3F" shows as "3". Codes of
                                // any other length show whole and upper-cased.
                                if (IsOneCharFormat(iPanelType))
                                {
                                    if ((arrSavedEventCodesSecondary[count].Active.strFeatureValue != null) && (arrSavedEventCodesSecondary[count].Active.strFeatureValue != ""))
                                    {
                                        try
                                        {
                                            // Only Active's length is tested, and Restoral is cut
                                            // by the same rule. An empty Restoral makes Remove(1)
                                            // throw, and the catch then shows both codes whole. A
                                            // null Restoral also fails inside the catch and leaves
                                            // the row to the outer catch.
                                            if (arrSavedEventCodesSecondary[count].Active.strFeatureValue.Length == 2)
                                            {
                                                row.Cells["ActiveSec"].Value = arrSavedEventCodesSecondary[count].Active.strFeatureValue.Remove(1).ToUpper();
                                                row.Cells["RestoralSec"].Value = arrSavedEventCodesSecondary[count].Restoral.strFeatureValue.Remove(1).ToUpper();
                                            }
                                            else
                                            {
                                                row.Cells["ActiveSec"].Value = arrSavedEventCodesSecondary[count].Active.strFeatureValue.ToUpper();
                                                row.Cells["RestoralSec"].Value = arrSavedEventCodesSecondary[count].Restoral.strFeatureValue.ToUpper();
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            row.Cells["ActiveSec"].Value = arrSavedEventCodesSecondary[count].Active.strFeatureValue.ToUpper();
                                            row.Cells["RestoralSec"].Value = arrSavedEventCodesSecondary[count].Restoral.strFeatureValue.ToUpper();
                                        }
                                    }
                                }
                                else if (IsTwoCharFormat(iPanelType))
                                {
                                    // Two-character formats show codes whole and upper-cased. If
                                    // the assignments throw, the catch retries them in plain,
                                    // unswapped order.
                                    if ((arrSavedEventCodesSecondary[count].Active.strFeatureValue != null) && (arrSavedEventCodesSecondary[count].Active.strFeatureValue != ""))
                                    {
                                        try
                                        {
                                            // Rows 146 through 151 show the codes swapped. For
                                            // example, row 148 shows its Restoral code in
                                            // ActiveSec and its Active code in RestoralSec, while
                                            // rows 145 and 152 show them unswapped.
                                            if (count <= 145 || count >= 152)
                                            {
                                                row.Cells["ActiveSec"].Value = arrSavedEventCodesSecondary[count].Active.strFeatureValue.ToUpper();
                                                row.Cells["RestoralSec"].Value = arrSavedEventCodesSecondary[count].Restoral.strFeatureValue.ToUpper();
                                            }
                                            else
                                            {
                                                row.Cells["ActiveSec"].Value = arrSavedEventCodesSecondary[count].Restoral.strFeatureValue.ToUpper();
                                                row.Cells["RestoralSec"].Value = arrSavedEventCodesSecondary[count].Active.strFeatureValue.ToUpper();
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            row.Cells["ActiveSec"].Value = arrSavedEventCodesSecondary[count].Active.strFeatureValue.ToUpper();
                                            row.Cells["RestoralSec"].Value = arrSavedEventCodesSecondary[count].Restoral.strFeatureValue.ToUpper();
                                        }
                                    }
                                }
                                else
                                {
                                    // In the remaining formats, rows changed in the primary grid
                                    // have their saved codes reset to "00" in the working copy.
                                    // Rows in arrEventCode get both codes reset; rows only in
                                    // arrEventCodeActive or only in arrEventCodeRestoral get just
                                    // that side. This branch has no empty check, so a null code
                                    // throws at ToUpper and the row falls to the outer catch.
                                    if (arrEventCode.Contains(count))
                                    {
                                        arrSavedEventCodesSecondary[count].Active.strFeatureValue = "00";
                                        arrSavedEventCodesSecondary[count].Restoral.strFeatureValue = "00";
                                    }
                                    else if (arrEventCodeActive.Contains(count))
                                    {
                                        arrSavedEventCodesSecondary[count].Active.strFeatureValue = "00";
                                    }
                                    else if (arrEventCodeRestoral.Contains(count))
                                    {
                                        arrSavedEventCodesSecondary[count].Restoral.strFeatureValue = "00";
                                    }

                                    // This uses the same 146 to 151 swap as the two-character
                                    // branch, applied after any reset to "00" above.
                                    if (count <= 145 || count >= 152)
                                    {
                                        row.Cells["ActiveSec"].Value = arrSavedEventCodesSecondary[count].Active.strFeatureValue.ToUpper();
                                        row.Cells["RestoralSec"].Value = arrSavedEventCodesSecondary[count].Restoral.strFeatureValue.ToUpper();
                                    }
                                    else
                                    {
                                        row.Cells["ActiveSec"].Value = arrSavedEventCodesSecondary[count].Restoral.strFeatureValue.ToUpper();
                                        row.Cells["RestoralSec"].Value = arrSavedEventCodesSecondary[count].Active.strFeatureValue.ToUpper();
                                    }
                                }
                            }

                            // With locked columns, each cell is judged on its own: "00" is shaded
                            // Khaki and anything else White. Selection colours match the back
                            // colour, so a selected cell keeps its shading.
                            if (bReadOnlyCodes)
                            {
                               
                                // A code cell left empty (null) is not "00" and is shown White.
                                if (Convert.ToString(row.Cells["ActiveSec"].Value) == "00")
                                {
                                    row.Cells["ActiveSec"].Style.BackColor = Color.Khaki;
                                    row.Cells["ActiveSec"].Style.SelectionBackColor = Color.Khaki;
                                    row.Cells["ActiveSec"].Style.SelectionForeColor = Color.Black;
                                    row.Cells["ActiveSec"].Style.ForeColor = Color.Black;
                                }
                                else
                                {
                                    row.Cells["ActiveSec"].Style.BackColor = Color.White;
                                    row.Cells["ActiveSec"].Style.SelectionBackColor = Color.White;
                                    row.Cells["ActiveSec"].Style.SelectionForeColor = Color.Black;
                                    row.Cells["ActiveSec"].Style.ForeColor = Color.Black;
                                }
                                if (Convert.ToString(row.Cells["RestoralSec"].Value) == "00")
                                {
                                    row.Cells["RestoralSec"].Style.BackColor = Color.Khaki;
                                    row.Cells["RestoralSec"].Style.SelectionBackColor = Color.Khaki;
                                    row.Cells["RestoralSec"].Style.SelectionForeColor = Color.Black;
                                    row.Cells["RestoralSec"].Style.ForeColor = Color.Black;
                                }
                                else
                                {
                                    row.Cells["RestoralSec"].Style.BackColor = Color.White;
                                    row.Cells["RestoralSec"].Style.SelectionBackColor = Color.White;
                                    row.Cells["RestoralSec"].Style.SelectionForeColor = Color.Black;
                                    row.Cells["RestoralSec"].Style.ForeColor = Color.Black;
                                }
                            }
                            else
                            {
                                // With editable columns and a two-cell format, only ActiveSec is
                                // set back to White. RestoralSec keeps whatever style an earlier
                                // fill gave it.
                                if (!bValueFormat)
                                {
                                    row.Cells["ActiveSec"].Style.BackColor = Color.White;
                                    row.Cells["ActiveSec"].Style.SelectionBackColor = Color.White;
                                    row.Cells["ActiveSec"].Style.SelectionForeColor = Color.Black;
                                    row.Cells["ActiveSec"].Style.ForeColor = Color.Black;
                                    row.Cells["ActiveSec"].Style.BackColor = Color.White;
                                    row.Cells["ActiveSec"].Style.SelectionBackColor = Color.White;
                                    row.Cells["ActiveSec"].Style.SelectionForeColor = Color.Black;
                                    row.Cells["ActiveSec"].Style.ForeColor = Color.Black;
                                }
                            }
                        }
                        count++;
                    }
                    catch (Exception) { }
                }
                // Returns 1 whenever the loop completes, including when rows failed and were
                // skipped by the catch.
                return 1;
            }
        } // End

        //method to fill event codes
        private void fillConfiguredEventcodesSecondary(FACP objFacp)
        {
            try
            {
                // A new array sized to the panel's secondary event codes replaces any earlier one.
                // Each entry is a new EventCodes filled field by field from the panel, and the
                // "00" and "0000" resets in FillDataGridsSecondary write to these entries.
                arrSavedEventCodesSecondary = new EventCodes[objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length];
                for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; i++)
                {
                    arrSavedEventCodesSecondary[i] = new EventCodes();
                    arrSavedEventCodesSecondary[i].EventDescription.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc;
                    arrSavedEventCodesSecondary[i].Active.strFeatureValue = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue;
                    arrSavedEventCodesSecondary[i].Restoral.strFeatureValue = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue;
                }
            }
            catch (Exception) { MessageBox.Show("fillConfiguredEventcodes"); }
        }

        //method to show the control of the string grids editing dnc
        private void gridSecondaryEventCodes_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // e.Control is the grid's current editing control. Only text box editors get the key
            // filter; other editor types are left alone.
            TextBox tb = e.Control as TextBox;

            //Add key press event 
            if (tb != null)
                tb.KeyPress += new KeyPressEventHandler(gridSecondaryEventCodes_KeyPress);
        }//End of function

        //Method for gridEventCodes_KeyPress
        private void gridSecondaryEventCodes_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            int iKeyChar;
            string sText;
            bool isValid;
            iKeyChar = e.KeyChar;
            // Lower-case ASCII letters become upper case by subtracting 32, so 'b' (98) becomes
            // 'B' (66). Keys outside 97 to 122 pass unchanged.
            if (iKeyChar >= 97 && iKeyChar <= 122)   //Capitalise the case.
            {
                int iLower2Upper = (iKeyChar) - 32;
                e.KeyChar = (char)iLower2Upper;
            }
            sText = e.KeyChar.ToString();   //Form the sTect for validation.
            // ValidateInput here is this control's own member. A key it rejects is dropped by
            // setting Handled.
            isValid = ValidateInput(sText); //Validate the key pressed is valid or not.
            if (isValid)   //Check whether apped is valid or not.
            {
                // Keys that pass validation are still dropped unless they are digits, control keys
                // such as Backspace, or upper case. Char.IsUpper and Char.IsNumber also accept
                // non-ASCII upper-case letters and other Unicode digits.
                if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar) && !Char.IsUpper(e.KeyChar)) // Allow numbers, upper alpha and control characters only
                {
                    e.Handled = true;
                }
            }
            else   //If not valid, reject the key.
            {
                e.Handled = true;
            }
            return;
        }

        void gridSecondaryEventCodes_Enter(object sender, EventArgs e)
        {
            // Shows entry 214 of CustomerDetail.arlMessages as context help each time the grid
            // gains focus, including during loading.
            SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[214].ToString();
        }

        //Method for toolStrip1_ItemClicked
        private void toolStrip1_ItemClicked(System.Object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
        }

        void cmbSupervision_Enter(object sender, EventArgs e)
        {
            // Skipped during loading, so focus moves made while the page fills do not replace the
            // help text.
            if (!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = "";
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[213].ToString();
            }
        }

        void txtipfault_TextChanged(object sender, EventArgs e)
        {

        }

        void txtipfault_Leave(object sender, EventArgs e)
        {
         
        }

        void txtipfault_Enter(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                // The same help text is shown by txtcelfault_Enter.
                SystemInformation.txtContextHelp.Text = ("Fault Time is the duration of the communication loss between the FACP and the cell/ethernet infrastructure (eg. cell tower).\nSelect the number of minutes allowed, 1-60, before a fault is shown on the panel.").ToString();
            }
        }

        void txtipfault_KeyPress(object sender, KeyPressEventArgs e)
        {
            // During loading, keys pass unfiltered. Afterwards a key must pass
            // SystemInformation.ValidateInput and be a digit or control key.
            if (!SystemInformation.bFirstTimeLoading)
            {
                string sText = null;
                sText = e.KeyChar.ToString();   //Form the sTect for validation.
                bool isValid = SystemInformation.ValidateInput(sText); //Validate the key pressed is valid or not.
                if (isValid)   //Check whether apped is valid or not.
                {
                    if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar)) // Allow numbers and control characters only
                    {
                        e.Handled = true;
                    }
                }
                else   //If not valid, reject the key.
                {
                    e.Handled = true;
                }
                return;
            }
        }

        private void txtcelfault_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtcelfault_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same filter as txtipfault_KeyPress, applied to the cellular fault box.
            if (!SystemInformation.bFirstTimeLoading)
            {
                string sText = null;
                sText = e.KeyChar.ToString();   //Form the sTect for validation.
                bool isValid = SystemInformation.ValidateInput(sText); //Validate the key pressed is valid or not.
                if (isValid)   //Check whether apped is valid or not.
                {
                    if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar)) // Allow numbers and control characters only
                    {
                        e.Handled = true;
                    }
                }
                else   //If not valid, reject the key.
                {
                    e.Handled = true;
                }
                return;
            }
        }

        private void txtcelfault_Leave(object sender, EventArgs e)
        {
            
        }

        private void txtcelfault_Enter(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = ("Fault Time is the duration of the communication loss between the FACP and the cell/ethernet infrastructure (eg. cell tower).\nSelect the number of minutes allowed, 1-60, before a fault is shown on the panel.").ToString();
            }
        }

        private void txtipfault_Validating(object sender, CancelEventArgs e)
        {
            // Runs when the IP fault box loses focus after loading. It writes the box text to
            // centralStation.ip_fault as both value and description.
            if (!SystemInformation.bFirstTimeLoading)
            {
                // An empty box becomes "0" and is stored without going through the 1 to 60 check
                // in the else branch.
                if(txtipfault.Text=="")
                {
                    txtipfault.Text = "0";
                }
                else
                {
                    bool isValid = SystemInformation.ValidateInput(txtipfault.Text);
                    if (isValid)
                    {
                        int iData = Int32.Parse(txtipfault.Text);
                        // Accepts 1 to 60 inclusive, so 60 passes while 0 or 61 shows the message
                        // and returns focus through giveFocusBack. e.Cancel stays false, so the
                        // out-of-range text is still stored below.
                        if (iData <= 0 || iData > 60)
                        {
                            MessageBox.Show(Honeywell.Zenvefen.PSTools.Globals.Constants.strIpFaultMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            SystemInformation.giveFocusBack(txtipfault);
                            e.Cancel = false;
                        }
                    }
                    else
                    {
                        // Text that ValidateInput rejects is cleared and focus returned. The
                        // return skips the store, so ip_fault keeps its previous value.
                        txtipfault.Text = "";
                        txtipfault.Focus();
                        return;
                    }
                }
                SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValueDesc = txtipfault.Text;
                SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValue = txtipfault.Text;
                SystemInformation.boolDataChange = true;
            }
        }

        private void txtcelfault_Validating(object sender, CancelEventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                // An empty cellular box becomes "1", which lies inside the 1 to 60 range.
                if (txtcelfault.Text == "")
                {
                    txtcelfault.Text = "1";
                }
                else
                {
                    bool isValid = SystemInformation.ValidateInput(txtcelfault.Text);
                    if (isValid)
                    {
                        int iData = Int32.Parse(txtcelfault.Text);
                        // The same 1 to 60 rule as the IP box: the message is shown and the text
                        // is still stored below.
                        if (iData <= 0 || iData > 60)
                        {
                            MessageBox.Show(Honeywell.Zenvefen.PSTools.Globals.Constants.strCellularFaultMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            SystemInformation.giveFocusBack(txtcelfault);
                            e.Cancel = false;
                        }
                    }
                    else
                    {
                        // Rejected text is cleared and focus returned. With no return here, the
                        // empty text is then stored below.
                        txtcelfault.Text = "";
                        txtcelfault.Focus();
                    }
                }
                // Writes the minutes to centralStation.cellular_fault as both value and
                // description, and marks the data as changed.
                SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValueDesc = txtcelfault.Text;
                SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValue = txtcelfault.Text;
                SystemInformation.boolDataChange = true;
            }

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only on an explicit Dispose call, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    
        #region Event code lists and central station handlers
        /// <summary>
        /// Rows of the primary grid whose codes were changed (both, active only, restoral only),
        /// rows given a Contact ID code, and the working copies the secondary grid reads.
        /// </summary>
        public static System.Collections.ArrayList arrEventCode = new System.Collections.ArrayList();
        /// <summary>
        /// These fields are static, so every instance of the control shares them.
        /// FillDataGridsSecondary tests row indexes against the first three with Contains, which
        /// uses Equals, so an entry matches only if it is a boxed int equal to the row index.
        /// </summary>
        public static System.Collections.ArrayList arrEventCodeActive = new System.Collections.ArrayList();
        public static System.Collections.ArrayList arrEventCodeRestoral = new System.Collections.ArrayList();
        public static System.Collections.ArrayList arrContactId = new System.Collections.ArrayList();
        public static System.Collections.ArrayList arrTempList = new System.Collections.ArrayList();
        public static System.Collections.ArrayList arrTempListActive = new System.Collections.ArrayList();
        public static System.Collections.ArrayList arrTempListRestoral = new System.Collections.ArrayList();
        public static int iChecked = 0;
        public static bool bIsUserEnabled = false;
        private bool bIsCommformatChnaged = false;

        /// <summary>
        /// Stores the udtDefault entry whose description is strDesc.
        /// </summary>
        private void setCentralStationFeature(ref FeatureMap udtFeature, string strDesc)
        {
            // A feature with no defaults table is left unchanged.
            if (udtFeature.udtDefault == null)
                return;
            // Linear search in which the first entry whose description equals strDesc exactly,
            // case included, wins. If udtDefault[2] matches, its strVal becomes the value and
            // strDesc the description. With no match, the feature keeps its old value and no
            // change is flagged.
            for (int i = 0; i < udtFeature.udtDefault.Length; i++)
            {
                if (udtFeature.udtDefault[i].strDesc == strDesc)
                {
                    udtFeature.strFeatureValue = udtFeature.udtDefault[i].strVal;
                    udtFeature.strFeatureValueDesc = strDesc;
                    // The change flag is raised only after loading, so filling the combos at load
                    // does not mark the page as edited.
                    if (!SystemInformation.bFirstTimeLoading)
                        SystemInformation.boolDataChange = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Stores an on/off setting as the page reads it back: description "True"/"False", value "1"/"0".
        /// </summary>
        private void setCentralStationFlag(ref FeatureMap udtFeature, bool bEnabled)
        {
            udtFeature.strFeatureValue = bEnabled ? "1" : "0";
            udtFeature.strFeatureValueDesc = bEnabled ? "True" : "False";
            // After loading, the flag is raised on every call, even when the stored value is
            // unchanged.
            if (!SystemInformation.bFirstTimeLoading)
                SystemInformation.boolDataChange = true;
        }

        private void showCentralStationHelp()
        {
            // If the help file is missing, a warning is shown and no help opens.
            if (!System.IO.File.Exists(CustomerDetail.strStaticHelpFile9200))
            {
                MessageBox.Show("Unable to find FS-Tools Help file, Please reinstall the application for launching the application.", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Opens the topic whose id is the integer value of HelpIds9200.HelpID.CentralStation,
            // passed as text.
            Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, ((int)HelpIds9200.HelpID.CentralStation).ToString());
        }

        private void uctrlCentralStation_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The control, group box and checkbox help requests all open this same topic.
            showCentralStationHelp();
        }

        private void grpCommunicator_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            showCentralStationHelp();
        }

        private void chkCommunicatorEnabled_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            showCentralStationHelp();
        }

        private void chkDHCP_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the DHCP flag. The four manual address fields are disabled while DHCP is on
            // and enabled when it is off.
            setCentralStationFlag(ref SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.dhcp_enabled, chkDHCP.Checked);
            txtIP.Enabled = !chkDHCP.Checked;
            ipDNS.Enabled = !chkDHCP.Checked;
            ipGateway.Enabled = !chkDHCP.Checked;
            txtSubnet.Enabled = !chkDHCP.Checked;
        }

        private void cmbDialingGain_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's displayed text, not its index, is matched against the feature's
            // defaults, so the text must equal a default description exactly or nothing is stored.
            setCentralStationFeature(ref SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.dialing_gain, cmbDialingGain_1.Text);
        }

        private void cmbReportingGain_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            setCentralStationFeature(ref SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.reporting_gain, cmbReportingGain_1.Text);
        }

        private void cmbSupervision_SelectedIndexChanged(object sender, EventArgs e)
        {
            setCentralStationFeature(ref SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.ethernet_supervisory_setting, cmbSupervision.Text);
        }

        private void cmbTestTimeInterval_SelectedIndexChanged(object sender, EventArgs e)
        {
            setCentralStationFeature(ref SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.test_time_interval, cmbTestTimeInterval.Text);
        }

        private void rbPL1Enabled_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for the button losing its check as well as the one gaining it.
            // Each of these handlers acts only for its own button becoming checked, so switching
            // the pair writes phoneline1_enabled once.
            if (rbPL1Enabled.Checked)
                setCentralStationFlag(ref SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.phoneline1_enabled, true);
        }

        private void rbPL1Disabled_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPL1Disabled.Checked)
                setCentralStationFlag(ref SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.phoneline1_enabled, false);
        }

        private void rbPL2_Enabled_CheckedChanged(object sender, EventArgs e)
        {
            // The same one-write-per-switch pattern, for phoneline2_enabled.
            if (rbPL2_Enabled.Checked)
                setCentralStationFlag(ref SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.phoneline2_enabled, true);
        }

        private void rbPL2_Disabled_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPL2_Disabled.Checked)
                setCentralStationFlag(ref SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.phoneline2_enabled, false);
        }

        private void rbSupervisionEnabled_1_CheckedChanged(object sender, EventArgs e)
        {
            // The same pattern, for supervise_phoneline1.
            if (rbSupervisionEnabled_1.Checked)
                setCentralStationFlag(ref SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.supervise_phoneline1, true);
        }

        private void rbSupervisionDisabled_1_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSupervisionDisabled_1.Checked)
                setCentralStationFlag(ref SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.supervise_phoneline1, false);
        }

        private void radPhoneLineDisabled_CheckedChanged(object sender, EventArgs e)
        {
            // This single handler writes on both transitions: checking it stores "0" and "False"
            // for supervise_phoneline2, and unchecking it stores "1" and "True".
            setCentralStationFlag(ref SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.supervise_phoneline2, !radPhoneLineDisabled.Checked);
        }

        private void txtPanelId_TextChanged_1(object sender, EventArgs e)
        {
            // Forwards to txtPanelId_TextChanged with the same sender and arguments.
            txtPanelId_TextChanged(sender, e);
        }

        private void txtTroubleCallLimit_TextChanged_1(object sender, EventArgs e)
        {
            // Forwards to txtTroubleCallLimit_TextChanged with the same sender and arguments.
            txtTroubleCallLimit_TextChanged(sender, e);
        }

        private void dtStartTime_ValueChanged(object sender, EventArgs e)
        {
            // After loading, every value change runs the Leave handler, so a picked time is
            // handled without the picker losing focus.
            if (!SystemInformation.bFirstTimeLoading)
                dtStartTime_Leave(sender, e);
        }

        // Designer-wired events that need no action on this page.
        private void chkCommunicatorEnabled_KeyPress(object sender, KeyPressEventArgs e) { }
        private void chkCommunicatorEnabled_TabIndexChanged(object sender, EventArgs e) { }
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e) { }
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e) { }
        private void comboBox2_SelectedValueChanged(object sender, EventArgs e) { }
        private void ipDNS_Load(object sender, EventArgs e) { }
        private void ipGateway_Load(object sender, EventArgs e) { }
        private void txtIP_Load(object sender, EventArgs e) { }
        private void txtSubnet_Load(object sender, EventArgs e) { }
        private void label1_Click(object sender, EventArgs e) { }
        private void uctrlCentralStation_GiveFeedback(object sender, GiveFeedbackEventArgs e) { }
        private void uctrlCentralStation_Leave(object sender, EventArgs e) { }
        #endregion
}
}
