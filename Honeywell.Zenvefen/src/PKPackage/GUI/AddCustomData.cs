/*
 * A form for managing custom nouns across two list boxes: lstAll shows the unselected nouns and
 * lstSelected the selected ones, both read from a Panel.Manager through ref ArrayLists. On load,
 * and after each successful move in either direction, both backing lists are cleared and fetched
 * again, and EnableDisableInOutButton then sets which buttons work. A new noun may contain only
 * letters and digits, up to ten of them; it is padded with spaces to exactly ten characters before
 * saving. Every manager call returns an int status, where 0 means success. Most handlers catch and
 * drop any exception.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class AddCustomData : Form
    {
        /// <summary>
        /// Set only by checkDpi, and only when the vertical DPI is exactly 120; the constructor
        /// then uses the smaller 7.25 base font instead of 8.25.
        /// </summary>
        bool boolDpiCheck;

        /// <summary>
        /// Static, so one list is shared by all instances and outlives the form; it is refilled on
        /// load and after each successful move, but not after a delete.
        /// </summary>
        internal static ArrayList udtSelected = new ArrayList();
        public static string strSelectedNoun; 
        public static string[] strCustomNouns = new string[10];

        /// <summary>
        /// Per-instance list of unselected nouns; getUnselectedCustomData fills it through ref, and
        /// lstAll is rebuilt from it.
        /// </summary>
        private ArrayList udtUnselected = new ArrayList();
        /// <summary>
        /// Each call takes the data kind "noun" and returns a status code; the handlers below act
        /// on 0 and on only a few other codes, and ignore the rest.
        /// </summary>
        Panel.Manager udtManager = new Panel.Manager();

        public static string strMessage = "CUSTOMNOUN is reserved word for FS-Tools application. Please enter valid custom noun.";
        public static string strMessage1 = "Please select a noun from the custom noun list.";
        /// <summary>
        /// Shown when SetCustomDataSelectedFlg returns 1 in btnIn_Click.
        /// </summary>
        public static string strMessage2 = "Selected nouns can be maximum of ten in number.";

        public AddCustomData()
        {
            InitializeComponent();
            // This must run before the scaling below, because it sets boolDpiCheck, which picks
            // the base font size.
            checkDpi();         
            // The scale is relative to a 1024x768 screen; for example, 800x600 gives scaleX =
            // scaleY = 0.78125.
            float scaleX = (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024f);
            float scaleY = (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768f);

            // Controls shrink only when the screen is smaller than 1024x768 in both width and
            // height; at 1280x720, scaleX is 1.25, so nothing is scaled.
            if (scaleX < 1 & scaleY < 1)
            {
                // If scaling throws, the empty catch leaves the designer layout as it was.
                try
                {   
                    SizeF scale;
                    Font scalefont;
                    // The font size is the base size times scaleX; at 800 pixels wide this gives
                    // 8.25 * 0.78125 = 6.4453125 points, or 7.25 * 0.78125 at 120 DPI.
                    if (boolDpiCheck)
                    {
                        scale = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024f, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768F);
                        scalefont = new Font("Tahoma", (7.25F) * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024));
                    }
                    else
                    {
                        scale = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024f, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768F);
                        scalefont = new Font("Tahoma", (8.25F) * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024));
                    }

                    // Only top-level controls are visited; Scale also resizes their children, but
                    // children with their own Font set, such as the two list boxes, keep 8.25
                    // points.
                    foreach (Control control in this.Controls)
                    {
                        control.Scale(scale);
                        control.Font = scalefont;
                    }
                }
                catch
                {
                    
                }
            }

        }

        /// <summary>
        /// Reads the vertical DPI from a Graphics object made from this form; any value other than
        /// exactly 120 leaves the flag false.
        /// </summary>
        private void checkDpi()
        {            
            Graphics g = this.CreateGraphics();
            var x = g.DpiX;
            float y = g.DpiY;

            if (y == 120.0)
            {
                boolDpiCheck = true;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Enabled = false;
            Close();
            Enabled = true;

        }

       

        private void btnAddCustomNoun_Click(object sender, EventArgs e)
        {
           
        }

       

        /// <summary>
        /// Save stays disabled until text is entered. For each list, status 0 fills the list box,
        /// status 2 clears it, and any other code leaves it as it is. An exception skips
        /// EnableDisableInOutButton, so the buttons keep their designer state.
        /// </summary>
        private void AddCustomData_Load(object sender, EventArgs e)
        {
            
            btnSaveCustomNoun.Enabled = false;
            try
            {

            // Both lists start empty before each fetch; udtSelected is static and may still hold
            // items from an earlier showing of the dialog.
            udtSelected.Clear();
            udtUnselected.Clear();
            
            int intSelected = udtManager.getSelectedCustomData("noun", ref udtSelected);
            int intUnselected = udtManager.getUnselectedCustomData("noun", ref udtUnselected);
            
                switch (intSelected)
                {
                    case 0:
                        foreach (string strValue in udtSelected)
                        {
                            lstSelected.Items.Add(strValue);
                        }
                        break;
                    case 2:
                        lstSelected.Items.Clear();
                        break;

                }
                switch (intUnselected)
                {
                    case 0:
                        foreach (string strValue in udtUnselected)
                        {
                            lstAll.Items.Add(strValue);
                        }
                        break;
                    case 2:
                        lstAll.Items.Clear();
                        break;
                }
                EnableDisableInOutButton();
            }
            catch(Exception ex )
            {
                return;
            }
        }

        private void AddCustomData_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }
        /// <summary>
        /// The reserved-word check matches exact case after trimming, so "customnoun" passes. When
        /// it matches, the message is shown but the text is kept. Pasted text bypasses KeyPress, so
        /// the character check is run again here, and a failing value is cleared.
        /// </summary>
        private void textBox1_Leave(object sender, EventArgs e)
        {
            if (textBox1.Text.Trim() == "CUSTOMNOUN")
            {
                MessageBox.Show(strMessage, "CUSTOM NOUN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            int regCheck;
            regCheck = inputCheck(textBox1.Text.Trim());
            if (regCheck == -1)
            {
                MessageBox.Show("Invalid value found. Please enter valid value.", "CUSTOM NOUN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox1.Text = "";
            }
        }

        /// <summary>
        /// Control characters such as backspace go through; anything that is not a letter or digit,
        /// including space, is swallowed by setting Handled.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            
            try
            {
            if (!char.IsControl(e.KeyChar) && !char.IsLetterOrDigit(e.KeyChar))
                e.Handled = true;
            }
            catch(Exception ex)
            {
                return;
            }

        }

        /// <summary>
        /// Returns 0 when every character is a control character, letter or digit, and -1 on the
        /// first other character or on an exception. An empty string returns 0.
        /// </summary>
        private int inputCheck(string strCheck)
        {
            int i;
            try
            {
            char[] charArray = strCheck.ToCharArray();
            for (i = 0; i < charArray.Length; i++)
            {
                if (!char.IsControl(charArray[i]) && !char.IsLetterOrDigit(charArray[i]))
                    return -1;
            }
            return 0;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        /// <summary>
        /// Pads the text on the right to exactly ten characters; for example, "ZONE1" becomes
        /// "ZONE1" followed by five spaces. MaxLength keeps typed text at ten or fewer characters,
        /// and anything longer returns silently without saving.
        /// </summary>
        private void btnSaveCustomNoun_Click(object sender, EventArgs e)
        {
            try
            {
                string strValTemp = "";
                strValTemp += textBox1.Text;

                if (textBox1.Text.Length < 10)
                {
                    int intlen = strValTemp.Length;
                    for (int i = intlen; i < 10; i++)
                    {
                        strValTemp += " ";
                    }
                }

                if (strValTemp.Length > 10)
                {
                    return;
                }

            int iSave = udtManager.saveCustomData("noun", strValTemp);
            // On 0, the padded value is appended to lstAll without a new fetch, so list items
            // carry the trailing spaces. Those padded strings are what later moves and deletes
            // pass back to the manager. Codes other than those listed give no feedback.
            switch (iSave)
            {
                case 0:
                    lstAll.Items.Add(strValTemp);                 
                    textBox1.Text = "";
                    EnableDisableInOutButton();
                    break;
                case 2:
                    MessageBox.Show("Could not save Custom Noun. \nVerify the access permissions of database.", "Custom Noun", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                case 3:
                    MessageBox.Show(textBox1.Text.Trim() + " already present in standard noun list. ", "Custom Noun", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                case 4:
                    MessageBox.Show(textBox1.Text.Trim() + " already present in Custom Noun list. ", "Custom Noun", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                case -1:
                    MessageBox.Show("Error while saving Custom Noun");
                    break;
            }
            }
            catch (Exception ex)
            {
                return;
            }

        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Whitespace-only text counts as empty, so Save stays disabled.
            if (textBox1.Text.Trim().Length == 0)
            {
                btnSaveCustomNoun.Enabled = false;
            }
            else
            {
                btnSaveCustomNoun.Enabled = true;
            }
        }

        /// <summary>
        /// Requires a selected item in lstAll. Status 0 rebuilds both lists from the manager, 1
        /// means the limit of ten selected nouns, and 2 clears lstAll only, without updating the
        /// button states.
        /// </summary>
        private void btnIn_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstAll.SelectedItem == null)
                {
                    MessageBox.Show(strMessage1, "Custom Noun", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
              
              string strTemp = lstAll.SelectedItem.ToString();
              int iSetSelected = udtManager.SetCustomDataSelectedFlg("noun", strTemp, true);
              int iUnselected;
              int iSelected;
                switch (iSetSelected)
                {
                    case 0:
                        udtSelected.Clear();
                        udtUnselected.Clear();
                        lstAll.Items.Clear();
                        lstSelected.Items.Clear();
                        iUnselected = udtManager.getUnselectedCustomData("noun", ref udtUnselected);
                        if (iUnselected == 0)
                        {
                            foreach (string strValue in udtUnselected)
                            {
                                lstAll.Items.Add(strValue);
                            }
                        }
                        iSelected = udtManager.getSelectedCustomData("noun", ref udtSelected);
                        if (iSelected == 0)
                        {
                            foreach (string strValue in udtSelected)
                            {
                                lstSelected.Items.Add(strValue);
                            }
                        }
                        EnableDisableInOutButton();
                        break;
                    case 1:
                        MessageBox.Show(strMessage2, "Custom Noun", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case 2:
                        lstAll.Items.Clear();
                        break;
                    
                }
            }
            catch (Exception ex)
            {
                return;
            }
        
        }

        /// <summary>
        /// A noun that appears in PanelConfigutaion.udtZoneNouns cannot be moved back. The
        /// comparison is exact, so padding must match, and null entries are skipped. Status 0
        /// rebuilds both lists, and 2 shows a warning.
        /// </summary>
        private void btnOut_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstSelected.SelectedItem == null)
                {
                    MessageBox.Show("Please select noun from the selected noun list.", "Custom Noun", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                string strTemp = lstSelected.SelectedItem.ToString();

                //already Used Zonenoun
                foreach (string xyz in PanelConfigutaion.udtZoneNouns)
                {
                    if (xyz != null && strTemp == xyz)
                    {
                        MessageBox.Show("Selected noun is already configured as noun for zone configuration.\nFor unselecting it please remove noun from panel configuration.", "Custom Noun", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                
                int iSetSelected = udtManager.SetCustomDataSelectedFlg("noun", strTemp, false);

                switch (iSetSelected)
                {
                    case 0:
                        udtSelected.Clear();
                        udtUnselected.Clear();

                        lstAll.Items.Clear();
                        lstSelected.Items.Clear();
                        
                        int iUnselected = udtManager.getUnselectedCustomData("noun", ref udtUnselected);
                        if (iUnselected == 0)
                        {
                            foreach (string strValue in udtUnselected)
                            {
                                lstAll.Items.Add(strValue);
                            }
                        }
                        int iSelected = udtManager.getSelectedCustomData("noun", ref udtSelected);
                        if (iSelected == 0)
                        {
                            foreach (string strValue in udtSelected)
                            {
                                lstSelected.Items.Add(strValue);
                            }
                        }

                        EnableDisableInOutButton();
                        break;
                    case 2:
                        MessageBox.Show("Error removing the noun to the selected list.", "Custom Noun", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                }
            }
            catch (Exception ex)
            {
                return;
            }
        }

        /// <summary>
        /// Must be called after any change to either list box. Out needs at least one selected
        /// noun, while In and Delete both need at least one unselected noun.
        /// </summary>
        private void EnableDisableInOutButton()
        {
            if (lstSelected.Items.Count == 0)
            {
                btnOut.Enabled = false;
            }
            else
            {
                btnOut.Enabled = true;
            }

            if (lstAll.Items.Count == 0)
            {
                btnIn.Enabled = false;
                btnDelete.Enabled = false;
            }
            else
            {
                btnIn.Enabled = true;
                btnDelete.Enabled = true;
            }
        }

        /// <summary>
        /// Deletes only from the unselected list, and has no try/catch. On 0, only the unselected
        /// list is fetched again, and the first remaining item is selected so that Delete can be
        /// pressed again. Other codes give no feedback.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lstAll.SelectedItem == null)
            {
                MessageBox.Show("Please select noun from the custom noun list for deletion.", "Custom Noun", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string strVal = lstAll.SelectedItem.ToString();
            if (strVal != null)
            {
                int iDelete = udtManager.DeleteCustomData("noun", strVal);
                switch (iDelete)
                {
                    case 0:
                        udtUnselected.Clear();
                        lstAll.Items.Clear();
                        int updatestatus = udtManager.getUnselectedCustomData("noun", ref udtUnselected);
                        if (updatestatus == 0)
                        {
                            foreach (string strValue in udtUnselected)
                            {
                                lstAll.Items.Add(strValue);
                            }
                        }
                        EnableDisableInOutButton();
                        if (lstAll.Items.Count > 0)
                            lstAll.SelectedIndex = 0;
                        break;
                }
            }
        }       
    }
}
