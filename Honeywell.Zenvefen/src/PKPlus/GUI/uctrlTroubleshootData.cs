/*
 * Shows a panel's uploaded status on one page. fillControls reads an FACP object and fills in
 * voltages, NAC states, trouble names, LED colours, point troubles and a detector sensitivity
 * grid. It calls fillNacFaultList to turn each NAC number into text, and getUploadPointStatus to
 * name each set bit of a device's pattern. The point list and the sensitivity count live in fields
 * and are rebuilt on each fill. Printing stays disabled until a fill adds at least one sensitivity
 * row, and then hands off to a shared report routine.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// System status page of the uploaded data: power supplies, NAC 1-4, system troubles, the
    /// panel LEDs, point troubles and detector sensitivity.
    /// </summary>
    public partial class uctrlTroubleshootData : UserControl
    {
        /// <summary>
        /// Shown alone in the point list when no device has a reportable bit set.
        /// </summary>
        private const string strPointNormal = "Point All Normal";
        /// <summary>
        /// Positions 9 and 11 of the pattern both map to this name, and fillControls drops it, so
        /// those bits never reach the point list.
        /// </summary>
        private const string strMiscTrouble = "Misc. Trouble";
        /// <summary>
        /// Point status names by position in DeviceStatus.strBitPattern (1-based), as the upload
        /// builds the pattern.
        /// </summary>
        private static readonly string[] arrPointStatus = { "Alarm", "Disabled", "Pre-Alarm", "Alarm Confirmation", "PAS", "Trouble", "Supervisory", "Test", strMiscTrouble, "Walktest Alarm", strMiscTrouble };

        /// <summary>
        /// Holds one "Detector n status" or "Module n status" line per set bit; it is cleared at
        /// the start of each fill and then copied into lstPointStatus.
        /// </summary>
        protected ArrayList arlPointStatus = new ArrayList();
        /// <summary>
        /// Starts false and is set true only when a sensitivity row is added; nothing in this class
        /// sets it back to false.
        /// </summary>
        protected bool bPrintDetectorSensitivity = false;
        /// <summary>
        /// Counts the grid rows added by the last fill; readings of zero or below are skipped and
        /// not counted.
        /// </summary>
        protected int iDetectorSensitivityCount = 0;

        public uctrlTroubleshootData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Applies one font to the sensitivity grid and both list boxes; text boxes and buttons
        /// keep their own font.
        /// </summary>
        public void ResolutionHelper(Font objFont)
        {
            dataGridSensitivity.Font = objFont;
            lstPointStatus.Font = objFont;
            lstSystemTroubles.Font = objFont;
        }

        /// <summary>
        /// Shows the uploaded system status of objFacp. Returns 0, or -1 if the status cannot be read.
        /// </summary>
        public virtual int fillControls(FACP objFacp)
        {
            try
            {
                txtCharger.Text = objFacp.systemStatusData.voltageData.charger.strFeatureValue;
                txtResettablePower.Text = objFacp.systemStatusData.voltageData.annBusPower.strFeatureValue;
                txtNonResettablePower.Text = "N/A";
                txtBattery.Text = objFacp.systemStatusData.voltageData.battery.strFeatureValue;
                TextBox[] arrNac = { txtNAC1, txtNAC2, txtNAC3, txtNAC4 };
                TextBox[] arrNacStatus = { txtNac1Status, txtNac2Status, txtNac3Status, txtNac4Status };
                // Stops at the 4 text box pairs even if more NACs are reported; a shorter array
                // leaves the remaining boxes untouched. A status that is not a number shows as
                // blank.
                for (int i = 0; i < 4 && i < objFacp.systemStatusData.panelStatus.nacStatus.Length; i++)
                {
                    string strStatusDesc = "";
                    arrNac[i].Text = "N/A";
                    arrNacStatus[i].Text = fillNacFaultList(objFacp.systemStatusData.panelStatus.nacStatus[i].strFeatureValue, ref strStatusDesc) == -1 ? "" : strStatusDesc;
                }

                lstSystemTroubles.Items.Clear();
                foreach (PanelStatus.panelFaults udtFault in objFacp.systemStatusData.panelStatus.panelFault)
                {
                    // Only faults with a type set are listed, by name.
                    if (udtFault.strTypeFault != null)
                        lstSystemTroubles.Items.Add(udtFault.strFaultName);
                }

                // The Communication button follows the alarm-silenced LED value; any value other
                // than "1" shows black.
                btnCommunication.BackColor = objFacp.systemStatusData.panelStatus.ledAlarmSilenced.strFeatureValue == "1" ? Color.Yellow : Color.Black;
                btnTrouble.BackColor = objFacp.systemStatusData.panelStatus.ledTrouble.strFeatureValue == "1" ? Color.Yellow : Color.Black;
                btnSupervisory.BackColor = objFacp.systemStatusData.panelStatus.ledSuperVisory.strFeatureValue == "1" ? Color.Yellow : Color.Black;
                btnFireAlarm.BackColor = objFacp.systemStatusData.panelStatus.ledFireAlarm.strFeatureValue == "1" ? Color.Red : Color.Black;
                lblPiezoStatus.Text = objFacp.systemStatusData.panelStatus.piezo.strFeatureValue == "1" ? "On" : "Off";

                arlPointStatus.Clear();
                for (int dv = 0; dv < objFacp.deviceStatus.udtDeviceStatus.Length; dv++)
                {
                    string strStatusBits = objFacp.deviceStatus.udtDeviceStatus[dv].strBitPattern;
                    // A null pattern gives no entries for that device.
                    for (int i = 0; strStatusBits != null && i < strStatusBits.Length; i++)
                    {
                        string strPointStatus = getUploadPointStatus(strStatusBits.Substring(i, 1), i + 1);
                        // Devices are numbered detectors first: with 3 detectors configured, dv 4
                        // is labelled "Module 2".
                        if (strPointStatus != null && strPointStatus != strMiscTrouble)
                            arlPointStatus.Add((dv < objFacp.deviceConfigData.detector.Length ? "Detector " + (dv + 1) : "Module " + (dv + 1 - objFacp.deviceConfigData.detector.Length)) + " " + strPointStatus);
                    }
                }
                lstPointStatus.Items.Clear();
                foreach (string strStatus in arlPointStatus)
                    lstPointStatus.Items.Add(strStatus);
                if (lstPointStatus.Items.Count == 0)
                    lstPointStatus.Items.Add(strPointNormal);

                dataGridSensitivity.Rows.Clear();
                iDetectorSensitivityCount = 0;
                Manager objManager = new Manager();
                for (int i = 0; i < objFacp.detectorSensitivity.udtDetectorSensitivityMembers.Length; i++)
                {
                    detectormembers udtMember = objFacp.detectorSensitivity.udtDetectorSensitivityMembers[i];
                    // Convert.ToInt32 turns a null reading into 0, which is then skipped. A
                    // non-numeric reading throws, and the method returns -1 with the grid filled
                    // only up to that detector.
                    int iChamberReading = Convert.ToInt32(udtMember.strChamberReading);
                    if (iChamberReading <= 0)
                        continue;
                    float fUpperLimit = 0f;
                    // The flag is false for detector types "6" and "7" and true for all others.
                    // calcUpperLimit writes the limit into fUpperLimit, which Convert.ToInt32
                    // rounds for the grid.
                    objManager.calcUpperLimit(iChamberReading, Convert.ToInt32(udtMember.strSensitivity), udtMember.strDetectorType != "6" && udtMember.strDetectorType != "7", ref fUpperLimit);
                    dataGridSensitivity.Rows.Add(udtMember.strLoopNumber, udtMember.strDetectorNumber, udtMember.strDetectorType, iChamberReading, Convert.ToInt32(fUpperLimit));
                    bPrintDetectorSensitivity = true;
                    iDetectorSensitivityCount++;
                }
                btnPrint.Enabled = bPrintDetectorSensitivity;
                return 0;
            }
            catch (Exception)
            {
                // Any exception leaves the controls as filled so far, with no rollback.
                return -1;
            }
        }

        /// <summary>
        /// Prints the uploaded detector sensitivity (report type 4), as the walk test page prints its events.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Sets the shared static report type before the call, so the report routine sees
                // type 4.
                FACP.iReportType = 4;
                SystemInformation.generatePrintReport("DetectorSensitivity", FACP.iReportType);
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs even when printing throws; that error is otherwise dropped without a
                // message.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// NAC status byte: 0 normal, bit 0 open, bit 1 short. Returns 0, or -1 for a value that is not a number.
        /// </summary>
        protected int fillNacFaultList(string strNacStatus, ref string strStatusDesc)
        {
            int iStatus;
            if (!int.TryParse(strNacStatus, out iStatus))
                return -1;
            // For example, 3 gives "Open Short", and 1 gives "Open ", which Trim cuts to "Open". A
            // value of 4 sets neither known bit and gives an empty string.
            if (iStatus == 0)
                strStatusDesc = "Normal";
            else
                strStatusDesc = ((iStatus & 1) > 0 ? "Open " : "") + ((iStatus & 2) > 0 ? "Short" : "");
            strStatusDesc = strStatusDesc.Trim();
            return 0;
        }

        /// <summary>
        /// The status name of a set bit at the 1-based position of the point status pattern, null for a clear bit.
        /// </summary>
        protected string getUploadPointStatus(string strBit, int iPosition)
        {
            // Anything but "1", such as "0" or a space, counts as clear, and positions past 11 are
            // ignored.
            if (strBit != "1" || iPosition < 1 || iPosition > arrPointStatus.Length)
                return null;
            return arrPointStatus[iPosition - 1];
        }
    }
}
