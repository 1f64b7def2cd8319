/*
 * Checks that VideoMapManager saves a map and loads it back from a folder, skipping a file that
 * does not parse, and that VideoMap.GetCenterPoint averages the coordinates of its elements.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Brirevik.SimSuite.Common;
using Brirevik.SimSuite.VideoMaps;
using Xunit;

namespace Brirevik.SimSuite.Tests
{
    public class VideoMapTests
    {
        [Fact]
        public void SavedMapLoadsBackAndAFileThatDoesNotParseIsSkipped()
        {
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            VideoMap map = new VideoMap();
            map.LongName = "Alpha";
            map.Colors.Add(new NamedColor("White", 255, 255, 255));
            map.Elements.Add(new Line("White", 1, 2, 3, 4));
            VideoMapManager.Instance.SaveVideoMap(map, System.IO.Path.Combine(dir, "alpha.xml"));
            File.WriteAllText(System.IO.Path.Combine(dir, "broken.xml"), "not a video map");

            VideoMapManager.Instance.Init(dir);
            VideoMapManager.Instance.LoadVideoMaps(VideoMapManager.Instance.GetAvailableFileNames());

            // The key is the file name without its extension, not the LongName, and broken.xml is
            // left out without an exception.
            Assert.Equal(new[] { "alpha" }, VideoMapManager.Instance.VideoMaps.Keys);
            VideoMap loaded = VideoMapManager.Instance.VideoMapsList.Single();
            Assert.Equal("Alpha", loaded.LongName);
            Assert.Equal("White", loaded.Colors.Single().Name);
            Assert.Equal(4, Assert.IsType<Line>(loaded.Elements.Single()).EndLat);
        }

        [Fact]
        public void CenterPointAveragesEveryCountedCoordinate()
        {
            VideoMap map = new VideoMap();
            Assert.True(map.GetCenterPoint().IsZero);

            map.Elements.Add(new Line("c", 0, 0, 4, 0));
            map.Elements.Add(new Label("c", 2, 6, "x"));
            map.Elements.Add(new Arc("c", 0, 3, 5, 0, 90));
            map.Elements.Add(new VideoMaps.Path(false, new List<WorldPoint> { new WorldPoint(6, 3), new WorldPoint(0, 0) }));
            // Taking both ends of the line, the label point, the arc's first pair and both path
            // points gives (0,0), (4,0), (2,6), (0,3), (6,3) and (0,0). Both sums are 12, and 12 /
            // 6 gives (2, 2).
            Assert.Equal(new WorldPoint(2, 2), map.GetCenterPoint());
        }
    }
}
