/*
 * Keeps one user's message settings: types and levels as strings, radius and count limits as ints,
 * plus useDeviceLocation and profilePageOnLogin.
 */
namespace RennoLia.Shared
{
    public class UserPreferences
    {
        public string? userid { get; set; }
        public string? subscribeMsgTypes { get; set; }
        public string? subscribeMsgLevels { get; set; }
        public int maxMsgRadius { get; set; }
        public bool useDeviceLocation { get; set; }
        public int limitMsgCount { get; set; }
        public int profilePageOnLogin { get; set; }
    }
}
