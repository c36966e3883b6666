-- Addressable fixed database (FixedDB.mdb): panel catalogue, features, event codes, device
-- types, faults and messages, read-only for the program. Opened through the OleDb (Jet) stand-in over
-- SQLite: text compares without case as in Jet.
CREATE TABLE PanelInfo (
    PanelId INTEGER,
    PanelType TEXT COLLATE NOCASE
);
CREATE TABLE PanelRevisionInfo (
    PanelRevisionId INTEGER,
    PanelId INTEGER,
    FirmwareVersion TEXT COLLATE NOCASE,
    RevisionText TEXT COLLATE NOCASE,
    AssemblyName TEXT COLLATE NOCASE
);
CREATE TABLE FeatureCategory (
    FeatureCategoryId INTEGER,
    FeatureCategoryName TEXT COLLATE NOCASE
);
CREATE TABLE Features (
    RevisionId INTEGER,
    FeatureCategoryId INTEGER,
    FeatureId INTEGER,
    FeatureName TEXT COLLATE NOCASE,
    Value TEXT COLLATE NOCASE
);
CREATE TABLE FeaturesDiffDownload (
    PanelFirmwareId INTEGER,
    FeatureCategoryId INTEGER,
    FeatureCategoryName TEXT COLLATE NOCASE,
    FeatureID INTEGER,
    FeatureName TEXT COLLATE NOCASE,
    Value TEXT COLLATE NOCASE,
    ValueDownloaded TEXT COLLATE NOCASE
);
CREATE TABLE FeatureDiffUpload (
    PanelFirmwareId INTEGER,
    FeatureCategoryId INTEGER,
    FeatureCategoryName TEXT COLLATE NOCASE,
    FeatureID INTEGER,
    FeatureName TEXT COLLATE NOCASE,
    Value TEXT COLLATE NOCASE,
    ValueUploaded TEXT COLLATE NOCASE
);
CREATE TABLE EventCodes (
    PanelRevisionId INTEGER,
    Description TEXT COLLATE NOCASE,
    Contact_Id_Format TEXT COLLATE NOCASE,
    One_Char_Format_Active TEXT COLLATE NOCASE,
    One_Char_Format_Restoral TEXT COLLATE NOCASE,
    Two_Char_Format_Active TEXT COLLATE NOCASE,
    Two_Char_Format_Restoral TEXT COLLATE NOCASE,
    SIA_ACTIVE TEXT COLLATE NOCASE,
    SIA_RESTORAL TEXT COLLATE NOCASE
);
CREATE TABLE v4Event (
    PanelRevisionId INTEGER,
    Description TEXT COLLATE NOCASE,
    Contact_Id_Format TEXT COLLATE NOCASE,
    One_Char_Format_Active TEXT COLLATE NOCASE,
    One_Char_Format_Restoral TEXT COLLATE NOCASE,
    Two_Char_Format_Active TEXT COLLATE NOCASE,
    Two_Char_Format_Restoral TEXT COLLATE NOCASE,
    SIA_ACTIVE TEXT COLLATE NOCASE,
    SIA_RESTORAL TEXT COLLATE NOCASE
);
CREATE TABLE EventCodeDiffDownload (
    PanelRevisionId INTEGER,
    [Index] TEXT COLLATE NOCASE
);
CREATE TABLE DeviceTypes (
    PanelRevisionId INTEGER,
    DeviceTypeCode INTEGER,
    DeviceTypeDescription TEXT COLLATE NOCASE,
    IsExists YESNO,
    CustomType INTEGER,
    InputOrOutputType INTEGER,
    DeviceType INTEGER
);
CREATE TABLE DeviceTypeDiffDownloaded (
    PanelFirmwareId INTEGER,
    DeviceTypeCode INTEGER,
    DeviceTypeDescription TEXT COLLATE NOCASE,
    ValDownloadedDesc TEXT COLLATE NOCASE
);
CREATE TABLE ZoneTypesDescription (
    PanelRevisionId INTEGER
);
CREATE TABLE Faults (
    PanelRevisionId INTEGER,
    FaultNumber INTEGER,
    FaultName TEXT COLLATE NOCASE
);
CREATE TABLE Messages (
    MessageId INTEGER,
    Message_English TEXT COLLATE NOCASE
);
