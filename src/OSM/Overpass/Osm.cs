using System.Xml.Serialization;

namespace RennoLia.Shared.OSM.Overpass
{
    /// <summary>
    /// Maps the osm root element of an Overpass XML response.
    /// </summary>
    [XmlRoot(ElementName = "osm")]
    public class Osm
    {

        [XmlElement(ElementName = "note")]
        public Note Note { get; set; }

        [XmlElement(ElementName = "meta")]
        public Meta Meta { get; set; }

        [XmlElement(ElementName = "node")]
        public List<Node> Node { get; set; }
    }
}
