-- Preset community database (MySQL / MariaDB) used by PresetUpload.uploadPresetMySQL and
-- SQLQueries.GetUserID_MySQL. Load as root: mariadb < db/live_selrimex.sql (drops and recreates it).
-- The program calls the procedures with CheckParameters=False, so their parameters are bound by
-- position in the order the code adds them.
DROP DATABASE IF EXISTS live_selrimex;
CREATE DATABASE live_selrimex CHARACTER SET utf8mb4;
USE live_selrimex;

CREATE TABLE users (
    id INT NOT NULL PRIMARY KEY,
    email VARCHAR(256) NOT NULL UNIQUE
);

CREATE TABLE preset_uploads (
    id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    module_id INT NOT NULL,
    title VARCHAR(32) NOT NULL,
    description VARCHAR(256) NOT NULL,
    preset LONGBLOB NOT NULL,
    author_id INT NOT NULL,
    downloads INT NOT NULL,
    upload_date VARCHAR(64) NOT NULL,
    platform VARCHAR(16) NOT NULL,
    genre VARCHAR(16) NOT NULL,
    preset_version INT NOT NULL,
    preset_type INT NOT NULL,
    FOREIGN KEY (author_id) REFERENCES users (id)
);

DELIMITER //

CREATE PROCEDURE ELSAVIA_PU_GetUserIDbyEmail(IN inEmail VARCHAR(256))
BEGIN
    SELECT id FROM users WHERE email = inEmail;
END//

CREATE PROCEDURE ELSAVIA_PU_AddPresetUpload(
    IN inModuleID INT, IN inTitle VARCHAR(32), IN inDescription VARCHAR(256), IN inPreset LONGBLOB,
    IN inAuthorID INT, IN inDownloads INT, IN inUploadDate VARCHAR(64), IN inPlatform VARCHAR(16),
    IN inGenre VARCHAR(16), IN inPresetVersion INT, IN inPresetType INT)
BEGIN
    INSERT INTO preset_uploads (module_id, title, description, preset, author_id, downloads, upload_date,
                                platform, genre, preset_version, preset_type)
    VALUES (inModuleID, inTitle, inDescription, inPreset, inAuthorID, inDownloads, inUploadDate,
            inPlatform, inGenre, inPresetVersion, inPresetType);
END//

DELIMITER ;

-- Known accounts: id 2 is a registered user; id 1 is below the lowest id the program accepts.
INSERT INTO users (id, email) VALUES (1, 'admin@example.com'), (2, 'user@example.com');
