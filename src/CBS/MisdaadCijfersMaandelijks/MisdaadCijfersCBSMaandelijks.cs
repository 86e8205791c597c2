/*
 * Shapes of a monthly crime-figures response, where a Rootobject holds a metadata string and an
 * array of Value rows, each with an ID.
 */
namespace RennoLia.Shared.CBS.MisdaadCijfersMaandelijks
{
    public class Rootobject
    {
        public string odatametadata { get; set; }
        public Value[] value { get; set; }
    }

    public class Value
    {
        public int ID { get; set; }
        public string SoortMisdrijf { get; set; }
        public string WijkenEnBuurten { get; set; }
        public string Perioden { get; set; }
        /// <summary>
        /// The count is held as text, not as a number.
        /// </summary>
        public string GeregistreerdeMisdrijven_1 { get; set; }
        public string SoortMisdrijfTitel { get; set; }
        public string WijkenEnBuurtenTitel { get; set; }
    }
}
