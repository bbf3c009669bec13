namespace Draderel.Wawi.JTL.NewTable
{
    public sealed partial class TShop
    {
        /// <summary>A shop row, its properties written to the Wawi's columns of tShop (cName, nTyp, kFirma, …).</summary>
        public TShop()
        {
            foreach (string column in new[] { "cAPIKey", "cName", "cServerWeb", "cBenutzerWeb", "cPasswortWeb", "nHttpPut", "nShopAuftragsNr",
                         "nGesperrt", "kFirma", "nAngebot", "kKategorie", "nTyp", "kAlterShop" })
            {
                RegisterColumn(column);
            }
            RegisterColumn("kPlattform", nameof(PlattformId));
        }

        /// <summary>The key of the platform the shop is on (tShop.kPlattform).</summary>
        public int PlattformId { get; set; }

        /// <summary>The platform the shop is on, which the Wawi's queue entries of the shop name (<see cref="TQueue"/>).</summary>
        public TPlattform Platform
        {
            get { return new TPlattform { Id = PlattformId }; }
        }
    }
}
