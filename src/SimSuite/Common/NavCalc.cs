using System;
using System.Linq;

namespace Brirevik.SimSuite.Common
{
    /// <summary>
    /// Flat-earth maths on lon/lat degrees, taking one degree of latitude as 60 nm.
    /// </summary>
    public static class NavCalc
    {
        public const double NM_PER_DEG = 60d;
        public const double DEG_PER_NM = 1d / NM_PER_DEG;
        /// <summary>
        /// FeetToDegrees(6076) gives 1/60 degree, which is one nautical mile.
        /// </summary>
        public const int FEET_PER_NM = 6076;
        public const double STANDARD_GLIDESLOPE_ANGLE = 3d;
        
        /// <summary>
        /// Normalizes a heading. Given heading -10, returns 350.
        /// </summary>
        /// <param name="heading">Heading in degrees. A zero heading is north.</param>
        public static double NormalizeHeading(double heading)
        {
            // Wraps only once, into (0, 360] for inputs in (-360, 720]. North comes back as 360,
            // not 0, and -370 gives -10.
            if (heading <= 0)
            {
                heading += 360;
            }
            else if (heading > 360)
            {
                heading -= 360;
            }
            return heading;
        }
        public static int RoundHeading(double heading)
        {
            // Floors before normalizing: 359.7 gives 359, and 0.4 gives 0 and then 360.
            return Convert.ToInt32(NormalizeHeading(Math.Floor(heading)));
        }
        public static double ReciprocalHeading(double heading)
        {
            return NormalizeHeading(heading + 180);
        }
        /// <summary>
        /// Returns the deltaX and deltaY for the distance and bearing provided. "Cartesian" coordinates.
        /// </summary>
        /// <param name="distance">Distance in nautical miles</param>
        /// <param name="bearing">Bearing in degrees, zero is north, increasing clockwise</param>
        public static void GetDeltas(double distance, double bearing, out double deltaX, out double deltaY)
        {
            GetDeltas(distance, bearing, out deltaX, out deltaY, 1, 0);
        }

        /// <summary>
        /// Returns the deltaX and deltaY for the distance and bearing provided. "Cartesian" coordinates.
        /// </summary>
        /// <param name="distance">Distance in nautical miles</param>
        /// <param name="bearing">Bearing in degrees, zero is north, increasing clockwise</param>
        /// <param name="scaleFactor">Scaling factor, calculated by NavCalc.LatitudeScalingFactor</param>
        public static void GetDeltas(double distance, double bearing, out double deltaX, out double deltaY, double scaleFactor)
        {
            GetDeltas(distance, bearing, out deltaX, out deltaY, scaleFactor, 0);
        }

        /// <summary>
        /// Returns the deltaX and deltaY for the distance and bearing provided. "Cartesian" coordinates.
        /// </summary>
        /// <param name="distance">Distance in nautical miles</param>
        /// <param name="bearing">Bearing in degrees, zero is north, increasing clockwise</param>
        /// <param name="scaleFactor">Scaling factor, calculated by NavCalc.LatitudeScalingFactor</param>
        /// <param name="magVar">Magnetic Variation; positive to West, negative to East.</param>
        public static void GetDeltas(double distance, double bearing, out double deltaX, out double deltaY, double scaleFactor, double magVar)
        {
            // Bearing 90 with magVar 10 gives psi 80. theta = 450 - psi turns a
            // clockwise-from-north bearing into a counterclockwise-from-east angle: psi 90 gives 0
            // and psi 360 gives 90.
            double psi = NormalizeHeading(bearing - magVar);
            double theta = 360 - psi + 90;
            if (theta >= 360) theta -= 360;
            double thetaRad = GeoCalc.DegreesToRadians(theta);

            // Dividing by scaleFactor widens the longitude step, since a degree of longitude is
            // shorter. Scale 0.5 doubles deltaX. deltaY is in the same units as distance.
            deltaX = distance * Math.Cos(thetaRad) * (1d / scaleFactor);
            deltaY = distance * Math.Sin(thetaRad);
        }

        /// <summary>
        /// Adds the specified vector to the location given.
        /// </summary>
        /// <param name="loc">Location to be added to</param>
        /// <param name="distance">Distance in nautical miles</param>
        /// <param name="bearing">Bearing in degrees, zero is north, increasing clockwise</param>
        public static void AddVector(ref WorldPoint loc, double distance, double bearing)
        {
            AddVector(ref loc, distance, bearing, 1, 0);
        }

        /// <summary>
        /// Adds the specified vector to the location given.
        /// </summary>
        /// <param name="loc">Location to be added to</param>
        /// <param name="distance">Distance in nautical miles</param>
        /// <param name="bearing">Bearing in degrees, zero is north, increasing clockwise</param>
        /// <param name="scaleFactor">Scaling factor, calculated by NavCalc.LatitudeScalingFactor</param>
        public static void AddVector(ref WorldPoint loc, double distance, double bearing, double scaleFactor)
        {
            AddVector(ref loc, distance, bearing, scaleFactor, 0);
        }

        /// <summary>
        /// Adds the specified vector to the location given.
        /// </summary>
        /// <param name="loc">Location to be added to</param>
        /// <param name="distance">Distance in nautical miles</param>
        /// <param name="bearing">Bearing in degrees, zero is north, increasing clockwise</param>
        /// <param name="scaleFactor">Scaling factor, calculated by NavCalc.LatitudeScalingFactor</param>
        /// <param name="magVar">Magnetic Variation; positive to West, negative to East.</param>
        public static void AddVector(ref WorldPoint loc, double distance, double bearing, double scaleFactor, double magVar)
        {
            // loc is passed by ref, so the caller's point moves in place.
            double dx, dy;
            GetDeltas(distance, bearing, out dx, out dy, scaleFactor, magVar);
            loc.Lon += dx;
            loc.Lat += dy;
        }

        public static double BearingBetween(WorldPoint pointA, WorldPoint pointB)
        {
            return BearingBetween(pointA, pointB, 1, 0);
        }
        public static double BearingBetween(double x1, double y1, double x2, double y2)
        {
            return BearingBetween(x1, y1, x2, y2, 1, 0);
        }
        public static double BearingBetween(WorldPoint pointA, WorldPoint pointB, double scaleFactor)
        {
            return BearingBetween(pointA, pointB, scaleFactor, 0);
        }
        public static double BearingBetween(double x1, double y1, double x2, double y2, double scaleFactor)
        {
            return BearingBetween(x1, y1, x2, y2, scaleFactor, 0);
        }
        public static double BearingBetween(WorldPoint pointA, WorldPoint pointB, double scaleFactor, double magVar)
        {
            return BearingBetween(pointA.Lon, pointA.Lat, pointB.Lon, pointB.Lat, scaleFactor, magVar);
        }
        public static double BearingBetween(double x1, double y1, double x2, double y2, double scaleFactor, double magVar)
        {
            // scaleFactor multiplies deltaX here, the inverse of the division in GetDeltas.
            double deltaX = x2 - x1;
            double deltaY = y2 - y1;

            deltaX *= scaleFactor;
            double bearing;
            // Axis-aligned cases avoid Atan. Due north gives 360, not 0, and identical points give
            // 90.
            if (deltaY == 0)
            {
                bearing = deltaX < 0 ? 270 : 90;
            }
            else if (deltaX == 0)
            {
                bearing = deltaY < 0 ? 180 : 360;
            }
            else
            {
                // Atan only covers -90 to 90, so west-side results get 180 added. deltaX 1, deltaY
                // 1 gives 45. deltaX -1, deltaY 1 gives -45, then 135, then bearing 315.
                double theta = Math.Atan(deltaY / deltaX);
                theta = GeoCalc.RadiansToDegrees(theta);
                if (deltaX < 0 && deltaY < 0)
                {
                    theta += 180;
                }
                else if (theta < 0)
                {
                    if (deltaX < 0) theta += 180;
                }
                bearing = NormalizeHeading(360 - theta + 90);
            }
            
            // magVar is added here and subtracted in GetDeltas, so the two round-trip.
            bearing = NormalizeHeading(bearing + magVar);
            return bearing;
        }

        /// <summary>
        /// Returns the altitude of a glideslope at the aircraft's location.
        /// </summary>
        /// <param name="aircraftLoc">Current location of the aircraft, in (lon, lat) coordinates</param>
        /// <param name="runwayLoc">Current location of a runway, in (lon, lat) coordinates</param>
        public static double GlideSlopeHeight(WorldPoint aircraftLoc, WorldPoint runwayLoc, double angle, double scaleFactor)
        {
            // Distance is in degrees and is converted through nm to feet. For 3 degrees and 1/60
            // degree (1 nm): 0.0524 * 1/60 * 60 * 6076 gives about 318 ft.
            double totalTan = Math.Tan(GeoCalc.DegreesToRadians(angle));
            double distance = aircraftLoc.CartesianDistanceTo(runwayLoc, scaleFactor);

            double val = totalTan * distance;
            try
            {
                return FEET_PER_NM * val * NM_PER_DEG;
            }
            catch
            {
                return 0;
            }
        }

        public static double LongitudeScalingFactor(WorldPoint point)
        {
            return NavCalc.LongitudeScalingFactor(point.Lat);
        }
        public static double LongitudeScalingFactor(double lat)
        {
            // This is the factor GetDeltas divides by and BearingBetween multiplies by. At the
            // equator it is the ratio to 60 nm per degree.
            return GeoCalc.NauticalMilesPerDegreeLon(lat) / NM_PER_DEG;
        }

        public static double FeetToDegrees(int feet)
        {
            return FeetToDegrees((double)feet);
        }
        public static double FeetToDegrees(double feet)
        {
            return NauticalMilesToDegrees(feet / FEET_PER_NM);
        }

        public static double DegreesToNauticalMiles(double degrees)
        {
            return degrees * NM_PER_DEG;
        }
        public static double NauticalMilesToDegrees(double nm)
        {
            return nm / NM_PER_DEG;
        }

        /// <summary>
        /// Given 2 headings, returns the difference in degrees between them.
        /// </summary>
        /// <param name="hdg1">Heading 1</param>
        /// <param name="hdg2">Heading 2</param>
        /// <returns>The absolute difference between the 2 headings, in degrees</returns>
        public static double HeadingDelta(double hdg1, double hdg2)
        {
            // Returns the smaller angle, 0 to 180 for headings in 0 to 360. 350 and 10 give 20.
            double delta = Math.Abs(hdg2 - hdg1);
            if (delta > 180)
                delta = 360 - delta;
            return delta;
        }

        /// <summary>
        /// Returns the intercept angle between a flight path and a radial towards a navaid.
        /// </summary>
        /// <param name="courseHeading">Specified flight path heading</param>
        /// <param name="headingToTarget">Initial heading to the navaid</param>
        /// <param name="angle">Angle between headings</param>
        public static double InterceptHeading(double courseHeading, double headingToTarget, double angle)
        {
            double interceptHdg;
            // delta falls in (0, 360]. Under 180 the target lies clockwise of the course. Course
            // 90 with target 120 gives delta 30, so course + angle.
            double delta = headingToTarget - courseHeading;
            if (delta <= 0) delta += 360;
            if (delta < 180) // Above the path
            {
                interceptHdg = NormalizeHeading(courseHeading + angle);
            }
            else // Below the path
            {
                interceptHdg = NormalizeHeading(courseHeading - angle);
            }
            return interceptHdg;
        }

        public static double DistanceToCourse(double courseHeading, double headingToPoint, double distanceToPoint)
        {
            // Compares the bearing to the point with the perpendicular to the course. Course 0,
            // point at 90, distance 10: the perpendicular is 90, the delta is 0, and the result is
            // 10.
            double dist = distanceToPoint * Math.Cos(GeoCalc.DegreesToRadians(HeadingDelta(headingToPoint, InterceptHeading(courseHeading, headingToPoint, 90))));
            return dist;
        }

        /// <summary>
        /// Deceleration rate which will bring an aircraft to the specified speed at the specified distance.
        /// </summary>
        /// <param name="speed">Final desired speed for the end of the deceleration, in knots</param>
        /// <param name="length">Distance over which the deceleration is expected to take place, in degrees</param>
        public static double GetDecelerationRate(double speed, double length)
        {
            double dist = length * NM_PER_DEG; // Converting from degrees to nm
            double speedSqr = speed * speed;
            // From v² = 2ad, this is knots per hour, and /3600 gives knots per second. Speed 180
            // over 0.5 degrees (30 nm) gives 32400 / 60 / 3600 = 0.15. A length of 0 gives
            // infinity.
            double retVal = ((speedSqr) / (dist * 2)) / 3600;
            return retVal;
        }

        public static double GetDecelerationDistance(double initialSpeed, double finalSpeed, double decelRate)
        {
            // Inverse of GetDecelerationRate, in nm. 180 to 0 at 0.15 gives 32400 / 1080 = 30.
            double retVal = ((initialSpeed * initialSpeed) - (finalSpeed * finalSpeed)) / (2 * decelRate * 3600);
            return retVal;
        }

        public static TurnDirection GetTurnDirection(double heading1, double heading2)
        {
            // The difference is taken into (0, 360]. Under 180 gives Left, otherwise Right, and
            // equal headings give Right.
            heading2 -= heading1;
            if (heading2 <= 0) heading2 += 360;

            return heading2 >= 180 ? TurnDirection.Right : TurnDirection.Left;
        }

        /// <summary>
        /// Returns the turn radius in degrees of latitude.
        /// </summary>
        /// <param name="speed">Current speed</param>
        /// <param name="turnRate">Turn rate in degrees per second</param>
        public static double TurnRadius(double speed, double turnRate)
        {
            // Convert speed to nm/sec
            double nmPerSec = (speed / 3600);

            // Convert speed to degrees/sec
            double degPerSec = nmPerSec / NM_PER_DEG;

            // Time to turn 360 degrees
            double time = 360 / turnRate;

            // Length of 360 degree circle, in degrees
            double circle = degPerSec * time;

            // Radius
            return circle / GeoCalc.PI2;
        }

        /// <summary>
        /// Determines the HoldEntryType for a given aircraft entering a hold given its radial and heading. Standard patterns are right turns.
        /// </summary>
        /// <param name="radial">Inbound radial, in degrees.</param>
        /// <param name="aircraftHeading">Aircraft's current heading, in degrees.</param>
        /// <param name="standardPattern">Is this a standard holding pattern?</param>
        /// <returns>HoldEntryType.Direct, HoldEntryType.Teardrop, or HoldEntryType.Parallel</returns>
        public static HoldEntryType DetermineHoldEntryType(double radial, double aircraftHeading, bool standardPattern)
        {
            // Subtracting (inbound - 270) rotates the inbound course to 270, so fixed heading
            // sectors apply. Radial 90 gives inbound 270 and no shift.
            double inboundRadial = ReciprocalHeading(radial);

            // Convert to an operating range
            double typeVal = inboundRadial - 270;
            
            aircraftHeading = NormalizeHeading(aircraftHeading - typeVal);
            // Standard sectors: Direct is [200, 360] or (0, 20), Teardrop is [20, 90), Parallel is
            // [90, 200). Non-standard mirrors these: Direct [160, 340), Teardrop [90, 160),
            // Parallel otherwise.
            if (standardPattern)
            {
                if (aircraftHeading >= 200 || aircraftHeading < 20)
                {
                    return HoldEntryType.Direct;
                }
                else if (aircraftHeading >= 20 && aircraftHeading < 90)
                {
                    return HoldEntryType.Teardrop;
                }
                else
                {
                    return HoldEntryType.Parallel;
                }
            }
            else // Non-standard pattern
            {
                if (aircraftHeading >= 160 && aircraftHeading < 340)
                {
                    return HoldEntryType.Direct;
                }
                else if (aircraftHeading >= 90 && aircraftHeading < 160)
                {
                    return HoldEntryType.Teardrop;
                }
                else
                {
                    return HoldEntryType.Parallel;
                }
            }
        }

        /// <summary>
        /// Rounds a given value up to the nearest hundred.
        /// </summary>
        /// <param name="value">Value to round to the nearest hundred.</param>
        /// <returns>Returns a rounded integer, rounded up to the nearest 100.</returns>
        public static int RoundToNearestHundred(int value)
        {
            // Zero and negatives also give 100. 101 gives 200, and 200 stays 200.
            if (value < 100)
            {
                return 100;
            }
            else
            {
                double d = ((double)value) / 100;
                d = Math.Ceiling(d);
                return ((int)(d * 100));
            }
        }

        /// <summary>
        /// Returns a string containing the specified flight level string, given
        /// an altitude and the transition level.
        /// </summary>
        /// <param name="alt"></param>
        /// <param name="transitionLevel"></param>
        /// <returns>String containing altitude in flight level format.</returns>
        public static string ConvertAltToFlightLevel(int alt, int transitionLevel)
        {
            // At or above the transition level, integer division drops the remainder: 18050 gives
            // FL180.
            if (alt < transitionLevel)
            {
                return RoundToNearestHundred(alt).ToString();
            }
            else
            {
                return string.Format("FL{0:0}", alt / 100);
            }
        }
    }
}
