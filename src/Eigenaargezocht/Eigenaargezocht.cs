/*
 * Plain data classes for the parts of a feed item: links, translations, images, coordinates and
 * four case representations. Each class holds only auto-properties and has no behaviour. Every
 * list property is get-only and starts as an empty list, so a reader can loop over it without a
 * null check, and a writer fills it with Add rather than assigning a new list. Object and string
 * properties start null, and bool flags start false, until something sets them.
 */
using System.Collections.Generic;

namespace RennoLia.Shared.Eigenaargezocht
{
    public class Iterator
    {
        public bool last { get; set; }
        public int offset { get; set; }
    }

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

    public class Afbeeldingen
    {
        public string url { get; set; }
        public string altText { get; set; }
    }

    public class MeerAfbeeldingen
    {
        public string url { get; set; }
        public string altText { get; set; }
    }

    /// <summary>
    /// Stored as float, a latitude between 32 and 64 degrees moves in steps of 2^-18, about
    /// 0.0000038 degrees or roughly 0.4 m.
    /// </summary>
    public class Locaty
    {
        public float latitude { get; set; }
        public float longitude { get; set; }
    }

    public class Video
    {
        public string alineaType { get; set; }
        public string url { get; set; }
        public string captionTitle { get; set; }
        public string captionSubTitle { get; set; }
    }

    public class Afbeelding
    {
        public string url { get; set; }
        public string altText { get; set; }
    }

    public class Persoonskenmerken
    {
        public string label { get; set; }
        public string waarde { get; set; }
    }

    public class Signalementen
    {
        public string titel { get; set; }
        /// <summary>
        /// Unlike the list beside it, this is null until set, so a reader must check it before
        /// reading url.
        /// </summary>
        public Afbeelding afbeelding { get; set; }
        public List<Persoonskenmerken> persoonskenmerken { get; } = new List<Persoonskenmerken>();
    }

    /// <summary>
    /// Shares opgelost, update, vraag and videos with the voortvluchtige and gestolen/gevonden
    /// representations, but no base type links them, so code handling all three must name each
    /// class.
    /// </summary>
    public class VerdachteRepresentation
    {
        public bool opgelost { get; set; }
        public string update { get; set; }
        public string vraag { get; set; }
        public List<Video> videos { get; } = new List<Video>();
        public string datumDelict { get; set; }
        public string plaatsDelict { get; set; }
        public List<Signalementen> signalementen { get; } = new List<Signalementen>();
        public bool slachtoffer { get; set; }
    }

    public class VoortvluchtigeRepresentation
    {
        public bool opgelost { get; set; }
        public string update { get; set; }
        public string vraag { get; set; }
        public List<Video> videos { get; } = new List<Video>();
        public string laatsteVerblijfplaats { get; set; }
        public List<Persoonskenmerken> persoonskenmerken { get; } = new List<Persoonskenmerken>();
    }

    public class GestolenGevondenRepresentation
    {
        public bool opgelost { get; set; }
        public string update { get; set; }
        public string vraag { get; set; }
        public List<Video> videos { get; } = new List<Video>();
        public string datumDelict { get; set; }
        public string plaatsDelict { get; set; }
    }

    /// <summary>
    /// Holds just alineaType, so each ZaakContent entry carries one string.
    /// </summary>
    public class ZaakContent
    {
        public string alineaType { get; set; }
    }

    public class DossierRepresentation
    {
        public string datumDelict { get; set; }
        public string plaatsDelict { get; set; }
        public List<ZaakContent> zaakContent { get; } = new List<ZaakContent>();
        public bool slachtoffer { get; set; }
    }
}
