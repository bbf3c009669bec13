/*
 * Holds one row of teigenschaftwertsprache, the name text of a property value per kSprache; both
 * Convert methods of TEigenschaftwert read its Name. Its column keys equal the raw column names,
 * and HasId is true.
 */
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Database.Unicorn.TableSql;
using Draderel.Common.Database.Unicorn.TableSql.Advanced;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class TEigenschaftWertSprache : WawiTable
    {
        public override string TableName => @"teigenschaftwertsprache";

        public override bool HasId => true;

        public int EigenschaftWert
        {
            get => m_row.Col["kEigenschaftWert"].Int();
            set => m_row.Col["kEigenschaftWert"].Int() = value;
        }

        public int Sprache
        {
            get => m_row.Col["kSprache"].Int();
            set => m_row.Col["kSprache"].Int() = value;
        }

        public string Name
        {
            get => m_row.Col["cName"].String();
            set => m_row.Col["cName"].String() = value;
        }

        /// <summary>
        /// The getters above index by these exact keys, so renaming a key here requires renaming it
        /// there as well.
        /// </summary>
        protected override void RegisterColumns()
        {
            m_row.Col.Add(new Column("kEigenschaftWert", "kEigenschaftWert", typeof(int), -1));
            m_row.Col.Add(new Column("kSprache", "kSprache", typeof(int), -1));
            m_row.Col.Add(new Column("cName", "cName", typeof(string), -1));
        }
    }
}
