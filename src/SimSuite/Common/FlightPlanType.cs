/*
 * Defines flight plan rule types and an extension that parses a text code into one of them.
 */
using System;

namespace Brirevik.SimSuite.Common
{
    [Serializable]
    public enum FlightPlanType
    {
        None,
        IFR,
        VFR,
        DVFR,
        SVFR
    }

    public static class FlightPlanTypeExtensions
    {
        /// <summary>
        /// The receiver's value is ignored. The text is upper-cased, so "v" or "Vfr" give VFR, any
        /// other text gives None, and a null string throws.
        /// </summary>
        public static FlightPlanType FromString(this FlightPlanType type, string typeString)
        {
            switch (typeString.ToUpper())
            {
                case "I":
                case "IFR":
                    return FlightPlanType.IFR;
                case "V":
                case "VFR":
                    return FlightPlanType.VFR;
                case "D":
                case "DVFR":
                    return FlightPlanType.DVFR;
                case "S":
                case "SVFR":
                    return FlightPlanType.SVFR;
                default:
                    return FlightPlanType.None;
            }
        }
    }
}
