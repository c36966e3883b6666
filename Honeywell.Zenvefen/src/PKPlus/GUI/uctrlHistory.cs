using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// Uploaded history: one grid row per history record of the panel.
    /// </summary>
    public partial class uctrlHistory : UserControl
    {
        public uctrlHistory()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists objFacp's history records. A record is a fixed-width text like a walk-test record:
        /// event 0-19, description 20-39, type 40-59, time and date 60-73 ('*' for ':'), device
        /// 74-79; a shorter record is shown whole. Returns 1, or -1 if the history cannot be read.
        /// </summary>
        public int fillControls(FACP objFacp)
        {
            try
            {
                gridHistory.Rows.Clear();
                int iEvent = 1;
                foreach (object objEvent in objFacp.historyData.historyEvents)
                {
                    string strEvent = Convert.ToString(objEvent);
                    if (strEvent.Length >= 80)
                        gridHistory.Rows.Add(iEvent.ToString(), strEvent.Substring(0, 20).Trim(), strEvent.Substring(20, 20).Trim(), strEvent.Substring(40, 20).Trim(), strEvent.Substring(60, 14).Replace("*", ":").Trim(), strEvent.Substring(74, 6).Trim());
                    else
                        gridHistory.Rows.Add(iEvent.ToString(), strEvent.Trim());
                    iEvent++;
                }
                return 1;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Prints the uploaded history (report type 3), as the walk test page prints its events.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                FACP.iReportType = 3;
                SystemInformation.generatePrintReport("History", FACP.iReportType);
            }
            catch (Exception)
            {
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        public void ResolutionHelper()
        {
            gridHistory.ScrollBars = ScrollBars.Both;
        }
    }
}
