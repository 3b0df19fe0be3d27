-- Brings a created database to this version: the Default application group and the version.
INSERT IGNORE INTO Application (AppName, Description, ModUser, ModDate) VALUES ('Default', 'Default application group', '', NOW());
DELETE FROM Version;
INSERT INTO Version (Version) VALUES ('1.0.0');
