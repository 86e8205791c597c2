/*
 * Article record with data-annotation rules: Id is the key, and Title, Intro, Maintext and
 * TeaserImage are required.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace RennoLia.Shared.Articles
{
    public class Articles
    {
        [Key]
        public int Id { get; set; }
        [Required]
        public string Title { get; set; }
        public DateTime Published { get; set; }
        [Required]
        public string Intro { get; set; }
        [Required]
        public string Maintext { get; set; }
        [Required]
        public string TeaserImage { get; set; }
        public bool Pinned { get; set; }
        /// <summary>
        /// Defaults to true, so new articles are published unless this is cleared.
        /// </summary>
        public bool Publish { get; set; } = true;
    }

    public class TeaserFile
    {
        public string filename { get; set; }
    }
}
