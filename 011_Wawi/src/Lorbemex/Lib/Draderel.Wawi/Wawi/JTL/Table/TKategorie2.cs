/*
 * Reads and walks the tkategorie table. Each static helper fills a fresh TKategorie2 with the
 * wanted values, calls Select, SelectMultiple or FirstOrDefaultX on the wawi connector, and turns
 * the rows into Kategorie objects. CreateKategorie is the heavy builder: it loads the category's
 * articles through TArtikel2 and its parent chain through LoadOberkat. CreateKategorieFlat copies
 * only the row's own fields. AddChildren recurses over GetChildren to build a Node tree, and the
 * two count methods recurse over child rows. The unicorn connector and shop are never read here;
 * they are only handed on to the builders.
 */
#define MySQL
using System;
using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Exchange;
using Draderel.Common.Utils;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    /// Represents the kategorie table
    /// </summary>
    public sealed class TKategorie2 : WawiTable
    {
        /// <summary>
        /// Gets the name of the table
        /// </summary>
        public override string TableName { get { return "tkategorie"; } }

        /// <summary>
        /// Gets or sets the Name property
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the Beschreibung property
        /// </summary>
        public string Beschreibung { get; set; }

        /// <summary>
        /// Key of the parent row; LoadOberkat treats 0 as having no parent.
        /// </summary>
        public long OberKategorie { get; set; }

        public string Inet { get; set; }

        public string Aktiv { get; set; }

        public string DelInet { get; set; }

        public int Sort { get; set; }

        public string Seo { get; set; }

        /// <summary>
        /// Registers all columns of the table
        /// </summary>
        protected override void RegisterColumns()
        {
            base.RegisterColumns();

            RegisterColumn("kKategorie", "Id", COLUMN_TYPE.LONG, typeof(TKategorie2).GetProperty("Id"), true, true);
            RegisterColumn("cName", "Name", COLUMN_TYPE.STRING, typeof(TKategorie2).GetProperty("Name"));
            RegisterColumn("cBeschreibung", "Beschreibung", COLUMN_TYPE.STRING, typeof(TKategorie2).GetProperty("Beschreibung"));
            RegisterColumn("kOberKategorie", "OberKategorie", COLUMN_TYPE.LONG, typeof(TKategorie2).GetProperty("OberKategorie"));
            RegisterColumn("cInet", "Inet", COLUMN_TYPE.STRING_EMPTY, typeof(TKategorie2).GetProperty("Inet"));
            RegisterColumn("cAktiv", "Aktiv", COLUMN_TYPE.STRING_EMPTY, typeof(TKategorie2).GetProperty("Aktiv"));
            RegisterColumn("cDelInet", "DelInet", COLUMN_TYPE.STRING_EMPTY, typeof(TKategorie2).GetProperty("DelInet"));
            RegisterColumn("nSort", "Sort", COLUMN_TYPE.INT, typeof(TKategorie2).GetProperty("Sort"));
            RegisterColumn("cSeo", "Seo", COLUMN_TYPE.STRING, typeof(TKategorie2).GetProperty("Seo"));
        }

        /// <summary>
        /// Wraps the given category in a new Node and fills its subtree through AddChildren; the
        /// node created here is the one returned.
        /// </summary>
        public static Node<Kategorie> GetChildrenTree(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, Kategorie kategorie)
        {
            Node<Kategorie> kategori = new Node<Kategorie>(kategorie);

            return AddChildren(wawi, unicorn, shop, kategori);
        }

        public static Node<Kategorie> AddChildren(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, Node<Kategorie> node)
        {
            Kategorie kategorie = node.Value;

            // A disabled category gets no children and HasNode false, so the recursion stops below
            // it without querying the database.
            if (kategorie.Enabled == false)
            {
                node.HasNode = false;

                return node;
            }

            // Depth first: each child's whole subtree is built before the child is added, so the
            // entire tree is loaded in this one call.
            foreach (Kategorie k in GetChildren(wawi, unicorn, shop, kategorie))
            {
                node.Children.Add(AddChildren(wawi, unicorn, shop, new Node<Kategorie>(k)));
            }

            // HasNode is set here only when children exist; with none, it keeps whatever value the
            // Node already held.
            if (node.Children.Count > 0)
            {
                node.HasNode = true;
            }

            return node;
        }

        public static List<Kategorie> GetChildren(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, Kategorie kategorie)
        {
            // Children are matched on kategorie.FK, together with the same enabled, Inet, Aktiv
            // and DelInet values that GetRootKategorien uses.
            List<TKategorie2> kategorieWawi = new TKategorie2()
            {
                Enabled = true,
                Inet = "1",
                Aktiv = "Y",
                DelInet = "0",
                OberKategorie = kategorie.FK
            }.Select(wawi);

            List<Kategorie> kategorien = new List<Kategorie>();

            foreach (TKategorie2 k in kategorieWawi)
            {
                // Each child goes through CreateKategorie, so its articles and parent chain are
                // loaded as well.
                kategorien.Add(k.CreateKategorie(wawi, unicorn, shop));
            }

            return kategorien;
        }

        public static List<Kategorie> GetRootKategorien(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop)
        {
            // Uses the same flags as GetChildren, with OberKategorie 0 in place of a parent key.
            List<TKategorie2> kat = new TKategorie2()
            {
                OberKategorie = 0,
                Enabled = true,
                Inet = "1",
                Aktiv = "Y",
                DelInet = "0"
            }.Select(wawi);

            List<Kategorie> k2 = new List<Kategorie>();

            foreach (TKategorie2 k in kat)
            {
                k2.Add(k.CreateKategorie(wawi, unicorn, shop));
            }

            return k2;
        }

        public static List<Artikel> GetArtikel(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, Kategorie kategorie)
        {
            // The link table supplies the article ids of the category, matched by
            // kategorie.WawiId.
            List<TKategorieartikel> tKategorieArtikel = new TKategorieartikel()
            {
                Kategorie = kategorie.WawiId
            }.Select(wawi);

            List<Artikel> artikel = new List<Artikel>();

            foreach (TKategorieartikel ka in tKategorieArtikel)
            {
                List<TArtikel2> tArtikel = new TArtikel2()
                {
                    Id = ka.Artikel
                }.Select(wawi);

                // An id that matches no row, or more than one, is skipped.
                if (tArtikel.Count == 1)
                {
                    artikel.Add(tArtikel[0].CreateArtikel(wawi, unicorn, shop));
                }
            }

            return artikel;
        }

        /// <summary>
        /// Loads the categories linked to artikel. With a parent, they are merged into
        /// parent.Kategorien and artikel is left unchanged. Without one, artikel.Kategorien is
        /// cleared and rebuilt, so it ends up holding only the current links.
        /// </summary>
        public static void AddKategorien(DatabaseConnector wawi, DatabaseConnector unicorn, Artikel artikel, UShop shop, Artikel parent)
        {
            List<TKategorieartikel> tKategorieArtikel = new TKategorieartikel()
            {
                Artikel = artikel.WawiId
            }.Select(wawi);

            if (parent != null)
            {
                foreach (TKategorieartikel ka in tKategorieArtikel)
                {
                    // The lookup also asks for Aktiv Y and DelInet 0; when it gives null, the link
                    // is skipped.
                    TKategorie2 wKategorie = new TKategorie2()
                    {
                        Id = ka.Kategorie,
                        Aktiv = "Y",
                        DelInet = "0"
                    }.FirstOrDefaultX(wawi);

                    if (wKategorie == null)
                    {
                        continue;
                    }

                    // The flat builder is used, so no articles or parent chain are loaded for each
                    // link.
                    Kategorie kategorie = wKategorie.CreateKategorieFlat(wawi, unicorn, shop);

                    // Deduplicates by WawiId, so a category already in the parent's list, for
                    // example one added by an earlier call for another article, is not added
                    // again.
                    if (!parent.Kategorien.Any(k => k.WawiId == kategorie.WawiId))
                    {
                        parent.Kategorien.Add(kategorie);
                    }
                }
            }
            else
            {
                artikel.Kategorien.Clear();

                foreach (TKategorieartikel ka in tKategorieArtikel)
                {
                    TKategorie2 wKategorie = new TKategorie2()
                    {
                        Id = ka.Kategorie,
                        Aktiv = "Y",
                        DelInet = "0"
                    }.FirstOrDefaultX(wawi);

                    if (wKategorie == null)
                    {
                        continue;
                    }

                    Kategorie kategorie = wKategorie.CreateKategorieFlat(wawi, unicorn, shop);

                    if (!artikel.Kategorien.Any(k => k.WawiId == kategorie.WawiId))
                    {
                        artikel.Kategorien.Add(kategorie);
                    }
                }
            }
        }

        public static void AddKategorien(DatabaseConnector wawi, DatabaseConnector unicorn, Artikel artikel, UShop shop)
        {
            AddKategorien(wawi, unicorn, artikel, shop, null);
        }

        /// <summary>
        /// The row with wawiId must exist, because the first Select result is indexed without a
        /// count check.
        /// </summary>
        public static Kategorie LoadOberkat(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, long wawiId)
        {
            return new TKategorie2()
            {
                Id = wawiId
            }.Select(wawi)[0].LoadOberkat(wawi, unicorn, shop);
        }

        private Kategorie LoadOberkat(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop)
        {
            // A row with no parent yields a Kategorie named Hauptkategorie, built from this row's
            // own values.
            if (OberKategorie == 0)
            {
                return new Kategorie("Hauptkategorie", this.DelInet, this.Id, this.Aktiv, this.Id, this.Beschreibung, false);
            }

            // The parent is looked up with this row's Aktiv and DelInet values as well as its key.
            List<TKategorie2> oberKategorien = new TKategorie2()
            {
                Id = OberKategorie,
                Aktiv = this.Aktiv,
                DelInet = this.DelInet
            }.Select(wawi);

            // The parent's CreateKategorie calls LoadOberkat on the parent in turn, so the
            // recursion climbs to the top. For the chain C -> P -> R with R.OberKategorie 0, C
            // builds P, P builds R, and R returns the Hauptkategorie entry made from R; that entry
            // comes back through each level as Kategorien[0]. Each level also loads its articles.
            // Zero matches or several matches give null.
            if (oberKategorien.Count == 1)
            {
                return oberKategorien[0].CreateKategorie(wawi, unicorn, shop).Kategorien[0];
            }
            else
            {
                return null;
            }
        }

        public Kategorie CreateKategorie(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop)
        {
            Kategorie UKategorie = new Kategorie(Name, DelInet, Id, Aktiv, Id, Beschreibung, false);

            //Laden weitere Informationen
            List<TArtikel2> artikel = TArtikel2.GetAllFromKategorieId(wawi, unicorn, shop, this);

            foreach (TArtikel2 a in artikel)
            {
                UKategorie.Artikel.Add(a.CreateArtikel(wawi, unicorn, shop));
            }

            // A row that names itself as its parent gets no parent entry; otherwise LoadOberkat
            // would look up this same row again.
            if (Id != OberKategorie)
            {
                UKategorie.Kategorien.Add(LoadOberkat(wawi, unicorn, shop));
            }

            return UKategorie;
        }

        /// <summary>
        /// Appends the enabled, Inet 1, Aktiv Y, DelInet 0 children of kategorie.WawiId to
        /// kategorie.Subcategories without clearing the list first, so each call appends them
        /// again. Each child is built with CreateKategorie.
        /// </summary>
        public static void LoadSubcategories(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, Kategorie kategorie)
        {
            new TKategorie2()
            {
                OberKategorie = kategorie.WawiId,
                Seo = "",
                Enabled = true,
                Inet = "1",
                Aktiv = "Y",
                DelInet = "0"
            }.Select(wawi).ForEach(element =>
            {
                kategorie.Subcategories.Add(element.CreateKategorie(wawi, unicorn, shop));
            });
        }

        private Kategorie CreateKategorieFlat(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop)
        {
            Kategorie UKategorie = new Kategorie(Name, DelInet, Id, Aktiv, Id, Beschreibung, false);

            return UKategorie;
        }

        /// <summary>
        /// Counts the leaves under kategorie: each child adds its own count, or 1 if that count is
        /// 0. With children A (no children) and B (children B1 and B2, both without children), the
        /// result is 1 + 2 = 3. SelectMultiple is called without the Aktiv, Inet and DelInet
        /// values, and each child is built with CreateKategorie, passing wawi for both connectors
        /// and no shop.
        /// </summary>
        public static long CountSubcategories(DatabaseConnector wawi, Kategorie kategorie)
        {
            List<TKategorie2> lKategorie = new TKategorie2() { OberKategorie = kategorie.WawiId }.SelectMultiple(wawi);
            List<Kategorie> UKategorien = new List<Kategorie>();

            foreach (TKategorie2 k in lKategorie)
            {
                UKategorien.Add(k.CreateKategorie(wawi, wawi, null));
            }

            long lSum = 0;

            foreach (Kategorie k in UKategorien)
            {
                lSum += Math.Max(1, CountSubcategories(wawi, k));
            }

            return lSum;
        }

        /// <summary>
        /// Works like CountSubcategories but without the floor of 1 for the direct children. For
        /// the same A and B, A adds 0 and B adds 2, giving 2. A category with no children gives 0.
        /// </summary>
        public static long CountOnlySubcategories(DatabaseConnector wawi, Kategorie kategorie)
        {
            List<TKategorie2> lKategorie = new TKategorie2() { OberKategorie = kategorie.WawiId }.SelectMultiple(wawi);
            List<Kategorie> UKategorien = new List<Kategorie>();

            foreach (TKategorie2 k in lKategorie)
            {
                UKategorien.Add(k.CreateKategorie(wawi, wawi, null));
            }

            long lSum = 0;

            foreach (Kategorie k in UKategorien)
            {
                lSum += CountSubcategories(wawi, k);
            }

            return lSum;
        }
    }
}
