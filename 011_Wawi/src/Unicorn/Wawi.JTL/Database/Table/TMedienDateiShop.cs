/*
 * Maps tmediendateishop rows, which tie a media file id to a shop id together with Inet and
 * DelInet text, onto typed properties and declares HasId as true.
 */
using Draderel.Common.Database;

namespace Draderel.Wawi.JTL.Table
{
    public sealed partial class TMedienDateiShop : WawiTable
    {
        public override string TableName { get { return "tmediendateishop"; } }
        public override bool HasId { get { return true; } }

        public int MedienDatei { get { return GetInt(COL_MEDIENDATEI); } set { SetValue(COL_MEDIENDATEI, value); } }

        public int Shop { get { return GetInt(COL_SHOP); } set { SetValue(COL_SHOP, value); } }

        public string Inet { get { return GetString(COL_INET); } set { SetValue(COL_INET, value); } }

        /// <summary>
        /// DelInet is typed as a string and reads and writes COL_INETDELACTION.
        /// </summary>
        public string DelInet { get { return GetString(COL_INETDELACTION); } set { SetValue(COL_INETDELACTION, value); } }

        protected override void RegisterColumns()
        {
            Columns.Add(COL_ID);
            Columns.Add(COL_MEDIENDATEI);
            Columns.Add(COL_SHOP);
            Columns.Add(COL_INET);
            Columns.Add(COL_INETDELACTION);
        }
    }
}
