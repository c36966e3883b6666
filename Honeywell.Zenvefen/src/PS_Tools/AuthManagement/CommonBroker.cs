using System;
using System.Configuration;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace PS_Tools.AuthManagement
{
    /// <summary>
    /// Hands the cloud screens what the main window provides: the main window registers its
    /// GenerateAndGetAccessToken here.
    /// </summary>
    public class CommonBroker
    {
        public static CommonBroker Instance { get; } = new CommonBroker();

        public Func<Task<OfflineTokenInfo>> OnGenerateAndGetAccessToken;

        /// <summary>
        /// True when the cloud service (ServiceUrl) can be reached.
        /// </summary>
        public static bool IsInternetConnected()
        {
            try
            {
                Uri udtUri = new Uri(ConfigurationManager.AppSettings["ServiceUrl"]);
                using (TcpClient udtClient = new TcpClient())
                {
                    return udtClient.ConnectAsync(udtUri.Host, udtUri.Port).Wait(5000) && udtClient.Connected;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
