/*
 * Binds an OSM tag element's k and v attributes; GeoService looks up address keys through K.
 */
using System.Xml.Serialization;

namespace RennoLia.Shared.OSM.Overpass
{
    [XmlRoot(ElementName = "tag")]
    public class Tag
    {

        [XmlAttribute(AttributeName = "k")]
        public string K { get; set; }

        [XmlAttribute(AttributeName = "v")]
        public string V { get; set; }
    }
}
