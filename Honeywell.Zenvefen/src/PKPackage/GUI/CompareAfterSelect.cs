/*
 * Shows two stored configurations side by side in two grids and lets the user view every setting,
 * only the settings that differ, or print the differences as a PDF. On load it reads the customer
 * and configuration names from static CompareFiles fields, fetches each configuration through a
 * Manager into an FACP object, fills the grids and collapses them to their headings, then rescales
 * the form for small screens. The grids are compared row by row at equal indexes: column 0 of the
 * first grid decides whether a row is a heading, an empty row or a setting, and columns 1 and 2
 * are compared across the two grids. The difference button collects the differing rows into a
 * static list, which the print button checks before building the report. It also sets the flags
 * that the show-all and expand handlers read.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.Panel;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class CompareAfterSelect : Form
    {
        /// <summary>
        /// Used as the caption of the message boxes shown by the print handler.
        /// </summary>
        private const string strPSTools = "FS-Tools";
        #region Controls
        private Button btn_OtherFiles;
        private Button btn_Difference;
        private Button btn_showAll_CompareFile;
        private Button btn_Close_On_CompareFiles1;
        private Label lblFirstCustomer;
        private Label lblSelectedConfiguration;
        private Label lblSecondCustomer;
        private Label lblSelectedConfiguration2;
        private TextBox tbxFirstCustomer;
        private TextBox tbxConfigForFirst;
        private TextBox tbxSecondCustomer;
        private TextBox tbxConfigForSecond;
        private DataGridView gridConfigOne;
        private DataGridView gridConfigTwo;
        private Button btnExpandAll;
        private Button btnCollapseAll;
        private Button btnPrintDiff;
        private ToolTip toolTip1;
        /// <summary>
        /// The handlers below read cells by column index 0, 1 and 2 of each grid, not through these
        /// column fields.
        /// </summary>
        private DataGridViewTextBoxColumn ColFeature;
        private DataGridViewTextBoxColumn ColFeatureDes;
        private DataGridViewTextBoxColumn ColFeatureVal;
        private DataGridViewTextBoxColumn ColFeatureTwo;
        private DataGridViewTextBoxColumn ColFeatureDescriptionTwo;
        private DataGridViewTextBoxColumn ColFeatureValueTwo;
        /// <summary>
        /// Designer components
        /// </summary>
        private IContainer components = null;
        #endregion
        #region Private Data
        /// <summary>
        /// Message to show if help file not exists
        /// </summary>
        private string strMessage = "Unable to find FS-Tools Help file, Please reinstall the application for launching the application.";
        /// <summary>
        /// To check wether difference is shown or not
        /// </summary>
        private bool boolShowDifference = false;
        /// <summary>
        /// PK Manager obj
        /// </summary>
        private Manager udtManager = new Manager();
        /// <summary>
        /// flag for showing all data
        /// </summary>
        private bool boolAllDisplayed = true;
        /// <summary>
        /// The two configurations compared, left and right
        /// </summary>
        private FACP udtObjectOne;
        private FACP udtObjectTwo;
        /// <summary>
        /// Rows that differ, as found by the last difference request; the difference report reads them
        /// </summary>
        public static System.Collections.ArrayList udtArrayListSelected = new System.Collections.ArrayList();
        #endregion
        /// <summary>
        /// Set by checkDPI when the vertical DPI is exactly 120. ResolutionHelper then uses a base
        /// font of 7.25 instead of 8.25 points, so checkDPI must run first, which Load ensures.
        /// </summary>
        bool boolCheckDpi = false;
        /// <summary>
        /// check the dpi is of 120% or not
        /// </summary>
        private void checkDPI()
        {
            Graphics g = this.CreateGraphics();
            float pixcelInchX;
            pixcelInchX = g.DpiX;
            float pixcelInchY;
            pixcelInchY = g.DpiY;
            // Only a DpiY of exactly 120 counts; any other value, such as 96 or 144, leaves both
            // the layout and the flag unchanged.
            if (pixcelInchY == 120) 
            {
                boolCheckDpi = true; // 120% dpi is present
                // Narrows the grids by fixed amounts of 165 and 175 pixels and moves the second
                // grid 140 pixels left, keeping its top position.
                this.gridConfigOne.Width = this.gridConfigOne.Width - 165;
                this.gridConfigTwo.Width = this.gridConfigTwo.Width - 175;               
                this.gridConfigTwo.SetBounds(this.gridConfigTwo.Location.X - 140, this.gridConfigTwo.Location.Y, this.gridConfigTwo.Width, this.gridConfigTwo.Height);
            }
        }
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public CompareAfterSelect()
        {
     
            // Nothing is loaded here. Load reads the CompareFiles static fields, so they must be
            // set before the form is shown, and the form needs an owner because Load and the close
            // button both use Owner.
            InitializeComponent();

        }
        #endregion
        /// <summary>
        /// Scales the controls and fonts of the form for screens smaller than 1024x768.
        /// </summary>
        private void ResolutionHelper()
        {

            // Any exception from the scaling steps is caught and ignored, leaving whatever layout
            // changes were applied before it.
            try
            {
                // These are the ratios of the primary screen to 1024x768; for an 800x600 screen
                // both are 0.78125.
                float f = Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024;
                float g = Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768;
                // Scaling happens only when the screen is smaller than 1024x768 in both
                // directions; a 1280x720 screen (f = 1.25, g = 0.9375) is left as is.
                if (f < 1 && g < 1)
                {
                    try
                    {
                        // Frozen columns do not scroll horizontally, so unfreezing them lets the
                        // scrollbars set below reach every column of the shrunken grids.
                        this.ColFeature.Frozen = false;
                        this.ColFeatureTwo.Frozen = false;
                        SizeF factor;
                        Font new_font;
                        // With 120 DPI the base font is 7.25 points, otherwise 8.25, and either is
                        // scaled by the width ratio: on 800x600 that gives about 5.66 or 6.45
                        // points. Both branches compute the same size factor.
                        if (boolCheckDpi == true)
                        {
                            factor = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);
                            new_font = new Font("Tahoma", 7.25f * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024));
                        }
                        else
                        {
                            factor = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);
                            new_font = new Font("Tahoma", 8.25f * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024));
                        }

                        // Scales each control in the form's Controls collection by the width and
                        // height ratios and gives it the new font.
                        foreach (Control control in this.Controls)
                        {
                            control.Scale(factor);
                            control.Font = new_font;
                        }

                        this.btn_OtherFiles.AutoSize = true;
                        // After scaling, the form is reduced by a fixed 82 pixels in height and 95
                        // in width, and then AutoSize is switched on below.
                        this.Height = this.Height - 82;
                        this.Width = this.Width - 95;

                        // Fonts are set cell by cell, so only rows already in the grids at this
                        // point get the smaller font. Load calls this method after the first
                        // configuration has been loaded.
                        foreach (DataGridViewRow row in this.gridConfigOne.Rows)
                        {
                            foreach (DataGridViewCell cell in row.Cells)
                            {
                                cell.Style.Font = new_font;
                            }
                        }
                        this.gridConfigTwo.SetBounds(this.gridConfigTwo.Location.X, this.gridConfigTwo.Location.Y, this.gridConfigTwo.Width, this.gridConfigTwo.Height);
                        this.gridConfigTwo.ScrollBars = ScrollBars.Both;
                        this.gridConfigOne.ScrollBars = ScrollBars.Both;
                        this.AutoSize = true;
                        foreach (DataGridViewRow row in this.gridConfigTwo.Rows)
                        {
                            foreach (DataGridViewCell cell in row.Cells)
                            {
                                cell.Style.Font = new_font;
                            }
                        }
                        this.StartPosition = FormStartPosition.WindowsDefaultLocation;
                        this.btn_Difference.AutoSize = true;
                        this.btn_Close_On_CompareFiles1.AutoSize = true;
                        this.btn_showAll_CompareFile.AutoSize = true;
                        // Both configuration labels get the same text, message 12.
                        this.lblSelectedConfiguration.Text = CustomerDetail.udtMessages[12].ToString();
                        this.lblSelectedConfiguration2.Text = CustomerDetail.udtMessages[12].ToString();

                    }
                    catch (Exception ex)
                    {

                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        #region Events
        /// <summary>
        /// Load Particular object in grid with all the parameters
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event argument</param>
        private void btn_showAll_CompareFile_Click(object sender, EventArgs e)
        {
            
                // Leaves difference mode: from now on, expand shows every setting row again, and
                // the print button is hidden.
                boolShowDifference = false;                
                btnPrintDiff.Visible = false;
                // boolAllDisplayed starts true and only the difference handler sets it back to
                // true. So the grids are cleared and reloaded on the first click and after each
                // difference request; other clicks change only the flag and the print button.
                if (boolAllDisplayed)
                {
                    this.gridConfigOne.Rows.Clear();
                    this.gridConfigTwo.Rows.Clear();
                    // The first grid is filled from udtObjectOne and the second from udtObjectTwo,
                    // each by its own loader.
                    loadFACPObjectForCompar(udtObjectOne);
                    loadGridTwo(udtObjectTwo);
                    boolAllDisplayed = false;
                }            
        }
        /// <summary>
        /// Other button click event.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event argument</param>
        private void btn_OtherFiles_Click(object sender, EventArgs e)
        {
           
                // Closes only this form, returning to the owner.
                this.Close();
            
        }
        /// <summary>
        /// Close button click event
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event argument</param>
        private void btn_Close_On_CompareFiles1_Click(object sender, EventArgs e)
        {
           
                // Closes this form and then its owner; Owner must be set, or the second call
                // throws.
                this.Close();
                Owner.Close();
            
        }
        /// <summary>
        /// Loads the two selected configurations for comparison.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Args</param>
        private void CompareAfterSelect_Load(object sender, EventArgs e)
        {            
                // Must run before ResolutionHelper below, which reads the flag that checkDPI sets.
                checkDPI();  
                this.ColFeatureDes.Frozen = false;
                this.ColFeatureDescriptionTwo.Frozen = false;
                btnPrintDiff.Visible = false;
                // When both trimmed configuration names are "Factory Default", the difference and
                // show-all buttons are disabled, but loading still goes ahead.
                if(CompareFiles.strFirstCustomerConfiguration.Trim() == "Factory Default" && CompareFiles.strSecondCustomerConfiguration.Trim() == "Factory Default")
                {
                    btn_Difference.Enabled = false;
                    btn_showAll_CompareFile.Enabled = false;
                }
                try
                {
                    tbxFirstCustomer.Text = CompareFiles.strFirstCustomer;
                    tbxConfigForFirst.Text = CompareFiles.strFirstCustomerConfiguration;
                    tbxSecondCustomer.Text = CompareFiles.strSecondCustomer;
                    tbxConfigForSecond.Text = CompareFiles.strSecondCustomerConfiguration;

                    // Before getData fills them, both objects get the same panel revision text
                    // (message 565) and the revision ID that Manager looks up for that text.
                    udtObjectOne = new FACP();
                    udtObjectTwo = new FACP();                  
                    udtObjectOne.PanelRevisionText = CustomerDetail.udtMessages[565].ToString();
                    udtObjectTwo.PanelRevisionText = CustomerDetail.udtMessages[565].ToString();
                    PanelRevision udtReturnPR = new PanelRevision();
                    udtReturnPR = udtManager.getPanelRevision(udtObjectOne.PanelRevisionText);
                    udtObjectOne.intRevisionID = udtReturnPR.lngPanelRevisionID;
                    udtObjectTwo.intRevisionID = udtReturnPR.lngPanelRevisionID;

                    #region "Check for Config from 1st FI"
                    // A null name skips loading, leaving that side as a new FACP with only the
                    // revision set.
                    if (CompareFiles.strFirstCustomerConfiguration != null)
                    {
                        // udtMessages[2] is compared as the factory default name; only that name
                        // is loaded as FACPType.zenvefen, any other name as a customer
                        // configuration.
                        if (CompareFiles.strFirstCustomerConfiguration != CustomerDetail.udtMessages[2].ToString())
                        {
                            // A nonzero result from getData means failure: an error box is shown
                            // and Load returns before any grid is filled or collapsed.
                            int intresult = udtManager.getData(CompareFiles.intCustIdForFirstCustomer, FACPType.customerFACP, CompareFiles.strFirstCustomerConfiguration, ref udtObjectOne);                            

                            if (intresult != 0)
                            {
                                MessageBox.Show(CustomerDetail.udtMessages[138].ToString(), CustomerDetail.udtMessages[139].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        else
                        {
                          int intresult = udtManager.getData(CompareFiles.intCustIdForFirstCustomer, FACPType.zenvefen, CompareFiles.strFirstCustomerConfiguration, ref udtObjectOne);                            
                          // Overwrites relay entries 0 to 9 of annBusRelay. count1 runs from 6 to
                          // 15 for the value and count2 from 1 to 10 for the description, so entry
                          // 0 gets "6" and "Input Zone 1" and entry 9 gets "15" and "Input Zone
                          // 10". This runs before intresult is checked.
                          for (int count = 0, count1 = 6, count2 = 1; count < 10; count++, count1++, count2++)
                            {
                                udtObjectOne.ConfigData.optionModules.annBus.annBusRelay[count].relayType.strFeatureValue = count1.ToString();
                                udtObjectOne.ConfigData.optionModules.annBus.annBusRelay[count].relayType.strFeatureValueDesc = "Input Zone " + count2.ToString();
                            }
                           
                            if (intresult != 0)
                            {
                                MessageBox.Show(CustomerDetail.udtMessages[138].ToString(), CustomerDetail.udtMessages[139].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;                            
                            }
                        }
                    }
                    #endregion
                    #region "Check for Config from 2nd FI"
                    // Repeats the same steps for the second configuration, showing message 140 on
                    // failure.
                    if (CompareFiles.strSecondCustomerConfiguration != null)
                    {
                        if (CompareFiles.strSecondCustomerConfiguration != CustomerDetail.udtMessages[2].ToString())
                        {
                            int intresult = udtManager.getData(CompareFiles.intCustIdForSecondCustomer, FACPType.customerFACP, CompareFiles.strSecondCustomerConfiguration, ref udtObjectTwo);                            

                            if (intresult != 0)
                            {
                                MessageBox.Show(CustomerDetail.udtMessages[140].ToString(), CustomerDetail.udtMessages[139].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        else
                        {
                            int intresult = udtManager.getData(CompareFiles.intCustIdForSecondCustomer, FACPType.zenvefen, CompareFiles.strSecondCustomerConfiguration, ref udtObjectTwo);                           
                            // Applies the same relay overwrite as for the first configuration.
                            for (int count = 0, count1 = 6, count2 = 1; count < 10; count++, count1++, count2++)
                            {
                                udtObjectTwo.ConfigData.optionModules.annBus.annBusRelay[count].relayType.strFeatureValue = count1.ToString();
                                udtObjectTwo.ConfigData.optionModules.annBus.annBusRelay[count].relayType.strFeatureValueDesc = "Input Zone " + count2.ToString();
                            }
                           
                            if (intresult != 0)
                            {
                                MessageBox.Show(CustomerDetail.udtMessages[140].ToString(), CustomerDetail.udtMessages[139].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                    }
                    #endregion
                    // Only the first grid's loader is called here. The collapse that follows runs
                    // showRows(false) through the button's click handler, so headings get "+ " and
                    // setting rows are hidden.
                    loadFACPObjectForCompar(udtObjectOne);
                    btnCollapseAll.PerformClick();
                    // The owner's cursor is reset only when both configurations loaded without
                    // error.
                    Owner.Cursor = Cursors.Default;
                    this.ResolutionHelper();
                    this.tbxConfigForFirst.Select();
                }
                catch (Exception ex)
                {
                }            
        }
        /// <summary>
        /// Row 0 and the "- "/"+ " rows are section headings; they stay visible.
        /// </summary>
        private bool isHeadingRow(int intRow)
        {
            // Convert.ToString turns a null cell value into an empty string, so blank cells need
            // no null check. Only the first grid's text is read, and it classifies the rows of
            // both grids.
            string strText = Convert.ToString(gridConfigOne[0, intRow].Value);
            return intRow == 0 || strText.StartsWith("- ") || strText.StartsWith("+ ");
        }

        /// <summary>
        /// Empty rows and the "+" row closing the list are never shown.
        /// </summary>
        private bool isEmptyRow(int intRow)
        {
            string strText = Convert.ToString(gridConfigOne[0, intRow].Value);
            // The lone "+" row also fails the heading test, because it has no space after the
            // sign.
            return strText.Length == 0 || strText == "+";
        }

        /// <summary>
        /// True when the text in column 1 or column 2 differs between the two grids at the same
        /// index; this relies on both grids listing the same settings in the same order.
        /// </summary>
        private bool isDifferentRow(int intRow)
        {
            return Convert.ToString(gridConfigOne[1, intRow].Value) != Convert.ToString(gridConfigTwo[1, intRow].Value) ||
                Convert.ToString(gridConfigOne[2, intRow].Value) != Convert.ToString(gridConfigTwo[2, intRow].Value);
        }

        /// <summary>
        /// Shows the rows of both grids: headings always, other rows when expanding (only the
        /// differing ones while differences are shown). Headings get "- " when expanded, "+ " when collapsed.
        /// </summary>
        private void showRows(bool boolExpand)
        {
            // Only rows present in both grids are walked; extra rows in the longer grid keep their
            // current visibility.
            int intRows = Math.Min(gridConfigOne.Rows.Count, gridConfigTwo.Rows.Count);
            for (int intRow = 0; intRow < intRows; intRow++)
            {
                bool boolVisible;
                if (isEmptyRow(intRow))
                    boolVisible = false;
                else if (isHeadingRow(intRow))
                {
                    boolVisible = true;
                    // Row 0 keeps its text, since it need not carry a prefix; Substring(2) is
                    // applied only from row 1 on, where headings start with "- " or "+ ".
                    if (intRow > 0)
                    {
                        // Drops the current two-character prefix and adds the new one, so "+
                        // Zones" becomes "- Zones" when expanding. The first grid's heading text
                        // is written into both grids.
                        string strHeading = (boolExpand ? "- " : "+ ") + Convert.ToString(gridConfigOne[0, intRow].Value).Substring(2);
                        gridConfigOne[0, intRow].Value = strHeading;
                        gridConfigTwo[0, intRow].Value = strHeading;
                    }
                }
                else
                    boolVisible = boolExpand && (!boolShowDifference || isDifferentRow(intRow));
                // Setting rows show only when expanding, and in difference mode only if
                // isDifferentRow holds. Each row gets the same visibility in both grids, which
                // keeps them aligned.
                gridConfigOne.Rows[intRow].Visible = boolVisible;
                gridConfigTwo.Rows[intRow].Visible = boolVisible;
            }
        }

        /// <summary>
        /// Keeps only the settings whose value differs between the two configurations and lists
        /// them in udtArrayListSelected for printing.
        /// </summary>
        private void btn_Difference_Click(object sender, EventArgs e)
        {
            // The static list is emptied first, so it holds only the differences from this
            // request.
            udtArrayListSelected.Clear();
            int intRows = Math.Min(gridConfigOne.Rows.Count, gridConfigTwo.Rows.Count);
            for (int intRow = 0; intRow < intRows; intRow++)
            {
                // Headings, empty rows and equal rows are skipped; a setting row that differs in
                // column 1 or column 2 is recorded.
                if (isEmptyRow(intRow) || isHeadingRow(intRow) || !isDifferentRow(intRow))
                    continue;
                ComparedResult udtResult = new ComparedResult();
                // The row index serves as the feature ID. For each side, column 1 is stored as the
                // value description and column 2 as the value.
                udtResult.intFeatureID = intRow;
                udtResult.strFeatureDesc = Convert.ToString(gridConfigOne[0, intRow].Value).Trim();
                udtResult.strFeatureValDesc1 = Convert.ToString(gridConfigOne[1, intRow].Value);
                udtResult.strFeatureVal1 = Convert.ToString(gridConfigOne[2, intRow].Value);
                udtResult.strFeatureValDesc2 = Convert.ToString(gridConfigTwo[1, intRow].Value);
                udtResult.strFeatureVal2 = Convert.ToString(gridConfigTwo[2, intRow].Value);
                udtArrayListSelected.Add(udtResult);
            }
            // Difference mode makes expand show only differing rows, and boolAllDisplayed lets the
            // next show-all click reload the full grids.
            boolShowDifference = true;
            boolAllDisplayed = true;
            showRows(true);
            btnPrintDiff.Visible = true;
        }

        private void btnExpandAll_Click(object sender, EventArgs e)
        {
            showRows(true);
        }

        private void btnCollapseAll_Click(object sender, EventArgs e)
        {
            showRows(false);
        }

        /// <summary>
        /// Writes the difference report of the two configurations as a PDF.
        /// </summary>
        private void btnPrintDiff_Click(object sender, EventArgs e)
        {
            // With an empty difference list, only an information box is shown and no report is
            // built.
            if (udtArrayListSelected.Count == 0)
            {
                MessageBox.Show("No Differences In the Configuration.", strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Report objReport = new Report();
            // Passes both customer IDs and configuration names to catchCustomerDataDifference; a
            // nonzero result counts as failure.
            int intResult = objReport.catchCustomerDataDifference(CompareFiles.intCustIdForFirstCustomer, CompareFiles.strFirstCustomerConfiguration,
                CompareFiles.intCustIdForSecondCustomer, CompareFiles.strSecondCustomerConfiguration);
            // CreateDirectory does nothing when the folder already exists.
            System.IO.Directory.CreateDirectory(@"C:\FS-Tools\ReportsConventional\PDFs");
            // The file name joins both customer names and the current time. Slashes and colons in
            // the time text are replaced by underscores, since Windows file names cannot contain
            // them.
            string strPdf = @"C:\FS-Tools\ReportsConventional\PDFs\" + (CompareFiles.strFirstCustomer + "_" + CompareFiles.strSecondCustomer + "_" + DateTime.Now).Replace("/", "_").Replace(":", "_") + ".pdf";
            // Because of the ||, the PDF is generated only when the report step returned 0. Either
            // failure shows the same warning, and success shows no message.
            if (intResult != 0 || !MS5Report.MS5ReportLib.GenerateReportForUploadDownload(Report.strXMLFileName, strPdf, 1))
            {
                MessageBox.Show("Problem generating report for current customer.", strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
    }
}
