/*
 * Gives typed access to the six columns of tkonfiggruppe through the inherited Columns store. Each
 * property casts the value stored under its column name and DbUnicorn type, and RegisterColumns
 * declares the same six pairs.
 */
using System.Collections.Generic;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;

namespace Draderel.Wawi.JTL.Table
{
    public sealed class TKonfiggruppe : WawiTable
    {
        public override string TableName => "tkonfiggruppe";

        /// <summary>
        /// Ild is backed by kId with DB_BINARY, the only column here whose fourth ColumnFlags
        /// argument is true. The getter returns the stored byte array as it is, or null.
        /// </summary>
        public byte[] Ild
        {
            get { return (byte[])Columns["kId", DbUnicorn.DB_BINARY]; }
            set { Columns["kId", DbUnicorn.DB_BINARY] = value; }
        }

        public int Min
        {
            get { return (int)Columns["nMin", DbUnicorn.DB_INT]; }
            set { Columns["nMin", DbUnicorn.DB_INT] = value; }
        }

        public int Max
        {
            get { return (int)Columns["nMax", DbUnicorn.DB_INT]; }
            set { Columns["nMax", DbUnicorn.DB_INT] = value; }
        }

        /// <summary>
        /// Typ and Sort use DB_UNSIGNED_INT while Min and Max use DB_INT, yet all four are exposed
        /// as int. Only the constant written in each accessor tells them apart, and it matches the
        /// one given in RegisterColumns.
        /// </summary>
        public int Typ
        {
            get { return (int)Columns["nTyp", DbUnicorn.DB_UNSIGNED_INT]; }
            set { Columns["nTyp", DbUnicorn.DB_UNSIGNED_INT] = value; }
        }

        public int Sort
        {
            get { return (int)Columns["nSort", DbUnicorn.DB_UNSIGNED_INT]; }
            set { Columns["nSort", DbUnicorn.DB_UNSIGNED_INT] = value; }
        }

        public string Kommentar
        {
            get { return (string) Columns["cKommentar", DbUnicorn.DB_VARCHAR]; }
            set { Columns["cKommentar", DbUnicorn.DB_VARCHAR] = value; }
        }

        protected override void RegisterColumns()
        {
            ColumnFlags = new List<ColumnFlags>
            {
                new ColumnFlags("kId", DbUnicorn.DB_BINARY, 32, true, 0),
                new ColumnFlags("nMin", DbUnicorn.DB_INT, 10, false, 0),
                new ColumnFlags("nMax", DbUnicorn.DB_INT, 10, false, 0),
                new ColumnFlags("nTyp", DbUnicorn.DB_UNSIGNED_INT, 10, false, 0),
                new ColumnFlags("nSort", DbUnicorn.DB_UNSIGNED_INT, 10, false, 0),
                new ColumnFlags("cKommentar", DbUnicorn.DB_VARCHAR, 255, false, 0)
            };
        }
    }
}
