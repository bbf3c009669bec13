/*
 * Maps one row of the twarenlagerplatz table onto a sealed WawiTable subclass, with one
 * auto-property per column and the table name given by the TableName override. Beyond these
 * properties the type holds no state and adds no logic, so reading or writing a row goes entirely
 * through the getters and setters. WarenLager is a plain int that shares its name with the
 * TWarenLager type; it holds no object reference to that type.
 */
namespace Draderel.Wawi.JTL.NewTable
{
using System;
using System.Runtime.CompilerServices;
using Draderel.Common;
using Draderel.Common.Database;

    /// <summary>
    /// GewichtMax, Laenge, Breite and Hoehe are non-nullable decimals, so an instance that was
    /// never filled reports 0m for each. WmsInventurDatum is the only nullable property, and an
    /// unset date stays null rather than DateTime.MinValue.
    /// </summary>
    public sealed class TWarenLagerPlatz : WawiTable
    {
        /// <summary>
        /// This is a fixed literal, the same for every instance, written in lowercase like the
        /// twarenlager name.
        /// </summary>
        public override string TableName { [MethodImpl(MethodImplOptions.NoInlining)]get { return "twarenlagerplatz"; } }

        // kWarenLager
        // int
        public int WarenLager { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // fGewichtMax
        // decimal
        public decimal GewichtMax { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // cKommentar
        // variable length string (max 100 chars)
        public string Kommentar { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // fLaenge
        // decimal
        public decimal Laenge { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // fBreite
        // decimal
        public decimal Breite { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // fHoehe
        // decimal
        public decimal Hoehe { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // nSort
        // int
        public int Sort { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // cName
        // variable length string (max 50 chars)
        public string Name { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // kWarenLagerPlatzTyp
        // int
        public int WarenLagerPlatzTyp { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // nStatus
        // int
        public int Status { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // dWMSInventurDatum
        // DateTime
        public DateTime? WmsInventurDatum { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // kWMSInventur
        // int
        public int WmsInventur { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // nPreInvStatus
        // int
        public int PreInvStatus { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // nInvGezaehlt
        // byte
        public byte InvGezaehlt { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // nGesperrt
        // byte
        public byte Gesperrt { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }


        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void RegisterColumns()
        {
        }
    }
}
