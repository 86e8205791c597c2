/*
 * Binds the osm_base attribute of an Overpass meta XML element.
 */
using System.Xml.Serialization;

namespace RennoLia.Shared.OSM.Overpass
{
    [XmlRoot(ElementName = "meta")]
    public class Meta
    {

        [XmlAttribute(AttributeName = "osm_base")]
        public string Osm_base { get; set; }
    }

}
