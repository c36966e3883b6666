/*
 * Capacity limits for each supported panel model and firmware revision, held as enum members whose
 * integer values give the counts. panel_Types numbers the models. Each panel_ enum then lists the
 * same kinds of limits for one model or revision, and some of them add annunciator or node
 * entries. Several members are computed from other members of the same enum, so changing a base
 * value such as NO_MODULES also shifts the members derived from it.
 */
namespace Honeywell.Zenvefen.PKPlus.Panel
{
    /// <summary>
    /// Members after MS_9600 take consecutive implicit values, so MS_9200 is 2 and MS_ES1000 is 7.
    /// Inserting a member mid-list renumbers every member after it.
    /// </summary>
    public enum panel_Types
    {
        MS_9600 = 1,
        MS_9200,
        MS_9050,
        MS_9900,
        MS_ES200,
        MS_ES50,
        MS_ES1000,
    }

    /// <summary>
    /// Standard constants
    /// </summary>
    public enum panel_9600_21X
    {
        /// <summary>
        /// This refers to NO_MODULES, which is declared on the next line; C# enums allow that, so
        /// detectors and modules both equal 159 here. Because the two names share one value,
        /// converting the number back to a name cannot tell them apart.
        /// </summary>
        NO_DETECTORS = NO_MODULES,
        NO_MODULES = 159,
        NO_NACS = 4,
        N0_ZONES = 100,
        NO_DETECTOR_TYPES = 10,
        NO_MODULE_TYPES = 43,
        NO_USER_DEFINED_TYPES = 21,
        NO_USER_DEFINED_DETECTORS = 5,
        NO_USER_DEFINED_MODULES = 16,
        TOTAL_NO_LOOPS = 2,
        /// <summary>
        /// Derived from the loop and detector counts, 2 × 159 = 318, so it follows any change to
        /// either.
        /// </summary>
        TOTAL_NO_DEVICES = TOTAL_NO_LOOPS * NO_DETECTORS,
        NO_PANEL_FAULTS = 35,
        NO_EVENT_CODES = 158,//Total pointids
        NO_RELAY = 3,
        NO_ANNUNCIATORS = 32,
    }


    public enum panel_9200_30X
    {
        NO_DETECTORS = NO_MODULES,
        NO_MODULES = 99,
        NO_NACS = 4,
        N0_ZONES = 100,
        NO_DETECTOR_TYPES = 14,
        NO_MODULE_TYPES = 48,
        NO_USER_DEFINED_TYPES = 23,
        NO_USER_DEFINED_DETECTORS = 7,
        NO_USER_DEFINED_MODULES = 16,
        TOTAL_NO_LOOPS = 1,
        /// <summary>
        /// With a single loop this works out to 1 × 99 = 99.
        /// </summary>
        TOTAL_NO_DEVICES = TOTAL_NO_LOOPS * NO_DETECTORS,
        NO_PANEL_FAULTS = 35,
        NO_EVENT_CODES = 158, //Total pointids
        NO_RELAY = 3,
        NO_ANNUNCIATORS = 32,
    }
    public enum panel_9200_40X
    {
        NO_DETECTORS = 99,
        NO_MODULES = 99,
        NO_NACS = 4,
        N0_ZONES = 100,
        NO_DETECTOR_TYPES = 29,
        NO_MODULE_TYPES = 56,
        NO_USER_DEFINED_TYPES = 32,
        NO_USER_DEFINED_DETECTORS = 14,
        NO_USER_DEFINED_MODULES = 18,
        TOTAL_NO_LOOPS = 2,
        /// <summary>
        /// Set directly rather than derived, so it stays 99 even though TOTAL_NO_LOOPS is 2;
        /// changing NO_DETECTORS does not move it.
        /// </summary>
        TOTAL_NO_DEVICES = 99,
        NO_PANEL_FAULTS = 38,
        NO_EVENT_CODES = 158, //Total pointids
        NO_RELAY = 3,
        NO_ANNUNCIATORS = 32,
    }

    public enum panel_9600_22X
    {
        NO_DETECTORS = NO_MODULES,
        NO_MODULES = 159,
        NO_NACS = 4,
        N0_ZONES = 100,
        NO_DETECTOR_TYPES = 10,
        NO_MODULE_TYPES = 43,
        NO_USER_DEFINED_TYPES = 21,
        NO_USER_DEFINED_DETECTORS = 5,
        NO_USER_DEFINED_MODULES = 16,
        TOTAL_NO_LOOPS = 2,
        TOTAL_NO_DEVICES = TOTAL_NO_LOOPS * NO_DETECTORS,
        NO_PANEL_FAULTS = 35,
        NO_EVENT_CODES = 158,//Total pointids
        NO_RELAY = 3,
        NO_ANNUNCIATORS = 32,
    }
    public enum panel_9600_40X
    {
        NO_DETECTORS = NO_MODULES,
        NO_MODULES = 159,
        NO_NACS = 4,
        N0_ZONES = 100,
        NO_DETECTOR_TYPES = 29,
        NO_MODULE_TYPES = 56,
        NO_USER_DEFINED_TYPES = 32,
        NO_USER_DEFINED_DETECTORS = 14,
        NO_USER_DEFINED_MODULES = 18,
        TOTAL_NO_LOOPS = 2,
        /// <summary>
        /// Same derivation as the 9600 revisions, 2 × 159 = 318.
        /// </summary>
        TOTAL_NO_DEVICES = TOTAL_NO_LOOPS * NO_DETECTORS,
        NO_PANEL_FAULTS = 38,
        NO_EVENT_CODES = 158, //Total pointids
        NO_RELAY = 3,
        NO_ANNUNCIATORS = 32,
    }


    public enum panel_9050_30X
    {
        NO_DETECTORS = NO_MODULES,
        NO_MODULES = 50,
        NO_NACS = 2,
        N0_ZONES = 20,
        NO_DETECTOR_TYPES = 14,
        NO_MODULE_TYPES = 49,
        NO_USER_DEFINED_TYPES = 24,
        NO_USER_DEFINED_DETECTORS = 7,
        NO_USER_DEFINED_MODULES = 17,
        TOTAL_NO_LOOPS = 1,
        /// <summary>
        /// One loop of 50 detectors gives 1 × 50 = 50.
        /// </summary>
        TOTAL_NO_DEVICES = TOTAL_NO_LOOPS * NO_DETECTORS,
        NO_PANEL_FAULTS = 27,
        NO_EVENT_CODES = 158, //Total pointids
        NO_RELAY = 3,
        /// <summary>
        /// This revision splits annunciator limits into address, relay and used-module counts
        /// instead of the single NO_ANNUNCIATORS member that most other enums carry.
        /// </summary>
        NO_ANN_ADDRESS = 32,
        No_ANN_RELAY = 10,
        NO_USED_ANN_MODULES = 8,
        NO_NODE = 18
    }

    /// <summary>
    /// Holds only event code and panel fault counts; this revision defines no device, zone, loop or
    /// NAC limits.
    /// </summary>
    public enum panel_9050_40X
    {
        NO_EVENT_CODES = 158, //Total pointids
        NO_PANEL_FAULTS = 40,
    }

    public enum panel_9900
    {
        NO_DETECTORS = 159,
        NO_MODULES = 159,
        NO_NACS = 4,
        N0_ZONES = 256,
        NO_DETECTOR_TYPES = 28,
        NO_MODULE_TYPES = 57,
        NO_USER_DEFINED_TYPES = 32,
        NO_USER_DEFINED_DETECTORS = 15,
        NO_USER_DEFINED_MODULES = 18,
        TOTAL_NO_LOOPS = 2,
        TOTAL_NO_DEVICES = 477,
        NO_PANEL_FAULTS = 69,
        NO_EVENT_CODES = 154,
        NO_RELAY = 3,
        NO_ANNUNCIATORS = 32,
        NO_NODE = 18
    }

    public enum panel_ES1000
    {
        NO_DETECTORS = 99,
        NO_MODULES = 99,
        NO_NACS = 4,
        N0_ZONES = 256,
        NO_DETECTOR_TYPES = 30,
        NO_MODULE_TYPES = 57,
        NO_USER_DEFINED_TYPES = 33,
        NO_USER_DEFINED_DETECTORS = 15,
        NO_USER_DEFINED_MODULES = 18,
        TOTAL_NO_LOOPS = 2,
        TOTAL_NO_DEVICES = 477,
        NO_PANEL_FAULTS = 69,
        NO_EVENT_CODES = 171,
        NO_RELAY = 3,
        NO_ANNUNCIATORS = 32,
        NO_NODE = 18
    }

    public enum panel_ES200
    {
        NO_DETECTORS = 99,
        NO_MODULES = 99,
        NO_NACS = 4,
        N0_ZONES = 100,
        NO_DETECTOR_TYPES = 30,
        NO_MODULE_TYPES = 57,
        NO_USER_DEFINED_TYPES = 33,
        NO_USER_DEFINED_DETECTORS = 15,
        NO_USER_DEFINED_MODULES = 18,
        TOTAL_NO_LOOPS = 2,
        /// <summary>
        /// Set directly to the per-loop device count of 99 rather than derived from TOTAL_NO_LOOPS.
        /// </summary>
        TOTAL_NO_DEVICES = 99,
        NO_PANEL_FAULTS = 69,
        NO_EVENT_CODES = 171,
        NO_RELAY = 3,
        NO_ANNUNCIATORS = 32,
        NO_NODE = 18
    }
    public enum panel_ES50
    {
        NO_DETECTORS = 50,
        NO_MODULES = 50,
        NO_NACS = 4,
        N0_ZONES = 50,
        NO_DETECTOR_TYPES = 30,
        NO_MODULE_TYPES = 57,
        NO_USER_DEFINED_TYPES = 33,
        NO_USER_DEFINED_DETECTORS = 15,
        NO_USER_DEFINED_MODULES = 18,
        TOTAL_NO_LOOPS = 2,
        /// <summary>
        /// This model caps detectors, modules, zones and total devices all at 50, while the type
        /// and fault counts match ES200 and ES1000.
        /// </summary>
        TOTAL_NO_DEVICES = 50,
        NO_PANEL_FAULTS = 69,
        NO_EVENT_CODES = 171,
        NO_RELAY = 3,
        NO_ANNUNCIATORS = 32,
        NO_NODE = 18
    }
}
