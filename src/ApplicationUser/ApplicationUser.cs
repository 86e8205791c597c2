/*
 * Plain data holders for a member account and its role assignments. ApplicationUser carries
 * identity, name, address, map coordinates, group links, consent flags and preferences, and uRole
 * ties one user id to one role name with an Assigned flag. Neither type has behaviour, so any
 * validation or lookup happens in the code that fills them.
 */
using System;

namespace RennoLia.Shared.ApplicationUser
{
    public class ApplicationUser
    {
        public string Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string HouseNumber { get; set; }
        public string HouseNumberAdd { get; set; }
        public string PostCode { get; set; }
        public string StreetName { get; set; }
        public string WijkId { get; set; }
        public string AlertGroepId { get; set; }
        public string Bron { get; set; }
        public bool IsCoordinator { get; set; }
        public bool ReceiveMails { get; set; }
        public string Province { get; set; }
        public string City { get; set; }
        /// <summary>
        /// Coordinates are kept as strings, so any numeric use needs parsing first.
        /// </summary>
        public string GeoLon { get; set; }
        public string GeoLat { get; set; }
        public DateTime DateJoined { get; set; }
        public bool JoinedWA { get; set; }
        public bool EmailConfirmed { get; set; }
        public string NormalizedEmail { get; set; }
        public string PhoneNumber { get; set; }
        public UserPreferences UserPreferences { get; set; }
        public string ExtraInfo { get; set; }
    }

    public class uRole
    {
        public string UserId { get; set; }
        public string RoleName { get; set; }
        public bool Assigned { get; set; }
    }
}
