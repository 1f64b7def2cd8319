using System;

namespace Brirevik.SimSuite.Common
{
    /// <summary>
    /// DetermineHoldEntryType never returns Unspecified. Being 0, it is the value of an unassigned
    /// field.
    /// </summary>
    [Serializable]
    public enum HoldEntryType
    {
        /// <summary>
        /// Not specified.
        /// </summary>
        Unspecified,
        /// <summary>
        /// Flyover entry to the hold.
        /// </summary>
        Direct,
        /// <summary>
        /// 70-degree offset entry to the hold. Left-turns are 180 degrees left of the
        /// specified leg (outbound). Right-turns are 70 degrees right of the specified 
        /// leg (outbound).
        /// </summary>
        Teardrop,
        /// <summary>
        /// Full entry to the hold. Parallel to the specified leg for one minute, then
        /// a turn of at least 180 degrees in toward the reference leg inbound.
        /// </summary>
        Parallel
    }
}
