using System;

namespace Draderel.Interface
{
    /// <summary>A picture file of an exchange object: where it is and its name.</summary>
    [Serializable]
    public class ImageData
    {
        public string Path { get; set; }

        public string Name { get; set; }
    }
}
