namespace PS_Tools.AuthManagement
{
    /// <summary>
    /// The tokens of a CLSS session: the access token sent with every cloud call and the refresh
    /// token that gets a new one.
    /// </summary>
    public class OfflineTokenInfo
    {
        public string cloudCallAccessToken { get; set; }
        public string refreshToken { get; set; }
    }
}
