namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class frmANNRelay : System.Windows.Forms.Form
    {
        /// <summary>
        /// Static, so every instance shares it; it starts as true.
        /// </summary>
        public static bool bIsPrimary = true;
    }
}

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// ANN module kinds, the values of frmANNRelay.intFeatureType.
    /// </summary>
    public enum FeatureType
    {
        AnnRelay = 1,
        AnnIo = 2,
        AnnLed = 3,
        AnnIov4 = 4,
        AnnLedV4 = 5,
        AnnRelayFireFighter = 10,
        AnnIoZoomedInCabinet = 40,
        AnnLedZoomedInCabinet = 50,
    }

    /// <summary>
    /// Panel revision ids (PanelRevisionInfo.PanelRevisionId) the ANN pages tell apart.
    /// </summary>
    public class FireAlarmPanel
    {
        public const int ES1000Fire4004B = 10;
    }

    public class FACPReleaseInfo
    {
        public enum FACPRevision
        {
            ES1000 = 10,
        }
    }
}
