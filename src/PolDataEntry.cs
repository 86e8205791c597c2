/*
 * Stores one poldata string with its dataclass, city id and last update time.
 */
namespace RennoLia.Shared
{
    public class PolDataEntry
    {
        public int id { get; set; }
        public string? dataclass { get; set; }
        public string? poldata { get; set; }
        public DateTime lastupdated { get; set; }
        public int cityid { get; set; }
    }
}
