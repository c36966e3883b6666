/*
 * Continues the serializable panel settings tree with LiteConnect networking, function keys,
 * fire/CO zone groups and the annunciator bus. As in the other settings types, constructors create
 * child FeatureMaps and fixed-size tables up front, so callers can write through fields straight
 * away. ANNBus is the deepest branch: it holds two 32-entry address tables, and each ANNAddress
 * owns a 10-entry relay table, so one ANNBus builds 64 addresses and 640 relay entries.
 */
namespace Honeywell.Zenvefen.PKPlus.Panel
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class LiteConnect
    {
        public FeatureMap classAEnable;
        public FeatureMap liteConnectEnable;
        public FeatureMap hubModeEnable;
        public HubMode[] hubNodeAddress;
        public FeatureMap NodeModeEnable;
        public FeatureMap NodeModeAddress;

        public LiteConnect()
        {
            this.classAEnable = new FeatureMap();
            this.liteConnectEnable = new FeatureMap();
            this.hubModeEnable = new FeatureMap();
            // hubNodeAddress gets 18 slots, but no HubMode objects are created, so each entry is
            // null until a caller assigns one.
            this.hubNodeAddress = new HubMode[18];
            this.NodeModeEnable = new FeatureMap();
            this.NodeModeAddress = new FeatureMap();
        }
    }

    [Serializable]
    public class FunctionKeys
    {
        public FeatureMap FunctionKeyEnable;
        public List<FeatureMap> KeyOperations;
        public FeatureMap NAC1;
        public FeatureMap NAC2;
        public FeatureMap NAC3;
        public FeatureMap NAC4;
        public List<FeatureMap> ZonesFeatureMaps;
        public FeatureMap AllZones;
        public FeatureMap RemoteSync;
        public bool IsActive;

        /// <summary>
        /// KeyOperations and ZonesFeatureMaps start as empty lists and IsActive starts false.
        /// SystemConfiguration creates four of these objects.
        /// </summary>
        public FunctionKeys()
        {
            this.FunctionKeyEnable = new FeatureMap();
            KeyOperations = new List<FeatureMap>();
            this.NAC1 = new FeatureMap();
            this.NAC2 = new FeatureMap();
            this.NAC3 = new FeatureMap();
            this.NAC4 = new FeatureMap();
            ZonesFeatureMaps = new List<FeatureMap>();
            this.AllZones = new FeatureMap();
            this.RemoteSync = new FeatureMap();
            IsActive = false;
        }
    }

    /// <summary>
    /// Holds settings for one hub node: an enable flag, an address, a panel type and two
    /// central-station account codes. These objects are what go into the LiteConnect.hubNodeAddress
    /// slots.
    /// </summary>
    [Serializable]
    public class HubMode
    {
        public FeatureMap HubModeAddressEnable;
        public FeatureMap HubModeAddress;
        public FeatureMap panelType;
        public FeatureMap centralStation1AccountCode;
        public FeatureMap centralStation2AccountCode;
        public HubMode()
        {
            this.centralStation1AccountCode = new FeatureMap();
            this.centralStation2AccountCode = new FeatureMap();
            this.HubModeAddress = new FeatureMap();
            this.panelType = new FeatureMap();
            this.HubModeAddressEnable = new FeatureMap();
        }

    }

    [Serializable]
    public class FireCO
    {
        public FireCoHeatZones Heat;
        public FireCoPhotoZones Photo;
        public FireCoCOZones CO;

        /// <summary>
        /// Creates the CO, heat and photo zone groups, so all three are non-null after
        /// construction.
        /// </summary>
        public FireCO()
        {
            this.CO = new FireCoCOZones();
            this.Heat = new FireCoHeatZones();
            this.Photo = new FireCoPhotoZones();
        }
    }
    
    [Serializable]
    public class ANNBus
    {      
        public ANNSGPG annSGPG;
        public ANNAddress[] annAddress;
        public ANNAddress[] secondaryaAnnAddress;
        public ANNBUS80Options ann80Options;
        public ANNLedOptions annLedOptions;
        public FeatureMap SecondaryAnnBusEnable;
        public FeatureMap AnnBusEnable;
        public FeatureMap AnnBusClassAEnable;

        public ANNBus()
        {
            this.SecondaryAnnBusEnable = new FeatureMap();
            this.AnnBusEnable = new FeatureMap();
            this.AnnBusClassAEnable = new FeatureMap();
            this.annSGPG = new ANNSGPG();
            // 0x20 is 32, so the primary and secondary address tables each get 32 filled entries
            // at indexes 0 to 31, and the two tables are independent of each other.
            this.annAddress = new ANNAddress[0x20];
            this.secondaryaAnnAddress = new ANNAddress[0x20];

            for (int i = 0; i < 0x20; i = i + 1)
            {
                this.annAddress[i] = new ANNAddress();
            }
            for (int j = 0; j < 0x20; j = j + 1)
            {
                this.secondaryaAnnAddress[j] = new ANNAddress();
            }
            this.ann80Options = new ANNBUS80Options();
            this.annLedOptions = new ANNLedOptions();
        }
    }

    /// <summary>
    /// Wraps a single FeatureMap, so that each address exposes its I/O setting as an object.
    /// </summary>
    [Serializable]
    public class ANNIO
    {
        public FeatureMap annIO;

        public ANNIO()
        {
            this.annIO = new FeatureMap();
        }
    }

    [Serializable]
    public class ANNSGPG
    {
        public FeatureMap annPrinterOption;
        public FeatureMap serialBaud;
        public FeatureMap serialBits;
        public FeatureMap parityBits;
        public FeatureMap stopBits;
        public FeatureMap annSPGTimer;
        public FeatureMap annPrinterSupervision;

        public ANNSGPG()
        {
            this.annPrinterOption = new FeatureMap();
            this.serialBaud = new FeatureMap();
            this.serialBits = new FeatureMap();
            this.parityBits = new FeatureMap();
            this.stopBits = new FeatureMap();
            this.annSPGTimer = new FeatureMap();
            this.annPrinterSupervision = new FeatureMap();
        }
    }

    /// <summary>
    /// Wraps a single status FeatureMap. ANNAddress holds ten of these.
    /// </summary>
    [Serializable]
    public class ANNRealy
    {
        public FeatureMap annStatus;

        public ANNRealy()
        {
            this.annStatus = new FeatureMap();
        }
    }

    [Serializable]
    public class ANNAddress
    {
        public FeatureMap annAddressStatus;
        public ANNIO annIO;
        public FeatureMap annAddresstype;
        public ANNRealy[] annRelay;
        public FeatureMap annLED;
        public FeatureMap annLoop;

        public ANNAddress()
        {
            this.annAddressStatus = new FeatureMap();
            this.annIO = new ANNIO();
            this.annAddresstype = new FeatureMap();
            // Each address owns ten ANNRealy entries, which the loop fills, so annRelay[0] through
            // annRelay[9] are non-null after construction.
            this.annRelay = new ANNRealy[10];
            for (int i = 0; i < 10; i = i + 1)
            {
                this.annRelay[i] = new ANNRealy();
            }
            this.annLoop = new FeatureMap();
            this.annLED = new FeatureMap();
        }
    }

    /// <summary>
    /// Holds the key and piezo enables for the annunciator, each as its own FeatureMap that the
    /// constructor creates.
    /// </summary>
    [Serializable]
    public class ANNBUS80Options
    {
        public FeatureMap annPiezo;
        public FeatureMap lockEnable;
        public FeatureMap ackEnable;
        public FeatureMap silenceEnable;
        public FeatureMap resetEnable;
        public FeatureMap drillEnable;
        public FeatureMap keyControlEnabled;

        public ANNBUS80Options()
        {
            this.annPiezo = new FeatureMap();
            this.lockEnable = new FeatureMap();
            this.ackEnable = new FeatureMap();
            this.silenceEnable = new FeatureMap();
            this.resetEnable = new FeatureMap();
            this.drillEnable = new FeatureMap();
            this.keyControlEnabled = new FeatureMap();
        }
    }

    /// <summary>
    /// Holds the three LED annunciator enables. The constructor creates each one, so none is null.
    /// </summary>
    [Serializable]
    public class ANNLedOptions
    {
        public FeatureMap lamptestEnable;
        public FeatureMap silencebuttonEnable;
        public FeatureMap piezoEnable;

        public ANNLedOptions()
        {
            this.lamptestEnable = new FeatureMap();
            this.silencebuttonEnable = new FeatureMap();
            this.piezoEnable = new FeatureMap();
        }
    }
}
