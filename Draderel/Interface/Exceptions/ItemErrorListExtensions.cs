using System.Collections.Generic;

namespace Draderel.Interface.Exceptions
{
    public static class ItemErrorListExtensions
    {
        /// <summary>The error as a list of one.</summary>
        public static List<ItemError> ToList(this ItemError error)
        {
            return new List<ItemError> { error };
        }
    }
}
