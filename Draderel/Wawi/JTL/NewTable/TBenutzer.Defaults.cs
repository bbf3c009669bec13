using System;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed partial class TBenutzer
    {
        /// <summary>Gives the texts the user holds none of, and its salt, the values a new user gets.</summary>
        public void ApplyDefaultValues()
        {
            Tel = Tel ?? "";
            Abteilung = Abteilung ?? "";
            Fax = Fax ?? "";
            Mobil = Mobil ?? "";
            Hinweis = Hinweis ?? "";
            Salt = Salt ?? Guid.NewGuid();
        }
    }
}
