/*
 * Shows the walk-test events of a FACP object in a read-only six-column grid and handles printing
 * and context help. fillControls clears the grid and adds one row per event, padding the grid to
 * at least 22 rows. It then cuts each event's string form at fixed offsets into five cells plus a
 * running number. The print button sets the shared FACP.iReportType before requesting the
 * "Walktest" report. F1 help picks a help file and topic from the concrete type of
 * SystemInformation.objFacp.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.GUI;

namespace Honeywell.Zenvefen.PKPlus.GUI {
    public partial class uctrlWalkTest : UserControl {
        /// <summary>
        /// Caption and text of the warning shown when a panel's help file is missing.
        /// </summary>
        private const string strPSTools = "FS-Tools";
        string strMessage = "Unable to find FS-Tools Help file, Please reinstall the application for launching the application.";

        public uctrlWalkTest() {
            InitializeComponent();
           
        }

        /// <summary>
        /// Returns 1 when the grid was filled, including when there are no events and the grid
        /// stays empty. Returns -1 when anything outside the per-row try throws, such as a null
        /// objFacp.
        /// </summary>
        public int fillControls(FACP objFacp) {
            try {
                int iRow = 0;
                gridWalkTest.Rows.Clear();
                if (objFacp.walktestData.WalktestEvents.Count > 0)
                    gridWalkTest.Rows.Add(objFacp.walktestData.WalktestEvents.Count);
                // Pads short lists to 22 rows: 5 events add 5 rows and then 17 blank ones, while
                // 30 events add 30 rows and no padding.
                if (objFacp.walktestData.WalktestEvents.Count > 0 && objFacp.walktestData.WalktestEvents.Count < 22)
                    gridWalkTest.Rows.Add(22 - objFacp.walktestData.WalktestEvents.Count);
                if (objFacp.walktestData.WalktestEvents.Count > 0) {
                    string[] strWalkTestEvent = new string[5];
                    int iKeyPress = 1;
                    // Visits every grid row, padding included. iRow and the displayed number
                    // advance only for rows whose event was sliced, and the catch skips any row
                    // whose lookup or slicing throws, leaving its cells blank.
                    foreach (DataGridViewRow gridRow in gridWalkTest.Rows) {
                        string strTemp = "";
                        try {
                            // Each event is read as fields at offsets 0, 20, 40, 60 and 74 with
                            // widths 20, 20, 20, 14 and 6, so its string form needs at least 80
                            // characters or Substring throws.
                            strWalkTestEvent[0] = objFacp.walktestData.WalktestEvents[iRow].ToString().Substring(0, 20);
                            if (strWalkTestEvent[0] == "                    ")
                                strWalkTestEvent[0] += "                    ";
                            strWalkTestEvent[1] = objFacp.walktestData.WalktestEvents[iRow].ToString().Substring(20, 20);
                            if (strWalkTestEvent[1] == "                    ")
                                strWalkTestEvent[1] += "                    ";
                            strWalkTestEvent[2] = objFacp.walktestData.WalktestEvents[iRow].ToString().Substring(40, 20);
                            if (strWalkTestEvent[2] == "                    ")
                                strWalkTestEvent[2] += "                    ";
                            // In the time-and-date field, each '*' becomes ':'.
                            strWalkTestEvent[3] = objFacp.walktestData.WalktestEvents[iRow].ToString().Substring(60, 14).Replace("*", ":");
                            if (strWalkTestEvent[3] == "                    ")
                                strWalkTestEvent[3] += "                    ";
                            strWalkTestEvent[4] = objFacp.walktestData.WalktestEvents[iRow].ToString().Substring(74, 6);
                            if (strWalkTestEvent[4] == "      ")
                                strWalkTestEvent[4] += "      ";
                        }
                        catch (Exception) {
                            continue;
                        }
                        // Numbers the filled rows from 1 in event order.
                        gridRow.Cells["ColWalkTestEvents"].Value = iKeyPress.ToString();
                        iKeyPress++;
                        // Trimming turns all-blank fields into empty cells.
                        gridRow.Cells["ColEventType"].Value = strWalkTestEvent[0].Trim();
                        gridRow.Cells["ColEventDesc"].Value = strWalkTestEvent[1].Trim();
                        gridRow.Cells["EventTypeCol"].Value = strWalkTestEvent[2].Trim();
                        gridRow.Cells["ColTimedate"].Value = strWalkTestEvent[3].Trim();
                        gridRow.Cells["ColDeviceAddr"].Value = strWalkTestEvent[4].Trim();

                        iRow++;
                    }
                }
                return 1;
            }
            catch (Exception) {
                return -1;
            }
        }

        /// <summary>
        /// Sets the static FACP.iReportType to 2 and passes it with "Walktest" to
        /// SystemInformation.generatePrintReport. Exceptions are swallowed, and the finally block
        /// restores the default cursor even when the report throws.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                FACP.iReportType = 2;
                SystemInformation.generatePrintReport("Walktest", FACP.iReportType);
            }
            catch (Exception) {
            }
            finally {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns 0 when the path names an existing file and -1 otherwise; FileInfo.Exists is
        /// false for a directory. An empty or malformed path makes the constructor throw, and the
        /// caller's catch absorbs that.
        /// </summary>
        private int fileExists(string strFileName) {
            System.IO.FileInfo finfo = new System.IO.FileInfo(strFileName);
            if (finfo.Exists)
                return 0;
            else
                return -1;
        }
        /// <summary>
        /// The type tests run in order, and only the first match opens help. Each branch warns and
        /// returns if its file is missing, otherwise it shows the topic whose id is the enum
        /// value's integer as text. Other panel types, and any exception, produce nothing.
        /// </summary>
        private void uctrlWalkTest_HelpRequested(object sender, HelpEventArgs hlpevent) {
            try {
                if (SystemInformation.objFacp is Facp9200) {
                    this.Refresh();
                    int retVal = fileExists(CustomerDetail.strStaticHelpFile9200);
                    if (retVal == -1) {
                        MessageBox.Show(strMessage, strPSTools, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Walktest_Dataold).ToString());

                }
                else if (SystemInformation.objFacp is FacpES200) {
                    this.Refresh();
                    int retVal = fileExists(CustomerDetail.strStaticHelpFileES200);
                    if (retVal == -1) {
                        MessageBox.Show(strMessage, strPSTools, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Walktest_Data).ToString());
                }
                else if (SystemInformation.objFacp is FacpES50) {
                    this.Refresh();
                    int retVal = fileExists(CustomerDetail.strStaticHelpFileES50);
                    if (retVal == -1) {
                        MessageBox.Show(strMessage, strPSTools, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES50, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Walktest_Data).ToString());
                }
                else if (SystemInformation.objFacp is Facp9600) {
                    this.Refresh();
                    int retVal = fileExists(CustomerDetail.strStaticHelpFile9600);
                    if (retVal == -1) {
                        MessageBox.Show(strMessage, strPSTools, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.Detectors8).ToString());
                }
                else if (SystemInformation.objFacp is Facp9050) {
                    this.Refresh();
                    int retVal = fileExists(CustomerDetail.strStaticHelpFile9050);
                    if (retVal == -1) {
                        MessageBox.Show(strMessage, strPSTools, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.Walktest_Data).ToString());
                }
            }
            catch (Exception) {
            }
        }
        /// <summary>
        /// When Tab is typed while the current cell is ColDeviceAddr in the last row, the grid's
        /// first cell is marked selected. A null CurrentRow throws and is caught, so the key does
        /// nothing.
        /// </summary>
        private void gridWalkTest_KeyPress(object sender, KeyPressEventArgs e) {
            try {
                gridWalkTest.Refresh();
                gridWalkTest.EndEdit();
                int rowIndex = gridWalkTest.CurrentRow.Index;
                if (rowIndex == gridWalkTest.Rows.Count - 1) {
                    if (e.KeyChar == '\t') {
                        if (gridWalkTest.CurrentCell == gridWalkTest.Rows[rowIndex].Cells["ColDeviceAddr"]) {
                            gridWalkTest[0, 0].Selected = true;

                        }
                    }
                }
            }
            catch (Exception) {
            }
        }
    }
}
