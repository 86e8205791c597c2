/*
 * Holds a Facebook account's profile fields as nullable strings, so a caller must handle any
 * field, even Id, being null.
 */
namespace RennoLia.Shared
{
    public class FacebookAccount
    {
        public string? Id { get; set; }
        public string? Name { get; set; }
        public string? Email { get; set; }
        public string? Locale { get; set; }
        public string? UserName { get; set; }
        public string? FirstName { get; set; }
        public string? LastName { get; set; }
        public string? Gender { get; set; }
    }
}
