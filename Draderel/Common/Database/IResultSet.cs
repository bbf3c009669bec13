namespace Draderel.Common.Database
{
    /// <summary>
    ///     The rows a <see cref="QueryBuilder"/> read (<see cref="QueryBuilder.Execute"/>), made into rows of a table
    ///     class by <see cref="CreateObjects"/>.
    /// </summary>
    public interface IResultSet
    {
        /// <summary>The number of rows read.</summary>
        int Count { get; }

        /// <summary>The row at the index, once made by <see cref="CreateObjects"/>.</summary>
        TableObject this[int index] { get; }

        /// <summary>Makes each row read into a row of the prototype's class.</summary>
        void CreateObjects(TableObject prototype);
    }
}
