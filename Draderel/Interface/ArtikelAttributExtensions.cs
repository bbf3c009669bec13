namespace Draderel.Interface
{
    /// <summary>
    ///     Whether an attribute looked for (<see cref="Artikel.getAttribut"/>, <c>Attribute_Arr.Find</c>) is there: these
    ///     also answer for none (null).
    /// </summary>
    public static class ArtikelAttributExtensions
    {
        /// <summary>There is the attribute, with a value that is not blank.</summary>
        public static bool IsValid(this ArtikelAttribut attribut)
        {
            return attribut != null && attribut.Value().Trim().Length > 0;
        }

        /// <summary>There is no attribute, or it has no value.</summary>
        public static bool IsNull(this ArtikelAttribut attribut)
        {
            return attribut == null || attribut.Value_List.Count == 0;
        }
    }
}
