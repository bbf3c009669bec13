/*
 * Declares a record type derived from WawiTable whose TableName reports tArtikel, with a long list
 * of writable auto-properties holding text, prices, stock figures, byte and bool flags and
 * nullable dates. Every method in the class either has an empty body or returns a fixed value:
 * null for references, nullable dates and Option<string>, zero for numbers and checksums, and true
 * for the three checks. Several operations come as a static overload that takes the row as a
 * TArtikel2 argument next to an instance overload that works on this. None of the methods reads or
 * writes the properties or shares any state. Each method carries MethodImplOptions.NoInlining, so
 * the JIT keeps it a separate call rather than folding it into its callers.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Runtime.CompilerServices;
using Draderel.Common.Database;
using Draderel.Utils;
using Draderel.Interface;
using Draderel.Common.Shop.Utils;
using Draderel.Common.Lang;
using Draderel.Common.Exchange;
using Draderel.Common.Page.Impl;
using Draderel.Common.Settings;
using Draderel.Common.Export.Data;
using Draderel.CYLATRO.Impl;
using Unicorn = Draderel.Common.Database.Unicorn;
using USegment = Draderel.Common.Database.Unicorn.USegment;

namespace Draderel.Wawi.JTL.Table
{
    public partial class TArtikel2 : WawiTable
    {
        /// <summary>
        /// Overrides the base property with a constant, so every instance reports the same table
        /// name no matter which property values it holds.
        /// </summary>
        public override string TableName
        {
            get { return "tArtikel"; }
        }

        public string ArtNr { get; set; }

        public string Name { get; set; }

        public string Beschreibung { get; set; }

        /// <summary>
        /// Prices here use three floating types: double for this one, decimal for UVP, EbayPreis
        /// and AmazonVK, and float for the Haendler and EK values. Moving a double or float into a
        /// decimal needs an explicit cast, and that cast throws OverflowException for NaN, infinity
        /// or values beyond decimal's range.
        /// </summary>
        public double VKBrutto { get; set; }

        public double VKNetto { get; set; }

        public decimal UVP { get; set; }

        public string Anmerkung { get; set; }

        public string Preisliste { get; set; }

        public bool Aktiv { get; set; }

        /// <summary>
        /// Stored as float, which keeps about seven significant digits; 16777217 cannot be held
        /// exactly and reads back as 16777216.
        /// </summary>
        public float Lagerbestand { get; set; }

        /// <summary>
        /// Also a float, so a rate of 19 is exact but 7.7 is stored as the nearest binary value and
        /// can show trailing digits once widened to double.
        /// </summary>
        public float MwSt { get; set; }

        public string Einheit { get; set; }

        public double Mindestbestellmaenge { get; set; }

        public string Barcode { get; set; }

        public string Erloeskonto { get; set; }

        public float VKHaendlerBrutto { get; set; }

        public float VKHaendlerNetto { get; set; }

        public bool TopArtikel { get; set; }

        public string Inet { get; set; }

        public string DelInet { get; set; }

        public float Gewicht { get; set; }

        public string Neu { get; set; }

        public string KurzBeschreibung { get; set; }

        public string LagerArtikel { get; set; }

        public string Teilbar { get; set; }

        public bool LagerAktiv { get; set; }

        public bool LagerKleinerNull { get; set; }

        public double Midestbestand { get; set; }

        public float EKNetto { get; set; }

        public string Hersteller { get; set; }

        public decimal EbayPreis { get; set; }

        public bool LagerVariation { get; set; }

        /// <summary>
        /// Byte flags such as this one and IstVater, MHD or Charge accept any value from 0 to 255;
        /// nothing in this class limits them to 0 and 1.
        /// </summary>
        public byte Delete { get; set; }

        /// <summary>
        /// Nullable, so an unset timestamp reads as null rather than DateTime.MinValue;
        /// Erstelldatum and Erscheinungsdatum follow the same rule.
        /// </summary>
        public DateTime? Mod { get; set; }

        public float Packeinheit { get; set; }

        public bool VPE { get; set; }

        public float VPEWert { get; set; }

        public string VPEEinheit { get; set; }

        public string Lieferstatus { get; set; }

        public string Suchbegriffe { get; set; }

        public string Taric { get; set; }

        public string Herkunftsland { get; set; }

        public int Steuerklasse { get; set; }

        public DateTime? Erstelldatum { get; set; }

        public string Seo { get; set; }

        public DateTime? Erscheinungsdatum { get; set; }

        public int Sort { get; set; }

        public int Versandklasse { get; set; }

        public float ArtGewicht { get; set; }

        public string HAN { get; set; }

        public string Serie { get; set; }

        public string ISBN { get; set; }

        public string UNNummer { get; set; }

        public string Gefahrnr { get; set; }

        public string ASIN { get; set; }

        public int EigenschaftKombi { get; set; }

        /// <summary>
        /// A long, unlike the int properties Warengruppe and Stueckliste, so it can hold values
        /// above 2147483647 without overflow.
        /// </summary>
        public long VaterArtikel { get; set; }

        public byte IstVater { get; set; }

        public byte IstMindestbestand { get; set; }

        public double Abnahmeintervall { get; set; }

        public int Stueckliste { get; set; }

        public string UPC { get; set; }

        public int Warengruppe { get; set; }

        public string EPID { get; set; }

        public byte MHD { get; set; }

        public byte Charge { get; set; }

        public byte NichtBestellbar { get; set; }

        public decimal AmazonVK { get; set; }

        public byte PufferTyp { get; set; }

        public int Puffer { get; set; }

        public byte ProzentualePreisStaffelAktiv { get; set; }

        public byte SeriennummernVerfolgung { get; set; }

        /// <summary>
        /// The override has an empty body, so calling it records nothing for any of the properties
        /// above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void RegisterColumns()
        {}

        /// <summary>
        /// Returns without touching the connection, shop or artikel, so null arguments raise no
        /// error.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Update(DatabaseConnector wawi, Unicorn.UShop shop, Artikel artikel)
        {}

        /// <summary>
        /// Returns null for the Option&lt;string&gt;, so the caller gets a null reference instead
        /// of an Option instance, and any member access on the result throws
        /// NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Option<string> GetEan(DatabaseConnector wawi, Artikel artikel, ShopSettings settings)
        {
            return null;
        }

        /// <summary>
        /// The static overload takes the row as the artikel argument plus a maxPictures limit,
        /// while the instance overload below works on this and has no such limit; both return null
        /// for any arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Artikel CreateChangeArtikel(DatabaseConnector wawi, DatabaseConnector unicorn, Unicorn.UShop shop, TArtikel2 artikel, List<Sprache> supportedLanguages, List<Features> supportedFeatures, int maxPictures)
            {
                return null;
            }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Artikel CreateChangeArtikel(DatabaseConnector wawi, DatabaseConnector unicorn, Unicorn.UShop shop, List<Sprache> supportedLanguages, List<Features> supportedFeatures)
        {
            return null;
        }

        /// <summary>
        /// Both CreateMinimumArtikel overloads take maxPictures, and each returns null whatever the
        /// arguments, so callers get no Artikel back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Artikel CreateMinimumArtikel(DatabaseConnector wawi, DatabaseConnector unicorn, Unicorn.UShop shop, TArtikel2 artikel, List<Sprache> supportedLanguages, List<Features> supportedFeatures, int maxPictures)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Artikel CreateMinimumArtikel(DatabaseConnector wawi, DatabaseConnector unicorn, Unicorn.UShop shop, List<Sprache> supportedLanguages, List<Features> supportedFeatures, int maxPictures)
        {
            return null;
        }

        /// <summary>
        /// Returns true for any connection, including null, without querying anything.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		private bool HasVakos(DatabaseConnector wawi)
        {
            return true;
        }

        /// <summary>
        /// Empty body: the passed Artikel keeps its categories and every other value unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InheritCategories(Artikel artikel)
        {}

        /// <summary>
        /// Of the three CreateArtikel overloads, this static one takes the row as an argument; like
        /// the public instance overload below, it returns null for any input.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Artikel CreateArtikel(DatabaseConnector wawi, DatabaseConnector unicorn, Unicorn.UShop shop, TArtikel2 artikel, List<Sprache> supportedLanguages, List<Features> supportedFeatures)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Artikel CreateArtikel(DatabaseConnector wawi, DatabaseConnector unicorn, Unicorn.UShop shop, List<Sprache> supportedLanguages, List<Features> supportedFeatures)
        {
            return null;
        }

        /// <summary>
        /// The dictionary parameter appears here, on the private UpdateArtikel, and on
        /// AddQuerverweise, UpdateChild, AddChildren, AddVakos and UpdateVako; this overload does
        /// not read it and returns null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Artikel CreateArtikel(DatabaseConnector wawi, DatabaseConnector unicorn, Unicorn.UShop shop, List<Sprache> supportedLanguages, Dictionary<long, Artikel> knownArtikel, List<Features> supportedFeatures)
        {
            return null;
        }

        /// <summary>
        /// Leaves the given Artikel unchanged; the private overload below adds a knownArtikel
        /// dictionary and is also empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateArtikel(DatabaseConnector wawi, DatabaseConnector unicorn, Unicorn.UShop shop, List<Sprache> supportedLanguages, Artikel artikel, List<Features> supportedFeatures)
        {}

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateArtikel(DatabaseConnector wawi, DatabaseConnector unicorn, Unicorn.UShop shop, List<Sprache> supportedLanguages, Dictionary<long, Artikel> knownArtikel, Artikel artikel, List<Features> supportedFeatures)
        {}

        /// <summary>
        /// The onVako callback is never invoked, so a caller collecting VakoArtikel values through
        /// it ends with none.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoadVakos(DatabaseConnector wawi, DatabaseConnector unicorn, Unicorn.UShop shop, Artikel artikel, Action<VakoArtikel> onVako, List<Features> supportedFeatures, ShopSettings shopSettings)
        {}

        /// <summary>
        /// The filterArtikelList and the Artikel keep their contents, since the body does nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddBasicProperties(DatabaseConnector wawi, DatabaseConnector unicorn, Unicorn.UShop shop, Artikel artikel, List<Sprache> supportedLanguages, List<Features> supportedFeatures, List<FilterArtikel> filterArtikelList)
        {}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddLinks(DatabaseConnector wawi, Artikel artikel)
        {}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddQuerverweise(DatabaseConnector wawi, DatabaseConnector unicorn, Unicorn.UShop shop, List<Sprache> supportedLanguages, Artikel artikel, Dictionary<long, Artikel> knownArtikel)
        {}

        /// <summary>
        /// Neither vako nor artikel is read or changed by this empty body.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateChild(DatabaseConnector wawi, DatabaseConnector unicorn, Unicorn.UShop shop, List<Sprache> supportedLanguages, Dictionary<long, Artikel> knownArtikel, Artikel artikel, VakoArtikel vako, List<Features> supportedFeatures, ShopSettings shopSettings)
        {}

        /// <summary>
        /// The two private AddVariationsEigenschaften overloads differ in taking either a
        /// VakoArtikel or a shop and feature list. Both take unicorn before wawi, the reverse of
        /// most public methods here, so positional arguments must follow that order. Both bodies
        /// are empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddVariationsEigenschaften(DatabaseConnector unicorn, DatabaseConnector wawi, Artikel artikel, VakoArtikel vako)
        {}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddChildren(DatabaseConnector wawi, DatabaseConnector unicorn, Unicorn.UShop shop, List<Sprache> supportedLanguages, Dictionary<long, Artikel> knownArtikel, Artikel artikel, List<Features> supportedFeatures, ShopSettings shopSettings)
        {}

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddVariationsEigenschaften(DatabaseConnector unicorn, DatabaseConnector wawi, Unicorn.UShop shop, Artikel artikel, List<Features> supportedFeatures)
        {}

        /// <summary>
        /// Returns null rather than an empty list, so a foreach over the result throws
        /// NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<VakoArtikel> GenerateVakosFromVariation(DatabaseConnector unicorn, DatabaseConnector wawi, Unicorn.UShop shop, Artikel artikel, List<List<Eigenschaftswert>> eigenschaftWerte, List<Features> supportedFeatures)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddVakos(DatabaseConnector wawi, DatabaseConnector unicorn, Unicorn.UShop shop, List<Sprache> supportedLanguages, Dictionary<long, Artikel> knownArtikel, Artikel artikel, List<Features> supportedFeatures, ShopSettings shopSettings)
        {}

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void UpdateVako(DatabaseConnector wawi, DatabaseConnector unicorn, Unicorn.UShop shop, List<Sprache> supportedLanguages, Dictionary<long, Artikel> knownArtikel, Artikel artikel, VakoArtikel vakoArtikel, TArtikel2 tArtikelKind, List<Features> supportedFeatures)
        {}

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddKonfigartikel(DatabaseConnector wawi, DatabaseConnector unicorn, Unicorn.UShop shop, Artikel artikel, List<Features> supportedFeatures, ShopSettings shopSettings)
        {}

        /// <summary>
        /// Returns null for any input; GetSteuer below does the same for any Land.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Steuer GetDefaultSteuer(DatabaseConnector wawi, Artikel artikel)
        {
            return null;
        }

        #region Private-Methoden

        /// <summary>
        /// Returns null for every input string, including one made only of digits;
        /// ExtractNumbersAndX behaves the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string ExtractNumbers(string strValue)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string ExtractNumbersAndX(string strValue)
        {
            return null;
        }

        /// <summary>
        /// Each of the four int checksum builders returns 0 for any input, null included, without
        /// reading the string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static int BuildEan8Checksum(string ean)
        {
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static int BuildUpc12Checksum(string upc)
        {
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static int BuildEan13Checksum(string ean)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static int BuildEan14Checksum(string ean)
        {
            return default(int);
        }

        /// <summary>
        /// Returns true for every string, including null, empty or non-digit input.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CheckEan(string ean)
        {
            return true;
        }

        /// <summary>
        /// Both ISBN checksum builders return null rather than a digit string, and CheckIsbn below
        /// returns true for any input.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string BuildIsbn13Checksum(string isbn)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string BuildIsbn10Checksum(string isbn)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CheckIsbn(string isbn)
        {
            return true;
        }
        #endregion

        /// <summary>
        /// Returns null, which a caller sees as a nullable DateTime whose HasValue is false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DateTime? GetSonderpreisDatum(DatabaseConnector wawi, Artikel artikel)
        {
            return null;
        }

        /// <summary>
        /// Returns 0 for any connection, shop or Artikel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static decimal GetNettoSonderpreis(DatabaseConnector wawi, DatabaseConnector unicorn, Unicorn.UShop shop, Artikel artikel)
        {
            return default(decimal);
        }

        /// <summary>
        /// Returns 0 whatever netto and steuer are, so a netto of 100 still yields 0, and a null
        /// steuer raises no error.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static decimal CalcBrutto(decimal netto, Steuer steuer)
        {
            return default(decimal);
        }

        /// <summary>
        /// Leaves the Artikel unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoadMapping(DatabaseConnector wawi, Artikel artikel)
        {}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Steuer GetSteuer(DatabaseConnector wawi, Unicorn.UShop shop, Land lieferland, Artikel artikel)
        {
            return null;
        }

        /// <summary>
        /// Returns null, so string interpolation or Console.WriteLine of this object prints nothing
        /// instead of the type name that object.ToString would give.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return null;
        }
    }
}
