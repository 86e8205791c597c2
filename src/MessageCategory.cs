/*
 * Describes a category by id, name and description, with an integer ParentId.
 */
namespace RennoLia.Shared
{
    public class MessageCategory
    {
        public int Id { get; set; }
        public int ParentId { get; set; }
        public string? Name { get; set; }
        public string? Description { get; set; }

    }
}
