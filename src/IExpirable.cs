/*
 * Derives from one ExpiresAt value and the local clock whether an item has expired and how many
 * seconds or minutes remain.
 */
namespace RennoLia.Shared
{
    public interface IExpirable
    {
        DateTime ExpiresAt { get; }
        /// <summary>
        /// Default interface members are reachable only through an IExpirable reference; a time
        /// equal to ExpiresAt is not yet expired.
        /// </summary>
        bool IsExpired => DateTime.Now > ExpiresAt;

        /// <summary>
        /// Rounds the already rounded seconds up again: 91 gives 2, 60 gives 1, -30 gives 0.
        /// </summary>
        int ExpiresInMin => (int)Math.Ceiling((decimal)ExpiresInSec / 60);

        /// <summary>
        /// Rounds up to whole seconds: 90.4 s left gives 91, 60.0 gives 60, and 30.5 s past gives
        /// -30.
        /// </summary>
        int ExpiresInSec => (int)Math.Ceiling(ExpiresAt.Subtract(DateTime.Now).TotalMilliseconds / 1000);
    }
}
