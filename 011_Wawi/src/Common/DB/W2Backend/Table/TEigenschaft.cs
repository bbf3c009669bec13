/*
 * Maps rows of the tArtikelEigenschaft table onto typed properties and implements ITransformable,
 * so each row can be turned into an Interface.EigenschaftBase. Convert copies the fields one to
 * one; only Typ is translated from its stored string into the EigenschaftTyp enum. RegisterColumns
 * registers no column mappings of its own.
 */
using System;
using Draderel.Common.Exchange;

namespace Draderel.Wawi.JTL.Table
{
    public sealed class TEigenschaft : WawiTable, ITransformable<Interface.EigenschaftBase>
    {
        public override string TableName
        {
            get
            {
                return "tArtikelEigenschaft";
            }
        }

        public long Artikel { get; set; }
        public string Name { get; set; }
        public string Waehlbar { get; set; }
        public int Sort { get; set; }
        public string Typ { get; set; }
        public string Aktiv { get; set; }

        

        protected override void RegisterColumns()
        {
        }

        /// <summary>
        /// Builds a new EigenschaftBase, copying Artikel into ArtikelId and the other fields
        /// directly. Typ becomes Auswahl only when the stored string equals "kAuswahl" exactly,
        /// using an ordinal, case-sensitive comparison. Any other value becomes Freifeld; for
        /// example, "kauswahl" or an empty string both map to Freifeld. A null Typ makes the Equals
        /// call throw a NullReferenceException.
        /// </summary>
        public Interface.EigenschaftBase Convert()
        {
            return new Interface.EigenschaftBase 
            {
                ArtikelId = this.Artikel,
                Name = this.Name,
                Waehlbar = this.Waehlbar,
                Sort = this.Sort,
                Typ = this.Typ.Equals("kAuswahl") ? Interface.EigenschaftBase.EigenschaftTyp.Auswahl : Interface.EigenschaftBase.EigenschaftTyp.Freifeld,
                Aktiv = this.Aktiv
            };
        }
    }
}
