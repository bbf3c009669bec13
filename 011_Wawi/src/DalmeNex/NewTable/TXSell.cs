/*
 * Holds one row of the txsell table as a sealed WawiTable subclass whose four auto-properties
 * carry the column values.
 */
namespace Draderel.Wawi.JTL.NewTable
{
using System.Runtime.CompilerServices;
using Draderel.Common;
using Draderel.Common.Database;

    /// <summary>
    /// All four properties are non-nullable value types, three int and one byte, so a new instance
    /// reads 0 in each until it is set.
    /// </summary>
    public sealed class TXSell : WawiTable
    {
        /// <summary>
        /// This is a constant literal, identical for every instance.
        /// </summary>
        public override string TableName { [MethodImpl(MethodImplOptions.NoInlining)]get { return "txsell"; } }

        // kArtikel
        // int
        public int Artikel { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // kArtikelXSell
        // int
        public int XSellArtikel { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // kXSellGruppe
        // int
        public int XSellGruppe { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // nEigenesFeld
        // byte
        public byte EigenesFeld { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }




        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void RegisterColumns()
        {
        }
    }
}
