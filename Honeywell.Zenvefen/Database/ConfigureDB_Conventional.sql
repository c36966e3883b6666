-- Conventional configuration database (ConfigureDB_Conventional.mdb): customers, saved configurations,
-- templates, uploaded panel data, custom zone words, modem and serial settings. Opened through the
-- OleDb (Jet) stand-in over SQLite: text compares without case as in Jet, dates are kept as text,
-- OLE objects as blobs, Yes/No columns as YESNO. A customer's configurations, uploads and ANN-BUS
-- descriptions are related to it (as the Access relations are): deleting it deletes them.
CREATE TABLE Customer (
    lngCustomerID INTEGER PRIMARY KEY AUTOINCREMENT,
    strFirstName TEXT COLLATE NOCASE,
    strLastName TEXT COLLATE NOCASE,
    strStreet1 TEXT COLLATE NOCASE,
    strStreet2 TEXT COLLATE NOCASE,
    strCity TEXT COLLATE NOCASE,
    strState TEXT COLLATE NOCASE,
    strZipCode TEXT COLLATE NOCASE,
    strPhoneNumber TEXT COLLATE NOCASE,
    strInUse TEXT COLLATE NOCASE,
    strPanelType TEXT COLLATE NOCASE,
    strPanelPhoneNo TEXT COLLATE NOCASE,
    strPanelSecretCode TEXT COLLATE NOCASE
);
CREATE TABLE Configuration (
    lngCustomerID INTEGER REFERENCES Customer (lngCustomerID) ON DELETE CASCADE,
    lngPanelRevisionID INTEGER,
    strConfigData TEXT COLLATE NOCASE,
    strConfigType TEXT COLLATE NOCASE,
    dtmLastModified TEXT,
    strPanelSecretCode TEXT COLLATE NOCASE,
    strPrgrammingPassword TEXT COLLATE NOCASE,
    strMaintenancePassword TEXT COLLATE NOCASE,
    oleRecordOfCompletion BLOB,
    oleInspectionTesting BLOB
);
CREATE TABLE Template (
    lngPanelRevisionID INTEGER,
    ysnFactoryDefaultFlg YESNO DEFAULT 0,
    strTemplateName TEXT COLLATE NOCASE,
    strTemplateData TEXT COLLATE NOCASE,
    oleTemplateRecordOfCompletion BLOB,
    oleTemplateInspectionTesting BLOB
);
CREATE TABLE UploadedData (
    lngCustomerID INTEGER REFERENCES Customer (lngCustomerID) ON DELETE CASCADE,
    lngPanelRevisionID INTEGER,
    lngUploadedTypeID INTEGER,
    strUploadedData TEXT COLLATE NOCASE,
    dtmLastClearedDate TEXT,
    dtmUploadedDateTime TEXT
);
CREATE TABLE CustomizedData (
    strCustomizedDataType TEXT COLLATE NOCASE,
    strCustomData TEXT COLLATE NOCASE,
    ysnSelected YESNO DEFAULT 0
);
CREATE TABLE SerialPort (
    ID INTEGER,
    strBaudRate TEXT COLLATE NOCASE,
    strDataBits TEXT COLLATE NOCASE,
    strParity TEXT COLLATE NOCASE,
    strStopBits TEXT COLLATE NOCASE,
    strPort TEXT COLLATE NOCASE
);
CREATE TABLE ANNBUSDescription (
    intCustomerID INTEGER REFERENCES Customer (lngCustomerID) ON DELETE CASCADE,
    strANNBUSModuleDescription TEXT COLLATE NOCASE
);
CREATE TABLE ModemSettings (
    lngModemTypeID INTEGER PRIMARY KEY AUTOINCREMENT,
    strModemName TEXT COLLATE NOCASE,
    strModemInitializationString TEXT COLLATE NOCASE,
    ysnStandard YESNO DEFAULT 0,
    ysnSelected YESNO DEFAULT 0
);
CREATE TABLE AppEventLog (
    dtmDateTimeModified TEXT
);
CREATE TABLE VersionInfoConv (
    Version TEXT COLLATE NOCASE
);
