/*
 * Sorts WorldPoints by great-circle distance to a reference point fixed at construction, so an
 * ascending sort lists points from nearest to farthest.
 */
using System;
using System.Collections.Generic;

namespace Brirevik.SimSuite.Common
{
    public class GreatCircleDistanceComparer :IComparer<WorldPoint>
    {
        private WorldPoint mRefPoint;

        public GreatCircleDistanceComparer(WorldPoint refPoint)
        {
            mRefPoint = refPoint;
        }

        public int Compare(WorldPoint x, WorldPoint y)
        {
            double distX = x.GreatCircleDistanceTo(mRefPoint);
            double distY = y.GreatCircleDistanceTo(mRefPoint);

            return distX.CompareTo(distY);
        }
    }
}
