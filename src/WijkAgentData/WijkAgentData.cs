/*
 * Shapes one page of Wijkagentenn records under WijkAgentObject with an Iterator. Each record has
 * single afbeelding and twitter objects that may be null, contact and werkgebied strings, and
 * get-only links, translations and locaties lists that exist from construction. Unlike the other
 * record namespaces it has no signalementen, image or video lists.
 */
using System.Collections.Generic;

namespace RennoLia.Shared.WijkAgentData
{
    /// <summary>
    /// Holds a last flag and an integer offset, false and 0 by default.
    /// </summary>
    public class Iterator
    {
        public bool last { get; set; }
        public int offset { get; set; }
    }

    public class Link
    {
        public string? rel { get; set; }
        public string? type { get; set; }
        public string? href { get; set; }
        public string? title { get; set; }
    }

    public class Translation
    {
        public string? language { get; set; }
        public string? id { get; set; }
    }

    public class Afbeelding
    {
        public string? url { get; set; }
        public string? altText { get; set; }
    }

    /// <summary>
    /// Three nullable strings: accountNaam, list and title.
    /// </summary>
    public class Twitter
    {
        public string? accountNaam { get; set; }
        public string? list { get; set; }
        public string? title { get; set; }
    }

    /// <summary>
    /// Float coordinates with about seven significant digits.
    /// </summary>
    public class Locaty
    {
        public float latitude { get; set; }
        public float longitude { get; set; }
    }

    public class Wijkagentenn
    {
        public string? name { get; set; }
        public string? displayName { get; set; }
        public string? path { get; set; }
        public string? primaryNodeTypeName { get; set; }
        public bool leaf { get; set; }
        public string? canonicalHandleUuid { get; set; }
        public string? localizedName { get; set; }
        public string? uid { get; set; }
        public string? publicatieDatum { get; set; }
        public string? url { get; set; }
        public string? naam { get; set; }
        /// <summary>
        /// A single nullable object, not a list as in the other record types.
        /// </summary>
        public Afbeelding? afbeelding { get; set; }
        public string? telefoon { get; set; }
        public Twitter? twitter { get; set; }
        public string? facebookUrl { get; set; }
        public string? werkgebied { get; set; }
        public string? extraInformatie { get; set; }
        /// <summary>
        /// The polygon is kept as one string; nothing here parses it.
        /// </summary>
        public string? werkgebiedPolygoon { get; set; }
        public string? instagramUrl { get; set; }
        /// <summary>
        /// Get-only lists created with the object, so they can be empty but never null.
        /// </summary>
        public List<Link> links { get; } = new List<Link>();
        public List<Translation> translations { get; } = new List<Translation>();
        public List<Locaty> locaties { get; } = new List<Locaty>();
    }
    public class WijkAgentObject
    {
        public Iterator? iterator { get; set; }
        /// <summary>
        /// Both properties are nullable; a page may lack either.
        /// </summary>
        public List<Wijkagentenn>? wijkAgenten { get; set; }
    }
}
