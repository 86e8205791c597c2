/*
 * Stores an Aantal count with its WijkId, WijkBuurtCode, CijferCode, Jaar and Maand, plus a last
 * change time.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace RennoLia.Shared
{
    /// <summary>
    /// EF Core composite index in this column order, so lookups on WijkId, or WijkId and
    /// WijkBuurtCode, can use it; it is not unique.
    /// </summary>
    [Index(nameof(WijkId), nameof(WijkBuurtCode), nameof(CijferCode))]
    public class WijkCijfers
    {
        /// <summary>
        /// Named Id, so EF Core takes it as the key by convention.
        /// </summary>
        public int Id { get; set; }
        public int WijkId { get; set; }
        public string? WijkBuurtCode { get; set; }
        public string? WijkBuurtTitel { get; set; }
        public string? CijferCode { get; set; }
        public string? Titel { get; set; }
        public int Jaar { get; set; }
        public int Maand { get; set; }
        public int Aantal { get; set; }
        /// <summary>
        /// Defaults to local creation time, not UTC.
        /// </summary>
        public DateTime LaatsGewijzigd { get; set; } = DateTime.Now;
    }
}
