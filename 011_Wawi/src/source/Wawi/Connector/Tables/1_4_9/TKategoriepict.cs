/*
 * Maps rows of the tkategoriepict table onto typed properties. Each property reads or writes one
 * entry of the inherited Columns store, addresses it by a column name and a DbUnicorn type
 * constant, and casts the value to its C# type. RegisterColumns assigns a ColumnFlags list that
 * names the same eight columns with the same type constants.
 */
using System.Collections.Generic;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;

namespace Draderel.Wawi.JTL.Table
{
    public sealed class TKategoriepict : WawiTable
    {
        public override string TableName => "tkategoriepict";

        public long Kategorie_kKategorie
        {
            // The getter casts the indexer's result straight to long. If the indexer returns
            // object, a null or non-long value throws here rather than yielding a default.
            get { return (long)Columns["kKategorie", DbUnicorn.DB_BIGINT]; }
            set { Columns["kKategorie", DbUnicorn.DB_BIGINT] = value; }
        }

        public string Path
        {
            get { return (string)Columns["cPfad", DbUnicorn.DB_VARCHAR]; }
            set { Columns["cPfad", DbUnicorn.DB_VARCHAR] = value; }
        }

        public string Type
        {
            get { return (string)Columns["cArt", DbUnicorn.DB_VARCHAR]; }
            set { Columns["cArt", DbUnicorn.DB_VARCHAR] = value; }
        }

        /// <summary>
        /// Ict is backed by cGroesstePfad with DB_BINARY. Casting to byte[] passes a stored null
        /// through as null, unlike the value-typed properties, which cannot return null.
        /// </summary>
        public byte[] Ict
        {
            get { return (byte[])Columns["cGroesstePfad", DbUnicorn.DB_BINARY]; }
            set { Columns["cGroesstePfad", DbUnicorn.DB_BINARY] = value; }
        }

        public int Ize
        {
            get { return (int)Columns["nIsMd5", DbUnicorn.DB_UNSIGNED_INT]; }
            set { Columns["nIsMd5", DbUnicorn.DB_UNSIGNED_INT] = value; }
        }

        public string ElInet
        {
            get { return (string)Columns["cMedienPfad", DbUnicorn.DB_VARCHAR]; }
            set { Columns["cMedienPfad", DbUnicorn.DB_VARCHAR] = value; }
        }

        public string Net
        {
            get { return (string)Columns["cName", DbUnicorn.DB_VARCHAR]; }
            set { Columns["cName", DbUnicorn.DB_VARCHAR] = value; }
        }

        public string Mod
        {
            get { return (string)Columns["cMid", DbUnicorn.DB_VARCHAR]; }
            set { Columns["cMid", DbUnicorn.DB_VARCHAR] = value; }
        }

        protected override void RegisterColumns()
        {
            // Assigning a new list replaces any ColumnFlags set before. Only kKategorie passes
            // true as the fourth argument; the other seven entries pass false.
            ColumnFlags = new List<ColumnFlags>
            {
                new ColumnFlags("kKategorie", DbUnicorn.DB_BIGINT, 10, true, 0),
                new ColumnFlags("cPfad", DbUnicorn.DB_VARCHAR, 150, false, 0),
                new ColumnFlags("cArt", DbUnicorn.DB_VARCHAR, 4, false, 0),
                new ColumnFlags("cGroesstePfad", DbUnicorn.DB_BINARY, 32, false, 0),
                new ColumnFlags("nIsMd5", DbUnicorn.DB_UNSIGNED_INT, 5, false, 0),
                new ColumnFlags("cMedienPfad", DbUnicorn.DB_VARCHAR, 255, false, 0),
                new ColumnFlags("cName", DbUnicorn.DB_VARCHAR, 50, false, 0),
                new ColumnFlags("cMid", DbUnicorn.DB_VARCHAR, 32, false, 0)
            };
        }
    }
}
