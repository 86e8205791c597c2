/*
 * Shapes one page of records for deserializing: VermistOngeidentificeerd holds an Iterator and a
 * list of Ongeidentificeerden, each with string fields and nested lists of helper objects. Nested
 * lists are get-only and created with each object, so they are never null, while the top-level
 * list and iterator hold only what was set. The helper types share names with those in other
 * namespaces, so code using several must qualify them.
 */
using System.Collections.Generic;

namespace RennoLia.Shared.VermistOngeidentificeerd
{
    /// <summary>
    /// Holds a last flag and an integer offset; they default to false and 0.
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
    /// Same two fields as Afbeelding and MeerAfbeeldingen, yet a separate type, so values are not
    /// interchangeable without copying.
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
    /// Pairs a titel and an optional Afbeelding with a list of label and waarde pairs.
    /// </summary>
    public class Signalementen
    {
        public string? titel { get; set; }
        public Afbeelding? afbeelding { get; set; }
        /// <summary>
        /// Get-only and built at construction, so it is never null and can't be replaced, only
        /// filled.
        /// </summary>
        public List<Persoonskenmerken> persoonskenmerken { get; } = new List<Persoonskenmerken>();
    }

    public class MeerAfbeeldingen
    {
        public string? url { get; set; }
        public string? altText { get; set; }
    }

    /// <summary>
    /// Floats here, as in the officer data.
    /// </summary>
    public class Locaty
    {
        /// <summary>
        /// A float holds about seven significant digits, so values read into it may be rounded.
        /// </summary>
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
    /// One record; date fields such as publicatieDatum and gevondenOpDatum stay strings, so any
    /// date parsing is left to callers.
    /// </summary>
    public class Ongeidentificeerden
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
        public string? titel { get; set; }
        public string? zaaknummer { get; set; }
        public string? gevondenOpDatum { get; set; }
        public string? vindplaats { get; set; }
        public string? introductie { get; set; }
        public string? omschrijving { get; set; }
        public string? vragen { get; set; }
        public string? uwTip { get; set; }
        public string? urlTipformulier { get; set; }
        /// <summary>
        /// A plain bool, so an absent value reads as false.
        /// </summary>
        public bool blurImage { get; set; }
        /// <summary>
        /// These seven lists are get-only and created with the object, so they can be empty but
        /// never null.
        /// </summary>
        public List<Link> links { get; } = new List<Link>();
        public List<Translation> translations { get; } = new List<Translation>();
        public List<Afbeeldingen> afbeeldingen { get; } = new List<Afbeeldingen>();
        public List<Signalementen> signalementen { get; } = new List<Signalementen>();
        public List<MeerAfbeeldingen> meerAfbeeldingen { get; } = new List<MeerAfbeeldingen>();
        public List<Locaty> locaties { get; } = new List<Locaty>();
        public List<Video> videos { get; } = new List<Video>();
    }

    /// <summary>
    /// Top-level shape of one page: an Iterator and a list of records.
    /// </summary>
    public class VermistOngeidentificeerd
    {
        public Iterator iterator { get; set; }
        public List<Ongeidentificeerden> ongeidentificeerden { get; set; }
    }

}
