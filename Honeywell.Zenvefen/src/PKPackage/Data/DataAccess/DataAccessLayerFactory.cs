namespace Honeywell.Zenvefen.PKPackage.Data.DataAccess
{
    /// <summary>
    /// Hands out the data access layer for a provider and connection string.
    /// </summary>
    public static class DataAccessLayerFactory
    {
        /// <summary>
        /// Every provider name opens the Access database files, so each gets the OleDb layer.
        /// </summary>
        public static DataAccessLayerBaseClass GetDataAccessLayer(DataProviderType enmProviderType, string strConnectionString)
        {
            return new DataAccessLayerBaseClass(strConnectionString);
        }
    }
}
