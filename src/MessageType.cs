/*
 * Describes a message type by integer id, name and description.
 */
namespace RennoLia.Shared
{
    public class MessageType
    {
        public int Id { get; set; }
        public string? Name { get; set; }
        public string? Description { get; set; }
    }
}
