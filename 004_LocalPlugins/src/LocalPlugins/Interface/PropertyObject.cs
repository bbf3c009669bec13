/*
 * Objects that return one of their properties as a string, with the property picked by an enum
 * value.
 */
using System;

namespace Draderel.Interface
{
    public interface IPropertyObject
    {
        string ToString(Enum property);
    }
}
