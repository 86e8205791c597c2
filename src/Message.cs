/*
 * Holds one message whose id, creation time and expiry are fixed at construction, with expiry
 * defaulting to one hour later and checked through IExpirable.
 */
using System;

namespace RennoLia.Shared
{
    public class Message : IExpirable
    {
        /// <summary>
        /// A fresh GUID string per instance; init-only, so it can be changed only in an object
        /// initializer.
        /// </summary>
        public string Guid { get; init; } = System.Guid.NewGuid().ToString();
        public string? Title { get; set; }
        public string? Body { get; set; }
        public DateTime Timestamp { get; init; } = DateTime.Now;
        public double LocationLat { get; set; }
        public double LocationLon { get; set; }
        public int CityId { get; set; }
        public int TypeId { get; set; }

        /// <summary>
        /// Init-only, so the priority is fixed once the object is built; 0 unless given.
        /// </summary>
        public int PrioId { get; init; } = 0;

        public string? SenderId { get; set; }
        public string? Recipient { get; set; }
        public int CategoryId { get; set; }

        /// <summary>
        /// Reads the clock apart from Timestamp, so the two may differ slightly; both are local
        /// time, not UTC.
        /// </summary>
        public DateTime ExpiresAt { get; init; } = DateTime.Now.AddHours(1);
        public int MsgRadius { get; set; }
    }
}
