using System;

namespace Draderel.Interface
{
    /// <summary>
    ///     The delivery time of an article.
    /// </summary>
    [Serializable]
    public class LieferzeitFields
    {
        public int InDays { get; set; }
    }
}
