using System;

namespace Brirevik.SimSuite.Common
{
    /// <summary>
    /// Used to determine which values to show in DisplaySetup.
    /// </summary>
    [Serializable]
    [Flags]
    public enum DisplayElements
    {
        /// <summary>
        /// Null value.
        /// </summary>
        None = 0,
        /// <summary>
        /// Airports
        /// </summary>
        Airports = 1,
        /// <summary>
        /// VOR
        /// </summary>
        VORs = 2,
        /// <summary>
        /// NDB
        /// </summary>
        NDBs = 4,
        /// <summary>
        /// Intersections (fixes)
        /// </summary>
        Intersections = 8,
        /// <summary>
        /// Scale factor
        /// </summary>
        ScaleFactor = 16,
        /// <summary>
        /// Magnetic Variation
        /// </summary>
        MagVar = 32,
        /// <summary>
        /// Zoom
        /// </summary>
        Zoom = 64,
        /// <summary>
        /// Range rings
        /// </summary>
        RangeRings = 128,
        /// <summary>
        /// Scope center
        /// </summary>
        ScopeCenter = 256,
        /// <summary>
        /// Airports, VORs, NDBs and intersections
        /// </summary>
        Navaids = 15,
        /// <summary>
        /// Everything
        /// </summary>
        All = 511
    }
}
