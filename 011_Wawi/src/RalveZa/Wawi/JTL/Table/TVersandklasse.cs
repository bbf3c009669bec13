/*
 * Maps dbo.tversandklasse rows, which have one name column. Through ITransformable it converts
 * each row into the Versandklasse interface type.
 */
using System;
using Draderel.Common.Database;
using Draderel.Common.Database.Wawi;
using Draderel.Interface;

using Draderel.Common.Logging;
using Draderel.Common.Exchange;
using Draderel.Utils;

namespace Draderel.Wawi.JTL.Table
{
    public sealed class TVersandklasse : WawiTable, ITransformable<Versandklasse>
    {

        public override string TableName { get { return "dbo.tversandklasse"; } }
        public string Name { get; set; }

        protected override void RegisterColumns()
        {
            RegisterColumn("cName", DbType.String, 128);
        }

        /// <summary>
        /// Copies only Id, which comes from the base row, and Name into a new Versandklasse.
        /// </summary>
        public Versandklasse Convert()
        {
            return new Versandklasse
            {
                Id = Id,
                Name = Name
            };
        }
    }
}
