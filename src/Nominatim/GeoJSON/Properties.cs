using System.Text.Json.Serialization;

namespace RennoLia.Shared.Nominatim.GeoJSON
{
    /// <summary>
    /// The properties of a Nominatim feature; only the display name is read.
    /// </summary>
    public class Properties
    {
        [JsonPropertyName("display_name")]
        public string DisplayName { get; set; }
    }
}
