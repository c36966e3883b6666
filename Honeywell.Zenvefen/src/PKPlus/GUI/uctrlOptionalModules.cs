/*
 * Shows the panel's optional-module settings (EIA 485 terminal mode, the UDACT-F communicator and
 * the ACS annunciator grid) and writes the user's changes back into SystemInformation.objFacp.
 * FillControls loads the grid first and then the check boxes from the FACP it is given. After
 * that, each check box or grid handler looks up the chosen description in the feature's udtDefault
 * list and copies that entry's strDesc and strVal into strFeatureValueDesc and strFeatureValue,
 * then sets SystemInformation.boolDataChange. The page also shares
 * SystemInformation.boolForANNACS, bFirstTimeLoading, bSecAnnBusEnable and txtContextHelp with
 * other screens, and opens a help file chosen by panel type.
 */
#region System NameSpaces
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using System.Xml; 
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.GUI;
#endregion
namespace Honeywell.Zenvefen.PKPlus.GUI
{
	/// <summary>
	/// uctrlOptionalModules shows the optional modules settings of the panel
	/// </summary>
	public class uctrlOptionalModules : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Read-only column holding each row's annunciator address, filled by fillDataGrids from
        /// annAddress or from the row position.
        /// </summary>
        private DataGridViewTextBoxColumn AnnNumber;
        /// <summary>
        /// Combo column whose choices are added in fillDataGrids; it has no items until then.
        /// </summary>
        private DataGridViewComboBoxColumn AnnInstalled;
        public ToolStrip toolStrip1;
        public CheckBox chkTerminalModeEnabled;
        public CheckBox chkUdactFInstalled;
        public CheckBox chkAnnunciators;
        public GroupBox groupBox1;
        public DataGridView grdViewACS;
        public ToolStripLabel toolStripLabel1;
        /// <summary>
        /// Raised by chkTerminalModeEnabled_CheckedChanged with the new check state.
        /// </summary>
        public event uctrlOptionalModules.TerminalMobeChanged terminalModeChanged;
        /// <summary>
        /// Message shown by the help handler when the help file for the current panel type is not
        /// on disk.
        /// </summary>
        private string strMessage = "Unable to find FS-Tools Help file, Please reinstall the application for launching the application.";
        private System.ComponentModel.IContainer components = null;

		#region Constructor
		/// <summary>
		/// Only builds the controls; nothing is loaded from panel data until FillControls is
		/// called.
		/// </summary>
		public uctrlOptionalModules()
		{
            
			InitializeComponent();
		}
		#endregion

		#region Functions

		/// <summary>
		/// Grids are filled before values because setting the check boxes raises their
		/// CheckedChanged handlers, and the UDACT handler writes grid rows from index 20 on, which
		/// must already exist.
		/// </summary>
		public virtual int FillControls(ref FACP objFacp)
		{
			fillDataGrids(ref objFacp);
			fillValues(ref objFacp);
			// Returns 0 whatever the two calls return.
			return 0;
		}
		/// <summary>
		/// A CheckBox raises CheckedChanged only when Checked actually changes, so each assignment
		/// below writes back to the panel data only when it flips the box. The grid's Enabled state
		/// is set directly here for that reason.
		/// </summary>
		public virtual int fillValues(ref FACP objFacp)
		{
			//Checking ACS 
			if( objFacp.systemConfigData.optionalModules.acsModeEnabled.strFeatureValueDesc  == "True")
			{
                // Worked cases for the flag after this method: ACS "True" and UDACT "False" gives
                // true here, kept in the else branch; ACS "False" and UDACT "True" gives false
                // here, then true; both "False" gives false.
                SystemInformation.boolForANNACS = true;
				// If the box was unchecked, this runs chkAnnunciators_CheckedChanged, which stores
				// "True" into SystemInformation.objFacp and sets boolDataChange.
				chkAnnunciators.Checked = true;
				grdViewACS.Enabled = true;
			}
			else
			{
                SystemInformation.boolForANNACS = false;
				chkAnnunciators.Checked = false;
				grdViewACS.Enabled = false;
			}
			//Checking Terminal Mode enabled or not
			if( objFacp.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValueDesc  == "True")
			{
				// Checking the box runs chkTerminalModeEnabled_CheckedChanged, which clears
				// bSecAnnBusEnable and raises terminalModeChanged, so a subscriber must be
				// attached before FillControls.
				chkTerminalModeEnabled.Checked = true;
			}
			else
			{
				chkTerminalModeEnabled.Checked = false;
			}
			//Checking udact f modele enabled or not
			if(objFacp.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValueDesc  == "True")
			{
                SystemInformation.boolForANNACS = true;
			    // If the box was unchecked, this runs chkUdactFInstalled_CheckedChanged, which
			    // forces grid rows 20 and up to "True" and makes them read-only.
			    chkUdactFInstalled.Checked = true;
			}
			else
			{
                // With ACS on, the flag keeps the true set above, so after both checks it is true
                // when either ACS or UDACT is "True".
                if (objFacp.systemConfigData.optionalModules.acsModeEnabled.strFeatureValueDesc == "True" && SystemInformation.boolForANNACS)
                {
                }
                else
                {
                    SystemInformation.boolForANNACS = false;
                }

				// If the box was checked, unchecking it resets rows 20 and up to "False" and makes
				// them editable again.
				chkUdactFInstalled.Checked = false;
			}
			return 1;
		}
		public virtual int fillDataGrids(ref FACP objFacp)
		{
			// Example: with 32 annunciators, the first call adds 32 rows and fills indexes 0 to
			// 31. An empty array throws at the annunciators[0] access below.
			int intAnnCount = objFacp.systemConfigData.optionalModules.annunciators.Length;
            // Rows are appended, so each call adds another intAnnCount rows; rows past the
            // annunciator count are left blank by the index guard below.
            grdViewACS.Rows.Add(intAnnCount);
			// Counts row positions during the foreach so that each row lines up with the
			// annunciator at the same array index.
			int intIndex = 0;
			//Initializing Annunciator combo box
			if(objFacp.systemConfigData.optionalModules.annunciators[0].installed.udtDefault != null)
			{
				// The choices come only from annunciators[0], and every row uses this one column
				// list, so each annunciator's installed choices are taken to match those of the
				// first.
				for(int intLoop = 0;intLoop<objFacp.systemConfigData.optionalModules.annunciators[0].installed.udtDefault.Length;intLoop++)
				{
					AnnInstalled.Items.Add(objFacp.systemConfigData.optionalModules.annunciators[0].installed.udtDefault[intLoop].strDesc);
				}
			}
			// These three panel types show the row position plus one as the address instead of the
			// stored annAddress.
			if(!(objFacp is Facp9900) && !(objFacp is FacpES200) && !(objFacp is FacpES50))
			{
                // For the other panel types, the stored annAddress text is shown as the address.
                foreach (DataGridViewRow dr in grdViewACS.Rows)
				{
					if (intIndex < intAnnCount)
					{
						dr.Cells["AnnNumber"].Value = objFacp.systemConfigData.optionalModules.annunciators[intIndex].annAddress.strFeatureValueDesc;
						dr.Cells["AnnInstalled"].Value = objFacp.systemConfigData.optionalModules.annunciators[intIndex].installed.strFeatureValueDesc;
					}
					intIndex+=1;	
				}
			}
			else
			{
				foreach (DataGridViewRow dr in grdViewACS.Rows)
				{
					if (intIndex < intAnnCount)
					{
                        // Example: row 0 shows 1 and row 5 shows 6.
                        dr.Cells["AnnNumber"].Value = intIndex + 1;
						dr.Cells["AnnInstalled"].Value = objFacp.systemConfigData.optionalModules.annunciators[intIndex].installed.strFeatureValueDesc;
					}
					intIndex+=1;	
				}
			}
            // Hides the seven rows at indexes 12 through 18.
            for (int intRowCount = 12; intRowCount < 19; intRowCount++)
            {
                grdViewACS.Rows[intRowCount].Visible = false;
            }
            // Hiding rows 12 to 18 and row 31 assumes at least 32 annunciators; a shorter array
            // throws ArgumentOutOfRangeException here.
            grdViewACS.Rows[31].Visible = false;
			return 1;
		}
		/// <summary>
		/// The value is stored only if "True" or "False" matches a strDesc in acsModeEnabled's
		/// udtDefault list. With no match, the panel data and boolDataChange are left unchanged.
		/// </summary>
		public virtual void chkAnnunciators_CheckedChanged(object sender, System.EventArgs e)
		{
			string strValue = null;
			if(chkAnnunciators.Checked)
			{
                // The flag follows this box alone here, whatever the UDACT box says, unlike
                // fillValues, which combines the two.
                SystemInformation.boolForANNACS = true;
				grdViewACS.Enabled = true;
				strValue = "True";
			}
			else
			{
				grdViewACS.Enabled = false;
				strValue = "False";
                SystemInformation.boolForANNACS = false;
			}
			//Initialize the Global variables with the the vales from Xml files 
			for(int intOuterLoop = 0;intOuterLoop<SystemInformation.objFacp.systemConfigData.optionalModules.acsModeEnabled.udtDefault.Length;intOuterLoop++)
			{
				if(strValue == SystemInformation.objFacp.systemConfigData.optionalModules.acsModeEnabled.udtDefault[intOuterLoop].strDesc)	
				{
					SystemInformation.objFacp.systemConfigData.optionalModules.acsModeEnabled.strFeatureValueDesc = 
						SystemInformation.objFacp.systemConfigData.optionalModules.acsModeEnabled.udtDefault[intOuterLoop].strDesc;
					SystemInformation.objFacp.systemConfigData.optionalModules.acsModeEnabled.strFeatureValue =
						SystemInformation.objFacp.systemConfigData.optionalModules.acsModeEnabled.udtDefault[intOuterLoop].strVal;
					// Set on every matching entry. Nothing in this class resets it.
					SystemInformation.boolDataChange = true;
				}
			}
		}

        /// <summary>
        /// This function updates the terminal mode setting for Lite Connect.
        /// If FACP is 9200 then terminal mode has to be unchecked and disabled
        /// if Lite Connect is enabled, and enabled again otherwise.
        /// </summary>
        /// <param name="bIsLiteConnectEnabled">bool: true if Lite Connect Enabled otherwise false</param>
        /// <returns>none</returns>
        internal void LiteConnectUpdates(bool bIsLiteConnectEnabled)
        {
            // Any exception from these updates is caught and ignored.
            try
            {
                // Only a 9200 panel is affected; other panel types keep terminal mode as it is.
                if (bIsLiteConnectEnabled)
                {
                    if (SystemInformation.objFacp is Facp9200)
                    {
                        // Unchecking raises chkTerminalModeEnabled_CheckedChanged, which stores
                        // "False" and raises terminalModeChanged before the box is disabled.
                        chkTerminalModeEnabled.Checked = false;
                        // Disabling after unchecking keeps the user from turning terminal mode
                        // back on while Lite Connect is on.
                        chkTerminalModeEnabled.Enabled = false;
                    }
                }
                else
                {
                    if (SystemInformation.objFacp is Facp9200)
                    {
                        // Only re-enables the box; terminal mode stays off until the user checks
                        // it again.
                        chkTerminalModeEnabled.Enabled = true;
                    }
                }
            }
            catch (Exception Exc)
            {
            }
        }

		private void chkTerminalModeEnabled_CheckedChanged(object sender, System.EventArgs e)
		{
			string strValue = null;
			if(chkTerminalModeEnabled.Checked)
			{
                // Turning terminal mode on clears the secondary annunciator bus flag; turning it
                // off leaves that flag as it is.
                SystemInformation.bSecAnnBusEnable = false;
				strValue = "True";
			}
			else
			{
				strValue = "False";
			}
			//Initialize the Global variables with the the vales from Xml files 
			for(int intOuterLoop = 0;intOuterLoop<SystemInformation.objFacp.systemConfigData.optionalModules.terminalModeEnabled.udtDefault.Length;intOuterLoop++)
			{
				if(strValue == SystemInformation.objFacp.systemConfigData.optionalModules.terminalModeEnabled.udtDefault[intOuterLoop].strDesc)	
				{
					SystemInformation.objFacp.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValueDesc = 
						SystemInformation.objFacp.systemConfigData.optionalModules.terminalModeEnabled.udtDefault[intOuterLoop].strDesc;
					SystemInformation.objFacp.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValue =
						SystemInformation.objFacp.systemConfigData.optionalModules.terminalModeEnabled.udtDefault[intOuterLoop].strVal;
					SystemInformation.boolDataChange = true;
				}
			}

            // The event is raised without a null check, so a subscriber must be attached before
            // the box can change. The argument is the terminal mode check state.
            terminalModeChanged(chkTerminalModeEnabled.Checked);            
		}
		/// <summary>
		/// The grid rows are updated before the UDACT value is stored, so the annunciator entries
		/// for rows 20 and up are written first.
		/// </summary>
		public virtual void chkUdactFInstalled_CheckedChanged(object sender, System.EventArgs e)
		{
			string strValue = null;
			if(chkUdactFInstalled.Checked)
			{
                SystemInformation.boolForANNACS = true;
				// Each row set here raises grdViewACS_CellValueChanged, so rows 20 and up are also
				// stored into SystemInformation.objFacp's annunciators unless loading is in
				// progress.
				enableDisableAnnunciators(true);
				strValue = "True";
			}
			else
			{
				enableDisableAnnunciators(false);
				strValue = "False";
                // Unlike fillValues, this clears the flag even when ACS mode is still enabled.
                SystemInformation.boolForANNACS = false;
			}
			for(int intLoop = 0;intLoop<SystemInformation.objFacp.systemConfigData.optionalModules.udactCommunicatorEnabled.udtDefault.Length;intLoop++)
			{
				if(strValue == SystemInformation.objFacp.systemConfigData.optionalModules.udactCommunicatorEnabled.udtDefault[intLoop].strDesc)	
				{
					SystemInformation.objFacp.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValueDesc = 
						SystemInformation.objFacp.systemConfigData.optionalModules.udactCommunicatorEnabled.udtDefault[intLoop].strDesc;
					SystemInformation.objFacp.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValue =
						SystemInformation.objFacp.systemConfigData.optionalModules.udactCommunicatorEnabled.udtDefault[intLoop].strVal;
					SystemInformation.boolDataChange = true;
				}
			}
		}
		/// <summary>
		/// From row 20 on, an installed UDACT forces the rows to "True" and locks them; removing it
		/// resets them to "False" and unlocks them. Rows below 20 are never touched.
		/// </summary>
		public void enableDisableAnnunciators(bool bFlag)
		{
			if(bFlag)
			{
				// With 20 or fewer rows the loop does not run, and nothing changes.
				for(int intIndex = 20;intIndex<grdViewACS.Rows.Count;intIndex++)
				{
                    // Setting a cell value raises grdViewACS_CellValueChanged, which stores the
                    // choice in the panel data unless loading is in progress.
                    grdViewACS.Rows[intIndex].Cells["AnnInstalled"].Value = "True";
					// Read-only on the cell keeps the user from changing a row that UDACT has set.
					grdViewACS.Rows[intIndex].Cells["AnnInstalled"].ReadOnly = true;
				}
			}
			else
			{
				for(int intIndex = 20;intIndex<grdViewACS.Rows.Count;intIndex++)
				{
                    grdViewACS.Rows[intIndex].Cells["AnnInstalled"].Value = "False";
					grdViewACS.Rows[intIndex].Cells["AnnInstalled"].ReadOnly = false;		
				}
			}
		}
		/// <summary>
		/// Writes an edited Installed cell into the annunciator with the same index in
		/// SystemInformation.objFacp. Edits to column 0 are ignored.
		/// </summary>
		private void grdViewACS_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
            // Changes made while the page is first loading are not written back.
            if (!SystemInformation.bFirstTimeLoading)
            {
                int cellRow = e.RowIndex;
                int cellColoumn = e.ColumnIndex;
                string val = null;
                if (SystemInformation.bFirstTimeLoading)
                    return;

                // A cell with a null value throws here.
                val = grdViewACS[e.ColumnIndex, e.RowIndex].Value.ToString();

                // Column 1 is AnnInstalled. The row index is used directly as the annunciator
                // index, so grid rows must stay in array order.
                if (e.ColumnIndex == 1)
                {
                    // Example: choosing "True" in row 22 finds the udtDefault entry whose strDesc
                    // is "True" and copies its strDesc and strVal into annunciators[22].installed.
                    for (int intInner = 0; intInner < SystemInformation.objFacp.systemConfigData.optionalModules.annunciators[e.RowIndex].installed.udtDefault.Length; intInner++)
                    {
                        if (val == SystemInformation.objFacp.systemConfigData.optionalModules.annunciators[e.RowIndex].installed.udtDefault[intInner].strDesc)
                        {
                            SystemInformation.objFacp.systemConfigData.optionalModules.annunciators[e.RowIndex].installed.strFeatureValueDesc =
                                SystemInformation.objFacp.systemConfigData.optionalModules.annunciators[e.RowIndex].installed.udtDefault[intInner].strDesc;
                            SystemInformation.objFacp.systemConfigData.optionalModules.annunciators[e.RowIndex].installed.strFeatureValue =
                                SystemInformation.objFacp.systemConfigData.optionalModules.annunciators[e.RowIndex].installed.udtDefault[intInner].strVal;
                            SystemInformation.boolDataChange = true;
                            // Only the first matching choice is stored.
                            break;
                        }
                    }
                }
            }
		}

		#endregion

		#region Help Functions
		private void chkTerminalModeEnabled_Enter(object sender, System.EventArgs e)
		{
            // The help text is the CustomerDetail.arlMessages entry at 169. It is not shown while
            // the page first loads, when focus can move without the user.
            if( !(SystemInformation.bFirstTimeLoading))
			SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[169].ToString();
		}
		private void chkUdactFInstalled_Enter(object sender, System.EventArgs e)
		{
            // Uses message 170 for the UDACT box, under the same loading guard.
            if (!(SystemInformation.bFirstTimeLoading))
			SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[170].ToString();
		}
		private void chkAnnunciators_Enter(object sender, System.EventArgs e)
		{
            // Uses message 171 for the annunciator box, under the same loading guard.
            if (!(SystemInformation.bFirstTimeLoading))
			SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[171].ToString();
		}
		/// <summary>
		/// The group box shows the same help text as the annunciator check box.
		/// </summary>
		private void groupBox1_Enter(object sender, System.EventArgs e)
		{
            if (!(SystemInformation.bFirstTimeLoading))
			SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[171].ToString();
		}
		#endregion

		/// <summary>
		/// Returns 0 when the file exists and -1 otherwise.
		/// </summary>
		private int fileExists(string strFileName)
		{
			// FileInfo.Exists is also false when the path names a directory, so that case shows
			// the missing-file message too.
			FileInfo objFileInfo = new FileInfo(strFileName);
			if (objFileInfo.Exists == true)
				return 0;
			else
				return -1;
		}

		/// <summary>
		/// Picks the help file and topic by panel type. Other panel types open no help, and any
		/// exception is caught and ignored.
		/// </summary>
		private void uctrlOptionalModules_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
            try
            {
                if (SystemInformation.objFacp is Facp9200)
                {
                    // Repaints the page before a message box or help window can cover it.
                    this.Refresh();
                    // The file for 9200 panels is checked before ShowHelp is called, so a missing
                    // file shows a message and no help window opens.
                    int intFileExists = this.fileExists(CustomerDetail.strStaticHelpFile9200);
                    // A missing help file shows a message and opens no help.
                    if (intFileExists == -1)
                    {
                        System.Windows.Forms.MessageBox.Show(strMessage, "FS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        return;
                    }
                    // The topic ID is passed as the decimal string of the enum's integer value.
                    System.Windows.Forms.Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Optional_Modules).ToString());
                }
                else if (SystemInformation.objFacp is FacpES200)
                {
                    this.Refresh();
                    // ES200 checks its own help file but takes its topic from the 9200 ID list.
                    int intFileExists = this.fileExists(CustomerDetail.strStaticHelpFileES200);
                    if (intFileExists == -1)
                    {
                        System.Windows.Forms.MessageBox.Show(strMessage, "FS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        return;
                    }
                    // ES200 and ES50 use the 9200 help ID list with the Global_Options topic; only
                    // 9600 uses its own list.
                    System.Windows.Forms.Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Global_Options).ToString());
                }
                else if (SystemInformation.objFacp is FacpES50)
                {
                    this.Refresh();
                    // ES50 follows the same path as ES200, with its own help file.
                    int intFileExists = this.fileExists(CustomerDetail.strStaticHelpFileES50);
                    if (intFileExists == -1)
                    {
                        System.Windows.Forms.MessageBox.Show(strMessage, "FS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        return;
                    }
                    System.Windows.Forms.Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES50, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Global_Options).ToString());
                }
                else if (SystemInformation.objFacp is Facp9600)
                {
                    this.Refresh();
                    int intFileExists = this.fileExists(CustomerDetail.strStaticHelpFile9600);
                    if (intFileExists == -1)
                    {
                        System.Windows.Forms.MessageBox.Show(strMessage, "FS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        return;
                    }
                    // 9600 opens the General_System_Settings1 topic from its own ID list.
                    System.Windows.Forms.Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.General_System_Settings1).ToString());
                }
               
            }
            catch (Exception Exc)
            {
            }
	
		}
        /// <summary>
        /// Any exception from the move is caught and ignored.
        /// </summary>
        internal void checkDPI() 
        {
            try
            {   
                // Moves the UDACT box 24 pixels right of where it is now, so each call shifts it
                // again.
                chkUdactFInstalled.SetBounds(chkUdactFInstalled.Location.X+24, chkUdactFInstalled.Location.Y,chkUdactFInstalled.Width,chkUdactFInstalled.Height);

            }
            catch (Exception Exc)
            {
                
            }
        }

        /// <summary>
        /// Disposes the designer container when disposing from code, then lets the base class
        /// dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Creates the controls and attaches every handler. Boxes start unchecked and the grid has
        /// no rows, so no handler runs while the page is built.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkTerminalModeEnabled = new System.Windows.Forms.CheckBox();
            this.chkUdactFInstalled = new System.Windows.Forms.CheckBox();
            this.chkAnnunciators = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grdViewACS = new System.Windows.Forms.DataGridView();
            this.AnnNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AnnInstalled = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewACS)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkTerminalModeEnabled
            // 
            this.chkTerminalModeEnabled.AutoSize = true;
            this.chkTerminalModeEnabled.Location = new System.Drawing.Point(29, 54);
            this.chkTerminalModeEnabled.Name = "chkTerminalModeEnabled";
            this.chkTerminalModeEnabled.Size = new System.Drawing.Size(224, 17);
            this.chkTerminalModeEnabled.TabIndex = 0;
            this.chkTerminalModeEnabled.Text = "EIA 485 Terminal Mode Enabled (LCD-80)";
            this.chkTerminalModeEnabled.UseVisualStyleBackColor = true;
            this.chkTerminalModeEnabled.Enter += new System.EventHandler(this.chkTerminalModeEnabled_Enter);
            this.chkTerminalModeEnabled.CheckedChanged += new System.EventHandler(this.chkTerminalModeEnabled_CheckedChanged);
            // 
            // chkUdactFInstalled
            // 
            this.chkUdactFInstalled.AutoSize = true;
            this.chkUdactFInstalled.Location = new System.Drawing.Point(280, 54);
            this.chkUdactFInstalled.Name = "chkUdactFInstalled";
            this.chkUdactFInstalled.Size = new System.Drawing.Size(184, 17);
            this.chkUdactFInstalled.TabIndex = 1;
            this.chkUdactFInstalled.Text = "UDACT-F Communicator Installed";
            this.chkUdactFInstalled.UseVisualStyleBackColor = true;
            this.chkUdactFInstalled.Enter += new System.EventHandler(this.chkUdactFInstalled_Enter);
            this.chkUdactFInstalled.CheckedChanged += new System.EventHandler(this.chkUdactFInstalled_CheckedChanged);
            // 
            // chkAnnunciators
            // 
            this.chkAnnunciators.AutoSize = true;
            this.chkAnnunciators.Location = new System.Drawing.Point(29, 110);
            this.chkAnnunciators.Name = "chkAnnunciators";
            this.chkAnnunciators.Size = new System.Drawing.Size(88, 17);
            this.chkAnnunciators.TabIndex = 2;
            this.chkAnnunciators.Text = "Annunciators";
            this.chkAnnunciators.UseVisualStyleBackColor = true;
            this.chkAnnunciators.Enter += new System.EventHandler(this.chkAnnunciators_Enter);
            this.chkAnnunciators.CheckedChanged += new System.EventHandler(this.chkAnnunciators_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.grdViewACS);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(29, 162);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(473, 287);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ACS Annunciators Installed";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // grdViewACS
            // 
            this.grdViewACS.AllowUserToAddRows = false;
            this.grdViewACS.AllowUserToDeleteRows = false;
            this.grdViewACS.AllowUserToResizeColumns = false;
            this.grdViewACS.AllowUserToResizeRows = false;
            this.grdViewACS.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdViewACS.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.grdViewACS.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grdViewACS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdViewACS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AnnNumber,
            this.AnnInstalled});
            this.grdViewACS.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdViewACS.GridColor = System.Drawing.Color.DarkGray;
            this.grdViewACS.Location = new System.Drawing.Point(8, 17);
            this.grdViewACS.MultiSelect = false;
            this.grdViewACS.Name = "grdViewACS";
            this.grdViewACS.RowHeadersVisible = false;
            this.grdViewACS.Size = new System.Drawing.Size(457, 263);
            this.grdViewACS.TabIndex = 3;
            this.grdViewACS.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdViewACS_CellValueChanged);
            // 
            // AnnNumber
            // 
            this.AnnNumber.HeaderText = " Address Number";
            this.AnnNumber.Name = "AnnNumber";
            this.AnnNumber.ReadOnly = true;
            this.AnnNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // AnnInstalled
            // 
            this.AnnInstalled.HeaderText = "Installed ";
            this.AnnInstalled.Name = "AnnInstalled";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1031, 25);
            this.toolStrip1.TabIndex = 6;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.BackColor = System.Drawing.SystemColors.GrayText;
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(193, 22);
            this.toolStripLabel1.Text = "System Info -> Optional Modules";
            // 
            // uctrlOptionalModules
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chkAnnunciators);
            this.Controls.Add(this.chkUdactFInstalled);
            this.Controls.Add(this.chkTerminalModeEnabled);
            this.Name = "uctrlOptionalModules";
            this.Size = new System.Drawing.Size(1031, 645);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlOptionalModules_HelpRequested);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdViewACS)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Handler for terminalModeChanged; the argument carries the terminal mode check state.
        /// </summary>
        public delegate void TerminalMobeChanged(bool bIsLiteConnectEnabled);
	}
}
