/*
 * Two request shapes: one wraps a single device token, the other links a user id to lists of
 * tokens and topics, all nullable.
 */
namespace RennoLia.Shared
{
    public class APMessageModel
    {
        public string? DeviceToken { get; set; }
    }
    public class APSubscriptionModel
    {
        public string? userid { get; set; }
        public List<string>? tokens { get; set; }
        public List<string>? topics { get; set; }
    }
}
