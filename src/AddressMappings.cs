/*
 * Maps a street name to a WijkId and an AlertGroepId, with data-annotation validation on the three
 * non-key fields.
 */
using System.ComponentModel.DataAnnotations;

namespace RennoLia.Shared
{
    public class AddressMappings
    {
        public int MappingId { get; set; }
        [Required]
        public string? StraatNaam { get; set; }
        /// <summary>
        /// An int can never be null, so this Required check passes for any value, 0 included.
        /// </summary>
        [Required]
        public int WijkId { get; set; }
        [Required]
        public int AlertGroepId { get; set; }
    }
}
