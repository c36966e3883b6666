-- Reference rows of the conventional configuration database (ConfigureDB_Conventional.mdb), applied
-- after ConfigureDB_Conventional.sql: the schema version installationUpgrade reads, the serial port
-- row getSerialPort / updateSerialPort use (ID 1), the standard modems getModemNames lists and the
-- "Factory Default" template.
INSERT INTO VersionInfoConv VALUES ('8.1');
INSERT INTO SerialPort VALUES (1, '9600', '8', 'None', '1', 'COM1');
INSERT INTO ModemSettings VALUES (74, 'USRobotics 56k (Model Number 5637)', '&F;Z;E1;V1;Q0;S7=255;&C1;M0;L0;X4;&K0;S10=255', 1, 1);
INSERT INTO Template (lngPanelRevisionID, ysnFactoryDefaultFlg, strTemplateName, strTemplateData) VALUES (1, 1, 'Factory Default', '');
