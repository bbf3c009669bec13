namespace Draderel.Marketplace.Rakuten.Schema
{
    /// <summary>
    ///     The answer type of the Rakuten XML schema (RakutenResponseType.cs names it as <c>rakutendelete</c>, nothing reads it).
    /// </summary>
    public class Rakuten_AnswerType
    {
    }
}
