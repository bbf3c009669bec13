-- The JTL-Wawi stand-in (database dbo): the tables the jobs read and write, with the columns the table classes map.

CREATE TABLE IF NOT EXISTS tBestellung (
    kBestellung INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    cBestellNr VARCHAR(255) NULL,
    cType VARCHAR(255) NULL,
    cAnmerkung VARCHAR(255) NULL,
    dErstellt DATETIME NULL,
    nZahlungsziel INT NULL,
    fVersandBruttoPreis DECIMAL(18,4) NULL,
    fRabatt DECIMAL(18,4) NULL,
    kInetBestellung INT NULL,
    cVersandInfo VARCHAR(255) NULL,
    dVersandt DATETIME NULL,
    cIdentCode VARCHAR(255) NULL,
    cBeschreibung VARCHAR(255) NULL,
    cInet VARCHAR(255) NULL,
    dLieferdatum DATETIME NULL,
    cErloeskonto VARCHAR(255) NULL,
    cWaehrung VARCHAR(255) NULL,
    fWaehrungsfaktor DECIMAL(18,4) NULL,
    kShop INT NULL,
    kFirma INT NULL,
    kLogistik INT NULL,
    cPlatform VARCHAR(255) NULL,
    kSprache INT NULL,
    dGedruckt DATETIME NULL,
    dMailVersandt DATETIME NULL,
    cInetBestellNr VARCHAR(255) NULL,
    kZahlungsArt INT NULL,
    kLieferAdresse INT NULL,
    kRechnungsAdresse INT NULL,
    cIGL VARCHAR(255) NULL,
    cUStFrei VARCHAR(255) NULL,
    cStatus VARCHAR(255) NULL,
    dVersandMail DATETIME NULL,
    dZahlungsMail DATETIME NULL,
    cUserName VARCHAR(255) NULL,
    cVerwendungszweck VARCHAR(255) NULL,
    fSkonto DECIMAL(18,4) NULL,
    nColor INT NULL,
    cStorno VARCHAR(255) NULL,
    cModulId VARCHAR(255) NULL,
    kZahlungsTyp INT NULL,
    nHatUpload INT NULL,
    fZusatzgewicht DECIMAL(18,4) NULL,
    cKommissionsNr VARCHAR(255) NULL,
    nKomplettAusgeliefert INT NULL,
    dBezahlt DATETIME NULL,
    kSplitBestellung INT NULL
);

CREATE TABLE IF NOT EXISTS tLieferschein (
    kLieferschein INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    kBestellung INT NULL,
    kBenutzer INT NULL,
    cLieferscheinNr VARCHAR(255) NULL,
    cHinweis VARCHAR(255) NULL,
    dMailVersand DATETIME NULL,
    dErstellt DATETIME NULL,
    dGedruckt DATETIME NULL,
    nFulfillment INT NULL,
    kLieferantenBestellung INT NULL,
    kSessionId INT NULL
);

CREATE TABLE IF NOT EXISTS tVersand (
    kVersand INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    kLieferschein INT NULL,
    kBenutzer INT NULL,
    kLogistik INT NULL,
    cIdentCode VARCHAR(255) NULL,
    dErstellt DATETIME NULL,
    cHinweis VARCHAR(255) NULL,
    fGewicht DECIMAL(18,4) NULL,
    kVersandArt INT NULL,
    cLogistiker VARCHAR(255) NULL,
    cFulfillmentCenter VARCHAR(255) NULL,
    dAnkunftszeit DATETIME NULL,
    nVerpackZeitSek INT NULL,
    dVersendet DATETIME NULL
);

-- Stock per article and warehouse (a view in the JTL-Wawi).
CREATE TABLE IF NOT EXISTS vLagerbestandEx (
    kArtikel INT NOT NULL,
    kWarenLager INT NOT NULL,
    fVerfuegbar DECIMAL(18,4) NOT NULL DEFAULT 0,
    fReserviert DECIMAL(18,4) NOT NULL DEFAULT 0,
    fEigenerBestand DECIMAL(18,4) NOT NULL DEFAULT 0,
    PRIMARY KEY (kArtikel, kWarenLager)
);

-- The version of the Wawi.
CREATE TABLE IF NOT EXISTS tversion (
    cVersion VARCHAR(32) NOT NULL
);

-- Pictures and their properties, as StockService fixes them up.
CREATE TABLE IF NOT EXISTS picture (
    picturekey INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    importkey VARCHAR(255) NULL,
    mdpropertysubvaluekey INT NULL
);

CREATE TABLE IF NOT EXISTS mdproperty (
    mdpropertykey INT NOT NULL PRIMARY KEY,
    mdproperty VARCHAR(255) NULL
);

CREATE TABLE IF NOT EXISTS mdpropertysubvalue (
    mdpropertysubvaluekey INT NOT NULL PRIMARY KEY,
    value VARCHAR(255) NULL
);

-- The Wawi's change cache: what changed and waits to be handed on (cType Versand: shipments for labels).
CREATE TABLE IF NOT EXISTS tChangeCache (
    kChangeCache INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    nAction VARCHAR(32) NULL,
    cType VARCHAR(32) NOT NULL,
    cProperty VARCHAR(32) NULL,
    kId BIGINT NOT NULL,
    dErstellDatum DATETIME NULL
);

-- ---------------------------------------------------------------------------------------------------------------
-- The tables of one table class per column-registration style of 011 (issue 20), in their plainest form:
-- AddColumn/AddColumnPK (TKontodaten), COL_* names (TLieferschein, above), ColumnFlags (TKonfiggruppe),
-- COLUMN_TYPE (THersteller), MssqlType (TSteuerzoneLand2).
CREATE TABLE IF NOT EXISTS tKontodaten (
    kKontodaten INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    kKunde INT NULL,
    kLieferant INT NULL,
    cBankName VARCHAR(255) NULL,
    cBLZ VARCHAR(12) NULL,
    cKontoNr VARCHAR(12) NULL,
    cKartenNr VARCHAR(255) NULL,
    cGueltigkeit VARCHAR(255) NULL,
    cCVV VARCHAR(255) NULL,
    cKartenTyp VARCHAR(255) NULL,
    cInhaber VARCHAR(255) NULL,
    cIBAN VARCHAR(255) NULL,
    cBIC VARCHAR(12) NULL
);

CREATE TABLE IF NOT EXISTS tkonfiggruppe (
    kId BINARY(32) NOT NULL PRIMARY KEY,
    nMin INT NULL,
    nMax INT NULL,
    nTyp INT UNSIGNED NULL,
    nSort INT UNSIGNED NULL,
    cKommentar VARCHAR(255) NULL
);

CREATE TABLE IF NOT EXISTS thersteller (
    kHersteller INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    cName VARCHAR(255) NULL,
    cHomepage VARCHAR(255) NULL,
    nSortNr TINYINT UNSIGNED NULL,
    cSeo VARCHAR(255) NULL,
    cMetaTitle VARCHAR(255) NULL,
    cMetaKeywords VARCHAR(255) NULL,
    cMetaDescription VARCHAR(255) NULL,
    cBeschreibung TEXT NULL
);

CREATE TABLE IF NOT EXISTS tSteuerzoneLand2 (
    kSteuerzone INT NOT NULL,
    cISO VARCHAR(2) NOT NULL,
    PRIMARY KEY (kSteuerzone, cISO)
);
