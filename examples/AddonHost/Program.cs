using System;
using System.Collections.Generic;
using System.IO;
using Draderel.Addon.Katalogdaten;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Settings;
using Draderel.Interface;
using Newtonsoft.Json;

namespace AddonHost
{
    /// <summary>
    ///     The host's part of the addons: for a shop and a file of articles (a JSON list of <see cref="Artikel"/>), gets the
    ///     shop's catalogue addons, sets them up once, applies them to each article and prints the articles after.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            long shopId;
            if (args.Length != 2 || !long.TryParse(args[0], out shopId))
            {
                Console.Error.WriteLine("Usage: AddonHost.exe <shop id> <articles.json>");
                return 2;
            }
            DatabaseConnector unicorn = BaseDaten.Get();
            UShop shop = UShop.GetShop(unicorn, shopId);
            if (shop == null)
            {
                Console.Error.WriteLine("No shop {0} in the Unicorn", shopId);
                return 1;
            }
            List<Artikel> articles = JsonConvert.DeserializeObject<List<Artikel>>(File.ReadAllText(args[1]));
            List<KatalogDatenConnector> addons = KatalogDatenConnector.GetAllKatalogDaten(shop, SettingsConnector.LoadSettings(unicorn, shop));
            Console.WriteLine("Shop {0}: addons {1}", shop, string.Join(", ", addons.ConvertAll(a => a.GetType().Name)));

            // The addons keep their data in the Unicorn: it is their Wawi side too, as GetAllKatalogDaten sets them up.
            foreach (KatalogDatenConnector addon in addons)
            {
                addon.OnCreate(unicorn, unicorn);
            }
            foreach (Artikel artikel in articles)
            {
                artikel.Shop_Used = shop;
                foreach (KatalogDatenConnector addon in addons)
                {
                    addon.Apply(unicorn, unicorn, artikel);
                }
                Print(artikel);
            }
            return 0;
        }

        private static void Print(Artikel artikel)
        {
            Console.WriteLine("Artikel {0}", artikel.ArtNr);
            foreach (ArtikelAttribut attribut in artikel.Attribute_Arr)
            {
                Console.WriteLine("  {0} = {1}", attribut.Name, string.Join(" | ", attribut.Value_List));
            }
            foreach (ArtikelBeschreibung beschreibung in artikel.Beschreibung_Arr)
            {
                Console.WriteLine("  Beschreibung (Sprache {0}): {1}", beschreibung.SpracheId, beschreibung.Kurztext);
                Console.WriteLine("    {0}", beschreibung.Langtext);
            }
        }
    }
}
