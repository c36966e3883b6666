using System;
using System.Collections;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class uctrlModules : UserControl
    {
        #region Private Enums

        private enum ProtocolType
        {
            LiteSpeed = 0,
            Clip,
        }

        #endregion
        /// <summary>
        /// Grid column positions of gridModules: column 0 is the selection check box, the bound
        /// columns of dtModules follow in table order. Activation to Trouble are the generic module
        /// type's settings that gridModules_CellClick empties; no module here holds them, so they are
        /// hidden empty columns after RowId (not Z1 to Z5, which they were taken for).
        /// </summary>
        protected enum Cols
        {
            Loop = 1,
            Address,
            Type,
            Activation = 20,
            Alarm,
            Monitor,
            Supr,
            Trouble,
        }

        /// <summary>
        /// The module rows of the configuration shown in gridModules; DeviceSettings adds and edits
        /// rows of it.
        /// </summary>
        public static System.Data.DataTable dtModules;
        public static InputOutputTypesForDevices[] objDeviceType;
        public static bool bIsCanadianOption = false;

        private bool bisEmpty = false;
        private bool bSearchFlag = false;
        private bool bIsSelectAll = false;
        private bool SelectAllManual = false;
        private int iCheckCounter = 0;
        private int iGraphicalAddressIndexLoop1 = 0;
        private int iGraphicalAddressIndexLoop2 = 0;
        private int iGraphicalAddressIndexLoop3 = 0;
        private string strMessage = "Unable to find FS-Tools Help file, Please reinstall the application for launching the application.";
        private const string strEditMessage = "Selected devices are not of the same type. Please select devices of the same type to edit.";

        public uctrlModules()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds dtModules from the configured modules of objFacp, binds it to gridModules and
        /// draws the loop maps. Returns 0, or -1 if an exception is caught.
        /// </summary>
        public virtual int FillControls(ref Panel.FACP objFacp)
        {
            try
            {
                dtModules = new System.Data.DataTable("Modules");
                foreach (string strColumn in new string[] { "Loop", "Address", "Type", "Z1", "Z2", "Z3", "Z4", "Z5", "Custom Label", "Status", "Silenceable", "WalkTest", "Presignal", "PAS", "Control Module DelayTimer Enable", "Device Installed", "MNS Override", "Wireless", "RowId", "Activation", "Alarm", "Monitor", "Supr", "Trouble" })
                    dtModules.Columns.Add(strColumn);
                for (int i = 0; i < objFacp.deviceConfigData.module.Length; i++)
                {
                    Panel.Device udtModule = objFacp.deviceConfigData.module[i];
                    if (udtModule == null || string.IsNullOrEmpty(udtModule.DeviceAddress.strFeatureValue))
                        continue;
                    dtModules.Rows.Add(udtModule.LoopId.strFeatureValue, udtModule.DeviceAddress.strFeatureValue, udtModule.DeviceTypeDescription.strFeatureValueDesc,
                        udtModule.Zone1.strFeatureValue, udtModule.Zone2.strFeatureValue, udtModule.Zone3.strFeatureValue, udtModule.Zone4.strFeatureValue, udtModule.Zone5.strFeatureValue,
                        udtModule.CustomLabel.strFeatureValue, udtModule.Status.strFeatureValue == "1" ? "Enable" : "Disable", udtModule.DeviceSilenceable.strFeatureValue == "1" ? "Yes" : udtModule.DeviceSilenceable.strFeatureValue == "2" ? "Auto" : "No",
                        (udtModule.DeviceWalktestable.strFeatureValue == "1").ToString(), (udtModule.PreSignalEnabled.strFeatureValue == "1").ToString(), (udtModule.PASEnabled.strFeatureValue == "1").ToString(),
                        (udtModule.Delay_Timer.strFeatureValue == "1").ToString(), (udtModule.DeviceInstalled.strFeatureValue == "1").ToString(), (udtModule.MNSOverride.strFeatureValue == "1").ToString(), udtModule.Wireless.strFeatureValue == "1" ? "Enable" : "Disable", dtModules.Rows.Count);
                }
                dtModules.AcceptChanges();
                iCounter = dtModules.Rows.Count - 1;
                gridModules.DataSource = dtModules;
                gridModules.Columns["RowId"].Visible = false;
                for (int iColumn = (int)Cols.Activation; iColumn <= (int)Cols.Trouble; iColumn++)
                    gridModules.Columns[iColumn].Visible = false;
                foreach (DataGridView gridLoop in new DataGridView[] { gridModulesGraphicalLoop1, gridModulesGraphicalLoop2, gridModulesGraphicalLoop3 })
                {
                    gridLoop.Rows.Clear();
                    gridLoop.Columns.Clear();
                    for (int iColumn = 0; iColumn < 10; iColumn++)
                        gridLoop.Columns.Add(new DataGridViewImageColumn());
                    gridLoop.Rows.Add(16);
                }
                drawGraphicalGrids();
                cmbFieldType.SelectedIndex = cmbLoop.SelectedIndex = 0;
                return 0;
            }
            catch (System.Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// The icon file of a device type code in the FSTool-Icons folder.
        /// </summary>
        private string getImage(string strDeviceType)
        {
            return "ICO" + strDeviceType + ".JPG";
        }

        /// <summary>
        /// Loop maps hold 10 addresses a row: address 1 is row 0 column 0, address 11 row 1 column 0.
        /// </summary>
        private int getRowIndex(int iAddress)
        {
            return (iAddress - 1) / 10;
        }

        private int getColumnIndex(int iAddress)
        {
            return (iAddress - 1) % 10;
        }

        /// <summary>
        /// Lists the distinct custom labels of the configured modules in cmbValue.
        /// </summary>
        private void populatelabelsInCombo()
        {
            cmbValue.Items.Clear();
            for (int i = 0; i < SystemInformation.objFacp.deviceConfigData.module.Length; i++)
            {
                if (String.IsNullOrEmpty(SystemInformation.objFacp.deviceConfigData.module[i].DeviceAddress.strFeatureValueDesc))
                    continue;
                string strCustomLabel = SystemInformation.objFacp.deviceConfigData.module[i].CustomLabel.strFeatureValue;
                if (!isDuplicate(strCustomLabel))
                    cmbValue.Items.Add(strCustomLabel);
            }
            if (cmbValue.Items.Count > 0)
                cmbValue.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists the values of the chosen search field in cmbValue (custom labels, addresses, or the
        /// distinct values of that column); "-Select-" leaves cmbValue disabled, as Clear does.
        /// </summary>
        private void cmbFieldType_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbValue.Enabled = cmbFieldType.SelectedIndex > 0;
            if (cmbFieldType.SelectedIndex == 1)
                populatelabelsInCombo();
            else if (cmbFieldType.SelectedIndex == 3)
                populateAddressInCombo();
            else if (cmbFieldType.SelectedIndex > 0 && dtModules != null && dtModules.Columns.Contains(cmbFieldType.Text))
            {
                cmbValue.Items.Clear();
                foreach (System.Data.DataRow row in dtModules.Rows)
                    if (!isDuplicate(row[cmbFieldType.Text].ToString()))
                        cmbValue.Items.Add(row[cmbFieldType.Text].ToString());
            }
        }

        public void CanadianChange(bool bIsCanadian)
        {
            bIsCanadianOption = bIsCanadian;
        }

        /// <summary>
        /// CLIP allows module addresses 1-99 only. Returns false, with the message, when a module
        /// above 99 is configured and CLIP is chosen.
        /// </summary>
        public bool LoopProtocolChanges(int iSelectedIndex, out string strModuleMessage)
        {
            strModuleMessage = "";
            if (iSelectedIndex != (int)ProtocolType.Clip || dtModules == null)
                return true;
            foreach (System.Data.DataRow row in dtModules.Rows)
            {
                if (row["Address"].ToString() != "" && Convert.ToInt32(row["Address"]) > 99)
                {
                    strModuleMessage = "CLIP Protocol selected for loop. Modules with addresses above 99 are configured.";
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Graphical view: the loop maps replace the table and the search, starting on loop 1.
        /// </summary>
        private void rdbGraphicalView_CheckedChanged(object sender, EventArgs e)
        {
            if (!rdbGraphicalView.Checked)
                return;
            pnlSearch.Visible = false;
            chkSelectAll.Visible = false;
            gridModules.Visible = false;
            pnlLoops.Visible = true;
            pnlLoops.BringToFront();
            btnAddDevice.Enabled = true;
            rdbLoop1.Checked = true;
            UpdateLoopGraphicalView();
        }

        private void btnAddDevice_Click(object sender, EventArgs e)
        {
            DeviceSettings.bIsCanadian = bIsCanadianOption;
            DeviceSettings frm = null;
            if ((SystemInformation.objFacp is Facp9200) || (SystemInformation.objFacp is Facp9050))
                frm = new DeviceSettings9200(ref dtModules);
            else
                frm = new DeviceSettings(ref dtModules);
            frm.ShowDialog();
            dtModules.AcceptChanges();
            drawGraphicalGrids();
            gridModules.Refresh();
        }

        /// <summary>
        /// Places each module's icon in its loop map; a device type without an icon file is left blank.
        /// </summary>
        private void drawGraphicalGrids()
        {
            for (int iIndex = 0; iIndex < dtModules.Rows.Count; iIndex++)
            {
                // A deleted module leaves a blank row (addRows), which has no place on the maps.
                if (dtModules.Rows[iIndex]["Address"].ToString() == "")
                    continue;
                try
                {
                    editGraphicalGrid(iIndex);
                }
                catch (System.IO.FileNotFoundException)
                {
                }
            }
        }

        /// <summary>
        /// Static, so one counter is shared by every module control in the process; it starts at
        /// -1.
        /// </summary>
        public static int iCounter = -1;
        /// <summary>
        /// Static and untyped, so entries outlive any single control instance.
        /// </summary>
        public static System.Collections.ArrayList arlGraphicalOverwriteIndex = new System.Collections.ArrayList();
    }

    public class InputOutputTypesForDevices
    {
        /// <summary>
        /// This stucture contain the device input output type, and
        /// the devicetype Id
        /// </summary>
        public int iDeviceIOType;
        public int iDeviceTypeId;

        /// <summary>
        /// This constructor initializes the device input output type and 
        /// device type id
        /// </summary>
        public InputOutputTypesForDevices()
        {
            iDeviceIOType = 0;
            iDeviceTypeId = 0;
        }
    }
}

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// Positions in deviceConfigData.udtModuleTypes of the generic module types.
    /// </summary>
    public class ModuleGeneric
    {
        public enum Type
        {
            Module = 0,
        }
    }
}
