/*
 * Holds the product data read from an XML product record. IcecatResponse fills an IcecatProduct
 * from the Product element's attributes and from its description and object child elements. It
 * also adds one Feature per flattened feature entry and one Gallery per gallery picture. Picture
 * sizes, widths and heights stay strings as read, and Code is the only numeric property.
 */
using System;
using System.Collections.Generic;

namespace Draderel.Addon.Katalogdaten.icecat
{
    public class IcecatProduct
    {
        public int Code { get; set; }
        public String ID { get; set; }
        public String Name { get; set; }
        public String ProdId { get; set; }
        public String Quality { get; set; }
        public String ReleaseDate { get; set; }
        public String Title { get; set; }
        public String EAN { get; set; }
        public String HighPic { get; set; }
        public String HighPicHeight { get; set; }
        public String HighPicSize { get; set; }
        public String HighPicWidth { get; set; }
        public String LowPic { get; set; }
        public String LowPicHeight { get; set; }
        public String LowPicSize { get; set; }
        public String LowPicWidth { get; set; }
        public String Pic500x500 { get; set; }
        public String Pic500x500Height { get; set; }
        public String Pic500x500Size { get; set; }
        public String Pic500x500Width { get; set; }
        public String ThumbPic { get; set; }
        public String ThumbPicSize { get; set; }
        public String LongDesc { get; set; }
        public String ShortDesc { get; set; }
        /// <summary>
        /// Built by flattening what IcecatResponse.GetElement returns for each ProductFeature
        /// element. Each call returns a one-entry dictionary, so there is one Feature per
        /// ProductFeature element.
        /// </summary>
        public List<Feature> ProductFeature { get; set; }
        /// <summary>
        /// One entry per ProductPicture element, in document order; a Gallery property is null when
        /// its attribute is absent.
        /// </summary>
        public List<Gallery> ProductGallery { get; set; }
    }
    public class Feature
    {
        public String Key { get; set; }
        public String Value { get; set; }
    }
    public class Gallery
    {
        public String LowPic { get; set; }
        public String LowPicHeight { get; set; }
        public String LowPicWidth { get; set; }
        public String LowSize { get; set; }
        public String Pic { get; set; }
        public String Pic500x500 { get; set; }
        public String Pic500x500Height { get; set; }
        public String Pic500x500Size { get; set; }
        public String Pic500x500Width { get; set; }
        public String PicHeight { get; set; }
        public String PicWidth { get; set; }
        public String Size { get; set; }
        public String ThumbPic { get; set; }
        public String ThumbSize { get; set; }
    }
}
