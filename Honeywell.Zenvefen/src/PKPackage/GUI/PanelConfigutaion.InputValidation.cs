/*
 * Handles keystroke filtering, on-leave range checks and selection housekeeping for the panel
 * configuration form. KeyPress handlers upper-case ASCII letters, drop keys outside each field's
 * allowed set through ValidateInput, ValidateSIA or char tests, and show a hint in lblConte. Leave
 * and Validating handlers trim the text and substitute a default when it is empty, rejected by
 * inPutCheckerDigit or above the field's limit. They copy the result into both strFeatureValue and
 * strFeatureValueDesc of the matching udtFACPForDataPopulation.ConfigData entry. Grid
 * EditingControlShowing handlers hook txtEdit_KeyPress or txtEditSecondary_KeyPress onto the cell
 * editor, and which filter those apply depends on the primary or secondary communicationformat
 * already held in that config.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.Panel;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : System.Windows.Forms.Form
    {
        /// <summary>
        /// Validating handler for the ring count box. It never sets e.Cancel, so focus always moves
        /// on. It rewrites the box and config only when the text is blank, rejected or above 25.
        /// </summary>
        private void tbxNoOfRingsOnService_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tbxNoOfRingsOnService.Text == null)
                return;
            // Any exception, such as int.Parse meeting a digit string too large for an int, is
            // swallowed by the empty catch. The box and config are then left as they were.
            try
            {
				// A blank entry becomes "0", and that "0" is stored in both config fields before
				// returning.
				if (tbxNoOfRingsOnService.Text.Trim().Length == 0)
				{
					tbxNoOfRingsOnService.Text = "0";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.serviceTerminal.ringCount.strFeatureValue = tbxNoOfRingsOnService.Text.Trim();
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.serviceTerminal.ringCount.strFeatureValueDesc = tbxNoOfRingsOnService.Text.Trim();
					return;		
				}
				// Only a -1 result from inPutCheckerDigit is treated as rejection; any other value
				// lets the text go on to the range check.
				int intInputChecker = inPutCheckerDigit(tbxNoOfRingsOnService.Text.Trim());
				// On rejection the box is reset to "0" and stored. There is no return, so the
				// range check below re-parses "0", which passes.
				if (intInputChecker == -1)
				{
					System.Windows.Forms.MessageBox.Show( "Invalid value found. Please enter value between 0 to 25.","Ring Count", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					tbxNoOfRingsOnService.Text = "0";
					tbxNoOfRingsOnService.Select();
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.serviceTerminal.ringCount.strFeatureValue = tbxNoOfRingsOnService.Text.Trim();
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.serviceTerminal.ringCount.strFeatureValueDesc = tbxNoOfRingsOnService.Text.Trim();
				}
				// Example: "30" parses to 30, which is greater than 25, so the box and config fall
				// back to "0" without a message box.
				if (int.Parse(tbxNoOfRingsOnService.Text.Trim())>25)
				{
					tbxNoOfRingsOnService.Text = "0";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.serviceTerminal.ringCount.strFeatureValue = tbxNoOfRingsOnService.Text.Trim();
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.serviceTerminal.ringCount.strFeatureValueDesc = tbxNoOfRingsOnService.Text.Trim();


					return;
				}
			}
			catch(Exception)
			{
			}
        }


        /// <summary>
        /// valid values are between 000 and 255
        /// In case of invalid input value will be defaulted.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxOfflineTimer_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            // The 000 to 255 range is not checked in this handler. It only drops keys that are
            // neither numeric nor control characters, and char.IsNumber also accepts Unicode
            // numerals beyond 0 to 9.
            if (!(char.IsNumber(e.KeyChar)) && !(char.IsControl(e.KeyChar))) //check numeric  input
            {
                e.Handled = true;
                return;
            }
            // The hint is shown only for accepted keys, because a rejected key returns before this
            // line.
            lblConte.Text = "Valid values are between\n000 to 255.\nMax input length is 3 characters.\n\nIn case of invalid input, value will\nbe defaulted.";
        }

        private void tbxWaterFlowSystem_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Same key filter as the offline timer; the 00 to 90 limit is enforced later by
            // tbxWaterFlowSystem_Leave.
            if (!(char.IsNumber(e.KeyChar)) && !(char.IsControl(e.KeyChar))) //check numeric  input
            {
                e.Handled = true;
                return;
            }
            lblConte.Text = "Valid values are between\n00 to 90.\nMax input length is 2 characters.\n\nIn case of invalid input, value will\nbe defaulted.";
        }


        /// <summary>
        /// Leave handler for the waterflow delay, with four outcomes: blank, rejected, over 90 or
        /// accepted. The finally block clears the hint label on every path, including the early
        /// returns.
        /// </summary>
        private void tbxWaterFlowSystem_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // Blank text becomes "00" and is stored in both config fields.
                if (tbxWaterFlowSystem.Text.Trim().Length == 0)
                {
                    tbxWaterFlowSystem.Text = "00";
                    udtFACPForDataPopulation.ConfigData.systemSetup.timer.waterFlow.strFeatureValue = tbxWaterFlowSystem.Text.Trim();
                    udtFACPForDataPopulation.ConfigData.systemSetup.timer.waterFlow.strFeatureValueDesc = tbxWaterFlowSystem.Text.Trim();
                    return;
                }
                int intInputChecker = inPutCheckerDigit(tbxWaterFlowSystem.Text.Trim());
                // On rejection a warning is shown and the box is reset to "00". Select puts the
                // caret back in the box, and the default is stored before returning.
                if (intInputChecker == -1)
                {
                    System.Windows.Forms.MessageBox.Show("Invalid value found. Please enter value between 0 to 90.", "Waterflow Retard Delay", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbxWaterFlowSystem.Text = "00";
                    tbxWaterFlowSystem.Select();
                    udtFACPForDataPopulation.ConfigData.systemSetup.timer.waterFlow.strFeatureValue = tbxWaterFlowSystem.Text.Trim();
                    udtFACPForDataPopulation.ConfigData.systemSetup.timer.waterFlow.strFeatureValueDesc = tbxWaterFlowSystem.Text.Trim();
                    return;
                }
                // Example: "95" parses to 95, which is greater than 90, so "00" is stored silently
                // with no message.
                if (int.Parse(tbxWaterFlowSystem.Text.Trim()) > 90)
                {
                    tbxWaterFlowSystem.Text = "00";
                    udtFACPForDataPopulation.ConfigData.systemSetup.timer.waterFlow.strFeatureValue = tbxWaterFlowSystem.Text.Trim();
                    udtFACPForDataPopulation.ConfigData.systemSetup.timer.waterFlow.strFeatureValueDesc = tbxWaterFlowSystem.Text.Trim();
                    return;
                }

                // Only this path keeps the typed text; for example, "45" is stored as "45" in both
                // fields.
                udtFACPForDataPopulation.ConfigData.systemSetup.timer.waterFlow.strFeatureValue = tbxWaterFlowSystem.Text.Trim();
                udtFACPForDataPopulation.ConfigData.systemSetup.timer.waterFlow.strFeatureValueDesc = tbxWaterFlowSystem.Text.Trim();
            }
            catch (Exception)
            {
            }
            finally { lblConte.Text = ""; }
        }

        private void tbxPassDelaySystemSetup_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Only keys that are numeric or control characters get through; the 0 to 180 limit is
            // applied in tbxPassDelaySystemSetup_Leave.
            if (!(char.IsNumber(e.KeyChar)) && !(char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
                return;
            }
            lblConte.Text = "Valid values are between\n0 to 180.\nMax input length is 3 characters.\n\nIn case of invalid input, value will\nbe defaulted.";
        }

        /// <summary>
        /// Leave handler for the PAS delay. It follows the waterflow pattern but uses default "120"
        /// and limit 180.
        /// </summary>
        private void tbxPassDelaySystemSetup_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (tbxPassDelaySystemSetup.Text.Trim().Length == 0)
                {
                    tbxPassDelaySystemSetup.Text = "120";
                    udtFACPForDataPopulation.ConfigData.systemSetup.timer.pASDelay.strFeatureValue = tbxPassDelaySystemSetup.Text.Trim();
                    udtFACPForDataPopulation.ConfigData.systemSetup.timer.pASDelay.strFeatureValueDesc = tbxPassDelaySystemSetup.Text.Trim();
                    return;
                }
                int intInputChecker = inPutCheckerDigit(tbxPassDelaySystemSetup.Text.Trim());
                // Select runs before the reset here, and the branch has no return. The reset "120"
                // therefore reaches the range check, passes it and is stored again at the end.
                if (intInputChecker == -1)
                {
                    System.Windows.Forms.MessageBox.Show("Invalid value found. Please enter value between 0 to 180.", "PAS Delay", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbxPassDelaySystemSetup.Select();
                    tbxPassDelaySystemSetup.Text = "120";
                    udtFACPForDataPopulation.ConfigData.systemSetup.timer.pASDelay.strFeatureValue = tbxPassDelaySystemSetup.Text.Trim();
                    udtFACPForDataPopulation.ConfigData.systemSetup.timer.pASDelay.strFeatureValueDesc = tbxPassDelaySystemSetup.Text.Trim();
                }
                // Example: "200" is greater than 180, so the box and config become "120".
                if (int.Parse(tbxPassDelaySystemSetup.Text.Trim()) > 180)
                {
                    tbxPassDelaySystemSetup.Text = "120";
                    udtFACPForDataPopulation.ConfigData.systemSetup.timer.pASDelay.strFeatureValue = tbxPassDelaySystemSetup.Text.Trim();
                    udtFACPForDataPopulation.ConfigData.systemSetup.timer.pASDelay.strFeatureValueDesc = tbxPassDelaySystemSetup.Text.Trim();
                    return;
                }
                udtFACPForDataPopulation.ConfigData.systemSetup.timer.pASDelay.strFeatureValue = tbxPassDelaySystemSetup.Text.Trim();
                udtFACPForDataPopulation.ConfigData.systemSetup.timer.pASDelay.strFeatureValueDesc = tbxPassDelaySystemSetup.Text.Trim();
            }
            catch (Exception)
            {
            }
            finally { lblConte.Text = ""; }
        }

        /// <summary>
        /// Clears the row highlight so the grid shows no selection once focus has moved elsewhere.
        /// </summary>
        private void gridRelayIpOp_Leave(object sender, System.EventArgs e)
        {
            gridRelayIpOp.ClearSelection();
        }

        /// <summary>
        /// Valid values are 0 to 180.
        /// Maximum input length is 3 characters.
        /// In case of invalid input, value will be defaulted.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxPreSystem_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            // Drops any key that is neither numeric nor a control character; the hint below
            // appears only for accepted keys.
            if (!(char.IsNumber(e.KeyChar)) && !(char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
                return;
            }
           lblConte.Text = "Valid values are 0 to 180.\nMax input length is 3 characters.\n\nIn case of invalid input, value will\nbe defaulted.";

        }

        /// <summary>
        /// Presignal delay uses the same default "120" and limit 180 as the PAS delay. This
        /// rejection branch returns at once after storing the default.
        /// </summary>
        private void tbxPreSystem_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (tbxPreSystem.Text.Trim().Length == 0)
                {
                    tbxPreSystem.Text = "120";
                    udtFACPForDataPopulation.ConfigData.systemSetup.timer.presignal.strFeatureValue = tbxPreSystem.Text.Trim();
                    udtFACPForDataPopulation.ConfigData.systemSetup.timer.presignal.strFeatureValueDesc = tbxPreSystem.Text.Trim();
                    return;
                }
                int intInputChecker = inPutCheckerDigit(tbxPreSystem.Text.Trim());
                if (intInputChecker == -1)
                {
                    System.Windows.Forms.MessageBox.Show("Invalid value found. Please enter value between 0 to 180.", "Presignal Delay", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbxPreSystem.Select();
                    tbxPreSystem.Text = "120";
                    udtFACPForDataPopulation.ConfigData.systemSetup.timer.presignal.strFeatureValue = tbxPreSystem.Text.Trim();
                    udtFACPForDataPopulation.ConfigData.systemSetup.timer.presignal.strFeatureValueDesc = tbxPreSystem.Text.Trim();
                    return;
                }
                // Example: "181" is one over the limit, so "120" replaces it.
                if (int.Parse(tbxPreSystem.Text.Trim()) > 180)
                {
                    tbxPreSystem.Text = "120";
                    udtFACPForDataPopulation.ConfigData.systemSetup.timer.presignal.strFeatureValue = tbxPreSystem.Text.Trim();
                    udtFACPForDataPopulation.ConfigData.systemSetup.timer.presignal.strFeatureValueDesc = tbxPreSystem.Text.Trim();
                    return;
                }
                udtFACPForDataPopulation.ConfigData.systemSetup.timer.presignal.strFeatureValue = tbxPreSystem.Text.Trim();
                udtFACPForDataPopulation.ConfigData.systemSetup.timer.presignal.strFeatureValueDesc = tbxPreSystem.Text.Trim();
            }
            catch (Exception)
            {
            }
            finally { lblConte.Text = ""; }
        }

        /// <summary>
        /// Leave handler for the AC loss delay, with default "2" and limit 24. The hint set first
        /// is overwritten with "" by the finally block before the handler ends.
        /// </summary>
        private void tbxACLossSystem_Leave(object sender, System.EventArgs e)
        {
            try
            {
                lblConte.Text = "Valid values are between\n0 to 24\nmax input length is 2 chracters";
                if (tbxACLossSystem.Text.Trim().Length == 0)
                {
                    tbxACLossSystem.Text = "2";
                    udtFACPForDataPopulation.ConfigData.systemSetup.timer.aCLossDelay.strFeatureValue = tbxACLossSystem.Text.Trim();
                    udtFACPForDataPopulation.ConfigData.systemSetup.timer.aCLossDelay.strFeatureValueDesc = tbxACLossSystem.Text.Trim();
                    return;
                }
                int intInputChecker = inPutCheckerDigit(tbxACLossSystem.Text.Trim());
                if (intInputChecker == -1)
                {
                    System.Windows.Forms.MessageBox.Show("Invalid value found. Please enter value between 0 to 24.", "AC Loss Delay", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbxACLossSystem.Select();
                    tbxACLossSystem.Text = "2";
                    udtFACPForDataPopulation.ConfigData.systemSetup.timer.aCLossDelay.strFeatureValue = tbxACLossSystem.Text.Trim();
                    udtFACPForDataPopulation.ConfigData.systemSetup.timer.aCLossDelay.strFeatureValueDesc = tbxACLossSystem.Text.Trim();
                    return;
                }
                // Example: "25" is greater than 24, so "2" is stored instead.
                if (int.Parse(tbxACLossSystem.Text.Trim()) > 24)
                {
                    tbxACLossSystem.Text = "2";
                    udtFACPForDataPopulation.ConfigData.systemSetup.timer.aCLossDelay.strFeatureValue = tbxACLossSystem.Text.Trim();
                    udtFACPForDataPopulation.ConfigData.systemSetup.timer.aCLossDelay.strFeatureValueDesc = tbxACLossSystem.Text.Trim();
                    return;
                }
                udtFACPForDataPopulation.ConfigData.systemSetup.timer.aCLossDelay.strFeatureValue = tbxACLossSystem.Text.Trim();
                udtFACPForDataPopulation.ConfigData.systemSetup.timer.aCLossDelay.strFeatureValueDesc = tbxACLossSystem.Text.Trim();
            }
            catch (Exception)
            {
            }
            finally { lblConte.Text = ""; }
        }

        /// <summary>
        /// Key filter for the secondary phone number. Any exception is swallowed, which leaves the
        /// key as typed.
        /// </summary>
        private void tbxPhoneNumberSecondary_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                int keyInt = (int)e.KeyChar;

                //If char is the lower case => convert it to the upper case 
                if ((keyInt >= 97) && (keyInt < 97 + 26)) //upper case the character
                {
                    // Only ASCII 'a' to 'z' (97 to 122) are shifted. For example, 'c' (99) minus
                    // 32 gives 67, which is 'C'.
                    int lowerToUpper = keyInt - 32;
                    e.KeyChar = (char)(lowerToUpper);
                }

                lblConte.Text = "Valid values are between\n0 to 9 and A to F.\nMax input is 20 characters.\n\nIn case of invalid value\nvalue will be defaulted.";

                char charkeychar = e.KeyChar;
                string keycharString = charkeychar.ToString();
                // ValidateInput decides which keys stay: 0 to 9, A to F, '-' and backspace (char
                // 8) pass. For example, 'g' becomes 'G' and is dropped. Control characters other
                // than backspace are also dropped.
                bool blnReturnValue = ValidateInput(keycharString);
                if (blnReturnValue)
                {
                    // Both '-' tests are the same character, which exempts the dash from this
                    // second check for phone numbers.
                    if ((!(char.IsNumber(e.KeyChar)) && !(char.IsControl(e.KeyChar)) && !(char.IsUpper(e.KeyChar))) && (e.KeyChar != '-' && e.KeyChar != '-'))
                    {
                        e.Handled = true;
                        lblConte.Text = "Valid values are between\n0 to 9 and A to F.\nMax input is 20 characters.\n\nIn case of invalid value\nvalue will be defaulted.";
                        return;
                    }
                }
                else
                {
                    e.Handled = true;
                    return;
                }
            }
            catch (Exception)
            {
            }
        }
        

        /// <summary>
        /// Account code input: keys are upper-cased and filtered through ValidateInput. The 0000 to
        /// FFFF range is not checked here; the 4-character limit in the hint is the box's MaxLength.
        /// </summary>
        private void tbxAccountCodeSecondary_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // ASCII lower-case letters are shifted to upper case by subtracting 32 before the key
            // is validated.
            int keyInt = (int)e.KeyChar;

            //If char is the lower case => convert it to the upper case 
            if ((keyInt > 96) && (keyInt < (97 + 26))) //upper case the character
            {
                int lowerToUpper = keyInt - 32;
                e.KeyChar = (char)(lowerToUpper);
            }
            lblConte.Text = "Valid values are between\n0000 to FFFF.\nmax input is 4 characters.\n\nIn case of invalid input value,\nvalue will defaulted.";
            char charkeychar = e.KeyChar;
            string keycharString = charkeychar.ToString();
            bool blnReturnValue = ValidateInput(keycharString);
            if (blnReturnValue)
            {
                // This second check removes '-' from account codes. ValidateInput lets '-'
                // through, but it is neither numeric, control nor upper case, so the key is
                // dropped.
                if (!(char.IsNumber(e.KeyChar)) && !(char.IsControl(e.KeyChar)) && !(char.IsUpper(e.KeyChar)))
                {
                    e.Handled = true;
                    lblConte.Text = "Valid values are between\n0000 to FFFF.\nMax input is 4 characters.\n\nIn case of invalid input value,\nvalue will be defaulted.";
                    return;
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Digits and control keys only. Neither the 2359 upper bound nor a minute value above 59
        /// is checked in this handler.
        /// </summary>
        private void tbx24HourTestTimeSecondary_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            lblConte.Text = "Valid values are between\n0000 to 2359.\nMax input length is 4 characters.\n\nIn case of invalid input,\nvalue will be defaulted.";
            if (!(char.IsNumber(e.KeyChar)) && !(char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
                lblConte.Text = "Valid values are between\n0000 to 2359.\nMax input length is 4 characters.\n\nIn case of invalid input,\nvalue will be defaulted.";
            }

        }

        /// <summary>
        /// Primary-line counterpart of tbxPhoneNumberSecondary_KeyPress with the same rules: hex
        /// digits, '-' and backspace. It has no try/catch.
        /// </summary>
        private void tbxPhoneprimaryCentral_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            int keyInt = (int)e.KeyChar;

            //If char is the lower case => convert it to the upper case 
            if ((keyInt > 96) && (keyInt < (97 + 26))) //upper case the character
            {
                int lowerToUpper = keyInt - 32;
                e.KeyChar = (char)(lowerToUpper);
            }
            lblConte.Text = "Valid values are between\n0 to 9 and A to F.\nMax input is 20 characters.\n\nIn case of invalid value\nvalue will be defaulted.";
            char charkeychar = e.KeyChar;
            string keycharString = charkeychar.ToString();
            bool blnReturnValue = ValidateInput(keycharString);
            if (blnReturnValue)
            {
                // '-' passes ValidateInput and is exempted here, so dashes stay in phone numbers.
                if ((!(char.IsNumber(e.KeyChar)) && !(char.IsControl(e.KeyChar)) && !(char.IsUpper(e.KeyChar))) && (e.KeyChar != '-' && e.KeyChar != '-'))
                {
                    e.Handled = true;
                    lblConte.Text = "Valid values are between\n0 to 9 and A to F.\nMax input is 20 characters.\n\nIn case of invalid value\nvalue will be defaulted.";
                    return;
                }
            }
            else
            {
                e.Handled = true;
            }
           }

        /// <summary>
        /// Primary counterpart of the account code filter. After upper-casing, only 0 to 9, A to F
        /// and backspace survive, because '-' is dropped by the second check below.
        /// </summary>
        private void tbxAccountCodePrimary_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            int keyInt = (int)e.KeyChar;

            //If char is the lower case => convert it to the upper case 
            if ((keyInt > 96) && (keyInt < (97 + 26))) //upper case the character
            {
                int lowerToUpper = keyInt - 32;
                e.KeyChar = (char)(lowerToUpper);
            }
            lblConte.Text = "Valid values are between\n0000 To FFFF.\nMax input is 4 characters.\n\nIn case of invalid input,\nvalue will be defaulted.";
            char charkeychar = e.KeyChar;
            string keycharString = charkeychar.ToString();
            bool blnReturnValue = ValidateInput(keycharString);
            if (blnReturnValue)
            {
                if (!(char.IsNumber(e.KeyChar)) && !(char.IsControl(e.KeyChar)) && !(char.IsUpper(e.KeyChar)))
                {
                    e.Handled = true;
                    lblConte.Text = "Valid values are between\n0000 To FFFF.\nMax input is 4 characters.\n\nIn case of invalid input,\nvalue will be defaulted.";
                    return;
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Digits and control keys only; the value range is not checked here.
        /// </summary>
        private void tbx24TestTimePrimary_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            lblConte.Text = "Valid values are between\n0000 To 2359.\nMax input is 4 characters.\n\nIn case of invalid input\nvalue will be defaulted.";
            if (!(char.IsNumber(e.KeyChar)) && !(char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
                lblConte.Text = "Valid values are between\n0000 To 2359.\nMax input is 4 characters.\n\nIn case of invalid input\nvalue will be defaulted.";
            }
            
        }

        /// <summary>
        /// Digits and control keys only; the 0 to 99 range is not checked in this handler.
        /// </summary>
        private void tbxTroublecallLimit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            lblConte.Text = "Valid values are between\n0 to 99.\nMax input is 2 characters.\n\nIn case of invalid input, value\nwill be defaulted.";
            if (!(char.IsNumber(e.KeyChar)) && !(char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
                lblConte.Text = "Valid values are between\n0 to 99.\nMax input is 2 characters.\n\nIn case of invalid input, value\nwill be defaulted."; 
            }
}

        private void btnSaveAsTemplate_Click(object sender, EventArgs e)
        {
            // ShowDialog opens the template dialog modally, so this form waits until it closes.
            SaveAsTemplate SvTmplt=new SaveAsTemplate();
            SvTmplt.ShowDialog();
			
		}

        /// <summary>
        /// Returns false at the first character outside 0 to 9, upper-case A to F, '-' and char 8
        /// (backspace). Lower-case 'a' to 'f' fail, which is why callers upper-case the key first.
        /// An empty string returns true.
        /// </summary>
        bool ValidateInput(string strValue)
        {
            char[] CharArr = strValue.ToCharArray();
            for (int i = 0; i <CharArr.Length; i++)
            {
                if (CharArr[i] != '0' && CharArr[i] != '1' && CharArr[i] != '5' && CharArr[i] != '4' && CharArr[i] != '3' && CharArr[i] != '2'
                     && CharArr[i] != 'F' && CharArr[i] != 'E' && CharArr[i] != 'D' && CharArr[i] != 'C' && CharArr[i] != 'B' && CharArr[i] != 'A'
                    && CharArr[i] != '6' && CharArr[i] != '7' && CharArr[i] != '8' && CharArr[i] != '9' && CharArr[i] != 8 && CharArr[i] != '-'
                    && CharArr[i] != 'F')
                { return false; }
            }

            return true;

        }

        /// <summary>
        /// Accepts only upper-case A to Z (65 to 90) and digits 0 to 9 (48 to 57). Backspace and
        /// '-' fail, and an empty string returns true.
        /// </summary>
        bool ValidateInputSIA(string strValue)
        {
            foreach (int item in strValue.ToCharArray())
            {
                if (!((item > 64 && item < 91) || (item >47 && item < 58)))
                {
                    return false;
                }
            }
            
            return true;
                
            }

        /// <summary>
        /// Same as ValidateInputSIA except that the upper bound 93 also admits '[' (91) and '\'
        /// (92). For example, "AB\1" returns true.
        /// </summary>
        bool ValidateInputSIAPaste(string strValue)
        {
            foreach (int item in strValue.ToCharArray())
            {
                if (!((item > 64 && item < 93) || (item >47 && item < 58)))
                {
                    return false;
                }
            }
            
            return true;
                
            }

        /// <summary>
        /// Function to check numeric only value
        /// </summary>
        /// <param name="CharForCheck"></param>
        /// <returns></returns>
        bool ValidateNumeric(char[] CharForCheck)
        {
            for (int i = 0; i < CharForCheck.Length; i++)
            {
                // char.IsNumber accepts any Unicode numeric character, not only 0 to 9. An empty
                // array returns true.
                if (!char.IsNumber(CharForCheck[i]))
                    return false;
            }
            return true;
        }


        /// <summary>
        /// Clears the other walk-test grids so only the grid being entered shows a selection.
        /// </summary>
        private void gridLastExitWalkTest_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            gridWalkTest.ClearSelection();
            gridTotalEvents.ClearSelection();
        }

        /// <summary>
        /// Entering this grid clears the selection in the three walk-test and event grids.
        /// </summary>
        private void LastEnteredOnWalkkTest_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            gridWalkTest.ClearSelection();
            gridLastExitWalkTest.ClearSelection();
            gridTotalEvents.ClearSelection();
        }
       

        private void gridTotalEvents_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            gridWalkTest.ClearSelection();
            gridLastExitWalkTest.ClearSelection();
            gridLastEntered.ClearSelection();
        }

        /// <summary>
        /// The history-side grids clear each other on CellEnter so that one selection at most stays
        /// visible.
        /// </summary>
        private void gridLastExit_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            gridNoOfEvents.ClearSelection();
            gridHistory.ClearSelection();
            gridLastEntered.ClearSelection();
        }

        private void gridNoOfEvents_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            gridLastExit.ClearSelection();
            gridHistory.ClearSelection();
            gridLastEntered.ClearSelection();
        }

        private void gridLastEntered_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            gridLastExit.ClearSelection();
            gridNoOfEvents.ClearSelection();
            gridHistory.ClearSelection();
        }

        /// <summary>
        /// Entering the group box removes any leftover selection in the ANN bus grid.
        /// </summary>
        private void gbxANNEnable_Enter(object sender, System.EventArgs e)
        {
            gridANNBUS.ClearSelection();
        }

        /// <summary>
        /// Entering these ANN group boxes clears both the relay grid selection and the hint label.
        /// </summary>
        private void gbxANNPrinter_Enter(object sender, System.EventArgs e)
        {
            gridAnnRelay.ClearSelection();
            lblConte.Text = "";
        }

        private void gbxANN80Module_Enter(object sender, System.EventArgs e)
        {
            lblConte.Text = "";
            gridAnnRelay.ClearSelection();
        }

        private void gbxAnnLedEnable_Enter(object sender, System.EventArgs e)
        {
            lblConte.Text = ""; 
            gridAnnRelay.ClearSelection();
        }

        /// <summary>
        /// Both phone line group boxes on the secondary side clear the secondary events grid
        /// selection.
        /// </summary>
        private void gbxPhoneLineSecondary_Enter(object sender, System.EventArgs e)
        {
            gridSecondaryEvents.ClearSelection();
        }

        private void gbxPhoneLine2_Enter(object sender, System.EventArgs e)
        {
            gridSecondaryEvents.ClearSelection();
        }

        /// <summary>
        /// Both primary central group boxes clear the primary zone events grid selection.
        /// </summary>
        private void gbxPrimaryCentral_Enter(object sender, System.EventArgs e)
        {
            gridZoneEventsOnPrimary.ClearSelection();
        }

        private void gbxPhoneLine1Central_Enter(object sender, System.EventArgs e)
        {
            gridZoneEventsOnPrimary.ClearSelection();
        }

        private void gridNacEvents_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only cells in columns 1 and 2 get the filter. e.Control is a TextBox only for text
            // cells, so for other editor types the cast yields null and nothing is hooked.
            if ((gridNacEvents.CurrentCell.ColumnIndex == 1) || (gridNacEvents.CurrentCell.ColumnIndex == 2))
            {
                TextBox tb = e.Control as TextBox;

                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(txtEdit_KeyPress);
                }
            }

        }

        /// <summary>
        /// Accepts upper-case A to Z (65 to 90), digits 0 to 9 (48 to 57) and backspace (8).
        /// Everything else, including lower case, returns false.
        /// </summary>
        private bool ValidateSIA(char charTest)
        {
            int i;

            try
            {
                i = Convert.ToInt32(charTest);
                if ((i >= 65 && i <= 90) || (i >= 48 && i <= 57) || i == 8)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {

                return false;
            }   
        }

        /// <summary>
        /// Key filter for cells in the primary-side grids. It upper-cases the key, drops anything
        /// that is not a letter, digit or control character, and then applies a format-specific
        /// filter.
        /// </summary>
        private void txtEdit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            int keyInt = (int)e.KeyChar;

            //If char is the lower case => convert it to the upper case 
            if ((keyInt > 96) && (keyInt < (97 + 26))) //upper case the character
            {
                int lowerToUpper = keyInt - 32;
                e.KeyChar = (char)(lowerToUpper);
            }



            // char.IsLetterOrDigit passes non-ASCII letters too; both filters below reject them
            // afterwards.
            if (!char.IsLetterOrDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
            else
            {
                // The primary communicationformat is read on every keystroke, so a format change
                // applies to the next key. A value of "2" selects the hex filter (ValidateInput);
                // any other value uses ValidateSIA.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
                {
                    bool blnReturnValue = ValidateInput(e.KeyChar.ToString());
                    if (!blnReturnValue)
                    {
                        e.Handled = true;
                        return;
                    }
                }
                else
                {
                    char CharForVerify = e.KeyChar;
                    if (!ValidateSIA(CharForVerify))
                    {
                        e.Handled = true;
                    }
                }
            }
        }
        
        /// <summary>
        /// Secondary counterpart of txtEdit_KeyPress. It is identical except that it reads the
        /// secondary phone's communicationformat.
        /// </summary>
        private void txtEditSecondary_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            int keyInt = (int)e.KeyChar;

            //If char is the lower case => convert it to the upper case 
            if ((keyInt > 96) && (keyInt < (97 + 26))) //upper case the character
            {
                int lowerToUpper = keyInt - 32;
                e.KeyChar = (char)(lowerToUpper);
            }



            if (!char.IsLetterOrDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
            else
            {
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    bool blnReturnValue = ValidateInput(e.KeyChar.ToString());
                    if (!blnReturnValue)
                    {
                        e.Handled = true;
                        return;
                    }
                }
                else
                {
                    char CharForVerify = e.KeyChar;
                    if (!ValidateSIA(CharForVerify))
                    {
                        e.Handled = true;
                    }
                }
            }
        }
        private void gridUploadDownLoadOnPrimaryEvents_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

            // Hooks the primary filter onto editors in columns 1 and 2 of the primary
            // upload/download events grid.
            if ((gridUploadDownLoadOnPrimaryEvents.CurrentCell.ColumnIndex == 1) || (gridUploadDownLoadOnPrimaryEvents.CurrentCell.ColumnIndex == 2))
            {
                TextBox tb = e.Control as TextBox;

                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(txtEdit_KeyPress);
                }
            }
        }

        private void gridSystemEvents_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

            // The system events grid uses txtEdit_KeyPress, so its cells follow the primary
            // phone's format.
            if ((gridSystemEvents.CurrentCell.ColumnIndex == 1) || (gridSystemEvents.CurrentCell.ColumnIndex == 2))
            {
                TextBox tb = e.Control as TextBox;

                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(txtEdit_KeyPress);
                }
            }
        }

        /// <summary>
        /// Cells in the secondary events grid are filtered by txtEditSecondary_KeyPress, which
        /// reads the secondary phone's format.
        /// </summary>
        private void gridSecondaryEvents_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {           
            if ((gridSecondaryEvents.CurrentCell.ColumnIndex != 1) || (gridSecondaryEvents.CurrentCell.ColumnIndex != 0))
            {
                TextBox tb = e.Control as TextBox;

                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(txtEditSecondary_KeyPress);
                }
            }
        
        }

        private void gridZoneEventsOnPrimary_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
        {
            // Zone event cells on the primary side use txtEdit_KeyPress.
            if ((gridZoneEventsOnPrimary.CurrentCell.ColumnIndex != 1) || (gridZoneEventsOnPrimary.CurrentCell.ColumnIndex != 0))
            {
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(txtEdit_KeyPress);
                }
            }
        }
       
        private void gridNacEventsSecondary_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {


            // Columns 1 and 2 of the secondary NAC events grid get the secondary filter.
            if ((gridNacEventsSecondary.CurrentCell.ColumnIndex == 1) || (gridNacEventsSecondary.CurrentCell.ColumnIndex == 2))
            {
                TextBox tb = e.Control as TextBox;

                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(txtEditSecondary_KeyPress);
                }
            }
        }

        private void gridSystemEventsSecondary_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Secondary system events are filtered against the secondary phone's format.
            if ((gridSystemEventsSecondary.CurrentCell.ColumnIndex == 1) || (gridSystemEventsSecondary.CurrentCell.ColumnIndex == 2))
            {
                TextBox tb = e.Control as TextBox;

                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(txtEditSecondary_KeyPress);
                }
            }
        }
        private void gridUploadDownLoadSecondary_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Secondary upload/download event cells in columns 1 and 2 use
            // txtEditSecondary_KeyPress.
            if ((gridUploadDownLoadSecondary.CurrentCell.ColumnIndex == 1) || (gridUploadDownLoadSecondary.CurrentCell.ColumnIndex == 2))
            {
                TextBox tb = e.Control as TextBox;

                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(txtEditSecondary_KeyPress);
                }
            }
        }

        private void PanelConfigutaion_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Both form-level flags are reset to false when the form closes.
            boolForFirstTimeLoading = false;
            boolValueUpdated = false;
        }

        private void btnPreviousOnSysteSetup_Leave(object sender, System.EventArgs e)
        {
            // Leaving this button moves focus straight to btnHistory.
            btnHistory.Focus();
        }

        private void btnTimeDateData_Leave(object sender, System.EventArgs e)
        {
            // Leaving this button moves focus to btnInputOutput.
            btnInputOutput.Focus();
        }

    }
}
