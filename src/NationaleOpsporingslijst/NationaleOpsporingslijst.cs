/*
 * Data classes for a paged list of search notices, rooted at the NationaleOpsporingslijst class,
 * which pairs an Iterator with a list of Opsporingsberichten. Nested lists are get-only and start
 * empty, so they are never null and can only be changed through the existing instance. The root
 * list has a setter and is null until assigned. Each notice may hold any of four representation
 * objects, and all of them reuse one Video type and one Persoonskenmerken type.
 */
using System.Collections.Generic;

namespace RennoLia.Shared.NationaleOpsporingslijst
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

    public class Locaty
    {
        /// <summary>
        /// As a float, a value between 32 and 64 is stored in steps of 2^-18 degrees, roughly 0.4 m
        /// of latitude.
        /// </summary>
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
        public Afbeelding afbeelding { get; set; }
        /// <summary>
        /// Starts empty and cannot be replaced, since assigning a new list is a compile error, so
        /// callers use Add or AddRange.
        /// </summary>
        public List<Persoonskenmerken> persoonskenmerken { get; } = new List<Persoonskenmerken>();
    }

    public class VerdachteRepresentation
    {
        public bool opgelost { get; set; }
        public string update { get; set; }
        public string vraag { get; set; }
        /// <summary>
        /// The other representations here use the same Video type, so one item can be placed in
        /// several lists, and then each of those lists holds the same object.
        /// </summary>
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

    public class Opsporingsberichten
    {
        public string name { get; set; }
        public string displayName { get; set; }
        public string path { get; set; }
        public string primaryNodeTypeName { get; set; }
        public bool leaf { get; set; }
        /// <summary>
        /// Like every nested list in this file, it cannot be reassigned, so two notices never end
        /// up sharing a list instance through assignment.
        /// </summary>
        public List<Link> links { get; } = new List<Link>();
        public string canonicalHandleUuid { get; set; }
        public string localizedName { get; set; }
        public string uid { get; set; }
        /// <summary>
        /// A string, so date order must come from parsing, not from string comparison.
        /// </summary>
        public string publicatieDatum { get; set; }
        public string url { get; set; }
        public List<Translation> translations { get; } = new List<Translation>();
        public string titel { get; set; }
        public string zaaknummer { get; set; }
        public List<Afbeeldingen> afbeeldingen { get; } = new List<Afbeeldingen>();
        public string introductie { get; set; }
        public string documentType { get; set; }
        public string omschrijving { get; set; }
        public List<MeerAfbeeldingen> meerAfbeeldingen { get; } = new List<MeerAfbeeldingen>();
        public string urlTipformulier { get; set; }
        public List<Locaty> locaties { get; } = new List<Locaty>();
        /// <summary>
        /// Each is null unless set, and none excludes another, so code should test all four.
        /// </summary>
        public VerdachteRepresentation verdachteRepresentation { get; set; }
        public VoortvluchtigeRepresentation voortvluchtigeRepresentation { get; set; }
        public GestolenGevondenRepresentation gestolenGevondenRepresentation { get; set; }
        public DossierRepresentation dossierRepresentation { get; set; }
    }

    /// <summary>
    /// The class has the same name as its namespace, so code elsewhere may need the fully qualified
    /// name RennoLia.Shared.NationaleOpsporingslijst.NationaleOpsporingslijst to refer to it.
    /// </summary>
    public class NationaleOpsporingslijst
    {
        public Iterator iterator { get; set; }
        /// <summary>
        /// Unlike the nested lists, this is null until assigned, so check it before iterating.
        /// </summary>
        public List<Opsporingsberichten> opsporingsberichten { get; set; }
    }
}
