using System;
using System.Collections.Generic;
using System.Linq;
using Draderel.Interface;
using Draderel.Interface.Exceptions;

namespace Draderel.Marketplace.DaWanda
{
    /// <summary>
    ///     An attribute of an article as DaWanda's category takes it: its name there, value, description and the values it allows.
    /// </summary>
    public class WritableAttribute
    {
        public string EmployedName { get; set; }

        public string EmployedValue { get; set; }

        public string Description { get; set; }

        public AllowedValues AllowedValues { get; set; } = new AllowedValues();

        /// <summary>The attributes of the article for the category; an attribute without name is reported and leaves none.</summary>
        public static WritableAttribute[] PostProcess(List<ArtikelAttribut> attributes, WritableCategory category, Action<List<ItemError>> onError)
        {
            if (attributes.Any(a => string.IsNullOrWhiteSpace(a.Name)))
            {
                onError(new List<ItemError> { new ItemError("An attribute without name can't be put into " + category.name) });
                return null;
            }
            return attributes.Select(a => new WritableAttribute { EmployedName = a.Name, EmployedValue = a.Value(), Description = a.Name }).ToArray();
        }
    }
}
