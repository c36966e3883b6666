/*
 * Defines the data model for several panel models, plus a factory that picks which model class to
 * build from a panel type number and a firmware id. Each subclass of FACP sizes and fills the
 * arrays it reaches through the inherited systemConfigData, deviceConfigData, systemStatusData,
 * deviceStatus, detectorSensitivity and recordOfCompletion members. Some arrays are filled with
 * new objects, and others are only allocated and left at default values. detectormembers and
 * DeviceStatus.deviceStatus are the record types for the sensitivity and status tables.
 * CreatePanelObject maps a type and firmware pair to one of these subclasses, or returns null when
 * no branch matches.
 */
using System;
using System.Collections.Generic;
using Honeywell.Zenvefen.NFPA;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    /// <summary>
    /// Holds one detector's readings as text. The attribute lets instances travel with a containing
    /// panel object when it is serialized.
    /// </summary>
    [Serializable]
    public class detectormembers
    {
        /// <summary>
        /// Loop and detector numbers are strings as well, so comparing or sorting them is textual:
        /// "10" orders before "9".
        /// </summary>
        public string strLoopNumber;
        public string strDetectorNumber;
        public string strDetectorType;
        public string strSensitivity;
        public string strChamberReading;
        public string strUpperLimit;
        public string strTemparature;
        public string strPercentAlarm;
        public string strPPM;
        public string strDriftPercentage;
        public string strDeviceStatus;

        /// <summary>
        /// Sets all eleven fields to the empty string. A fresh record can be read or concatenated
        /// right away, and any field later code never assigns stays empty rather than null.
        /// </summary>
        public detectormembers()
        {
            strLoopNumber = "";
            strDetectorNumber = "";
            strDetectorType = "";
            strSensitivity = "";
            strChamberReading = "";
            strUpperLimit = "";
            strTemparature = "";
            strDriftPercentage = "";
            strPercentAlarm = "";
            strDeviceStatus = "";
            strPPM = "";
        }
    }

    /// <summary>
    /// Table of per-detector records. The array field is public and reassignable, and the panel
    /// constructors below assign arrays of 50 or 99 records through
    /// detectorSensitivity.udtDetectorSensitivityMembers. The 318 here is therefore not the length
    /// every panel ends up with.
    /// </summary>
    [Serializable]
    public class DetectorSensitivity
    {
        #region Class Members

        /// <summary>
        /// The field initializer runs before the constructor body, so the loop below sees Length
        /// 318 and fills every slot.
        /// </summary>
        public detectormembers[] udtDetectorSensitivityMembers = new detectormembers[318];

        #endregion Class Members

        #region Constructors

        public DetectorSensitivity()
        {
            // Gives each slot its own new record, so no element is null. The bound reads Length,
            // so changing the 318 above needs no change here.
            for (int intCount = 0; intCount < udtDetectorSensitivityMembers.Length; intCount++)
            {
                udtDetectorSensitivityMembers[intCount] = new detectormembers();
            }
        }

        #endregion Constructors
    }

    /// <summary>
    /// Status table whose elements are structs rather than class instances.
    /// </summary>
    [Serializable]
    public class DeviceStatus
    {
        #region Class Members

        /// <summary>
        /// A value type: reading an element into a local makes a copy. Updates must be written
        /// through the array index, as in udtDeviceStatus[i].strStatus1 = value, or the copy must
        /// be assigned back. Otherwise the array keeps its old values.
        /// </summary>
        [Serializable]
        public struct deviceStatus
        {
            public string strStatus1;
            public string strStatus2;
            public string strStatus3;
            public string strStatus4;
            public string strBitPattern;
        }

        public deviceStatus[] udtDeviceStatus;

        #endregion Class Members

        #region Constructors

        public DeviceStatus()
        {
            // Allocates 636 entries without filling them. Each element is a default struct whose
            // five strings are null, unlike detectormembers, whose fields start as empty strings.
            // Several panel constructors below replace this array with 100 or 198 entries.
            udtDeviceStatus = new deviceStatus[636];
        }

        #endregion Constructors
    }

    /// <summary>
    /// Carries no state. Its only behaviour is the static CreatePanelObject, which needs no
    /// instance.
    /// </summary>
    [Serializable]
    public class FacpObject
    {
        #region Constructors

        public FacpObject()
        {
        }

        #endregion Constructors
        #region Public Methods

        //Method to create instance of the panel type
        public static FACP CreatePanelObject(int intPanelType, int iFirmwareId)
        {
            // Starts as null, so a panel type outside 1 to 7, or a type and firmware pair that no
            // branch accepts, comes back as null. The type tests compare against distinct
            // constants, so at most one branch assigns a result.
            FACP objFACP = null;

            // Type 1 splits on firmware. Ids up to 21 go to Facp9600(int), 40 does the same, and
            // any other id above 21 uses the parameterless Facp9600. Example: (1, 4) reaches
            // Facp9600(4), which sizes its arrays. (1, 10) reaches Facp9600(10), whose body skips
            // all setup for 10. (1, 25) reaches Facp9600().
            if (intPanelType == 1)
            {
                if (iFirmwareId <= 21)
                {
                    objFACP = new Facp9600(iFirmwareId);
                }
                else if (iFirmwareId == 40)
                {
                    // Tested before the general above-21 case so that 40 reaches the constructor
                    // that acts on it. Swapping the two tests would send 40 to Facp9600() instead.
                    objFACP = new Facp9600(iFirmwareId);
                }
                else if (iFirmwareId > 21)
                {
                    // With its empty body, Facp9600() leaves every member as the base constructor
                    // built it.
                    objFACP = new Facp9600();
                }
            }
            if (intPanelType == 2)
            {
                // Only firmware 30 and 40 produce a Facp9200, and any other id leaves the result
                // null. Id 40 takes the constructor's first branch and 30 takes its else branch.
                if ((iFirmwareId == 30) || (iFirmwareId == 40))
                {
                    objFACP = new Facp9200(iFirmwareId);
                }
            }
            if (intPanelType == 3)
            {
                // Ids of 0 or below return null. The id is not passed on, so every positive id
                // builds the same Facp9050 through its parameterless constructor, not the
                // version-id one.
                if (iFirmwareId > 0)
                {
                    objFACP = new Facp9050();
                }
            }
            // Types 4 to 7 ignore the firmware id entirely; for example (5, 0) still yields a
            // FacpES200.
            if (intPanelType == 4)
            {
                objFACP = new Facp9900();
            }
            if (intPanelType == 5)
            {
                objFACP = new FacpES200();
            }
            if (intPanelType == 6)
            {
                objFACP = new FacpES50();
            }
            if (intPanelType == 7)
            {
                objFACP = new FacpES1000();
            }
            // The returned object's arrays were sized by its constructor. A null result means no
            // branch above matched.
            return objFACP;
        }

        #endregion Public Methods
    }

    /// <summary>
    /// Sized for 20 zones, 2 NACs, 50 detectors and 50 modules, with 158 event codes for each of
    /// three central stations.
    /// </summary>
    [Serializable]
    public class Facp9050 : FACP
    {
        #region Constructors

        /// <summary>
        /// The FACP base constructor runs before this body, so every member reached through
        /// systemConfigData, deviceConfigData and the others is whatever the base set up. This body
        /// replaces arrays and a few objects inside them.
        /// </summary>
        public Facp9050()
        {
            systemConfigData.annBus = new ANNBus();
            // A new array holds 158 null slots, which the loops further down fill. Those loop
            // bounds are literals that must change together with these sizes: a larger bound
            // throws IndexOutOfRangeException, and a smaller one leaves trailing nulls.
            systemConfigData.communicatorSettings.primaryCentralStation.eventCodes = new EventCodes[158];
            systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes = new EventCodes[158];
            systemConfigData.communicatorSettings.thirdCentralStation.eventCodes = new EventCodes[158];
            // Each zone and NAC array is filled right after it is allocated, with loop bounds
            // matching the lengths of 20 and 2.
            systemConfigData.inputOutput.zone = new AllZone[20];
            for (int i = 0; i < 20; i++)
            {
                systemConfigData.inputOutput.zone[i] = new AllZone();
            }
            systemConfigData.inputOutput.nacs = new NACs[2];
            for (int i = 0; i < 2; i++)
            {
                systemConfigData.inputOutput.nacs[i] = new NACs();
            }
            for (int i = 0; i < 158; i++)
            {
                systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i] = new EventCodes();
            }
            for (int i = 0; i < 158; i++)
            {
                systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i] = new EventCodes();
            }
            for (int i = 0; i < 158; i++)
            {
                systemConfigData.communicatorSettings.thirdCentralStation.eventCodes[i] = new EventCodes();
            }
            // The three type tables (14, 49 and 24 entries) are allocated but not filled, so their
            // elements keep default values until other code assigns them. Detector and module
            // slots are each given a new Device below.
            deviceConfigData.udtDetectorTypes = new Default[14];
            deviceConfigData.udtModuleTypes = new Default[49];
            deviceConfigData.udtUserdefinedTypes = new DefaultUserType[24];
            deviceConfigData.detector = new Device[50];
            deviceConfigData.module = new Device[50];
            for (int i = 0; i < 50; i++)
            {
                deviceConfigData.detector[i] = new Device();
            }
            for (int i = 0; i < 50; i++)
            {
                deviceConfigData.module[i] = new Device();
            }
            // The panel fault and device status arrays are sized but not filled. Because
            // deviceStatus elements are structs, all 100 exist, with null strings.
            systemStatusData.panelStatus.panelFault = new PanelStatus.panelFaults[40];
            deviceStatus.udtDeviceStatus = new DeviceStatus.deviceStatus[100];
            // Replaces the sensitivity table with 50 records and fills it by Length, so each of
            // the 50 detector slots has a matching record with empty-string fields.
            detectorSensitivity.udtDetectorSensitivityMembers = new detectormembers[50];
            for (int i = 0; i < detectorSensitivity.udtDetectorSensitivityMembers.Length; i++)
            {
                detectorSensitivity.udtDetectorSensitivityMembers[i] = new detectormembers();
            }
            // The argument is an initial capacity, not a size. The list starts with Count 0 and
            // grows past 8 if more annunciators are added.
            recordOfCompletion.lstAnnunciatorNFPAInfn = new List<Annunciator>(8);
            systemConfigData.liteConnect = new LiteConnect();
        }

        /// <summary>
        /// Only id 40 does any setup here; for every other id, the object keeps the base
        /// constructor's arrays. Unlike the parameterless constructor, this one sizes panelFault to
        /// 27 entries instead of 40. CreatePanelObject does not call this overload.
        /// </summary>
        public Facp9050(int iVersionId)
        {
            if (iVersionId == 40)
            {
                systemConfigData.annBus = new ANNBus();
                systemConfigData.communicatorSettings.primaryCentralStation.eventCodes = new EventCodes[158];
                systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes = new EventCodes[158];
                systemConfigData.inputOutput.zone = new AllZone[20];
                for (int i = 0; i < 20; i++)
                {
                    systemConfigData.inputOutput.zone[i] = new AllZone();
                }
                systemConfigData.inputOutput.nacs = new NACs[2];
                for (int i = 0; i < 2; i++)
                {
                    systemConfigData.inputOutput.nacs[i] = new NACs();
                }
                for (int i = 0; i < 158; i++)
                {
                    systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i] = new EventCodes();
                }
                for (int i = 0; i < 158; i++)
                {
                    systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i] = new EventCodes();
                }
                for (int i = 0; i < 158; i++)
                {
                    systemConfigData.communicatorSettings.thirdCentralStation.eventCodes[i] = new EventCodes();
                }
                deviceConfigData.udtDetectorTypes = new Default[14];
                deviceConfigData.udtModuleTypes = new Default[49];
                deviceConfigData.udtUserdefinedTypes = new DefaultUserType[24];
                deviceConfigData.detector = new Device[50];
                deviceConfigData.module = new Device[50];
                for (int i = 0; i < 50; i++)
                {
                    deviceConfigData.detector[i] = new Device();
                }
                for (int i = 0; i < 50; i++)
                {
                    deviceConfigData.module[i] = new Device();
                }
                systemStatusData.panelStatus.panelFault = new PanelStatus.panelFaults[27];
                deviceStatus.udtDeviceStatus = new DeviceStatus.deviceStatus[100];
                detectorSensitivity.udtDetectorSensitivityMembers = new detectormembers[50];
                for (int i = 0; i < detectorSensitivity.udtDetectorSensitivityMembers.Length; i++)
                {
                    detectorSensitivity.udtDetectorSensitivityMembers[i] = new detectormembers();
                }
                recordOfCompletion.lstAnnunciatorNFPAInfn = new List<Annunciator>(8);
                systemConfigData.liteConnect = new LiteConnect();
            }
        }
        #endregion Constructors
    }

    /// <summary>
    /// Sized for 256 zones, 4 NACs, 477 detectors and 477 modules, with 154 event codes per central
    /// station.
    /// </summary>
    [Serializable]
    public class Facp9900 : FACP
    {
        #region Constructors

        public Facp9900()
        {
            // Unlike Facp9050, this model also creates a new FeatureMap for secondary phone
            // supervision.
            systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision = new FeatureMap();
            systemConfigData.annBus = new ANNBus();
            systemConfigData.communicatorSettings.primaryCentralStation.eventCodes = new EventCodes[154];
            systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes = new EventCodes[154];
            systemConfigData.communicatorSettings.thirdCentralStation.eventCodes = new EventCodes[154];
            for (int i = 0; i < 154; i++)
            {
                systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i] = new EventCodes();
            }
            for (int i = 0; i < 154; i++)
            {
                systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i] = new EventCodes();
            }
            for (int i = 0; i < 154; i++)
            {
                systemConfigData.communicatorSettings.thirdCentralStation.eventCodes[i] = new EventCodes();
            }
            systemConfigData.inputOutput.zone = new AllZone[256];
            for (int i = 0; i < 256; i++)
            {
                systemConfigData.inputOutput.zone[i] = new AllZone();
            }
            systemConfigData.inputOutput.nacs = new NACs[4];
            for (int i = 0; i < 4; i++)
            {
                systemConfigData.inputOutput.nacs[i] = new NACs();
            }
            deviceConfigData.udtDetectorTypes = new Default[28];
            deviceConfigData.udtModuleTypes = new Default[57];
            deviceConfigData.udtUserdefinedTypes = new DefaultUserType[32];
            // Device arrays hold 477 entries each, but the device status and sensitivity tables
            // below stay at 100 and 50. Code indexing those tables by detector position must not
            // assume they are as long as the detector array.
            deviceConfigData.detector = new Device[477];
            deviceConfigData.module = new Device[477];
            for (int i = 0; i < 477; i++)
            {
                deviceConfigData.detector[i] = new Device();
            }
            for (int i = 0; i < 477; i++)
            {
                deviceConfigData.module[i] = new Device();
            }
            systemStatusData.panelStatus.panelFault = new PanelStatus.panelFaults[69];
            deviceStatus.udtDeviceStatus = new DeviceStatus.deviceStatus[100];
            detectorSensitivity.udtDetectorSensitivityMembers = new detectormembers[50];
            for (int i = 0; i < detectorSensitivity.udtDetectorSensitivityMembers.Length; i++)
            {
                detectorSensitivity.udtDetectorSensitivityMembers[i] = new detectormembers();
            }
            // Capacity 39 only reserves space; Count starts at 0.
            recordOfCompletion.lstAnnunciatorNFPAInfn = new List<Annunciator>(39);
            systemConfigData.liteConnect = new LiteConnect();

        }

        #endregion Constructors
    }

    /// <summary>
    /// Sized for 100 zones, 4 NACs, 99 detectors and 99 modules, with 171 event codes per station
    /// and type tables of 30, 57 and 33 entries.
    /// </summary>
    [Serializable]
    public class FacpES200 : FACP
    {
        #region Constructors

        public FacpES200()
        {
            systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision = new FeatureMap();
            systemConfigData.annBus = new ANNBus();
            systemConfigData.communicatorSettings.primaryCentralStation.eventCodes = new EventCodes[171];
            systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes = new EventCodes[171];
            systemConfigData.communicatorSettings.thirdCentralStation.eventCodes = new EventCodes[171];
            for (int i = 0; i < 171; i++)
            {
                systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i] = new EventCodes();
            }
            for (int i = 0; i < 171; i++)
            {
                systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i] = new EventCodes();
            }
            for (int i = 0; i < 171; i++)
            {
                systemConfigData.communicatorSettings.thirdCentralStation.eventCodes[i] = new EventCodes();
            }
            systemConfigData.inputOutput.zone = new AllZone[100];
            for (int i = 0; i < 100; i++)
            {
                systemConfigData.inputOutput.zone[i] = new AllZone();
            }
            systemConfigData.inputOutput.nacs = new NACs[4];
            for (int i = 0; i < 4; i++)
            {
                systemConfigData.inputOutput.nacs[i] = new NACs();
            }
            deviceConfigData.udtDetectorTypes = new Default[30];
            deviceConfigData.udtModuleTypes = new Default[57];
            deviceConfigData.udtUserdefinedTypes = new DefaultUserType[33];
            deviceConfigData.detector = new Device[99];
            deviceConfigData.module = new Device[99];
            for (int i = 0; i < 99; i++)
            {
                deviceConfigData.detector[i] = new Device();
            }
            for (int i = 0; i < 99; i++)
            {
                deviceConfigData.module[i] = new Device();
            }
            systemStatusData.panelStatus.panelFault = new PanelStatus.panelFaults[69];
            // Here 99 detectors pair with 198 status entries and 99 sensitivity records. The
            // sensitivity loop reads Length, so its bound follows the new size automatically.
            deviceStatus.udtDeviceStatus = new DeviceStatus.deviceStatus[198];
            detectorSensitivity.udtDetectorSensitivityMembers = new detectormembers[99];
            for (int i = 0; i < detectorSensitivity.udtDetectorSensitivityMembers.Length; i++)
            {
                detectorSensitivity.udtDetectorSensitivityMembers[i] = new detectormembers();
            }
            recordOfCompletion.lstAnnunciatorNFPAInfn = new List<Annunciator>(39);
            systemConfigData.liteConnect = new LiteConnect();
        }

        #endregion Constructors
    }

    /// <summary>
    /// Same event-code, NAC and type-table sizes as FacpES200, but with 50 zones, 50 detectors, 50
    /// modules, 100 status entries and 50 sensitivity records.
    /// </summary>
    [Serializable]
    public class FacpES50 : FACP
    {
        #region Constructors

        public FacpES50()
        {
            systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision = new FeatureMap();
            systemConfigData.annBus = new ANNBus();
            systemConfigData.communicatorSettings.primaryCentralStation.eventCodes = new EventCodes[171];
            systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes = new EventCodes[171];
            systemConfigData.communicatorSettings.thirdCentralStation.eventCodes = new EventCodes[171];
            for (int i = 0; i < 171; i++)
            {
                systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i] = new EventCodes();
            }
            for (int i = 0; i < 171; i++)
            {
                systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i] = new EventCodes();
            }
            for (int i = 0; i < 171; i++)
            {
                systemConfigData.communicatorSettings.thirdCentralStation.eventCodes[i] = new EventCodes();
            }
            systemConfigData.inputOutput.zone = new AllZone[50];
            for (int i = 0; i < 50; i++)
            {
                systemConfigData.inputOutput.zone[i] = new AllZone();
            }
            systemConfigData.inputOutput.nacs = new NACs[4];
            for (int i = 0; i < 4; i++)
            {
                systemConfigData.inputOutput.nacs[i] = new NACs();
            }
            deviceConfigData.udtDetectorTypes = new Default[30];
            deviceConfigData.udtModuleTypes = new Default[57];
            deviceConfigData.udtUserdefinedTypes = new DefaultUserType[33];
            deviceConfigData.detector = new Device[50];
            deviceConfigData.module = new Device[50];
            for (int i = 0; i < 50; i++)
            {
                deviceConfigData.detector[i] = new Device();
            }
            for (int i = 0; i < 50; i++)
            {
                deviceConfigData.module[i] = new Device();
            }
            systemStatusData.panelStatus.panelFault = new PanelStatus.panelFaults[69];
            deviceStatus.udtDeviceStatus = new DeviceStatus.deviceStatus[100];
            detectorSensitivity.udtDetectorSensitivityMembers = new detectormembers[50];
            for (int i = 0; i < detectorSensitivity.udtDetectorSensitivityMembers.Length; i++)
            {
                detectorSensitivity.udtDetectorSensitivityMembers[i] = new detectormembers();
            }
            recordOfCompletion.lstAnnunciatorNFPAInfn = new List<Annunciator>(39);
            systemConfigData.liteConnect = new LiteConnect();
        }

        #endregion Constructors
    }

    /// <summary>
    /// Combines FacpES200's 171 event codes and 30, 57 and 33 type-table sizes with 256 zones and
    /// 477 detectors and modules. Status and sensitivity tables stay at 198 and 99.
    /// </summary>
    [Serializable]
    public class FacpES1000 : FACP
    {
        #region Constructors

        public FacpES1000()
        {
            systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision = new FeatureMap();
            systemConfigData.annBus = new ANNBus();
            systemConfigData.communicatorSettings.primaryCentralStation.eventCodes = new EventCodes[171];
            systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes = new EventCodes[171];
            systemConfigData.communicatorSettings.thirdCentralStation.eventCodes = new EventCodes[171];
            for (int i = 0; i < 171; i++)
            {
                systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i] = new EventCodes();
            }
            for (int i = 0; i < 171; i++)
            {
                systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i] = new EventCodes();
            }
            for (int i = 0; i < 171; i++)
            {
                systemConfigData.communicatorSettings.thirdCentralStation.eventCodes[i] = new EventCodes();
            }
            systemConfigData.inputOutput.zone = new AllZone[256];
            for (int i = 0; i < 256; i++)
            {
                systemConfigData.inputOutput.zone[i] = new AllZone();
            }
            systemConfigData.inputOutput.nacs = new NACs[4];
            for (int i = 0; i < 4; i++)
            {
                systemConfigData.inputOutput.nacs[i] = new NACs();
            }
            deviceConfigData.udtDetectorTypes = new Default[30];
            deviceConfigData.udtModuleTypes = new Default[57];
            deviceConfigData.udtUserdefinedTypes = new DefaultUserType[33];
            deviceConfigData.detector = new Device[477];
            deviceConfigData.module = new Device[477];
            for (int i = 0; i < 477; i++)
            {
                deviceConfigData.detector[i] = new Device();
            }
            for (int i = 0; i < 477; i++)
            {
                deviceConfigData.module[i] = new Device();
            }
            systemStatusData.panelStatus.panelFault = new PanelStatus.panelFaults[69];
            deviceStatus.udtDeviceStatus = new DeviceStatus.deviceStatus[198];
            detectorSensitivity.udtDetectorSensitivityMembers = new detectormembers[99];
            for (int i = 0; i < detectorSensitivity.udtDetectorSensitivityMembers.Length; i++)
            {
                detectorSensitivity.udtDetectorSensitivityMembers[i] = new detectormembers();
            }
            recordOfCompletion.lstAnnunciatorNFPAInfn = new List<Annunciator>(39);
            systemConfigData.liteConnect = new LiteConnect();
        }

        #endregion Constructors
    }

    /// <summary>
    /// Has two layouts, chosen by the firmware id passed to the int constructor. CreatePanelObject
    /// passes only 30 or 40.
    /// </summary>
    [Serializable]
    public class Facp9200 : FACP
    {
        #region Constructors

        /// <summary>
        /// With an empty body, the object keeps exactly what the FACP base constructor built.
        /// CreatePanelObject does not use this overload.
        /// </summary>
        public Facp9200()
        {
        }

        public Facp9200(int iFirmwareId)
        {
            // Id 40 creates a FeatureMap and an ANNBus, and sizes the tables as follows: 158 event
            // codes per station, type tables of 29, 56 and 32, and 99 detectors and modules. It
            // also sets 38 panel faults, 198 status entries and 99 sensitivity records.
            if (iFirmwareId == 40)
            {
                systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision = new FeatureMap();
                systemConfigData.annBus = new ANNBus();
                systemConfigData.communicatorSettings.primaryCentralStation.eventCodes = new EventCodes[158];
                systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes = new EventCodes[158];
                systemConfigData.communicatorSettings.thirdCentralStation.eventCodes = new EventCodes[158];
                for (int i = 0; i < 158; i++)
                {
                    systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i] = new EventCodes();
                }
                for (int i = 0; i < 158; i++)
                {
                    systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i] = new EventCodes();
                }
                for (int i = 0; i < 158; i++)
                {
                    systemConfigData.communicatorSettings.thirdCentralStation.eventCodes[i] = new EventCodes();
                }
                deviceConfigData.udtDetectorTypes = new Default[29];
                deviceConfigData.udtModuleTypes = new Default[56];
                deviceConfigData.udtUserdefinedTypes = new DefaultUserType[32];
                deviceConfigData.detector = new Device[99];
                deviceConfigData.module = new Device[99];
                systemStatusData.panelStatus.panelFault = new PanelStatus.panelFaults[38];
                deviceStatus.udtDeviceStatus = new DeviceStatus.deviceStatus[198];
                // The fills come after the status allocation. Order among these steps does not
                // matter, because each one touches its own array, and both device arrays were
                // allocated just above.
                for (int i = 0; i < 99; i++)
                {
                    deviceConfigData.detector[i] = new Device();
                }
                for (int i = 0; i < 99; i++)
                {
                    deviceConfigData.module[i] = new Device();
                }
                detectorSensitivity.udtDetectorSensitivityMembers = new detectormembers[99];
                // The bound is the literal 99 rather than Length, so it must be kept equal to the
                // allocation on the line before.
                for (int i = 0; i < 99; i++)
                {
                    detectorSensitivity.udtDetectorSensitivityMembers[i] = new detectormembers();
                }
                recordOfCompletion.lstAnnunciatorNFPAInfn = new List<Annunciator>(47);
                systemConfigData.liteConnect = new LiteConnect();
            }
            else
            {
                // Any id other than 40 lands here, which from the factory means 30. It gets the
                // same 158 event codes and 99 detectors and modules, but smaller type tables of
                // 14, 48 and 23. panelFault, the sensitivity table, annBus and secondary phone
                // supervision are not assigned here, so they keep what the base constructor set.
                systemConfigData.communicatorSettings.primaryCentralStation.eventCodes = new EventCodes[158];
                systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes = new EventCodes[158];
                systemConfigData.communicatorSettings.thirdCentralStation.eventCodes = new EventCodes[158];
                for (int i = 0; i < 158; i++)
                {
                    systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i] = new EventCodes();
                }
                for (int i = 0; i < 158; i++)
                {
                    systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i] = new EventCodes();
                }
                for (int i = 0; i < 158; i++)
                {
                    systemConfigData.communicatorSettings.thirdCentralStation.eventCodes[i] = new EventCodes();
                }
                deviceConfigData.udtDetectorTypes = new Default[14];
                deviceConfigData.udtModuleTypes = new Default[48];
                deviceConfigData.udtUserdefinedTypes = new DefaultUserType[23];
                deviceConfigData.detector = new Device[99];
                deviceConfigData.module = new Device[99];         
                for (int i = 0; i < 99; i++)
                {
                    deviceConfigData.detector[i] = new Device();
                }
                for (int i = 0; i < 99; i++)
                {
                    deviceConfigData.module[i] = new Device();
                }
                deviceStatus.udtDeviceStatus = new DeviceStatus.deviceStatus[198];
                recordOfCompletion.lstAnnunciatorNFPAInfn = new List<Annunciator>(47);
                systemConfigData.liteConnect = new LiteConnect();
            }
        }

        #endregion Constructors
    }

    /// <summary>
    /// Firmware-dependent like Facp9200, but its int constructor does setup only for ids 4 and 40.
    /// </summary>
    [Serializable]
    public class Facp9600 : FACP
    {
        #region Constructors

        /// <summary>
        /// Used by the factory for type 1 firmware above 21 other than 40. With an empty body,
        /// every member is as the base constructor left it.
        /// </summary>
        public Facp9600()
        {
        }

        public Facp9600(int iFirmwareId)
        {
            // Ids 4 and 40 get 171 event codes per station, 38 panel faults, type tables of 29, 56
            // and 32, and 318 detectors and modules. Any other id, such as 10 from the factory's
            // up-to-21 branch, skips the whole block.
            if ((iFirmwareId == 4) || (iFirmwareId == 40))
            {
                systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision = new FeatureMap();
                systemConfigData.annBus = new ANNBus();
                systemConfigData.communicatorSettings.primaryCentralStation.eventCodes = new EventCodes[171];
                systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes = new EventCodes[171];
                systemConfigData.communicatorSettings.thirdCentralStation.eventCodes = new EventCodes[171];
                for (int i = 0; i < 171; i++)
                {
                    systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i] = new EventCodes();
                }
                for (int i = 0; i < 171; i++)
                {
                    systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i] = new EventCodes();
                }
                for (int i = 0; i < 171; i++)
                {
                    systemConfigData.communicatorSettings.thirdCentralStation.eventCodes[i] = new EventCodes();
                }
                systemStatusData.panelStatus.panelFault = new PanelStatus.panelFaults[38];
                deviceConfigData.udtDetectorTypes = new Default[29];
                deviceConfigData.udtModuleTypes = new Default[56];
                deviceConfigData.udtUserdefinedTypes = new DefaultUserType[32];
                // Each array holds 318 devices. This constructor assigns nothing to zones, NACs,
                // deviceStatus, detectorSensitivity or liteConnect, so those keep the base
                // constructor's values.
                deviceConfigData.detector = new Device[318];
                deviceConfigData.module = new Device[318];
                for (int i = 0; i < 318; i++)
                {
                    deviceConfigData.detector[i] = new Device();
                }
                for (int i = 0; i < 318; i++)
                {
                    deviceConfigData.module[i] = new Device();
                }
                // Capacity 39 reserves space only; the list starts empty.
                recordOfCompletion.lstAnnunciatorNFPAInfn = new List<Annunciator>(39);
              }
        }

        #endregion Constructors
    }
}
