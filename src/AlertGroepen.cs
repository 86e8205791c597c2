/*
 * Holds a named group tied to a WijkId, with its polygon kept as one string that nothing here
 * parses.
 */
namespace RennoLia.Shared
{
    public class AlertGroepen
    {
        public int GroepId { get; set; }
        public string? GroepNaam { get; set; }
        public string? PolygonData { get; set; }
        public int WijkId { get; set; }
    }
}
