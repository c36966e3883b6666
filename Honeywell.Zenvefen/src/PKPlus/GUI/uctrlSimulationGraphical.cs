/*
 * Shows one loop of a panel as two 10-column maps, one for detectors and one for modules, and
 * lists the outputs driven by a clicked device. fillControls stores the panel and draws the maps
 * of the checked loop. Each loop radio button change redraws the maps from that stored panel.
 * fillInputOutputDeviceTypes loads output type codes into the same SimulationManager that
 * simulateCell queries on each click. The 9200 subclass hides loops 2 and 3.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// Graphical simulation: the detectors and modules of a loop as maps of 10 addresses a row.
    /// Clicking a configured device simulates its activation and lists the outputs it drives.
    /// </summary>
    public partial class uctrlSimulationGraphical : UserControl
    {
        private SimulationManager objSimulation = new SimulationManager();
        private FACP objSimulatedFacp = null;

        public uctrlSimulationGraphical()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps objFacp and draws the maps of the checked loop. Returns 1.
        /// </summary>
        public int fillControls(FACP objFacp)
        {
            objSimulatedFacp = objFacp;
            drawLoop();
            return 1;
        }

        /// <summary>
        /// Hands the output device type codes (IO type 1) to the simulation, as the tabular view does.
        /// </summary>
        public void fillInputOutputDeviceTypes(ArrayList arlIO, ArrayList arlDeviceType)
        {
            ArrayList arlOutput = new ArrayList();
            // arlIO and arlDeviceType are read as parallel lists by index, so arlDeviceType needs
            // at least as many entries as arlIO.
            for (int iCounter = 0; iCounter < arlIO.Count; iCounter++)
                if (Convert.ToInt32(arlIO[iCounter]) == 1)
                    arlOutput.Add(arlDeviceType[iCounter].ToString());
            objSimulation.fillOutputs(arlOutput);
        }

        private int selectedLoop()
        {
            // Loop 3 is tested first; when neither loop 2 nor loop 3 is checked, the result is
            // loop 1.
            return rdbLoop3.Checked ? 3 : (rdbLoop2.Checked ? 2 : 1);
        }

        /// <summary>
        /// Marks each configured address of the loop with "D" (detector) or "M" (module).
        /// </summary>
        private void drawLoop()
        {
            foreach (DataGridView gridMap in new DataGridView[] { gridDetectorsMap, gridModulesMap })
            {
                gridMap.Rows.Clear();
                // Columns are added only on the first draw, so later redraws reuse the same 10
                // columns; rows are cleared and 16 are added each time, giving 160 cells for
                // addresses 1 to 159.
                if (gridMap.Columns.Count == 0)
                    for (int iColumn = 0; iColumn < 10; iColumn++)
                        gridMap.Columns.Add("Col" + iColumn, (iColumn + 1).ToString());
                gridMap.Rows.Add(16);
            }
            if (objSimulatedFacp == null)
                return;
            // Each loop owns 159 consecutive slots in the detector and module arrays: loop 2
            // starts at index 159, loop 3 at 318. The length checks below skip slots past an
            // array's end.
            int iOffset = (selectedLoop() - 1) * 159;
            for (int iAddress = 1; iAddress <= 159; iAddress++)
            {
                // Address n goes to column (n-1)%10 and row (n-1)/10; for example, address 37
                // lands in column 6, row 3.
                if (iOffset + iAddress - 1 < objSimulatedFacp.deviceConfigData.detector.Length && !string.IsNullOrEmpty(objSimulatedFacp.deviceConfigData.detector[iOffset + iAddress - 1].DeviceAddress.strFeatureValue))
                    gridDetectorsMap[(iAddress - 1) % 10, (iAddress - 1) / 10].Value = "D" + iAddress;
                if (iOffset + iAddress - 1 < objSimulatedFacp.deviceConfigData.module.Length && !string.IsNullOrEmpty(objSimulatedFacp.deviceConfigData.module[iOffset + iAddress - 1].DeviceAddress.strFeatureValue))
                    gridModulesMap[(iAddress - 1) % 10, (iAddress - 1) / 10].Value = "M" + iAddress;
            }
        }

        private void simulateCell(DataGridView gridMap, DataGridViewCellEventArgs e, int iType)
        {
            lstOutputs.Items.Clear();
            // Header clicks (index -1) and unmarked cells leave the output list empty.
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || gridMap[e.ColumnIndex, e.RowIndex].Value == null)
                return;
            // Counts configured detectors across the whole array, all loops, not just the shown
            // loop.
            int cntDetectors = 0;
            foreach (Device udtDetector in objSimulatedFacp.deviceConfigData.detector)
                if (!string.IsNullOrEmpty(udtDetector.DeviceAddress.strFeatureValue))
                    cntDetectors++;
            // The address is rebuilt from the cell: row 3, column 6 gives 3*10+6+1 = 37.
            ArrayList arlOutputs = objSimulation.simulate(selectedLoop(), e.RowIndex * 10 + e.ColumnIndex + 1, iType, cntDetectors);
            foreach (object objOutput in arlOutputs)
                lstOutputs.Items.Add(objOutput.ToString());
            // The message shows only when the simulation returned no outputs.
            if (lstOutputs.Items.Count == 0)
                lstOutputs.Items.Add("No Input/Output devices have been mapped to the current selection.");
        }

        private void gridDetectorsMap_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Type 1 marks a detector click and type 0 a module click.
            simulateCell(gridDetectorsMap, e, 1);
        }

        private void gridModulesMap_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            simulateCell(gridModulesMap, e, 0);
        }

        private void rdbLoop1_CheckedChanged(object sender, EventArgs e)
        {
            drawLoop();
        }

        private void rdbLoop2_CheckedChanged(object sender, EventArgs e)
        {
            drawLoop();
        }

        private void rdbLoop3_CheckedChanged(object sender, EventArgs e)
        {
            drawLoop();
        }

        public void ResolutionHelper(Font objFont)
        {
            lstOutputs.Font = objFont;
        }

        public void checkDPI()
        {
            // Each call narrows the grids by another 42 pixels, so repeated calls keep shrinking
            // them.
            gridDetectorsMap.Width = gridDetectorsMap.Width - 42;
            gridModulesMap.Width = gridModulesMap.Width - 42;
        }
    }

    /// <summary>
    /// Graphical simulation of the single-loop 9200 panel.
    /// </summary>
    public class uctrlSimulationGraphical9200 : uctrlSimulationGraphical
    {
        public uctrlSimulationGraphical9200()
        {
            // rdbLoop1 starts checked, so with these hidden selectedLoop stays 1 and only the
            // first 159 slots are drawn.
            rdbLoop2.Visible = false;
            rdbLoop3.Visible = false;
        }
    }
}
