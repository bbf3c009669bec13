/*
 * Holds a key, an integer state, an error array and a stop flag, all with public setters.
 */
namespace Draderel.Addon.Katalogdaten.unicornEAN.Response
{
    public class AnswerState
    {
        // Properties
        public string key { get; set; }

        public int state { get; set; }

        public string[] error { get; set; }

        public bool stop { get; set; }
    }
}
