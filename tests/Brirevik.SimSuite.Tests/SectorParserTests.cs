/*
 * Parses short files written line by line to a temporary path and checks the events SectorParser
 * raises: coordinate conversion, named points, multi-line diagrams, colours, the [INFO] block, and
 * error reporting that lets parsing go on. The constructor subscribes mGeo to GEO segments for
 * every test, and other tests add their own handlers before calling Parse.
 */
using System.Collections.Generic;
using System.IO;
using Brirevik.FlightSim.SectorFile;
using Xunit;

namespace Brirevik.SimSuite.Tests
{
    public class SectorParserTests
    {
        private readonly SectorParser mParser = new SectorParser();
        private readonly List<ColoredSegment> mGeo = new List<ColoredSegment>();

        public SectorParserTests()
        {
            mParser.GeoSegmentFound += (s, e) => mGeo.Add(e.Value);
        }

        private void Parse(params string[] lines)
        {
            string path = System.IO.Path.GetTempFileName();
            File.WriteAllLines(path, lines);
            mParser.Parse(path);
        }

        [Fact]
        public void CoordinatesBecomeDecimalDegreesSouthAndWestNegative()
        {
            Parse("[GEO]", "N040.38.25.120 W073.46.44.500 S033.30.00.000 E151.15.00.000");

            ColoredSegment seg = Assert.Single(mGeo);
            Assert.Equal(40.640311, seg.Start.Lat, 6);
            // 73 + 46/60 + 44.5/3600 = 73.779028, negative for W; S033.30 is -33.5 and E151.15 is
            // 151.25. With no fifth field, the colour is null.
            Assert.Equal(-73.779028, seg.Start.Lon, 6);
            Assert.Equal(-33.5, seg.End.Lat, 6);
            Assert.Equal(151.25, seg.End.Lon, 6);
            Assert.Null(seg.Color);
        }

        [Fact]
        public void NamedPointsStandForTheirLocation()
        {
            List<LabeledSegment> airways = new List<LabeledSegment>();
            mParser.HighAirwaySegmentFound += (s, e) => airways.Add(e.Value);
            Parse("[VOR]", "AAA 110.000 N042.00.00.000 W071.00.00.000",
                "[AIRPORT]", "KSMP 000.000 N043.00.00.000 W072.00.00.000 C",
                "[FIXES]", "BBBBB N044.00.00.000 W073.00.00.000",
                "[HIGH AIRWAY]", "J 1 AAA AAA KSMP KSMP", "J2 BBBBB BBBBB N045.00.00.000 W074.00.00.000");

            Assert.Equal(2, airways.Count);
            // The label takes the two fields before the four point fields. Its start is AAA at
            // latitude 42, and its end is the airport KSMP at longitude -72.
            Assert.Equal("J 1", airways[0].Label);
            Assert.Equal(42, airways[0].Start.Lat);
            Assert.Equal(-72, airways[0].End.Lon);
            Assert.Equal(44, airways[1].Start.Lat);
        }

        [Fact]
        public void DiagramContinuedOnNextLinesIsRaisedOnceWhenComplete()
        {
            List<Diagram> sids = new List<Diagram>();
            List<Diagram> stars = new List<Diagram>();
            mParser.SidFound += (s, e) => sids.Add(e.Value);
            mParser.StarFound += (s, e) => stars.Add(e.Value);
            // RIVER ONE is closed by the LAKE TWO name line, LAKE TWO by the [STAR] header, and
            // HARBOR by the end of the file. The tab marks the second line as a continuation.
            Parse("[SID]",
                "KSMP RIVER ONE            N042.00.00.000 W071.00.00.000 N042.10.00.000 W071.10.00.000",
                "\tN042.10.00.000 W071.10.00.000 N042.20.00.000 W071.20.00.000",
                "KSMP LAKE TWO             N042.00.00.000 W071.00.00.000 N042.10.00.000 W071.10.00.000",
                "[STAR]",
                "KSMP HARBOR               N042.00.00.000 W071.00.00.000 N042.10.00.000 W071.10.00.000");

            Assert.Equal(new[] { "KSMP RIVER ONE", "KSMP LAKE TWO" }, sids.ConvertAll(d => d.Name));
            Assert.Equal(2, sids[0].Segments.Count);
            // The continuation segment ends at N042.20, which is 42 + 20/60.
            Assert.Equal(42 + 1d / 3, sids[0].Segments[1].End.Lat, 6);
            Assert.Equal("KSMP HARBOR", Assert.Single(stars).Name);
        }

        [Fact]
        public void ColourFieldNamesADefineOrGivesItsComponents()
        {
            List<SectorColor> defines = new List<SectorColor>();
            mParser.ColorDefinitionFound += (s, e) => defines.Add(e.Value);
            Parse("#define Runway 65280",
                "[GEO]",
                "N042.00.00.000 W071.00.00.000 N042.10.00.000 W071.10.00.000 RUNWAY",
                "N042.00.00.000 W071.00.00.000 N042.10.00.000 W071.10.00.000 16711681");

            Assert.Equal("Runway", Assert.Single(defines).Key);
            // RUNWAY matches the Runway define without regard to case and gives the same object;
            // 65280 is 255 * 256, so green is 255.
            Assert.Same(defines[0], mGeo[0].Color);
            Assert.Equal(255, mGeo[0].Color.Green);
            SectorColor numeric = mGeo[1].Color;
            // An undefined number becomes a colour keyed by its own text; 16711681 is 255 * 65536
            // + 1.
            Assert.Equal("16711681", numeric.Key);
            Assert.Equal(new[] { 1, 0, 255 }, new[] { numeric.Red, numeric.Green, numeric.Blue });
        }

        [Fact]
        public void InfoSectionGivesTheSectorInfo()
        {
            SectorInfo info = null;
            mParser.SectorInfoFound += (s, e) => info = e.Value;
            // Nine lines: name, two ignored lines, latitude, longitude, two miles-per-degree
            // values, variation and scale.
            Parse("[INFO]", "Sample TRACON", "SMP_APP", "KSMP", "N042.30.00.000", "W071.00.00.000", "60", "45", "-15.5", "2");

            Assert.Equal("Sample TRACON", info.SectorName);
            Assert.Equal(42.5, info.Center.Lat);
            Assert.Equal(60, info.MilesPerDegLat);
            Assert.Equal(45, info.MilesPerDegLon);
            Assert.Equal(-15.5, info.MagneticVariation);
            Assert.Equal(2, info.Scale);
        }

        [Fact]
        public void BadLinesRaiseParseErrorAndParsingGoesOn()
        {
            List<SectorErrorEventArgs> errors = new List<SectorErrorEventArgs>();
            int completed = 0;
            mParser.ParseError += (s, e) => errors.Add(e);
            mParser.ParseCompleted += (s, e) => completed++;
            Parse("[GEO]",
                "X042.00.00.000 W071.00.00.000 N042.10.00.000 W071.10.00.000",
                "  ; a comment",
                "N042.00.00.000 W071.00.00.000 N042.10.00.000 W071.10.00.000 Grass",
                "CCCCC CCCCC N042.10.00.000 W071.10.00.000",
                "N042.00.00.000 W071.00.00.000 N042.10.00.000",
                "N042.00.00.000 W071.00.00.000 N042.10.00.000 W071.10.00.000",
                "[BOGUS]",
                "whatever is here");

            Assert.Equal(new[] { 2, 4, 5, 6, 8 }, errors.ConvertAll(e => e.LineNum));
            Assert.Contains("X042.00.00.000", errors[0].Message);
            Assert.Contains("Grass", errors[1].Message);
            Assert.Contains("CCCCC", errors[2].Message);
            Assert.Contains("BOGUS", errors[4].Message);
            Assert.Equal("[BOGUS]", errors[4].LineContents);
            Assert.Single(mGeo);
            Assert.Equal(1, completed);
        }
    }
}
