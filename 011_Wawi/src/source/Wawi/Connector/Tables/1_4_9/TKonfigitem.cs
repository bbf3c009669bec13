/*
 * Exposes the fifteen columns of tkonfigitem as typed properties over the inherited Columns store.
 * Each accessor reads or writes the value stored under a column name and DbUnicorn constant,
 * casting it to a C# type chosen per column. RegisterColumns lists the same fifteen name and type
 * pairs, and kKonfiggruppe is the only one passing true as the fourth argument. Unlike the sprache
 * classes, this class has no lookup method of its own.
 */
using System.Collections.Generic;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;

namespace Draderel.Wawi.JTL.Table
{
    public sealed class TKonfigitem : WawiTable
    {
        public override string TableName => "tkonfigitem";

        /// <summary>
        /// The column name here is kKonfiggruppe with a lowercase g, unlike kKonfigGruppe in
        /// tkonfiggruppesprache. The string is used exactly as written, both in the accessor and in
        /// RegisterColumns.
        /// </summary>
        public int Konfiggruppe
        {
            get { return (int)Columns["kKonfiggruppe", DbUnicorn.DB_UNSIGNED_INT]; }
            set { Columns["kKonfiggruppe", DbUnicorn.DB_UNSIGNED_INT] = value; }
        }

        public int Artikel
        {
            get { return (int)Columns["kArtikel", DbUnicorn.DB_UNSIGNED_INT]; }
            set { Columns["kArtikel", DbUnicorn.DB_UNSIGNED_INT] = value; }
        }

        public int PosTyp
        {
            get { return (int)Columns["kPosTyp", DbUnicorn.DB_UNSIGNED_INT]; }
            set { Columns["kPosTyp", DbUnicorn.DB_UNSIGNED_INT] = value; }
        }

        /// <summary>
        /// DB_TINYINT columns such as nSelektiert are exposed as byte. The getter's cast only
        /// succeeds for a stored byte, and the setter cannot take values outside 0 to 255.
        /// </summary>
        public byte Selektiert
        {
            get { return (byte)Columns["nSelektiert", DbUnicorn.DB_TINYINT]; }
            set { Columns["nSelektiert", DbUnicorn.DB_TINYINT] = value; }
        }

        public byte Empfohlen
        {
            get { return (byte)Columns["nEmpfohlen", DbUnicorn.DB_TINYINT]; }
            set { Columns["nEmpfohlen", DbUnicorn.DB_TINYINT] = value; }
        }

        /// <summary>
        /// Name and Preis are DB_BIT flags exposed as bool. bName holds a bit, not a name string.
        /// </summary>
        public bool Name
        {
            get { return (bool)Columns["bName", DbUnicorn.DB_BIT]; }
            set { Columns["bName", DbUnicorn.DB_BIT] = value; }
        }

        public bool Preis
        {
            get { return (bool)Columns["bPreis", DbUnicorn.DB_BIT]; }
            set { Columns["bPreis", DbUnicorn.DB_BIT] = value; }
        }

        public int Sort
        {
            get { return (int)Columns["nSort", DbUnicorn.DB_UNSIGNED_INT]; }
            set { Columns["nSort", DbUnicorn.DB_UNSIGNED_INT] = value; }
        }

        public byte Rabatt
        {
            get { return (byte)Columns["nRabatt", DbUnicorn.DB_TINYINT]; }
            set { Columns["nRabatt", DbUnicorn.DB_TINYINT] = value; }
        }

        public byte Zuschlag
        {
            get { return (byte)Columns["nZuschlag", DbUnicorn.DB_TINYINT]; }
            set { Columns["nZuschlag", DbUnicorn.DB_TINYINT] = value; }
        }

        /// <summary>
        /// fMin, fMax and fInitial are single-precision float, while fStandardpreis uses double.
        /// Assigning a double to these properties needs an explicit cast and keeps about seven
        /// significant digits, so 1.23456789 becomes roughly 1.234568.
        /// </summary>
        public float Min
        {
            get { return (float)Columns["fMin", DbUnicorn.DB_FLOAT]; }
            set { Columns["fMin", DbUnicorn.DB_FLOAT] = value; }
        }

        public float Max
        {
            get { return (float)Columns["fMax", DbUnicorn.DB_FLOAT]; }
            set { Columns["fMax", DbUnicorn.DB_FLOAT] = value; }
        }

        public float Initial
        {
            get { return (float)Columns["fInitial", DbUnicorn.DB_FLOAT]; }
            set { Columns["fInitial", DbUnicorn.DB_FLOAT] = value; }
        }

        public double Standardpreis
        {
            get { return (double)Columns["fStandardpreis", DbUnicorn.DB_DOUBLE]; }
            set { Columns["fStandardpreis", DbUnicorn.DB_DOUBLE] = value; }
        }

        /// <summary>
        /// nIgnoreMultiplier is stored as DB_TINYINT and exposed as byte, like nRabatt and
        /// nZuschlag. It is not a bool like the bName and bPreis bits.
        /// </summary>
        public byte IgnoreMultiplier
        {
            get { return (byte)Columns["nIgnoreMultiplier", DbUnicorn.DB_TINYINT]; }
            set { Columns["nIgnoreMultiplier", DbUnicorn.DB_TINYINT] = value; }
        }

        protected override void RegisterColumns()
        {
            // Replaces any earlier ColumnFlags list. Each entry pairs a column name with the same
            // DbUnicorn constant its property uses, so adding a column means adding both an
            // accessor and an entry here.
            ColumnFlags = new List<ColumnFlags>
            {
                new ColumnFlags("kKonfiggruppe", DbUnicorn.DB_UNSIGNED_INT, 10, true, 0),
                new ColumnFlags("kArtikel", DbUnicorn.DB_UNSIGNED_INT, 10, false, 0),
                new ColumnFlags("kPosTyp", DbUnicorn.DB_UNSIGNED_INT, 10, false, 0),
                new ColumnFlags("nSelektiert", DbUnicorn.DB_TINYINT, 3, false, 0),
                new ColumnFlags("nEmpfohlen", DbUnicorn.DB_TINYINT, 3, false, 0),
                new ColumnFlags("bName", DbUnicorn.DB_BIT, 1, false, 0),
                new ColumnFlags("bPreis", DbUnicorn.DB_BIT, 1, false, 0),
                new ColumnFlags("nSort", DbUnicorn.DB_UNSIGNED_INT, 10, false, 0),
                new ColumnFlags("nRabatt", DbUnicorn.DB_TINYINT, 3, false, 0),
                new ColumnFlags("nZuschlag", DbUnicorn.DB_TINYINT, 3, false, 0),
                new ColumnFlags("fMin", DbUnicorn.DB_FLOAT, 15, false, 0),
                new ColumnFlags("fMax", DbUnicorn.DB_FLOAT, 15, false, 0),
                new ColumnFlags("fInitial", DbUnicorn.DB_FLOAT, 15, false, 0),
                new ColumnFlags("fStandardpreis", DbUnicorn.DB_DOUBLE, 15, false, 0),
                new ColumnFlags("nIgnoreMultiplier", DbUnicorn.DB_TINYINT, 3, false, 0)
            };
        }
    }
}
