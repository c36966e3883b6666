using System.Data; 
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;
using System;


namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class DeviceSettings : System.Windows.Forms.Form
    {
        /// <summary>
        /// Static, so one value is shared by every DeviceSettings form and by every instance of
        /// DeviceSettings9200.
        /// </summary>
        public static bool bIsCanadian=false ;
        private static string strAdjective = null;
        private static string strNoun = null;
    }
    /// <summary>
    /// This class contains the device settings form for the 9200 and 9050 panels
    /// </summary>
    public class DeviceSettings9200 : DeviceSettings 
    {
        #region Constants
        private const string str9050Header = "Device Settings";
        private const string str9050ZoneNumbers = "Zone (0-19)";
        #endregion Constants

        /// <summary>
        /// Stays null unless something is added to it, which is why Dispose checks it before
        /// disposing.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This is the default constructor
        /// </summary>
        public DeviceSettings9200()
        {

            InitializeComponent();
        }
        /// <summary>
        /// This is the constructor which currently gets called
        /// </summary>
        /// <param name="dtDevice">Device datatable reference</param>
         
        public DeviceSettings9200(ref DataTable dtDevice)
            : base(ref dtDevice)
        {
            // This class's InitializeComponent only moves, hides and rewires controls it never
            // creates, so it relies on the base constructor having built them first.
            InitializeComponent();
        }
        /// <summary>
        /// This is the constructor which currently gets calledf
        /// </summary>
        /// <param name="dtDevice">Device datatable reference</param>
        /// <param name="iIndex">index into the datatable that is opened for editing a device</param>
        public DeviceSettings9200(ref DataTable dtDevice, int iIndex)
            : base(ref dtDevice, iIndex)
        {
            InitializeComponent();
        }
        /// <summary>
        /// This is the constructor which currently gets called when we have more than 1 device selected for editing
        /// </summary>
        /// <param name="dtDevice">Device datatable</param>
        /// <param name="arrIndex">index into the datatable that is opened for editing devices</param>
        public DeviceSettings9200(ref DataTable dtDevice, System.Collections.ArrayList arrIndex)
            : base(ref dtDevice, arrIndex)
        {
            InitializeComponent();
        }
        /// <summary>
        /// This function is called when we are in editing mode and the save button is clicked.
        /// This function checks the validity of the data to be saved
        /// if the data is valid finally it calls updateWithEditInfo().
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnOk_Click(object sender, EventArgs e)
        {
            #region Variables
            bool bIsModuleType_temp = false;
            int iStartIndex = 0;
            #endregion Variables


            try
            {
               
                // Every exit below, including the early returns and the caught exceptions, passes
                // through the finally block, which puts the default cursor back.
                this.Cursor = Cursors.WaitCursor;
                
                //check for valid address
                if (false == txtAddress.Text.Equals(""))
                {
                    // Text that is not a number throws here. The outer catch shows a message and
                    // the dialog stays open.
                    int iCheckAddress = int.Parse(txtAddress.Text);
                    // Runs after the parse, so "05" and "0" are both refused, even though "05"
                    // would parse to 5.
                    if (true == txtAddress.Text.StartsWith("0"))
                    {
                        MessageBox.Show(strMessageFixFor9844, strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtAddress.Focus();
                        txtAddress.SelectAll();
                        return;
                    }
                    // Only the 9200 (1-99) and the 9050 (1-50) get a model range here. Any other
                    // panel is held only to the 1-159 check further down.
                    if(SystemInformation.objFacp is Facp9200)
                    {
                        if (iCheckAddress > 99 || iCheckAddress < 1)
                        {
                            MessageBox.Show(CustomerDetail.arlMessages[179].ToString(), strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtAddress.Focus();
                            txtAddress.SelectAll();
                            return;
                        }
                    }
                    else if(SystemInformation.objFacp is Facp9050)
                    {
                        if (iCheckAddress > 50 || iCheckAddress < 1)
                        {
                            MessageBox.Show(CustomerDetail.arlMessages[180].ToString(), strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtAddress.Focus();
                            txtAddress.SelectAll();
                            return;
                        }
                    }
                }
              
                //check for existing addresses in the case of a 9050 dialer unit
                //since onlhy 50 addresses are allowed on a 9050 dialer unit
                if (false == txtAddress.Text.Equals(""))
                {
                    // Stays 0 when the address is empty, which is what makes the 1-159 check below
                    // refuse an empty address on other panel types.
                    iStartIndex = int.Parse(txtAddress.Text);

                    if (SystemInformation.objFacp is Facp9050)
                    {
                        iDeviceCount = int.Parse(txtNoOfDevices.Text);
                        // The last address used is start + count - 1 and must not pass 50. For
                        // example, start 45 with 6 devices gives 51, which is allowed (last
                        // address 50). Start 45 with 7 devices gives 52, which is refused.
                        if (iStartIndex + iDeviceCount > 51)
                        {
                            MessageBox.Show(CustomerDetail.arlMessages[180].ToString(), strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Cursor = Cursors.Default;
                            return;
                        }
                        /*
                           check for existing addresses in the address fields
                         */
                        if (uctrlDetectors.idetector == 1 && iEditMode != 1) // only to detectors
                        {
                            // Addresses are 1-based and the arrays are 0-based, so address i lives
                            // at index i - 1. A slot whose address text is non-empty counts as
                            // taken.
                            for (int i = iStartIndex; i < iStartIndex + iDeviceCount; i++)
                            {
                                if (null != SystemInformation.objFacp.deviceConfigData.detector[i - 1].DeviceAddress.strFeatureValue)
                                { 
                                    if (0 < SystemInformation.objFacp.deviceConfigData.detector[i - 1].DeviceAddress.strFeatureValue.Length)
                                        {
                                            MessageBox.Show(CustomerDetail.arlMessages[181].ToString() + " " + i.ToString() + ".", "Invalid Point Address", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            Cursor = Cursors.Default;
                                            return;
                                        }
                                    
                                }
                            }
                        }
                        // idetector 1 checks the detector array and 0 checks the module array. Any
                        // other value, or an edit (which keeps the device's own address), skips the
                        // occupancy check.
                        if (uctrlDetectors.idetector == 0 && iEditMode != 1) //only for modules
                        {
                            for (int j = iStartIndex; j < iStartIndex + iDeviceCount; j++)
                            {
                                if (null != SystemInformation.objFacp.deviceConfigData.module[j - 1].DeviceAddress.strFeatureValue)
                                {
                                    if (0 < SystemInformation.objFacp.deviceConfigData.module[j - 1].DeviceAddress.strFeatureValue.Length)
                                        {
                                            MessageBox.Show(CustomerDetail.arlMessages[182].ToString() + " " + j.ToString() + ".", "Invalid Point Address", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            Cursor = Cursors.Default;
                                            return;
                                        }
                                    
                                }
                            }
                        }
                    }
                }
                else
                {
                    // With an empty address, the 9600, 9200 and 9050 each get their own message.
                    // Other panel types fall through to the 1-159 check.
                    if(SystemInformation.objFacp is Facp9600)
                    {
                        MessageBox.Show(CustomerDetail.arlMessages[84].ToString(), strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Cursor = Cursors.Default;
                        return; 
                    }
                    else if (SystemInformation.objFacp is Facp9200)
                    {
                        MessageBox.Show(CustomerDetail.arlMessages[179].ToString(), strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Cursor = Cursors.Default;
                        return;
                    }
                    else if (SystemInformation.objFacp is Facp9050)
                    {
                        MessageBox.Show(CustomerDetail.arlMessages[180].ToString(), strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Cursor = Cursors.Default;
                        return;
                    }
                }

                #region Determine if the device has been marked missing as a Canadian device
                // A true result stops the save before any data is written.
                bIsModuleType_temp = IsCanadianOptionEnabled();
                if (bIsModuleType_temp == true)
                {
                    MessageBox.Show("The selected device type is incorrect for the current configuration settings.  Please select another device type.", strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    //The normal cursor shouldnt change to hourglass
                    this.Cursor = Cursors.Default;
                    return;
                        
                }
                #endregion  Determine if the device has been marked missing as a Canadian device

                // Applies to every panel type after the model-specific checks, and also catches an
                // empty address that got this far.
                if (iStartIndex > 159 || iStartIndex <= 0)
                {
                    MessageBox.Show(CustomerDetail.arlMessages[84].ToString());
                    //The normal cursor shouldnt change to hourglass
                    this.Cursor = Cursors.Default;
                    return;
                }
                if (cmbDeviceType.SelectedItem.Equals(""))
                {
                    MessageBox.Show(CustomerDetail.arlMessages[85].ToString());
                    //The normal cursor shouldnt change to hourglass
                    this.Cursor = Cursors.Default;
                    return;
                }
                try
                {
                    
                    // if we are in editing mode we have more than one device to be edited
                    if (!(iEditMode == 1))
                    {
                        int iCheck = updateDataTable();
                        // A result of -1 means the update refused the input. Returning leaves the
                        // dialog open and boolDataChange untouched.
                        if (iCheck == -1)
                            return;
                        SystemInformation.boolDataChange = true;
                        //update the addresses/zones through the facp object
                        if (updateFacp() == -1)
                        {
                            MessageBox.Show("Invalid data entered. Please Reenter.", strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        /*we then update the value of the counter variable which stores the number of 
                         * devices selected for editing.This is done in the UI as the value is being read continually from UI
                         * to assign correct address */
                        if (uctrlDetectors.idetector == 1)
                        {
                            uctrlDetectors.iCounter = iCounter;
                        }
                        else
                        {
                            uctrlModules.iCounter = iCounter;
                        }
                        uctrlDetectors.idetector = 0;
                        
                        // Closing raises FormClosed, which resets the multi-device edit flags.
                        Close();
                        
                    }
                    else
		            {
                        int iCheck = updateWithEditInfo();
                        if (iCheck == -1)
                            return;
                        SystemInformation.boolDataChange = true;       
                        //since one device is being edited simple call to datatable function update is done
                        dt.AcceptChanges();                 
                      
                        uctrlDetectors.idetector = 0;
                        Close();
                        
                        
                    }
                    
                }
                catch (System.Exception)
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show("Invalid data entered. Please Reenter.", strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                    
                }
                
                Cursor = Cursors.Default;
               
            }
            catch (System.Exception)
            {
                MessageBox.Show("Invalid data entered. Please Reenter.", strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            finally
            {
                //The normal cursor shouldnt change to hourglass
                this.Cursor = Cursors.Default;
            }
            // Reached only when the outer try falls through after a save. Every validation return
            // and the outer catch skip it.
            SystemInformation.boolDataChange = true;
        }

        public override void txtAddress_Leave(object sender, EventArgs e)
        {
        }

        public override void txtNoOfDevices_Leave(object sender, EventArgs e)
        {
            // The exact texts "" and "0", and text that is no number (pasted in), are replaced
            // here, so the conversions below always read a number.
            int iCount;
            if ("" == txtNoOfDevices.Text || "0" == txtNoOfDevices.Text || false == int.TryParse(txtNoOfDevices.Text, out iCount))
            {
                txtNoOfDevices.Text = "1";
            }

            //check for number of devices to be more than 99
            if (99 < Convert.ToInt32(txtNoOfDevices.Text))
            {
                txtNoOfDevices.Text = "99";
            }
            //check for number of devices not to exceed 50 if the selected unit is a 9050 dialer unit
            if (50 < Convert.ToInt32(txtNoOfDevices.Text) && SystemInformation.objFacp is Facp9050)
            {
                txtNoOfDevices.Text = "50";
            }
        }
        /// <summary>
        /// This function is called when the user leaves txtZone1
        /// if the zone value entered is invalid it resets the zone value to 0
        /// presently the range of the zone values is between 0-19
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public  override void txtZone1_Leave(object sender, EventArgs e)
        {
            // The visited flag is set before any check, even when the value is then reset.
            bZone1 = true;
            // Unlike zones 2-5, an empty zone 1 is filled with "0" instead of being handed to
            // CheckForZones.
            if (0 == txtZone1.Text.Length)
            {
                txtZone1.Text = "0";
            }
            else
            {
                int iZone;
                if (false == int.TryParse(txtZone1.Text, out iZone) || false == inputZoneChecker(iZone))
                {
                    // A value that is not a number or out of range is reset only on a 9050.
                    // Other panels keep what was typed.
                    if (SystemInformation.objFacp is Facp9050)
		            {
                        txtZone1.Text = "0";
		            }
                    
                }

            }
        }
        /// <summary>
        /// This function is called when the user leaves txtzone2
        /// if the zone value entered is invalid it simply clears txtzone2
        /// presently the range of the zone values is between 0-19    
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtZone2_Leave(object sender, EventArgs e)
        {
            bZone2 = true;
            if (0 == txtZone2.Text.Length)
            {
                // An empty zone 2-5 is passed to CheckForZones with its "Z" key rather than being
                // filled in.
                CheckForZones("Z2");
            }
            else
            {
                int iZone;
                if (false == int.TryParse(txtZone2.Text, out iZone) || false == inputZoneChecker(iZone))
                {
                    if (SystemInformation.objFacp is Facp9050)
		            {
                        txtZone2.Text = "";
		            }
                    
                }
            }
        }

        /// <summary>
        /// This function is called when the user leaves txtzone3
        /// if the zone value entered is invalid it simply clears txtzone3
        /// presently the range of the zone values is between 0-19    
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtZone3_Leave(object sender, EventArgs e)
        {
            bZone3 = true;
            if (0 == txtZone3.Text.Length)
            {
                CheckForZones("Z3");
            }
            else
            {
                int iZone;
                if (false == int.TryParse(txtZone3.Text, out iZone) || false == inputZoneChecker(iZone))
                {
                    if (SystemInformation.objFacp is Facp9050)
		            {
                        txtZone3.Text = "";
		            }
                    
                }
            }
        }
        /// <summary>
        /// This function is called when the user leaves txtzone4
        /// if the zone value entered is invalid it simply clears txtzone4
        /// presently the range of the zone values is between 0-19    
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtZone4_Leave(object sender, EventArgs e)
        {
            bZone4 = true;
            if (0 == txtZone4.Text.Length)
            {
                CheckForZones("Z4");
            }
            else
            {
                int iZone;
                if (false == int.TryParse(txtZone4.Text, out iZone) || false == inputZoneChecker(iZone))
                {
                    if (SystemInformation.objFacp is Facp9050)
		            {
                        txtZone4.Text = "";
		            }
                    
                }
            }
        }
        /// <summary>
        /// This function is called when the user leaves txtzone5
        /// if the zone value entered is invalid it simply clears txtzone5
        /// presently the range of the zone values is between 0-19    
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtZone5_Leave(object sender, EventArgs e)
        {
            bZone5 = true;
            if (0 == txtZone5.Text.Length)
            {
                CheckForZones("Z5");
            }
            else
            {
                int iZone;
                if (false == int.TryParse(txtZone5.Text, out iZone) || false == inputZoneChecker(iZone))
                {
                    if (SystemInformation.objFacp is Facp9050)
		            {
                        txtZone5.Text = "";
		            }
                    
                }
            }
        }
        /// <summary>
        /// This function check the zone value entered and returns false 
        /// if the value is not in range else true
        /// </summary>
        /// <param name="intValue"></param>
        /// <returns></returns>
        private bool inputZoneChecker(int intValue)
        {
            // Valid zones are 0-19 inclusive. For example, 19 passes and 20 fails.
            if (intValue >= 0 && intValue < 20)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void DeviceSettings9200_Load(object sender, EventArgs e)
        {
            // Only panel revision ID 4 gets the "Zone (0-19)" caption on the zone group.
            if (4 == CustomerDetail.objPanelRevision.lngPanelRevisionID)
            {
                this.groupBox5.Text = str9050ZoneNumbers;
            }
        }
        private void DeviceSettings9200_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, including Cancel, so multi-edit state never carries over to the
            // next opening.
            ResetAllFlagsForEditMultipleDevices();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// This function initializes all the components
        /// This includes the textboxes
        /// </summary>
        private void InitializeComponent()
        {
            this.grpDeviceAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt)).BeginInit();
            this.SuspendLayout();
            // 
            // rdbLoop1
            // 
            this.rdbLoop1.Location = new System.Drawing.Point(19, 31);
            // 
            // rdbLoop2
            // 
            this.rdbLoop2.Visible = false;
            // 
            // grpDeviceAddress
            // 
            this.grpDeviceAddress.Size = new System.Drawing.Size(191, 72);
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(84, 35);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(24, 149);
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(137, 27);
            // 
            // cmbDeviceType
            // 
            this.cmbDeviceType.Location = new System.Drawing.Point(104, 141);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(41, 592);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(194, 591);
            // 
            // btnCustomType
            // 
            this.btnCustomType.Location = new System.Drawing.Point(311, 141);
            // 
            // txtZone5
            // 
            this.txtZone5.Leave += new System.EventHandler(this.txtZone5_Leave);
            // 
            // txtZone4
            // 
            this.txtZone4.Leave += new System.EventHandler(this.txtZone4_Leave);
            // 
            // txtZone3
            // 
            this.txtZone3.Leave += new System.EventHandler(this.txtZone3_Leave);
            // 
            // txtZone2
            // 
            this.txtZone2.Leave += new System.EventHandler(this.txtZone2_Leave);
            // 
            // txtZone1
            // 
            this.txtZone1.Leave += new System.EventHandler(this.txtZone1_Leave);
            // 
            // btnEditSelectedPts
            // 
            this.btnEditSelectedPts.Location = new System.Drawing.Point(342, 591);
            // 
            // DeviceSettings9200
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 630);
            this.Name = "DeviceSettings9200";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DeviceSettings9200_FormClosed);
            this.Load += new System.EventHandler(this.DeviceSettings9200_Load);
            this.grpDeviceAddress.ResumeLayout(false);
            this.grpDeviceAddress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

    /// <summary>
    /// Event Handlers for Canadian Options Change
    /// </summary>
    public class CanadianEventHandlers
    {
        /// <summary>
        /// Declaration of the OptionChanged Event
        /// </summary>
        public event CanadianOptionStateChanged canadianValue;

        /// <summary>
        /// Delegate for the OptionChanged Event
       /// </summary>
        /// <param name="bIsCanadianChecked"></param>
        public delegate void CanadianOptionStateChanged(bool bIsCanadianChecked);
    }

    /// <summary>
    /// Event Handlers for LiteConnect Option Change
    /// </summary>
    public class LiteConnectEventHandlers
    {
        /// <summary>
        /// Declaration of the OptionChanged Event
        /// </summary>
        public event LiteConnectOptionChanged canadianValue;

        /// <summary>
        /// Delegate for the OptionChanged Event
        /// </summary>
        /// <param name="bIsLiteConnectEnabled"></param>
        public delegate void LiteConnectOptionChanged(bool bIsLiteConnectEnabled);
    }

}
