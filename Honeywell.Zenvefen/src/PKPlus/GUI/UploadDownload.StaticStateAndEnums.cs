using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// UploadDownload class
    /// </summary>
    public partial class UploadDownload : Form
    {
        /// <summary>
        /// Shared by every form and helper through static access, so changing it affects all later
        /// transfers, not just this form.
        /// </summary>
        public static int intBaudrate = 9600;
        /// <summary>
        /// One static manager per process, so every caller shares the same serial link.
        /// </summary>
        public static SerialCommunicationManager comMgr = new SerialCommunicationManager();

        public static int intLastUploadedFile = 0;

        /// <summary>
        /// Steps of the configuration upload loop (1 to 6); AbortConfiguration ends the loop.
        /// </summary>
        internal enum GUIUploadDownload { ZonesUpload = 1, DACTUpload, EventCodeUpload, optionsUpload, SystemProgramingUpload, VirtualPointUpload, AbortConfiguration }
        /// <summary>
        /// Upload type IDs of Manager.DeleteUploadFiles.
        /// </summary>
        internal enum Upload { HISTORY = 1, WALK_TEST = 2 }
        internal enum panelType { STANDARD_4x = 1, EXPANDED_8x = 2, SERIES_8xMX = 3 }
        internal enum PointAddress { Input1_Sol1 = 1, Input2_Sol2 = 2, Input1_Analog_Sensor_Supv_Sensor = 1, Input2_Mono = 2 }
        internal enum loopChoice { Loop1 = 1, Loop2 = 2 }
        /// <summary>
        /// Response types of ProtocolManager.createTxPacket.
        /// </summary>
        internal static class StatusLiteral { public const string SOH = "SOH"; }
    }
}
