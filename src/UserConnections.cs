/*
 * Internal class, visible only in its own assembly, linking a user id to a connection id and a
 * start time, validated by data annotations.
 */
using System.ComponentModel.DataAnnotations;

namespace RennoLia.Shared
{
    class UserConnections
    {
        /// <summary>
        /// Required rejects null, empty and whitespace-only strings by default.
        /// </summary>
        [Required]
        public string? UserId { get; set; }
        [Required]
        public string? ConnectionId { get; set; }
        /// <summary>
        /// A DateTime is never null, so Required always passes; the default is local construction
        /// time.
        /// </summary>
        [Required]
        public DateTime ConnectedSince { get; set; } = DateTime.Now;
    }
}
