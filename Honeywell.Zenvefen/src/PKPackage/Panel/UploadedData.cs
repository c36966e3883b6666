/*
 * Serializable containers for data uploaded from a panel: history and walk test event groups with
 * their timestamps, and the panel and zone status. Every constructor builds all of its nested
 * objects and fills every array slot, so a new object graph has no null members down to the
 * FeatureMap leaves. Code that fills the graph can assign straight into any event, fault or zone
 * without creating it first. Array sizes are fixed in the constructors: 64 events per group, 4 NAC
 * circuits, 3 relays, 57 panel faults and 10 zones. A binary serializer needs every type in the
 * graph to be marked [Serializable], which is why each class here carries the attribute.
 */
namespace Honeywell.Zenvefen.PKPackage.Panel
{
    using System;

    /// <summary>
    /// One uploaded history group of 64 events.
    /// </summary>
    [Serializable]
    public class History
    {
        /// <summary>
        /// Holds exactly 64 entries after construction, so valid indices are 0 to 63.
        /// </summary>
        public HistoryEvent[] historyEvents;

        public History()
        {
            historyEvents = new HistoryEvent[64];
            // Every slot gets its own empty event, so a group that holds fewer real events still
            // has default objects rather than nulls in the remaining slots.
            for (int i = 0; i < 64; i++) historyEvents[i] = new HistoryEvent();
        }
    }

    [Serializable]
    public class HistoryEvent
    {
        public FeatureMap historyEventType;
        public FeatureMap historyEventNumber;
        public FeatureMap historyEventZoneType;
        public TimeDateData historyEventDateTime;

        public HistoryEvent()
        {
            historyEventType = new FeatureMap();
            historyEventNumber = new FeatureMap();
            historyEventZoneType = new FeatureMap();
            // Each event gets its own TimeDateData instance, so setting one event's time never
            // changes another event's time.
            historyEventDateTime = new TimeDateData();
        }
    }

    /// <summary>
    /// One uploaded walk test group of 64 events.
    /// </summary>
    [Serializable]
    public class WalkTest
    {
        public WalktestEvent[] walktestEvents;

        public WalkTest()
        {
            walktestEvents = new WalktestEvent[64];
            // Same rule as History: 64 slots, each filled with its own empty event.
            for (int i = 0; i < 64; i++) walktestEvents[i] = new WalktestEvent();
        }
    }

    [Serializable]
    public class WalktestEvent
    {
        public FeatureMap walktestEventNumber;
        public FeatureMap walktestEventZoneType;
        public TimeDateData walktestEventTimeDate;

        public WalktestEvent()
        {
            walktestEventNumber = new FeatureMap();
            walktestEventZoneType = new FeatureMap();
            walktestEventTimeDate = new TimeDateData();
        }
    }

    /// <summary>
    /// Holds a timestamp as six separate FeatureMap parts rather than as one DateTime value.
    /// </summary>
    [Serializable]
    public class TimeDateData
    {
        public FeatureMap Year;
        public FeatureMap Month;
        public FeatureMap Day;
        public FeatureMap Hour;
        public FeatureMap Minute;
        public FeatureMap Seconds;

        public TimeDateData()
        {
            Year = new FeatureMap();
            Month = new FeatureMap();
            Day = new FeatureMap();
            Hour = new FeatureMap();
            Minute = new FeatureMap();
            Seconds = new FeatureMap();
        }
    }

    /// <summary>
    /// Uploaded panel and zone status.
    /// </summary>
    [Serializable]
    public class SystemStatus
    {
        public PanelStatus panelStatus;
        public ZonesStatus zonesStatus;

        public SystemStatus()
        {
            panelStatus = new PanelStatus();
            zonesStatus = new ZonesStatus();
        }
    }

    [Serializable]
    public class PanelStatus
    {
        public FeatureMap piezo;
        /// <summary>
        /// One entry for each of the 4 NAC circuits.
        /// </summary>
        public NACStatus[] nacStatus;
        public LEDStatus ledStatus;
        /// <summary>
        /// One FeatureMap for each of the 3 relays.
        /// </summary>
        public FeatureMap[] relayStatus;
        /// <summary>
        /// A fixed table of 57 fault slots, each able to show acknowledged, active and restore at
        /// the same time.
        /// </summary>
        public PanelFault[] panelFaults;

        public PanelStatus()
        {
            piezo = new FeatureMap();
            nacStatus = new NACStatus[4];
            for (int i = 0; i < 4; i++) nacStatus[i] = new NACStatus();
            ledStatus = new LEDStatus();
            relayStatus = new FeatureMap[3];
            for (int i = 0; i < 3; i++) relayStatus[i] = new FeatureMap();
            panelFaults = new PanelFault[57];
            // The loop bounds must match the array sizes above; a larger loop bound would throw
            // IndexOutOfRangeException in the constructor.
            for (int i = 0; i < 57; i++) panelFaults[i] = new PanelFault();
        }
    }

    [Serializable]
    public class NACStatus
    {
        public FeatureMap nACOn;
        public FeatureMap nACSilenced;
        public FeatureMap nACSilenceInhibited;
        public FeatureMap nACVoltage;

        public NACStatus()
        {
            nACOn = new FeatureMap();
            nACSilenced = new FeatureMap();
            nACSilenceInhibited = new FeatureMap();
            nACVoltage = new FeatureMap();
        }
    }

    [Serializable]
    public class LEDStatus
    {
        public FeatureMap aCLed;
        public FeatureMap alarmLed;
        public FeatureMap supervisoryLed;
        public FeatureMap TroubleLed;
        public FeatureMap SilencedLed;

        public LEDStatus()
        {
            aCLed = new FeatureMap();
            alarmLed = new FeatureMap();
            supervisoryLed = new FeatureMap();
            TroubleLed = new FeatureMap();
            SilencedLed = new FeatureMap();
        }
    }

    [Serializable]
    public class PanelFault
    {
        public FeatureMap Acked;
        public FeatureMap Active;
        public FeatureMap Restore;

        public PanelFault()
        {
            Acked = new FeatureMap();
            Active = new FeatureMap();
            Restore = new FeatureMap();
        }
    }

    [Serializable]
    public class ZonesStatus
    {
        /// <summary>
        /// One ZoneStatus for each of the 10 zones, indexed 0 to 9.
        /// </summary>
        public ZoneStatus[] zoneStatusProperties;

        public ZonesStatus()
        {
            zoneStatusProperties = new ZoneStatus[10];
            for (int i = 0; i < 10; i++) zoneStatusProperties[i] = new ZoneStatus();
        }
    }

    [Serializable]
    public class ZoneStatus
    {
        public FeatureMap zoneActive;
        public FeatureMap zoneComboSupervisory;
        public FeatureMap zoneFreezeCondition;
        public FeatureMap zoneOpenCircuitCondition;
        public FeatureMap zoneMaintenance;
        public FeatureMap zoneDisabled;
        public FeatureMap zoneVoltage;

        /// <summary>
        /// All seven zone values start as empty FeatureMaps, so a zone reads the same whether or
        /// not it was ever uploaded.
        /// </summary>
        public ZoneStatus()
        {
            zoneActive = new FeatureMap();
            zoneComboSupervisory = new FeatureMap();
            zoneFreezeCondition = new FeatureMap();
            zoneOpenCircuitCondition = new FeatureMap();
            zoneMaintenance = new FeatureMap();
            zoneDisabled = new FeatureMap();
            zoneVoltage = new FeatureMap();
        }
    }
}
