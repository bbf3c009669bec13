/*
 * Declares two enums, one with four movement directions and one with eight entity states.
 */
using System.Security.Cryptography;
using System.Windows;

namespace EasterEgg
{
    public enum Direction
    {
        UP,
        DOWN,
        RIGHT,
        LEFT
    }

    public enum EntityState
    {
        Scatter,
        Chase,
        Frightened,
        Eaten,
        /// <summary>
        /// Values are implicit and follow declaration order, so Scatter is 0 and GhostPoints200 is
        /// 4.
        /// </summary>
        GhostPoints200,
        GhostPoints400,
        GhostPoints800,
        GhostPoints1600
    }

}
