/*
 * Binds the timestamp and type attributes of a note XML element in Overpass output to strings.
 */
using System.Xml.Serialization;

namespace RennoLia.Shared.OSM.Overpass
{
    [XmlRoot(ElementName = "note")]
    public class Note
    {

        [XmlAttribute(AttributeName = "timestamp")]
        public string Timestamp { get; set; }

        [XmlAttribute(AttributeName = "type")]
        public string Type { get; set; }
    }
}
