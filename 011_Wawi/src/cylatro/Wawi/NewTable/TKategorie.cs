/*
 * Reads the category table from the wawi database and turns its rows into Kategorie objects for a
 * shop. Downward lookups go level by level: GetChildren fetches the direct children of one
 * category, AddChildren recurses over them to build a Node tree, and the count methods walk that
 * tree. Other paths go upward or sideways. LoadOberkat follows the parent id chain to the top,
 * AddKategorien attaches the categories linked to an article, and GetArtikel lists the articles
 * linked to one category. Every query runs on the wawi connector; the unicorn connector and the
 * shop are only handed on to the conversion helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Draderel.Common.Database;
using Draderel.Common.Database.SQLQuery;
using Draderel.Common.Database.Unicorn;
using Draderel.Interface;
using Draderel.Transfer;
using Draderel.Transfer.SQLQuery;
using Draderel.Utils;
using Draderel.Utils.Logging;
using Draderel.Wawi.JTL.Data;
using Draderel.Wawi.JTL.Table;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed partial class TKategorie
        : WawiTable
    {
        /// <summary>
        /// Used as the query source and, in LoadOberkat, as the table prefix of the kKategorie
        /// condition.
        /// </summary>
        public override string TableName { get { return "tKategorie"; } }

        /// <summary>
        /// Id of the parent category; 0 marks a top-level category, matching the 0 argument in
        /// GetRootKategorien and the &gt; 0 test in LoadOberkat.
        /// </summary>
        public Int32 OberKategorie { get; set; }
        public Int32 UnicornSort { get; set; }
        public string Name { get; set; }
        public string Pfad { get; set; }
        public Int32 Ebene { get; set; }
        public String Aktiv { get; set; }


        protected override void RegisterColumns() { }

        #region Flat

        /// <summary>
        /// Counts the category itself plus every descendant after loading the whole subtree; for a
        /// category with two children, one of which has a child of its own, the result is 4.
        /// </summary>
        public static Int64 CountSubcategories(DatabaseConnector wawi, UShop shop, Kategorie kategorie)
        {
            var hierarchie = GetChildrenTree(wawi, null, shop, kategorie);
            return CountSubcategories(wawi, shop, hierarchie);
        }

        /// <summary>
        /// Same count minus the category itself, so the example above gives 3 and a category
        /// without children gives 0.
        /// </summary>
        public static Int64 CountOnlySubcategories(DatabaseConnector wawi, UShop shop, Kategorie kategorie)
        {
            var hierarchie = GetChildrenTree(wawi, null, shop, kategorie);
            return CountSubcategories(wawi, shop, hierarchie) - 1;
        }

        private static Int64 CountSubcategories(DatabaseConnector wawi, UShop shop, Node<Kategorie> node)
        {
            // Starting at 1 counts this node, so a leaf yields 1 and each level adds its
            // children's totals.
            Int64 count = 1;
            foreach (var child in node.Children)
            {
                count += CountSubcategories(wawi, shop, child);
            }
            return count;
        }
        #endregion Flat

        #region Nested

        /// <summary>
        /// Wraps the start category in a root node and lets AddChildren fill it; this issues one
        /// GetChildren query per category in the subtree, leaves included.
        /// </summary>
        public static Node<Kategorie> GetChildrenTree(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, Kategorie kategorie)
        {
            var node = new Node<Kategorie>
            {
                Value = kategorie
            };
            return AddChildren(wawi, unicorn, shop, node);
        }

        /// <summary>
        /// Returns a new node rather than filling the one passed in; only node.Value is read, so
        /// the incoming node's Parent and Children are not carried over. The data must form a tree,
        /// since a category reachable from itself would keep the recursion going without end.
        /// </summary>
        public static Node<Kategorie> AddChildren(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, Node<Kategorie> node)
        {
            var tmp = new Node<Kategorie>
            {
                Value = node.Value
            };
            foreach (var child in GetChildren(wawi, unicorn, shop, node.Value))
            {
                var childNode = new Node<Kategorie>
                    {
                        Value = child,
                        Parent = tmp
                    };
                childNode = AddChildren(wawi, unicorn, shop, childNode);
                // The recursive call hands back a fresh node whose Parent is unset, so the link to
                // tmp has to be set again here.
                childNode.Parent = tmp;
                tmp.Children.Add(childNode);
            }
            return tmp;
        }

        /// <summary>
        /// Direct children only: the parent id is passed as the oberKategorie argument, and the
        /// left join to tKategoriesprache keeps categories that have no language row.
        /// </summary>
        public static List<Kategorie> GetChildren(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, Kategorie kategorie)
        {
            var query = new TSelect
                {
                    Table = new TKategorie(wawi)
                };
            query.Joins.Add(new TJoin
                {
                    JoinTable = new TKategoriesprache(wawi),
                    Direction = EJoinDir.Left,
                    Relations = { new TRelation { This = TKategoriesprache.TableName + "." + TKategoriesprache.Columns.kKategorie, Other = "tKategorie.kKategorie" } }
                });
            query.Args.Add("oberKategorie", kategorie.KategorieId);
            var rows = wawi.Query(query);
            return (from r in rows select TbKategorieSpracheToKategorie(new TKategorie(r), shop, null, unicorn, wawi)).ToList();
        }
        /// <summary>
        /// Same query as GetChildren but with parent id 0, which selects the top-level categories.
        /// </summary>
        public static List<Kategorie> GetRootKategorien(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop)
        {
            var query = new TSelect
            {
                Table = new TKategorie(wawi),
                Joins =
                {
                    new TJoin
                    {
                        JoinTable = new TKategoriesprache(wawi),
                        Direction = EJoinDir.Left,
                        Relations = { new TRelation { This = TKategoriesprache.TableName + "." + TKategoriesprache.Columns.kKategorie, Other = "tKategorie.kKategorie" } }
                    }
                },
                Args =
                { 
                    { "oberKategorie", 0 }
                }
            };

            var rows = wawi.Query(query);
            
            return (from r in rows select TbKategorieSpracheToKategorie(new TKategorie(r), shop, null, unicorn, wawi)).ToList();
        }

        #endregion Nested

        /// <summary>
        /// The condition on tkategorieartikel.kKategorie drops rows where the left join found no
        /// link, so only articles assigned to this category remain; each is converted with the
        /// category passed along.
        /// </summary>
        public static List<Artikel> GetArtikel(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, Kategorie kategorie)
        {
            var query
                = new TSelect
                {
                    Table = new TArtikel(),
                    Joins =  new List<TJoin> {
                                                    new TJoin {
                                                        Direction = EJoinDir.Left,
                                                        JoinTable = new TArtikelsprache(),
                                                        Relations = new List<Relation> { new TRelation { This = TArtikel.Columns.kArtikel, Other = TArtikelsprache.Columns.kArtikel } }
                                                    },
                                                    new TJoin {
                                                        Direction = EJoinDir.Left,
                                                        JoinTable = new TKategorieartikel(),
                                                        Relations = new List<Relation> { new TRelation { This = TArtikel.Columns.kArtikel, Other = "kArtikel" } }
                                                    }
                                                },
                    Conditions = new List<string> { "tkategorieartikel.kKategorie = " + kategorie.KategorieId }
                };
            var liste = wawi.Query(query);
            return (from r in liste select TArtikelToArtikel(new TArtikel(r), unicorn, shop, null, kategorie)).ToList();
        }

        #region Oberkat

        /// <summary>
        /// Attaches the categories linked to parent, not those linked to artikel itself. Rows whose
        /// CreateKategorie gives null are skipped, and a category already in artikel.Kategorien, as
        /// judged by Contains, is not added twice.
        /// </summary>
        public static void AddKategorien(DatabaseConnector wawi, DatabaseConnector unicorn, Artikel artikel, UShop shop, Artikel parent)
        {
            var select = new TSelect
            {
                Table = new TKategorie(wawi),
                Joins =
                {
                    new TJoin
                    {
                        JoinTable = new TKategorieartikel(),
                        Relations = { new TRelation { This = "kKategorie", Other = "kKategorie" } },
                        Direction = EJoinDir.Left
                    }
                },
                Conditions = { "tKategorieArtikel.kArtikel = " + parent.Id }
            };

            var kategorien = new List<Kategorie>();
            foreach (var kategorie in wawi.Query(select))
            {
                kategorie.LoadSprache(wawi);
                var kate = kategorie.CreateKategorie(wawi, unicorn, shop);
                if (kate != null)
                {
                    kategorien.Add(kate);
                }
            }

            foreach (var kategorie in kategorien)
            {
                if (!artikel.Kategorien.Contains(kategorie))
                    artikel.Kategorien.Add(kategorie);
            }
        }

        /// <summary>
        /// Same as the overload above, but uses the article's own category links.
        /// </summary>
        public static void AddKategorien(DatabaseConnector wawi, DatabaseConnector unicorn, Artikel artikel, UShop shop)
        {
            var select = new TSelect
            {
                Table = new TKategorie(wawi),
                Joins =
                {
                    new TJoin
                    {
                        JoinTable = new TKategorieartikel(),
                        Relations = { new TRelation { This = "kKategorie", Other = "kKategorie" } },
                        Direction = EJoinDir.Left
                    }
                },
                Conditions = { "tKategorieArtikel.kArtikel = " + artikel.Id }
            };

            var kategorien = new List<Kategorie>();
            foreach (var kategorie in wawi.Query(select))
            {
                kategorie.LoadSprache(wawi);
                var kate = kategorie.CreateKategorie(wawi, unicorn, shop);
                if (kate != null)
                {
                    kategorien.Add(kate);
                }
            }

            // Nothing is added when the article has no category ids or no linked row converted to
            // a category; the query has already run at this point in either case.
            if (artikel.KategorieIds.Count == 0 || kategorien.Count == 0)
                return;

            foreach (var kategorie in kategorien)
            {
                if (!artikel.Kategorien.Contains(kategorie))
                    artikel.Kategorien.Add(kategorie);
            }
        }
        #endregion Oberkat


        /// <summary>
        /// Builds the category with this id together with its chain of parents. The projection is
        /// deferred, so FirstOrDefault runs LoadOberkat for the first row only, and no matching row
        /// gives null.
        /// </summary>
        public static Kategorie LoadOberkat(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, long wawiId)
        {
            var select = new TSelect
            {
                Table = new TKategorie(wawi),
                Conditions = { "tKategorie.kKategorie = " + wawiId }
            };
            return (from kategorie in wawi.Query(@select) select kategorie.LoadOberkat(wawi, unicorn, shop)).FirstOrDefault();
        }

        /// <summary>
        /// Walks upward one parent per call: for category 12 with parent 5, and 5 with parent 0,
        /// the result is 12 whose OberKategorie is 5, whose own OberKategorie stays null.
        /// </summary>
        private Kategorie LoadOberkat(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop)
        {
            var kategorien = new List<Kategorie>();
            var oberkategorie = new TKategorie();
            Kategorie ober = null;
            if (OberKategorie > 0)
            {
                var select = new TSelect
                {
                    Table = new TKategorie(wawi),
                    Conditions = { string.Format("{0}.{1} = {2}", TableName, "kKategorie", OberKategorie) }
                };
                foreach (var tOber in wawi.Query(select))
                {
                    var kategorie = tOber.CreateKategorie(wawi, unicorn, shop);
                    if (kategorie != null)
                    {
                        kategorien.Add(kategorie);
                    }
                }
            }

            // Only the first converted parent row is followed; its Row is wrapped in a new
            // TKategorie so the recursion reads that row's OberKategorie.
            if (kategorien.Count > 0)
            {
                oberkategorie = new TKategorie(kategorien[0].Row);
                ober = oberkategorie.LoadOberkat(wawi, unicorn, shop);
            }

            // The current category is converted after its parents have been resolved, so the chain
            // is complete when it is attached.
            var result = CreateKategorie(wawi, unicorn, shop);
            result.OberKategorie = ober;
            return result;
        }

        /// <summary>
        /// Adds Pfad and Ebene on top of what CreateKategorieFlat fills in.
        /// </summary>
        public Kategorie CreateKategorie(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop)
        {
            var kategorie = CreateKategorieFlat(wawi, unicorn, shop);
            kategorie.Pfad = Pfad;
            kategorie.Ebene = Ebene;

            return kategorie;
        }

        #region Unfinished
        
        /// <summary>
        /// Selects direct children through a plain oberKategorie condition, without the language
        /// join that GetChildren uses, and converts each row.
        /// </summary>
        public static void LoadSubcategories(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, Kategorie kategorie)
        {
            var tKategorie = new TSelect { Table = new TKategorie(wawi) };
            tKategorie.Conditions.Add("oberKategorie = " + kategorie.KategorieId);
            foreach (var r in wawi.Query(tKategorie))
            {
                TbKategorieSpracheToKategorie(new TKategorie(r), shop, null, unicorn, wawi);
            }
        }
        #endregion Unfinished

    }

}
