/*
 * Describes one video map: names, a colour list, a flag for list visibility and a list of drawable
 * elements whose concrete types Element names through XmlInclude. GetCenterPoint averages the
 * coordinates the elements carry to give a single centre.
 */
using Brirevik.SimSuite.Common;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Brirevik.SimSuite.VideoMaps
{
    [Serializable]
    public class VideoMap
    {
        /// <summary>
        /// XmlSerializer calls this before reading, so any list or attribute missing from a file
        /// keeps these defaults, and GetCenterPoint can iterate Elements on a new map.
        /// </summary>
        public VideoMap()
        {
            Colors = new List<NamedColor>();
            Elements = new List<Element>();
            STARSGroup = "";
            VisibleInList = true;
        }

        private string mShortName;
        [XmlAttribute]
        public string ShortName
        {
            get { return mShortName; }
            set { mShortName = value; }
        }

        private string mLongName;
        [XmlAttribute]
        public string LongName
        {
            get { return mLongName; }
            set { mLongName = value; }
        }

        private string mSTARSGroup;
        [XmlAttribute]
        public string STARSGroup
        {
            get { return mSTARSGroup; }
            set { mSTARSGroup = value; }
        }

        private bool mSTARSTDMOnly;
        [XmlAttribute]
        public bool STARSTDMOnly
        {
            get { return mSTARSTDMOnly; }
            set { mSTARSTDMOnly = value; }
        }

        private bool mVisibleInList;
        [XmlAttribute]
        public bool VisibleInList
        {
            get { return mVisibleInList; }
            set { mVisibleInList = value; }
        }

        private List<NamedColor> mColors;

        public List<NamedColor> Colors
        {
            get { return mColors; }
            set { mColors = value; }
        }

        private List<Element> mElements;

        public List<Element> Elements
        {
            get { return mElements; }
            set { mElements = value; }
        }

        /// <summary>
        /// Takes an unweighted mean of element coordinates: a Line adds both ends, a Path each
        /// point, an Arc only its centre and a Label its position. For a Line from (0,0) to (2,0)
        /// and a Label at (4,3), the sums are 6 and 3 over 3 points, giving (2,1).
        /// </summary>
        public WorldPoint GetCenterPoint()
        {
            double avgLon = 0, avgLat = 0;
            int ctr = 0;
            foreach (Element el in Elements)
            {
                if (el is Arc)
                {
                    // The radius is ignored, so a large arc counts the same as a single point.
                    avgLon += (el as Arc).CenterLon;
                    avgLat += (el as Arc).CenterLat;
                    ctr++;
                }
                else if (el is Line)
                {
                    avgLon += (el as Line).StartLon;
                    avgLat += (el as Line).StartLat;
                    avgLon += (el as Line).EndLon;
                    avgLat += (el as Line).EndLat;
                    ctr += 2;
                }
                else if (el is Path)
                {
                    Path path = el as Path;
                    foreach (WorldPoint pt in path.Points)
                    {
                        avgLon += pt.Lon;
                        avgLat += pt.Lat;
                        ctr++;
                    }
                }
                else if (el is Label)
                {
                    avgLon += (el as Label).Lon;
                    avgLat += (el as Label).Lat;
                    ctr++;
                }
            }
            // With no counted points, such as an empty map or one holding only base Element
            // objects, the average is undefined and Zero is returned.
            if (ctr > 0)
            {
                return new WorldPoint(avgLon / ctr, avgLat / ctr);
            }
            else
            {
                return WorldPoint.Zero;
            }
        }
    }

	/// <summary>
	/// Each XmlInclude lets a List&lt;Element&gt; hold that subclass in XML, tagged with its real
	/// type. A new element class needs its own entry here.
	/// </summary>
	[Serializable, XmlInclude(typeof(Arc))]
	[XmlInclude(typeof(Line))]
	[XmlInclude(typeof(Label))]
	[XmlInclude(typeof(Path))]
	public class Element
	{
        private string mColor;

        [XmlAttribute]
        public string Color
        {
            get { return mColor; }
            set { mColor = value; }
        }

        public Element() { }

        public Element(string color)
        {
            Color = color;
        }
	}
}
