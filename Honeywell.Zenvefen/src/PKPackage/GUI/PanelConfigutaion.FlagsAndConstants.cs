using System.Collections;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.Panel;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// Return codes of the Manager custom data (noun / adjective) methods.
    /// </summary>
    public class Constants
    {
        public const int UnKnown = -1;
        public const int Success = 0;
        public const int NoMoreSelection = 1;
        public const int Failure = 2;
        public const int StdAdjAlreadyPresent = 3;
        public const int CustAdjAlreadyPresent = 4;
    }

    public partial class PanelConfigutaion : Form
    {
        /// <summary>
        /// Which uploaded data sets (history, walk test, system status, time) were loaded.
        /// </summary>
        private struct loadUploadValidation
        {
            public bool boolHistory;
            public bool boolWalkTest;
            public bool boolSystemStaus;
            public bool boolTimeDate;
        }

        /// <summary>
        /// Nouns and adjectives the zones use; AddCustomData / AddCustomAdjective refuse to deselect them.
        /// </summary>
        public static ArrayList udtZoneNouns = new ArrayList();
        public static ArrayList udtZoneAdjectives = new ArrayList();
        /// <summary>
        /// Set when the configuration on screen differs from the saved one.
        /// </summary>
        public static bool boolValueUpdated;
        /// <summary>
        /// Set while the screens are being filled; the NFPA pages write nothing back meanwhile.
        /// </summary>
        public static bool bIsPanelLoading;
        /// <summary>
        /// Set by the conventional upload screen before it opens this screen on the uploaded data only.
        /// </summary>
        public static bool boolDisableUploaded;

        private bool bIsFirePanelScreen = true;
        private bool bIsITScreen;
        private bool bIsROCScreen;
        private bool boolStyle;
        private bool dpichange;
        private bool boolCheckDpi;
        private bool _800_600Set;
        private bool bCanadianChecked;
        private bool bool_ULC_Required;
        private bool boolPreSetOnFirstFive;
        private bool boolPasSetOnFirstFive;
        private bool boolNounChecked;
        private bool boolAdjectiveChecked;
        private bool boolCommPrimaryChanged;
        private bool boolCommSecondaryChanged;
        private bool boolCheckForUpload;
        private bool boolUploadedType;
        private bool boolFactoryDefaultConfiguration;
        private bool boolError;
        private FACPType enumTypeForValidation;
        private int intZone;
        private int intZoneForCustom;
        private string strBannerEnter;
        private string strAlarmVoltage;

        // Editing controls of the zone grids, taken in their EditingControlShowing handlers.
        private ComboBox ComboNoun;
        private ComboBox ComboAdjective;
        private ComboBox ComboNounLastFive;
        private ComboBox ComboAdjectiveLastFive;
        private TextBox TextBoxCustomLabel;
        private TextBox TextBoxCustomLabelLastFive;
    }
}
