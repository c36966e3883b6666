using System;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    // The list of features have each been organized to their appropriate structure types.

    #region FeatureMap
    [Serializable]
    public struct FeatureMap
    {
        /// <summary>
        /// This and intFeatureID are different keys: this one resolves defaults, intFeatureID
        /// addresses the feature in panel transfers; mixing them up selects the wrong entry.
        /// </summary>
        public int intRevisionFeatureValueControlMapID; // key used in parsing the defaults
        public int intFeatureID;                        // key used in uploading and downloading features to and from the panel
        public string strFeatureName;                   // complete feature name (group desc + feature)
        /// <summary>
        /// Raw protocol value; strFeatureValueDesc is only its display form and must not be sent
        /// back to the panel.
        /// </summary>
        public string strFeatureValue;                  // feature value that is directly uploaded (via protocol) and downloaded
        public string strFeatureValueDesc;              // feature value translated UI - note Y/N feature's Y changed to Yes
        public string strGroupDesc;                     // category of feature (240, 419, Ack, Faults, Interface)
        /// <summary>
        /// Several strVal entries may share one meaning, so compare via strDesc when checking
        /// equivalence of hardware values.
        /// </summary>
        public Default[] udtDefault;                    // structure to hold strVal (hardware values) and strDesc (descriptive values) | for example PD and Photodetector are both photo detector hardware values that have the same meaning :. PD = PHOTODETECTOR.
    };

    /// <summary>
    /// Parallel to FeatureMap plus the downloaded value and its description, letting a local value
    /// be compared with what came from the panel.
    /// </summary>
    [Serializable]
    public struct FeatureMapDiffDownload
    {
        public int intRevisionFeatureValueControlMapID; // key used in parsing the defaults
        public int intFeatureID;                        // key used in uploading and downloading features to and from the panel
        public string strFeatureName;                   // complete feature name (group desc + feature)
        public string strFeatureValue;                  // feature value that is directly uploaded (via protocol) and downloaded
        public string strFeatureValueDesc;              // feature value translated UI - note Y/N feature's Y changed to Yes
        public string strGroupDesc;                     // category of feature (240, 419, Ack, Faults, Interface)
        public string strFeatureValueDownloaded;
        public string strFeatureValueDownloadedDesc;
        /// <summary>
        /// Excluded from binary serialization, so after deserializing this array is null and must
        /// be reloaded before use.
        /// </summary>
        [NonSerialized]
        public Default[] udtDefault;                    // structure to hold strVal (hardware values) and strDesc (descriptive values) | for example PD and Photodetector are both photo detector hardware values that have the same meaning :. PD = PHOTODETECTOR.
    };

    [Serializable]
    public struct FireCoCOZones
    {
        public FeatureMap Zone1;
        public FeatureMap Zone2;
        public FeatureMap Zone3;
        public FeatureMap Zone4;
        public FeatureMap Zone5;
        public FeatureMap COEnable;
        public FeatureMap COEvent;
        /// <summary>
        /// Defaults are not serialized here either; a deserialized copy comes back with udtDefault
        /// null.
        /// </summary>
        [NonSerialized]
        public Default[] udtDefault;
    };

    [Serializable]
    public struct FireCoHeatZones
    {
        public FeatureMap Zone1;
        public FeatureMap Zone2;
        public FeatureMap Zone3;
        public FeatureMap Zone4;
        public FeatureMap Zone5;
        public FeatureMap HeatEnable;
        public FeatureMap HeatEvent;
        [NonSerialized]
        public Default[] udtDefault;
    };

    [Serializable]
    public struct FireCoPhotoZones
    {
        public FeatureMap Zone1;
        public FeatureMap Zone2;
        public FeatureMap Zone3;
        public FeatureMap Zone4;
        public FeatureMap Zone5;
        public FeatureMap PhotoEnable;
        public FeatureMap PhotoEvent;
        [NonSerialized]
        public Default[] udtDefault;
    };

    [Serializable]
    public struct SounderBase
    {
        public FeatureMap Zone1;
        public FeatureMap Zone2;
        public FeatureMap Zone3;
        public FeatureMap Zone4;
        public FeatureMap Zone5;
        public FeatureMap sounderBaseEnable;
        public FeatureMap sounderBaseInstalled;
        [NonSerialized]
        public Default[] udtDefault;
    };
    #endregion
}
