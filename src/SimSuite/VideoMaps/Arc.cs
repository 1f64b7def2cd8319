/*
 * A video map element for a circular arc, stored as XML attributes: centre longitude and latitude,
 * radius, and start and end headings, plus the colour name held by Element. The WorldPoint
 * constructor unpacks the point and forwards to the coordinate constructor.
 */
using System;
using System.Xml.Serialization;
using Brirevik.SimSuite.Common;

namespace Brirevik.SimSuite.VideoMaps
{
    [Serializable]
    public class Arc : Element
    {
        private double mCenterLon;
        [XmlAttribute]
        public double CenterLon
        {
            get { return mCenterLon; }
            set { mCenterLon = value; }
        }

        private double mCenterLat;
        [XmlAttribute]
        public double CenterLat
        {
            get { return mCenterLat; }
            set { mCenterLat = value; }
        }

        private double mRadius;
        [XmlAttribute]
        public double Radius
        {
            get { return mRadius; }
            set { mRadius = value; }
        }

        /// <summary>
        /// Headings are whole numbers, so callers with fractional headings must round them before
        /// storing.
        /// </summary>
        private int mStartHeading;
        [XmlAttribute]
        public int StartHeading
        {
            get { return mStartHeading; }
            set { mStartHeading = value; }
        }

        private int mEndHeading;
        [XmlAttribute]
        public int EndHeading
        {
            get { return mEndHeading; }
            set { mEndHeading = value; }
        }

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create instances before
        /// setting the attributes.
        /// </summary>
        public Arc() { }

        public Arc(string color, double centerLon, double centerLat, double radius, int startHdg, int endHdg)
            : base(color)
        {
            CenterLon = centerLon;
            CenterLat = centerLat;
            Radius = radius;
            StartHeading = startHdg;
            EndHeading = endHdg;
        }

        public Arc(string color, WorldPoint center, double radius, int startHdg, int endHdg)
            : this(color, center.Lon, center.Lat, radius, startHdg, endHdg)
        {

        }
	}
}
