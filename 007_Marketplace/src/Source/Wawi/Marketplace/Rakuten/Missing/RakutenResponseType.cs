/*
 * Result states for Rakuten calls. RakutenSuccess is SuccessValue plus Unspecified (2); both keep
 * Error at -1 and Empty at 0.
 */
using rakutendelete = Draderel.Marketplace.Rakuten.Schema.Rakuten_AnswerType;

namespace Draderel.Marketplace.Rakuten
{
    public enum RakutenSuccess
    {
        Error = -1,
        Empty = 0,
        Success = 1,
        Unspecified = 2
    }

    public enum SuccessValue
    {
        Error = -1,
        Empty = 0,
        Success = 1
    }
}
