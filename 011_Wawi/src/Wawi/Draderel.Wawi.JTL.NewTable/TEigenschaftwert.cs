/*
 * Maps one row of teigenschaftwert, a value of a property carrying its Aufpreis, GewichtDiff,
 * Lagerbestand and related columns, and converts it into an Eigenschaftswert. Both conversions
 * first fetch the value's name from teigenschaftwertsprache and return null when none exists. They
 * copy the same numeric and text columns and leave Beschreibung, Artikelnummer and BildPfad empty.
 * ConvertWithImage takes the parent EigenschaftBase and may attach pictures through
 * TEigenschaftWertPict, while Convert uses only this row.
 */
using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Database.Unicorn.TableSql;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class TEigenschaftwert : WawiTable
    {
        public override string TableName => @"teigenschaftwert";

        public int Eigenschaft
        {
            get => m_row.Col[".Eigenschaft"].Int();
            set => m_row.Col[".Eigenschaft"].Int() = value;
        }

        public decimal Aufpreis
        {
            // The decimal properties pass the column entry straight through in both directions,
            // relying on its conversion to and from decimal rather than a typed accessor like
            // Int() or String().
            get => m_row.Col[".Aufpreis"];
            set => m_row.Col[".Aufpreis"] = value;
        }

        public decimal AufpreisNetto
        {
            get => m_row.Col[".AufpreisNetto"];
            set => m_row.Col[".AufpreisNetto"] = value;
        }

        public decimal GewichtDiff
        {
            get => m_row.Col[".GewichtDiff"];
            set => m_row.Col[".GewichtDiff"] = value;
        }

        public string ArtNr
        {
            get => m_row.Col[".cArtNr"].String();
            set => m_row.Col[".cArtNr"].String() = value;
        }

        public int Sort
        {
            get => m_row.Col[".Sort"].Int();
            set => m_row.Col[".Sort"].Int() = value;
        }

        public decimal Lagerbestand
        {
            get => m_row.Col[".fLagerbestand"];
            set => m_row.Col[".fLagerbestand"] = value;
        }

        public decimal Packeinheit
        {
            get => m_row.Col[".fPackeinheit"];
            set => m_row.Col[".fPackeinheit"] = value;
        }

        public string Barcode
        {
            get => m_row.Col[".cBarcode"].String();
            set => m_row.Col[".cBarcode"].String() = value;
        }

        public string Aktiv
        {
            get => m_row.Col[".Aktiv"].String();
            set => m_row.Col[".Aktiv"].String() = value;
        }

        public string Inet
        {
            get => m_row.Col[".cInet"].String();
            set => m_row.Col[".cInet"].String() = value;
        }

        /// <summary>
        /// Keys start with a dot and must match the getters' spelling exactly, for example
        /// .fLagerbestand for column fLagerbestand but .Aufpreis for Aufpreis.
        /// </summary>
        protected override void RegisterColumns()
        {
            m_row.Col.Add(new Column(".Eigenschaft", @"Eigenschaft", typeof(int), -1));
            m_row.Col.Add(new Column(".Aufpreis", @"Aufpreis", typeof(decimal), -1));
            m_row.Col.Add(new Column(".AufpreisNetto", @"AufpreisNetto", typeof(decimal), -1));
            m_row.Col.Add(new Column(".GewichtDiff", @"GewichtDiff", typeof(decimal), -1));
            m_row.Col.Add(new Column(".cArtNr", @"cArtNr", typeof(string), -1));
            m_row.Col.Add(new Column(".Sort", @"Sort", typeof(int), -1));
            m_row.Col.Add(new Column(".fLagerbestand", @"fLagerbestand", typeof(decimal), -1));
            m_row.Col.Add(new Column(".fPackeinheit", @"fPackeinheit", typeof(decimal), -1));
            m_row.Col.Add(new Column(".cBarcode", @"cBarcode", typeof(string), -1));
            m_row.Col.Add(new Column(".Aktiv", @"Aktiv", typeof(string), -1));
            m_row.Col.Add(new Column(".cInet", @"cInet", typeof(string), -1));
        }

        public Eigenschaftswert ConvertWithImage(DatabaseConnector unicorn, DatabaseConnector wawi, UShop shop, EigenschaftBase eigenschaftBase)
        {
            // Filters only on kEigenschaftWert, with no kSprache condition, and keeps the first
            // joined row; if several name rows exist, which one is used depends on the order the
            // query returns them in.
            TEigenschaftWertSprache propertyLanguage = WawiSqlTable<TEigenschaftWertSprache>.FindMulti(wawi, new Dictionary<string, Clause>() { { @"teigenschaftwertsprache.kEigenschaftWert", new Clause(this.Id) } }, new[] { @"tsprache" }, true).FirstOrDefault();
            if (propertyLanguage == null)
                return null;

            Eigenschaftswert propertyValue = new Eigenschaftswert()
            {
                EigenschaftId = eigenschaftBase.Id,
                Name = propertyLanguage.Name,
                Beschreibung = @"",
                Artikelnummer = @"",
                GewichtDiff = this.GewichtDiff,
                Aufpreis = this.Aufpreis,
                AufpreisNetto = this.AufpreisNetto,
                Sort = this.Sort,
                Lagerbestand = this.Lagerbestand,
                Packeinheit = this.Packeinheit,
                Barcode = this.Barcode,
                BildPfad = @"",
                Frontend = this.Aktiv
            };


            // Pictures are looked up only when the shop reports Eigenschaftswert as active;
            // otherwise no query on teigenschaftwertpict runs.
            if (shop.Active("Eigenschaftswert"))
                TEigenschaftWertPict.AddImages(unicorn, wawi, shop, eigenschaftBase, propertyValue);

            return propertyValue;
        }

        /// <summary>
        /// Builds the same Eigenschaftswert without a shop or parent object and without pictures;
        /// callers that need images must use ConvertWithImage.
        /// </summary>
        public Eigenschaftswert Convert(DatabaseConnector wawi)
        {
            // Same name lookup as in ConvertWithImage; a missing name row again yields null.
            TEigenschaftWertSprache propertyLanguage = WawiSqlTable<TEigenschaftWertSprache>.FindMulti(wawi, new Dictionary<string, Clause>() { { @"teigenschaftwertsprache.kEigenschaftWert", new Clause(this.Id) } }, new[] { @"tsprache" }, true).FirstOrDefault();
            if (propertyLanguage == null)
                return null;

            return new Eigenschaftswert()
            {
                EigenschaftId = this.Eigenschaft,
                Name = propertyLanguage.Name,
                Beschreibung = @"",
                Artikelnummer = @"",
                GewichtDiff = this.GewichtDiff,
                Aufpreis = this.Aufpreis,
                AufpreisNetto = this.AufpreisNetto,
                Sort = this.Sort,
                Lagerbestand = this.Lagerbestand,
                Packeinheit = this.Packeinheit,
                Barcode = this.Barcode,
                BildPfad = @"",
                Frontend = this.Aktiv
            };
        }
    }
}
