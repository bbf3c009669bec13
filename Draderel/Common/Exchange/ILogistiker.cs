using System.Drawing;

namespace Draderel.Common.Exchange
{
    /// <summary>
    ///     A carrier (Logistiker): its name, its logo, and which of the names the Wawi and the services use stand for it.
    /// </summary>
    public interface ILogistiker
    {
        string Name { get; }

        Image Logo { get; }

        bool IsLogistiker(string name);
    }
}
