/*
 * Carries a user name and password together as one login input.
 */
namespace RennoLia.Shared
{
    public class UserLogin
    {
        public string? UserName { get; set; }
        public string? Password { get; set; }
    }
}
