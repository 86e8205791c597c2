/*
 * Shapes of a paged listing of search notices. EigenaargezochtObject pairs an iterator with a list
 * of Opsporingsberichten, and each of those holds text fields, link, translation, image and
 * location lists, and optional representation objects.
 */
using System.Collections.Generic;

namespace RennoLia.Shared.Eigenaargezocht
{
    public class Opsporingsberichten
    {
        public string name { get; set; }
        public string displayName { get; set; }
        public string path { get; set; }
        public string primaryNodeTypeName { get; set; }
        public bool leaf { get; set; }
        public string canonicalHandleUuid { get; set; }
        public string localizedName { get; set; }
        public string uid { get; set; }
        public string publicatieDatum { get; set; }
        public string url { get; set; }
        public string titel { get; set; }
        public string zaaknummer { get; set; }
        public string introductie { get; set; }
        public string documentType { get; set; }
        public string omschrijving { get; set; }
        public string urlTipformulier { get; set; }
        /// <summary>
        /// These collection properties are get-only and start empty, so they are never null on a
        /// new instance and can be filled but not replaced.
        /// </summary>
        public List<Link> links { get; } = new();
        public List<Translation> translations { get; } = new();
        public List<Afbeeldingen>  afbeeldingen { get; } = new();
        public List<MeerAfbeeldingen> meerAfbeeldingen { get; } = new();
        /// <summary>
        /// The representation objects are settable and start null, so readers should expect any of
        /// them to be missing.
        /// </summary>
        public VerdachteRepresentation verdachteRepresentation { get; set; }
        public VoortvluchtigeRepresentation voortvluchtigeRepresentation { get; set; }
        public GestolenGevondenRepresentation gestolenGevondenRepresentation { get; set; }
        public DossierRepresentation dossierRepresentation { get; set; }
        public List<Locaty> locaties { get; } = new();
    }

    public class EigenaargezochtObject
    {
        public Iterator iterator { get; set; }
        /// <summary>
        /// Unlike the lists above, this one is settable and stays null until it is assigned.
        /// </summary>
        public List<Opsporingsberichten> opsporingsberichten { get; set; }
    }

}
