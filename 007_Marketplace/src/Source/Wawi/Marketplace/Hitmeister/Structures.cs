/*
 * Listing condition grades, numbered in steps of 100 from new (100) to acceptable (500).
 */
namespace Draderel.Marketplace.Hitmeister
{
    public enum Zustand
    {
        Neu = 100,
        GebrauchtWieNeu = 200,
        GebrauchtSehrGut = 300,
        GebrauchtGut = 400,
        GebrauchtAkzeptabel = 500
    }
}
