/*
 * Lets the user pick one configured panel device and shows, in a fixed-layout grid, which other
 * devices the simulation links to it. fillControls reads a FACP object into three lists
 * (detectors, modules, enabled NACs), and fillInputOutputDeviceTypes splits device type codes into
 * input and output sets, which it passes to a SimulationManager. The Start/Stop button toggles
 * bSimulate. While it is on, clicking a list entry parses the entry text into a loop and address,
 * calls SimulationManager.simulate, and stores the returned codes. One of the two grid fillers
 * then looks up each code in SystemInformation.objFacp. The grid is always padded to at least 13
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.GUI;
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class uctrlSimulationTabular : UserControl
    {
        /// <summary>
        /// Count of entries in lstDetectors, taken when a detector is clicked during simulation and
        /// passed as the last argument of every simulate call. It stays 0 until a detector has been
        /// clicked with simulation on.
        /// </summary>
        public int cntDetectors;
        public Boolean COBoolFlag = false;
        public Boolean HeatBoolFlag = false;
        public Boolean PhotoBoolFlag = false;
        public Boolean SounderBaseBoolFlag = false;
        public uctrlSimulationTabular()
        {
            InitializeComponent();
        }
        bool[] arrZonesSet;
        /// <summary>
        /// Created in the Load handler, so any method that calls into it,
        /// fillInputOutputDeviceTypes included, must run after the control has loaded or it throws
        /// NullReferenceException.
        /// </summary>
        SimulationManager objSimulation;
        /// <summary>
        /// Warning text shown by the Help handler when the help file for the current panel type is
        /// not on disk.
        /// </summary>
        string strMessage = "Unable to find FS-Tools Help file, Please reinstall the application for launching the application.";
        /// <summary>
        /// Resetting Zone Array to false for stroing matched zones-True for future use...
        /// </summary>
        private void resetZoneArray()
        {
            // Sets every flag in arrZonesSet back to false. Its Length is read, so the array must
            // already be allocated, or this throws NullReferenceException.
            for (int iLocalCounter = 0; iLocalCounter < arrZonesSet.Length; iLocalCounter++)
                arrZonesSet[iLocalCounter] = false;
        }
        /// <summary>
        /// Simulation mode flag, flipped only by btnSimulate_Click. The three list click handlers
        /// run a simulation only while it is true; otherwise they just clear the other lists'
        /// selections.
        /// </summary>
        Boolean bSimulate = false;
        string strSelectedItem = "";
        /// <summary>
        /// Device type codes split by fillInputOutputDeviceTypes. arlOutput is what isOutput
        /// searches, and it is also handed to the simulation manager. Both lists are only appended
        /// to, so calling the fill method twice adds each code twice.
        /// </summary>
        ArrayList arlInputs = new ArrayList();
        ArrayList arlOutput = new ArrayList();
        /// <summary>
        /// Last results from SimulationManager.simulate, as short codes: a letter followed by a
        /// number. populateGridWithSimulatedOutputs reads the first list and
        /// populateGridWithSimulatedInputs reads the second; each list is replaced on the next
        /// click that fills it.
        /// </summary>
        ArrayList arlSimulatedOutputModules = new ArrayList();
        ArrayList arlSimulatedInputs = new ArrayList();
        /// <summary>
        /// Load Event for the form - initializes the control values.
        /// </summary>
        private void uctrlSimulationTabular_Load(object sender, EventArgs e)
        {
            // The manager must exist before fillInputOutputDeviceTypes or any list click can reach
            // it. The button and the flag are reset here, so every load starts with simulation
            // off.
            objSimulation = new SimulationManager();
            btnSimulate.Text = "Start Simulation";
            bSimulate = false;
            // Thirteen empty rows give the grid its blank-table look. The same count is restored
            // whenever results are cleared or fall short.
            GridViewResults.Rows.Add(13);
        }
        /// <summary>
        /// fills the Lists and also the GridView with Facp Information.
        /// </summary>
        public int fillControls(Honeywell.Zenvefen.PKPlus.Panel.FACP ObjFacp)
        {
            // Fills detectors, modules and NACs in that order and stops at the first list that
            // reports failure, returning -1. The lists after the failing one keep whatever they
            // held before. Returns 1 when all three succeed.
            int iResult = populateDetectorsList(ObjFacp);
            if (iResult < 0)
            {
                return -1;
            }
            iResult = populateModulesList(ObjFacp);
            if (iResult < 0)
            {
                return -1;
            }
            iResult = populateNacsList(ObjFacp);
            if (iResult < 0)
            {
                return -1;
            }
            return 1;
        }
        /// <summary>
        /// Fills the Input and Output Device type arrays.
        /// </summary>
        public void fillInputOutputDeviceTypes(ArrayList arlIO, ArrayList arlDeviceType)
        {
            // arlIO and arlDeviceType are parallel lists: entry i of arlIO flags entry i of
            // arlDeviceType. A flag of 0 adds the type to inputs, 1 adds it to outputs, and any
            // other value skips it. For example, flags [0,1,2] with types [A,B,C] add A to inputs
            // and B to outputs, and drop C.
            for (int iCounter = 0; iCounter < arlIO.Count; iCounter++)
            {
                if (Convert.ToInt32(arlIO[iCounter]) == 0)
                {
                    arlInputs.Add(arlDeviceType[iCounter].ToString());
                }
                else if (Convert.ToInt32(arlIO[iCounter]) == 1)
                {
                    arlOutput.Add(arlDeviceType[iCounter].ToString());
                }
            }
            // The whole accumulated output list is handed over, not just the entries added by this
            // call.
            objSimulation.fillOutputs(arlOutput);
        }
        /// <summary>
        /// Populates Detectors List from the Installed Panel Configuration.
        /// </summary>
        private int populateDetectorsList(Honeywell.Zenvefen.PKPlus.Panel.FACP ObjFacp)
        {
            string strTemp = "";
            try
            {
                lstDetectors.Items.Clear();
                // The detector array is laid out in blocks of 159 entries per loop: indices 0–158
                // belong to loop 1, 159–317 to loop 2, and 318–476 to loop 3. The loop number
                // therefore comes from the array position, not from a field of the device.
                for (int iCounter = 0; iCounter < ObjFacp.deviceConfigData.detector.Length; iCounter++)
                {
                    // An entry counts as configured only when its address description is neither
                    // empty nor null. Unconfigured slots are skipped, so list positions do not
                    // match array indices.
                    if (ObjFacp.deviceConfigData.detector[iCounter].DeviceAddress.strFeatureValueDesc != ""
                        && ObjFacp.deviceConfigData.detector[iCounter].DeviceAddress.strFeatureValueDesc != null) // is Configured
                    {
                        // The text built here, for example "L2D15" for loop 2, address 15, is what
                        // the click handler later parses back. Character 1 is the loop digit, and
                        // everything from character 3 on is the address. Changing this format
                        // breaks that parsing.
                        if (iCounter < 159)
                        {
                            strTemp = "L1D" + ObjFacp.deviceConfigData.detector[iCounter].DeviceAddress.strFeatureValueDesc;
                        }
                        else if (iCounter >= 159 && iCounter < 318)
                        {
                            strTemp = "L2D" + ObjFacp.deviceConfigData.detector[iCounter].DeviceAddress.strFeatureValueDesc;
                        }
                        else if (iCounter >= 318 && iCounter < 477)
                        {
                            strTemp = "L3D" + ObjFacp.deviceConfigData.detector[iCounter].DeviceAddress.strFeatureValueDesc;
                        }
                        lstDetectors.Items.Add(strTemp);
                    }
                }

            }
            catch (Exception)
            {
                // Any exception while reading the configuration, for example a null sub-object, is
                // reported only as -1 to fillControls. The list may be left partly filled.
                return -1;
            }
            return 1;
        }
        /// <summary>
        /// Populates NACS List from the Installed Panel Configuration.
        /// </summary>
        private int populateNacsList(Honeywell.Zenvefen.PKPlus.Panel.FACP ObjFacp)
        {
            int iNACNumber = 0;
            try
            {
                lstNacs.Items.Clear();
                // For these two panel types the last two entries of the NAC array are left out.
                // For example, with six entries only indices 0–3 are checked, giving at most "NAC
                // 1" to "NAC 4". Other panel types check every entry. The panel type is read from
                // SystemInformation.objFacp, while the NAC data comes from the ObjFacp argument.
                if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050 || SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.FacpES50)
                {
                    for (int iCounter = 0; iCounter < ObjFacp.systemConfigData.inputOutput.nacs.Length-2; iCounter++)
                    {
                        if (ObjFacp.systemConfigData.inputOutput.nacs[iCounter].nACEnabled.strFeatureValue == "1") //if nac is enabled
                        {
                            // A NAC is listed when its enabled flag value is exactly the string
                            // "1". The number shown is the array index plus one, which
                            // populateGridWithSimulatedOutputs later turns back into an index by
                            // subtracting one.
                            iNACNumber = (iCounter + 1);
                            lstNacs.Items.Add("NAC " + iNACNumber);
                        }
                    }
                }
                else
                {
                    for (int iCounter = 0; iCounter < ObjFacp.systemConfigData.inputOutput.nacs.Length; iCounter++)
                    {
                        if (ObjFacp.systemConfigData.inputOutput.nacs[iCounter].nACEnabled.strFeatureValue == "1") //if nac is enabled
                        {
                            iNACNumber = (iCounter + 1);
                            lstNacs.Items.Add("NAC " + iNACNumber);
                        }
                    }
                }
            }
            catch (Exception)
            {
                return -1;
            }
            return 1;
        }
        /// <summary>
        /// Populates Modules List from the Installed Panel Configuration.
        /// </summary>
        private int populateModulesList(Honeywell.Zenvefen.PKPlus.Panel.FACP ObjFacp)
        {
            string strTemp = "";
            try
            {
                lstModules.Items.Clear();
                // Same 159-per-loop layout as the detectors, with an "M" marker. For example,
                // index 165 with address description "7" is listed as "L2M7".
                for (int iCounter = 0; iCounter < ObjFacp.deviceConfigData.module.Length; iCounter++)
                {
                    if (ObjFacp.deviceConfigData.module[iCounter].DeviceAddress.strFeatureValueDesc != ""
                        && ObjFacp.deviceConfigData.module[iCounter].DeviceAddress.strFeatureValueDesc != null) // is Configured
                    {
                        if (iCounter < 159)
                        {
                            strTemp = "L1M" + ObjFacp.deviceConfigData.module[iCounter].DeviceAddress.strFeatureValueDesc;
                        }
                        else if (iCounter >= 159 && iCounter < 318)
                        {
                            strTemp = "L2M" + ObjFacp.deviceConfigData.module[iCounter].DeviceAddress.strFeatureValueDesc;
                        }
                        else if (iCounter >= 318 && iCounter < 477)
                        {
                            strTemp = "L3M" + ObjFacp.deviceConfigData.module[iCounter].DeviceAddress.strFeatureValueDesc;
                        }
                        lstModules.Items.Add(strTemp);
                    }
                }

            }
            catch (Exception)
            {
                return -1;
            }
            return 1;
        }
        /// <summary>
        /// btnSimulate Click Event. Begins the Simulation.
        /// </summary>
        private void btnSimulate_Click(object sender, EventArgs e)
        {
            // When stopping, the grid is cleared back to 13 blank rows. When starting, nothing is
            // computed yet; results appear only after a list entry is clicked.
            if (bSimulate)
            {
                btnSimulate.Text = "Start Simulation";
                bSimulate = false;
                GridViewResults.Rows.Clear();
                GridViewResults.Rows.Add(13);
            }
            else
            {
                btnSimulate.Text = "Stop Simulation";
                bSimulate = true;
            }
        }

        private void lstDetectors_Click(object sender, EventArgs e)
        {
            // Clearing the other two lists keeps just one highlighted source, matching the single
            // device being simulated.
            lstModules.ClearSelected();
            lstNacs.ClearSelected();
            if (bSimulate)
            {
                // The detector count is refreshed here, and the module and NAC handlers reuse it
                // as their last simulate argument. A module or NAC clicked before any detector
                // therefore passes 0.
                cntDetectors= lstDetectors.Items.Count;
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    if (!(lstDetectors.Items.Count > 0))
                    {
                        return;
                    }
                    if (lstDetectors.SelectedItem == null)
                    {
                        return;
                    }
                    // For "L3D42", Substring(1,1) gives "3" and Substring(3) gives "42", so the
                    // loop is 3 and the number is 42. The number is passed as it appears in the
                    // list, without the loop offset the module handler adds. A text that does not
                    // parse throws into the catch below.
                    string loopModule = lstDetectors.SelectedItem.ToString();
                    int iLoopNumber = 1;
                    int iModuleNumb = 1;

                    if (loopModule != null && loopModule != "")
                    {
                        iLoopNumber = Convert.ToInt32(loopModule.Substring(1, 1));
                        iModuleNumb = Convert.ToInt32(loopModule.Substring(3));
                    }
                    // Mode 1 is used for detectors, 0 for modules and 2 for NACs. The returned
                    // list holds codes for the devices driven by the selection and replaces the
                    // previous output results.
                    arlSimulatedOutputModules = objSimulation.simulate(iLoopNumber, iModuleNumb, 1,cntDetectors);
                }
                catch (Exception)
                {
                    MessageBox.Show("FS-Tools has found some problem while simulation. Please close the application and try again.",
                                                                "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The grid is filled outside the try. Exceptions other than NullReferenceException
                // raised while filling it are not caught by this handler.
                populateGridWithSimulatedOutputs();
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Populates the Grid Control with Simulated Outputs.
        /// </summary>
        private int populateGridWithSimulatedOutputs()
        {
            int counter = 0;
            int addrTemp;
            string strModule = "";
            int iCount = 0;
            // Old rows are dropped first, so the row count afterwards equals the number of
            // results, padded later to at least 13.
            GridViewResults.Rows.Clear();
            try
            {
                // The "No. of devices affected" value is the raw count of returned codes,
                // including any entry that fills no cells.
                lblDeviceCount.Text = arlSimulatedOutputModules.Count.ToString();
                // An empty result restores the 13 blank rows and tells the user nothing is mapped.
                // It returns 1 like the success path, so callers cannot tell the two apart.
                if (arlSimulatedOutputModules.Count == 0)
                {
                    GridViewResults.Rows.Add(13);
                    MessageBox.Show("No Input/Output devices have been mapped to the current selection.",
                        "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return 1;
                }
                // Exactly one row is added per result. The foreach below walks these rows in
                // order, and counter picks the matching list entry, so row i shows code i.
                GridViewResults.Rows.Add(arlSimulatedOutputModules.Count);
                int iDeviceAddress;
                // The Contains test on "N" is made first, and the module checks sit in its else
                // branch, so a code holding an N never reaches the M, C or P checks.
                foreach (DataGridViewRow dgRow in GridViewResults.Rows)
                {
                    if (arlSimulatedOutputModules[counter] != null)
                    {
                        strModule = arlSimulatedOutputModules[counter].ToString();
                        if ((strModule != null) || (strModule != ""))
                        {
                            if ((strModule).Contains("N"))
                            {
                                // The number starts after the first character. For "N3",
                                // Substring(1) is "3", and NAC 3 is read from index 2 of the
                                // panel's NAC array.
                                addrTemp = Convert.ToInt32(strModule.Substring(1));

                                dgRow.Cells["ColLoop"].Value = "N/A";
                                dgRow.Cells["ColInputOrOutput"].Value = ">>";
                                dgRow.Cells["ColAddress"].Value = "NAC" + addrTemp;
                                // NAC rows come from the global panel object, not from the FACP
                                // passed to fillControls. Loop, walktest, PAS, presignal and label
                                // do not apply to NACs and show "N/A".
                                dgRow.Cells["ColStatus"].Value = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[addrTemp - 1].nACEnabled.strFeatureValueDesc;
                                dgRow.Cells["ColType"].Value = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[addrTemp - 1].typeCode.strFeatureValueDesc;
                                dgRow.Cells["ColWalktest"].Value = "N/A";
                                dgRow.Cells["ColPAS"].Value = "N/A";
                                dgRow.Cells["ColPresignal"].Value = "N/A";
                                dgRow.Cells["ColCustomLabel"].Value = "N/A";


                                // Zone columns show the raw zone values (strFeatureValue), while
                                // status and type show their descriptions (strFeatureValueDesc).
                                dgRow.Cells["ColZ1"].Value = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[addrTemp - 1].zone1.strFeatureValue;
                                dgRow.Cells["ColZ2"].Value = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[addrTemp - 1].zone2.strFeatureValue;
                                dgRow.Cells["ColZ3"].Value = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[addrTemp - 1].zone3.strFeatureValue;
                                dgRow.Cells["ColZ4"].Value = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[addrTemp - 1].zone4.strFeatureValue;
                                dgRow.Cells["ColZ5"].Value = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[addrTemp - 1].zone5.strFeatureValue;
                               
                            }
                            else
                            {
                                // The M, C and P checks are independent ifs using Contains. A code
                                // that contains more than one of these letters runs every matching
                                // branch, and the last one decides the cell values. All three read
                                // the module array at the number minus one.
                                if ((strModule).Contains("M"))
                                {
                                    addrTemp = Convert.ToInt32(strModule.Substring(1));
                                    iDeviceAddress = addrTemp;

                                    dgRow.Cells["ColLoop"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].LoopId.strFeatureValue;
                                    dgRow.Cells["ColInputOrOutput"].Value = ">>";
                                    dgRow.Cells["ColAddress"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].DeviceAddress.strFeatureValue;
                                    dgRow.Cells["ColStatus"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].Status.strFeatureValueDesc;
                                    dgRow.Cells["ColWalktest"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].DeviceWalktestable.strFeatureValueDesc;
                                    dgRow.Cells["ColPAS"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].PASEnabled.strFeatureValueDesc;
                                    dgRow.Cells["ColPresignal"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].PreSignalEnabled.strFeatureValueDesc;
                                    dgRow.Cells["ColCustomLabel"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].CustomLabel.strFeatureValueDesc;
                                    

                                    dgRow.Cells["ColZ1"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].Zone1.strFeatureValue;
                                    dgRow.Cells["ColZ2"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].Zone2.strFeatureValue;
                                    dgRow.Cells["ColZ3"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].Zone3.strFeatureValue;
                                    dgRow.Cells["ColZ4"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].Zone4.strFeatureValue;
                                    dgRow.Cells["ColZ5"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].Zone5.strFeatureValue;

                                    dgRow.Cells["ColType"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].DeviceTypeDescription.strFeatureValueDesc;
                                    dgRow.Cells["ColType"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].DeviceTypeDescription.strFeatureValueDesc;
                                }
                                // The C branch fills the same module fields as the M branch. Only
                                // the Type text differs, gaining a "CO - " prefix.
                                if ((strModule).Contains("C"))
                                {
                                    addrTemp = Convert.ToInt32(strModule.Substring(1));
                                    iDeviceAddress = addrTemp;
                                    
                                    dgRow.Cells["ColLoop"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].LoopId.strFeatureValue;
                                    dgRow.Cells["ColInputOrOutput"].Value = ">>";
                                    dgRow.Cells["ColAddress"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].DeviceAddress.strFeatureValue;
                                    dgRow.Cells["ColStatus"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].Status.strFeatureValueDesc;
                                    dgRow.Cells["ColWalktest"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].DeviceWalktestable.strFeatureValueDesc;
                                    dgRow.Cells["ColPAS"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].PASEnabled.strFeatureValueDesc;
                                    dgRow.Cells["ColPresignal"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].PreSignalEnabled.strFeatureValueDesc;
                                    dgRow.Cells["ColCustomLabel"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].CustomLabel.strFeatureValueDesc;


                                    dgRow.Cells["ColZ1"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].Zone1.strFeatureValue;
                                    dgRow.Cells["ColZ2"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].Zone2.strFeatureValue;
                                    dgRow.Cells["ColZ3"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].Zone3.strFeatureValue;
                                    dgRow.Cells["ColZ4"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].Zone4.strFeatureValue;
                                    dgRow.Cells["ColZ5"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].Zone5.strFeatureValue;

                                    dgRow.Cells["ColType"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].DeviceTypeDescription.strFeatureValueDesc;
                                    // This second assignment replaces the one just above, so the
                                    // cell ends up showing "CO - " followed by the device type
                                    // description.
                                    dgRow.Cells["ColType"].Value = "CO - " + SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].DeviceTypeDescription.strFeatureValueDesc;
                                }
                                // The P branch is handled like C, but its final Type text is
                                // prefixed with "Photo - ". Zone values still come from the
                                // module's own Zone1–Zone5.
                                if ((strModule).Contains("P"))
                                {
                                    addrTemp = Convert.ToInt32(strModule.Substring(1));
                                    iDeviceAddress = addrTemp;
                                    
                                    dgRow.Cells["ColLoop"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].LoopId.strFeatureValue;
                                    dgRow.Cells["ColInputOrOutput"].Value = ">>";
                                    dgRow.Cells["ColAddress"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].DeviceAddress.strFeatureValue;
                                    dgRow.Cells["ColStatus"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].Status.strFeatureValueDesc;
                                    dgRow.Cells["ColWalktest"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].DeviceWalktestable.strFeatureValueDesc;
                                    dgRow.Cells["ColPAS"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].PASEnabled.strFeatureValueDesc;
                                    dgRow.Cells["ColPresignal"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].PreSignalEnabled.strFeatureValueDesc;
                                    dgRow.Cells["ColCustomLabel"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].CustomLabel.strFeatureValueDesc;

                                    dgRow.Cells["ColZ1"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].Zone1.strFeatureValue;
                                    dgRow.Cells["ColZ2"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].Zone2.strFeatureValue;
                                    dgRow.Cells["ColZ3"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].Zone3.strFeatureValue;
                                    dgRow.Cells["ColZ4"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].Zone4.strFeatureValue;
                                    dgRow.Cells["ColZ5"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].Zone5.strFeatureValue;

                                    dgRow.Cells["ColType"].Value = SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].DeviceTypeDescription.strFeatureValueDesc;
                                    dgRow.Cells["ColType"].Value = "Photo - " + SystemInformation.objFacp.deviceConfigData.module[addrTemp - 1].DeviceTypeDescription.strFeatureValueDesc;
                                }
                                
                            }
                        }
                        // counter advances only for non-null entries, which keeps the row and the
                        // list entry in step when every entry is non-null.
                        counter++;
                        iCount++;
                    }
                }
            }
            catch (NullReferenceException)
            {
                // Only null references are caught here. A bad number, or an index outside the
                // panel arrays, propagates to the click handler, which shows its own simulation
                // error.
                MessageBox.Show("FS-Tools has found some problem while displaying simulation Results. Please close the application and try again.",
                                                           "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Pads short results to the 13-row minimum. For example, 4 results get 9 blank rows
            // below them; 20 results get none.
            if (GridViewResults.Rows.Count < 13)
            {
                GridViewResults.Rows.Add(13 - GridViewResults.Rows.Count);
            }
            // The grid selects its first row by default; clearing that keeps any result from
            // looking chosen.
            GridViewResults.Rows[0].Selected = false;
            return 1;
        }
        /// <summary>
        /// Populates the Grid Control with Simulated Inputs
        /// </summary>
        private int populateGridWithSimulatedInputs()
        {
            int counter = 0;
            int iDeviceAddress = 0;
            GridViewResults.Rows.Clear();
            // The same 13-row rules as the output grid apply. The count label shows the number of
            // input codes returned.
            lblDeviceCount.Text = arlSimulatedInputs.Count.ToString();
            if (arlSimulatedInputs.Count == 0)
            {
                GridViewResults.Rows.Add(13);
                MessageBox.Show("No Input/Output devices have been mapped to the current selection.",
                    "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return 1;
            }
            // Rows are added before the try. Unlike the output filler, counter here advances on
            // every row, including rows whose entry is null.
            GridViewResults.Rows.Add(arlSimulatedInputs.Count);
            try
            {
                foreach (DataGridViewRow dgRow in GridViewResults.Rows)
                {

                    if (arlSimulatedInputs[counter] != null)
                    {
                        // The address is parsed before the prefix is checked, so a code whose tail
                        // is not a number throws before any cell is written. For "D12", 12 is
                        // parsed and detector index 11 is read.
                        iDeviceAddress = Convert.ToInt32(arlSimulatedInputs[counter].ToString().Substring(1));
                        // Prefix meaning: M reads the module array, and D, C, P and H read the
                        // detector array. The checks are separate StartsWith ifs, but a string has
                        // one first letter, so at most one branch runs per entry.
                        if (arlSimulatedInputs[counter].ToString().StartsWith("M"))
                        {
                            dgRow.Cells["ColLoop"].Value = SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].LoopId.strFeatureValue;
                            // "<<" marks an input row, matching the note shown in the criteria
                            // box; the output filler writes ">>".
                            dgRow.Cells["ColInputOrOutput"].Value = "<<";
                            dgRow.Cells["ColAddress"].Value = SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].DeviceAddress.strFeatureValueDesc;
                            dgRow.Cells["ColStatus"].Value = SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].Status.strFeatureValueDesc;
                            dgRow.Cells["ColType"].Value = SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].DeviceTypeDescription.strFeatureValueDesc;
                            dgRow.Cells["ColWalktest"].Value = SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].DeviceWalktestable.strFeatureValueDesc;
                            dgRow.Cells["ColPAS"].Value = SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].PASEnabled.strFeatureValueDesc;
                            dgRow.Cells["ColPresignal"].Value = SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].PreSignalEnabled.strFeatureValueDesc;
                            dgRow.Cells["ColCustomLabel"].Value = SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].CustomLabel.strFeatureValueDesc;

                            dgRow.Cells["ColZ1"].Value = SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].Zone1.strFeatureValue;
                            dgRow.Cells["ColZ2"].Value = SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].Zone2.strFeatureValue;
                            dgRow.Cells["ColZ3"].Value = SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].Zone3.strFeatureValue;
                            dgRow.Cells["ColZ4"].Value = SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].Zone4.strFeatureValue;
                            dgRow.Cells["ColZ5"].Value = SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].Zone5.strFeatureValue;
                            
                        }
                        // Plain detector rows show the address description. The C, P and H rows
                        // below show the raw address value instead.
                        if (arlSimulatedInputs[counter].ToString().StartsWith("D"))
                        {
                            dgRow.Cells["ColLoop"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].LoopId.strFeatureValue;
                            dgRow.Cells["ColInputOrOutput"].Value = "<<";
                            dgRow.Cells["ColAddress"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].DeviceAddress.strFeatureValueDesc;
                            dgRow.Cells["ColStatus"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].Status.strFeatureValueDesc;
                            dgRow.Cells["ColType"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].DeviceTypeDescription.strFeatureValueDesc;
                            dgRow.Cells["ColWalktest"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].DeviceWalktestable.strFeatureValueDesc;
                            dgRow.Cells["ColPAS"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].PASEnabled.strFeatureValueDesc;
                            dgRow.Cells["ColPresignal"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].PreSignalEnabled.strFeatureValueDesc;
                            dgRow.Cells["ColCustomLabel"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].CustomLabel.strFeatureValueDesc;

                            dgRow.Cells["ColZ1"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].Zone1.strFeatureValue;
                            dgRow.Cells["ColZ2"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].Zone2.strFeatureValue;
                            dgRow.Cells["ColZ3"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].Zone3.strFeatureValue;
                            dgRow.Cells["ColZ4"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].Zone4.strFeatureValue;
                            dgRow.Cells["ColZ5"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].Zone5.strFeatureValue;
                        }
                        // CO rows take their zones from the detector's fireCO.CO sub-record rather
                        // than the detector's own zone fields, and prefix the type with "CO - ".
                        if (arlSimulatedInputs[counter].ToString().StartsWith("C"))
                        {
                            dgRow.Cells["ColLoop"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].LoopId.strFeatureValue;
                            dgRow.Cells["ColInputOrOutput"].Value = "<<";
                            dgRow.Cells["ColAddress"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].DeviceAddress.strFeatureValue;
                            dgRow.Cells["ColStatus"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].Status.strFeatureValueDesc;
                            dgRow.Cells["ColWalktest"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].DeviceWalktestable.strFeatureValueDesc;
                            dgRow.Cells["ColPAS"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].PASEnabled.strFeatureValueDesc;
                            dgRow.Cells["ColPresignal"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].PreSignalEnabled.strFeatureValueDesc;
                            dgRow.Cells["ColCustomLabel"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].CustomLabel.strFeatureValueDesc;
                            
                            dgRow.Cells["ColZ1"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.CO.Zone1.strFeatureValue;
                            dgRow.Cells["ColZ2"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.CO.Zone2.strFeatureValue;
                            dgRow.Cells["ColZ3"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.CO.Zone3.strFeatureValue;
                            dgRow.Cells["ColZ4"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.CO.Zone4.strFeatureValue;
                            dgRow.Cells["ColZ5"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.CO.Zone5.strFeatureValue;
                            dgRow.Cells["ColType"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].DeviceTypeDescription.strFeatureValueDesc;
                            dgRow.Cells["ColType"].Value = "CO - " + SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].DeviceTypeDescription.strFeatureValueDesc;
                        }
                        // Photo rows use the fireCO.Photo zone set and the "Photo - " type prefix.
                        if (arlSimulatedInputs[counter].ToString().StartsWith("P"))
                        {
                            dgRow.Cells["ColLoop"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].LoopId.strFeatureValue;
                            dgRow.Cells["ColInputOrOutput"].Value = "<<";
                            dgRow.Cells["ColAddress"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].DeviceAddress.strFeatureValue;
                            dgRow.Cells["ColStatus"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].Status.strFeatureValueDesc;
                            dgRow.Cells["ColWalktest"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].DeviceWalktestable.strFeatureValueDesc;
                            dgRow.Cells["ColPAS"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].PASEnabled.strFeatureValueDesc;
                            dgRow.Cells["ColPresignal"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].PreSignalEnabled.strFeatureValueDesc;
                            dgRow.Cells["ColCustomLabel"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].CustomLabel.strFeatureValueDesc;

                            dgRow.Cells["ColZ1"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Photo.Zone1.strFeatureValue;
                            dgRow.Cells["ColZ2"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Photo.Zone2.strFeatureValue;
                            dgRow.Cells["ColZ3"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Photo.Zone3.strFeatureValue;
                            dgRow.Cells["ColZ4"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Photo.Zone4.strFeatureValue;
                            dgRow.Cells["ColZ5"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Photo.Zone5.strFeatureValue;
                            dgRow.Cells["ColType"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].DeviceTypeDescription.strFeatureValueDesc;
                            dgRow.Cells["ColType"].Value = "Photo - " + SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].DeviceTypeDescription.strFeatureValueDesc;
                        }
                        // Heat rows use the fireCO.Heat zone set and the "Heat - " type prefix.
                        if (arlSimulatedInputs[counter].ToString().StartsWith("H"))
                        {
                            dgRow.Cells["ColLoop"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].LoopId.strFeatureValue;
                            dgRow.Cells["ColInputOrOutput"].Value = "<<";
                            dgRow.Cells["ColAddress"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].DeviceAddress.strFeatureValue;
                            dgRow.Cells["ColStatus"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].Status.strFeatureValueDesc;
                            dgRow.Cells["ColWalktest"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].DeviceWalktestable.strFeatureValueDesc;
                            dgRow.Cells["ColPAS"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].PASEnabled.strFeatureValueDesc;
                            dgRow.Cells["ColPresignal"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].PreSignalEnabled.strFeatureValueDesc;
                            dgRow.Cells["ColCustomLabel"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].CustomLabel.strFeatureValueDesc;

                            dgRow.Cells["ColZ1"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Heat.Zone1.strFeatureValue;
                            dgRow.Cells["ColZ2"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Heat.Zone2.strFeatureValue;
                            dgRow.Cells["ColZ3"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Heat.Zone3.strFeatureValue;
                            dgRow.Cells["ColZ4"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Heat.Zone4.strFeatureValue;
                            dgRow.Cells["ColZ5"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Heat.Zone5.strFeatureValue;
                            dgRow.Cells["ColType"].Value = SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].DeviceTypeDescription.strFeatureValueDesc;
                            dgRow.Cells["ColType"].Value = "Heat - " + SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].DeviceTypeDescription.strFeatureValueDesc;
                        }

                    }
                    counter++;
                }
            }
            catch (NullReferenceException)
            {
                MessageBox.Show("FS-Tools has found some problem while displaying simulation Results. Please close the application and try again.",
                                                            "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The same padding to 13 rows as the output grid, run even after a caught null
            // reference, so a partial result still keeps the table height.
            if (GridViewResults.Rows.Count < 13)
            {
                GridViewResults.Rows.Add(13 - GridViewResults.Rows.Count);
            }
            GridViewResults.Rows[0].Selected = false;
            return 1;
        }
        /// <summary>
        /// checks whether given Device Type is Input or Output.
        /// </summary>
        private Boolean isOutput(string strTypeCode)
        {
            // A linear search for an exact string match against the output type codes gathered by
            // fillInputOutputDeviceTypes. It returns false when nothing has been gathered yet, so
            // modules are then treated as inputs.
            foreach (string strTemp in arlOutput)
            {
                if (strTemp != null)
                {
                    if (strTypeCode == strTemp)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Marks one zone as matched. The index must lie within arrZonesSet, which must already be
        /// allocated.
        /// </summary>
        private void setZoneArray(int iZone)
        {
            arrZonesSet[iZone] = true;
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // This only resets the grid and the count label. The simulation mode and the list
            // selections stay as they are.
            GridViewResults.Rows.Clear();
            GridViewResults.Rows.Add(13);
            lblDeviceCount.Text = "0";
        }
       
        private void lstModules_Click(object sender, EventArgs e)
        {
            // Like the detector handler, this clears the other lists first, so only the clicked
            // module stays selected.
            lstDetectors.ClearSelected();
            lstNacs.ClearSelected();
            if (bSimulate)
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    if (!(lstModules.Items.Count > 0))
                    {
                        return;
                    }
                    if (lstModules.SelectedItem == null)
                    {
                        return;
                    }

                    string loopModule = lstModules.SelectedItem.ToString();
                    int iLoopNumber = 1;
                    int iModuleNumb = 1;
                    int iActualModuleNumb = 1;

                    // "L2M7" parses to loop 2 and module 7, using the same character positions as
                    // the detector handler.
                    if ((loopModule != null) && (loopModule != ""))
                    {
                        iLoopNumber = Convert.ToInt32(loopModule.Substring(1, 1));
                        iModuleNumb = Convert.ToInt32(loopModule.Substring(3));
                    }
                    // This turns the per-loop address back into a one-based position in the flat
                    // module array by adding 159 per earlier loop. For example, "L2M7" gives 7 +
                    // 159 = 166, so index 165 is read, which is the seventh slot of loop 2's
                    // block.
                    if (iLoopNumber == 2)
                    {
                        iActualModuleNumb = iModuleNumb + 159;
                    }
                    else if (iLoopNumber == 3)
                    {
                        iActualModuleNumb = iModuleNumb + 318;
                    }
                    else
                    {
                        iActualModuleNumb = iModuleNumb;
                    }
                    // The direction of the simulation depends on the module type. An output module
                    // is traced back to the inputs that drive it, and any other module forward to
                    // the outputs it drives. simulate receives the per-loop number, not the flat
                    // position.
                    if (isOutput(SystemInformation.objFacp.deviceConfigData.module[iActualModuleNumb - 1].DeviceTypeDescription.strFeatureValue))
                    {
                        // Mode 0 is used for both directions. Only which result list is stored,
                        // and which grid filler shows it, differs between the two branches.
                        arlSimulatedInputs = objSimulation.simulate(iLoopNumber, iModuleNumb, 0, cntDetectors);
                        populateGridWithSimulatedInputs();
                    }
                    else
                    {
                        arlSimulatedOutputModules = objSimulation.simulate(iLoopNumber, iModuleNumb, 0, cntDetectors);
                        populateGridWithSimulatedOutputs();
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("FS-Tools has found some problem while simulation. Please close the application and try again.",
                                               "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Cursor.Current = Cursors.Default;
            }
        }

        private void lstDetectors_MouseHover(object sender, EventArgs e)
        {
        }

        private void lstModules_MouseHover(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Adjusts layout for a different display setting. It applies the given font to the six
        /// bold labels and nudges the list boxes, buttons, label and group box by fixed pixel
        /// offsets. The offsets are relative to current positions, so each extra call shifts the
        /// controls again.
        /// </summary>
        public void ResolutionHelper(Font fi)
        {
            GridViewResults.ScrollBars = ScrollBars.Both;
            lstDetectors.SetBounds(lstDetectors.Location.X, lstDetectors.Location.Y + 4, lstDetectors.Width, lstDetectors.Height);
            lstModules.SetBounds(lstModules.Location.X, lstModules.Location.Y + 4, lstModules.Width, lstModules.Height);
            this.btnRefresh.Height = this.btnRefresh.Height + 2;
            this.btnSimulate.Height = this.btnSimulate.Height + 2;
            lblDetectorsConfigured.Font = fi;
            lblModulesConfigured.Font = fi;
            lblResults.Font = fi;
            lblNumber.Font = fi;
            lblDeviceCount.Font = fi;
            lblNacsConfigured.Font = fi;
            lblNumber.SetBounds(lblNumber.Location.X - 15, lblNumber.Location.Y, lblNumber.Width, lblNumber.Height);
            grpCriteria.SetBounds(grpCriteria.Location.X, grpCriteria.Location.Y + 5, grpCriteria.Width, grpCriteria.Height);
        }

        public void checkDPI()
        {

            // Fixed pixel shifts and shrinks for a narrower layout. Because every change is
            // relative to current bounds, this must run only once per control instance, or the
            // offsets add up.
            lblNumber.SetBounds(lblNumber.Location.X - 80, lblNumber.Location.Y - 4, lblNumber.Width, lblNumber.Height);
            lblResults.SetBounds(lblResults.Location.X, lblResults.Location.Y - 4, lblResults.Width, lblResults.Height);
            lblDeviceCount.SetBounds(lblDeviceCount.Location.X - 60, lblDeviceCount.Location.Y - 4, lblDeviceCount.Width, lblDeviceCount.Height);
            GridViewResults.Width = GridViewResults.Width - 55;
            grpCriteria.Width = grpCriteria.Width - 50;
            grpNote.SetBounds(grpNote.Location.X - 15, grpNote.Location.Y, grpNote.Width, grpNote.Height);
            btnSimulate.SetBounds(btnSimulate.Location.X - 15, btnSimulate.Location.Y, btnSimulate.Width, btnSimulate.Height);
            btnRefresh.SetBounds(btnRefresh.Location.X - 15, btnRefresh.Location.Y, btnRefresh.Width, btnRefresh.Height);

            lstDetectors.SetBounds(lstDetectors.Location.X, lstDetectors.Location.Y + 4, lstDetectors.Width, lstDetectors.Height);
            lstModules.SetBounds(lstModules.Location.X, lstModules.Location.Y + 4, lstModules.Width, lstModules.Height);
            lstNacs.SetBounds(lstNacs.Location.X, lstNacs.Location.Y + 4, lstNacs.Width, lstNacs.Height);
        }

        private void lstModules_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (lstModules.SelectedItem == null)
                    return;
                // Builds the tooltip for the clicked module from the number after the "M" marker.
                string device_name = lstModules.SelectedItem.ToString();
                int addrindex = device_name.IndexOf('M');
                // The "M" is at index 2 in texts such as "L1M12", so this takes Length − 3
                // characters from index 3, giving "12". That works because the prefix is always
                // three characters long.
                device_name = device_name.Substring(addrindex + 1, device_name.Length - 3);
                int index = Convert.ToInt32(device_name);
                // The number minus one indexes the flat module array directly, with no per-loop
                // offset added. The tooltip shows the device type description found there.
                device_name = SystemInformation.objFacp.deviceConfigData.module[index - 1].DeviceTypeDescription.strFeatureValueDesc;
                index = lstModules.SelectedIndex;
                string item = "";
                int hoverIndex = lstModules.IndexFromPoint(e.Location);
                if (hoverIndex >= 0 && hoverIndex < lstModules.Items.Count)
                    item = lstModules.Items[hoverIndex].ToString();
                // The tooltip is attached to the whole list box, not to one item, so it shows the
                // last clicked device's type wherever the pointer hovers. All failures are
                // silently ignored by the empty catch.
                lsttoolTip.SetToolTip(lstModules, device_name);
            }
            catch (Exception) { }
        }

        private void lstDetectors_MouseClick_1(object sender, MouseEventArgs e)
        {
            try
            {
                if (lstDetectors.SelectedItem == null)
                    return;
                string device_name = lstDetectors.SelectedItem.ToString();
                // Same parsing as the module tooltip, keyed on the "D" marker. "L1D5" gives "5",
                // and detector index 4 is read.
                int addrindex = device_name.IndexOf('D');
                device_name = device_name.Substring(addrindex + 1, device_name.Length - 3);
                int index = Convert.ToInt32(device_name);
                device_name = SystemInformation.objFacp.deviceConfigData.detector[index - 1].DeviceTypeDescription.strFeatureValueDesc;
                index = lstDetectors.SelectedIndex;
                string item = "";
                int hoverIndex = lstDetectors.IndexFromPoint(e.Location);
                if (hoverIndex >= 0 && hoverIndex < lstDetectors.Items.Count)
                    item = lstDetectors.Items[hoverIndex].ToString();
                lsttoolTip.SetToolTip(lstDetectors, device_name);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Returns 0 when a file exists at the given path and -1 otherwise; the help handler treats
        /// -1 as a missing help file.
        /// </summary>
        private int fileExists(string strFileName)
        {
            System.IO.FileInfo chkFile = new System.IO.FileInfo(strFileName);

            if (chkFile.Exists)
                return 0;

            else return -1;
        }
        #region Help
        private void uctrlSimulationTabular_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                // Each supported panel type has its own help file and topic ID. A panel type not
                // listed here does nothing on F1, and any exception from the help system is
                // swallowed by the empty catch.
                if (SystemInformation.objFacp is Facp9200)
                {
                    // Repainting before the possibly slow file check and help launch stops the
                    // control from showing stale pixels behind the message box or help window.
                    this.Refresh();
                    int iResult = fileExists(CustomerDetail.strStaticHelpFile9200);
                    if (iResult == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // The topic is passed as the decimal string of the enum value, since ShowHelp
                    // with TopicId takes the ID as text.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.TabularViewManual).ToString());
                }
                else if (SystemInformation.objFacp is FacpES200)
                {
                    this.Refresh();
                    int iResult = fileExists(CustomerDetail.strStaticHelpFileES200);
                    if (iResult == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // The ES200 and ES50 panels open the Simulation topic, while the 9200 and 9600
                    // panels open the TabularViewManual topic.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Simulation).ToString());
                }
                else if (SystemInformation.objFacp is FacpES50)
                {
                    this.Refresh();
                    int iResult = fileExists(CustomerDetail.strStaticHelpFileES50);
                    if (iResult == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES50, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Simulation).ToString());
                }
                else if (SystemInformation.objFacp is Facp9600)
                {
                    this.Refresh();
                    int iResult = fileExists(CustomerDetail.strStaticHelpFile9600);
                    if (iResult == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.TabularViewManual).ToString());
                }
                else if (SystemInformation.objFacp is Facp9050)
                {
                    this.Refresh();
                    int iResult = fileExists(CustomerDetail.strStaticHelpFile9050);
                    if (iResult == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // The 9050 panel is the only one that takes its topic ID from the HelpIDs9050
                    // enum rather than HelpIds9200.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.Simulation).ToString());
                }
            }

            catch (Exception)
            {
            }
        }
        #endregion

        private void lstNacs_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void lstNacs_Click_1(object sender, EventArgs e)
        {
            // Like the other two list handlers, this clears the other lists first so only one
            // source device is highlighted.
            lstDetectors.ClearSelected();
            lstModules.ClearSelected();
            if (bSimulate)
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    if (!(lstNacs.Items.Count > 0))
                    {
                        return;
                    }
                    if (lstNacs.SelectedItem == null)
                    {
                        return;
                    }

                    // List texts have the form "NAC n", built by populateNacsList.
                    string loopModule = lstNacs.SelectedItem.ToString();
                    int iPosition = 1;
                    if ((loopModule != null) && (loopModule != ""))
                    {
                        // Only the single character at position 4 is read. For "NAC 3" this gives
                        // 3.
                        iPosition = Convert.ToInt32(loopModule.Substring(4, 1));
                    }
                    // NACs have no loop, so 0 is passed as the loop, and mode 2 selects NAC
                    // simulation. The result is treated as the inputs that drive this NAC and is
                    // shown with the "<<" marker.
                    arlSimulatedInputs = this.objSimulation.simulate(0, iPosition, 2, this.cntDetectors);
                    this.populateGridWithSimulatedInputs();
                }
                catch (Exception)
                {
                    MessageBox.Show("FS-Tools has found some problem while simulation. Please close the application and try again.",
                                               "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
