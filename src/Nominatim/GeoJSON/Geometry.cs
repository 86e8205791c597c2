using System.Text.Json.Serialization;

namespace RennoLia.Shared.Nominatim.GeoJSON
{
    /// <summary>
    /// A GeoJSON point: coordinates hold longitude, then latitude.
    /// </summary>
    public class Geometry
    {
        [JsonPropertyName("type")]
        public string Type { get; set; }

        [JsonPropertyName("coordinates")]
        public List<double> Coordinates { get; set; }
    }
}
