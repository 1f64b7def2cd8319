/*
 * Checks that a Load which fails on a missing file still lets Save create that file, and that a
 * later Load replaces Instance with a new object holding the saved values.
 */
using System.IO;
using Brirevik.SimSuite.Common;
using Brirevik.SimSuite.SectorFileToVideoMap;
using Xunit;

namespace Brirevik.SimSuite.Tests
{
    public class ConfigTests
    {
        [Fact]
        public void SettingsSavedToAMissingFileLoadBackIntoInstance()
        {
            // A random name, so the file does not exist yet.
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
            Assert.Throws<FileNotFoundException>(() => SectorFileToVideoMapConfig.Instance.Load(path));

            SectorFileToVideoMapConfig.Instance.DefaultColorSTARs = new XmlColor(1, 2, 3);
            SectorFileToVideoMapConfig.Instance.VideoMapFolder = "maps";
            SectorFileToVideoMapConfig.Instance.Save();
            Assert.True(File.Exists(path));

            SectorFileToVideoMapConfig before = SectorFileToVideoMapConfig.Instance;
            before.Load(path);
            // The values are read through Instance, not before, because Load has replaced the
            // object.
            Assert.NotSame(before, SectorFileToVideoMapConfig.Instance);
            Assert.Equal(3, SectorFileToVideoMapConfig.Instance.DefaultColorSTARs.Blue);
            Assert.Equal("maps", SectorFileToVideoMapConfig.Instance.VideoMapFolder);
        }
    }
}
