/*
 * Groups inputs: an id or dataclass, a point as lat and lon with a radius, a maximum item count
 * and a city id.
 */
namespace RennoLia.Shared
{
    public class PolDataParams
    {
        public int id { get; set; }
        public string? dataclass { get; set; }
        public double radius { get; set; }
        public double lat { get; set; }
        public double lon { get; set; }
        public int maxitems { get; set; }
        public int cityid { get; set; }
    }
}
