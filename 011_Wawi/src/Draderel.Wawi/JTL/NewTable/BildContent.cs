/*
 * Holds the full image bytes and the preview image bytes of a row in tbildcontent, and registers
 * both byte columns under the names Bild and VorschauBild.
 */
using Draderel.Common.Database;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class TBildContent : WawiTable
    {
        public override string TableName
        {
            // The table name is all lower case, unlike the mixed-case names of the other tables
            // here.
            get { return "tbildcontent"; }
        }

        public byte[] Bild
        {
            get;
            set;
        }

        public byte[] VorschauBild
        {
            get;
            set;
        }

        protected override void RegisterColumns()
        {
            Register("Bild");
            Register("VorschauBild");
        }
    }
}
