/*
 * Maps rows of teigenschaftwertpict, which link a property value to a picture row, and collects
 * the pictures of one value into its Bilder list. AddImages queries all link rows for a value's
 * WawiId, loads each linked TBild by its Bild column and appends an Image built from that
 * picture's Id and path. TEigenschaftwert.ConvertWithImage calls it only when the shop has
 * Eigenschaftswert active.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Database.Unicorn.TableSql;
using Draderel.Common.Exchange;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class TEigenschaftWertPict : WawiTable
    {
        public override string TableName => @"teigenschaftwertpict";

        public int EigenschaftWert
        {
            get => m_row.Col[".EigenschaftWert"].Int();
            set => m_row.Col[".EigenschaftWert"].Int() = value;
        }

        public int Bild
        {
            get => m_row.Col[".Bild"].Int();
            set => m_row.Col[".Bild"].Int() = value;
        }

        public byte Inet
        {
            // A null column entry or a null value reads as 0 instead of throwing, which matches
            // the default 0 registered for this column.
            get => (byte?)m_row.Col[".nInet"]?.O ?? 0;
            set => m_row.Col[".nInet"].O = value;
        }

        public int Plattform
        {
            get => m_row.Col[".Plattform"].Int();
            set => m_row.Col[".Plattform"].Int() = value;
        }

        public int Shop
        {
            get => (int?)m_row.Col[".KShop"]?.O ?? 0;
            set => m_row.Col[".KShop"].O = value;
        }

        protected override void RegisterColumns()
        {
            m_row.Col.Add(new Column(".EigenschaftWert", @"EigenschaftWert", typeof(int), -1));
            m_row.Col.Add(new Column(".Bild", @"Bild", typeof(int), -1));
            m_row.Col.Add(new Column(".nInet", @"nInet", typeof(Byte), -1, true, 0));
            m_row.Col.Add(new Column(".Plattform", @"Plattform", typeof(int), -1));
            m_row.Col.Add(new Column(".KShop", @"KShop", typeof(int), -1, true, 0));
        }

        public static void AddImages(DatabaseConnector unicorn, DatabaseConnector wawi, UShop shop, EigenschaftBase eigenschaftBase, Eigenschaftswert eigenschaftswert)
        {
            // Filters on kEigenschaftWert equal to the passed value's WawiId, joined with And.
            Dictionary<string, Clause> clauses = new Dictionary<string, Clause>() {
                { @"kEigenschaftWert", new Clause(eigenschaftswert.WawiId, ClauseGlue.And, ClauseComparer.Equal, true) }
            };

            List<TEigenschaftWertPict> picts = WawiSqlTable<TEigenschaftWertPict>.FindMulti(wawi, clauses);

            // With no link rows, the value's Bilder list is left unchanged.
            if (!picts.Any())
                return;

            foreach (TEigenschaftWertPict pict in picts)
            {
                TBild bild = WawiSqlTable<TBild>.Find(wawi, pict.Bild);

                // Each link row adds one Image, typed and identified as eigenschaftwert with the
                // value's WawiId, so a picture linked twice appears twice.
                eigenschaftswert.Bilder.Add(
                    new Image(@"eigenschaftwert", new Identifier(@"eigenschaftwert", eigenschaftswert.WawiId), bild.Id, bild.GetPath()));
            }
        }
    }
}
