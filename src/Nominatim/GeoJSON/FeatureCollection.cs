using System.Text.Json.Serialization;

namespace RennoLia.Shared.Nominatim.GeoJSON
{
    /// <summary>
    /// The GeoJSON answer of a Nominatim search.
    /// </summary>
    public class FeatureCollection
    {
        [JsonPropertyName("features")]
        public List<Feature> Features { get; set; }
    }
}
