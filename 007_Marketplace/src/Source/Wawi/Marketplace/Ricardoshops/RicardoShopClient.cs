/*
 * Request groups for the shop client, named in lowercase: products plus order status, cancel,
 * return and delay.
 */
namespace Draderel.Marketplace.Ricardoshops
{
    public enum RicardoshopsRequestGroup
    {
        products,
        orderstatus,
        ordercancel,
        orderreturn,
        orderdelay
    }
}
