/*
 * Wraps the SpracheUsed table and turns its rows into Sprache objects. Convert() builds a fresh
 * Sprache, while Convert(Sprache) writes the row's id, names and standard flag into an existing
 * one through chained Update calls. FindByIso looks up a row by the ISO code of a given Sprache
 * and merges that row into it. GetStandard builds a Sprache from the row that GetStandardId
 * returns.
 */
using System;
using System.Linq;
using System.Text;

using Draderel.WawiJtlDb.JTL; // typedef

using Draderel.Common.Logging;

using Draderel.Common.Database;

using Draderel.Interface;

using Draderel.Utils;

using Draderel.Shared.Database;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class TSpracheUsed : WawiTable
    {
        public override string TableName { get { return typedef.TableName.SpracheUsed; } }

        public string NameEng { get; set; }

        public string NameDeu { get; set; }

        public string ISO { get; set; }

        public bool Standard { get; set; }

        public string Kultur { get; set; }

        public string ISO2 { get; set; }

        protected override void RegisterColumns() {
            RegisterColumn(typedef.TSpracheUsed.Name_EN_GB, typeof(string));
            RegisterColumn(typedef.TSpracheUsed.Name_DE_DE, typeof(string));
            RegisterColumn(typedef.TSpracheUsed.ISO, typeof(string));
            RegisterColumn(typedef.TSpracheUsed.Standard, typeof(bool));
            RegisterColumn(typedef.TSpracheUsed.Kultur, typeof(string));
            RegisterColumn(typedef.TSpracheUsed.ISO2, typeof(string));
        }

        /// <summary>
        /// Copies only Id, NameEng and NameDeu, so ISO, Standard, Kultur and ISO2 stay at the new
        /// object's defaults.
        /// </summary>
        public Sprache Convert()
        {
            return new Sprache()
            {
                WawiId = Id,
                NameEnglisch = NameEng,
                Name = NameDeu
            };
        }
        public Sprache Convert(Sprache sprache)
        {
            return sprache.UpdateId(Id)
                .UpdateNameEnglisch(NameEng)
                .UpdateNameDeutsch(NameDeu)
                .UpdateWawiStandard(Standard);
        }

        /// <summary>
        /// If the ISO query returns no row, the caller's Sprache comes back unchanged. Otherwise
        /// the first row is merged into it by Convert(Sprache).
        /// </summary>
        public static Sprache FindByIso(DatabaseConnector wawi, Sprache sprache)
        {
            var found = wawi.Query<TSpracheUsed>(DB.Sql.Table.SpracheUsed.FindByIso(wawi),
                new {
                    ISO = sprache.Iso
            }).FirstOrDefault();
            Sprache s = sprache;
            if (found != null) {
                s = found.Convert(sprache);
            }
            return s;
        }
        /// <summary>
        /// Unlike Convert(), this also copies ISO and the Standard flag into the new Sprache.
        /// </summary>
        public static Sprache GetStandard(DatabaseConnector wawi)
        {
            TSpracheUsed spracheUsed = GetStandardId(wawi);
            var s = new Sprache()
            {
                WawiId = spracheUsed.Id,
                NameEnglisch = spracheUsed.NameEng,
                Name = spracheUsed.NameDeu,
                Iso = spracheUsed.ISO,
                Standard = spracheUsed.Standard
            };
            return s;
        }
        /// <summary>
        /// Returns the first row of the standard query as a whole TSpracheUsed, or null when the
        /// query yields no row.
        /// </summary>
        public static TSpracheUsed GetStandardId(DatabaseConnector wawi)
        {
            return
                wawi.Query<TSpracheUsed>(DB.Sql.Table.SpracheUsed.GetStandardId(wawi))
                .FirstOrDefault();
        }
    }
}
