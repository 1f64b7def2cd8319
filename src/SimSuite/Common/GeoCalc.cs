using System;

namespace Brirevik.SimSuite.Common
{
    /// <summary>
    /// Angle conversions and distances between lon/lat points.
    /// </summary>
    public static class GeoCalc
    {
        public const double PI2 = 2 * Math.PI;

        public static double DegreesToRadians(double degrees)
        {
            return degrees * Math.PI / 180;
        }

        public static double RadiansToDegrees(double radians)
        {
            return radians * 180 / Math.PI;
        }

        /// <summary>
        /// 60 nm at the equator, shrinking with the cosine of the latitude.
        /// </summary>
        public static double NauticalMilesPerDegreeLon(double lat)
        {
            return NavCalc.NM_PER_DEG * Math.Cos(DegreesToRadians(lat));
        }

        /// <summary>
        /// The total of the lon and lat degree differences.
        /// </summary>
        public static double CartesianDistance(WorldPoint a, WorldPoint b)
        {
            return CartesianDistance(a, b, 1);
        }

        /// <summary>
        /// As CartesianDistance, in degrees, with the lon difference multiplied by scaleFactor.
        /// </summary>
        public static double CartesianDistance(WorldPoint a, WorldPoint b, double scaleFactor)
        {
            return Math.Abs(b.Lon - a.Lon) * scaleFactor + Math.Abs(b.Lat - a.Lat);
        }

        /// <summary>
        /// The central angle between the points (haversine), in nautical miles.
        /// </summary>
        public static double GreatCircleDistance(WorldPoint a, WorldPoint b)
        {
            double lat1 = DegreesToRadians(a.Lat);
            double lat2 = DegreesToRadians(b.Lat);
            double sinLat = Math.Sin((lat2 - lat1) / 2);
            double sinLon = Math.Sin(DegreesToRadians(b.Lon - a.Lon) / 2);
            double h = sinLat * sinLat + Math.Cos(lat1) * Math.Cos(lat2) * sinLon * sinLon;
            double angle = 2 * Math.Asin(Math.Sqrt(h));
            return RadiansToDegrees(angle) * NavCalc.NM_PER_DEG;
        }
    }
}
