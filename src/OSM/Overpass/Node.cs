using System.Xml.Serialization;

namespace RennoLia.Shared.OSM.Overpass
{
    /// <summary>
    /// One node of an Overpass XML response; lat and lon stay text with a dot as separator.
    /// </summary>
    [XmlRoot(ElementName = "node")]
    public class Node
    {

        [XmlElement(ElementName = "tag")]
        public List<Tag> Tag { get; set; }

        [XmlAttribute(AttributeName = "id")]
        public string Id { get; set; }

        [XmlAttribute(AttributeName = "lat")]
        public string Lat { get; set; }

        [XmlAttribute(AttributeName = "lon")]
        public string Lon { get; set; }
    }
}
