/*
 * Data classes for a paged list of search notices, with the same shape as the other feed
 * namespaces. GezochtDossiersObject sits at the root and holds an Iterator and the
 * Opsporingsberichten list. Below the root, every list property is get-only and starts as an empty
 * list, so nested lists are never null and are filled with Add. Only the root list has a setter,
 * and it stays null until assigned. A single Video type and a single Persoonskenmerken type serve
 * every representation here, so items can move between representations without conversion.
 */
using System.Collections.Generic;

namespace RennoLia.Shared.GezochtDossiers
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
        /// As floats, values between 32 and 64 are stored in steps of 2^-18, about 3.8e-6 degrees.
        /// Longitudes between 4 and 8 are stored in steps of 2^-21, about 4.8e-7.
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
        /// Get-only, so the list instance stays fixed for the object's life, and clearing it or
        /// adding to it is the only way to change its contents.
        /// </summary>
        public List<Persoonskenmerken> persoonskenmerken { get; } = new List<Persoonskenmerken>();
    }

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
        /// <summary>
        /// A plain bool that defaults to false; nothing ties it to whether the lists below are
        /// empty.
        /// </summary>
        public bool leaf { get; set; }
        public List<Link> links { get; } = new List<Link>();
        public string canonicalHandleUuid { get; set; }
        public string localizedName { get; set; }
        public string uid { get; set; }
        /// <summary>
        /// A string, not a date type, so ordering these values compares text.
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
        /// Each representation is a separate nullable reference and none is created by default, so
        /// even with every list filled, a notice may carry no representation at all.
        /// </summary>
        public VerdachteRepresentation verdachteRepresentation { get; set; }
        public VoortvluchtigeRepresentation voortvluchtigeRepresentation { get; set; }
        public GestolenGevondenRepresentation gestolenGevondenRepresentation { get; set; }
        public DossierRepresentation dossierRepresentation { get; set; }
    }

    public class GezochtDossiersObject
    {
        public Iterator iterator { get; set; }
        /// <summary>
        /// Unlike the nested lists, this one has a setter and no initializer, so a reader must
        /// null-check it before iterating.
        /// </summary>
        public List<Opsporingsberichten> opsporingsberichten { get; set; }
    }
}
