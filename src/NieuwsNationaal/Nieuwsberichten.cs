/*
 * Describes the national news feed. NieuwsNationaalObject wraps an iterator and a list of
 * Nieuwsberichten, and each of those carries nested links, translations, alineas, an image and
 * locations. PolDataService and NewsService read it with FeedReadOptions, whose Populate handling
 * fills the get-only lists in place.
 */
namespace RennoLia.Shared.NieuwsNationaal
{
    public class Link
    {
        public string rel { get; set; }
        public string type { get; set; }
        public string href { get; set; }
        public string title { get; set; }
    }

    public class Translation
    {
        public string language { get; set; }
        public string id { get; set; }
    }

    public class Alinea
    {
        public string alineaType { get; set; }
    }

    public class Afbeelding
    {
        public string url { get; set; }
        public string altText { get; set; }
    }

    public class Locaty
    {
        /// <summary>
        /// Coordinates are float, so values from the feed keep only single precision.
        /// </summary>
        public float latitude { get; set; }
        public float longitude { get; set; }
    }

    public class Nieuwsberichten
    {
        public string name { get; set; }
        public string displayName { get; set; }
        public string path { get; set; }
        public string primaryNodeTypeName { get; set; }
        public bool leaf { get; set; }
        public string canonicalHandleUuid { get; set; }
        public string localizedName { get; set; }
        public string uid { get; set; }
        public string publicatieDatum { get; set; }
        public string url { get; set; }
        public string titel { get; set; }
        public string introductie { get; set; }
        public string gebied { get; set; }
        public Afbeelding afbeelding { get; set; }
        public string urlTipformulier { get; set; }
        public string uidTipformulier { get; set; }
        /// <summary>
        /// Get-only lists start empty and are never null; without Populate handling the
        /// deserializer would skip them, because they have no setter.
        /// </summary>
        public List<string> tags { get; } = new List<string>();
        public List<Link> links { get; } = new List<Link>();
        public List<Translation> translations { get; } = new List<Translation>();
        public List<Alinea> alineas { get; } = new List<Alinea>();
        public List<Locaty> locaties { get; } = new List<Locaty>();
    }

    public class NieuwsNationaalObject
    {
        public Iterator iterator { get; set; }
        /// <summary>
        /// Settable and not initialized, so it stays null when the payload lacks the member, and
        /// callers read it directly.
        /// </summary>
        public List<Nieuwsberichten> nieuwsberichten { get; set; }
    }
}
