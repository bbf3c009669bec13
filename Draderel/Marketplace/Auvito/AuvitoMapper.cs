using System;
using System.Collections.Generic;
using Draderel.Interface;
using Draderel.Interface.Exceptions;
using Marketplace.Auvito;

namespace Draderel.Marketplace.Auvito
{
    /// <summary>
    ///     Fills an Auvito item from an article: its title, description, price and stock.
    /// </summary>
    public class AuvitoMapper : IDisposable
    {
        private readonly item item;
        private readonly Artikel artikel;

        public AuvitoMapper(LoginInformation login, item item, Artikel artikel)
        {
            this.item = item;
            this.artikel = artikel;
        }

        /// <summary>What keeps the article from being an auction: no title, no price.</summary>
        public List<ItemError> Validate()
        {
            var errors = new List<ItemError>();
            if (string.IsNullOrWhiteSpace(artikel.Name))
            {
                errors.Add(new ItemError("Auvito: the article " + artikel.Artikelnummer + " has no name"));
            }
            if (artikel.Preis <= 0)
            {
                errors.Add(new ItemError("Auvito: the article " + artikel.Artikelnummer + " has no price"));
            }
            return errors;
        }

        public void Map()
        {
            item.name = artikel.Name;
            item.description = artikel.Beschreibung;
            item.price = (double)artikel.Preis;
            item.count = artikel.Bestand;
        }

        public void Dispose()
        {
        }
    }
}
