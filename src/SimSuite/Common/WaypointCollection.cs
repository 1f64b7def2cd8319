/*
 * A list of Waypoint objects whose XML root element is named Waypoints, built empty or as a copy
 * of another sequence.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Brirevik.SimSuite.Common
{
    [Serializable]
    [XmlRoot("Waypoints")]
    public class WaypointCollection : List<Waypoint>
    {
        public WaypointCollection() : base()
        {
        }
        public WaypointCollection(IEnumerable<Waypoint> collection) : base(collection)
        {
        }
    }
}
