using System.Linq;
using Draderel.Interface;

namespace Draderel.Common.Database.Unicorn
{
    public partial class UShop
    {
        /// <summary>The column of tShop that keeps the Wawi's id (tSprache.kSprache) of the language the shop sells in.</summary>
        public const string LANGUAGE = "kSprache";

        /// <summary>
        ///     The language the shop sells in: the one of the Wawi's id the Unicorn keeps for the shop (<see cref="LANGUAGE"/>);
        ///     German, which the addons take for every shop, where it keeps none.
        /// </summary>
        public Sprache Language
        {
            get
            {
                long id = GetField<long>(LANGUAGE);
                return id == 0
                    ? Sprache.Deutsch
                    : Sprache.Known.FirstOrDefault(sprache => sprache.WawiId == id) ?? new Sprache(id);
            }
        }

        /// <summary>The language the shop sells in (<see cref="Language"/>).</summary>
        public Sprache Sprache => Language;
    }
}
