using System;

namespace Brirevik.SimSuite.Common
{
    /// <summary>
    /// Enumerates the primary 8 directions of the compass.
    /// </summary>
    [Serializable]
    public enum CompassDirection
    {
        /// <summary>
        /// Members run clockwise from North, with values 0 to 7.
        /// </summary>
        North,
        Northeast,
        East,
        Southeast,
        South,
        Southwest,
        West,
        Northwest
    }
}
