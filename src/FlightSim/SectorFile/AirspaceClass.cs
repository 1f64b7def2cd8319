/*
 * Lists airspace classes, with Unknown as the zero default value.
 */
using System;

namespace Brirevik.FlightSim.SectorFile
{
    [Serializable]
    public enum AirspaceClass
    {
        Unknown,
        A,
        B,
        C,
        D,
        E,
        G
    }
}
