/*
 * Describes one row of the dbo.tText table: a named text with font size, font name, a type code
 * and an active flag. RegisterColumns lists the database columns in order for the WawiTable base
 * to map. It also registers columns that only narrow when the text applies, such as customer
 * group, customer, date range, time-of-day range and weekday.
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
    public sealed class TText : WawiTable
    {
        public override string TableName { get { return "dbo.tText"; } }

        /// <summary>
        /// EN: Title
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// EN: Text
        /// </summary>
        public string Text { get; set; }

        // Font größe
        public byte FontSize { get; set; }

        // Font Name
        public string FontName { get; set; }

        // Art
        public string Type { get; set; }

        public string Aktiv { get; set; }

        protected override void RegisterColumns()
        {
            RegisterColumn("Name", DbType.String, 128);
            // Text is registered with int.MaxValue as its length, so it gets no practical size
            // limit. Name and font name stop at 128 characters.
            RegisterColumn("Text", DbType.String, int.MaxValue);
            RegisterColumn("nFontSize", DbType.Byte);
            RegisterColumn("cFontName", DbType.String, 128);
            RegisterColumn("cArt", DbType.String, 12);
            RegisterColumn("cAktiv", DbType.String, 1);

            // The columns from here to dErstellt are the only ones registered with the extra true
            // argument.
            RegisterColumn("kKundengruppe", DbType.Integer, true);
            RegisterColumn("kKunde", DbType.Integer, true);
            RegisterColumn("dDatumVon", DbType.DateTime, true);
            RegisterColumn("dDatumBis", DbType.DateTime, true);
            RegisterColumn("dUhrzeitVon", DbType.String, 8, true);
            RegisterColumn("dUhrzeitBis", DbType.String, 8, true);
            RegisterColumn("cWochentag", DbType.String, 7, true);

            RegisterColumn("dErstellt", DbType.DateTime, true);
        }
    }
}
