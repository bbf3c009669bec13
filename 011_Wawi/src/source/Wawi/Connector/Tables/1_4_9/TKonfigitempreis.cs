/*
 * Holds one row of tkonfigitempreis as typed properties: the double fPreis, four integer
 * references (kKonfigitem, kKundengruppe, kSteuerklasse, kShop) and a tinyint nTyp. Accessors go
 * through the inherited Columns store, and RegisterColumns declares the same six columns.
 */
using System.Collections.Generic;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;

namespace Draderel.Wawi.JTL.Table
{
    public sealed class TKonfigitempreis : WawiTable
    {
        public override string TableName => "tkonfigitempreis";

        public int Konfigitem
        {
            get { return (int)Columns["kKonfigitem", DbUnicorn.DB_UNSIGNED_INT]; }
            set { Columns["kKonfigitem", DbUnicorn.DB_UNSIGNED_INT] = value; }
        }

        public int Kundengruppe
        {
            get { return (int)Columns["kKundengruppe", DbUnicorn.DB_UNSIGNED_INT]; }
            set { Columns["kKundengruppe", DbUnicorn.DB_UNSIGNED_INT] = value; }
        }

        public int Steuerklasse
        {
            get { return (int)Columns["kSteuerklasse", DbUnicorn.DB_UNSIGNED_INT]; }
            set { Columns["kSteuerklasse", DbUnicorn.DB_UNSIGNED_INT] = value; }
        }

        public double Preis
        {
            get { return (double)Columns["fPreis", DbUnicorn.DB_DOUBLE]; }
            set { Columns["fPreis", DbUnicorn.DB_DOUBLE] = value; }
        }

        /// <summary>
        /// Shop comes after Preis in the property and column order. Yet kShop is flagged true
        /// alongside kKonfigitem, kKundengruppe and kSteuerklasse, so four of the six columns carry
        /// that flag.
        /// </summary>
        public int Shop
        {
            get { return (int)Columns["kShop", DbUnicorn.DB_UNSIGNED_INT]; }
            set { Columns["kShop", DbUnicorn.DB_UNSIGNED_INT] = value; }
        }

        /// <summary>
        /// Typ is a byte over DB_TINYINT, unlike the int-typed nTyp of tkonfiggruppe. Copying a
        /// value between the two needs a conversion.
        /// </summary>
        public byte Typ
        {
            get { return (byte)Columns["nTyp", DbUnicorn.DB_TINYINT]; }
            set { Columns["nTyp", DbUnicorn.DB_TINYINT] = value; }
        }

        protected override void RegisterColumns()
        {
            ColumnFlags = new List<ColumnFlags>
            {
                new ColumnFlags("kKonfigitem", DbUnicorn.DB_UNSIGNED_INT, 10, true, 0),
                new ColumnFlags("kKundengruppe", DbUnicorn.DB_UNSIGNED_INT, 10, true, 0),
                new ColumnFlags("kSteuerklasse", DbUnicorn.DB_UNSIGNED_INT, 10, true, 0),
                new ColumnFlags("fPreis", DbUnicorn.DB_DOUBLE, 15, false, 0),
                new ColumnFlags("kShop", DbUnicorn.DB_UNSIGNED_INT, 10, true, 0),
                new ColumnFlags("nTyp", DbUnicorn.DB_TINYINT, 3, false, 0)
            };
        }
    }
}
