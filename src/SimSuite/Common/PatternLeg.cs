/*
 * Names the five legs of an airport traffic pattern in flying order, from Upwind at 0 to Final at
 * 4.
 */
namespace Brirevik.SimSuite.Common
{
    using System;

    [Serializable]
    public enum PatternLeg
    {
        Upwind,
        Crosswind,
        Downwind,
        Base,
        Final
    }
}
