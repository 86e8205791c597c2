/*
 * Wijken holds a wijk's own fields; WijkData repeats them and adds two counts and nullable lists
 * of Wijkagentenn and WijkBoa records. The two types are not linked, so a field added to one is
 * not in the other.
 */
using RennoLia.Shared.WijkAgentData;
using RennoLia.Shared.WijkBoaData;
using System.Collections.Generic;

namespace RennoLia.Shared
{
    public class Wijken
    {
        public int wijkId { get; set; }
        public string? wijkNaam { get; set; }
        public string? wijkOmschrijving { get; set;}
        public string? twitterUrl { get; set;}
        public string? facebookUrl { get; set; }
        /// <summary>
        /// One string, not a list.
        /// </summary>
        public string? wijkBuurten { get; set; }
    }
    public class WijkData
    {
        public int wijkId { get; set; }
        public string? wijkNaam { get; set; }
        public string? wijkOmschrijving { get; set; }
        public string? twitterUrl { get; set; }
        public string? facebookUrl { get; set; }
        public string? wijkBuurten { get; set; }
        /// <summary>
        /// Plain ints, 0 until set.
        /// </summary>
        public int wagebruikersCount { get; set; }
        public int deelnemersCount { get; set; }

        /// <summary>
        /// Nullable, so null and empty lists are both possible.
        /// </summary>
        public List<Wijkagentenn>? wjkAgenten { get; set; }
        public List<WijkBoa>? wjkBoas { get; set; }


    }
}
