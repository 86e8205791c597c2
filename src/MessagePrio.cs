/*
 * Two message priorities, where Information is the default value 0.
 */
namespace RennoLia.Shared
{
    public enum MessagePrio
    {
        Information,
        Urgent
    }
}
