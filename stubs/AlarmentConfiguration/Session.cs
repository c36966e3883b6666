// Stand-in for the outside AlarmentConfiguration library (the IP session to an ES series
// panel), which cannot be had. Only the members the program calls: StartSession opens a TCP
// socket to the host and port in the appSettings "AlarmentHost" / "AlarmentPort"; the session
// runs unencrypted.
using System;
using System.Configuration;
using System.Net.Sockets;

namespace AlarmentConfiguration
{
    public class Session
    {
        public bool IsEncryptionEnabled = false;
        public byte[] EncryptionKey = new byte[16];
        public byte[] IV = new byte[16];

        /// <summary>
        /// Opens the socket; it comes back unconnected when the host does not answer.
        /// </summary>
        public Socket StartSession(string strMacAddress, int intAccountID, int intComputerCode)
        {
            Socket ds = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                ds.Connect(ConfigurationManager.AppSettings["AlarmentHost"] ?? "127.0.0.1",
                    Convert.ToInt32(ConfigurationManager.AppSettings["AlarmentPort"] ?? "7000"));
            }
            catch (SocketException)
            {
            }
            return ds;
        }
    }
}
