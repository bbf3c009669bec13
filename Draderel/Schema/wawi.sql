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

-- Torvalia's label run: what it reads of a shipment (delivery note, order, address, articles, shipping method,
-- carrier), what it writes back (tracking code, weight, date, cash on delivery payment) and the export templates it
-- sets up. One table serves both Wawi schemas (PHB_VersionInformation: "1.0" old, "1.6" new).
ALTER TABLE tBestellung ADD COLUMN IF NOT EXISTS kVersandArt INT NULL;
ALTER TABLE tVersand ADD COLUMN IF NOT EXISTS nStatus INT NULL, ADD COLUMN IF NOT EXISTS cShipmentID VARCHAR(255) NULL;

CREATE TABLE IF NOT EXISTS tBestellungEckdaten (
    kBestellungEckdaten INT NOT NULL PRIMARY KEY,
    fWert DECIMAL(18,4) NULL,
    fZahlung DECIMAL(18,4) NULL,
    fGutschrift DECIMAL(18,4) NULL,
    fGutschein DECIMAL(18,4) NULL,
    fFaktor DECIMAL(18,4) NULL,
    cWaehrung VARCHAR(8) NULL
);

CREATE TABLE IF NOT EXISTS tLieferadresse (
    kLieferAdresse INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    kKunde INT NULL,
    cFirma VARCHAR(255) NULL,
    cAnrede VARCHAR(32) NULL,
    cTitel VARCHAR(64) NULL,
    cVorname VARCHAR(255) NULL,
    cName VARCHAR(255) NULL,
    cStrasse VARCHAR(255) NULL,
    cPLZ VARCHAR(32) NULL,
    cOrt VARCHAR(255) NULL,
    cLand VARCHAR(255) NULL,
    cTel VARCHAR(64) NULL,
    cZusatz VARCHAR(255) NULL,
    cAdressZusatz VARCHAR(255) NULL,
    cPostID VARCHAR(64) NULL,
    cMobil VARCHAR(64) NULL,
    cMail VARCHAR(255) NULL,
    cFax VARCHAR(64) NULL,
    cBundesland VARCHAR(255) NULL,
    cISO VARCHAR(8) NULL
);

CREATE TABLE IF NOT EXISTS tLieferscheinPos (
    kLieferscheinPos INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    kLieferschein INT NULL,
    kBestellPos INT NULL,
    fAnzahl DECIMAL(18,4) NULL,
    cHinweis VARCHAR(255) NULL
);

CREATE TABLE IF NOT EXISTS tVersandPos (
    kVersand INT NOT NULL,
    kLieferscheinPos INT NOT NULL,
    fAnzahl DECIMAL(18,4) NULL,
    PRIMARY KEY (kVersand, kLieferscheinPos)
);

CREATE TABLE IF NOT EXISTS tBestellpos (
    kBestellPos INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    kBestellung INT NULL,
    kArtikel INT NULL,
    cString VARCHAR(255) NULL,
    cArtikelName VARCHAR(255) NULL,
    fVkPreis DECIMAL(18,4) NULL,
    fVKNetto DECIMAL(18,4) NULL,
    fMwSt DECIMAL(18,4) NULL,
    fAnzahl DECIMAL(18,4) NULL,
    fRabatt DECIMAL(18,4) NULL
);

CREATE TABLE IF NOT EXISTS tArtikel (
    kArtikel INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    cArtNr VARCHAR(255) NULL
);
ALTER TABLE tArtikel
    ADD COLUMN IF NOT EXISTS cName VARCHAR(255) NULL,
    ADD COLUMN IF NOT EXISTS fVKNetto DECIMAL(18,4) NULL,
    ADD COLUMN IF NOT EXISTS fVKBrutto DECIMAL(18,4) NULL,
    ADD COLUMN IF NOT EXISTS fGewicht DECIMAL(18,4) NULL,
    ADD COLUMN IF NOT EXISTS fArtGewicht DECIMAL(18,4) NULL,
    ADD COLUMN IF NOT EXISTS kStueckliste INT NULL;

-- Shipping methods; the new schema keeps its carriers here too (NewTable.TLogistik), the old one in tspediteur.
CREATE TABLE IF NOT EXISTS tVersandart (
    kVersandart INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    cName VARCHAR(255) NULL,
    VersandInetKosten DECIMAL(18,4) NULL,
    fPreis DECIMAL(18,4) NULL,
    cAktiv VARCHAR(1) NULL,
    cInet VARCHAR(1) NULL,
    fVersandMwSt DECIMAL(18,4) NULL,
    fZusatzGewicht DECIMAL(18,4) NULL,
    nLogistik INT NULL,
    nExpress INT NULL,
    nAutomatischDhlExpress INT NULL,
    nSort INT NULL,
    nVerwiegePflicht INT NULL,
    kVerpackung INT NULL,
    kVersanddatenExportVorlage INT NULL,
    cTrackingURL VARCHAR(255) NULL
);

-- The columns the shipping method classes of both schemas write back.
ALTER TABLE tVersandart
    ADD COLUMN IF NOT EXISTS cZahlungsInfo VARCHAR(255) NULL,
    ADD COLUMN IF NOT EXISTS cDruckText VARCHAR(255) NULL,
    ADD COLUMN IF NOT EXISTS fVersandkostenfreiAbX DECIMAL(18,4) NULL,
    ADD COLUMN IF NOT EXISTS cAuftragsText VARCHAR(255) NULL,
    ADD COLUMN IF NOT EXISTS nEigeneVersandart INT NULL,
    ADD COLUMN IF NOT EXISTS kMainVersandart INT NULL,
    ADD COLUMN IF NOT EXISTS kVersandberechnung INT NULL,
    ADD COLUMN IF NOT EXISTS nTrackingIDEingabePflicht INT NULL,
    ADD COLUMN IF NOT EXISTS cTrackingIDRegex VARCHAR(255) NULL,
    ADD COLUMN IF NOT EXISTS nTrackingIDVon INT NULL,
    ADD COLUMN IF NOT EXISTS nTrackingIDBis INT NULL,
    ADD COLUMN IF NOT EXISTS nMailNichtSenden INT NULL,
    ADD COLUMN IF NOT EXISTS fMwSt DECIMAL(18,4) NULL,
    ADD COLUMN IF NOT EXISTS nPrioritaet INT NULL,
    ADD COLUMN IF NOT EXISTS nEtikettenDrucken INT NULL,
    ADD COLUMN IF NOT EXISTS nEtikettenStartRueckfrage INT NULL,
    ADD COLUMN IF NOT EXISTS kEtikettenFormular INT NULL,
    ADD COLUMN IF NOT EXISTS nVersandMailSenden INT NULL,
    ADD COLUMN IF NOT EXISTS nVersandSchnittstelle INT NULL,
    ADD COLUMN IF NOT EXISTS cAmazonCarrierCode VARCHAR(64) NULL,
    ADD COLUMN IF NOT EXISTS cEbayCarrierCode VARCHAR(64) NULL,
    ADD COLUMN IF NOT EXISTS kVersanddatenImportVorlage INT NULL,
    ADD COLUMN IF NOT EXISTS kVersanddienstleister INT NULL,
    ADD COLUMN IF NOT EXISTS nAmazonPrime INT NULL;

CREATE TABLE IF NOT EXISTS tspediteur (
    kSpediteur INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    cName VARCHAR(255) NULL,
    cURL VARCHAR(255) NULL,
    nStandard INT NULL,
    nExportVorlage INT NULL
);

CREATE TABLE IF NOT EXISTS twaehrung (
    kWaehrung INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    cName VARCHAR(32) NULL,
    cNameHTML VARCHAR(75) NULL,
    fFaktor DOUBLE NULL,
    cEAMapping VARCHAR(8) NULL,
    cStandard VARCHAR(1) NULL
);

CREATE TABLE IF NOT EXISTS tZahlungsart (
    kZahlungsart INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    cName VARCHAR(255) NULL,
    cKonto VARCHAR(32) NULL,
    nLastschrift INT NULL
);

CREATE TABLE IF NOT EXISTS tZahlung (
    kZahlung INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    cName VARCHAR(255) NULL,
    dDatum DATETIME NULL,
    fBetrag DECIMAL(18,4) NULL,
    kBestellung INT NULL,
    kBenutzer INT NULL,
    nAnzahlung INT NULL,
    cHinweis VARCHAR(255) NULL,
    kZahlungsart INT NULL,
    nKeinExport INT NULL,
    cSKRManuell VARCHAR(12) NULL
);

CREATE TABLE IF NOT EXISTS tBenutzer (
    kBenutzer INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    cName VARCHAR(255) NULL,
    cLogin VARCHAR(255) NULL,
    cPasswort VARCHAR(255) NULL
);
INSERT INTO tBenutzer (kBenutzer, cName, cLogin) SELECT 1, 'UNICORN', 'Unicorn' FROM DUAL
    WHERE NOT EXISTS (SELECT 1 FROM tBenutzer WHERE kBenutzer = 1);

CREATE TABLE IF NOT EXISTS tLog (
    kLog INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    dDatum DATETIME NULL,
    kBenutzer INT NULL,
    cLog VARCHAR(1024) NULL,
    nTyp INT NULL,
    nVorgang INT NULL
);

-- The export templates Torvalia sets up for the workstation.
CREATE TABLE IF NOT EXISTS tAdressExportVorlage (
    kAdressExportVorlage INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    cName VARCHAR(255) NULL,
    cBeschreibung TEXT NULL,
    nStandard INT NULL,
    dErstellt VARCHAR(32) NULL,
    cTrennzeichen VARCHAR(255) NULL,
    cKomma VARCHAR(255) NULL,
    nKopfzeile INT NULL,
    cPfad VARCHAR(255) NULL,
    nZusatzzeile INT NULL
);

CREATE TABLE IF NOT EXISTS tExportVorlage (
    kExportVorlage INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    nType INT NULL,
    cName VARCHAR(255) NULL,
    cBeschreibung VARCHAR(255) NULL,
    cContentXML TEXT NULL,
    cFilenameTemplate VARCHAR(255) NULL,
    nExistingFileAction INT NULL
);

CREATE TABLE IF NOT EXISTS tVersandExportVorlage (
    kVersandExportVorlage INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    cName VARCHAR(255) NULL,
    cContentXML TEXT NULL,
    cFilenameTemplate VARCHAR(255) NULL,
    nExistingFileAction INT NULL,
    kAdressExportVorlage INT NULL,
    nExpertenmodus INT NULL,
    cPathTemplate VARCHAR(255) NULL
);
CREATE OR REPLACE VIEW VersandExportVorlage AS SELECT * FROM tVersandExportVorlage;

-- The bills of materials of articles (tArtikel.kStueckliste): their components and amounts.
CREATE TABLE IF NOT EXISTS tStueckliste (
    kStueckliste INT NOT NULL,
    kArtikel INT NOT NULL,
    fAnzahl DECIMAL(18,4) NULL
);

-- The bills of materials of order positions (none here: each position is one article).
CREATE TABLE IF NOT EXISTS tBestellstueckliste (
    kBestellstueckliste INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    kBestellPos INT NULL,
    kStueckliste INT NULL,
    kArtikel INT NULL,
    fAnzahl DECIMAL(18,4) NULL
);

-- ---------------------------------------------------------------------------------------------------------------
-- The tables of one table class per column-registration style of 011, in their plainest form:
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

-- ---------------------------------------------------------------------------------------------------------------
-- The Wawi's texts (RalveZa TText) and the stock view the wawi4_src VLagerbestandEx reads
-- through the query builder (lagerbestandEx), in their plainest form.
CREATE TABLE IF NOT EXISTS tText (
    kText INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Name VARCHAR(128) NULL,
    Text TEXT NULL,
    nFontSize TINYINT UNSIGNED NULL,
    cFontName VARCHAR(128) NULL,
    cArt VARCHAR(12) NULL,
    cAktiv CHAR(1) NULL,
    kKundengruppe INT NULL,
    kKunde INT NULL,
    dDatumVon DATETIME NULL,
    dDatumBis DATETIME NULL,
    dUhrzeitVon VARCHAR(8) NULL,
    dUhrzeitBis VARCHAR(8) NULL,
    cWochentag VARCHAR(7) NULL,
    dErstellt DATETIME NULL
);

CREATE TABLE IF NOT EXISTS lagerbestandEx (
    kArtikel INT NOT NULL PRIMARY KEY,
    fVerfuegbar DECIMAL(25,13) NULL,
    fInBetriebnahme DECIMAL(25,13) NULL,
    fEigenerBestand DECIMAL(25,13) NULL
);

-- An article's texts per language, platform and shop (NewTable/Artikel TArtikelBeschreibung), and the texts it hands
-- on per language (TJFBeschreibung), one row per article and language.
CREATE TABLE IF NOT EXISTS tArtikelBeschreibung (
    kArtikel INT NOT NULL,
    kSprache INT NOT NULL,
    kPlattform INT NOT NULL,
    kShop INT NOT NULL,
    cName VARCHAR(255) NULL,
    cBeschreibung TEXT NULL,
    cKurzBeschreibung TEXT NULL,
    cUrlPfad VARCHAR(255) NULL,
    cSeoTitle VARCHAR(255) NULL,
    cSeoMetaKeywords VARCHAR(255) NULL,
    cSeoMetaDescription VARCHAR(255) NULL,
    PRIMARY KEY (kArtikel, kSprache, kPlattform, kShop)
);

CREATE TABLE IF NOT EXISTS jf_Beschreibung (
    kArtikel INT NOT NULL,
    SprachISO VARCHAR(3) NOT NULL,
    kShop INT NULL,
    cName VARCHAR(255) NULL,
    cBeschreibung TEXT NULL,
    cKurzBeschreibung TEXT NULL,
    cUrlPfad VARCHAR(255) NULL,
    cSeoTitle VARCHAR(255) NULL,
    cSeoMetaKeywords VARCHAR(255) NULL,
    cSeoMetaDescription VARCHAR(255) NULL,
    PRIMARY KEY (kArtikel, SprachISO)
);

-- The NewTable generations and the query objects of 011, in their plainest form: the languages of the
-- properties (TEigenschaftSprache, values kept in the row), the articles' shops with the procedure that reads an
-- article's shops (TArtikelShop.GetShops), the positions of pick lists (TPicklistePos). Manufacturers: thersteller.
CREATE TABLE IF NOT EXISTS teigenschaftsprache (
    kEigenschaft INT NOT NULL,
    kSprache INT NOT NULL,
    cName VARCHAR(255) NULL,
    PRIMARY KEY (kEigenschaft, kSprache)
);

CREATE TABLE IF NOT EXISTS tsprache (
    kSprache INT NOT NULL PRIMARY KEY,
    cNameDeutsch VARCHAR(255) NULL
);
INSERT IGNORE INTO tsprache (kSprache, cNameDeutsch) VALUES (1, 'Deutsch'), (2, 'Englisch');

CREATE TABLE IF NOT EXISTS tArtikelShop (
    kArtikelShop INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    kArtikel INT NOT NULL,
    kShop INT NOT NULL,
    cExportAktiv CHAR(1) NULL,
    cLoeschen CHAR(1) NULL
);

DROP PROCEDURE IF EXISTS tArtikelShop;
CREATE PROCEDURE tArtikelShop(IN artikel INT)
    SELECT * FROM tArtikelShop WHERE kArtikel = artikel;

CREATE TABLE IF NOT EXISTS tPicklistePos (
    kPicklistePos INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    kPickliste INT NOT NULL,
    kBestellung INT NULL
);

-- The Wawi's version as "major.minor" (from tversion.cVersion, "1.0.5948.1890" gives "1.0").
DROP PROCEDURE IF EXISTS PHB_VersionInformation;
CREATE PROCEDURE PHB_VersionInformation(OUT VersionInfo VARCHAR(32))
    SELECT CONCAT(SUBSTRING_INDEX(cVersion, '.', 1), '.', SUBSTRING_INDEX(SUBSTRING_INDEX(cVersion, '.', 2), '.', -1))
        INTO VersionInfo FROM tversion LIMIT 1;

-- Customer groups and their category discounts (011/src/Table, Wawi/Table), the articles' media files and the shops
-- they are online in (Unicorn/Wawi.JTL), the pictures of property values (Table, NewTable) with the Wawi's pictures,
-- and the columns the NewTable TBenutzer names (a later Wawi's names beside the older cPasswort).
CREATE TABLE IF NOT EXISTS tKundengruppe (
    kKundengruppe INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    cName VARCHAR(255) NULL,
    cStandard CHAR(1) NOT NULL DEFAULT 'N',
    nShopLogin TINYINT UNSIGNED NULL,
    nNettoPreise TINYINT UNSIGNED NULL,
    fRabatt DOUBLE NULL
);

CREATE TABLE IF NOT EXISTS tKategorieRabatt (
    kKategorieRabatt INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    kKategorie INT NULL,
    kKundenGruppe INT NULL,
    kShop INT NULL,
    fRabatt DOUBLE NULL
);

CREATE TABLE IF NOT EXISTS tMedienDatei (
    kMedienDatei INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    kArtikel INT NULL,
    cPfad VARCHAR(255) NULL,
    cURL VARCHAR(255) NULL,
    cKategorie VARCHAR(255) NULL,
    cTyp VARCHAR(255) NULL,
    nSort INT NULL
);

CREATE TABLE IF NOT EXISTS tMedienDateiShop (
    kMedienDateiShop INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    kMedienDatei INT NOT NULL,
    kShop INT NOT NULL,
    cInet VARCHAR(255) NULL,
    _cInetDelAction VARCHAR(1) NULL,
    UNIQUE KEY (kMedienDatei, kShop)
);

CREATE TABLE IF NOT EXISTS tBild (
    kBild INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    cQuelle VARCHAR(255) NULL
);

CREATE TABLE IF NOT EXISTS tEigenschaftWertPict (
    kEigenschaftWertPict INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    kEigenschaftWert INT NULL,
    kBild INT NULL,
    nInet TINYINT UNSIGNED NULL,
    kPlattform INT NULL,
    kShop INT NULL,
    cPfad VARCHAR(255) NULL,
    cTyp VARCHAR(255) NULL,
    nGroesse INT NULL,
    nTextRow INT NOT NULL DEFAULT 0
);

ALTER TABLE tBenutzer ADD COLUMN IF NOT EXISTS cPass VARCHAR(255) NULL;
ALTER TABLE tBenutzer ADD COLUMN IF NOT EXISTS kFirma INT NULL;
ALTER TABLE tBenutzer ADD COLUMN IF NOT EXISTS cTel VARCHAR(255) NULL;
ALTER TABLE tBenutzer ADD COLUMN IF NOT EXISTS cMail VARCHAR(255) NULL;
ALTER TABLE tBenutzer ADD COLUMN IF NOT EXISTS cAbteilung VARCHAR(255) NULL;
ALTER TABLE tBenutzer ADD COLUMN IF NOT EXISTS cFax VARCHAR(255) NULL;
ALTER TABLE tBenutzer ADD COLUMN IF NOT EXISTS cMobil VARCHAR(255) NULL;
ALTER TABLE tBenutzer ADD COLUMN IF NOT EXISTS cHinweis VARCHAR(255) NULL;
ALTER TABLE tBenutzer ADD COLUMN IF NOT EXISTS cpwsalt CHAR(36) NULL;

-- ---------------------------------------------------------------------------------------------------------------
-- The texts of configuration groups and items per language (1_4_9 TKonfiggruppesprache, TKonfigitemsprache), an
-- article's attributes with their values per platform (Table TArtikelAttribute), and its features (Merkmale) with
-- their values' texts per language (Table TArtikelMerkmal, WawiMerkmal, TMerkmalWertSprache), in their plainest form.
CREATE TABLE IF NOT EXISTS tkonfiggruppesprache (
    kKonfigGruppe INT UNSIGNED NOT NULL,
    kSprache INT UNSIGNED NOT NULL,
    cName VARCHAR(255) NULL,
    cBeschreibung VARCHAR(255) NULL,
    PRIMARY KEY (kKonfigGruppe, kSprache)
);

CREATE TABLE IF NOT EXISTS tkonfigitemsprache (
    kKonfigitem VARCHAR(10) NOT NULL,
    kSprache INT UNSIGNED NOT NULL,
    cName VARCHAR(255) NULL,
    cBeschreibung VARCHAR(255) NULL,
    PRIMARY KEY (kKonfigitem, kSprache)
);

CREATE TABLE IF NOT EXISTS tArtikelAttribut (
    kArtikelAttribut INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    kArtikel INT NOT NULL,
    cName VARCHAR(255) NULL,
    cWertVarchar VARCHAR(255) NULL,
    cWertAmazon VARCHAR(255) NULL,
    cWertEbay VARCHAR(255) NULL
);

CREATE TABLE IF NOT EXISTS tArtikelMerkmal (
    kArtikelMerkmal INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    kMerkmal INT NOT NULL,
    kMerkmalWert INT NOT NULL,
    kArtikel INT NOT NULL
);

CREATE TABLE IF NOT EXISTS tMerkmal (
    kMerkmal INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    cName VARCHAR(255) NULL
);

CREATE TABLE IF NOT EXISTS tMerkmalWertSprache (
    kMerkmalWert INT NOT NULL,
    kSprache INT NOT NULL,
    cWert VARCHAR(255) NULL,
    cSeo VARCHAR(255) NULL,
    cMetaTitle VARCHAR(255) NULL,
    cMetaKeywords VARCHAR(255) NULL,
    cMetaDescription VARCHAR(255) NULL,
    cBeschreibung TEXT NULL,
    PRIMARY KEY (kMerkmalWert, kSprache)
);

-- Reservations of ordered articles (Table TReserviert), an article's texts per language as the older tables write them
-- (Wawi/Table TArtikelSprache), and the properties and their values with the values' languages (the NewTable
-- TEigenschaft and TEigenschaftwert, read with their language rows joined to tsprache).
CREATE TABLE IF NOT EXISTS tReserviert (
    kReserviert INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    kArtikel INT NOT NULL,
    fAnzahl DOUBLE NULL,
    kKey INT NULL,
    kPlattform INT NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS tArtikelSprache (
    kArtikel INT NOT NULL,
    kSprache INT NOT NULL,
    cName VARCHAR(255) NULL,
    cBeschreibung TEXT NULL,
    cKurzBeschreibung TEXT NULL,
    cSeo VARCHAR(255) NULL,
    kPlattform INT NULL,
    PRIMARY KEY (kArtikel, kSprache)
);

CREATE TABLE IF NOT EXISTS teigenschaft (
    kEigenschaft INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    kArtikel INT NULL,
    cWaehlbar CHAR(1) NULL,
    nSort INT NULL,
    cTyp VARCHAR(255) NULL,
    cAktiv CHAR(1) NULL
);

CREATE TABLE IF NOT EXISTS teigenschaftwert (
    kEigenschaftWert INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    kEigenschaft INT NULL,
    fAufpreis DECIMAL(25,13) NULL,
    fAufpreisNetto DECIMAL(25,13) NULL,
    fGewichtDiff DECIMAL(25,13) NULL,
    cArtNr VARCHAR(255) NULL,
    nSort INT NULL,
    fLagerbestand DECIMAL(25,13) NULL,
    fPackeinheit DECIMAL(25,13) NULL,
    cBarcode VARCHAR(255) NULL,
    cAktiv CHAR(1) NULL,
    cInet CHAR(1) NULL
);

CREATE TABLE IF NOT EXISTS teigenschaftwertsprache (
    kEigenschaftWert INT NOT NULL,
    kSprache INT NOT NULL,
    cName VARCHAR(255) NULL,
    PRIMARY KEY (kEigenschaftWert, kSprache)
);

-- The Wawi's shops and what belongs to them (NewTable TShop, TKategorieShop, TShopKundenGruppe, TQueue), in their
-- plainest form: the shops (kPlattform: the platform their queue entries name), the categories and customer groups of
-- each shop, the queue of the shops, the Wawi's options (TOptions: GetConfigByPath, the JTL shops' connections as XML
-- under plugin.connector.shop), its companies (Firma()) and the column its administrators are found by.
CREATE TABLE IF NOT EXISTS tShop (
    kShop INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    cAPIKey VARCHAR(255) NULL,
    cName VARCHAR(255) NULL,
    cServerWeb VARCHAR(255) NULL,
    cBenutzerWeb VARCHAR(255) NULL,
    cPasswortWeb VARCHAR(255) NULL,
    nHttpPut TINYINT UNSIGNED NULL,
    nShopAuftragsNr TINYINT UNSIGNED NULL,
    nGesperrt TINYINT UNSIGNED NULL,
    kFirma INT NULL,
    nAngebot TINYINT UNSIGNED NULL,
    kKategorie INT NULL,
    nTyp TINYINT UNSIGNED NULL,
    kAlterShop INT NULL,
    kPlattform INT NULL
);

CREATE TABLE IF NOT EXISTS tKategorieShop (
    kKategorieShop INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    kKategorie INT NULL,
    kShop INT NULL,
    cInet VARCHAR(255) NULL,
    cDelInet VARCHAR(255) NULL,
    nInBearbeitung TINYINT UNSIGNED NULL
);

CREATE TABLE IF NOT EXISTS tShopKundenGruppe (
    kShopKundenGruppe INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    kShop INT NULL,
    kKundengruppe INT NULL
);

CREATE TABLE IF NOT EXISTS tShopQueue (
    kShopQueue INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    nShop INT NULL,
    nPlattform INT NULL,
    cName VARCHAR(255) NULL,
    nWert INT NULL,
    nAction INT NULL,
    nOption1 INT NULL,
    nOption2 INT NULL,
    nInBearbeitung TINYINT UNSIGNED NULL
);

CREATE TABLE IF NOT EXISTS tOptions (
    cKey VARCHAR(255) NOT NULL PRIMARY KEY,
    cValue LONGTEXT NULL
);

CREATE TABLE IF NOT EXISTS tFirma (
    kFirma INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    cName VARCHAR(255) NULL
);

ALTER TABLE tBenutzer ADD COLUMN IF NOT EXISTS Administrator TINYINT UNSIGNED NULL;
