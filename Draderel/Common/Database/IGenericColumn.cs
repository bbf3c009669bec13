using System;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     A column that brings its own accessors.
    /// </summary>
    public interface IGenericColumn
    {
        Type Type { get; }

        Action<object> Setter { get; }
    }
}
