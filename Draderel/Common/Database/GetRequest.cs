namespace Draderel.Common.Database
{
    /// <summary>
    ///     A query whose first row's value is read (<see cref="DatabaseConnector.GetRequestContent{T}"/>).
    /// </summary>
    public class GetRequest
    {
        public GetRequest(string sql)
        {
            Sql = sql;
        }

        public string Sql { get; }
    }
}
