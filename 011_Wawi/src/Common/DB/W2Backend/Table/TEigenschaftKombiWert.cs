/*
 * Maps rows of the tArtikelEigenschaftKombiWert table onto one string and two integer properties,
 * with no column mappings registered in RegisterColumns.
 */
namespace Draderel.Wawi.JTL.Table
{
    public sealed class TEigenschaftKombiWert : WawiTable
    {
        public override string TableName
        {
            get
            {
                return "tArtikelEigenschaftKombiWert";
            }
        }

        public string EigenschaftKombi { get; set; }
        public int Eigenschaft { get; set; }
        public int EigenschaftWert { get; set; }



        protected override void RegisterColumns()
        {
        }
    }
}
