/*
 * Describes one map point; marker type and color start as "Circle" and "Red" unless set.
 */
namespace RennoLia.Shared
{
    public class MapMarker
    {
        public string MarkerType { get; set; } = "Circle";
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string MarkerColor { get; set; } = "Red";
    }
}
