-- The licence database. Its stand-in holds no licence: every check against it is refused.
CREATE TABLE IF NOT EXISTS tLicence (
    kLicence INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    cActive VARCHAR(255) NULL,
    nThreadCount INT NULL,
    nThrottleAction INT NULL
);
