-- Reference rows of the addressable configuration database read by the PKPlus Manager (PKPlus/Panel): the upload
-- types getUploadTypeId looks up by the names the upload screens pass, the connection settings row
-- (Id 1), the communication mode and the version row of a database never stamped (0.0.0), which the
-- main window updates to the program version after the installation upgrade.
INSERT INTO UploadTypeMaster (UploadTypeId, UploadTypeDescription) VALUES (1, 'History');
INSERT INTO UploadTypeMaster (UploadTypeId, UploadTypeDescription) VALUES (2, 'Walktest');
INSERT INTO UploadTypeMaster (UploadTypeId, UploadTypeDescription) VALUES (3, 'SystemStatus');
INSERT INTO UploadTypeMaster (UploadTypeId, UploadTypeDescription) VALUES (4, 'PointStatus');
INSERT INTO UploadTypeMaster (UploadTypeId, UploadTypeDescription) VALUES (5, 'DetectorSensitivity');
INSERT INTO ConnectionSettings (Id, Port, DialNumber, HangupString, InitializationString, PrefixOutsideLine, PrefixDisableCallWait) VALUES (1, 'COM1', '', 'ATH', 'ATZ', '', '');
INSERT INTO AppSettings (CommMode) VALUES ('1');
INSERT INTO VersionInfoAddr (Version) VALUES ('0.0.0');
