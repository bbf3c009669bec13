-- The Unicorn database: the shops it serves, their settings and what it did for them.
CREATE TABLE IF NOT EXISTS tShop (
    kShop INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    nShopId BIGINT NULL,
    cName VARCHAR(255) NOT NULL,
    cMarketplace VARCHAR(64) NOT NULL,
    nAktiv TINYINT(1) NOT NULL DEFAULT 1
);

CREATE TABLE IF NOT EXISTS tSettings (
    cKey VARCHAR(255) NOT NULL PRIMARY KEY,
    cValue LONGTEXT NOT NULL
);

CREATE TABLE IF NOT EXISTS tLicence (
    kLicence INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    cActive VARCHAR(255) NULL,
    nThreadCount INT NULL,
    nThrottleAction INT NULL
);
