/*
 * Tags a waypoint's kind; Airport is zero, so a default value reads as an airport.
 */
namespace Brirevik.SimSuite.Common
{
    using System;

    [Serializable]
    public enum WaypointType
    {
        Airport,
        VOR,
        NDB,
        Intersection
    }
}
