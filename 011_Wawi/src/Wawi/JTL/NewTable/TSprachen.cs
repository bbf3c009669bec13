/*
 * Maps the Sprachen table to a WawiTable with five columns and converts one row into a new
 * Sprache.
 */
using System;

using Draderel.WawiJtlDb.JTL; // typedef

using Draderel.Common.Logging;

using Draderel.Interface;

using Draderel.Utils;

using Draderel.Shared.Database;
using Draderel.Contract.Global;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class TSprachen : WawiTable
    {
        public override string TableName { get { return typedef.TableName.Sprachen; } }

        public string NameEng { get; set; }

        public string NameDeu { get; set; }

        public string ISO { get; set; }

        public string Kultur { get; set; }

        public string ISO2 { get; set; }

        /// <summary>
        /// Registers the same columns as TSpracheUsed except Standard, each with the type of its
        /// property.
        /// </summary>
        protected override void RegisterColumns() {
            RegisterColumn(typedef.TSprachen.Name_EN_GB, typeof(string));
            RegisterColumn(typedef.TSprachen.Name_DE_DE, typeof(string));
            RegisterColumn(typedef.TSprachen.ISO, typeof(string));
            RegisterColumn(typedef.TSprachen.Kultur, typeof(string));
            RegisterColumn(typedef.TSprachen.ISO2, typeof(string));
        }

        /// <summary>
        /// Fills only WawiId, NameEnglisch and Name; ISO, Kultur and ISO2 are read from the row but
        /// not carried over.
        /// </summary>
        public Sprache Convert()
        {
            return new Sprache(){
                WawiId = Id,
                NameEnglisch = NameEng,
                Name = NameDeu
            };
        }
    }
}
