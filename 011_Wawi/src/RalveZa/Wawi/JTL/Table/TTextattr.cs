/*
 * Maps the dbo.tTextattr table, which registers a single string column, cValue, of up to 128
 * characters, exposed through Value.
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
    public sealed class TTextattr : WawiTable
    {
        public override string TableName { get { return "dbo.tTextattr"; } }
        public string Value { get; set; }
        protected override void RegisterColumns()
        {
            RegisterColumn("cValue", DbType.String, 128);
        }
    }
}
