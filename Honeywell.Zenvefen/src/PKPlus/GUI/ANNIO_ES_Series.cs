/*
 * Declares an enumeration of 37 members with no explicit values, so each member's integer is its
 * position in the list: Zone_0 is 0, Zone_220 is 6, Det_L1_01 is 7 and Mod_L3_151 is 36.
 */
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.GUI {
    public enum ANNIO_ES_Series {
        Zone_0,
        Zone_30,
        Zone_70,
        Zone_130,
        Zone_160,
        Zone_190,
        Zone_220,
        /// <summary>
        /// Inserting or reordering members changes the integer of every later member.
        /// </summary>
        Det_L1_01,
        Det_L1_31,
        Det_L1_71,
        Det_L1_111,
        Det_L1_151,
        Mod_L1_01,
        Mod_L1_31,
        Mod_L1_71,
        Mod_L1_111,
        Mod_L1_151,
        Det_L2_01,
        Det_L2_31,
        Det_L2_71,
        Det_L2_111,
        Det_L2_151,
        Mod_L2_01,
        Mod_L2_31,
        Mod_L2_71,
        Mod_L2_111,
        Mod_L2_151,
        Det_L3_01,
        Det_L3_31,
        Det_L3_71,
        Det_L3_111,
        Det_L3_151,
        Mod_L3_01,
        Mod_L3_31,
        Mod_L3_71,
        Mod_L3_111,
        Mod_L3_151
    }
}
