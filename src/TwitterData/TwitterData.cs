/*
 * Data shapes for tweets: a TwitterTweets list of Tweet objects, each with optional attachments,
 * entities and engagement counts. Numeric and date fields are nullable so missing values stay null
 * instead of defaulting to zero.
 */
using System;
using System.Collections.Generic;

namespace RennoLia.Shared.TwitterData
{
    public class TwitterTweets
    {
        public List<Tweet> Tweets { get; set; }
    }
    /// <summary>
    /// One tweet as the back end relays it; read with Newtonsoft.Json, which matches the member
    /// names without regard to case.
    /// </summary>
    public class Tweet
    {
        public string Id { get; set; }
        public string Text { get; set; }
        public string AuthorId { get; set; }
        public DateTime? CreatedAt { get; set; }
        public Attachments Attachments { get; set; }
        public Entities Entities { get; set; }
        /// <summary>
        /// This resolves to the PublicMetrics in this namespace, with retweet, reply, like and
        /// quote counts, not the author-level class in RennoLia.Shared.TwitterAuthor.
        /// </summary>
        public PublicMetrics PublicMetrics { get; set; }
        public ReplySettings? ReplySettings { get; set; }
    }
    public class Attachments
    {
        public List<Medium> Media { get; set; }
    }


    public class Entities
    {

        public List<Url> Urls { get; set; }

        public List<Hashtag> Hashtags { get; set; }

        /// <summary>
        /// Cashtags use the plain EntityTag, which has no Start or End, unlike hashtags and
        /// mentions.
        /// </summary>
        public List<EntityTag> Cashtags { get; set; }
        public List<Mention> Mentions { get; set; }
    }

    public class EntityTag
    {
        public string Tag { get; set; }
    }
    public class Hashtag
    {
        public string Tag { get; set; }
        public int? Start { get; set; }
        public int? End { get; set; }
    }

    public class Medium
    {
        public string Key { get; set; }
       
   
        public int? Type { get; set; }
        public int? Height { get; set; }
        public int? Width { get; set; }
        public int? DurationMs { get; set; }
        public string PreviewImageUrl { get; set; }
        public string Url { get; set; }
    }

    public class Mention
    {
        public string Tag { get; set; }
        public int? Start { get; set; }
        public int? End { get; set; }
    }

    public class MatchingRule
    {
        public string Id { get; set; }
        public string Tag { get; set; }

    }
    public class ReferencedTweet
    {
        public string Id { get; set; }
        public ReferenceType? Type { get; set; }
    }

   
    public class PublicMetrics
    {
        public int? RetweetCount { get; set; }
        public int? ReplyCount { get; set; }
        public int? LikeCount { get; set; }
        public int? QuoteCount { get; set; }
    }

    public class Url
    {
        /// <summary>
        /// Named url in lower case because C# forbids a member named like its enclosing type Url.
        /// </summary>
        public string url { get; set; }

        public string ExpandedUrl { get; set; }

        public string DisplayUrl { get; set; }
        public int? Start { get; set; }
        public int? End { get; set; }
    }
}
