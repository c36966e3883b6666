using System;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.NFPA;
using Honeywell.Zenvefen.PKPackage.GUI;

namespace ApplicationNFPA
{
    public partial class uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// This method is to handle leave event of txtQuantityFirePumpRunningInstalled.
        /// it validates whether the quantitiy value is less than or equal to quantity test quantity.
        /// if not the control focus is moved to thetext box with a message
        /// this.txtQuantityFirePumpRunningInstalled_Leave
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void txtQuantityFirePumpRunningInstalled_Leave(System.Object sender, System.EventArgs e)
        {
            // Any exception thrown inside this handler is swallowed. Whatever steps were already
            // done stay done, and later steps such as the store or the tested-versus-installed
            // warning are skipped without notice.
            try
            {
                //used to hold test quantity Is more than expected quantity
                bool boolErrorInValidation = false;
                //Check for json to update the Boolean based for Addressable or Non-Addressable
                if (bIsAddressable == true)
                {
                    //if user modifies the value must be set to true
                    if ((SystemInformation.bFirstTimeLoading == false))
                    {
                        // The change flag is set on every leave of the box once loading has
                        // finished, even when the value was not edited. Events raised while the
                        // form is being filled during loading leave the flag alone.
                        SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    // Non-addressable panels use their own loading flag and change flag. The two
                    // pairs must not be mixed, or a panel load could be reported as a user edit.
                    if (PanelConfigutaion.bIsPanelLoading == false)
                    {
                        PanelConfigutaion.boolValueUpdated = true;
                    }
                }
                //verifies the input value change to proper value
                if (this.txtQuantityFirePumpRunningInstalled.Text != null)
                {
                    if (this.txtQuantityFirePumpRunningInstalled.Text.Trim().Length > 0)
                    {
                        // This must run before fnNumOfDevicesAllowed. Text rejected here ends the
                        // handler with nothing stored, so the conversion inside the cap check only
                        // ever sees text that passed this check.
                        int intChecker = inputChecker(this.txtQuantityFirePumpRunningInstalled.Text.Trim());
                        if (intChecker == -1)
                        {
                            // When the text is rejected, focus goes back to this box and the
                            // report keeps its previous value. Only the change flag set above has
                            // been updated.
                            this.txtQuantityFirePumpRunningInstalled.Select();
                            return;
                        }
                    }
                }
                //Check for the given input number should be more than 200 for Non-Addressable
                //Based on the Addressable panels devices limit also varying
                // to update corresponding data and value
                //Assign value based on Addressable & Non-Addressable panel Json objects.
                if (this.txtQuantityFirePumpRunningInstalled.Text != "")
                {
                    // The capped value is written back to the text box before the store below. The
                    // report then holds exactly what the user sees. A count that was over the cap
                    // is stored as "", not as the typed number.
                    this.txtQuantityFirePumpRunningInstalled.Text = this.fnNumOfDevicesAllowed(this.txtQuantityFirePumpRunningInstalled.Text);
                }
                if (bIsAddressable == true)
                {
                    // Addressable panels keep the report in SystemInformation.objFacp.
                    // Non-addressable panels keep it in
                    // PanelConfigutaion.udtFACPForDataPopulation. The branch must match the one
                    // used for the change flag, or the flag and the data would refer to different
                    // reports.
                    SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.quantityDevInstlld
                        .strFeatureValue = this.txtQuantityFirePumpRunningInstalled.Text;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.firePumpRunning.quantityDevInstlld
                      .strFeatureValue = this.txtQuantityFirePumpRunningInstalled.Text;
                }
                //validate test quantity is less than installed quantity
                boolErrorInValidation = IsQuantityTestedMoreInstalled(this.txtQuantityFirePumpRunningInstalled.Text,
                    this.txtQuantityFirePumpRunningTested.Text);
                //show message
                if (boolErrorInValidation == true)
                {
                    // This is only a warning. The installed value has already been stored above,
                    // and the box is reselected so the user can correct it.
                    System.Windows.Forms.MessageBox.Show(this.strMsgTestInstallNotEql, strPSTOOLS,
                          System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    this.txtQuantityFirePumpRunningInstalled.Select();
                }
            }
            catch (Exception)
            {

                //do nothing
            }
        }

        /// <summary>
        /// This method is to handle key press event. 
        /// it restricts to use only numbers and control keys.
        /// it sets the value to true for updated if user changes anything in the field.
        /// this.txtQuantityFirePumpAutoPositionInstalled_KeyPress
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">KeyPressEventArgs</param>
        private void txtQuantityFirePumpAutoPositionInstalled_KeyPress(object sender
            , System.Windows.Forms.KeyPressEventArgs e)
        {
            // The change flag is raised for every key press after loading, including keys that are
            // rejected below.
            if (bIsAddressable == true)
            {
                if ((SystemInformation.bFirstTimeLoading == false))
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            //key press to check numeric - NFPA Requirements
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                // Setting Handled stops the character from reaching the text box.
                e.Handled = true;
            }
        }

        /// <summary>
        /// This method is to handle leave event of txtQuantityFirePumpAutoPositionInstalled.
        /// it validates whether the quantitiy value is less than or equal to quantity test quantity.
        /// if not the control focus is moved to thetext box with a message
        /// this.txtQuantityFirePumpAutoPositionInstalled_Leave
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void txtQuantityFirePumpAutoPositionInstalled_Leave(System.Object sender, System.EventArgs e)
        {
            // Any exception thrown inside this handler is swallowed. Whatever steps were already
            // done stay done, and later steps such as the store or the tested-versus-installed
            // warning are skipped without notice.
            try
            {
                //used to hold test quantity Is more than expected quantity
                bool boolErrorInValidation = false;
                //Check for json to update the Boolean based for Addressable or Non-Addressable
                if (bIsAddressable == true)
                {
                    //if user modifies the value must be set to true
                    if ((SystemInformation.bFirstTimeLoading == false))
                    {
                        SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading == false)
                    {
                        PanelConfigutaion.boolValueUpdated = true;
                    }
                }
                //verifies the input value change to proper value
                if (this.txtQuantityFirePumpAutoPositionInstalled.Text != null)
                {
                    if (this.txtQuantityFirePumpAutoPositionInstalled.Text.Trim().Length > 0)
                    {
                        // This must run before fnNumOfDevicesAllowed. Text rejected here returns
                        // focus to the box and stores nothing.
                        int intChecker = inputChecker(this.txtQuantityFirePumpAutoPositionInstalled.Text.Trim());
                        if (intChecker == -1)
                        {
                            this.txtQuantityFirePumpAutoPositionInstalled.Select();
                            return;
                        }
                    }
                }
                //Check for the given input number should be more than 200 for Non-Addressable
                //Based on the Addressable panels devices limit also varying
                // to update corresponding data and value
                //Assign value based on Addressable & Non-Addressable panel Json objects.
                if (this.txtQuantityFirePumpAutoPositionInstalled.Text != "")
                {
                    // The capped value is written back to the box before storing, so an over-limit
                    // count is saved as "".
                    this.txtQuantityFirePumpAutoPositionInstalled.Text = this.fnNumOfDevicesAllowed(this.txtQuantityFirePumpAutoPositionInstalled.Text);
                }
                // The target report depends on the addressable flag and must match the change flag
                // chosen above.
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpAutoPosition.quantityDevInstlld
                        .strFeatureValue = this.txtQuantityFirePumpAutoPositionInstalled.Text;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.firePumpAutoPosition.quantityDevInstlld
                      .strFeatureValue = this.txtQuantityFirePumpAutoPositionInstalled.Text;
                }
                //validate test quantity is less than installed quantity
                boolErrorInValidation = IsQuantityTestedMoreInstalled(this.txtQuantityFirePumpAutoPositionInstalled.Text,
                    this.txtQuantityFirePumpAutoPositionTested.Text);
                //show message
                if (boolErrorInValidation == true)
                {
                    // This is only a warning. The value has already been stored and the box is
                    // reselected for correction.
                    System.Windows.Forms.MessageBox.Show(this.strMsgTestInstallNotEql, strPSTOOLS,
                          System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    this.txtQuantityFirePumpAutoPositionInstalled.Select();
                }
            }
            catch (Exception)
            {
                //do nothing
            }
        }

        /// <summary>
        /// This method is to handle key press event. 
        /// it restricts to use only numbers and control keys.
        /// it sets the value to true for updated if user changes anything in the field.
        /// this.txtQuantityFirePumpControlerTroubleInstalled_KeyPress
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">KeyPressEventArgs</param>
        private void txtQuantityFirePumpControlerTroubleInstalled_KeyPress(System.Object sender,
            System.Windows.Forms.KeyPressEventArgs e)
        {
            // The change flag is raised for every key press after loading, including keys that are
            // rejected below.
            if (bIsAddressable == true)
            {
                if ((SystemInformation.bFirstTimeLoading == false))
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            //key press to check numeric - NFPA Requirements
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                // Setting Handled drops any key that is neither a number nor a control key.
                // Control keys stay so that Backspace still works.
                e.Handled = true;
            }
        }

        /// <summary>
        /// This method is to handle leave event of txtQuantityFirePumpControlerTroubleInstalled.
        /// it validates whether the quantitiy value is less than or equal to quantity test quantity.
        /// if not the control focus is moved to thetext box with a message
        /// this.txtQuantityFirePumpControlerTroubleInstalled_Leave
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void txtQuantityFirePumpControlerTroubleInstalled_Leave(System.Object sender, System.EventArgs e)
        {
            // Any exception thrown inside this handler is swallowed. Whatever steps were already
            // done stay done, and later steps such as the store or the tested-versus-installed
            // warning are skipped without notice.
            try
            {
                //used to hold test quantity Is more than expected quantity
                bool boolErrorInValidation = false;
                //Check for json to update the Boolean based for Addressable or Non-Addressable
                if (bIsAddressable == true)
                {
                    //if user modifies the value must be set to true
                    if ((SystemInformation.bFirstTimeLoading == false))
                    {
                        SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading == false)
                    {
                        PanelConfigutaion.boolValueUpdated = true;
                    }
                }
                //verifies the input value change to proper value
                if (this.txtQuantityFirePumpControlerTroubleInstalled.Text != null)
                {
                    if (this.txtQuantityFirePumpControlerTroubleInstalled.Text.Trim().Length > 0)
                    {
                        // This must run before fnNumOfDevicesAllowed. Text rejected here returns
                        // focus to the box and stores nothing.
                        int intChecker = inputChecker(this.txtQuantityFirePumpControlerTroubleInstalled.Text.Trim());
                        if (intChecker == -1)
                        {
                            this.txtQuantityFirePumpControlerTroubleInstalled.Select();
                            return;
                        }
                    }
                }
                //Check for the given input number should be more than 200 for Non-Addressable
                //Based on the Addressable panels devices limit also varying
                // to update corresponding data and value
                //Assign value based on Addressable & Non-Addressable panel Json objects.
                if (this.txtQuantityFirePumpControlerTroubleInstalled.Text != "")
                {
                    // The capped value is written back to the box before storing, so an over-limit
                    // count is saved as "".
                    this.txtQuantityFirePumpControlerTroubleInstalled.Text = this.fnNumOfDevicesAllowed(this.txtQuantityFirePumpControlerTroubleInstalled.Text);
                }
                // This box stores into firePumpControlTrouble. The report field name differs from
                // the control name.
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpControlTrouble.quantityDevInstlld
                        .strFeatureValue = this.txtQuantityFirePumpControlerTroubleInstalled.Text;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.firePumpControlTrouble.quantityDevInstlld
                      .strFeatureValue = this.txtQuantityFirePumpControlerTroubleInstalled.Text;
                }
                //validate test quantity is less than installed quantity
                boolErrorInValidation = IsQuantityTestedMoreInstalled(this.txtQuantityFirePumpControlerTroubleInstalled.Text,
                    this.txtQuantityFirePumpControlerTroubleTested.Text);
                //show message
                if (boolErrorInValidation == true)
                {
                    // This is only a warning. The value has already been stored and the box is
                    // reselected for correction.
                    System.Windows.Forms.MessageBox.Show(this.strMsgTestInstallNotEql, strPSTOOLS,
                          System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    this.txtQuantityFirePumpControlerTroubleInstalled.Select();
                }
            }
            catch (Exception)
            {
                //do nothing
            }
        }

        /// <summary>
        /// This method is to handle key press event. 
        /// it restricts to use only numbers and control keys.
        /// it sets the value to true for updated if user changes anything in the field.
        /// this.txtQuantityFirePumpRunning2Installed_KeyPress
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">KeyPressEventArgs</param>
        private void txtQuantityFirePumpRunning2Installed_KeyPress(System.Object sender,
            System.Windows.Forms.KeyPressEventArgs e)
        {
            // The change flag is raised for every key press after loading, including keys that are
            // rejected below.
            if (bIsAddressable == true)
            {
                if ((SystemInformation.bFirstTimeLoading == false))
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            //key press to check numeric - NFPA Requirements
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                // Setting Handled drops any key that is neither a number nor a control key.
                e.Handled = true;
            }
        }

        /// <summary>
        /// This method is to handle leave event of txtQuantityFirePumpRunning2Installed.
        /// it validates whether the quantitiy value is less than or equal to quantity test quantity.
        /// if not the control focus is moved to thetext box with a message
        /// this.txtQuantityFirePumpRunning2Installed_Leave
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void txtQuantityFirePumpRunning2Installed_Leave(System.Object sender, System.EventArgs e)
        {
            // Any exception thrown inside this handler is swallowed. Whatever steps were already
            // done stay done, and later steps such as the store or the tested-versus-installed
            // warning are skipped without notice.
            try
            {
                //used to hold test quantity Is more than expected quantity
                bool boolErrorInValidation = false;
                //Check for json to update the Boolean based for Addressable or Non-Addressable
                if (bIsAddressable == true)
                {
                    //if user modifies the value must be set to true
                    if ((SystemInformation.bFirstTimeLoading == false))
                    {
                        SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading == false)
                    {
                        PanelConfigutaion.boolValueUpdated = true;
                    }
                }
                //verifies the input value change to proper value
                if (this.txtQuantityFirePumpRunning2Installed.Text != null)
                {
                    if (this.txtQuantityFirePumpRunning2Installed.Text.Trim().Length > 0)
                    {
                        // This must run before fnNumOfDevicesAllowed. Text rejected here returns
                        // focus to the box and stores nothing.
                        int intChecker = inputChecker(this.txtQuantityFirePumpRunning2Installed.Text.Trim());
                        if (intChecker == -1)
                        {
                            this.txtQuantityFirePumpRunning2Installed.Select();
                            return;
                        }
                    }
                }
                //Check for the given input number should be more than 200 for Non-Addressable
                //Based on the Addressable panels devices limit also varying
                // to update corresponding data and value
                //Assign value based on Addressable & Non-Addressable panel Json objects.
                if (this.txtQuantityFirePumpRunning2Installed.Text != "")
                {
                    // The capped value is written back to the box before storing, so an over-limit
                    // count is saved as "".
                    this.txtQuantityFirePumpRunning2Installed.Text = this.fnNumOfDevicesAllowed(this.txtQuantityFirePumpRunning2Installed.Text);
                }
                // This box stores into firePumpRunning2, kept separate from firePumpRunning.
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning2.quantityDevInstlld
                        .strFeatureValue = this.txtQuantityFirePumpRunning2Installed.Text;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.firePumpRunning2.quantityDevInstlld
                      .strFeatureValue = this.txtQuantityFirePumpRunning2Installed.Text;
                }
                //validate test quantity is less than installed quantity
                boolErrorInValidation = IsQuantityTestedMoreInstalled(this.txtQuantityFirePumpRunning2Installed.Text,
                    this.txtQuantityFirePumpRunning2Tested.Text);
                //show message
                if (boolErrorInValidation == true)
                {
                    // This is only a warning. The value has already been stored and the box is
                    // reselected for correction.
                    System.Windows.Forms.MessageBox.Show(this.strMsgTestInstallNotEql, strPSTOOLS,
                          System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    this.txtQuantityFirePumpRunning2Installed.Select();
                }
            }
            catch (Exception)
            {
                //do nothing
            }
        }

        /// <summary>
        /// This method is to handle key press event. 
        /// it restricts to use only numbers and control keys.
        /// it sets the value to true for updated if user changes anything in the field.
        /// this.txtQuantityGeneratorInAutoPositionInstalled_KeyPress
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">KeyPressEventArgs</param>
        private void txtQuantityGeneratorInAutoPositionInstalled_KeyPress(System.Object sender,
            System.Windows.Forms.KeyPressEventArgs e)
        {
            // The change flag is raised for every key press after loading, including keys that are
            // rejected below.
            if (bIsAddressable == true)
            {
                if ((SystemInformation.bFirstTimeLoading == false))
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            //key press to check numeric - NFPA Requirements
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                // Setting Handled drops any key that is neither a number nor a control key.
                e.Handled = true;
            }
        }

        /// <summary>
        /// This method is to handle leave event of txtQuantityGeneratorInAutoPositionInstalled.
        /// it validates whether the quantitiy value is less than or equal to quantity test quantity.
        /// if not the control focus is moved to thetext box with a message
        /// this.txtQuantityGeneratorInAutoPositionInstalled_Leave
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void txtQuantityGeneratorInAutoPositionInstalled_Leave(System.Object sender, System.EventArgs e)
        {
            // Any exception thrown inside this handler is swallowed. Whatever steps were already
            // done stay done, and later steps such as the store or the tested-versus-installed
            // warning are skipped without notice.
            try
            {
                //used to hold test quantity Is more than expected quantity
                bool boolErrorInValidation = false;
                //Check for json to update the Boolean based for Addressable or Non-Addressable
                if (bIsAddressable == true)
                {
                    //if user modifies the value must be set to true
                    if ((SystemInformation.bFirstTimeLoading == false))
                    {
                        SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading == false)
                    {
                        PanelConfigutaion.boolValueUpdated = true;
                    }
                }
                //verifies the input value change to proper value
                if (this.txtQuantityGeneratorInAutoPositionInstalled.Text != null)
                {
                    if (this.txtQuantityGeneratorInAutoPositionInstalled.Text.Trim().Length > 0)
                    {
                        // This must run before fnNumOfDevicesAllowed. Text rejected here returns
                        // focus to the box and stores nothing.
                        int intChecker = inputChecker(this.txtQuantityGeneratorInAutoPositionInstalled.Text.Trim());
                        if (intChecker == -1)
                        {
                            this.txtQuantityGeneratorInAutoPositionInstalled.Select();
                            return;
                        }
                    }
                }
                //Check for the given input number should be more than 200 for Non-Addressable
                //Based on the Addressable panels devices limit also varying
                // to update corresponding data and value
                //Assign value based on Addressable & Non-Addressable panel Json objects.
                if (this.txtQuantityGeneratorInAutoPositionInstalled.Text != "")
                {
                    // The capped value is written back to the box before storing, so an over-limit
                    // count is saved as "".
                    this.txtQuantityGeneratorInAutoPositionInstalled.Text = this.fnNumOfDevicesAllowed(this.txtQuantityGeneratorInAutoPositionInstalled.Text);
                }
                // The target report depends on the addressable flag and must match the change flag
                // chosen above.
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorInAutoPosition.quantityDevInstlld
                        .strFeatureValue = this.txtQuantityGeneratorInAutoPositionInstalled.Text;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.generatorInAutoPosition.quantityDevInstlld
                      .strFeatureValue = this.txtQuantityGeneratorInAutoPositionInstalled.Text;
                }
                //validate test quantity is less than installed quantity
                boolErrorInValidation = IsQuantityTestedMoreInstalled(this.txtQuantityGeneratorInAutoPositionInstalled.Text,
                    this.txtQuantityGeneratorInAutoPositionTested.Text);
                //show message
                if (boolErrorInValidation == true)
                {
                    // This is only a warning. The value has already been stored and the box is
                    // reselected for correction.
                    System.Windows.Forms.MessageBox.Show(this.strMsgTestInstallNotEql, strPSTOOLS,
                          System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    this.txtQuantityGeneratorInAutoPositionInstalled.Select();
                }
            }
            catch (Exception)
            {
                //do nothing
            }
        }

        /// <summary>
        /// This method is to handle key press event. 
        /// it restricts to use only numbers and control keys.
        /// it sets the value to true for updated if user changes anything in the field.
        /// this.txtGeneratorControllerTroubleInstalld_KeyPress
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">KeyPressEventArgs</param>
        private void txtGeneratorControllerTroubleInstalld_KeyPress(System.Object sender,
            System.Windows.Forms.KeyPressEventArgs e)
        {
            // The change flag is raised for every key press after loading, including keys that are
            // rejected below.
            if (bIsAddressable == true)
            {
                if ((SystemInformation.bFirstTimeLoading == false))
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            //key press to check numeric - NFPA Requirements
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                // Setting Handled drops any key that is neither a number nor a control key.
                e.Handled = true;
            }
        }

        /// <summary>
        /// This method is used to check for the validity of NumOfDevicesAllow based on panel
        /// </summary>
        /// <param name="strNumOfDevicesEntered"></param>
        /// <returns></returns>
        private string fnNumOfDevicesAllowed(string strNumOfDevicesEntered)
        {
            // Every path converts the text with Convert.ToInt32, so the caller must pass a
            // non-empty numeric string. The Leave handlers ensure this by checking for "" first
            // and running inputChecker before calling here.
            if (bIsAddressable == true)
            {
                if (SystemInformation.objFacp is Facp9900)
                {
                    // Only the three addressable panel types tested here have a cap. Any other
                    // addressable panel type passes the count through unchanged. Over the cap the
                    // whole entry is dropped rather than clamped, so "478" on a 9900 panel becomes
                    // "", while "477" is kept.
                    if ((Convert.ToInt32(strNumOfDevicesEntered) > 477) == true)
                    {
                        strNumOfDevicesEntered = "";
                    }
                }
                else if (SystemInformation.objFacp is FacpES200)
                {
                    // The ES200 cap is 99, so "99" is kept and "100" becomes "".
                    if ((Convert.ToInt32(strNumOfDevicesEntered) > 99) == true)
                    {
                        strNumOfDevicesEntered = "";
                    }
                }
                else if (SystemInformation.objFacp is FacpES50)
                {
                    // The ES50 cap is 50, so "50" is kept and "51" becomes "".
                    if ((Convert.ToInt32(strNumOfDevicesEntered) > 50) == true)
                    {
                        strNumOfDevicesEntered = "";
                    }

                }
            }
            else
            {
                // For non-addressable panels the cap is 200 whatever the panel model is. "200" is
                // kept and "201" becomes "".
                if ((Convert.ToInt32(strNumOfDevicesEntered) > 200) == true)
                {
                    strNumOfDevicesEntered = "";
                }
            }
            // The result is either the input unchanged or "". The caller writes it back into the
            // text box, so an over-limit count disappears from the screen as well as from the
            // report.
            return strNumOfDevicesEntered;
        }

        /// <summary>
        /// This method is to handle leave event of txtGeneratorControllerTroubleInstalld.
        /// it validates whether the quantitiy value is less than or equal to quantity test quantity.
        /// if not the control focus is moved to thetext box with a message
        /// this.txtGeneratorControllerTroubleInstalld_Leave
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void txtGeneratorControllerTroubleInstalld_Leave(System.Object sender, System.EventArgs e)
        {
            // Any exception thrown inside this handler is swallowed. Whatever steps were already
            // done stay done, and later steps such as the store or the tested-versus-installed
            // warning are skipped without notice.
            try
            {
                //used to hold test quantity Is more than expected quantity
                bool boolErrorInValidation = false;
                //Check for json to update the Boolean based for Addressable or Non-Addressable
                if (bIsAddressable == true)
                {
                    //if user modifies the value must be set to true
                    if ((SystemInformation.bFirstTimeLoading == false))
                    {
                        SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading == false)
                    {
                        PanelConfigutaion.boolValueUpdated = true;
                    }
                }
                //verifies the input value change to proper value
                if (this.txtGeneratorControllerTroubleInstalld.Text != null)
                {
                    if (this.txtGeneratorControllerTroubleInstalld.Text.Trim().Length > 0)
                    {
                        // This must run before fnNumOfDevicesAllowed. Text rejected here returns
                        // focus to the box and stores nothing.
                        int intChecker = inputChecker(this.txtGeneratorControllerTroubleInstalld.Text.Trim());
                        if (intChecker == -1)
                        {
                            this.txtGeneratorControllerTroubleInstalld.Select();
                            return;
                        }
                    }
                }
                //Check for the given input number should be more than 200 for Non-Addressable
                //Based on the Addressable panels devices limit also varying
                // to update corresponding data and value
                //Assign value based on Addressable & Non-Addressable panel Json objects.
                if (this.txtGeneratorControllerTroubleInstalld.Text != "")
                {
                    // The capped value is written back to the box before storing, so an over-limit
                    // count is saved as "".
                    this.txtGeneratorControllerTroubleInstalld.Text = this.fnNumOfDevicesAllowed(this.txtGeneratorControllerTroubleInstalld.Text);
                }
                // The target report depends on the addressable flag and must match the change flag
                // chosen above.
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorControllerTrouble.quantityDevInstlld
                        .strFeatureValue = this.txtGeneratorControllerTroubleInstalld.Text;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.generatorControllerTrouble.quantityDevInstlld
                      .strFeatureValue = this.txtGeneratorControllerTroubleInstalld.Text;
                }
                //validate test quantity is less than installed quantity
                boolErrorInValidation = IsQuantityTestedMoreInstalled(this.txtGeneratorControllerTroubleInstalld.Text,
                    this.txtGeneratorControllerTroubleTested.Text);
                //show message
                if (boolErrorInValidation == true)
                {
                    // This is only a warning. The value has already been stored and the box is
                    // reselected for correction.
                    System.Windows.Forms.MessageBox.Show(this.strMsgTestInstallNotEql, strPSTOOLS,
                          System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    this.txtGeneratorControllerTroubleInstalld.Select();
                }
            }
            catch (Exception)
            {
                //do nothing
            }
        }

        /// <summary>
        /// This method is to handle key press event. 
        /// it restricts to use only numbers and control keys.
        /// it sets the value to true for updated if user changes anything in the field.
        /// this.txtQuantitySwitchTransferInstalled_KeyPress
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">KeyPressEventArgs</param>
        private void txtQuantitySwitchTransferInstalled_KeyPress(System.Object sender,
            System.Windows.Forms.KeyPressEventArgs e)
        {
            // The change flag is raised for every key press after loading, including keys that are
            // rejected below.
            if (bIsAddressable == true)
            {
                if ((SystemInformation.bFirstTimeLoading == false))
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            //key press to check numeric - NFPA Requirements
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                // Setting Handled drops any key that is neither a number nor a control key.
                e.Handled = true;
            }
        }

        /// <summary>
        /// This method is to handle leave event of txtQuantitySwitchTransferInstalled.
        /// it validates whether the quantitiy value is less than or equal to quantity test quantity.
        /// if not the control focus is moved to thetext box with a message
        /// this.txtQuantitySwitchTransferInstalled_Leave
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void txtQuantitySwitchTransferInstalled_Leave(System.Object sender, System.EventArgs e)
        {
            // Any exception thrown inside this handler is swallowed. Whatever steps were already
            // done stay done, and later steps such as the store or the tested-versus-installed
            // warning are skipped without notice.
            try
            {
                //used to hold test quantity Is more than expected quantity
                bool boolErrorInValidation = false;
                //Check for json to update the Boolean based for Addressable or Non-Addressable
                if (bIsAddressable == true)
                {
                    //if user modifies the value must be set to true
                    if ((SystemInformation.bFirstTimeLoading == false))
                    {
                        SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading == false)
                    {
                        PanelConfigutaion.boolValueUpdated = true;
                    }
                }
                //verifies the input value change to proper value
                if (this.txtQuantitySwitchTransferInstalled.Text != null)
                {
                    if (this.txtQuantitySwitchTransferInstalled.Text.Trim().Length > 0)
                    {
                        // This must run before fnNumOfDevicesAllowed. Text rejected here returns
                        // focus to the box and stores nothing.
                        int intChecker = inputChecker(this.txtQuantitySwitchTransferInstalled.Text.Trim());
                        if (intChecker == -1)
                        {
                            this.txtQuantitySwitchTransferInstalled.Select();
                            return;
                        }
                    }
                }
                //Check for the given input number should be more than 200 for Non-Addressable
                //Based on the Addressable panels devices limit also varying
                // to update corresponding data and value
                //Assign value based on Addressable & Non-Addressable panel Json objects.
                if (this.txtQuantitySwitchTransferInstalled.Text != "")
                {
                    // The capped value is written back to the box before storing, so an over-limit
                    // count is saved as "".
                    this.txtQuantitySwitchTransferInstalled.Text = this.fnNumOfDevicesAllowed(this.txtQuantitySwitchTransferInstalled.Text);
                }
                // The target report depends on the addressable flag and must match the change flag
                // chosen above.
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.switchTransfer.quantityDevInstlld
                        .strFeatureValue = this.txtQuantitySwitchTransferInstalled.Text;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.switchTransfer.quantityDevInstlld
                      .strFeatureValue = this.txtQuantitySwitchTransferInstalled.Text;
                }
                //validate test quantity is less than installed quantity
                boolErrorInValidation = IsQuantityTestedMoreInstalled(this.txtQuantitySwitchTransferInstalled.Text,
                    this.txtQuantitySwitchTransferTested.Text);
                //show message
                if (boolErrorInValidation == true)
                {
                    // This is only a warning. The value has already been stored and the box is
                    // reselected for correction.
                    System.Windows.Forms.MessageBox.Show(this.strMsgTestInstallNotEql, strPSTOOLS,
                          System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    this.txtQuantitySwitchTransferInstalled.Select();
                }
            }
            catch (Exception)
            {
                //do nothing
            }
        }

        /// <summary>
        /// This method is to handle key press event. 
        /// it restricts to use only numbers and control keys.
        /// it sets the value to true for updated if user changes anything in the field.
        /// this.txtQuantityGeneratorEngineRunningInstalled_KeyPress
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">KeyPressEventArgs</param>
        private void txtQuantityGeneratorEngineRunningInstalled_KeyPress(System.Object sender
            , System.Windows.Forms.KeyPressEventArgs e)
        {
            // The change flag is raised for every key press after loading, including keys that are
            // rejected below.
            if (bIsAddressable == true)
            {
                if ((SystemInformation.bFirstTimeLoading == false))
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            //key press to check numeric - NFPA Requirements
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                // Setting Handled drops any key that is neither a number nor a control key.
                e.Handled = true;
            }
        }

        /// <summary>
        /// This method is to handle leave event of txtQuantityGeneratorEngineRunningInstalled.
        /// it validates whether the quantitiy value is less than or equal to quantity test quantity.
        /// if not the control focus is moved to thetext box with a message
        /// this.txtQuantityGeneratorEngineRunningInstalled_Leave
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void txtQuantityGeneratorEngineRunningInstalled_Leave(System.Object sender, System.EventArgs e)
        {
            // Any exception thrown inside this handler is swallowed. Whatever steps were already
            // done stay done, and later steps such as the store or the tested-versus-installed
            // warning are skipped without notice.
            try
            {
                //used to hold test quantity Is more than expected quantity
                bool boolErrorInValidation = false;
                //Check for json to update the Boolean based for Addressable or Non-Addressable
                if (bIsAddressable == true)
                {
                    //if user modifies the value must be set to true
                    if ((SystemInformation.bFirstTimeLoading == false))
                    {
                        SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading == false)
                    {
                        PanelConfigutaion.boolValueUpdated = true;
                    }
                }
                //verifies the input value change to proper value
                if (this.txtQuantityGeneratorEngineRunningInstalled.Text != null)
                {
                    if (this.txtQuantityGeneratorEngineRunningInstalled.Text.Trim().Length > 0)
                    {
                        // This must run before fnNumOfDevicesAllowed. Text rejected here returns
                        // focus to the box and stores nothing.
                        int intChecker = inputChecker(this.txtQuantityGeneratorEngineRunningInstalled.Text.Trim());
                        if (intChecker == -1)
                        {
                            this.txtQuantityGeneratorEngineRunningInstalled.Select();
                            return;
                        }
                    }
                }
                //Check for the given input number should be more than 200 for Non-Addressable
                //Based on the Addressable panels devices limit also varying
                // to update corresponding data and value
                //Assign value based on Addressable & Non-Addressable panel Json objects.
                if (this.txtQuantityGeneratorEngineRunningInstalled.Text != "")
                {
                    // The capped value is written back to the box before storing, so an over-limit
                    // count is saved as "".
                    this.txtQuantityGeneratorEngineRunningInstalled.Text = this.fnNumOfDevicesAllowed(this.txtQuantityGeneratorEngineRunningInstalled.Text);
                }
                // The target report depends on the addressable flag and must match the change flag
                // chosen above.
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorEngineRunning.quantityDevInstlld
                        .strFeatureValue = this.txtQuantityGeneratorEngineRunningInstalled.Text;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.generatorEngineRunning.quantityDevInstlld
                      .strFeatureValue = this.txtQuantityGeneratorEngineRunningInstalled.Text;
                }
                //validate test quantity is less than installed quantity
                boolErrorInValidation = IsQuantityTestedMoreInstalled(this.txtQuantityGeneratorEngineRunningInstalled.Text,
                    this.txtQuantityGeneratorEngineRunningTested.Text);
                //show message
                if (boolErrorInValidation == true)
                {
                    // This is only a warning. The value has already been stored and the box is
                    // reselected for correction.
                    System.Windows.Forms.MessageBox.Show(this.strMsgTestInstallNotEql, strPSTOOLS,
                          System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    this.txtQuantityGeneratorEngineRunningInstalled.Select();
                }
            }
            catch (Exception)
            {
                //do nothing
            }
        }

        /// <summary>
        /// This method is to handle key press event. 
        /// it restricts to use only numbers and control keys.
        /// it sets the value to true for updated if user changes anything in the field.
        /// this.txtQuantityOtherDevicesInstalled_KeyPress
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">KeyPressEventArgs</param>
        private void txtQuantityOtherDevicesInstalled_KeyPress(System.Object sender,
            System.Windows.Forms.KeyPressEventArgs e)
        {
            // The change flag is raised for every key press after loading, including keys that are
            // rejected below.
            if (bIsAddressable == true)
            {
                if ((SystemInformation.bFirstTimeLoading == false))
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            //key press to check numeric - NFPA Requirements
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                // Setting Handled drops any key that is neither a number nor a control key.
                e.Handled = true;
            }
        }

        /// <summary>
        /// This method is to handle leave event of txtQuantityOtherDevicesInstalled.
        /// it validates whether the quantitiy value is less than or equal to quantity test quantity.
        /// if not the control focus is moved to thetext box with a message
        /// this.txtQuantityOtherDevicesInstalled_Leave
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void txtQuantityOtherDevicesInstalled_Leave(System.Object sender, System.EventArgs e)
        {
            // Any exception thrown inside this handler is swallowed. Whatever steps were already
            // done stay done, and later steps such as the store or the tested-versus-installed
            // warning are skipped without notice.
            try
            {
                //used to hold test quantity Is more than expected quantity
                bool boolErrorInValidation = false;
                //Check for json to update the Boolean based for Addressable or Non-Addressable
                if (bIsAddressable == true)
                {
                    //if user modifies the value must be set to true
                    if ((SystemInformation.bFirstTimeLoading == false))
                    {
                        SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    if (PanelConfigutaion.bIsPanelLoading == false)
                    {
                        PanelConfigutaion.boolValueUpdated = true;
                    }
                }
                //verifies the input value change to proper value
                if (this.txtQuantityOtherDevicesInstalled.Text != null)
                {
                    if (this.txtQuantityOtherDevicesInstalled.Text.Trim().Length > 0)
                    {
                        // This must run before fnNumOfDevicesAllowed. Text rejected here returns
                        // focus to the box and stores nothing.
                        int intChecker = inputChecker(this.txtQuantityOtherDevicesInstalled.Text.Trim());
                        if (intChecker == -1)
                        {
                            this.txtQuantityOtherDevicesInstalled.Select();
                            return;
                        }
                    }
                }
                //Check for the given input number should be more than 200 for Non-Addressable
                //Based on the Addressable panels devices limit also varying
                // to update corresponding data and value
                //Assign value based on Addressable & Non-Addressable panel Json objects.
                if (this.txtQuantityOtherDevicesInstalled.Text != "")
                {
                    // The capped value is written back to the box before storing, so an over-limit
                    // count is saved as "".
                    this.txtQuantityOtherDevicesInstalled.Text = this.fnNumOfDevicesAllowed(this.txtQuantityOtherDevicesInstalled.Text);
                }
                // This box stores into otherSupervisorySignalInitiatingDevice, using the same
                // addressable branch as the change flag.
                if (bIsAddressable == true)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.quantityDevInstlld
                        .strFeatureValue = this.txtQuantityOtherDevicesInstalled.Text;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.quantityDevInstlld
                      .strFeatureValue = this.txtQuantityOtherDevicesInstalled.Text;
                }
                //validate test quantity is less than installed quantity
                boolErrorInValidation = IsQuantityTestedMoreInstalled(this.txtQuantityOtherDevicesInstalled.Text,
                    this.txtQuantityOtherDevicesTested.Text);
                //show message
                if (boolErrorInValidation == true)
                {
                    // This is only a warning. The value has already been stored and the box is
                    // reselected for correction.
                    System.Windows.Forms.MessageBox.Show(this.strMsgTestInstallNotEql, strPSTOOLS,
                          System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    this.txtQuantityOtherDevicesInstalled.Select();
                }
            }
            catch (Exception)
            {
                //do nothing
            }
        }

        /// <summary>
        /// This method is to handle key press event. 
        /// it restricts to use only numbers and control keys.
        /// it sets the value to true for updated if user changes anything in the field.
        /// this.txtQuantityOtherDevicesTested_KeyPress
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">KeyPressEventArgs</param>
        private void txtQuantityOtherDevicesTested_KeyPress(System.Object sender,
            System.Windows.Forms.KeyPressEventArgs e)
        {
            // This handler is for the tested box, but it applies the same digit filter and change
            // flag as the installed boxes.
            if (bIsAddressable == true)
            {
                if ((SystemInformation.bFirstTimeLoading == false))
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (PanelConfigutaion.bIsPanelLoading == false)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            //key press to check numeric - NFPA Requirements
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                // Setting Handled drops any key that is neither a number nor a control key.
                e.Handled = true;
            }
        }
    }
}
