/*
 * Holds one newsletter: its text and articles as strings, a target type with readable
 * descriptions, target data, send time, log and sent targets.
 */
using System.ComponentModel;

namespace RennoLia.Shared
{
    public class Nieuwsbrief
    {
        /// <summary>
        /// Values start at 1, so a new Nieuwsbrief holds 0, which matches no named member, until
        /// TargetType is set.
        /// </summary>
        public enum TargetTypes
        {
            /// <summary>
            /// Description attributes can be read by reflection to show a label for each value.
            /// </summary>
            [Description("Deelnemers op basis van wijk of buurt")]
            Deelnemers = 1,
            [Description("Binnen een straal op kaart of straat")]
            Locatie = 2
        }
        public int Id { get; set; }
        public DateTime DateCreated { get; set; }
        public string? NewsSubject { get; set; }
        public string? NewsText { get; set; }
        public string? Articles { get; set; }
        public TargetTypes TargetType { get; set; }
        public string? TargetData { get; set; }
        /// <summary>
        /// Not nullable, so it holds DateTime.MinValue until assigned.
        /// </summary>
        public DateTime DateSent { get; set; }
        public string? Log { get; set; }
        public string? TargetSent { get; set; }
    }
}
