using System;
using System.Collections.Generic;

using Draderel.Interface.Exceptions;
using Draderel.Interface.Exceptions.Web;


namespace Draderel.Interface
{
    /// <summary>
    /// Units of measure, numbered implicitly from 0; inserting a member shifts every later value.
    /// </summary>
    public enum Unit
    {
        Milliliter,
        ZentiLiter,
        DeziLiter,
        Liter,
        MilliGramm,
        Gramm,
        KiloGramm,
        MilliMeter,
        ZentiMeter,
        Dezimeter,
        Meter,
        KiloMeter,
        QuadratMilliMeter,
        QuadratZentiMeter,
        QuadratDeziMeter,
        QuadratMeter,
        KubikMilliMeter,
        KubikZentiMeter,
        KubikDeziMeter,
        KubikMeter,
        Stück,
        Yard,
        Oz,
        Lbs,
        Floz,
        Gal,
        Zoll,
        Pfund,
        Tonne
    }

    /// <summary>
    /// Contract a plugin implements. Batch operations take a list of ResultTask wrappers, one per
    /// item, and return nothing.
    /// </summary>
    public interface IPlugin
    {
        string Author { get; }
        string Version { get; }
        string Name { get; }

        /// <summary>
        /// Access is passed in through SetAccess and read through GetAccessFlags.
        /// </summary>
        void SetAccess(Access access);
        Access GetAccessFlags();

        bool CheckLicence();

        /// <summary>
        /// Returns supported features.
        /// </summary>
        List<Features> SupportedFeatures { get; }


        void AddArtikel(List<ResultTask<Artikel>> artikelList);
        void SetArtikel(List<ResultTask<Artikel>> artikelList);
        void DeleteArtikel(List<ResultTask<Artikel>> artikelList);

        /// <summary>
        /// Crossselling, attribute, image and Vako operations act on items belonging to the given
        /// artikel.
        /// </summary>
        void AddCrossselling(Artikel artikel, List<ResultTask<Artikel>> artikelList);
        void DeleteCrossselling(Artikel artikel, List<ResultTask<Artikel>> artikelList);

        void AddArtikelAttribut(Artikel artikel, List<ResultTask<ArtikelAttribut>> attributList);
        void SetArtikelAttribut(Artikel artikel, List<ResultTask<ArtikelAttribut>> attributList);
        void DeleteArtikelAttribut(Artikel artikel, List<ResultTask<ArtikelAttribut>> attributList);

        void AddArtikelBild(Artikel artikel, List<ResultTask<ArtikelBild>> artikelBilder);
        void SetArtikelBild(Artikel artikel, List<ResultTask<ArtikelBild>> artikelBilder);
        void DeleteArtikelBild(Artikel artikel, List<ResultTask<ArtikelBild>> artikelBilder);

        void AddVako(Artikel artikel, List<ResultTask<VakoArtikel>> vakoArtikelList);
        void SetVako(Artikel artikel, List<ResultTask<VakoArtikel>> vakoArtikelList);
        void DeleteVako(Artikel artikel, List<ResultTask<VakoArtikel>> vakoArtikelList);

        /// <summary>
        /// Vako image methods need the parent artikel in addition to the VakoArtikel.
        /// </summary>
        void AddVakoBild(Artikel artikel, VakoArtikel vakoArtikel, List<ResultTask<ArtikelBild>> artikelBilder);
        void SetVakoBild(Artikel artikel, VakoArtikel vakoArtikel, List<ResultTask<ArtikelBild>> artikelBilder);
        void DeleteVakoBild(Artikel artikel, VakoArtikel vakoArtikel, List<ResultTask<ArtikelBild>> artikelBilder);

        void AddKategorie(List<ResultTask<Kategorie>> kategorien);
        void SetKategorie(List<ResultTask<Kategorie>> kategorien);
        void DeleteKategorie(List<ResultTask<Kategorie>> kategorien);

        /// <summary>
        /// Reading categories returns a plain list, not ResultTask wrappers.
        /// </summary>
        List<Kategorie> GetKategorie();

        void AddKategorieLink(Artikel artikel, List<ResultTask<Kategorie>> kategorien);
        void DeleteKategorieLink(Artikel artikel, List<ResultTask<Kategorie>> kategorien);

        /// <summary>
        /// Orders are selected by a Bestellstate and a DateTime argument.
        /// </summary>
        List<Bestellung> GetBestellungen(Bestellstate bestellstate, DateTime addDays);

        /// <summary>
        /// Each shipment entry pairs order info with a VersandInfo and a list of ItemError values.
        /// </summary>
        void SetVersendet(List<ResultTask<BestellVersandInfo, VersandInfo,  List<ItemError>>> info);
        void SetBezahlt(List<ResultTask<BestellungsInfo>> infos);
        void SetStorno(List<ResultTask<Storno>> infos);

        /// <summary>
        /// Cancellations are read by a day count, while orders take a DateTime.
        /// </summary>
        List<Storno> GetStorno(int days);

        List<string> GetVersandklassen();

    }

    /// <summary>
    /// Features that will be supported by this plugin
    /// </summary>
    [Flags]
    public enum Features
    {
        /// <summary>
        /// Members are numbered implicitly from None = 0; inserting one shifts every later value,
        /// including All and GET_LETTER.
        /// </summary>
        None,


        Bilder,

        EmulatedVako,
        NativeVako,

        Erscheinungsdatum,

        Kategorien,

        PortalCategories,
        ShopCategoriesMapping,

        Versandklassen,

        Versandkosten,

        Zahlungsarten,

        ArtikelFlush,

        VakoBilder,

        ArticleMustHaveCategory, // Seit 1.1.2.3

        Logistiker,

        AllOrders, // Gibt alle Bestellungen an, ohne

        TeilVersand, // Teilversand, benötigt Logistiker

        Playground,

        SupportsHtml,

        Template,

        ParentVako, // Erzeugt Vakos auf beiden plattformen die beide einen gemeinsamen Parent haben

        Purge, // Überfährt alle operatione immer, egal ob die eigentlich zu gehören

        Serial, // Bestellungs lesen wird von vorne bis hinten (nicht bis ende) sequentiell gelesen. Gut falls auf hohe bestell-ids gesprungen werden soll

        NoBildOrder, // Gibt an ob der Anbieter keine Bilder sortiering unterstützt

        NoOwnShopArtId, // Gibt an ob der Anbieter nicht zulässt dass man eigene ArtikelNummer verwenden kann

        NoArtikelHash, // Gibt an ob der Anbieter keinen Hashwert von Artikeln unterstützt

        StockPolicy, // Gibt an ob Lagerbestände an und ab können

        Bewertungen, // Gibt an ob das Portal Bewertungen zurückliefert

        BewertungenMultiline, // Gibt an ob Bewertungen detaillierterweise zurückgeben wird

        NoDummyPicture, // Gibt an ob es bei diesem Portal keinen Standard-Platzhalter-Bild-Zwang gibt

        Konfiguratorartikel, // Kann Konfigurationsartikel übertragen.

        ImageUpload, // Portal held einen eigenen Server bereit auf den Bilder hochgeladen werden können

        TorvaliaNachnahme, // Nachnahme an den Logsitiker

        PortalNoEndpointNeeding, // Portal benötigt keinen Endpunkt

        NoBranding, // Portal benötigt keinen Unicorn-Branding-Schweif

        NoDummyText, // Portal benötigt keinen Unicorn-Sehr-Interessanter-Text

        NoCategories, // Portal kann keine Kategorien

        DetectStatus, // Portal hat die Möglichkeit den Bestellstatus zu detektieren. 
                      // Darauf basierend werden entsprechende Bestellungen ignoriert 
                      // und nicht von Draderel verändert.

        DirectVako, // Propagiert erzeugte Vakos zum Lager direkt. Ist IMMER von VakoImitation gefolgt.

        CrossSellings, // Portal hat die Möglichkeit Complementary und Similar Products zu übertrage. 
                       // Wird anders als EmulatedVakos behandelt

        Attributes, // Portal hat die Möglichkeit Attribute zu ueberetragen.

        ManualEmulatedVakos, // Portal will dass erzeugte EmulatedVakos manuell behandelt werden.
                        // Da EmulatedVakos "am Portal" etwas anderes sind als die Vom Lager - Bedeutung.

        AuftragsbestätigungDurchHändler, // Für Portale: muss der Händler eine Bestellung explizit für ausführbar erklären

        OnlyOrders, // Portal liefert nur offene Bestellung und ja keinen versendeten/bezahlten Status

        All,

        GET_LETTER,
    }

    /// <summary>
    /// Item condition, numbered neu = 0 up to bWare = 8 in declaration order.
    /// </summary>
    public enum Condition
    {
        neu,
        wieNeu,
        sehrGut,
        gut,
        akzeptabel,
        antik,
        defekt,
        überholt,
        bWare
    }
}
