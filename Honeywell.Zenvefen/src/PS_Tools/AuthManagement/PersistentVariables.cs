using System;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;

namespace PS_Tools.AuthManagement
{
    /// <summary>
    /// The tokens in use for the cloud calls.
    /// </summary>
    public class FireAccessToken
    {
        public string AccessToken { get; set; } = string.Empty;
        public string RefreshToken { get; set; } = string.Empty;
    }

    /// <summary>
    /// The licence state of the session: TOKEN_AUTHORIZATION_SUCCESS / _FAILURE and whether a
    /// user is signed in.
    /// </summary>
    public class ToolsLicensePermissions
    {
        public short isLicenseTokenValid { get; set; }
        public bool LoginStatus { get; set; }
    }

    /// <summary>
    /// What the CLSS session knows, read from the offline token of the sign-in.
    /// </summary>
    public class PersistentVariables
    {
        public static PersistentVariables Instance { get; } = new PersistentVariables();

        public string UserName { get; set; } = string.Empty;
        /// <summary>Whole days left until the offline token expires.</summary>
        public int ExpireDate { get; set; }
        public DateTime SubscriptionExpiryDate { get; set; }
        public DateTime IFPTrainingExpiryDate { get; set; }
        public DateTime GWFTrainingExpiryDate { get; set; }
        /// <summary>Days before an expiry from which it is announced.</summary>
        public int SubscriptionExpiryDays { get; set; } = 30;
        public int TrainingExpiryDays { get; set; } = 30;
        public FireAccessToken FireAccessToken { get; set; } = new FireAccessToken();
        public ToolsLicensePermissions ToolsLicensePermissions { get; set; } = new ToolsLicensePermissions();
        public bool IsFarenyht { get; set; }
        public bool IsGamewell { get; set; }
        public bool IsValidLicenseForSetConfiguration { get; set; }

        /// <summary>
        /// Reads user, expiry and the subscription / training dates (claims of those names, when the
        /// token holds them) from the offline token.
        /// </summary>
        public int ReadTokenInformation()
        {
            try
            {
                bool blnValid = new OfflineTokenValidators().TokenValidator(AuthManagementConstants.OFFLINE_TOKEN_NAME);
                ToolsLicensePermissions.LoginStatus = blnValid;
                ToolsLicensePermissions.isLicenseTokenValid = blnValid ? AuthManagementConstants.TOKEN_AUTHORIZATION_SUCCESS : AuthManagementConstants.TOKEN_AUTHORIZATION_FAILURE;
                if (!blnValid)
                {
                    return -1;
                }
                JwtSecurityToken udtToken = new JwtSecurityTokenHandler().ReadJwtToken(new OfflineTokenManager().ReadOfflineToken(AuthManagementConstants.OFFLINE_TOKEN_NAME));
                UserName = udtToken.Subject ?? string.Empty;
                ExpireDate = (int)Math.Ceiling((udtToken.ValidTo - DateTime.UtcNow).TotalDays);
                SubscriptionExpiryDate = ReadDate(udtToken, "SubscriptionExpiryDate");
                IFPTrainingExpiryDate = ReadDate(udtToken, "IFPTrainingExpiryDate");
                GWFTrainingExpiryDate = ReadDate(udtToken, "GWFTrainingExpiryDate");
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        private static DateTime ReadDate(JwtSecurityToken udtToken, string strClaim)
        {
            DateTime dtDate;
            return DateTime.TryParse(udtToken.Claims.FirstOrDefault(x => x.Type == strClaim)?.Value, out dtDate) ? dtDate : new DateTime();
        }
    }
}
