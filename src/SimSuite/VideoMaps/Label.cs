/*
 * A video map text label placed at a longitude and latitude, with text and position saved as XML
 * attributes and colour inherited from Element.
 */
using System;
using System.Xml.Serialization;
using Brirevik.SimSuite.Common;

namespace Brirevik.SimSuite.VideoMaps
{
    [Serializable]
    public class Label : Element
    {
        private double mLon;
        [XmlAttribute]
        public double Lon
        {
            get { return mLon; }
            set { mLon = value; }
        }
        private double mLat;
        [XmlAttribute]
        public double Lat
        {
            get { return mLat; }
            set { mLat = value; }
        }

        private string mText;
        [XmlAttribute]
        public string Text
        {
            get { return mText; }
            set { mText = value; }
        }

        /// <summary>
        /// Lets XmlSerializer create a label before filling its attributes. Text stays null until
        /// it is set.
        /// </summary>
        public Label()
        {
        }

        public Label(string color, double lon, double lat, string text)
            : base(color)
        {
            Lon = lon;
            Lat = lat;
            Text = text;
        }

        /// <summary>
        /// Unpacks the WorldPoint and forwards to the coordinate constructor.
        /// </summary>
        public Label(string color, WorldPoint loc, string text)
            : this(color, loc.Lon, loc.Lat, text)
        {

        }
    }
}
