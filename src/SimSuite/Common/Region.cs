/*
 * A polygon of WorldPoints with a cached bounding box. Contains rejects points outside the box,
 * then runs an even-odd crossing test over the edges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Brirevik.SimSuite.Common
{
    [Serializable]
    public class Region
    {
        protected List<WorldPoint> mPoints = new List<WorldPoint>();
        protected WorldRect mBounds;

        [XmlIgnore]
        public WorldRect Bounds
        {
            get { return mBounds; }
        }

        public List<WorldPoint> Points
        {
            get
            {
                return mPoints;
            }
            set
            {
                mPoints = value;
            }
        }

        public bool Contains(double lon, double lat)
        {
            return Contains(new WorldPoint(lon, lat));
        }

        public bool Contains(WorldPoint point)
        {
            // Bounds is only set by CalculateBounds, so that method must be called after Points is
            // filled or replaced, or this check uses stale limits.
            if (Bounds.Contains(point))
            {
                int j = Points.Count - 1;
                bool oddNodes = false;

                // j trails i by one vertex and starts at the last one, so the loop also tests the
                // closing edge from the last point back to the first.
                for (int i = 0; i < Points.Count; j = i++)
                {
                    // Counts edges that cross the point's latitude east of it. For the unit square
                    // and point (0.5, 0.5), only the edge at lon 1 counts, so the point is inside.
                    // The half-open latitude test skips flat edges, which avoids a zero divisor.
                    if (((Points[i].Lat <= point.Lat && point.Lat < Points[j].Lat) || (Points[j].Lat <= point.Lat && point.Lat < Points[i].Lat)) && (point.Lon < (Points[j].Lon - Points[i].Lon) * (point.Lat - Points[i].Lat) / (Points[j].Lat - Points[i].Lat) + Points[i].Lon))
                    {
                        oddNodes = !oddNodes;
                    }
                }

                return oddNodes;
            }
            else
            {
                return false;
            }
        }

        public void CalculateBounds()
        {
            mBounds.MinLon = 999;
            mBounds.MinLat = 999;
            mBounds.MaxLon = -999;
            mBounds.MaxLat = -999;
            foreach (WorldPoint pt in mPoints)
            {
                if (pt.Lon > mBounds.MaxLon)
                {
                    mBounds.MaxLon = pt.Lon;
                }
                if (pt.Lon < mBounds.MinLon)
                {
                    mBounds.MinLon = pt.Lon;
                }
                if (pt.Lat > mBounds.MaxLat)
                {
                    mBounds.MaxLat = pt.Lat;
                }
                if (pt.Lat < mBounds.MinLat)
                {
                    mBounds.MinLat = pt.Lat;
                }
            }
        }
    }
}
