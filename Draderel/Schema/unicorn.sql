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

-- What the Unicorn handed to each shop: articles, and their pictures and Vakos (kParent: the article's row).
CREATE TABLE IF NOT EXISTS tArtikel (
    kArtikel INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    kShop INT NOT NULL,
    cTyp VARCHAR(32) NOT NULL,
    kWawi BIGINT NOT NULL DEFAULT 0,
    kParent INT NULL,
    cShopId VARCHAR(255) NULL,
    cStatus VARCHAR(32) NOT NULL,
    cAction VARCHAR(32) NOT NULL,
    KEY (kShop, cTyp, cShopId)
);

CREATE TABLE IF NOT EXISTS tKategorie (
    kKategorie INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    kShop INT NOT NULL,
    kKategorieWawi BIGINT NOT NULL,
    kParent BIGINT NULL,
    cName VARCHAR(255) NULL,
    cPictureFile VARCHAR(255) NULL,
    cPictureBase64 LONGTEXT NULL
);

-- The tasks the task executors took.
CREATE TABLE IF NOT EXISTS tTask (
    kTask INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    cExecutor VARCHAR(255) NOT NULL,
    cTask VARCHAR(1024) NOT NULL,
    dCreated DATETIME NOT NULL
);

-- The orders of the shops, as far as the Unicorn got with them.
CREATE TABLE IF NOT EXISTS tBestellungen (
    kBestellung INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    IDShop INT NOT NULL,
    NummerInShop VARCHAR(255) NOT NULL,
    NummerInWawi BIGINT NOT NULL DEFAULT 0,
    cStatus VARCHAR(32) NOT NULL,
    nBezahlt TINYINT(1) NOT NULL DEFAULT 0,
    nVersendet TINYINT(1) NOT NULL DEFAULT 0,
    nStorniert TINYINT(1) NOT NULL DEFAULT 0,
    nAbgeschlossen TINYINT(1) NOT NULL DEFAULT 0,
    dErstellt DATETIME NOT NULL,
    cData LONGTEXT NULL,
    KEY (IDShop, NummerInShop)
);

-- The cancellations the Unicorn is to tell a shop's marketplace (MeinPaket): the order's id there, the reason's id, and
-- how far each got (cStatus: Pending; Uploaded once the marketplace confirmed it, Invalid when it refused it).
CREATE TABLE IF NOT EXISTS tStornoRequest (
    kStornoRequest INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    kShop INT NOT NULL,
    cShopBestellungID VARCHAR(255) NOT NULL,
    cStornoGrundID VARCHAR(64) NULL,
    cStatus VARCHAR(32) NOT NULL DEFAULT 'Pending',
    UNIQUE KEY (kShop, cShopBestellungID)
);

-- The requests a shop's marketplace took to carry out later (MeinPaket's asynchronous uploads), by the id it gave them.
CREATE TABLE IF NOT EXISTS tPlattformExport (
    kPlattformExport INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    kShop INT NOT NULL,
    cPlattformExportRequestID VARCHAR(255) NOT NULL,
    KEY (kShop)
);

-- The MD5 filetime list: what the stock module last handed to each shop.
CREATE TABLE IF NOT EXISTS tMD5Filetime (
    kShop INT NOT NULL,
    cKey VARCHAR(255) NOT NULL,
    cMD5 CHAR(32) NOT NULL,
    dFiletime DATETIME NOT NULL,
    PRIMARY KEY (kShop, cKey)
);

-- The shipping labels Torvalia made, with their state and PDF.
CREATE TABLE IF NOT EXISTS tLabel (
    kLabel INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    kShop INT NOT NULL,
    kVersand BIGINT NOT NULL,
    cStatus VARCHAR(32) NOT NULL,
    cInfo TEXT NULL,
    bPdf LONGBLOB NULL,
    dGeaendert DATETIME NOT NULL,
    UNIQUE KEY (kShop, kVersand)
);

-- First names and the gender they stand for.
CREATE TABLE IF NOT EXISTS tSex (
    cVorname VARCHAR(255) NOT NULL PRIMARY KEY,
    cGeschlecht VARCHAR(32) NOT NULL
);

-- The addons (001). A shop's addon settings are columns of tShop: cAddons (the addon classes it switched on,
-- "Icecat|Codecheck"), the EAN portal's key and address, and the EAN addon's switches ("boolean:true"/"boolean:false").
ALTER TABLE tShop
    ADD COLUMN IF NOT EXISTS cAddons VARCHAR(1024) NULL,
    ADD COLUMN IF NOT EXISTS cEanApiKey VARCHAR(255) NULL,
    ADD COLUMN IF NOT EXISTS cEanUrl VARCHAR(255) NULL,
    ADD COLUMN IF NOT EXISTS cEanAufio VARCHAR(32) NULL,
    ADD COLUMN IF NOT EXISTS cEanActiveMember VARCHAR(32) NULL,
    ADD COLUMN IF NOT EXISTS cEanIntervall VARCHAR(32) NULL,
    ADD COLUMN IF NOT EXISTS cEanUseDescription VARCHAR(32) NULL,
    ADD COLUMN IF NOT EXISTS cEanUseAttribute VARCHAR(32) NULL;

-- Who sells an article where (the EAN addon looks for marketplace sellers), and when its data went out.
ALTER TABLE tArtikel
    ADD COLUMN IF NOT EXISTS cFirmenname VARCHAR(255) NULL,
    ADD COLUMN IF NOT EXISTS cKontakte VARCHAR(255) NULL,
    ADD COLUMN IF NOT EXISTS cConnection VARCHAR(255) NULL,
    ADD COLUMN IF NOT EXISTS cIP VARCHAR(64) NULL,
    ADD COLUMN IF NOT EXISTS dWarenausgang DATETIME NULL;

-- Manufacturers, with their id at the EAN portal and the shops they are enabled for ("|1|7|").
CREATE TABLE IF NOT EXISTS tHersteller (
    kHersteller INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    cName VARCHAR(255) NOT NULL,
    cEanId VARCHAR(64) NULL,
    cShopArray VARCHAR(1024) NOT NULL DEFAULT ''
);

-- Attribute names the Unicorn knows, with their type and the shops that use them ("|1|7|").
CREATE TABLE IF NOT EXISTS tAttribut (
    kAttribut INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    cName VARCHAR(255) NOT NULL,
    cDataType VARCHAR(32) NOT NULL DEFAULT 'TEXT',
    cShopArray VARCHAR(1024) NOT NULL DEFAULT ''
);

-- EAN checks of articles (fArticleId: tArtikel.kArtikel); the result group is -1 while unset.
CREATE TABLE IF NOT EXISTS tEAN (
    kEAN INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    fArticleId INT NOT NULL,
    fArticleResultGroupId BIGINT NOT NULL DEFAULT -1,
    KEY (fArticleId)
);

-- The tokens the connectors got from their marketplaces (Ricardo): the token a connector of a shop uses (Name), and
-- its values (the serialized token), newest first by AddDate.
CREATE TABLE IF NOT EXISTS x_Connector_SerializedTokens (
    kToken INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Name VARCHAR(255) NOT NULL,
    Value VARCHAR(255) NULL,
    MarketplaceConnector VARCHAR(255) NOT NULL,
    ShopName VARCHAR(255) NOT NULL,
    Mandant VARCHAR(32) NOT NULL,
    AddDate DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6)
);

CREATE TABLE IF NOT EXISTS x_Connector_SerializedTokensValues (
    kTokenValue INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Name VARCHAR(255) NOT NULL,
    Value LONGTEXT NOT NULL,
    AddDate DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6)
);

-- The articles' media files and the shops they go to (TMedienDatei), and the pictures the Unicorn keeps (Images).
CREATE TABLE IF NOT EXISTS uMediaFiles (
    MediaFileID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    MediaFileArtId INT NULL,
    MediaFile VARCHAR(1024) NULL,
    MediaFileFile LONGBLOB NULL,
    MediaFileFileThumb LONGBLOB NULL
);

CREATE TABLE IF NOT EXISTS uMediaFilesShops (
    MediaFileID INT NOT NULL,
    MediaFileShopKey VARCHAR(255) NOT NULL,
    MediaFileShopSort INT NULL,
    PRIMARY KEY (MediaFileID, MediaFileShopKey)
);

CREATE TABLE IF NOT EXISTS tImages (
    kImages INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    cName VARCHAR(255) NULL,
    cType VARCHAR(32) NULL,
    bImage LONGBLOB NULL
);

-- The language a shop sells in, by the Wawi's id (tSprache.kSprache; UShop.Language).
ALTER TABLE tShop ADD COLUMN IF NOT EXISTS kSprache INT NULL;

-- The shop software a shop runs on (UShop.Typ: "OXID", …), and the articles in the categories of OXID shops
-- (UKategorieartikel, OXID's oxobject2category: the ids in the shop of the assignment, its article and its category).
ALTER TABLE tShop ADD COLUMN IF NOT EXISTS cTyp VARCHAR(64) NULL;

CREATE TABLE IF NOT EXISTS tKategorieArtikel (
    OXID VARCHAR(32) NOT NULL PRIMARY KEY,
    OXOBJECTID VARCHAR(32) NOT NULL,
    OXCATID VARCHAR(32) NOT NULL,
    KEY (OXCATID)
);
