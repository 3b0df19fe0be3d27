-- Brings a created database to this version: the Default application group and the version.
IF NOT EXISTS (SELECT * FROM Application WHERE AppName = 'Default') INSERT INTO Application (AppName, Description, ModUser, ModDate) VALUES ('Default', 'Default application group', '', GETDATE());
GO
DELETE FROM Version;
GO
INSERT INTO Version (Version) VALUES ('1.0.0');
GO
