/*
 * Record summarizing a message by id, category, title and expiry, compared by value rather than
 * reference.
 */
using System;

namespace RennoLia.Shared
{
    public record MessageList : IExpirable
    {
        public string? MsgId { get; init; }
        public int CategoryId { get; set; }
        public string? Title { get; init; }

        /// <summary>
        /// Left unset it is DateTime.MinValue, so IsExpired reports true.
        /// </summary>
        public DateTime ExpiresAt { get; init; }
    }
}
