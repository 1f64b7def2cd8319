using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Brirevik.SimSuite.VideoMaps
{
    /// <summary>
    /// XmlRoot makes the saved root element VideoMaps instead of ArrayOfVideoMap.
    /// </summary>
    [Serializable]
    [XmlRoot("VideoMaps")]
    public class VideoMapCollection : List<VideoMap>
    {
        public VideoMapCollection() : base()
        {
        }
        public VideoMapCollection(IEnumerable<VideoMap> collection) : base(collection)
        {
        }
    }
}
