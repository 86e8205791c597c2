/*
 * Data shapes for a feed of urgent police notices: UrgentPolitieBericht holds a list of
 * Opsporingsberichten, each with metadata, links, translations, images, locations and up to four
 * case-specific representation objects. Every list property is get-only and starts empty, so it is
 * never null and cannot be replaced by another list; a reader must add into it. Many type names
 * repeat those in RennoLia.Shared.Vermist, but they are separate types, so moving data between the
 * two models needs explicit conversion.
 */
using System.Collections.Generic;

namespace RennoLia.Shared.UrgentPolitieBericht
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
        /// A float keeps about seven significant digits; for values between 32 and 64 the step
        /// between representable numbers is 2^-18, about 0.0000038 degree.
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

    /// <summary>
    /// A signalement pairs a title and one picture with a label/value list of person
    /// characteristics.
    /// </summary>
    public class Signalementen
    {
        public string titel { get; set; }
        public Afbeelding afbeelding { get; set; }
        public List<Persoonskenmerken> persoonskenmerken { get; } = new List<Persoonskenmerken>();
    }

    /// <summary>
    /// The three representation classes share opgelost, update, vraag and videos; only the suspect
    /// variant adds slachtoffer and signalementen, and only the fugitive one has
    /// laatsteVerblijfplaats with characteristics directly on it.
    /// </summary>
    public class VerdachteRepresentation
    {
        public bool opgelost { get; set; }
        public string update { get; set; }
        public string vraag { get; set; }
        public string datumDelict { get; set; }
        public string plaatsDelict { get; set; }
        public bool slachtoffer { get; set; }
        public List<Video> videos { get; } = new List<Video>();
        public List<Signalementen> signalementen { get; } = new List<Signalementen>();
    }

    public class VoortvluchtigeRepresentation
    {
        public bool opgelost { get; set; }
        public string update { get; set; }
        public string vraag { get; set; }
        public string laatsteVerblijfplaats { get; set; }
        public List<Video> videos { get; } = new List<Video>();
        public List<Persoonskenmerken> persoonskenmerken { get; } = new List<Persoonskenmerken>();
    }

    public class GestolenGevondenRepresentation
    {
        public bool opgelost { get; set; }
        public string update { get; set; }
        public string vraag { get; set; }
        public string datumDelict { get; set; }
        public string plaatsDelict { get; set; }
        public List<Video> videos { get; } = new List<Video>();
    }

    /// <summary>
    /// Carries only alineaType; any other fields of a content block are dropped when reading.
    /// </summary>
    public class ZaakContent
    {
        public string alineaType { get; set; }
    }

    public class DossierRepresentation
    {
        public string datumDelict { get; set; }
        public string plaatsDelict { get; set; }
        public bool slachtoffer { get; set; }
        public List<ZaakContent> zaakContent { get; } = new List<ZaakContent>();
    }

    public class Opsporingsberichten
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
        /// <summary>
        /// Dates such as publicatieDatum and datumDelict are kept as the raw strings the feed
        /// sends; no parsing happens here.
        /// </summary>
        public string publicatieDatum { get; set; }
        public string url { get; set; }
        public List<Translation> translations { get; } = new List<Translation>();
        public string documentType { get; set; }
        public string titel { get; set; }
        public string zaaknummer { get; set; }
        public string introductie { get; set; }
        public string omschrijving { get; set; }
        public string urlTipformulier { get; set; }
        public List<Afbeeldingen> afbeeldingen { get; } = new List<Afbeeldingen>();
        public List<MeerAfbeeldingen> meerAfbeeldingen { get; } = new List<MeerAfbeeldingen>();
        public List<Locaty> locaties { get; } = new List<Locaty>();
        /// <summary>
        /// Each representation reference is null unless the data sets it, so code reading a notice
        /// must check which ones are present.
        /// </summary>
        public VerdachteRepresentation verdachteRepresentation { get; set; }
        public VoortvluchtigeRepresentation voortvluchtigeRepresentation { get; set; }
        public GestolenGevondenRepresentation gestolenGevondenRepresentation { get; set; }
        public DossierRepresentation dossierRepresentation { get; set; }
    }

    public class UrgentPolitieBericht
    {
        public List<Opsporingsberichten> opsporingsberichten { get; } = new List<Opsporingsberichten>();
    }
}
