/*
 * Maps rows of thersteller and supplies Hersteller objects by name or by id, creating a missing
 * row on the fly. GetHersteller by name queries cName and converts the first hit; otherwise it
 * fills a new row from the name, saves it and converts that. GetHersteller by id falls back to the
 * name lookup with a fixed name, so it always returns a Hersteller and may write a row.
 */
using System.Linq;
using Draderel.Common;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Database.Unicorn.TableSql;
using Draderel.Common.Exchange;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class THersteller : WawiTable, ITransformable<Hersteller>
    {
        public override string TableName => @"thersteller";

        public string Name
        {
            get => m_row.Col[".cName"].String();
            set => m_row.Col[".cName"].String() = value;
        }

        public string Homepage
        {
            get => m_row.Col[".cHomepage"].String();
            set => m_row.Col[".cHomepage"].String() = value;
        }

        public int Sort
        {
            get => m_row.Col[".nSortNr"].Int();
            set => m_row.Col[".nSortNr"].Int() = value;
        }

        public string MetaTitle
        {
            get => m_row.Col[".cMetaTitle"].String();
            set => m_row.Col[".cMetaTitle"].String() = value;
        }

        public string MetaKeywords
        {
            get => m_row.Col[".cMetaKeywords"].String();
            set => m_row.Col[".cMetaKeywords"].String() = value;
        }

        public string MetaDescription
        {
            get => m_row.Col[".cMetaDescription"].String();
            set => m_row.Col[".cMetaDescription"].String() = value;
        }

        public string Beschreibung
        {
            get => m_row.Col[".cBeschreibung"].String();
            set => m_row.Col[".cBeschreibung"].String() = value;
        }

        protected override void RegisterColumns()
        {
            m_row.Col.Add(new Column(".cName", @"cName", typeof(string), -1));
            m_row.Col.Add(new Column(".cHomepage", @"cHomepage", typeof(string), -1));
            m_row.Col.Add(new Column(".nSortNr", @"nSortNr", typeof(int), -1));
            m_row.Col.Add(new Column(".cMetaTitle", @"cMetaTitle", typeof(string), -1));
            m_row.Col.Add(new Column(".cMetaKeywords", @"cMetaKeywords", typeof(string), -1));
            m_row.Col.Add(new Column(".cMetaDescription", @"cMetaDescription", typeof(string), -1));
            m_row.Col.Add(new Column(".cBeschreibung", @"cBeschreibung", typeof(string), -1));
        }

        public static Hersteller GetHersteller(DatabaseConnector wawi, string name)
        {
            // Matches cName against the given name; if several rows match, the first one returned
            // is used.
            THersteller manufactorer = WawiSqlTable<THersteller>.FindMulti(wawi, new Clause(@"cName", name)).FirstOrDefault();
            if (manufactorer != null)
                return manufactorer.Convert();

            //Hersteller erstellen
            manufactorer = new THersteller
            {
                Name = name,
                Sort = 0,
                MetaTitle = name,
                MetaDescription = name,
                Homepage = string.Format(@"http://www.{0:returnJoin}.de", name),
                Beschreibung = string.Format(@"Artikel von {0:returnJoin}", name)
            };
            // The new row takes the name as MetaTitle and MetaDescription and inside the Homepage
            // and Beschreibung templates, and leaves MetaKeywords unset. It is saved before
            // Convert, so each call with an unknown name writes a row to the database.
            manufactorer.Save(wawi);

            return manufactorer.Convert();
        }

        public static Hersteller GetHersteller(DatabaseConnector wawi, int id)
        {
            // Looks up by primary id; a null result means no row has that id.
            THersteller manufactorer = WawiSqlTable<THersteller>.Find(wawi, id);

            if (manufactorer != null)
                return manufactorer.Convert();

            // An unknown id resolves to a fixed fallback name, which goes through the name lookup
            // and is created if absent.
            return GetHersteller(wawi, @"Bosch");
        }

        /// <summary>
        /// Copies the seven mapped columns into a new Hersteller from the in-memory row; the row's
        /// Id is not carried over.
        /// </summary>
        public Hersteller Convert()
        {
            return new Hersteller
            {
                Name = this.Name,
                Homepage = this.Homepage,
                Sort = this.Sort,
                MetaTitle = this.MetaTitle,
                MetaKeywords = this.MetaKeywords,
                MetaDescription = this.MetaDescription,
                Beschreibung = this.Beschreibung
            };
        }
    }
}
