/*
 * Holds one recipient's uid, address and an integer nbid.
 */
namespace RennoLia.Shared
{
    public class MailRecipient
    {
        public string? uid { get; set; }
        public string? address { get; set; }
        public int nbid { get; set; }
    }
}
