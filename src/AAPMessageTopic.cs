/*
 * Describes a topic by id, name and description, with Assigned as a nullable flag that can be
 * true, false or null.
 */
namespace RennoLia.Shared
{
    public class AAPMessageTopic
    {
        public int Id { get; set; }
        public string? Name { get; set; }
        public string? Description { get; set; }
        public bool? Assigned { get; set; }
    }
}
