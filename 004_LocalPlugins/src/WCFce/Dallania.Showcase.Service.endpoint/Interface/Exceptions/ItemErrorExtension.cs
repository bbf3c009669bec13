/*
 * Joins the string forms of item errors into one newline-separated string.
 */
using System.Collections.Generic;
using Draderel.Utils;

namespace Draderel.Interface.Exceptions
{
    public static class ItemErrorExtension
    {
        public static string AsString(this List<ItemError> errors)
        {
            return errors.Map(e => e.ToString()).Implode("\n");
        }
    }
}
