/*
 * Holds one mail as a target address, a subject and a text body.
 */
namespace RennoLia.Shared
{
    public class SimpleMailBrief
    {
        public string? ToAddress { get; set; }
        public string? Subject { get; set; }
        public string? Text { get; set; }
    }
}
