/*
 * Holds the descriptive data for one sector: a name, a center point, miles per degree of latitude
 * and longitude, magnetic variation and a scale, all settable after construction.
 */
namespace Brirevik.FlightSim.SectorFile
{
	public class SectorInfo
	{
		public string SectorName { get; set; }
		public SectorPoint Center { get; set; }
		public double MilesPerDegLat { get; set; }
		public double MilesPerDegLon { get; set; }
		public double MagneticVariation { get; set; }
		public double Scale { get; set; }

		public SectorInfo()
		{
			// Center starts at longitude 0, latitude 0, while SectorName stays null, so ToString
			// returns null here.
			Center = new SectorPoint(0.0, 0.0);
		}

		public SectorInfo(string name, SectorPoint center, double milesPerDegLat, double milesPerDegLon, double magVar, double scale)
		{
			this.SectorName = name;
			this.Center = center;
			this.MilesPerDegLon = milesPerDegLon;
			this.MilesPerDegLat = milesPerDegLat;
			this.MagneticVariation = magVar;
			this.Scale = scale;
		}

		public override string ToString()
		{
			return SectorName;
		}
	}
}
