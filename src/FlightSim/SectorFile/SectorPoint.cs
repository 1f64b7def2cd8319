/*
 * Holds a mutable point as a longitude and latitude pair of doubles.
 */
using System;

namespace Brirevik.FlightSim.SectorFile
{
	public class SectorPoint
	{
		public double Lon { get; set; }
		public double Lat { get; set; }

		/// <summary>
		/// Arguments go longitude first, matching ToString's output order.
		/// </summary>
		public SectorPoint(double lon, double lat)
		{
			this.Lon = lon;
			this.Lat = lat;
		}

		public override string ToString()
		{
			return String.Format("{0},{1}", this.Lon, this.Lat);
		}
	}
}
