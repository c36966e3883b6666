using System;
using System.IO;

namespace PS_Tools.AuthManagement
{
    /// <summary>
    /// Keeps each token in a file of its own name (offline.token, cloudCallAccessToken.token,
    /// refresh.token) in the working directory.
    /// </summary>
    public class OfflineTokenManager
    {
        public string strErrorMsg = string.Empty;

        /// <summary>
        /// Returns the stored token, or an empty string when none is stored.
        /// </summary>
        public string ReadOfflineToken(string strTokenName)
        {
            try
            {
                return File.Exists(strTokenName) ? File.ReadAllText(strTokenName).Trim() : string.Empty;
            }
            catch (Exception ex)
            {
                strErrorMsg = ex.Message;
                return string.Empty;
            }
        }

        public int StoreOfflineToken(string strToken, string strTokenName)
        {
            try
            {
                File.WriteAllText(strTokenName, strToken ?? string.Empty);
                return 0;
            }
            catch (Exception ex)
            {
                strErrorMsg = ex.Message;
                return -1;
            }
        }
    }
}
