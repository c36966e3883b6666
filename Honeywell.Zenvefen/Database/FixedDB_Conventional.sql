-- Conventional fixed database (FixedDB_Conventional.mdb): panel catalogue, feature map, event codes,
-- messages and upload descriptions, read-only for the program. Opened through the OleDb (Jet)
-- stand-in over SQLite: text compares without case as in Jet.
CREATE TABLE Panel (
    lngPanelID INTEGER,
    strPanelType TEXT COLLATE NOCASE,
    lngZones INTEGER,
    lngNACs INTEGER
);
CREATE TABLE PanelRevision (
    lngPanelRevisionID INTEGER,
    lngPanelID INTEGER,
    strAssemblyName TEXT COLLATE NOCASE,
    strpanelRevisiontext TEXT COLLATE NOCASE
);
CREATE TABLE Feature (
    lngFeatureID INTEGER,
    strPanelFeatureDesc TEXT COLLATE NOCASE
);
CREATE TABLE GlobalGroup (
    lngGroupID INTEGER,
    lngRepeatationCount INTEGER,
    strGroupDesc TEXT COLLATE NOCASE
);
CREATE TABLE RevisionFeatureValuesUIControlMap (
    lngRevisionFeatureValueControlMapID INTEGER,
    lngFeatureID INTEGER,
    lngPanelRevisionID INTEGER,
    lngGroupID INTEGER,
    strValueContent TEXT COLLATE NOCASE,
    strValueDatatype TEXT COLLATE NOCASE,
    lngValueLength INTEGER,
    strStartRange TEXT COLLATE NOCASE,
    strEndRange TEXT COLLATE NOCASE,
    lngStartBit INTEGER,
    strValueContentFormat TEXT COLLATE NOCASE,
    lngSequenceNo INTEGER,
    lngUIControlID INTEGER,
    strUIControlDesc TEXT COLLATE NOCASE,
    strTooltips TEXT COLLATE NOCASE
);
CREATE TABLE EventCodeFeatureMap (
    lngPanelRevisionID INTEGER,
    lngFeatureID INTEGER,
    strEventCodeValue TEXT COLLATE NOCASE,
    lngEventCodeValueLength INTEGER,
    strStartRange TEXT COLLATE NOCASE,
    strEndRange TEXT COLLATE NOCASE,
    strEventType TEXT COLLATE NOCASE,
    strCommFormatValue TEXT COLLATE NOCASE
);
CREATE TABLE Messages (
    intMessageId INTEGER,
    strMessageEnglish TEXT COLLATE NOCASE
);
CREATE TABLE UploadType (
    lngUploadTypeID INTEGER,
    strUploadTypeDesc TEXT COLLATE NOCASE
);
CREATE TABLE UploadType1 (
    strDescForPanelValues TEXT COLLATE NOCASE
);
CREATE TABLE UploadInterpretation (
    lngUploadInterpretationID INTEGER,
    lngUploadTypeID INTEGER,
    strValueDesc TEXT COLLATE NOCASE
);
