/*
 * Pairs a subject with an HTML body string; either may be null.
 */
namespace RennoLia.Shared
{
    public class AAMailNotification
    {
        public string? subject { get; set; }
        public string? htmltext { get; set; }
    }
}
