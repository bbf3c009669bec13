/*
 * Names one shipcloud additional service and carries its settings in a Properties object.
 */
namespace Draderel.Torvalia.shipcloud
{
    public class Additional_services
    {
        // https://developers.shipcloud.io/#additional_services-objects

        public string name { get; set; }
        public Properties properties { get; set; }
    }
}
