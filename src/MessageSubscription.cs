/*
 * Links a user id and device token to one category id under a SubsId.
 */
namespace RennoLia.Shared
{
    public class MessageSubscription
    {
        public int SubsId { get; set; }
        public string? UserId { get; set; }
        public int CategoryId { get; set; }
        public string? DeviceToken { get; set; }
    }
}
