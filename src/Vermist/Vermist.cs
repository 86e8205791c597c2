/*
 * Data shapes for a missing-persons feed: Vermist holds an Iterator and a list of Vermisten, each
 * with metadata, images, signalementen, locations and videos. Unlike the UrgentPolitieBericht
 * model, every list here is settable and starts null, so a field absent from the JSON stays null
 * and readers must check before iterating. The helper types mirror those in UrgentPolitieBericht
 * by name but are distinct types of this namespace.
 */
using System.Collections.Generic;

namespace RennoLia.Shared.Vermist
{
    public class Iterator
    {
        public bool last { get; set; }
        public int offset { get; set; }
    }

    public class Vermisten
    {

        public string name { get; set; }
        public string displayName { get; set; }
        public string path { get; set; }
        public string primaryNodeTypeName { get; set; }
        public bool leaf { get; set; }
        /// <summary>
        /// Link, Translation and the other element types named here resolve to the classes in this
        /// namespace, not the UrgentPolitieBericht ones.
        /// </summary>
        public List<Link> links { get; set; }
        public string canonicalHandleUuid { get; set; }
        public string localizedName { get; set; }
        public string uid { get; set; }
        public string publicatieDatum { get; set; }
        public string url { get; set; }
        public List<Translation> translations { get; set; }
        public string documentType { get; set; }
        public string titel { get; set; }
        public string zaaknummer { get; set; }
        /// <summary>
        /// vermistSinds and laatstGezienIn are raw strings, not parsed dates or places.
        /// </summary>
        public string vermistSinds { get; set; }
        public string laatstGezienIn { get; set; }
        public List<Afbeeldingen> afbeeldingen { get; set; }
        public List<Signalementen> signalementen { get; set; }
        public string introductie { get; set; }
        public string omschrijving { get; set; }
        public string vragen { get; set; }
        /// <summary>
        /// The element type is Meerafbeeldingen with a lower-case a, a separate class from
        /// Afbeeldingen even though both hold url and altText.
        /// </summary>
        public List<Meerafbeeldingen> meerAfbeeldingen { get; set; }
        public List<Locaty> locaties { get; set; }
        public List<Video> videos { get; set; }
        public string uwTip { get; set; }
        public string urlTipformulier { get; set; }


     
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

    /// <summary>
    /// Same shape as the UrgentPolitieBericht Signalementen, but persoonskenmerken is settable here
    /// and may be null.
    /// </summary>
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

    public class Meerafbeeldingen
    {
        public string url { get; set; }
        public string altText { get; set; }
    }

    /// <summary>
    /// Coordinates are float here, as in the UrgentPolitieBericht model, but the two Locaty types
    /// are distinct and not interchangeable.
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

    /// <summary>
    /// Root of one feed reply: the iterator beside the list of people.
    /// </summary>
    public class Vermist
    {
        public Iterator iterator { get; set; }
        public List<Vermisten> vermisten { get; set; }
    }
}
