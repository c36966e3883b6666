/*
 * Lets the user choose which of four NACs a function key turns on or off, using the shared panel
 * configuration in SystemInformation.objFacp as both source and target. Load copies each NAC's
 * stored description into a checkbox. OK requires at least one box to be checked, writes a
 * description and a value for every NAC, then closes. FormClosing repeats the same write whenever
 * any box is checked. All three handlers read or write the same functionKeys entry, chosen by
 * FuncKey.
 */
#region NameSpaces

using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.GUI;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;
using Honeywell.Zenvefen.PKPlus.Panel;

#endregion

namespace PanelApplicationAddressable
{
    public partial class frmNACSelection : Form
    {
       /// <summary>
       /// Index into functionKeys. The caller must set it to a valid key before the dialog loads,
       /// because Load reads functionKeys[FuncKey] straight away.
       /// </summary>
       public int FuncKey = -1;
        #region Constructor
       /// <summary>
       /// The constructor only builds the controls. FuncKey is assigned by the caller afterwards,
       /// so no configuration is read until Load.
       /// </summary>
       public frmNACSelection()
       {
           InitializeComponent();
       }
        #endregion

        #region Event Handler

        /// <summary>
        /// Event handler for Click event of ok button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
       private void btnOK_Click(object sender, EventArgs e)
       {
           // At least one NAC must be checked. If none is, a message is shown and the dialog stays
           // open.
           if ((chkNac1.Checked == false) && (chkNac2.Checked == false) && chkNac3.Checked == false && chkNac4.Checked == false)
           {
               // Returning here without calling Close keeps the dialog open so the user can still
               // tick a box. FormClosing does not run on this path.
               MessageBox.Show("Please select the NACs which you want to enable/disable for the function keys", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
           }
           else
           {
               // Each NAC maps to a pair: "True"/"1" when its box is checked and "False"/"0" when
               // it is not. For example, with NAC1 and NAC3 checked, NAC1 gets "True"/"1", NAC2
               // "False"/"0", NAC3 "True"/"1" and NAC4 "False"/"0".
               if (chkNac1.Checked == true)
               {
                   // Both the description and the value are set. Load reads only
                   // strFeatureValueDesc, so the two must stay in step.
                   SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].NAC1.strFeatureValueDesc = "True";
                   SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].NAC1.strFeatureValue = "1";
               }
               else
               {
                   // Unchecked boxes are written as well, so a NAC cleared in the dialog
                   // overwrites a stored "True" with "False"/"0".
                   SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].NAC1.strFeatureValueDesc = "False";
                   SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].NAC1.strFeatureValue = "0";
               }
               if (chkNac2.Checked == true)
               {
                   SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].NAC2.strFeatureValueDesc = "True"; ;
                   SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].NAC2.strFeatureValue = "1";
               }
               else
               {
                   SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].NAC2.strFeatureValueDesc = "False";
                   SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].NAC2.strFeatureValue = "0";
               }
               // On an FacpES50 panel chkNac3 and chkNac4 are hidden but still hold the state Load
               // gave them, so their NACs are written from that state. A stored description other
               // than "True", such as null, comes back as "False"/"0".
               if (chkNac3.Checked == true)
               {
                   SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].NAC3.strFeatureValueDesc = "True";
                   SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].NAC3.strFeatureValue = "1";
               }
               else
               {
                   SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].NAC3.strFeatureValueDesc = "False";
                   SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].NAC3.strFeatureValue = "0";
               }
               if (chkNac4.Checked == true)
               {
                   SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].NAC4.strFeatureValueDesc = "True";
                   SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].NAC4.strFeatureValue = "1";
               }
               else
               {
                   SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].NAC4.strFeatureValueDesc = "False";
                   SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].NAC4.strFeatureValue = "0";
               }
               // Close raises FormClosing, which writes the same values again.
               Close();
           }
       }

      

       /// <summary>
       /// Reads from the same functionKeys entry that the OK and closing handlers later write, so
       /// the dialog opens showing the stored selection.
       /// </summary>
       private void frmNACSelection_Load(object sender, EventArgs e)
       {
           // For an FacpES50 panel only NAC1 and NAC2 are shown. NAC3 and NAC4 are still read from
           // the configuration below.
           if (SystemInformation.objFacp is FacpES50)
           {
               // Hiding a box does not clear its Checked state. The user simply cannot change it.
               chkNac3.Visible = false;
               chkNac4.Visible = false;
           }
           // A box is checked only when the stored description is exactly "True". Any other value,
           // null included, leaves it unchecked.
           if (SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].NAC1.strFeatureValueDesc == "True")
           {
               // Setting Checked here comes before any user input. Whatever this handler sets is
               // what OK or FormClosing will write back if the user changes nothing.
               chkNac1.Checked = true;
           }
           else
           {
               chkNac1.Checked = false;
           }
           if (SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].NAC2.strFeatureValueDesc == "True")
           {
               chkNac2.Checked = true;
           }
           else
           {
               chkNac2.Checked = false;
           }
           if (SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].NAC3.strFeatureValueDesc == "True")
           {
               chkNac3.Checked = true;
           }
           else
           {
               chkNac3.Checked = false;
           }
           if (SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].NAC4.strFeatureValueDesc == "True")
           {
               chkNac4.Checked = true;
           }
           else
           {
               chkNac4.Checked = false;
           }
       }

       /// <summary>
       /// Runs however the dialog closes, including the title-bar close button, so the checked state of
       /// every NAC is stored even without OK. With nothing checked, nothing is written.
       /// </summary>
       private void frmNACSelection_FormClosing(object sender, FormClosingEventArgs e)
       {
           // When no box is checked, nothing is written. Suppose Load showed NAC1 checked and the
           // user clears it and closes the window: NAC1 keeps its stored "True"/"1".
           if ((chkNac1.Checked == true) || (chkNac2.Checked == true) || (chkNac3.Checked == true) || (chkNac4.Checked == true))
           {
               // After OK, this pass writes the values OK has just stored, so the end result is
               // the same. On the title-bar close it is the only place the user's changes are
               // stored.
               if (chkNac1.Checked == true)
               {
                   SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].NAC1.strFeatureValueDesc = "True";
                   SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].NAC1.strFeatureValue = "1";
               }
               else
               {
                   SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].NAC1.strFeatureValueDesc = "False";
                   SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].NAC1.strFeatureValue = "0";
               }
               if (chkNac2.Checked == true)
               {
                   SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].NAC2.strFeatureValueDesc = "True";
                   SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].NAC2.strFeatureValue = "1";
               }
               else
               {
                   SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].NAC2.strFeatureValueDesc = "False";
                   SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].NAC2.strFeatureValue = "0";
               }
               if (chkNac3.Checked == true)
               {
                   SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].NAC3.strFeatureValueDesc = "True";
                   SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].NAC3.strFeatureValue = "1";
               }
               else
               {
                   SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].NAC3.strFeatureValueDesc = "False";
                   SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].NAC3.strFeatureValue = "0";
               }
               // NAC4 is handled last, as in OK. The order does not matter, because each NAC's
               // pair is written independently of the others.
               if (chkNac4.Checked == true)
               {
                   SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].NAC4.strFeatureValueDesc = "True";
                   SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].NAC4.strFeatureValue = "1";
               }
               else
               {
                   SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].NAC4.strFeatureValueDesc = "False";
                   SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].NAC4.strFeatureValue = "0";
               }
           }
       }
        #endregion
    }
}
