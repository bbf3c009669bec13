using System;
using System.Collections.Generic;
using Draderel.Wawi.JTL.NewTable;

namespace Draderel.Interface
{
    public partial class Eigenschaftswert
    {
        /// <summary>The picture files of the value, to be handed to the Wawi.</summary>
        public List<ImageData> Images { get; set; } = new List<ImageData>();

        /// <summary>The pictures the Wawi holds of the value.</summary>
        [field: NonSerialized]
        public List<Image> Bilder { get; set; } = new List<Image>();
    }
}
