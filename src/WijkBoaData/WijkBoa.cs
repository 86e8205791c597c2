/*
 * Stores one record keyed by uid, with contact, werkgebied and polygon fields as plain strings.
 */
using System.ComponentModel.DataAnnotations;

namespace RennoLia.Shared.WijkBoaData
{
    public class WijkBoa
    {
        /// <summary>
        /// Each new instance gets a fresh GUID string as its key; a loaded or assigned value
        /// replaces it through the setter.
        /// </summary>
        [Key]
        public string uid { get; set; } = Guid.NewGuid().ToString();
        public string? url {  get; set; }   
        public string? naam { get; set; }
        public string? afbeelding { get; set; }
        public string? telefoon { get; set; }
        public string? twitterUrl { get; set; }
        public string? facebookUrl { get; set; }
        public string? werkgebied { get; set; }
        public string? extraInformatie { get; set; }
        /// <summary>
        /// The polygon is one string here, as in Wijkagentenn.
        /// </summary>
        public string? werkgebiedPolygoon { get; set; }
        public string? instagramUrl { get; set; }
        public string? email { get; set; }
    }

}
