/*
 * Data classes for a list of news items. NieuwsObject holds an iterator and a list of
 * Nieuwsberichten, each with links, translations, paragraphs, one image and locations. Nested
 * lists are get-only and start empty, while the root list and the single afbeelding are null until
 * set.
 */
using System.Collections.Generic;

namespace RennoLia.Shared.Nieuws
{

    public class Translation
    {
        public string language { get; set; }
        public string id { get; set; }
    }

    public class Link
    {
        public string rel { get; set; }
        public string type { get; set; }
        public string href { get; set; }
        public string title { get; set; }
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
        /// As a float, a latitude near 52 is stored in steps of 2^-18 degrees, about 0.4 m.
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
        public List<Link> links { get; } = new List<Link>();
        public string canonicalHandleUuid { get; set; }
        public string localizedName { get; set; }
        public string uid { get; set; }
        public string publicatieDatum { get; set; }
        public string url { get; set; }
        public List<Translation> translations { get; } = new List<Translation>();
        public string titel { get; set; }
        public string introductie { get; set; }
        /// <summary>
        /// Each Alinea holds only alineaType, so a paragraph here is a single string.
        /// </summary>
        public List<Alinea> alineas { get; } = new List<Alinea>();
        public string gebied { get; set; }
        /// <summary>
        /// One image rather than a list, as the search notices use, and null when not set.
        /// </summary>
        public Afbeelding afbeelding { get; set; }
        public string urlTipformulier { get; set; }
        public string uidTipformulier { get; set; }
        public List<Locaty> locaties { get; } = new List<Locaty>();
    }

    public class NieuwsObject
    {
        public Iterator iterator { get; set; }
        public List<Nieuwsberichten> nieuwsberichten { get; set; }
    }
}
