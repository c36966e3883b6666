/*
 * A WinForms control, derived from uctrlTroubleshootData, that shows one panel's status: power
 * readings, status text for two NACs, system faults, front-panel LED colours, piezo state,
 * per-point troubles and a detector sensitivity grid. fillControls is the single entry point and
 * reads everything from the FACP object passed to it. InitializeComponent only moves, relabels or
 * hides controls inherited from the base class. Point troubles are gathered in arlPointStatus
 * before they are copied into the list box. The sensitivity pass raises bPrintDetectorSensitivity
 * and iDetectorSensitivityCount, and this method never lowers or resets them.
 */
using System;
using System.ComponentModel;
using System.Xml.XPath;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using PanelJob = Honeywell.Zenvefen.PKPlus.Panel;
namespace Honeywell.Zenvefen.PKPlus.GUI
{
	/// <summary>
	/// System trouble align tab for PK+
	/// </summary>
	public class uctrlTroubleShoot9050
        : uctrlTroubleshootData
	{
        #region Constants

        private const string strON = "On";
        private const string strOFF = "Off";
        /// <summary>
        /// The trailing spaces put a gap between this prefix and the fault name that is appended to
        /// it.
        /// </summary>
        private const string strSystemFault = "System Faults          ";
        private const string strPointNormal = "Point All Normal";
        private const string strDetector ="Detector ";
        private const string strModule = "Module ";
        private const string strLoop1 = " Loop 1 ";
        private const string strMiscTrouble = "Misc. Trouble";

        #endregion Constants

        /// <summary>
        /// Disposed in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor to initializeComponent
        /// </summary>
		public uctrlTroubleShoot9050()
            : base()
		{
            // This runs after the base constructor, so the inherited controls already exist when
            // it moves and hides them.
            InitializeComponent();
            
            // The grid is shrunk by 2 pixels each way after the layout changes are applied.
            dataGridSensitivity.Width = dataGridSensitivity.Width - 2;
            dataGridSensitivity.Height = dataGridSensitivity.Height - 2;
		}
        /// <summary>
        /// Refresh display
        /// </summary>
        /// <param name="objFacp"></param>
        /// <returns></returns>
        public override int fillControls(PanelJob.FACP objFacp)
        {
            //Power Supplies
            txtCharger.Text = objFacp.systemStatusData.voltageData.charger.strFeatureValue;
            // The annunciator bus reading goes into the resettable-power box, which
            // InitializeComponent relabels "Ann Bus Power".
            txtResettablePower.Text = objFacp.systemStatusData.voltageData.annBusPower.strFeatureValue;
            // The non-resettable supply has no reading here, so it always shows "N/A".
            txtNonResettablePower.Text = "N/A";
            txtBattery.Text = objFacp.systemStatusData.voltageData.battery.strFeatureValue;
            
            //NAC Outputs
            txtNAC1.Text = "N/A";
            txtNAC2.Text = "N/A";

            // Nac Short/Open Status Information.
            string[] strNacStatus = new string[2];
            // Only NACs 0 and 1 are read. A return of -1 from fillNacFaultList blanks that NAC's
            // text instead of showing a partial description.
            for (int iCounter = 0; iCounter < 2; iCounter++)
            {
                string strStatusDesc = "";
                int iRetVal = fillNacFaultList(objFacp.systemStatusData.panelStatus.nacStatus[iCounter].strFeatureValue, ref strStatusDesc);
                if (iRetVal == -1)
                {
                    strNacStatus[iCounter] = "";
                }
                else
                    strNacStatus[iCounter] = strStatusDesc;
            }
            txtNac1Status.Text = strNacStatus[0];
            txtNac2Status.Text = strNacStatus[1];


            // FACP Trouble Status.
            lstSystemTroubles.Items.Clear();
            // Only faults whose type is "1" are listed. Null types and any other type value are
            // skipped.
            for (int iCounter = 0; iCounter < objFacp.systemStatusData.panelStatus.panelFault.Length; iCounter++)
            {
                if (objFacp.systemStatusData.panelStatus.panelFault[iCounter].strTypeFault == null)
                {
                    // Nothing to assign.
                }
                // Checking for 76XX MoreFaults and Annunciator Faults.
                else if (objFacp.systemStatusData.panelStatus.panelFault[iCounter].strTypeFault =="1")
                {
                    lstSystemTroubles.Items.Add(strSystemFault + objFacp.systemStatusData.panelStatus.panelFault[iCounter].strFaultName);
                }
            }

            // Each LED is lit only when its value is exactly "1". Any other value, including null,
            // paints it black. The alarm-silenced LED drives btnCommunication.
            if (objFacp.systemStatusData.panelStatus.ledAlarmSilenced.strFeatureValue == "1")
            {
                btnCommunication.BackColor = Color.Yellow;
            }
            else
            {
                btnCommunication.BackColor = Color.Black;
            }
            if (objFacp.systemStatusData.panelStatus.ledTrouble.strFeatureValue == "1")
            {
                btnTrouble.BackColor = Color.Yellow;
            }
            else
            {
                btnTrouble.BackColor = Color.Black;
            }
            if (objFacp.systemStatusData.panelStatus.ledSuperVisory.strFeatureValue == "1")
            {
                btnSupervisory.BackColor = Color.Yellow;
            }
            else
            {
                btnSupervisory.BackColor = Color.Black;
            }
            // Fire alarm is the only indicator shown in red rather than yellow.
            if (objFacp.systemStatusData.panelStatus.ledFireAlarm.strFeatureValue == "1")
            {
                btnFireAlarm.BackColor = Color.Red;
            }
            else
            {
                btnFireAlarm.BackColor = Color.Black;
            }
            if (objFacp.systemStatusData.panelStatus.piezo.strFeatureValue =="1")
            {
                lblPiezoStatus.Text = strON;
            }
            else
            {
                lblPiezoStatus.Text = strOFF;
            }

            // System Point Trouble.
            arlPointStatus.Clear();
            // If anything in this loop throws, the method returns -1 before the point list box is
            // rebuilt. The box then keeps its earlier items, while arlPointStatus is already
            // cleared.
            try
            {
                string strStatusBits = null;
                string strAddress=null;
                for (int dv = 0; dv < objFacp.deviceStatus.udtDeviceStatus.Length; dv++)
                {
                    strStatusBits = objFacp.deviceStatus.udtDeviceStatus[dv].strBitPattern;
                    // Each character is one status bit. It is passed with its 1-based position, so
                    // the first character is bit 1. Null means no condition, and misc trouble is
                    // left out.
                    for (int i = 0; i < strStatusBits.Length; i++)
                    {
                        String strPointStatus = getUploadPointStatus(strStatusBits.Substring(i, 1), i+1);
                        if (strPointStatus == strMiscTrouble)
                            continue;
                        else if (strPointStatus != null)
                        {
                            // Indices 0–49 map to detectors 1–50 and indices 50–317 to modules
                            // 1–268. For example, dv 50 gives "Module 1 Loop 1 …" and dv 317 gives
                            // "Module 268 …".
                            if (dv < 50)
                            {
                                strAddress = strDetector + (dv + 1) + strLoop1 + strPointStatus;
                            }
                            else if (dv < 318)
                            {
                                strAddress = strModule + (dv - 49) + strLoop1 + strPointStatus;
                            }
                            arlPointStatus.Add(strAddress);
                        }
                    }
                }
            }
            catch (Exception)
            {
                return -1;
            }
        
            lstPointStatus.Items.Clear();
            foreach (string strStatus in arlPointStatus)
            {
                lstPointStatus.Items.Add(strStatus);
            }
            // A single placeholder line is shown when no point reported a condition.
            if (lstPointStatus.Items.Count == 0)
            {
                lstPointStatus.Items.Add(strPointNormal);
            }

            /********************************************************/
            /********************* Detector Sensitivity *************/
            /********************************************************/
            PanelJob.Manager objManager = null;
            try
            {
                // The manager supplies detector type names from the database and the upper-limit
                // calculation.
                objManager = new Honeywell.Zenvefen.PKPlus.Panel.Manager();
                dataGridSensitivity.Rows.Clear();
                int iRowcount = 0;
                int iChamberReading = 0;
                int iSensitivity = 0;
                bool bPhoto = false;
                float fUpperLimit = 0f;

                for (int i = 0; i < objFacp.detectorSensitivity.udtDetectorSensitivityMembers.Length; i++)
                {
                    // Only detectors with a positive chamber reading get a row. A non-numeric
                    // reading throws and is caught below, leaving the grid partly filled.
                    if (Convert.ToInt32(objFacp.detectorSensitivity.udtDetectorSensitivityMembers[i].strChamberReading) > 0)
                    {
                        dataGridSensitivity.Rows.Add();
                        bPrintDetectorSensitivity = true;
                        iDetectorSensitivityCount++;
                        // iRowcount is kept apart from i because skipped detectors produce no row.
                        dataGridSensitivity.Rows[iRowcount].Cells["ColLoopNumber"].Value = objFacp.detectorSensitivity.udtDetectorSensitivityMembers[i].strLoopNumber;
                        dataGridSensitivity.Rows[iRowcount].Cells["ColDetectorNumber"].Value = objFacp.detectorSensitivity.udtDetectorSensitivityMembers[i].strDetectorNumber;
                        // This reloads the detector type table into objFacp for every shown row.
                        // If several types match, the last one wins; if none match, the type cell
                        // stays empty.
                        objManager.getDeviceTypesFromDB(4, ref objFacp);
                        for (int j = 0; j < objFacp.deviceConfigData.udtDetectorTypes.Length; j++)
                        {
                            if (objFacp.deviceConfigData.udtDetectorTypes[j].strVal == objFacp.detectorSensitivity.udtDetectorSensitivityMembers[i].strDetectorType)
                            {
                                dataGridSensitivity.Rows[iRowcount].Cells["ColDetectorType"].Value = objFacp.deviceConfigData.udtDetectorTypes[j].strDesc;
                            }
                        }
                        //chamber reading
                        iChamberReading = Convert.ToInt32(objFacp.detectorSensitivity.udtDetectorSensitivityMembers[i].strChamberReading);
                        dataGridSensitivity.Rows[iRowcount].Cells["ColChamberReading"].Value = iChamberReading;
                        //Calculating upper limit for display
                        iSensitivity = Convert.ToInt32(objFacp.detectorSensitivity.udtDetectorSensitivityMembers[i].strSensitivity);
                        // Types "6" and "7" are treated as non-photo, and every other type as
                        // photo.
                        if (objFacp.detectorSensitivity.udtDetectorSensitivityMembers[i].strDetectorType != "6"
                            && objFacp.detectorSensitivity.udtDetectorSensitivityMembers[i].strDetectorType != "7")
                            bPhoto = true;
                        else
                            bPhoto = false;
                        objManager.calcUpperLimit(iChamberReading, iSensitivity, bPhoto, ref fUpperLimit);
                        // Convert.ToInt32 on a float rounds to the nearest integer and sends
                        // halves to even, so 2.5 becomes 2 and 3.5 becomes 4.
                        dataGridSensitivity.Rows[iRowcount].Cells["ColUpperLimit"].Value = Convert.ToInt32(fUpperLimit);
                        // The rounded limit is written back so the FACP object holds the same
                        // value the grid shows.
                        objFacp.detectorSensitivity.udtDetectorSensitivityMembers[i].strUpperLimit =
                            Convert.ToInt32(fUpperLimit).ToString();
                        iRowcount++;
                    }
                }
                // The flag is never cleared here, so one earlier call with data keeps printing
                // enabled.
                if (bPrintDetectorSensitivity)
                    btnPrint.Enabled = true;
                else
                    btnPrint.Enabled = false;
                // Pads the grid to eight rows. For example, 3 data rows get 5 blank rows, and 8 or
                // more get none.
                if (iRowcount >= 0 && iRowcount < 8)
                    dataGridSensitivity.Rows.Add(8 - iRowcount);
            }
            catch (Exception)
            {
                // A failure in the sensitivity section is swallowed, and the method still returns
                // 0.
                if (objManager != null)
                    objManager = null;
            }
            finally
            {
                if (objManager != null)
                    objManager = null;
            }
            
            // Zero is returned whenever the point-status section finished, whatever happened to
            // the sensitivity grid.
            return 0;
        }

        /// <summary>
        /// Wired to lblPiezo.Click in InitializeComponent; it does nothing.
        /// </summary>
        private void lblPiezo_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on the base container controls while inherited controls are
        /// repositioned, relabelled or hidden. The hidden ones include NAC 3/4, maintenance,
        /// disabled, battery and ground. Layout is resumed in the same order at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label20
            // 
            this.label20.Location = new Point(61, 57);
            // 
            // groupBox5
            // 
            this.groupBox5.Size = new Size(470, 319);
            // 
            // label4
            // 
            this.label4.Location = new Point(8, 143);
            // 
            // label3
            // 
            this.label3.Location = new Point(6, 102);
            this.label3.Size = new Size(73, 13);
            this.label3.Text = "24 Volt NRST";
            // 
            // label2
            // 
            this.label2.Location = new Point(6, 61);
            this.label2.Size = new Size(80, 13);
            this.label2.Text = "Ann Bus Power";
            // 
            // label1
            // 
            this.label1.Location = new Point(8, 20);
            // 
            // label6
            // 
            this.label6.Location = new Point(8, 225);
            // 
            // label5
            // 
            this.label5.Location = new Point(6, 184);
            // 
            // txtNAC4
            // 
            this.txtNAC4.Location = new Point(73, 124);
            this.txtNAC4.Visible = false;
            // 
            // txtNAC3
            // 
            this.txtNAC3.Location = new Point(73, 124);
            this.txtNAC3.Visible = false;
            // 
            // txtNAC2
            // 
            this.txtNAC2.Location = new Point(157, 217);
            // 
            // txtNAC1
            // 
            this.txtNAC1.Location = new Point(157, 177);
            // 
            // txtBattery
            // 
            this.txtBattery.Location = new Point(157, 137);
            // 
            // txtNonResettablePower
            // 
            this.txtNonResettablePower.Location = new Point(157, 97);
            // 
            // txtResettablePower
            // 
            this.txtResettablePower.Location = new Point(157, 57);
            // 
            // txtCharger
            // 
            this.txtCharger.Location = new Point(157, 17);
            // 
            // label8
            // 
            this.label8.Location = new Point(88, 127);
            this.label8.Visible = false;
            // 
            // label7
            // 
            this.label7.Location = new Point(88, 131);
            this.label7.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Size = new Size(424, 282);
            // 
            // txtNac4Status
            // 
            this.txtNac4Status.Location = new Point(73, 124);
            this.txtNac4Status.Visible = false;
            // 
            // txtNac3Status
            // 
            this.txtNac3Status.Location = new Point(73, 124);
            this.txtNac3Status.Visible = false;
            // 
            // txtNac2Status
            // 
            this.txtNac2Status.Location = new Point(76, 217);
            // 
            // txtNac1Status
            // 
            this.txtNac1Status.Location = new Point(76, 177);
            // 
            // cmbSort
            // 
            this.cmbSort.Location = new Point(7, 27);
            // 
            // lblPiezo
            // 
            this.lblPiezo.Location = new Point(6, 153);
            this.lblPiezo.Click += new System.EventHandler(this.lblPiezo_Click);
            // 
            // label25
            // 
            this.label25.Location = new Point(210, 132);
            this.label25.Visible = false;
            // 
            // label24
            // 
            this.label24.Location = new Point(212, 94);
            this.label24.Visible = false;
            // 
            // label23
            // 
            this.label23.Location = new Point(212, 56);
            // 
            // label22
            // 
            this.label22.Location = new Point(60, 130);
            this.label22.Visible = false;
            // 
            // label21
            // 
            this.label21.Location = new Point(62, 94);
            // 
            // label19
            // 
            this.label19.Location = new Point(212, 18);
            // 
            // label18
            // 
            this.label18.Location = new Point(62, 20);
            // 
            // btnFireAlarm
            // 
            this.btnFireAlarm.Location = new Point(176, 17);
            // 
            // btnSupervisory
            // 
            this.btnSupervisory.Location = new Point(30, 56);
            // 
            // btnTrouble
            // 
            this.btnTrouble.Location = new Point(30, 93);
            // 
            // btnMaintenance
            // 
            this.btnMaintenance.Location = new Point(30, 130);
            this.btnMaintenance.Visible = false;
            // 
            // btnCommunication
            // 
            this.btnCommunication.Location = new Point(176, 55);
            // 
            // btnDisabled
            // 
            this.btnDisabled.Location = new Point(176, 93);
            this.btnDisabled.Visible = false;
            // 
            // btnBattery
            // 
            this.btnBattery.Location = new Point(176, 129);
            this.btnBattery.Visible = false;
            // 
            // btnGround
            // 
            this.btnGround.Visible = false;
            // 
            // label10
            // 
            this.label10.Visible = false;
            // 
            // label17
            // 
            this.label17.Location = new Point(209, 60);
            // 
            // label16
            // 
            this.label16.Location = new Point(209, 100);
            // 
            // label15
            // 
            this.label15.Location = new Point(209, 139);
            // 
            // label14
            // 
            this.label14.Location = new Point(209, 180);
            // 
            // label13
            // 
            this.label13.Location = new Point(209, 217);
            // 
            // label12
            // 
            this.label12.Location = new Point(98, 131);
            this.label12.Visible = false;
            // 
            // label11
            // 
            this.label11.Location = new Point(109, 131);
            this.label11.Visible = false;
            // 
            // label9
            // 
            this.label9.Location = new Point(209, 20);
            // 
            // lblPiezoStatus
            // 
            this.lblPiezoStatus.Location = new Point(100, 153);
            // 
            // button3
            // 
            this.button3.Location = new Point(30, 19);
            // 
            // uctrlTroubleShoot9050
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "uctrlTroubleShoot9050";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
