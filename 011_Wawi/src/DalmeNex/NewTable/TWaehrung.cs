/*
 * Represents one row of the tWaehrung table as a sealed WawiTable subclass. Auto-properties carry
 * the column values, and the TableName override supplies the table name. The two static helpers
 * take a DatabaseConnector as their first argument, so they need no instance. Every accessor and
 * method is marked MethodImpl NoInlining, so the JIT keeps each one as a separate call.
 */
namespace Draderel.Wawi.JTL.NewTable
{
using System;
using System.Runtime.CompilerServices;
using Draderel.Common;
using Draderel.Common.Database;

    /// <summary>
    /// Faktor and the two byte columns are non-nullable and read 0 on a new instance. Aktualisiert
    /// is DateTime?, so an unset timestamp stays null.
    /// </summary>
    public sealed class TWaehrung : WawiTable
    {
        public override string TableName { [MethodImpl(MethodImplOptions.NoInlining)]get { return "tWaehrung"; } }

        // Name
        // variable length string (max 30 chars)
        public string Name { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // NameHTML
        // variable length string (max 30 chars)
        public string NameHTML { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // Faktor
        // decimal
        public decimal Faktor { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // EAMapping
        // variable length string (max 30 chars)
        public string EAMapping { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // Standard
        // byte
        public byte Standard { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // VorBetrag
        // byte
        public byte VorBetrag { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // TrennzeichenCent
        // variable length string (max 1 chars)
        public string TrennzeichenCent { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // TrennzeichenTausend
        // variable length string (max 1 chars)
        public string TrennzeichenTausend { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // dAktualisiert
        // DateTime
        public DateTime? Aktualisiert { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }




        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void RegisterColumns()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TWaehrung GetDefault(DatabaseConnector wawi)
        {
            return null;
        }

        /// <summary>
        /// The result is a double, whereas Faktor is a decimal, so comparing the two needs a
        /// conversion. The currency type is written out in full because the file has no using for
        /// Draderel.Interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double GetKurs(DatabaseConnector wawi, Draderel.Interface.Waehrung waehrung)
        {
            return 0;
        }
    }
}
