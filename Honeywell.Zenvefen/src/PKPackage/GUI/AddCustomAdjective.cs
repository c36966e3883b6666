/*
 * Lets the user manage custom adjectives through a Manager, using a left list of unselected custom
 * adjectives, a right list of selected ones, buttons to move an item between them, a button to
 * delete an unselected item, and a text box to add a new one. Each change goes to Manager first.
 * On success, the affected lists are cleared and re-queried into udtSelected/udtUnselected and
 * then copied into the list boxes, so the UI follows Manager's data rather than being edited in
 * place. udtSelected is static, so its contents are shared by every instance and by any other code
 * that reads it. The constructor shrinks controls and fonts on screens smaller than 1024x768,
 * using a DPI flag that checkDpi must set first.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.Panel;
using PanelApplicationConventional;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class AddCustomAdjective : Form
    {
        /// <summary>
        /// Unselected custom adjectives as returned by Manager by ref; refilled after each
        /// successful change and then copied into lstAll.
        /// </summary>
        ArrayList udtUnselected = new ArrayList();
        Manager udtManager = new Manager();
        private bool boolDpiCheck;
        /// <summary>
        /// Selected adjectives, static so the contents outlive a single form; Load and each
        /// successful move clear it before Manager refills it by ref.
        /// </summary>
        public static ArrayList udtSelected = new ArrayList();
        public AddCustomAdjective()
        {            
            InitializeComponent();
            // Must run before the scaling below, because its flag decides which base font size is
            // used.
            checkDpi();
            // Ratios against a 1024x768 baseline; e.g. 800x600 gives 0.78125 for both, and scaling
            // happens only when both width and height are below the baseline.
            float fltX = Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024.0F;
            float fltY = Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768.0F; 
            if (fltX < 1 && fltY < 1)
            {
                // Any exception while scaling is ignored, leaving the form with whatever scaling
                // was applied before the failure.
                try
                {
                    SizeF sz;
                    Font fnt;
                    if (boolDpiCheck)
                    {
                        sz = new System.Drawing.SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024.0F, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768.0F);
                        // At 120 DPI the base font is 7.25 instead of 8.25; at 800 pixels wide
                        // this gives about 5.66 points instead of about 6.45.
                        fnt = new Font("Tahoma", 7.25F * (System.Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024.0F));
                    }
                    else
                    {
                        sz = new System.Drawing.SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024.0F, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768.0F);
                        fnt = new Font("Tahoma", 8.25F * (System.Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024.0F));
                    }
                    // Only top-level controls are visited; Control.Scale also scales their
                    // children, and every control receives the same Font object, which children
                    // inherit unless they set their own, as the list boxes do.
                    foreach (Control ctrl in this.Controls)
                    {
                        ctrl.Scale(sz);
                        ctrl.Font = fnt;
                    }
                }
                catch (Exception)
                {
                }
            }

        }

        private void checkDpi()
        {
            Graphics ghDpi = this.CreateGraphics();
            float fltDpiX = ghDpi.DpiX;
            float fltDpiY = ghDpi.DpiY;
            // Only a vertical DPI of exactly 120 sets the flag; any other value leaves it false.
            if (fltDpiY == 120)
            {
                boolDpiCheck = true;
            }

        }

        private void btnAddCustomNoun_Click(object sender, EventArgs e)
        {
            
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            Close();
            this.Enabled = true;
        }

        private void AddCustomAdjective_Load(object sender, EventArgs e)
        {
            // Save stays disabled until TextChanged sees non-blank text.
            btnSaveCustomNoun.Enabled = false;
            try
            {
                udtSelected.Clear();
                udtUnselected.Clear();

                // Both queries fill their lists by ref and return a status; a status other than
                // Success or Failure leaves the matching list box as it is.
                int intSelectionstatus = udtManager.getSelectedCustomData("adjective", ref udtSelected);
                int intAllstatus = udtManager.getUnselectedCustomData("adjective", ref udtUnselected);
                
                switch (intSelectionstatus)
                {
                    case Constants.Success:
                        foreach (string item in udtSelected)
                        {
                            lstSelected.Items.Add(item);
                        }
                        break;
                    case Constants.Failure:
                        lstSelected.Items.Clear();                        
                        break;
                }                

                switch (intAllstatus)
                {
                    case Constants.Success:
                        foreach (string item in udtUnselected)
                        {
                            lstAll.Items.Add(item);
                        }
                        break;
                    case Constants.Failure:
                        lstAll.Items.Clear();
                        break;
                }
                
                // Brings the In, Out and Delete buttons in line with the lists just filled.
                EnableDisableInOutButton();
            }
            catch (Exception)
            { 
            }

        }//AddCustomAdjective_Load


        //Validate custom adjective text box
        private void textBox1_Leave(object sender, EventArgs e)
        {
            // The reserved word is refused only as an exact, case-sensitive match after trimming;
            // the text is kept and the user is only informed.
            if (this.textBox1.Text.Trim() == "CUSTOMADJECTIVE")
            {
                MessageBox.Show(strMessage, "CUSTOM ADJECTIVE", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Checks the whole string on Leave, so text that never passed through KeyPress is
            // still caught; invalid text is wiped.
            int intStatus = inputCheck(this.textBox1.Text.Trim());
            if (intStatus == -1)
            {
                MessageBox.Show("Invalid input found. Please enter valid value.", "CUSTOM ADJECTIVE", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.textBox1.Text = "";
            }
        }//textBox1_Leave


        //Validate input
        private int inputCheck(string strCheck)
        {
            try
            {
                // Each character must be a control character, a letter or a digit; a space or
                // punctuation returns -1, and an empty string returns Success.
                char[] cArr = strCheck.ToCharArray();
                for (int i = 0; i < cArr.Length; i++)
                {
                    if (!Char.IsControl(cArr[i]) && !Char.IsLetterOrDigit(cArr[i]))
                    {
                        return -1;
                    }
                }
                return Constants.Success;
            }
            catch (Exception)
            {
                return -1;
            }

        }//inputCheck


        // user can enter only alphanumeric character
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Drops typed characters that are neither control keys nor letters or digits, so
                // Backspace still works while spaces and symbols are ignored.
                if (!Char.IsControl(e.KeyChar) && !Char.IsLetterOrDigit(e.KeyChar))
                {
                    e.Handled = true;
                    return;
                }
            }
            catch (Exception)
            {
            }
        }//textBox1_KeyPress


        /// <summary>
        /// Out needs at least one item in the selected list; In and Delete both act on the custom
        /// list, so they depend on lstAll.
        /// </summary>
        private void EnableDisableInOutButton()
        { 
            //enable/disable 'Out' button
            if (lstSelected.Items.Count == 0)
            {
                btnOut.Enabled = false;
            }
            else
            {
                btnOut.Enabled = true;
            }
            //enable/disable 'In' & 'Delete' button
            if (lstAll.Items.Count == 0)
            {
                btnIn.Enabled = false;
                btnDel.Enabled = false;
            }
            else
            {
                btnIn.Enabled = true;
                btnDel.Enabled = true;
            }
        }//EnableDisableInOutButton


        private void btnIn_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstAll.SelectedItem == null)
                {
                    MessageBox.Show(strMessage1, "Custom Adjective", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                
                String sztStr = lstAll.SelectedItem.ToString();
                // Asks Manager to mark the item as selected; the list boxes change only after
                // Manager reports the outcome.
                int intStatus = udtManager.SetCustomDataSelectedFlg("adjective", sztStr, true);

                switch (intStatus)
                {
                    case Constants.Success:
                        // On success both lists are rebuilt from Manager instead of moving one
                        // item, so order and content follow its data.
                        udtSelected.Clear();
                        udtUnselected.Clear();
                        lstAll.Items.Clear();
                        lstSelected.Items.Clear();                        
                        
                        int intAllStatus= udtManager.getUnselectedCustomData("adjective", ref udtUnselected);
                        if (intAllStatus == Constants.Success)
                        {
                            foreach (string item in udtUnselected)
                            {
                                lstAll.Items.Add(item);
                            }
                        }
                        
                        int intSelectionstatus = udtManager.getSelectedCustomData("adjective", ref udtSelected);
                        if (intSelectionstatus == Constants.Success)
                        {
                            foreach (string item in udtSelected)
                            {
                                lstSelected.Items.Add(item);
                            }
                        }
                        EnableDisableInOutButton();
                        break;
                    // Manager returns this when the selected list cannot take more; the message
                    // text gives ten as the limit.
                    case Constants.NoMoreSelection:
                        MessageBox.Show(strMessage2, "Custom Adjective", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case Constants.Failure:
                        // On failure only the custom list is emptied; the selected list and button
                        // states are left as they were.
                        lstAll.Items.Clear();
                        break;
                }

            }
            catch (Exception)
            { 
            }

        }//btnIn_Click

        private void btnOut_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstSelected.SelectedItem == null)
                {
                    MessageBox.Show("Please select an adjective from the selected adjective list.", "Custom Adjective", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                String szStr = lstSelected.SelectedItem.ToString();
                // An adjective still used by any zone in the panel configuration cannot be
                // unselected; the match is exact string equality, and null entries are skipped.
                foreach (String zone in PanelConfigutaion.udtZoneAdjectives)
                {
                   if (zone != null)
                    {
                        if(zone == szStr)
                        {
                            MessageBox.Show("Selected adjective is already configured as adjective for zone configuration.\nFor unselecting it please remove adjective from panel configuration.", "Custom Adjective", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                 }
             
                // Passing false clears the selected flag, so on success the item reappears in the
                // custom list after the re-query.
                int intstatus = udtManager.SetCustomDataSelectedFlg("adjective", szStr, false);

                switch (intstatus)
                {
                    case Constants.Success:
                        udtSelected.Clear();
                        udtUnselected.Clear();
                        lstAll.Items.Clear();
                        lstSelected.Items.Clear();
                        
                        int intAllStatus = udtManager.getUnselectedCustomData("adjective", ref udtUnselected);
                        if (intAllStatus == Constants.Success)
                        {
                            foreach (string item in udtUnselected)
                            {
                                lstAll.Items.Add(item);
                            }
                        }

                        int intselStatus = udtManager.getSelectedCustomData("adjective", ref udtSelected);
                        if (intselStatus == Constants.Success)
                        {
                            foreach (string item in udtSelected)
                            {
                                lstSelected.Items.Add(item);
                            }
                        }
                        
                        EnableDisableInOutButton();
                        break;
                    case Constants.Failure:
                        MessageBox.Show("Error removing the adjective to the selected list.", "Custom Adjective", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;                
                }

            }
            catch (Exception)
            { 
            }
        }//btnOut_Click

        private void btnSaveCustomNoun_Click(object sender, EventArgs e)
        {
            try
            {
                // Builds a fixed 10-character value: shorter text is right-aligned with leading
                // spaces plus one trailing space, e.g. "RED" becomes six spaces, "RED", then one
                // space.
                string szCuststr = "";
                szCuststr = textBox1.Text;
                int len = szCuststr.Length;
                                
                if (textBox1.Text.Length < 10)
                {
                    szCuststr = "";
                    int x = textBox1.Text.Length;
                    // Adds 9 - x spaces; for x = 9 none are added, and the text plus the trailing
                    // space is still 10 characters.
                    for (int i = x; i < 9; i++)
                    {
                        szCuststr += " ";                    
                    }
                    szCuststr += textBox1.Text;
                    szCuststr += " ";
                }
                // MaxLength is 10, so a full-length entry is stored unpadded.
                if (len == 10)
                {
                    szCuststr = textBox1.Text;
                }
                
                // The padded string is what Manager stores and what the list box shows, so later
                // lookups such as the zone check compare against this form.
                int intStatus = udtManager.saveCustomData("adjective", szCuststr);

                switch (intStatus)
                { 
                    case Constants.Success:
                        // On success the new item is appended to the custom list directly, without
                        // a re-query.
                        lstAll.Items.Add(szCuststr);
                        textBox1.Text = "";
                        EnableDisableInOutButton();
                        break;
                    case Constants.Failure:
                        MessageBox.Show("Could not save Custom Adjective. \nVerify the access permissions of database.", "Custom Adjective", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case Constants.StdAdjAlreadyPresent:
                        // Duplicate messages show the trimmed input rather than the padded value.
                        MessageBox.Show(textBox1.Text.Trim() + " already present in standard adjective list. ", "Custom Adjective", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case Constants.CustAdjAlreadyPresent:
                        MessageBox.Show(textBox1.Text.Trim() + " already present in Custom Adjective list ", "Custom Adjective", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case Constants.UnKnown:
                        MessageBox.Show("Error while saving Custom Adjective");
                        break;

                
                }

            }
            catch (Exception)
            {
            }
        }//btnSaveCustomNoun_Click

        #region "Messages"
        public static string strMessage = "CUSTOMADJECTIVE is reserved word for FS-Tools application. Please enter some other custom adjective.";
        public static string strMessage1 = "Please select an adjective from the custom adjective list.";
        public static string strMessage2 = "Selected adjectives can be maximum of ten in number.";
        #endregion
        #region "Arrays of Strings"
        public static string[] strCustomAdjective = new string[10];
        #endregion
        public static string strSelectedAdjective;

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Save is enabled only while the box holds non-blank text.
            if (textBox1.Text.Trim().Length == 0)
            {
                btnSaveCustomNoun.Enabled = false;
                return;
            }
            else
            {
                btnSaveCustomNoun.Enabled = true; 
            }
        }

        private void btnClose_Click_1(object sender, EventArgs e)
        {
            this.Refresh();
            Close();
            
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (lstAll.SelectedItem == null)
            {
                MessageBox.Show("Please select adjective from the custom adjective list for deletion.", "Custom Adjectives", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string SelectedCustAdjective = lstAll.SelectedItem.ToString();
            if (SelectedCustAdjective != null)
            {
                int intStatus = udtManager.DeleteCustomData("adjective", SelectedCustAdjective);
                // Only Success is handled; any other status leaves both lists unchanged and shows
                // no message.
                switch (intStatus)
                {
                    case Constants.Success:
                        // Only the custom list is refreshed, because deletion applies to an
                        // unselected item and the selected list is not affected.
                        udtUnselected.Clear();
                        lstAll.Items.Clear();                        
                        
                        int intAllStatus = udtManager.getUnselectedCustomData("adjective", ref udtUnselected);
                        if (intAllStatus == Constants.Success)
                        {
                            foreach (string item in udtUnselected)
                            {
                                lstAll.Items.Add(item);
                            }                            
                        }
                        EnableDisableInOutButton();
                        // Selects the first remaining item so Delete or In can be pressed again
                        // without picking an item first.
                        if (lstAll.Items.Count > 0)
                        {
                            lstAll.SelectedIndex = 0;
                        }
                        break;                    
                }

            }//if
        }//btnDel_Click

    }
}
