using System;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// Screen for the third notification circuit. It is the uctrlNAC2 screen working on nacs[2] of
    /// SystemInformation.objFacp, with "NAC 3" in its captions.
    /// </summary>
    public class uctrlNAC3 : uctrlNAC2
    {
        /// <summary>
        /// These two are static. Every instance shares them, other screens can reach them, and each
        /// call to InitializeComponent replaces them with the newest instance's controls.
        /// </summary>
        public static System.Windows.Forms.CheckBox chk3MinuteSilenceInhibitEnabled;
        public static new System.Windows.Forms.ComboBox cmbNACAutoSilence;

        /// <summary>
        /// Builds the controls for nacs[2]. This also reassigns the two static fields above.
        /// </summary>
        public uctrlNAC3() : base(2)
        {
        }
    }
}
