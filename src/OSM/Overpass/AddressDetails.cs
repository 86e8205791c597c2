/*
 * Holds one street address with coordinates, which GeoService builds from Overpass nodes and its
 * match endpoint returns.
 */
namespace RennoLia.Shared.OSM.Overpass
{
    public class AddressDetails
    {
        public string uid { get; set; } = null!;

        public string streetname { get; set; } = null!;

        public string postcode { get; set; } = null!;

        public string housenumber { get; set; } = null!;

        public double lat { get; set; }
        public double lon { get; set; }
    }
}
