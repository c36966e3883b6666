/*
 * Signs in to the cloud service and renews access, both by posting a form to ServiceUrl +
 * "connect/token". The public methods differ only in the form they send and in whether the reply
 * also becomes the offline token. RequestToken posts the form, reads access_token and
 * refresh_token from the JSON reply and writes them to token files. Every failure returns null and
 * leaves its reason in strErrorMsg.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace PS_Tools.AuthManagement
{
    /// <summary>
    /// Gets tokens from the sign-in provider at ServiceUrl + "connect/token" and stores them.
    /// </summary>
    public class OfflineTokenGenerator
    {
        /// <summary>
        /// Holds the body of a refused reply or an exception message; a success does not clear it,
        /// so read it only after a null result.
        /// </summary>
        public string strErrorMsg = string.Empty;

        /// <summary>
        /// Signs in with user name and password. The access token also becomes the offline token
        /// that marks the session.
        /// </summary>
        public Task<OfflineTokenInfo> GetOfflineToken(string strUserName, string strPassword)
        {
            return RequestToken(new Dictionary<string, string> { { "grant_type", "password" }, { "username", strUserName }, { "password", strPassword } }, true);
        }

        /// <summary>
        /// Gets a new access token for the cloud calls with the refresh token; null when refused.
        /// </summary>
        public Task<OfflineTokenInfo> GetCloudCallToken(string strRefreshToken)
        {
            // A null refresh token is sent as an empty field rather than left out of the form.
            return RequestToken(new Dictionary<string, string> { { "grant_type", "refresh_token" }, { "refresh_token", strRefreshToken ?? string.Empty } }, false);
        }

        private async Task<OfflineTokenInfo> RequestToken(Dictionary<string, string> udtForm, bool blnOffline)
        {
            try
            {
                using (HttpClient udtClient = new HttpClient())
                {
                    HttpResponseMessage udtResponse = await udtClient.PostAsync(ConfigurationManager.AppSettings["ServiceUrl"] + "connect/token", new FormUrlEncodedContent(udtForm));
                    string strBody = await udtResponse.Content.ReadAsStringAsync();
                    // Nothing is stored before this check, so a refused request leaves the token
                    // files as they were.
                    if (!udtResponse.IsSuccessStatusCode)
                    {
                        strErrorMsg = strBody;
                        return null;
                    }
                    JObject udtToken = JObject.Parse(strBody);
                    // A field missing from the reply gives null here, and StoreOfflineToken writes
                    // an empty file for it.
                    OfflineTokenInfo token = new OfflineTokenInfo { cloudCallAccessToken = (string)udtToken["access_token"], refreshToken = (string)udtToken["refresh_token"] };
                    OfflineTokenManager offlineTokenManager = new OfflineTokenManager();
                    offlineTokenManager.StoreOfflineToken(token.cloudCallAccessToken, AuthManagementConstants.ACCESS_TOKEN_NAME);
                    offlineTokenManager.StoreOfflineToken(token.refreshToken, AuthManagementConstants.REFRESH_TOKEN_NAME);
                    // Only the password sign-in replaces the offline token, so a refresh leaves
                    // the expiry that PersistentVariables reads unchanged.
                    if (blnOffline)
                    {
                        offlineTokenManager.StoreOfflineToken(token.cloudCallAccessToken, AuthManagementConstants.OFFLINE_TOKEN_NAME);
                    }
                    return token;
                }
            }
            catch (Exception ex)
            {
                strErrorMsg = ex.Message;
                return null;
            }
        }
    }
}
