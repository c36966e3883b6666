/*
 * Fills an edit dialog for loop devices from rows of a shared device DataTable and from the panel
 * configuration held in SystemInformation.objFacp. Each edit constructor stores the caller's table
 * and row selection, clears the graphical-overwrite index lists on uctrlDetectors and
 * uctrlModules, builds the controls, fills the combo boxes from the panel, and then copies one
 * row's values into the controls. The flat detector or module entry for a row is found from its
 * loop and address, and uctrlDetectors.idetector decides whether detector or module data is read.
 * Zone sets for the sounder base and the fire/CO sub-sensors are copied from that entry into the
 * public zone objects. For detectors of other types, opening the dialog also writes cleared
 * fire/CO values back into the panel data.
 */
using System;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// Summary description for DeviceSettings.
    /// </summary>		
    public partial class DeviceSettings : System.Windows.Forms.Form
    {
        protected const string strMessageFixFor9844 = "Invalid point address, please enter a point address which starts from a digit other than 0.";
        protected const string strPSTools = "FS-Tools";
        private const string strMessageCustomType = "Are you sure you want to delete this custom type.";
        private const string strMaximum = "Configuration already reached limit of maximum custom data types.";
        public System.Windows.Forms.RadioButton rdbLoop1;
        public System.Windows.Forms.RadioButton rdbLoop2;
        public System.Windows.Forms.GroupBox grpDeviceAddress;
        public System.Windows.Forms.Label lblAddress;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.TextBox txtCustomLabel;
        public System.Windows.Forms.ComboBox cmbDeviceType;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox chkAlarmVerification;
        private System.Windows.Forms.CheckBox chkWalkTestable;
        private System.Windows.Forms.CheckBox chkPasEnabled;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.Button btnOk;
        public System.Windows.Forms.Button button2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.TextBox txtAdditionalInfo;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.RadioButton rdbSingledevice;
        private System.Windows.Forms.RadioButton rdbMultipleDevices;
        public System.Windows.Forms.TextBox txtNoOfDevices;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.Button btnCustomType;
        public System.Windows.Forms.TextBox txtZone5;
        public System.Windows.Forms.TextBox txtZone4;
        public System.Windows.Forms.TextBox txtZone3;
        public System.Windows.Forms.TextBox txtZone2;
        public System.Windows.Forms.TextBox txtZone1;
        internal System.Windows.Forms.GroupBox groupBox5;
        public System.Windows.Forms.Button btndelete;
        public System.Windows.Forms.Button btnEditSelectedPts;
        private System.Windows.Forms.CheckBox chkPresignalEnabled;
        private System.Windows.Forms.CheckBox chkDeviceEnabled;
        private System.Windows.Forms.CheckBox chkMNSOverride;
        private System.Windows.Forms.RadioButton rdbLoop3;
        private System.Windows.Forms.GroupBox grpSounderBase;
        private System.Windows.Forms.ComboBox cmbCoding;
        private System.Windows.Forms.Label lblCoding;
        private System.Windows.Forms.CheckBox chkSounderBase;
        private System.Windows.Forms.GroupBox grpWireless;
        private System.Windows.Forms.CheckBox chkWireless;
        private System.Windows.Forms.CheckBox chkDelayTimerEnabled;
        private MS5Report.CachedWalktest_Report cachedWalktest_Report1;
        private MS5Report.CachedWalktest_Report cachedWalktest_Report2;
        private MS5Report.CachedWalktest_Report cachedWalktest_Report3;
        private System.Windows.Forms.CheckBox chkDayOnOff;
        private System.Windows.Forms.CheckBox chkDeviceInstalled;
        private MS5Report.CachedWalktest_Report cachedWalktest_Report4;
        private System.Windows.Forms.ComboBox cmbSensitivity;
        private System.Windows.Forms.Label lblSensitivity;
        private MS5Report.CachedWalktest_Report cachedWalktest_Report5;
        private MS5Report.CachedWalktest_Report cachedWalktest_Report6;
        private MS5Report.CachedWalktest_Report cachedWalktest_Report7;
        private MS5Report.CachedWalktest_Report cachedWalktest_Report8;
        private System.Windows.Forms.GroupBox grpMultiCriteriaDet;
        private System.Windows.Forms.CheckBox chkPhoto;
        private System.Windows.Forms.CheckBox chkHeat;
        private System.Windows.Forms.CheckBox chkCO;
        private System.Windows.Forms.Button photoZone;
        private System.Windows.Forms.Button heatZone;
        private System.Windows.Forms.Button coZone;
        private MS5Report.CachedWalktest_Report cachedWalktest_Report9;
        public System.Windows.Forms.ComboBox cmbEventCO;
        public System.Windows.Forms.ComboBox cmbEventHeat;
        public System.Windows.Forms.ComboBox cmbEventPhoto;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private MS5Report.CachedWalktest_Report cachedWalktest_Report10;
        private MS5Report.CachedWalktest_Report cachedWalktest_Report11;
        private MS5Report.CachedWalktest_Report cachedWalktest_Report12;
        private System.Windows.Forms.Button btnSounderBaseZone;
        private MS5Report.CachedWalktest_Report cachedWalktest_Report13;
        private MS5Report.CachedWalktest_Report cachedWalktest_Report14;
        private MS5Report.CachedWalktest_Report cachedWalktest_Report15;
        private MS5Report.CachedWalktest_Report cachedWalktest_Report16;
        private System.Windows.Forms.CheckBox chkSBInstalled;
        private System.Windows.Forms.ComboBox CmbVolume;
        private System.Windows.Forms.Label label1;
        private PkPlusReports.CachedVerifySetup cachedVerifySetup1;
        private System.Windows.Forms.ComboBox cmbSBDeviceSilenceable;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbDeviceSilenceable;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// Static, so one combo box reference is shared by every DeviceSettings instance, and
        /// whichever instance assigns it last replaces it for all of them.
        /// </summary>
        public static System.Windows.Forms.ComboBox cmbNoun;
        public static System.Windows.Forms.ComboBox cmbAdjective;

        /// <summary>
        /// Sets the flag through the type name, so the value is shared by every DeviceSettings
        /// instance rather than held per form; the if/else stores exactly the passed value.
        /// </summary>
        internal void CanadianChange(bool bIsCanadian)
        {
            try
            {
                if (bIsCanadian)
                {
                    DeviceSettings.bIsCanadian = true;
                }
                else
                {
                    DeviceSettings.bIsCanadian = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Write-only property over the same bIsCanadian flag that CanadianChange sets; it has no
        /// getter, so callers cannot read the flag back through it.
        /// </summary>
        public bool Canadian
        {
            set
            {
                bIsCanadian = value;
            }
        }

        /// <summary>
        /// Per-field flags for editing several devices at once; the multi-device constructor clears
        /// them through ResetAllFlagsForEditMultipleDevices once its control setup is done.
        /// </summary>
        protected bool bEditMulDevices = false;
        protected bool bDeviceType = false;
        protected bool bCustomLabel = false;
        protected bool bDeviceEnable = false;
        protected bool bPreSignalEnable = false;
        protected bool bPASEnable = false;
        protected bool bDeviceWalktest = false;
        protected bool bAlarmVerification = false;
        /// <summary>
        /// Unlike the neighbouring flags, this holds a string and starts as "No".
        /// </summary>
        protected string bDeviceSilence = "No";
        protected bool bZone1 = false;
        protected bool bZone2 = false;
        protected bool bZone3 = false;
        protected bool bZone4 = false;
        protected bool bZone5 = false;
        protected bool bAdditionalInfo = false;
        protected bool bSounderBaseEnabled = false;
        protected bool bWireless = false;
        protected bool bCoding = false;
        protected bool bSounderBaseZone = false;
        protected bool bMNSOverride = false;
        protected bool bDelayTimerEnable = false;
        protected bool bSensitivity = false;
        private bool bDeviceInstalled = false;
        private bool bDayOnOff = false;
        private bool bFireCOHeat = false;
        private bool bFireCOPhoto = false;
        private bool bFireCOComposite = false;
        private bool bFireCOCO = false;
        private bool bCoEvent = false;
        private bool bHeatEvent = false;
        private bool bPhotoEvent = false;
        private bool bSounderbaseInstalled = false;
        private bool bVolume = false;
        private string strMessage = "Unable to find FS-Tools Help file, Please reinstall the application for launching the application.";
        private bool bIsAdjective = false;
        /// <summary>
        /// Starts at 1, matching the single-device count the single-row constructor writes into
        /// txtNoOfDevices.
        /// </summary>
        protected int iDeviceCount = 1;
        private int iDeviceIndex = 0;
        protected int iCounter = 0;
        /// <summary>
        /// Both edit constructors set this to 1, and the parameterless constructor leaves it at 0.
        /// </summary>
        protected int iEditMode = 0;
        /// <summary>
        /// Row indices into dt. The multi-device constructor stores a copy of the caller's list, so
        /// the caller can later change its own list without changing this one; the elements are
        /// boxed ints that are cast back when read.
        /// </summary>
        private System.Collections.ArrayList arrDeviceIndex = new System.Collections.ArrayList();
        /// <summary>
        /// Index of the dt row whose values are loaded into the controls.
        /// </summary>
        private int iEditIndex = 0;
        private string strUserdefinedValue = "";
        private string strUserdefinedDesc = "";
        private int iSelectedIndexForDeviceType = 0;
        /// <summary>
        /// The edit constructors replace this with the caller's table object, so row values read
        /// here come from that same table; the new empty table remains only when the parameterless
        /// constructor is used.
        /// </summary>
        protected System.Data.DataTable dt = new System.Data.DataTable();
        /// <summary>
        /// Zone sets copied from the panel's detector entry while a row is loaded: CO, heat and
        /// photo zones when the matching sub-sensor is enabled, and sounder-base zones when the
        /// sounder base is enabled or installed. Each starts as its type's default value.
        /// </summary>
        public Honeywell.Zenvefen.PKPlus.Panel.FireCoCOZones DCOObj = default(Honeywell.Zenvefen.PKPlus.Panel.FireCoCOZones);
        public Honeywell.Zenvefen.PKPlus.Panel.FireCoHeatZones DHeatObj = default(Honeywell.Zenvefen.PKPlus.Panel.FireCoHeatZones);
        public Honeywell.Zenvefen.PKPlus.Panel.FireCoPhotoZones DPhotoObj = default(Honeywell.Zenvefen.PKPlus.Panel.FireCoPhotoZones);
        public Honeywell.Zenvefen.PKPlus.Panel.SounderBase DSBZone = default(Honeywell.Zenvefen.PKPlus.Panel.SounderBase);
        private System.ComponentModel.IContainer components = null;

        #region -----Constructors-----

        /// <summary>
        /// Builds the controls only: no combo box is filled, no row is loaded, and edit mode stays
        /// 0.
        /// </summary>
        public DeviceSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the dialog for one row. The graphical-overwrite lists are cleared before the
        /// controls are built. The combo boxes are filled from the panel before
        /// populateControlsWithEditDeviceInfo runs, so its SelectedItem assignments have items to
        /// match. The address group and the single/multiple choice are then disabled, so loop and
        /// address cannot change, and the device count is fixed at 1.
        /// </summary>
        public DeviceSettings(ref System.Data.DataTable dtDevice, int iIndex)
        {
            this.Text = "Edit";
            dt = dtDevice;
            iEditMode = 1;
            iEditIndex = iIndex;
            uctrlDetectors.arlGraphicalOverwriteIndex.Clear();
            uctrlModules.arlGraphicalOverwriteIndex.Clear();
            InitializeComponent();
            fillDeviceTypes(ref SystemInformation.objFacp, 0);
            fillAdjectivesAndNouns(ref SystemInformation.objFacp);
            fillSounderBaseCoding(ref SystemInformation.objFacp);
            fillSBDeviceSilenceableSettings(ref SystemInformation.objFacp);
            fillDeviceSilenceableSettings(ref SystemInformation.objFacp);
            EventSettings(ref SystemInformation.objFacp);
            grpDeviceAddress.Enabled = false;
            populateControlsWithEditDeviceInfo();
            rdbMultipleDevices.Enabled = false;
            rdbSingledevice.Enabled = false;
            btndelete.Enabled = false;
            txtNoOfDevices.Text = "1";
            btnEditSelectedPts.Visible = true;
            // Shown but disabled, because this path edits a single row.
            btnEditSelectedPts.Enabled = false;
        }

        /// <summary>
        /// Opens the dialog for several selected rows, taking its displayed values from the first
        /// one. Any exception during setup is caught and discarded, so the dialog still opens with
        /// whatever steps had completed.
        /// </summary>
        public DeviceSettings(ref System.Data.DataTable dtDevice, System.Collections.ArrayList arrIndex)
        {
            try
            {
                this.Text = "Edit";
                dt = dtDevice;
                iEditMode = 1;
                arrDeviceIndex = (System.Collections.ArrayList)arrIndex.Clone();
                uctrlDetectors.arlGraphicalOverwriteIndex.Clear();
                uctrlModules.arlGraphicalOverwriteIndex.Clear();
                InitializeComponent();
                fillDeviceTypes(ref SystemInformation.objFacp, 0);
                fillAdjectivesAndNouns(ref SystemInformation.objFacp);
                fillSBDeviceSilenceableSettings(ref SystemInformation.objFacp);
                fillDeviceSilenceableSettings(ref SystemInformation.objFacp);
                fillSounderBaseCoding(ref SystemInformation.objFacp);
                EventSettings(ref SystemInformation.objFacp);
                grpDeviceAddress.Enabled = false;
                // Only the first entry of arrDeviceIndex is loaded into the controls; the other
                // selected rows are not read here.
                populateControlsWithEditSelectedDeviceInfo();
                rdbMultipleDevices.Enabled = false;
                rdbSingledevice.Enabled = false;
                btndelete.Enabled = false;
                btnEditSelectedPts.Visible = true;
                btnEditSelectedPts.Enabled = true;
                // OK is disabled on this path, while btnEditSelectedPts is enabled.
                btnOk.Enabled = false;
                rdbMultipleDevices.Checked = true;
                // The count shown is the number of selected rows; for example, three selected rows
                // show "3".
                txtNoOfDevices.Text = arrIndex.Count.ToString();
                // Called last, so the flags are reset after all of the control setup above rather
                // than before it.
                ResetAllFlagsForEditMultipleDevices();
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region -----Functions-----

        /// <summary>
        /// Loads the row at the first index in arrDeviceIndex into the controls. Requires a
        /// non-empty arrDeviceIndex and a dt that has at least the Loop, Address, Type, Custom
        /// Label, Z1–Z5, Status, WalkTest, PAS, Presignal, Control Module DelayTimer Enable and
        /// Device Installed columns. Detector-only and module-only columns are read according to
        /// uctrlDetectors.idetector.
        /// </summary>
        private void populateControlsWithEditSelectedDeviceInfo()
        {
            
            iEditIndex = (int)arrDeviceIndex[0];
            // Only "1", "2" and "3" select a loop radio button; any other value leaves the radios
            // as they were.
            if (dt.Rows[iEditIndex]["Loop"].ToString() == "1") 
            {
                rdbLoop1.Checked = true;
            }
            else if (dt.Rows[iEditIndex]["Loop"].ToString() == "2")
            {
                rdbLoop2.Checked = true;
            }
            else if (dt.Rows[iEditIndex]["Loop"].ToString() == "3")
            {
                rdbLoop3.Checked = true;
            }
            txtAddress.Text = dt.Rows[iEditIndex]["Address"].ToString();
            cmbDeviceType.SelectedItem = dt.Rows[iEditIndex]["Type"].ToString();
            
            try
            {
                // Trailing spaces stored with the label are trimmed before it is shown.
                txtCustomLabel.Text = dt.Rows[iEditIndex]["Custom Label"].ToString().TrimEnd();
            }
            catch (Exception)
            {
                txtCustomLabel.Text = dt.Rows[iEditIndex]["Custom Label"].ToString();
              
            }
            txtZone1.Text = dt.Rows[iEditIndex]["Z1"].ToString();
            txtZone2.Text = dt.Rows[iEditIndex]["Z2"].ToString();
            txtZone3.Text = dt.Rows[iEditIndex]["Z3"].ToString();
            txtZone4.Text = dt.Rows[iEditIndex]["Z4"].ToString();
            txtZone5.Text = dt.Rows[iEditIndex]["Z5"].ToString();

            // Converts the per-loop address into a 1-based position in the flat detector and
            // module arrays, which hold loops in consecutive blocks of 159. Example: loop 2,
            // address 5 gives 5 + 159 = 164, which is array index 163; loop 1, address 1 gives
            // index 0. A non-numeric Address makes Convert.ToInt32 throw.
            int iAddress = Convert.ToInt32(dt.Rows[iEditIndex]["Address"]);
            if (rdbLoop2.Checked)
            {
                iAddress = iAddress + 159;
            }
            else if (rdbLoop3.Checked)
            {
                iAddress = iAddress + 318;
            }
            // idetector equal to 1 reads the detector array and shows its raw feature value; any
            // other value reads the module array and shows the feature's description text.
            if (uctrlDetectors.idetector == 1)
            {
                txtAdditionalInfo.Text = SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].AdditionalInfo.strFeatureValue;
              
            }
            else
            {
              
                txtAdditionalInfo.Text = SystemInformation.objFacp.deviceConfigData.module[iAddress - 1].AdditionalInfo.strFeatureValueDesc;
                }
            // Only the exact strings "Enable" and "Disable" change the checkbox; any other status
            // leaves it unchanged.
            if (dt.Rows[iEditIndex]["Status"].ToString() == "Enable") 
            {
                chkDeviceEnabled.Checked = true;
            }
            else if (dt.Rows[iEditIndex]["Status"].ToString() == "Disable")
            {
                chkDeviceEnabled.Checked = false;
            }

            // Sounder-base columns are optional, so tables without them skip this step. When the
            // sounder base is enabled, its five zones are copied from the detector entry into
            // DSBZone.
            if (dt.Columns.Contains("SounderBase Enabled"))
            {
                if (dt.Rows[iEditIndex]["SounderBase Enabled"].ToString() == "Enable")
                {
                    chkSounderBase.Checked = true;
                    DSBZone.Zone1 = SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].sounderBase.Zone1;
                    DSBZone.Zone2 = SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].sounderBase.Zone2;
                    DSBZone.Zone3 = SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].sounderBase.Zone3;
                    DSBZone.Zone4 = SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].sounderBase.Zone4;
                    DSBZone.Zone5 = SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].sounderBase.Zone5;
                }
                else if (dt.Rows[iEditIndex]["SounderBase Enabled"].ToString() == "Disable")
                {
                    chkSounderBase.Checked = false;
                }
            }
            // The same five sounder-base zones are copied again when the base is marked installed,
            // so a row that is both enabled and installed copies identical values twice.
            if (dt.Columns.Contains("Sounder Base Installed"))
            {
                if (dt.Rows[iEditIndex]["Sounder Base Installed"].ToString() == "True")
                {
                    chkSBInstalled.Checked = true;
                    
                    DSBZone.Zone1 = SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].sounderBase.Zone1;
                    DSBZone.Zone2 = SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].sounderBase.Zone2;
                    DSBZone.Zone3 = SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].sounderBase.Zone3;
                    DSBZone.Zone4 = SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].sounderBase.Zone4;
                    DSBZone.Zone5 = SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].sounderBase.Zone5;
                }
                else if (dt.Rows[iEditIndex]["Sounder Base Installed"].ToString() == "False")
                {
                    chkSBInstalled.Checked = false; 
                }
            }
            if (dt.Columns.Contains("Wireless"))
            {
                // "Enable" or "True" checks the box only while grpWireless is enabled, but
                // "Disable" or "False" clears it in either case.
                if ((dt.Rows[iEditIndex]["Wireless"].ToString() == "Enable" || dt.Rows[iEditIndex]["Wireless"].ToString() == "True") && grpWireless.Enabled)
                {
                    chkWireless.Checked = true;
                }
                else if (dt.Rows[iEditIndex]["Wireless"].ToString() == "Disable" || dt.Rows[iEditIndex]["Wireless"].ToString() == "False")
                {
                    chkWireless.Checked = false;
                }             
            }
            // This column sets the sounder-base silenceable combo, not cmbDeviceSilenceable.
            // Values other than Yes, No and Auto leave the selection unchanged.
            if (dt.Columns.Contains("Device Silenceable"))
            {
                if (dt.Rows[iEditIndex]["Device Silenceable"].ToString() == "Yes")
                    cmbSBDeviceSilenceable.SelectedItem = "Yes";
                else if (dt.Rows[iEditIndex]["Device Silenceable"].ToString() == "No")
                    cmbSBDeviceSilenceable.SelectedItem = "No";
                else if (dt.Rows[iEditIndex]["Device Silenceable"].ToString() == "Auto")
                    cmbSBDeviceSilenceable.SelectedItem = "Auto";
            }
            // Coding and volume are restored only for rows whose sounder base is marked installed,
            // and the stored string has to match an item in the combo box.
            if (dt.Columns.Contains("Coding") && dt.Rows[iEditIndex]["Sounder Base Installed"].ToString()=="True")
            {
                
              cmbCoding.SelectedItem = dt.Rows[iEditIndex]["Coding"].ToString();
              }
            if (dt.Columns.Contains("Volume") && dt.Rows[iEditIndex]["Sounder Base Installed"].ToString() == "True")
            {
                
               CmbVolume.SelectedItem = dt.Rows[iEditIndex]["Volume"].ToString();
               
                 
            }
            // For these required boolean columns, any value other than the exact string "True"
            // clears the checkbox.
            if (dt.Rows[iEditIndex]["WalkTest"].ToString() == "True" )
            {
                chkWalkTestable.Checked = true;
            }
            else 
            {
                chkWalkTestable.Checked = false;
            }
            if (dt.Rows[iEditIndex]["PAS"].ToString() == "True" )
            {
                chkPasEnabled.Checked = true;
            }
            else
            {
                chkPasEnabled.Checked = false;
            }

            if (dt.Rows[iEditIndex]["Presignal"].ToString() == "True" )
            {
                chkPresignalEnabled.Checked = true;
            }
            else
            {
                chkPresignalEnabled.Checked = false;
            }
            if (dt.Rows[iEditIndex]["Control Module DelayTimer Enable"].ToString() == "True")
            {
                chkDelayTimerEnabled.Checked = true;
            }
            else
            {
                chkDelayTimerEnabled.Checked = false;
            }
            if (dt.Rows[iEditIndex]["Device Installed"].ToString() == "True")
            {
                chkDeviceInstalled.Checked = true;
            }
            else
            {
                chkDeviceInstalled.Checked = false;
            }


            // Detector-only: alarm verification and the fire/CO sub-sensor settings.
            if (uctrlDetectors.idetector == 1)
            {
                if (dt.Rows[iEditIndex]["Verification"].ToString() == "True")
                {
                    chkAlarmVerification.Checked = true;
                }
                else
                {
                    chkAlarmVerification.Checked = false;
                }

                // The detector's type code is read from the panel data rather than from the table.
                // Only codes 26 and 27 load the CO, photo and heat settings; every other code
                // clears them in the panel data.
                int result = Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].DeviceTypeDescription.strFeatureValue);
                if (result.Equals(26) || result.Equals(27))
                {

                    // A sub-sensor whose enable text is "True" gets its checkbox checked and its
                    // five zones copied. An enable text of anything else leaves the checkbox as it
                    // was and its zone object unchanged.
                    if (SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].fireCO.CO.COEnable.strFeatureValueDesc == "True")
                    {
                        chkCO.Checked = true;
                        DCOObj.Zone1 = SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].fireCO.CO.Zone1;
                        DCOObj.Zone2 = SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].fireCO.CO.Zone2;
                        DCOObj.Zone3 = SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].fireCO.CO.Zone3;
                        DCOObj.Zone4 = SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].fireCO.CO.Zone4;
                        DCOObj.Zone5 = SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].fireCO.CO.Zone5;
                    }
                    if (SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].fireCO.Photo.PhotoEnable.strFeatureValueDesc == "True")
                    {
                        chkPhoto.Checked = true;
                        DPhotoObj.Zone1 = SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].fireCO.Photo.Zone1;
                        DPhotoObj.Zone2 = SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].fireCO.Photo.Zone2;
                        DPhotoObj.Zone3 = SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].fireCO.Photo.Zone3;
                        DPhotoObj.Zone4 = SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].fireCO.Photo.Zone4;
                        DPhotoObj.Zone5 = SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].fireCO.Photo.Zone5;
                    }
                    if (SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].fireCO.Heat.HeatEnable.strFeatureValueDesc == "True")
                    {
                        chkHeat.Checked = true;
                        DHeatObj.Zone1 = SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].fireCO.Heat.Zone1;
                        DHeatObj.Zone2 = SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].fireCO.Heat.Zone2;
                        DHeatObj.Zone3 = SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].fireCO.Heat.Zone3;
                        DHeatObj.Zone4 = SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].fireCO.Heat.Zone4;
                        DHeatObj.Zone5 = SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].fireCO.Heat.Zone5;
                    }
                    // An event description that is null leaves that event combo untouched; the
                    // branch below writes null for detectors of other types.
                    if (SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].fireCO.Heat.HeatEvent.strFeatureValueDesc != null)
                    {
                        cmbEventHeat.SelectedItem = SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].fireCO.Heat.HeatEvent.strFeatureValueDesc;

                    }
                    if (SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].fireCO.CO.COEvent.strFeatureValueDesc != null)
                    {
                        cmbEventCO.SelectedItem = SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].fireCO.CO.COEvent.strFeatureValueDesc;
                    }
                    if (SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].fireCO.Photo.PhotoEvent.strFeatureValueDesc != null)
                    {
                        cmbEventPhoto.SelectedItem = SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].fireCO.Photo.PhotoEvent.strFeatureValueDesc;
                    }
                }
                else
                {

                    // Writes back to the shared panel configuration: opening the dialog on a
                    // detector of any other type sets its CO, heat and photo enables to "False"
                    // and clears their events, even if the edit is later cancelled.
                    SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].fireCO.CO.COEnable.strFeatureValueDesc = "False";
                    SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].fireCO.Heat.HeatEnable.strFeatureValueDesc = "False";
                    SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].fireCO.Photo.PhotoEnable.strFeatureValueDesc = "False";
                        SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].fireCO.CO.COEvent.strFeatureValueDesc =null;
                        SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].fireCO.Photo.PhotoEvent.strFeatureValueDesc = null;
                        SystemInformation.objFacp.deviceConfigData.detector[iAddress - 1].fireCO.Heat.HeatEvent.strFeatureValueDesc = null;
                }
            }
            // Module-only: the Silenceable column drives cmbDeviceSilenceable, and values other
            // than Yes, No and Auto leave it unchanged.
            if (uctrlDetectors.idetector == 0)
            {
                if (dt.Rows[iEditIndex]["Silenceable"].ToString() == "Yes")
                    cmbDeviceSilenceable.SelectedItem = "Yes";
                else if (dt.Rows[iEditIndex]["Silenceable"].ToString() == "No")
                    cmbDeviceSilenceable.SelectedItem = "No";
                else if (dt.Rows[iEditIndex]["Silenceable"].ToString() == "Auto")
                    cmbDeviceSilenceable.SelectedItem = "Auto";
            }
            // MNS Override is read only for modules on panels that are not Panel.FacpES50, so that
            // column is needed only in that case.
            if (!(SystemInformation.objFacp is Panel.FacpES50))
            {
                if (uctrlDetectors.idetector == 0)
                {
                    if (dt.Rows[iEditIndex]["MNS Override"].ToString() == "True")
                    {
                        chkMNSOverride.Checked = true;

                    }
                    else
                    {
                        chkMNSOverride.Checked = false;
                    }
                }
            }
        }
        #endregion

    }
}
