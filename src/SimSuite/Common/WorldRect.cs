using System;

namespace Brirevik.SimSuite.Common
{
    /// <summary>
    /// A lon/lat bounding box, as Region.CalculateBounds fills it.
    /// </summary>
    [Serializable]
    public struct WorldRect
    {
        public double MinLon { get; set; }
        public double MinLat { get; set; }
        public double MaxLon { get; set; }
        public double MaxLat { get; set; }

        /// <summary>
        /// True when the point lies inside the box, edges included.
        /// </summary>
        public bool Contains(WorldPoint point)
        {
            return point.Lon >= MinLon && point.Lon <= MaxLon && point.Lat >= MinLat && point.Lat <= MaxLat;
        }
    }
}
