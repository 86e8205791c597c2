/*
 * Data shapes for amber alerts: each AmberAlerts item carries ids, sender, state, type, scope and
 * level plus nested Location, Message and Area objects. Fields typed object accept any JSON value,
 * so their runtime type depends on the serializer and callers must inspect it; URL fields arrive
 * parsed as Uri.
 */
using System;
using System.Text.Json.Serialization;

namespace RennoLia.Shared.VermistAmber
{
    public class AmberAlerts
    {
        public long AlertId { get; set; }

        public long MessageId { get; set; }

        public string Sender { get; set; }
      
        /// <summary>
        /// Sent is a raw long; no conversion to a date happens here.
        /// </summary>
        public long Sent { get; set; }
        public string State { get; set; }
        public string Type { get; set; }
        public string Scope { get; set; }
        
        public long AlertLevel { get; set; }
        public Location Location { get; set; }
       
       
        public Message Message { get; set; }
        public Area Area { get; set; }
    }

    public class Area
    {
     
        public object Description { get; set; }
        public string Circle { get; set; }
        /// <summary>
        /// CircleKm is text, so any arithmetic on it needs parsing first.
        /// </summary>
        public string CircleKm { get; set; }

    }
   
    public class Location
    {
      
        public object Description { get; set; }
        public object Latitude { get; set; }
        public object Longitude { get; set; }
    }
    public class Message
    {
      
        public string Title { get; set; }
        public string Description { get; set; }
       
        public string DescriptionExt { get; set; }
       
        public Uri ReadmoreUrl { get; set; }
      
        public object MediaUrl { get; set; }
        public Media Media { get; set; }
        
    }
    public class Media
    {
        public Uri Image { get; set; }
        public Uri SmallImage { get; set; }
    }
   
}
