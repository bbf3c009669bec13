/*
 * A request that consumes a typed response and reports whether it has content. The `in` parameter
 * lets an IRequest<Base> stand in where an IRequest<Derived> is expected.
 */
using Draderel.Marketplace.MeinPaket.Response;

namespace Draderel.Marketplace.MeinPaket.Comunication
{
    public interface IRequest<in T>
    {
        void Handle(T response);
        bool HasContent();
    }
}
