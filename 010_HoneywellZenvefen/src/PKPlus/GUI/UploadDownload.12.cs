using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPlus.Tools;
using Honeywell.RemoteProgramming.Common.BLL.BLL;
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
    }
}
