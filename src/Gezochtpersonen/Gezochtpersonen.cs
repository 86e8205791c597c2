/*
 * Data classes for a paged list of search notices, rooted at GezochtpersonenObject, which pairs an
 * Iterator with a list of Opsporingsberichten. Every list in the file has a setter and no
 * initializer, so each starts null and must be checked before use. Each Opsporingsberichten may
 * carry any of four representation objects. Videos and person traits are split into same-shaped
 * but separate types per representation. These classes share names with types in the other feed
 * namespaces but are distinct from them, so data from another namespace must be copied field by
 * field, not cast.
 */
using System.Collections.Generic;

namespace RennoLia.Shared.Gezochtpersonen
{
    /// <summary>
    /// A new Iterator has last false and offset 0, and these defaults look the same as values that
    /// were set on purpose.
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
        /// <summary>
        /// Null until assigned, like every list in this file, so a foreach over links that was
        /// never assigned throws NullReferenceException.
        /// </summary>
        public List<Link> links { get; set; }
        public string canonicalHandleUuid { get; set; }
        public string localizedName { get; set; }
        public string uid { get; set; }
        /// <summary>
        /// Kept as text, so compare or sort these values only after parsing them, because string
        /// order is not date order in general.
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
        /// Four independent references, each null until set; nothing stops more than one from being
        /// set at the same time.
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
        /// Typed as Video1, so Video items from Verdachterepresentation must be copied into new
        /// Video1 objects before they can go here.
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
        /// <summary>
        /// Video2 has the same four strings as Video and Video1 but is a separate type.
        /// </summary>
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
        /// <summary>
        /// Zaakcontent holds only alineaType, so each entry carries one string.
        /// </summary>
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

    /// <summary>
    /// float, as in the other feed namespaces the services read, so fractional coordinates are
    /// kept. A float holds about 7 significant digits, so 52.370216 keeps roughly its first 7.
    /// </summary>
    public class Locaty
    {
        public float latitude { get; set; }
        public float longitude { get; set; }
    }

    /// <summary>
    /// Both properties start null, so a caller reading opsporingsberichten must check it before
    /// looping.
    /// </summary>
    public class GezochtpersonenObject
    {
        public Iterator iterator { get; set; }
        public List<Opsporingsberichten> opsporingsberichten { get; set; }
    }
}
