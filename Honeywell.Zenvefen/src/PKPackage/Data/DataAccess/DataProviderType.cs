namespace Honeywell.Zenvefen.PKPackage.Data.DataAccess
{
    /// <summary>
    /// The provider names the callers pass to DataAccessLayerFactory. Every caller works on the
    /// Access (Jet) database files, so each name opens an OleDb data access layer.
    /// </summary>
    public enum DataProviderType
    {
        Access,
        ACCESS,
        AccessDatabase,
        Jet,
        JetOleDb,
        MSAccess,
        MicrosoftAccess,
        Ole,
        OleDB,
        OleDb,
        Oledb,
        Oracle,
        SQLCe,
        SQLClient,
        SQLServer,
        SqlServer
    }
}
