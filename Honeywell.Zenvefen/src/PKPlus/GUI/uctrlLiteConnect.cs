/*
 * Loads a fire panel's Lite Connect settings into check boxes, a node address box and a hub grid,
 * then writes every edit back into the shared panel model. FillControls is the entry point: it
 * fills the grid from the FACP passed in, then sets the check boxes, and each check change
 * cascades through the handlers below. Those handlers, and the grid and text box handlers, write
 * to SystemInformation.objFacp, not to the argument, so both are expected to be the same object.
 * Each write picks the udtDefault entry whose strDesc matches the shown text, copies its strDesc
 * and strVal into the feature, and sets SystemInformation.boolDataChange. Most handlers do nothing
 * while SystemInformation.bFirstTimeLoading is true, and leaving the control runs the mode checks
 * that can pull focus back.
 */
using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;
using System.IO;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class uctrlLiteConnect : UserControl
    {
        #region Constructors
        public uctrlLiteConnect()
        {
            InitializeComponent();
        }
        #endregion Constructors

        #region Member Variables

        #region Delegates
        public delegate void LiteConnectOptionChanged(bool bIsLiteConnectEnabled);

        /// <summary>
        /// Signature for listeners told whether node mode is in effect, meaning node mode and Lite
        /// Connect are both checked.
        /// </summary>
        public delegate void LiteConnectNodeModeOptionChanged(bool bIsLiteConnectNodeModeEnabled);
        public event LiteConnectOptionChanged liteConnectOption;
        /// <summary>
        /// Raised only from chkNodeModeEnable_CheckedChanged, with the node mode and Lite Connect
        /// states combined by a logical AND.
        /// </summary>
        public event LiteConnectNodeModeOptionChanged liteConnectNodeModeOption;
        #endregion Delegates

        /// <summary>
        /// Column keys used to index grid cells by name. They must equal the Name values set in
        /// InitializeComponent, including the spelling "colHubeModeAddressNumber", or cell lookups
        /// throw and the surrounding catch blocks swallow the error.
        /// </summary>
        public string colAddressNumber = "colHubeModeAddressNumber";
        public string colPanelType = "PanelType";
        public string colCS1AccNumber = "colCentralStation1AccCode";
        public string colCS2AccNumber = "colCentralStation2AccCode";
        /// <summary>
        /// Warning shown by the help handler when the help file cannot be found on disk.
        /// </summary>
        private string strMessage = "Unable to find FS-Tools Help file, Please reinstall the application for launching the application.";
        /// <summary>
        /// Shared by the node address checks in txtBoxNodeAddress_TextChanged and
        /// txtBoxNodeAddress_Leave, which accept whole numbers from 2 to 17.
        /// </summary>
        private const string strValidNodeAddress = "Please entry a valid node address between 2-17.";
        private const string strPSTools = "FS-Tools";
        #endregion Member Variables

        #region Functions
        /// <summary>
        /// Entry point for loading a panel into the control; it returns 0 whatever the fill methods
        /// return.
        /// </summary>
        public virtual int FillControls(ref FACP objFacp)
        {

            // Class A starts disabled and is enabled again only by
            // chkLiteConnectEnable_CheckedChanged when the Lite Connect box becomes checked during
            // fillValues.
            chkClassAEnable.Enabled = false;
            // The grid is filled before the check boxes, so the rows already hold their values
            // when the hub mode check enables or disables the grid.
            fillDataGrids(ref objFacp);
            fillValues(ref objFacp);
            return 0;
        }
        /// <summary>
        /// Turns the stored "True"/"False" descriptions into check box states. Each assignment that
        /// changes a box fires its CheckedChanged handler, which writes back into
        /// SystemInformation.objFacp, so the order of the blocks matters. Any description other
        /// than the exact text "True", including null, unchecks the box.
        /// </summary>
        public virtual int fillValues(ref FACP objFacp)
        {
            #region Lite Connect Enable
            // Set first, because unchecking Lite Connect clears the hub, node and Class A boxes.
            // Setting it after them would wipe the values loaded for them.
            if (objFacp.systemConfigData.liteConnect.liteConnectEnable.strFeatureValueDesc == "True")
            {
                chkLiteConnectEnable.Checked = true;
            }
            else
            {
                chkLiteConnectEnable.Checked = false;
            }
            #endregion Lite Connect Enable

            #region Class A Enable
            if (objFacp.systemConfigData.liteConnect.classAEnable.strFeatureValueDesc == "True")
            {
                chkClassAEnable.Checked = true;
            }
            else
            {
                chkClassAEnable.Checked = false;
            }
            #endregion Class A Enable

            #region Hub MODE ENABLE / DISABLE
            // Checking hub mode unchecks node mode through chkHubMode_CheckedChanged. If both are
            // stored as "True", the node block below then checks node mode, which unchecks hub
            // mode, so node mode is the one left checked.
            if (objFacp.systemConfigData.liteConnect.hubModeEnable.strFeatureValueDesc == "True")
            {
                chkHubMode.Checked = true;
            }
            else
            {
                chkHubMode.Checked = false;
            }
            #endregion Hub MODE Enable/ Disable

            #region Node address.

            // Every panel type other than Facp9900 shows the node mode group and loads both node
            // mode settings.
            if (!(objFacp is Facp9900))
            {
                gbxNodeMode.Visible = true;
                if (objFacp.systemConfigData.liteConnect.NodeModeEnable.strFeatureValueDesc == "True")
                {
                    chkNodeModeEnable.Checked = true;
                }
                else
                {
                    chkNodeModeEnable.Checked = false;
                }
                // The address is copied as text. TextChanged validation on this box is skipped
                // while bFirstTimeLoading is set, so a stored value outside 2-17 is shown as it
                // is.
                txtNodeAddress.Text = objFacp.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc;
            }

            // For a Facp9900 the node mode controls are hidden and disabled. Only the description
            // of NodeModeEnable is forced to "False"; its strFeatureValue is not touched here.
            if (objFacp is Facp9900)
            {
                gbxNodeMode.Visible = false;
                gbxNodeMode.Enabled = false;
                chkNodeModeEnable.Enabled = false;
                objFacp.systemConfigData.liteConnect.NodeModeEnable.strFeatureValueDesc = "False";
            }

            #endregion ~ Node address.

            // Callers get 1 on every path, so the return value carries no status.
            return 1;
        }
        /// <summary>
        /// Builds one grid row per hub node entry except the last two, and fills the Panel Type
        /// combo column from the first entry's default list. For example, with 18 entries in
        /// hubNodeAddress the grid gets 16 rows and entries 16 and 17 are never shown. Any
        /// exception ends the fill silently and leaves the rows that were already filled in place.
        /// </summary>
        public virtual int fillDataGrids(ref FACP objFacp)
        {
            try
            {
                int iLength = objFacp.systemConfigData.liteConnect.hubNodeAddress.Length;
                // The count passed to Rows.Add must be at least 1; with fewer than three entries
                // this call throws and the catch leaves the grid empty.
                grdViewACS.Rows.Add(iLength-2);
                for (int k = 0; k < objFacp.systemConfigData.liteConnect.hubNodeAddress.Length-2; k++)
                {
                    // Row k's address is overwritten from the default list one place further
                    // along, so entry 0 takes udtDefault[1], entry 1 takes udtDefault[2], and so
                    // on. Both the value and the description get the description text, because the
                    // address column shows strFeatureValue.
                    objFacp.systemConfigData.liteConnect.hubNodeAddress[k].HubModeAddress.strFeatureValue = objFacp.systemConfigData.liteConnect.hubNodeAddress[k].HubModeAddress.udtDefault[k + 1].strDesc;
                    objFacp.systemConfigData.liteConnect.hubNodeAddress[k].HubModeAddress.strFeatureValueDesc = objFacp.systemConfigData.liteConnect.hubNodeAddress[k].HubModeAddress.udtDefault[k + 1].strDesc;
                }

                // The combo items have to be in place before the cells get their values; a cell
                // value not in Items raises DataError, which grdViewACS_DataError ignores.
                for (int t = 0; t < objFacp.systemConfigData.liteConnect.hubNodeAddress[0].panelType.udtDefault.Length; t++)
                {
                    PanelType.Items.Add(objFacp.systemConfigData.liteConnect.hubNodeAddress[0].panelType.udtDefault[t].strDesc);
                }

                // Rows line up with hubNodeAddress by row index, since no sorting or row adding is
                // allowed on this grid.
                foreach (DataGridViewRow row in grdViewACS.Rows)
                {               
                    row.Cells[colAddressNumber].Value = objFacp.systemConfigData.liteConnect.hubNodeAddress[row.Index].HubModeAddress.strFeatureValue;
                    row.Cells[colPanelType].Value = objFacp.systemConfigData.liteConnect.hubNodeAddress[row.Index].panelType.strFeatureValueDesc;
                    row.Cells[colCS1AccNumber].Value = objFacp.systemConfigData.liteConnect.hubNodeAddress[row.Index].centralStation1AccountCode.strFeatureValueDesc;
                    row.Cells[colCS2AccNumber].Value = objFacp.systemConfigData.liteConnect.hubNodeAddress[row.Index].centralStation2AccountCode.strFeatureValueDesc;
                }

                // When a row's panel type is the first default entry, both account code cells
                // become read-only. This matches the rule applied in grdViewACS_CellValueChanged_1
                // when the panel type is edited. A null panel type cell throws on ToString here
                // and ends the fill.
                for (int j = 0; j < grdViewACS.Rows.Count; j++)
                {
                    if (grdViewACS.Rows[j].Cells[colPanelType].Value.ToString() == objFacp.systemConfigData.liteConnect.hubNodeAddress[0].panelType.udtDefault[0].strDesc)
                    {
                        grdViewACS.Rows[j].Cells[colCS1AccNumber].ReadOnly = true;
                        grdViewACS.Rows[j].Cells[colCS2AccNumber].ReadOnly = true;
                    }
                    else
                    {
                        grdViewACS.Rows[j].Cells[colCS1AccNumber].ReadOnly = false;
                        grdViewACS.Rows[j].Cells[colCS2AccNumber].ReadOnly = false;
                    }
                }
                
            }
            catch (Exception)
            {
            }
            return 1;

        }
        public virtual void chkAnnunciators_CheckedChanged(object sender, EventArgs e)
        {
            string strEnable = null;
          
            if (chkAnnunciators.Checked)
            {
                SystemInformation.boolForANNACS = true;
                grdViewACS.Enabled = true;
                strEnable = "True";

            }
            else
            {
                grdViewACS.Enabled = false;
                strEnable = "False";
                SystemInformation.boolForANNACS = false;
                
            }
            for (int i = 0; i < SystemInformation.objFacp.systemConfigData.optionalModules.acsModeEnabled.udtDefault.Length; i++)
            {
                if (strEnable == SystemInformation.objFacp.systemConfigData.optionalModules.acsModeEnabled.udtDefault[i].strDesc)
                {
                    SystemInformation.objFacp.systemConfigData.optionalModules.acsModeEnabled.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.optionalModules.acsModeEnabled.udtDefault[i].strDesc;
                    SystemInformation.objFacp.systemConfigData.optionalModules.acsModeEnabled.strFeatureValue = SystemInformation.objFacp.systemConfigData.optionalModules.acsModeEnabled.udtDefault[i].strVal;

                    SystemInformation.boolDataChange = true;
                }
            }
        }
        private void chkTerminalModeEnabled_CheckedChanged(object sender, EventArgs e)
        {
 
        
        }

        public virtual void chkUdactFInstalled_CheckedChanged(object sender, EventArgs e)
        {
            string strEnable = null;
            if (chkUdactFInstalled.Checked)
            {
                SystemInformation.boolForANNACS = true; 
                enableDisableAnnunciators(true);
                strEnable = "True";

            }
            else
            {
                enableDisableAnnunciators(false);
                strEnable = "False";
                SystemInformation.boolForANNACS = false; 
            }
            for (int i = 0; i < SystemInformation.objFacp.systemConfigData.optionalModules.udactCommunicatorEnabled.udtDefault.Length; i++)
            {
                if (strEnable == SystemInformation.objFacp.systemConfigData.optionalModules.udactCommunicatorEnabled.udtDefault[i].strDesc)
                {
                    SystemInformation.objFacp.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.optionalModules.udactCommunicatorEnabled.udtDefault[i].strDesc;
                    SystemInformation.objFacp.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValue = SystemInformation.objFacp.systemConfigData.optionalModules.udactCommunicatorEnabled.udtDefault[i].strVal;

                    SystemInformation.boolDataChange = true;
                }
            }
        }

        public void enableDisableAnnunciators(bool bFlag)
        {

            if (bFlag)
            {
                for (int iIndex = 20; iIndex < grdViewACS.Rows.Count; iIndex++)
                {
                    grdViewACS.Rows[iIndex].Cells["AnnInstalled"].Value = "True";
                    grdViewACS.Rows[iIndex].Cells["AnnInstalled"].ReadOnly = true;
                }                
            }
            else
            {
                for (int iIndex = 20; iIndex < grdViewACS.Rows.Count; iIndex++)
                {
                    grdViewACS.Rows[iIndex].Cells["AnnInstalled"].Value = "False";
                    grdViewACS.Rows[iIndex].Cells["AnnInstalled"].ReadOnly = false;
                }
            }


        }

        private void grdViewACS_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                string strValue = null;
                if (SystemInformation.bFirstTimeLoading)
                {
                    return;
                }
                strValue = grdViewACS[e.ColumnIndex, e.RowIndex].Value.ToString();
                switch (e.ColumnIndex)
                {                     
                    case 1:

                        for (int j = 0; j < SystemInformation.objFacp.systemConfigData.optionalModules.annunciators[e.RowIndex].installed.udtDefault.Length; j++)
                        {
                            if (strValue == SystemInformation.objFacp.systemConfigData.optionalModules.annunciators[e.RowIndex].installed.udtDefault[j].strDesc)
                            {
                                SystemInformation.objFacp.systemConfigData.optionalModules.annunciators[e.RowIndex].installed.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.optionalModules.annunciators[e.RowIndex].installed.udtDefault[j].strDesc;
                                SystemInformation.objFacp.systemConfigData.optionalModules.annunciators[e.RowIndex].installed.strFeatureValue = SystemInformation.objFacp.systemConfigData.optionalModules.annunciators[e.RowIndex].installed.udtDefault[j].strVal;

                                SystemInformation.boolDataChange = true;
        
                                break;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }




        private void chkTerminalModeEnabled_Enter(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[169].ToString();
            }
        }

        private void chkUdactFInstalled_Enter(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[170].ToString();
            }
        }

        private void chkAnnunciators_Enter(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[171].ToString();
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[171].ToString();
            }

        }


        #region Check File Exists
        /// <summary>
        /// Returns 0 when the file exists and -1 otherwise, matching the -1 test in the help
        /// handler.
        /// </summary>
        private Int32 fileExists(string strFileName)
        {
            FileInfo fInfo = new FileInfo(strFileName);
            if (fInfo.Exists) return 0;
            return -1;
        }
        #endregion Check File Exists

        private void uctrlOptionalModules_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
                {
                    //Show our custom help for our system.
                    this.Refresh();
                    int iRet = fileExists(CustomerDetail.strStaticHelpFile9200);
                    if (iRet == -1)
                    {

                        DialogResult result1 = MessageBox.Show(strMessage, strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Optional_Modules).ToString());
                }
                else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9600)
                {
                    //Show our custom help for our system.
                    this.Refresh();
                    int iRet = fileExists(CustomerDetail.strStaticHelpFile9600);
                    if (iRet == -1)
                    {

                        DialogResult result1 = MessageBox.Show(strMessage, strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.General_System_Settings1).ToString());

                }
            }
            catch (Exception)
            {

            }
        }
        internal void checkDPI()
        {
            try
            {

                this.chkUdactFInstalled.SetBounds(chkUdactFInstalled.Location.X + 24, chkUdactFInstalled.Location.Y, chkUdactFInstalled.Width, chkUdactFInstalled.Height);            
            }
            catch (Exception)
            {
          
            }
        }

        /// <summary>
        /// Having a handler at all stops the grid from showing its default error dialog. Combo
        /// values missing from Items and similar formatting errors are dropped with no message.
        /// </summary>
        private void grdViewACS_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
        #region Enable / Disable Lite Connect
        /// <summary>
        /// Enables or disables the node, hub and Class A controls to match Lite Connect, then
        /// stores the new state. Exceptions from the cascading handlers, or from a missing
        /// udtDefault list, are swallowed here.
        /// </summary>
        private void chkLiteConnectEnable_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                string strEnable = null;
                if (chkLiteConnectEnable.Checked)
                {
                    gbxNodeMode.Enabled = true;
                    gpxHubMode.Enabled = true;
                    chkClassAEnable.Enabled = true;

                    strEnable = "True";
                }
                else
                {
                    // Unchecking the child boxes fires their own handlers, so hub mode, node mode
                    // and Class A are each stored as "False" before Lite Connect itself is.
                    chkHubMode.Checked = false;
                    chkNodeModeEnable.Checked = false;
                    gbxNodeMode.Enabled = false;
                    gpxHubMode.Enabled = false;
                    chkClassAEnable.Enabled = false;
                    chkClassAEnable.Checked = false;

                    strEnable = "False";
                }
                // Looks up the udtDefault entry whose description is "True" or "False" and stores
                // its description and raw value. If no entry matches, the feature keeps its old
                // value and boolDataChange is not set.
                for (int i = 0; i < SystemInformation.objFacp.systemConfigData.liteConnect.liteConnectEnable.udtDefault.Length; i++)
                {
                    if (strEnable == SystemInformation.objFacp.systemConfigData.liteConnect.liteConnectEnable.udtDefault[i].strDesc)
                    {
                        SystemInformation.objFacp.systemConfigData.liteConnect.liteConnectEnable.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.liteConnect.liteConnectEnable.udtDefault[i].strDesc;
                        SystemInformation.objFacp.systemConfigData.liteConnect.liteConnectEnable.strFeatureValue = SystemInformation.objFacp.systemConfigData.liteConnect.liteConnectEnable.udtDefault[i].strVal;

                        SystemInformation.boolDataChange = true;

                    }
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Keeps hub mode and node mode exclusive and enables grid editing only while hub mode is
        /// on. This handler does not check bFirstTimeLoading, so it also runs while fillValues is
        /// setting the box.
        /// </summary>
        private void chkHubMode_CheckedChanged(object sender, EventArgs e)
        {
            string strEnable = null;
            if (chkHubMode.Checked)
            {
                // Unchecking node mode here runs chkNodeModeEnable_CheckedChanged, which resets
                // the node address to "N/A" and raises the node mode event.
                chkNodeModeEnable.Checked = false;
                grdViewACS.Enabled = true;
                strEnable = "True";
            }
            else
            {
                grdViewACS.Enabled = false;
                strEnable = "False";
            }

            // Unlike the other toggles, a null default list is checked for and skipped, so the
            // feature is left unchanged rather than throwing.
            if (SystemInformation.objFacp.systemConfigData.liteConnect.hubModeEnable.udtDefault != null)
            {
                for (int i = 0; i < SystemInformation.objFacp.systemConfigData.liteConnect.hubModeEnable.udtDefault.Length; i++)
                {
                    if (strEnable == SystemInformation.objFacp.systemConfigData.liteConnect.hubModeEnable.udtDefault[i].strDesc)
                    {
                        SystemInformation.objFacp.systemConfigData.liteConnect.hubModeEnable.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.liteConnect.hubModeEnable.udtDefault[i].strDesc;
                        SystemInformation.objFacp.systemConfigData.liteConnect.hubModeEnable.strFeatureValue = SystemInformation.objFacp.systemConfigData.liteConnect.hubModeEnable.udtDefault[i].strVal;

                        SystemInformation.boolDataChange = true;

                    }
                }
            }

           
        }
       
        #endregion Enable / Disable Lite Connect
        /// <summary>
        /// Keeps node mode exclusive with hub mode, enables or resets the address box, stores the
        /// enable flag and notifies listeners. Every step runs inside one try, so an exception
        /// partway through skips the steps after it.
        /// </summary>
        private void chkNodeModeEnable_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                string strEnable = null;
                if (chkNodeModeEnable.Checked)
                {

                    // Running this while hub mode is checked fires chkHubMode_CheckedChanged,
                    // which disables the grid and stores hub mode as "False".
                    chkHubMode.Checked = false;
                
                    txtNodeAddress.Enabled = true;
                    strEnable = "True";
                }
                else
                {
                    // Setting "N/A" fires txtBoxNodeAddress_TextChanged, which returns at once for
                    // that text. The stored address is then updated from it below.
                    txtNodeAddress.Text = "N/A";
                    txtNodeAddress.Enabled = false;
                    strEnable = "False";

                    // If "N/A" is the first default description, the address takes that default's
                    // raw value; otherwise the text "N/A" itself is stored as both value and
                    // description.
                    if (txtNodeAddress.Text == SystemInformation.objFacp.systemConfigData.liteConnect.NodeModeAddress.udtDefault[0].strDesc)
                    {
                        SystemInformation.objFacp.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc = txtNodeAddress.Text;
                        SystemInformation.objFacp.systemConfigData.liteConnect.NodeModeAddress.strFeatureValue = SystemInformation.objFacp.systemConfigData.liteConnect.NodeModeAddress.udtDefault[0].strVal;
                    }
                    else
                    {
                        SystemInformation.objFacp.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc = txtNodeAddress.Text;
                        SystemInformation.objFacp.systemConfigData.liteConnect.NodeModeAddress.strFeatureValue = txtNodeAddress.Text;
                    }
                }
                // Same lookup as the other toggles: only a default entry whose description is
                // exactly "True" or "False" is copied.
                for (int i = 0; i < SystemInformation.objFacp.systemConfigData.liteConnect.NodeModeEnable.udtDefault.Length; i++)
                {
                    if (strEnable == SystemInformation.objFacp.systemConfigData.liteConnect.NodeModeEnable.udtDefault[i].strDesc)
                    {
                        SystemInformation.objFacp.systemConfigData.liteConnect.NodeModeEnable.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.liteConnect.NodeModeEnable.udtDefault[i].strDesc;
                        SystemInformation.objFacp.systemConfigData.liteConnect.NodeModeEnable.strFeatureValue = SystemInformation.objFacp.systemConfigData.liteConnect.NodeModeEnable.udtDefault[i].strVal;

                        SystemInformation.boolDataChange = true;

                    }
                }
                // Listeners receive true only when both node mode and Lite Connect are checked.
                // For example, node checked with Lite Connect unchecked sends false.
                liteConnectNodeModeOption.Invoke(chkNodeModeEnable.Checked && chkLiteConnectEnable.Checked);
                // Focus moves to the address box only on a user change, so that a fresh enable
                // goes straight to typing an address.
                if (!SystemInformation.bFirstTimeLoading)
                {
                    if (chkNodeModeEnable.Checked)
                    {
                        txtNodeAddress.Focus();
                        txtNodeAddress.SelectAll();
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Writes an edited grid cell back into the hub node entry with the same row index, using
        /// column positions 0 to 3 in the order the designer adds them: address, panel type, CS1
        /// code, CS2 code. boolDataChange is set only when the case runs through to its break, not
        /// on the early returns.
        /// </summary>
        private void grdViewACS_CellValueChanged_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                bool _blnCorrect = false;
                string _strFeatureValue = "";
                string _strFeatureValueDesc = "";

                // Skipped during loading, so the values written into the grid by fillDataGrids are
                // not written back.
                if (!SystemInformation.bFirstTimeLoading)
                {
                    switch (e.ColumnIndex)
                    {

                        // The address column is read-only, so this case runs only when code sets
                        // that cell.
                        case 0:
                            string strValue = grdViewACS[e.ColumnIndex, e.RowIndex].Value.ToString();

                            for (int i = 0; i < SystemInformation.objFacp.systemConfigData.liteConnect.hubNodeAddress[e.RowIndex].HubModeAddress.udtDefault.Length; i++)
                            {
                                if (strValue.Equals(SystemInformation.objFacp.systemConfigData.liteConnect.hubNodeAddress[e.RowIndex].HubModeAddress.udtDefault[i].strDesc))
                                {
                                    _strFeatureValue = SystemInformation.objFacp.systemConfigData.liteConnect.hubNodeAddress[e.RowIndex].HubModeAddress.udtDefault[i].strVal;
                                    _strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.liteConnect.hubNodeAddress[e.RowIndex].HubModeAddress.udtDefault[i].strDesc;
                                    break;
                                }
                            }
                            // If no default description matches, both fields are set to empty
                            // strings, because the locals start out as "".
                            SystemInformation.objFacp.systemConfigData.liteConnect.hubNodeAddress[e.RowIndex].HubModeAddress.strFeatureValue = _strFeatureValue;
                            SystemInformation.objFacp.systemConfigData.liteConnect.hubNodeAddress[e.RowIndex].HubModeAddress.strFeatureValueDesc = _strFeatureValueDesc;
                            break;
                        case 1:
                            #region Changed for New user interfcae
                            string strValue1 = grdViewACS[e.ColumnIndex, e.RowIndex].Value.ToString();

                            for (int i = 0; i < SystemInformation.objFacp.systemConfigData.liteConnect.hubNodeAddress[e.RowIndex].panelType.udtDefault.Length; i++)
                            {
                                if (strValue1.Equals(SystemInformation.objFacp.systemConfigData.liteConnect.hubNodeAddress[e.RowIndex].panelType.udtDefault[i].strDesc))
                                {
                                    _strFeatureValue = SystemInformation.objFacp.systemConfigData.liteConnect.hubNodeAddress[e.RowIndex].panelType.udtDefault[i].strVal;
                                    _strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.liteConnect.hubNodeAddress[e.RowIndex].panelType.udtDefault[i].strDesc;
                                    break;
                                }
                            }
                            SystemInformation.objFacp.systemConfigData.liteConnect.hubNodeAddress[e.RowIndex].panelType.strFeatureValue = _strFeatureValue;
                            SystemInformation.objFacp.systemConfigData.liteConnect.hubNodeAddress[e.RowIndex].panelType.strFeatureValueDesc = _strFeatureValueDesc;



                            // The chosen type's raw value is compared with the first default of
                            // row 0. On a match both account codes become "0000" and read-only,
                            // mirroring the rule fillDataGrids applies on load.
                            if (SystemInformation.objFacp.systemConfigData.liteConnect.hubNodeAddress[e.RowIndex].panelType.strFeatureValue.Equals(SystemInformation.objFacp.systemConfigData.liteConnect.hubNodeAddress[0].panelType.udtDefault[0].strVal))
                            {
                                // Each of these assignments re-enters this handler for column 2 or
                                // 3. "0000" is four characters and passes ValidateInput, so the
                                // model codes also become "0000" and boolDataChange is set.
                                grdViewACS[colCS1AccNumber, e.RowIndex].Value = "0000";
                                grdViewACS[colCS2AccNumber, e.RowIndex].Value = "0000";
                                grdViewACS[colCS1AccNumber, e.RowIndex].ReadOnly = true;
                                grdViewACS[colCS2AccNumber, e.RowIndex].ReadOnly = true;
                            }
                            else
                            {
                                grdViewACS[colCS1AccNumber, e.RowIndex].ReadOnly = false;
                                grdViewACS[colCS2AccNumber, e.RowIndex].ReadOnly = false;
                            }

                            #endregion Changed for New user interfcae
                            break;
                        case 2:

                            string strValue2 = grdViewACS[e.ColumnIndex, e.RowIndex].Value.ToString();
                            // Only a four-character code is checked and stored. For example,
                            // "12AF" is stored as both value and description, while "12A" is
                            // replaced by "0000", which re-enters this handler and stores "0000".
                            if (strValue2.Length == 4)
                            {

                                // A four-character code containing anything outside 0-9 and
                                // uppercase A-F is replaced by "0000" after the message. The
                                // replacement re-enters this handler and is stored.
                                _blnCorrect = ValidateInput(strValue2);
                                if (!_blnCorrect)
                                {
                                    MessageBox.Show("Please enter 4 character values among [0-9,A-E].", strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    grdViewACS[e.ColumnIndex, e.RowIndex].Value = "0000";
                                    return;
                                }
                                SystemInformation.objFacp.systemConfigData.liteConnect.hubNodeAddress[e.RowIndex].centralStation1AccountCode.strFeatureValue = strValue2;
                                SystemInformation.objFacp.systemConfigData.liteConnect.hubNodeAddress[e.RowIndex].centralStation1AccountCode.strFeatureValueDesc = strValue2;
                            }
                            else
                            {
                                // Replaced without a message, since grdViewACS_CellValidating has
                                // already shown one for codes shorter than four characters.
                                grdViewACS[colCS1AccNumber, e.RowIndex].Value = "0000";
                                grdViewACS.CurrentCell.Selected = true;
                                return;
                            }
                            break;
                        case 3:
                            string strValue3 = grdViewACS[e.ColumnIndex, e.RowIndex].Value.ToString();
                            if (strValue3.Length == 4)
                            {

                                _blnCorrect = ValidateInput(strValue3);
                                if (!_blnCorrect)
                                {
                                    MessageBox.Show("Please enter 4 character values among [0-9,A-E].", strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    grdViewACS[e.ColumnIndex, e.RowIndex].Value = "0000";
                                    return;
                                }
                                SystemInformation.objFacp.systemConfigData.liteConnect.hubNodeAddress[e.RowIndex].centralStation2AccountCode.strFeatureValue = strValue3;
                                SystemInformation.objFacp.systemConfigData.liteConnect.hubNodeAddress[e.RowIndex].centralStation2AccountCode.strFeatureValueDesc = strValue3;
                            }
                            else
                            {
                                grdViewACS[colCS2AccNumber, e.RowIndex].Value = "0000";
                                return;
                            }
                            break;
                        default:
                            break;
                    }
                    // Reached only after a case finishes normally, or for an unknown column index.
                    SystemInformation.boolDataChange = true;
                }
            }
            catch (Exception)
            {

            }

        }
        private void grdViewACS_KeyPress(object sender, KeyPressEventArgs e)
        {

            try
            {
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns true only when every character is a digit 0-9, an uppercase A-F, or the
        /// backspace code 8. "12AF" passes, "12af" fails on 'a', and an empty string passes because
        /// the loop never runs.
        /// </summary>
        private bool ValidateInput(string strValue)
        {
            char[] _arrayValue = strValue.ToCharArray();

            for (int j = 0; j < _arrayValue.Length; j++)
            {
                // Code 8 is let through so that a single backspace passed in from the key press
                // handler is accepted.
                if ((_arrayValue[j] != '0') && (_arrayValue[j] != '1') && (_arrayValue[j] != '5') && (_arrayValue[j] != '4') && (_arrayValue[j] != '3') && (_arrayValue[j] != '2') && (_arrayValue[j] != 'E') && (_arrayValue[j] != 'D') && (_arrayValue[j] != 'F') && (_arrayValue[j] != 'C') && (_arrayValue[j] != 'B') && (_arrayValue[j] != 'A') && (_arrayValue[j] != '6') && (_arrayValue[j] != '7') && (_arrayValue[j] != '8') && (_arrayValue[j] != '9') && (_arrayValue[j] != 8))
                {
                   return false;
                   
                }
            }
            return true;
        }



        /// <summary>
        /// Checks the node address as the user types and falls back to "N/A" on bad input. A single
        /// digit below 2 is allowed, so "1" can still become "17"; two digits are checked against
        /// 2-17. For example, "18" and "01" are both rejected, but "1" is not rejected until the
        /// box loses focus.
        /// </summary>
        private void txtBoxNodeAddress_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (!SystemInformation.bFirstTimeLoading)
                {           
                    int iResult = 0;
                    if ((txtNodeAddress.Text != ""))
                    {
                        // The prefixes of "N/A" are let through, so writing "N/A" or typing over a
                        // selected "N/A" is not reported as an error.
                        if (txtNodeAddress.Text == "N" || txtNodeAddress.Text == "N/" || txtNodeAddress.Text == "N/A")
                        {
                            return;
                        }
               
                        // Non-numbers are rejected first. After that the else-if rejects values
                        // above 17, and values below 2 only when more than one character has been
                        // typed.
                        if (!int.TryParse(txtNodeAddress.Text, out iResult))
                        {                            
                            MessageBox.Show(strValidNodeAddress, strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txtNodeAddress.Text = "N/A";
                            txtNodeAddress.SelectAll();
                            txtNodeAddress.Focus();
                        }

                        else if ((iResult > 17) || ((iResult < 2) && (txtNodeAddress.Text.Length > 1)))
                        {
                            MessageBox.Show(strValidNodeAddress, strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txtNodeAddress.Text = "N/A";
                            txtNodeAddress.SelectAll();
                            txtNodeAddress.Focus();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Final check and commit of the node address when the box loses focus: empty becomes
        /// "N/A", numbers outside 2-17 or non-numbers keep focus with a message, and a valid number
        /// is zero-padded to two digits and stored.
        /// </summary>
        private void txtBoxNodeAddress_Leave(object sender, EventArgs e)
        {
            try
            {
                int iResult = 0;
                if (!SystemInformation.bFirstTimeLoading)
                {           
                    // An empty box counts as "no address", the same text used when node mode is
                    // off.
                    if (txtNodeAddress.Text == "")
                    {
                        txtNodeAddress.Text = "N/A";   
                    }
               
                    // "N/A" returns before anything is stored, so the model keeps whatever address
                    // it held before.
                    if (txtNodeAddress.Text == "N/A")
                    {                 
                        return;
                    }

                    else if (int.TryParse(txtNodeAddress.Text, out iResult))
                    {
                        // TryParse has already succeeded, so these conversions cannot fail. For
                        // example, "1" or "18" keeps focus in the box and is not stored.
                        if ((Convert.ToInt32(txtNodeAddress.Text) < 2) || ((Convert.ToInt32(txtNodeAddress.Text) > 17)))
                        {
                            txtNodeAddress.SelectAll();
                            MessageBox.Show(strValidNodeAddress, strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txtNodeAddress.Focus();
                            return;
                        }
                    }
                    else
                    {
                        txtNodeAddress.SelectAll();
                        MessageBox.Show(strValidNodeAddress, strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtNodeAddress.Focus();
                        return;
                    }

                    // A one-digit address is padded: "5" becomes "05". Setting Text fires
                    // TextChanged, which accepts "05" because 5 lies inside 2-17.
                    if (Convert.ToInt32(txtNodeAddress.Text.Length) < 2)
                    {
                        txtNodeAddress.Text = txtNodeAddress.Text.Insert(0, "0");
                    }
                    // If the padded text equals the first default description, the raw value comes
                    // from that default; any other address is stored as its own text for both
                    // fields.
                    if (txtNodeAddress.Text == SystemInformation.objFacp.systemConfigData.liteConnect.NodeModeAddress.udtDefault[0].strDesc)
                    {
                        SystemInformation.objFacp.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc = txtNodeAddress.Text;
                        SystemInformation.objFacp.systemConfigData.liteConnect.NodeModeAddress.strFeatureValue = SystemInformation.objFacp.systemConfigData.liteConnect.NodeModeAddress.udtDefault[0].strVal;
                    }
                    else
                    {
                        SystemInformation.objFacp.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc = txtNodeAddress.Text;
                        SystemInformation.objFacp.systemConfigData.liteConnect.NodeModeAddress.strFeatureValue = txtNodeAddress.Text;
                    }

    
                    // Set on every valid commit, even when the address did not change.
                    SystemInformation.boolDataChange = true; 
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stores the Class A state the same way as the other toggles. This handler does not check
        /// bFirstTimeLoading, so it also runs while fillValues sets the box.
        /// </summary>
        private void chkClassAEnable_CheckedChanged(object sender, EventArgs e)
        {
            string strEnable = null;
            if (chkClassAEnable.Checked)
            {
                strEnable = "True";
            }
            else
            {
                strEnable = "False";
            }
            
            for (int i = 0; i < SystemInformation.objFacp.systemConfigData.liteConnect.classAEnable.udtDefault.Length; i++)
            {
                if (strEnable == SystemInformation.objFacp.systemConfigData.liteConnect.classAEnable.udtDefault[i].strDesc)
                {
                    SystemInformation.objFacp.systemConfigData.liteConnect.classAEnable.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.liteConnect.classAEnable.udtDefault[i].strDesc;
                    SystemInformation.objFacp.systemConfigData.liteConnect.classAEnable.strFeatureValue = SystemInformation.objFacp.systemConfigData.liteConnect.classAEnable.udtDefault[i].strVal;
                    SystemInformation.boolDataChange = true;
                   
                    // Stops at the first match; the other toggles keep scanning the rest of the
                    // list.
                    break;
                }
            }
        }

        /// <summary>
        /// Sets up the text box the grid shows for editing an account code cell, limiting input to
        /// four characters and filtering keys through txtCSAccountCode_KeyPress.
        /// </summary>
        private void grdViewACS_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                if (grdViewACS.CurrentCell.ColumnIndex != 1 || grdViewACS.CurrentCell.ColumnIndex != 0)
                {

                    // Only columns 2 and 3, the two account code columns, receive this setup.
                    if (grdViewACS.CurrentCell.ColumnIndex > 1 && grdViewACS.CurrentCell.ColumnIndex <= 3)
                    {

                        TextBox tb = e.Control as TextBox;
                        if (tb != null)
                        {
                            tb.MaxLength = 4;
                            tb.ReadOnly = false;
                            tb.KeyPress += new KeyPressEventHandler(txtCSAccountCode_KeyPress);

                        }
                    }
     
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Filters keys typed into an account code editor: lowercase letters are raised to
        /// uppercase, then anything ValidateInput rejects is dropped. For example, 'b' (98) becomes
        /// 'B' (66) and is kept, while 'g' becomes 'G' and is dropped.
        /// </summary>
        private void txtCSAccountCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                int _iValue = e.KeyChar;
                    
                // Codes 97-122 are 'a' to 'z'; subtracting 32 gives the matching uppercase letter.
                if (_iValue > 96 && _iValue < 123)
                {
                    _iValue -= 32;

                    e.KeyChar = (char)_iValue;
                }
                char charValue = e.KeyChar;
                string strKey = charValue.ToString();

                // Each key is checked as a one-character string, so backspace (8) passes and stays
                // usable for editing.
                bool _blnCorrect = ValidateInput(strKey);

                // Keys that pass ValidateInput are digits, uppercase A-F or backspace, which this
                // second test also accepts, so every key that reaches it is kept.
                if (_blnCorrect)
                {
                    //Account Code 
                    if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsUpper(e.KeyChar))
                    {
                        e.Handled = true;
                    }
                    else
                    {

                    }
                }
                else
                {
                    // Marking the key handled keeps it out of the cell text.
                    e.Handled = true;
                }
            }            
        }

        private void grdViewACS_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Clicking into a box that shows "N/A" selects all of it, so the first digit typed
        /// replaces the text.
        /// </summary>
        private void txtNodeAddress_Click(object sender, EventArgs e)
        {
            
            try
            {

                if (!SystemInformation.bFirstTimeLoading)
                {
                    if (txtNodeAddress.Text == "N/A")
                    {
                        txtNodeAddress.Focus();
                        txtNodeAddress.SelectAll(); 
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Warns when an account code cell is left with fewer than four characters and puts "0000"
        /// into the cell. The edit is not cancelled, so the user can still leave the cell.
        /// </summary>
        private void grdViewACS_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // Columns 2 and 3 are the account code columns; columns 0 and 1 are not checked.
                if (e.ColumnIndex >= 2)
                {
                    if (e.FormattedValue.ToString().Length < 4)
                    {
                        e.Cancel = false;
                        MessageBox.Show("Please enter Account code of length 4.", strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        grdViewACS[e.ColumnIndex, e.RowIndex].Value = "0000";
                    }
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Each of these Enter handlers shows a message from the shared message list in the shared
        /// context help box, but only after loading has finished.
        /// </summary>
        private void gbxAnnEnable_Enter(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[201].ToString();
            }
        }

        private void gpxClassAEnable_Enter(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[202].ToString();
            }
        }

        private void gpxHubMode_Enter(object sender, EventArgs e)
        {
            if(!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[204].ToString();
            }
        }

        private void gbxNodeMode_Enter(object sender, EventArgs e)
        {
            if(!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[203].ToString();
            }
        }

        /// <summary>
        /// Opens the Lite Connect help topic on F1, but only for a Facp9050; for other panel types
        /// nothing happens.
        /// </summary>
        private void uctrlLiteConnect_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
                {
                    //Show our custom help for our system.
                    this.Refresh();
                    // A missing help file gives a warning and returns before Help.ShowHelp is
                    // reached.
                    int iRet = fileExists(CustomerDetail.strStaticHelpFile9050);
                    if (iRet == -1)
                    {

                        DialogResult result1 = MessageBox.Show(strMessage, strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.Lite_Connect).ToString());
                }
            }
            catch (Exception)
            {

            }
        }


        /// <summary>
        /// For NodeMode
        /// If user clicks on any mode and the connection mode not selected before exiting this window, 
        /// display message to select any connection mode
        /// </summary>
        private bool ValidateBeforeMoveNode()
        {
            if (chkNodeModeEnable.Checked)
            {
                // Empty, null and "N/A" all count as no address while node mode is checked.
                if (txtNodeAddress.Text == "" || txtNodeAddress.Text == null || txtNodeAddress.Text == "N/A")
                {
                    MessageBox.Show("Node Mode Enabled Please enter Node Address", strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return true;
            }
        }
        

        /// <summary>
        /// If user clicks on any mode and the connection mode not selected before exiting this window, 
        /// display message to select any connection mode
        /// </summary>
        private bool ValidateBeforeMove()
        {
            // Passes when Lite Connect is off, or when it is on together with node mode or hub
            // mode; Lite Connect on with neither mode checked shows a warning and fails.
            if (chkLiteConnectEnable.Checked)
            {
                if (chkNodeModeEnable.Checked || chkHubMode.Checked)
                {
                    return true;
                }
                else
                {
                    MessageBox.Show("LiteConnect Enabled. Please Enable Node mode or Hub Mode.", strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                return true;
            }
        }



        /// <summary>
        /// Runs the mode check first and the node address check only if that passes, so at most one
        /// warning is shown each time the control is left.
        /// </summary>
        private void uctrlLiteConnect_Leave(object sender, EventArgs e)
        {
            if (!ValidateBeforeMove())
            {
                // Calling Focus from inside Leave tries to move focus back to this control, so the
                // user is brought back to finish the settings.
                this.Focus();
            }
            else if (!ValidateBeforeMoveNode())
            {
                this.Focus();
            }
        }

        private void grdViewACS_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
 
        }
        #endregion Functions
    }
}
