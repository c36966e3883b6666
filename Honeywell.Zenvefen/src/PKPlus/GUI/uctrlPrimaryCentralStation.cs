using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// Event codes reported to the primary central station. A code edited here is handed to the
    /// central station page through FillEventCodeEventHandler.
    /// </summary>
    public partial class uctrlPrimaryCentralStation : UserControl
    {
        public event EventHandler<EventCodeNameAndValue> FillEventCodeEventHandler;

        public uctrlPrimaryCentralStation()
        {
            InitializeComponent();
        }

        protected virtual Station getStation(FACP objFacp)
        {
            return objFacp.systemConfigData.communicatorSettings.primaryCentralStation;
        }

        /// <summary>
        /// Lists the station's event codes. Returns 0, or -1 if the panel has none.
        /// </summary>
        public int FillControls(ref FACP objFacp)
        {
            gridEventCodes.Rows.Clear();
            Station objStation = getStation(objFacp);
            if (objStation == null || objStation.eventCodes == null)
                return -1;
            foreach (EventCodes objEventCode in objStation.eventCodes)
            {
                if (objEventCode != null && !string.IsNullOrEmpty(objEventCode.EventDescription.strFeatureValueDesc))
                {
                    // A primary code is shown as the central station grid shows and takes it: without
                    // the first character that saving prepends (Contact ID, or any on 9900, ES200, ES50).
                    string strCode = objEventCode.Active.strFeatureValue;
                    if (objStation == objFacp.systemConfigData.communicatorSettings.primaryCentralStation && !string.IsNullOrEmpty(strCode)
                        && (objStation.communictaionFormat.strFeatureValue == "14" || objFacp is Facp9900 || objFacp is FacpES200 || objFacp is FacpES50))
                        strCode = strCode.Substring(1);
                    gridEventCodes.Rows.Add(objEventCode.EventDescription.strFeatureValueDesc, strCode);
                }
            }
            return 0;
        }

        private void gridEventCodes_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || FillEventCodeEventHandler == null)
                return;
            EventCodeNameAndValue objEventCode = new EventCodeNameAndValue();
            objEventCode.values[0] = Convert.ToString(gridEventCodes["ColDescription", e.RowIndex].Value);
            objEventCode.values[1] = Convert.ToString(gridEventCodes["ColValue", e.RowIndex].Value);
            FillEventCodeEventHandler(this, objEventCode);
        }

        public void ResolutionHelper()
        {
            gridEventCodes.ScrollBars = ScrollBars.Both;
        }

        public void checkDPI()
        {
            gridEventCodes.Width = gridEventCodes.Width - 42;
        }
    }

    /// <summary>
    /// Event codes reported to the secondary central station.
    /// </summary>
    public class uctrlSecondaryCentralStation : uctrlPrimaryCentralStation
    {
        protected override Station getStation(FACP objFacp)
        {
            return objFacp.systemConfigData.communicatorSettings.secondaryCentralStation;
        }

        public void ResolutionHelper(System.Drawing.Font objFont)
        {
            gridEventCodes.Font = objFont;
            ResolutionHelper();
        }
    }
}
