/*
 * Sorts WorldPoints by their Cartesian distance to a reference point fixed at construction, so an
 * ascending sort puts the nearest point first.
 */
using System;
using System.Collections.Generic;

namespace Brirevik.SimSuite.Common
{
    public class CartesianDistanceComparer : IComparer<WorldPoint>
    {
        private WorldPoint mRefPoint;

        public CartesianDistanceComparer(WorldPoint refPoint)
        {
            mRefPoint = refPoint;
        }

        public int Compare(WorldPoint x, WorldPoint y)
        {
            double distX = x.CartesianDistanceTo(mRefPoint);
            double distY = y.CartesianDistanceTo(mRefPoint);

            return distX.CompareTo(distY);
        }
    }
}
