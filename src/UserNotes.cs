/*
 * Holds a note text with its user id and the time it was placed.
 */
namespace RennoLia.Shared
{
    public class UserNotes
    {
        public string? userid { get; set; }
        public string? note { get; set; }
        public DateTime placed { get; set; }
    }
}
