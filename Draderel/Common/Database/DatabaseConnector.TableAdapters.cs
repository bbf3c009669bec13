using Draderel.Common.Database.Unicorn.TableAdapters;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     The Unicorn's rows as MeinPaket's requests read them, each kind through its adapter.
    /// </summary>
    public partial class DatabaseConnector
    {
        /// <summary>The adapter of the kind, reading from this database (<c>unicorn.GetTable&lt;StornoRequestDataAdapter&gt;()</c>).</summary>
        public T GetTable<T>() where T : UnicornDataAdapter, new()
        {
            return new T { Connector = this };
        }
    }
}
