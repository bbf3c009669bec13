using System.Collections.Generic;

namespace Draderel.Marketplace.Ricardoshops.Schema.product
{
    /*
        <simpleFeature key="床スペース" immutableHash="2346860906">
            <title lang="de">床スペース</title>
            <title lang="fr">床スペース</title>
            <value lang="de">6㎡(180×330ｃｍ)</value>
            <value lang="fr">6㎡(180×330ｃｍ)</value>
        </simpleFeature>
     */
    public class simpleFeature
    {
        /// <summary>
        /// key is an XML attribute, as in the sample above.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public string key { get; set; }
        public List<translation> title { get; set; }
        public List<translation> value { get; set; }

        /// <summary>
        /// XmlSerializer needs a parameterless constructor.
        /// </summary>
        public simpleFeature()
        {
        }
        public simpleFeature(string key)
        {
        }
        public simpleFeature(string key, Locale localeTitel, string titel, Locale localeValue, string value)
        {
        }
    }

    /*
        Eigene attributes werden auch als solche zurückgegeben
        <attribute key="Einbaumaße(HxWxT)" unit="cm" immutableHash="3906056641">
            <entry immutableHash="802662308">110 ～ 145</entry>
            <entry immutableHash="118183308">75</entry>
            <entry immutableHash="103720750">50</entry>
        </attribute>
    */
    public class attribute
    {
        [System.Xml.Serialization.XmlAttribute]
        public string key { get; set; }
        /// <summary>
        /// unit is an attribute too, for example "cm" in the sample.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public string unit { get; set; }
        /// <summary>
        /// Each item becomes a direct &lt;entry&gt; child, matching the sample.
        /// </summary>
        [System.Xml.Serialization.XmlElement("entry")]
        public List<entry> entry { get; set; }
        /// <summary>
        /// XmlSerializer needs a parameterless constructor.
        /// </summary>
        public attribute()
        {
        }
        public attribute(string key)
        {
        }
        public attribute(string key, string value)
        {
        }
    }
}
