/*
 * Data classes for a paged list of search notices. GezochtObject holds an Iterator and a list of
 * Opsporingsberichten, and each notice can carry up to four representation objects plus image,
 * link, translation and location lists. Every list here has a public setter and no initializer, so
 * it stays null until assigned and must be checked before iterating. Videos and person traits come
 * in parallel types with identical fields that are still distinct, so moving data between
 * representations means copying each field. Names such as Iterator and Link repeat in sibling
 * namespaces, so importing two of those namespaces at once makes the short names ambiguous.
 */
using System.Collections.Generic;

namespace RennoLia.Shared.Gezocht
{
    /// <summary>
    /// An Iterator created without values has last false and offset 0, and a reader cannot tell
    /// these defaults apart from the same values being set explicitly.
    /// </summary>
    public class Iterator
    {
        public bool last { get; set; }
        public int offset { get; set; }
    }

    public class Opsporingsberichten
    {
        public string name { get; set; }
        public string displayName { get; set; }
        public string path { get; set; }
        public string primaryNodeTypeName { get; set; }
        public bool leaf { get; set; }
        public List<Link> links { get; set; }
        public string canonicalHandleUuid { get; set; }
        public string localizedName { get; set; }
        public string uid { get; set; }
        /// <summary>
        /// Kept as a string and never parsed here, so sorting by this property compares characters,
        /// not dates.
        /// </summary>
        public string publicatieDatum { get; set; }
        public string url { get; set; }
        public List<Translation> translations { get; set; }
        public string titel { get; set; }
        public string zaaknummer { get; set; }
        public List<Afbeeldingen> afbeeldingen { get; set; }
        public string introductie { get; set; }
        public string documentType { get; set; }
        public string omschrijving { get; set; }
        public List<Meerafbeeldingen> meerAfbeeldingen { get; set; }
        public string urlTipformulier { get; set; }
        public List<Locaty> locaties { get; set; }
        /// <summary>
        /// The four representation references are independent and each is null unless set; nothing
        /// here makes them exclusive, so a reader should test each one.
        /// </summary>
        public Verdachterepresentation verdachteRepresentation { get; set; }
        public Voortvluchtigerepresentation voortvluchtigeRepresentation { get; set; }
        public Gestolengevondenrepresentation gestolenGevondenRepresentation { get; set; }
        public Dossierrepresentation dossierRepresentation { get; set; }
    }

    public class Verdachterepresentation
    {
        public bool opgelost { get; set; }
        public string update { get; set; }
        public string vraag { get; set; }
        public List<Video> videos { get; set; }
        public string datumDelict { get; set; }
        public string plaatsDelict { get; set; }
        /// <summary>
        /// Each Signalementen nests its own Afbeelding and trait list, and both are null until set.
        /// </summary>
        public List<Signalementen> signalementen { get; set; }
        public bool slachtoffer { get; set; }
    }

    public class Video
    {
        public string alineaType { get; set; }
        public string url { get; set; }
        public string captionTitle { get; set; }
        public string captionSubTitle { get; set; }
    }

    public class Signalementen
    {
        public string titel { get; set; }
        public Afbeelding afbeelding { get; set; }
        public List<Persoonskenmerken> persoonskenmerken { get; set; }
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

    public class Voortvluchtigerepresentation
    {
        public bool opgelost { get; set; }
        public string update { get; set; }
        public string vraag { get; set; }
        /// <summary>
        /// Uses Video1 and Persoonskenmerken1 rather than Video and Persoonskenmerken, so a Video
        /// from Verdachterepresentation cannot be added to this list without building a new Video1.
        /// </summary>
        public List<Video1> videos { get; set; }
        public string laatsteVerblijfplaats { get; set; }
        public List<Persoonskenmerken1> persoonskenmerken { get; set; }
    }

    public class Video1
    {
        public string alineaType { get; set; }
        public string url { get; set; }
        public string captionTitle { get; set; }
        public string captionSubTitle { get; set; }
    }

    public class Persoonskenmerken1
    {
        public string label { get; set; }
        public string waarde { get; set; }
    }

    public class Gestolengevondenrepresentation
    {
        public bool opgelost { get; set; }
        public string update { get; set; }
        public string vraag { get; set; }
        public List<Video2> videos { get; set; }
        public string datumDelict { get; set; }
        public string plaatsDelict { get; set; }
    }

    public class Video2
    {
        public string alineaType { get; set; }
        public string url { get; set; }
        public string captionTitle { get; set; }
        public string captionSubTitle { get; set; }
    }

    public class Dossierrepresentation
    {
        public string datumDelict { get; set; }
        public string plaatsDelict { get; set; }
        public List<Zaakcontent> zaakContent { get; set; }
        public bool slachtoffer { get; set; }
    }

    public class Zaakcontent
    {
        public string alineaType { get; set; }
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

    public class Meerafbeeldingen
    {
        public string url { get; set; }
        public string altText { get; set; }
    }

    public class Locaty
    {
        /// <summary>
        /// As a float, a latitude between 32 and 64 degrees is stored in steps of 2^-18, about
        /// 0.0000038 degrees or roughly 0.4 m.
        /// </summary>
        public float latitude { get; set; }
        public float longitude { get; set; }
    }

    public class GezochtObject
    {
        public Iterator iterator { get; set; }
        public List<Opsporingsberichten> opsporingsberichten { get; set; }
    }
}
