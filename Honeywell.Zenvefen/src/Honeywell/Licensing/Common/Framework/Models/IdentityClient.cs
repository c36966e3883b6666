namespace Honeywell.Licensing.Common.Framework.Models
{
    /// <summary>Identity data used in client to identify license</summary>
    internal static class IdentityClient
    {
        /// <summary>Identity data used in client to identify the license embedded in application</summary>
        internal static readonly byte[] IdentityData = new byte[]
        {
            /* IDENTITY_DATA_PLACEHOLDER */
        };
    }
}
