using System.Collections;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    //Optional Modules feature grouping structure to hold Optional Modules feature values
    [System.Serializable]
    public class OptionalModules
    {
        public Annunciators[] annunciators;
        public FeatureMap acsModeEnabled;
        public FeatureMap udactCommunicatorEnabled;
        public FeatureMap terminalModeEnabled;

        public OptionalModules()
        {
            // Exactly 32 slots are created up front, matching NO_ANNUNCIATORS = 32 in the panel
            // constants; code that indexes by annunciator address relies on every slot being
            // non-null.
            annunciators = new Annunciators[32];
            for (int iCnt = 0; iCnt < 32; iCnt++)
            {
                // FeatureMap is a struct, so annAddress and installed already exist inside each
                // Annunciators; the element itself is a class and would be null without this loop.
                annunciators[iCnt] = new Annunciators();
            }
            // FeatureMap is a value type, so these assignments only reset the fields to default
            // values and never allocate; its string and array members stay null until filled.
            acsModeEnabled = new FeatureMap();
            udactCommunicatorEnabled = new FeatureMap();
            terminalModeEnabled = new FeatureMap();

        }

    }
    //Annunciators feature grouping structure to hold Annunciators feature values individually.
    [System.Serializable]
    public class Annunciators
    {
        public FeatureMap annAddress;
        public FeatureMap installed;

        public Annunciators()
        {
            annAddress = new FeatureMap();
            installed = new FeatureMap();
        }

    }
    //Default feature grouping structure to hold Default feature values
    [System.Serializable]
    public class Default
    {
        public string strVal;
        public string strDesc;
    }
    //Default User Type feature grouping structure to hold Default User Type feature values
    [System.Serializable]
    public class DefaultUserType
    {
        public string strVal;
        public string strDesc;
        public bool bIsPresent;

    }
    //History structure to hold History information as a ArrayList
    [System.Serializable]
    public class History
    {
        /// <summary>
        /// Untyped ArrayList: callers must cast each event on read, and a wrong element type only
        /// fails at that cast, not when it is added.
        /// </summary>
        public ArrayList historyEvents;

        public History()
        {
            historyEvents = new ArrayList();
        }
    }

    //System status structure to hold panel faults,nac's,sensivity,voltage status.
    [System.Serializable]

    public class SystemStatus
    {
        public int iFirmwareID;
        /// <summary>
        /// Defaults to false, so panel faults are read the non-9200-3x way unless a caller sets
        /// this flag after construction.
        /// </summary>
        public bool bIs3xpanel_9200 = false;//for 9200 3x panel the interpretation of panel faults are different.
        public PanelStatus panelStatus;
        public Voltage voltageData;
        public Sensitivity sensitivityData;
        public SystemStatus()
        {
            panelStatus = new PanelStatus();
            voltageData = new Voltage();
            sensitivityData = new Sensitivity();
        }
    }
    //Panel faults information stored as structure array
    [System.Serializable]
    public class PanelStatus
    {
        /// <summary>
        /// Value-type elements: panelFault[i].strFaultName can be assigned in place, but copying an
        /// element out and changing the copy leaves the array unchanged.
        /// </summary>
        [System.Serializable]
        public struct panelFaults
        {
            public string strFaultName;
            public string strTypeAlarm;
            public string strTypeFault;
            public string strTypeDisable;
        }
        //panelFaults structure array to hold panel faults information
        public panelFaults[] panelFault;
        //panelFaultBuzzerStatus structure to hold buzzer information
        public FeatureMap piezo = new FeatureMap();

        //structure array to hold NAC(notification Appliance Circuit) status
        public FeatureMap[] nacStatus = new FeatureMap[4];

        public FeatureMap ledACPower = new FeatureMap();
        public FeatureMap ledFireAlarm = new FeatureMap();
        public FeatureMap ledSuperVisory = new FeatureMap();
        public FeatureMap ledTrouble = new FeatureMap();
        public FeatureMap ledMaintenence = new FeatureMap();
        public FeatureMap ledAlarmSilenced = new FeatureMap();
        public FeatureMap ledDisabled = new FeatureMap();
        public FeatureMap ledBatery = new FeatureMap();
        public FeatureMap ledGraound = new FeatureMap();
        public FeatureMap ledCOAlarm = new FeatureMap();
        public FeatureMap ledF1 = new FeatureMap();
        public FeatureMap ledF2 = new FeatureMap();
        public FeatureMap ledF3 = new FeatureMap();
        public FeatureMap ledF4 = new FeatureMap();
        public FeatureMap ledDrill = new FeatureMap();
        public FeatureMap ledCommunication = new FeatureMap();
        public FeatureMap ledACK = new FeatureMap();

        //Constructor
        public PanelStatus()
        {
            // Fixed at 35, which matches NO_PANEL_FAULTS for the 9600 and 9200-30X models; models
            // reporting 38, 40 or 69 faults need a larger array assigned before indexing beyond
            // 34.
            panelFault = new panelFaults[35];
        }
    }

    //Voltage information
    [System.Serializable]
    public class Voltage
    {
        public FeatureMap charger;
        public FeatureMap twentyFourRestettable;
        public FeatureMap twentyFourNonRestettable;
        public FeatureMap battery;
        public FeatureMap NAC1;
        public FeatureMap NAC2;
        public FeatureMap NAC3;
        public FeatureMap NAC4;
        public FeatureMap annBusPower;
        /// <summary>
        /// Holds the reading the panel reports under the 23 label; see the swapped 20-hour/24-hour
        /// labelling noted here before mapping values to names.
        /// </summary>
        public FeatureMap twentyThreehourNRST;//PCS-353338 - Panel reports 20hr-RST voltage as 23 and 24HR_NRST  as 20 at sytem 
        public Voltage()
        {
            charger = new FeatureMap();
            twentyFourRestettable = new FeatureMap();
            twentyFourNonRestettable = new FeatureMap();
            battery = new FeatureMap();
            NAC1 = new FeatureMap();
            NAC2 = new FeatureMap();
            NAC3 = new FeatureMap();
            NAC4 = new FeatureMap();
            annBusPower = new FeatureMap();
            twentyThreehourNRST = new FeatureMap();
        }

    }
    //Sensitivity data
    [System.Serializable]
    public class Sensitivity
    {

    }
    //TimeDateData - Time & Date value of panel
    [System.Serializable]
    public class TimeDateData
    {
        public FeatureMap Month;
        public FeatureMap Day;
        public FeatureMap Year;
        public FeatureMap Hour;
        public FeatureMap Minute;
        public FeatureMap Seconds;
        public TimeDateData()
        {
            Month = new FeatureMap();
            Day = new FeatureMap();
            Year = new FeatureMap();
            Hour = new FeatureMap();
            Minute = new FeatureMap();
            Seconds = new FeatureMap();
        }

    }
    //WalkTest structure to hold WalkTest information as ArrayList
    [System.Serializable]
    public class WalkTest
    {
        /// <summary>
        /// Same untyped ArrayList contract as History: element type is enforced only by callers.
        /// </summary>
        public ArrayList WalktestEvents;
        public WalkTest()
        {
            WalktestEvents = new ArrayList();
        }

    }
}
