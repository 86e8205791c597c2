/*
 * Shapes one page of Vermist records under VermisteVolwassene, whose iterator and vermisten are
 * both nullable and null until set. The record and helper types match those of the children
 * namespace field for field, yet are separate types, so a value of one can't be assigned to the
 * other without copying. Nested lists on each record are get-only and created empty, so they are
 * never null.
 */
using System.Collections.Generic;

namespace RennoLia.Shared.VermisteVolwassenen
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

    /// <summary>
    /// A label and waarde pair, both nullable strings.
    /// </summary>
    public class Persoonskenmerken
    {
        public string? label { get; set; }
        public string? waarde  { get; set; }
    }

    /// <summary>
    /// Holds a titel, an optional Afbeelding and a persoonskenmerken list that exists from
    /// construction.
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
    /// Float coordinates, about seven significant digits, so values may be rounded on reading.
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
    /// Dates such as publicatieDatum and vermistSinds stay strings; parsing them is left to
    /// callers.
    /// </summary>
    public class Vermist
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
        public string? documentType { get; set; }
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
        /// Get-only lists created with the record: they can be filled but not replaced, and none is
        /// null.
        /// </summary>
        public List<Link> links { get; } = new List<Link>();
        public List<Translation> translations { get; } = new List<Translation>();
        public List<Afbeeldingen> afbeeldingen { get; } = new List<Afbeeldingen>();
        public List<Signalementen> signalementen { get; } = new List<Signalementen>();
        public List<MeerAfbeeldingen> meerAfbeeldingen { get; } = new List<MeerAfbeeldingen>();
        public List<Locaty> locaties { get; } = new List<Locaty>();
        public List<Video> videos { get; } = new List<Video>();
    }

    public class VermisteVolwassene
    {
        /// <summary>
        /// Both properties are nullable, so a page may come without an iterator or a list.
        /// </summary>
        public Iterator? iterator { get; set; }
        public List<Vermist>? vermisten { get; set; }
    }
}
