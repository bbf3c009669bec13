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

-- Orders as the Hitmeister connector finds them: picked up (cAbgeholt), the marketplace's order id (cHinweis), paid.
ALTER TABLE tBestellung ADD COLUMN IF NOT EXISTS cAbgeholt CHAR(1) NOT NULL DEFAULT 'N';
ALTER TABLE tBestellung ADD COLUMN IF NOT EXISTS cHinweis VARCHAR(255) NULL;
ALTER TABLE tBestellung ADD COLUMN IF NOT EXISTS dBezahltDatum DATETIME NULL;

-- Articles: number and EAN (cBarcode), as connectors look up the articles of orders.
CREATE TABLE IF NOT EXISTS tArtikel (
    kArtikel INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    cArtNr VARCHAR(255) NOT NULL,
    cBarcode VARCHAR(255) NULL,
    KEY (cArtNr)
);
