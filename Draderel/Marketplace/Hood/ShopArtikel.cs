using System;
using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Database.Unicorn;
using Draderel.Interface;

namespace Draderel.Marketplace.Hood
{
    /// <summary>
    ///     An article of the seller's own shop that an auction is put up for, with its pictures.
    /// </summary>
    public class ShopArtikel
    {
        private readonly int ersteBild;
        private readonly string bildUrl;

        /// <param name="ersteBild">The first of the article's pictures the auction shows.</param>
        /// <param name="bildUrl">The address the pictures' file names are under; null when they name their address.</param>
        public ShopArtikel(UShop shop, Artikel artikel, int ersteBild, string bildUrl)
        {
            Shop = shop;
            Artikel = artikel;
            this.ersteBild = ersteBild;
            this.bildUrl = bildUrl;
        }

        public UShop Shop { get; }

        public Artikel Artikel { get; }

        /// <summary>The article's pictures that are online, from the first one the auction shows.</summary>
        public List<Picture> GetAllPictures()
        {
            return (Artikel.ArtikelBild ?? new List<ArtikelBild>())
                .Skip(ersteBild)
                .Select(b => b.RemoteFilename ?? b.FileName)
                .Where(name => !string.IsNullOrEmpty(name))
                .Select(name => new Picture { BigImageUri = bildUrl == null ? new Uri(name) : new Uri(new Uri(bildUrl), name) })
                .ToList();
        }
    }
}
