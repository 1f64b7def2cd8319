/*
 * A video map polyline whose points are written as child elements and whose Closed flag is an XML
 * attribute, inheriting colour from Element.
 */
using Brirevik.SimSuite.Common;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Brirevik.SimSuite.VideoMaps
{
    /// <summary>
    /// Ordered list of points. The parameterless constructor starts with an empty list.
    /// </summary>
    [Serializable]
    public class Path : Element
    {
        private bool mClosed;
        [XmlAttribute]
        public bool Closed
        {
            get { return mClosed; }
            set { mClosed = value; }
        }

        private List<WorldPoint> mPoints;

        public List<WorldPoint> Points
        {
            get { return mPoints; }
            set { mPoints = value; }
        }

        public Path() { mPoints = new List<WorldPoint>(); }

        public Path(bool closed, List<WorldPoint> points)
            : this()
        {
            Closed = closed;
            // The given list is stored as is, not copied, so later changes to it show in this
            // path. Passing null leaves Points null.
            Points = points;
        }
    }
}
