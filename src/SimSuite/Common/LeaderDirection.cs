/*
 * Leader directions numbered like a numeric keypad, with Default at the centre value 5.
 */
using System;

namespace Brirevik.SimSuite.Common
{
    [Serializable]
    public enum LeaderDirection
    {
        Default = 5,
        SW = 1,
        S = 2,
        SE = 3,
        W = 4,
        E = 6,
        NW = 7,
        N = 8,
        NE = 9
    }
}
