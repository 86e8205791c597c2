/*
 * Mirrors a GeoJSON feature collection: AlertMap holds features, each with empty properties and a
 * geometry of nested coordinates.
 */
namespace RennoLia.Shared
{
    public class AlertMap
    {
        public string? type { get; set; }
        public AlertMapFeature[]? features { get; set; }
    }
    public class AlertMapFeature
    {
        public string? type { get; set; }
        public AlertMapProperties? properties { get; set; }
        public AlertMapGeometry? geometry { get; set; }
    }
    /// <summary>
    /// No members, so it serializes as an empty object.
    /// </summary>
    public class AlertMapProperties
    {

    }
    public class AlertMapGeometry
    {
        public string? type { get; set; }
        /// <summary>
        /// Three levels as in a GeoJSON polygon: rings, then points, then each point's numbers,
        /// longitude first.
        /// </summary>
        public float[][][]? coordinates { get; set; }
    }

}
