/*
 * Maps one row of the teigenschaft table onto typed properties and turns it into an
 * EigenschaftBase. Each property reads or writes a column of the shared m_row through the key
 * RegisterColumns gives it, so a key used in a getter must match one registered there. Convert
 * runs a second query on teigenschaftsprache to fetch the display name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Draderel.Common;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Database.Unicorn.TableSql;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class TEigenschaft : WawiTable
    {
        public override string TableName => @"teigenschaft";

        public int Artikel
        {
            get => m_row.Col[".Artikel"].Int();
            set => m_row.Col[".Artikel"].Int() = value;
        }

        public string Waehlbar
        {
            get => m_row.Col[".Waehlbar"].String();
            set => m_row.Col[".Waehlbar"].String() = value;
        }

        public int Sort
        {
            get => m_row.Col[".Sort"].Int();
            set => m_row.Col[".Sort"].Int() = value;
        }

        public string Typ
        {
            get => m_row.Col[".Typ"].String();
            set => m_row.Col[".Typ"].String() = value;
        }

        public string Aktiv
        {
            get => m_row.Col[".Aktiv"].String();
            set => m_row.Col[".Aktiv"].String() = value;
        }

        /// <summary>
        /// Registers one column per property: the first argument is the key the properties look up,
        /// the second is the column name in the table.
        /// </summary>
        protected override void RegisterColumns()
        {
            m_row.Col.Add(new Column(".Artikel", @"Artikel", typeof(int), -1));
            m_row.Col.Add(new Column(".Waehlbar", @"Waehlbar", typeof(string), -1));
            m_row.Col.Add(new Column(".Sort", @"Sort", typeof(int), -1));
            m_row.Col.Add(new Column(".Typ", @"Typ", typeof(string), -1));
            m_row.Col.Add(new Column(".Aktiv", @"Aktiv", typeof(string), -1));
        }
		
		public EigenschaftBase Convert(DatabaseConnector wawi)
		{
            // Looks up the name row whose kEigenschaft equals this row's Id and whose kSprache is
            // 1, joined with tsprache, and keeps only the first match.
            TEigenschaftSprache languageEntry = WawiSqlTable<TEigenschaftSprache>.FindMulti(wawi, new Dictionary<string, Clause>() { { @"teigenschaftsprache.kEigenschaft", new Clause(this.Id) }, { @"teigenschaftsprache.kSprache", new Clause(1) } }, new[] { @"tsprache" }, true).FirstOrDefault();
            // Without a name row no EigenschaftBase is built, so callers must handle a null
            // result.
            if (languageEntry == null)
                return null;

            return new EigenschaftBase()
            {
                CategoryId = this.Artikel,
                Name = languageEntry.Name,
                Selectable = this.Waehlbar,
                SystemType = this.Typ.ToU(),
                Frontend = this.Aktiv
            };
        }
    }
}
