/*
 * Holds a latitude and longitude pair as doubles, both 0 until set.
 */
namespace RennoLia.Shared
{
    public class Location
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }

    }
}
