-- Addressable configuration database (ConfigureDB.mdb): customers, saved configurations,
-- templates, uploaded panel data and settings. Opened through the OleDb (Jet) stand-in over SQLite:
-- text compares without case as in Jet, dates are kept as text, OLE objects as blobs. A customer's
-- configurations and uploads are related to it (as the Access relations are): deleting it deletes them.
CREATE TABLE CustomerInfo (
    CustomerId INTEGER PRIMARY KEY AUTOINCREMENT,
    FirstName TEXT COLLATE NOCASE,
    LastName TEXT COLLATE NOCASE,
    Address1 TEXT COLLATE NOCASE,
    Address2 TEXT COLLATE NOCASE,
    City TEXT COLLATE NOCASE,
    State TEXT COLLATE NOCASE,
    Zip TEXT COLLATE NOCASE,
    Phone TEXT COLLATE NOCASE,
    Contact TEXT COLLATE NOCASE,
    PanelSecretCode TEXT COLLATE NOCASE,
    PanelType TEXT COLLATE NOCASE,
    strInUse TEXT COLLATE NOCASE,
    PanelPhoneNumber TEXT COLLATE NOCASE,
    Version TEXT COLLATE NOCASE,
    boolMigrationFlag YESNO DEFAULT 0
);
CREATE TABLE ConfigDetails (
    CustomerId INTEGER REFERENCES CustomerInfo (CustomerId) ON DELETE CASCADE,
    PanelRevisionId INTEGER,
    ConfigType TEXT COLLATE NOCASE,
    SystemInfo BLOB,
    DeviceInfo BLOB,
    Loop1 INTEGER DEFAULT 0,
    Loop2 INTEGER DEFAULT 0,
    dtmLastModified TEXT,
    RecordOfCompletion BLOB,
    InspectionTesting BLOB
);
CREATE TABLE DeviceConfigDetails (
    ConfigId INTEGER,
    DeviceInfo BLOB
);
CREATE TABLE Template (
    PanelRevisionId INTEGER,
    FactoryDefault TEXT COLLATE NOCASE,
    TemplateName TEXT COLLATE NOCASE,
    TemplateSystemData BLOB,
    TemplateDeviceInfo BLOB,
    TemplateRecordOfCompletion BLOB,
    TemplateInspectionTesting BLOB
);
CREATE TABLE UploadInfo (
    CustomerId INTEGER REFERENCES CustomerInfo (CustomerId) ON DELETE CASCADE,
    UploadTypeId INTEGER,
    UploadInfo BLOB,
    dtmCleared TEXT,
    dtmUploaded TEXT
);
CREATE TABLE UploadTypeMaster (
    UploadTypeId INTEGER,
    UploadTypeDescription TEXT COLLATE NOCASE
);
CREATE TABLE ConnectionSettings (
    Id INTEGER,
    Port TEXT COLLATE NOCASE,
    DialNumber TEXT COLLATE NOCASE,
    HangupString TEXT COLLATE NOCASE,
    InitializationString TEXT COLLATE NOCASE,
    PrefixOutsideLine TEXT COLLATE NOCASE,
    PrefixDisableCallWait TEXT COLLATE NOCASE
);
CREATE TABLE AppSettings (
    CommMode TEXT COLLATE NOCASE,
    DownloadPassword YESNO DEFAULT 0
);
CREATE TABLE VersionInfoAddr (
    Version TEXT COLLATE NOCASE
);
