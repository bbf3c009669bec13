-- A shop for the example host: the EAN addon on (cEanActiveMember), pointed at the EAN portal stand-in
-- (stubs/eanportal, key "standin-key"), and the manufacturer of the example articles enabled for it.
INSERT INTO tShop (cName, cMarketplace, nAktiv, cEanApiKey, cEanUrl, cEanActiveMember)
VALUES ('EAN-Demo', 'Draderel', 1, 'standin-key', 'https://127.0.0.1:8760', 'boolean:true');
SET @shop = LAST_INSERT_ID();
INSERT INTO tHersteller (cName, cEanId, cShopArray) VALUES ('Beispielwerk GmbH', 'H-4711', CONCAT('|', @shop, '|'));
SELECT @shop AS kShop;
