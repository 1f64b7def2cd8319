/*
 * A video map line segment from a start to an end longitude and latitude, each stored as an XML
 * attribute, with the colour name from Element.
 */
using System;
using System.Xml.Serialization;
using Brirevik.SimSuite.Common;

namespace Brirevik.SimSuite.VideoMaps
{
    [Serializable]
    public class Line : Element
    {
        private double mStartLon;
        [XmlAttribute]
        public double StartLon
        {
            get { return mStartLon; }
            set { mStartLon = value; }
        }

        private double mStartLat;
        [XmlAttribute]
        public double StartLat
        {
            get { return mStartLat; }
            set { mStartLat = value; }
        }

        private double mEndLon;
        [XmlAttribute]
        public double EndLon
        {
            get { return mEndLon; }
            set { mEndLon = value; }
        }

        private double mEndLat;
        [XmlAttribute]
        public double EndLat
        {
            get { return mEndLat; }
            set { mEndLat = value; }
        }

        /// <summary>
        /// Required by XmlSerializer, which creates the object first and then sets the four
        /// coordinates.
        /// </summary>
        public Line() { }

        public Line(string color, double startLon, double startLat, double endLon, double endLat)
            : base(color)
        {
            StartLon = startLon;
            StartLat = startLat;
            EndLon = endLon;
            EndLat = endLat;
        }

        /// <summary>
        /// Splits each WorldPoint into its longitude and latitude and forwards to the coordinate
        /// constructor, so both constructors give the same attribute values.
        /// </summary>
        public Line(string color, WorldPoint start, WorldPoint end)
            : this(color, start.Lon, start.Lat, end.Lon, end.Lat)
        {

        }
    }
}
