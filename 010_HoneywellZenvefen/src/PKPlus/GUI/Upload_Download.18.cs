using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Communication;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class Upload_Download : System.Windows.Forms.Form
    {
        /// <summary>
        /// Explicit start at 1 makes Block1..Block12 map to values 1 through 12, so a cast from a
        /// block number needs no offset.
        /// </summary>
        enum PointBlocks { Block1 = 1, Block2, Block3, Block4, Block5, Block6, Block7, Block8, Block9, Block10, Block11, Block12 }
        /// <summary>
        /// USB is 0 and Ethernet is 1, matching the order of the enum members.
        /// </summary>
        enum cmbBoxCommunication { USB, Ethernet }

        public static int intBaudrate = 9600;
        public static int intLastUploadedFile = 0;
        public static int iVersionID_of_connected_Panel = 0;
        private static bool HandShakeEnabled = true;
        private static bool RetryEnabled = true;
        public static int AddedCount = 0;
        public static int SendCount = 0;
        public static int RecvCount = 0;
        public static int PanelCount = 0;
        public static int TotalTrackCount = 0;
        /// <summary>
        /// Static, so every form instance shares one serial manager, created when the class is
        /// first used.
        /// </summary>
        public static SerialCommunicationManager comMgr = new SerialCommunicationManager();
    }
}
