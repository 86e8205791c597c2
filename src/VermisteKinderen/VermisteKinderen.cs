/*
 * Shapes one page of Vermisten records, wrapped in VermisteKind with an Iterator. Each record
 * carries string fields, dates included, and get-only lists of links, translations, images,
 * signalementen, locaties and videos, all created empty with the record. The helper types repeat
 * names used in other namespaces, so code mixing them must qualify names. The vermisten list is
 * nullable and null until set.
 */
using System.Collections.Generic;

namespace RennoLia.Shared.VermisteKinderen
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

    /// <summary>
    /// Has the same fields as Afbeelding and MeerAfbeeldingen but is a separate type.
    /// </summary>
    public class Afbeeldingen
    {
        public string? url { get; set; }
        public string? altText { get; set; }
    }

    public class Afbeelding
    {
        public string? url { get; set; }
        public string? altText { get; set; }
    }

    public class Persoonskenmerken
    {
        public string? label { get; set; }
        public string? waarde { get; set; }
    }

    /// <summary>
    /// Its persoonskenmerken list exists from construction; afbeelding may stay null.
    /// </summary>
    public class Signalementen
    {
        public string? titel { get; set; }
        public Afbeelding? afbeelding { get; set; }
        public List<Persoonskenmerken> persoonskenmerken { get; } = new List<Persoonskenmerken>();
    }

    public class MeerAfbeeldingen
    {
        public string? url { get; set; }
        public string? altText { get; set; }
    }

    /// <summary>
    /// Latitude and longitude as float, about seven significant digits each.
    /// </summary>
    public class Locaty
    {
        public float latitude { get; set; }
        public float longitude { get; set; }
    }

    public class Video
    {
        public string? alineaType { get; set; }
        public string? url { get; set; }
        public string? captionTitle { get; set; }
        public string? captionSubTitle { get; set; }
    }

    /// <summary>
    /// Text fields, including publicatieDatum and vermistSinds, are kept as strings, so no date
    /// parsing happens here.
    /// </summary>
    public class Vermisten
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
        /// <summary>
        /// Present here and in Vermist but not in Ongeidentificeerden.
        /// </summary>
        public string?  documentType { get; set; }
        public string? titel { get; set; }
        public string? zaaknummer { get; set; }
        public string? vermistSinds { get; set; }
        public string? laatstGezienIn { get; set; }
        public string? introductie { get; set; }
        public string? omschrijving { get; set; }
        public string? vragen { get; set; }
        public string? uwTip { get; set; }
        public string? urlTipformulier { get; set; }
        /// <summary>
        /// Get-only lists: a reader can add items but can't replace a list, and none is null.
        /// </summary>
        public List<Link> links { get; } = new List<Link>();
        public List<Translation> translations { get; } = new List<Translation>();
        public List<Afbeeldingen> afbeeldingen { get; } = new List<Afbeeldingen>();
        public List<Signalementen> signalementen { get; } = new List<Signalementen>();
        public List<MeerAfbeeldingen> meerAfbeeldingen { get; } = new List<MeerAfbeeldingen>();
        public List<Locaty> locaties { get; } = new List<Locaty>();
        public List<Video> videos { get; } = new List<Video>();
    }

    public class VermisteKind
    {
        public Iterator iterator { get; set; }
        /// <summary>
        /// Nullable; check for null before iterating.
        /// </summary>
        public List<Vermisten>? vermisten { get; set; }
    }

}
