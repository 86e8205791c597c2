/*
 * Groups a subject, leading text and a nullable list of Articles entries into one mail.
 */
using System.Collections.Generic;

namespace RennoLia.Shared
{
    public class MailBrief
    {
        public string? Subject { get; set; }
        public string? LeadingText { get; set; }
        public List<Articles.Articles>? articleList { get; set; }
    }
}
