using System;
using System.IdentityModel.Tokens.Jwt;

namespace PS_Tools.AuthManagement
{
    public class OfflineTokenValidators
    {
        /// <summary>
        /// True while the stored token is a JWT whose expiry (exp) lies ahead. A missing, empty or
        /// unreadable token is refused.
        /// </summary>
        public bool TokenValidator(string strTokenName)
        {
            try
            {
                string strToken = new OfflineTokenManager().ReadOfflineToken(strTokenName);
                if (strToken == string.Empty)
                {
                    return false;
                }
                return new JwtSecurityTokenHandler().ReadJwtToken(strToken).ValidTo > DateTime.UtcNow;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
