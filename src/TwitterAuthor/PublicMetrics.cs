/*
 * Author-level counts, each null when absent; distinct from TwitterData.PublicMetrics.
 */
namespace RennoLia.Shared.TwitterAuthor
{
    public class PublicMetrics
    {
        public int? FollowersCount { get; set; }
        public int? FollowingCount { get; set; }
        public int? TweetCount { get; set; }
        public int? ListedCount { get; set; }
    }
}
