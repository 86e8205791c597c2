/*
 * Maps one GeoJSON feature from a Nominatim response through explicit JSON names; GeoService
 * groups these by Properties.DisplayName.
 */
using System.Text.Json.Serialization;

namespace RennoLia.Shared.Nominatim.GeoJSON
{
    public class Feature
    {
        [JsonPropertyName("type")]
        public string Type { get; set; }

        [JsonPropertyName("properties")]
        public Properties Properties { get; set; }

        [JsonPropertyName("bbox")]
        public List<double> Bbox { get; set; }

        [JsonPropertyName("geometry")]
        public Geometry Geometry { get; set; }
    }
}
