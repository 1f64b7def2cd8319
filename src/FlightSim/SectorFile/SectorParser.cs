/*
 * Turns a sector file into events. Parse reads the file a line at a time, strips ';' comments and
 * blank lines, and passes the rest to ParseLine, which picks a handler from the last bracketed
 * header. Colours and named points are stored as they are read, so later lines can refer to them
 * by name. [INFO] and SID/STAR diagrams span several lines, so they are gathered in fields and
 * raised only when a header, a new diagram name or the end of the file closes them. The helpers
 * report bad input by throwing FormatException, and Parse turns that into ParseError for the line.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Brirevik.FlightSim.SectorFile
{
    /// <summary>
    /// Reads a sector file (.sct or .sct2) line by line and raises an event for each record found.
    /// A line that cannot be read raises ParseError, and parsing goes on with the next line.
    /// </summary>
    public class SectorParser
    {
        /// <summary>
        /// Width of the name column on a SID or STAR name line: the first 26 characters are the
        /// diagram name, and the rest of the line holds its first segment.
        /// </summary>
        private const int DIAGRAM_NAME_COLUMNS = 26;
        private static readonly char[] FIELD_SEPARATORS = new char[] { ' ', '\t' };

        /// <summary>
        /// Keyed without regard to case, so RUNWAY finds a #define of Runway; a later #define with
        /// the same name replaces the earlier one.
        /// </summary>
        private Dictionary<string, SectorColor> mColors;
        /// <summary>
        /// VOR, NDB, airport and fix locations by ID, compared with case; a repeated ID replaces
        /// the earlier point, and only points from earlier lines can be found.
        /// </summary>
        private Dictionary<string, Fix> mPoints;
        /// <summary>
        /// Upper case. It is empty before the first header, so lines there are errors, and null
        /// after an unknown header, so lines under it are skipped with no error.
        /// </summary>
        private string mSection;
        private SectorInfo mInfo;
        private int mInfoLines;
        /// <summary>
        /// Holds the [INFO] latitude line until the longitude line after it lets ParsePoint build
        /// the centre.
        /// </summary>
        private string mInfoLat;
        private Diagram mDiagram;

        public event EventHandler<SectorErrorEventArgs> ParseError;
        public event EventHandler ParseCompleted;
        public event EventHandler<DataFoundEventArgs<SectorColor>> ColorDefinitionFound;
        public event EventHandler<DataFoundEventArgs<SectorInfo>> SectorInfoFound;
        public event EventHandler<DataFoundEventArgs<ColoredSegment>> GeoSegmentFound;
        public event EventHandler<DataFoundEventArgs<StaticText>> StaticTextFound;
        public event EventHandler<DataFoundEventArgs<LabeledSegment>> ArtccSegmentFound;
        public event EventHandler<DataFoundEventArgs<LabeledSegment>> ArtccLowSegmentFound;
        public event EventHandler<DataFoundEventArgs<LabeledSegment>> ArtccHighSegmentFound;
        public event EventHandler<DataFoundEventArgs<LabeledSegment>> LowAirwaySegmentFound;
        public event EventHandler<DataFoundEventArgs<LabeledSegment>> HighAirwaySegmentFound;
        public event EventHandler<DataFoundEventArgs<Diagram>> SidFound;
        public event EventHandler<DataFoundEventArgs<Diagram>> StarFound;

        public void Parse(string path)
        {
            // The dictionaries, section and pending records are reset, so defines and points from
            // an earlier file do not carry over.
            mColors = new Dictionary<string, SectorColor>(StringComparer.OrdinalIgnoreCase);
            mPoints = new Dictionary<string, Fix>();
            mSection = "";
            mInfo = null;
            mDiagram = null;

            int lineNum = 0;
            string raw, last = "";
            using (StreamReader reader = new StreamReader(path))
            {
                while ((raw = reader.ReadLine()) != null)
                {
                    // Counted before any line is skipped, so ParseError numbers match the file,
                    // blank and comment-only lines included.
                    lineNum++;
                    last = raw;
                    // Everything after a ';' is a comment.
                    string line = raw.Split(';')[0].TrimEnd();
                    // Only trailing space is cut: ParseLine tells continuation lines in SID, STAR
                    // and REGIONS by their leading space or tab.
                    if (line.Trim().Length == 0)
                        continue;
                    try
                    {
                        // Only FormatException is caught; any other exception ends Parse without
                        // ParseCompleted.
                        ParseLine(line, lineNum, raw);
                    }
                    catch (FormatException e)
                    {
                        RaiseParseError(lineNum, raw, e.Message);
                    }
                }
            }
            // Closes the last section, so a diagram or [INFO] still open at the end of the file is
            // raised or reported against the final line.
            EndSection(lineNum, last);

            if (ParseCompleted != null)
                ParseCompleted.Invoke(this, EventArgs.Empty);
        }

        private void ParseLine(string line, int lineNum, string raw)
        {
            string trimmed = line.Trim();
            string[] fields = Split(line);

            // Checked before headers and the section switch, so a #define is read in any section,
            // or before the first header.
            if (trimmed.StartsWith("#define", StringComparison.OrdinalIgnoreCase))
            {
                if (fields.Length < 3)
                    throw new FormatException("A colour definition needs a name and a value");
                SectorColor color = ParseColorValue(fields[2], fields[1]);
                mColors[color.Key] = color;
                Raise(ColorDefinitionFound, color);
                return;
            }

            if (trimmed.StartsWith("[") && trimmed.EndsWith("]"))
            {
                // Must run before mSection changes: EndDiagram picks SidFound or StarFound from
                // the section the diagram was read in.
                EndSection(lineNum, raw);
                mSection = trimmed.Substring(1, trimmed.Length - 2).Trim().ToUpperInvariant();
                switch (mSection)
                {
                    case "INFO":
                        mInfo = new SectorInfo();
                        mInfo.Scale = 1; // the scale line may be missing
                        mInfoLines = 0;
                        break;
                    case "VOR": case "NDB": case "AIRPORT": case "RUNWAY": case "FIXES":
                    case "ARTCC": case "ARTCC HIGH": case "ARTCC LOW": case "SID": case "STAR":
                    case "LOW AIRWAY": case "HIGH AIRWAY": case "GEO": case "REGIONS": case "LABELS":
                        break;
                    default:
                        // Null makes the lines under the unknown header be skipped until the next
                        // header; only the header line is reported.
                        mSection = null;
                        throw new FormatException("Unknown section " + trimmed);
                }
                return;
            }

            bool continued = line[0] == ' ' || line[0] == '\t';
            switch (mSection)
            {
                case null:
                    // The lines of an unknown section are skipped; its header was reported.
                    break;
                case "INFO":
                    ParseInfoLine(trimmed);
                    break;
                case "VOR":
                case "NDB":
                    RequireFields(fields, 4);
                    mPoints[fields[0]] = new Navaid(fields[0], ParsePoint(fields[2], fields[3]), ParseFrequency(fields[1]));
                    break;
                case "AIRPORT":
                    RequireFields(fields, 4);
                    AirspaceClass airspaceClass;
                    // The airspace class is read without regard to case; when the fifth field is
                    // missing or does not parse, the airport gets Unknown instead of an error.
                    if (fields.Length < 5 || !Enum.TryParse(fields[4], true, out airspaceClass))
                        airspaceClass = AirspaceClass.Unknown;
                    mPoints[fields[0]] = new Airport(fields[0], ParsePoint(fields[2], fields[3]), ParseFrequency(fields[1]), airspaceClass);
                    break;
                case "FIXES":
                    RequireFields(fields, 3);
                    mPoints[fields[0]] = new Fix(fields[0], ParsePoint(fields[1], fields[2]));
                    break;
                case "RUNWAY":
                    RequireFields(fields, 8);
                    ParseNumber(fields[2]);
                    ParseNumber(fields[3]);
                    ParsePoint(fields[4], fields[5]);
                    ParsePoint(fields[6], fields[7]);
                    break;
                case "ARTCC":
                    Raise(ArtccSegmentFound, ParseLabeledSegment(fields));
                    break;
                case "ARTCC HIGH":
                    Raise(ArtccHighSegmentFound, ParseLabeledSegment(fields));
                    break;
                case "ARTCC LOW":
                    Raise(ArtccLowSegmentFound, ParseLabeledSegment(fields));
                    break;
                case "LOW AIRWAY":
                    Raise(LowAirwaySegmentFound, ParseLabeledSegment(fields));
                    break;
                case "HIGH AIRWAY":
                    Raise(HighAirwaySegmentFound, ParseLabeledSegment(fields));
                    break;
                case "SID":
                case "STAR":
                    // An indented line adds a segment to the diagram named earlier; an unindented
                    // line starts a new diagram.
                    if (continued)
                    {
                        if (mDiagram == null)
                            throw new FormatException("Segment without a diagram name before it");
                        mDiagram.Segments.Add(ParseColoredSegment(fields));
                    }
                    else
                    {
                        // A new name line means the previous diagram is complete, so it is raised
                        // here, once.
                        EndDiagram();
                        // For example, KSMP RIVER ONE padded with spaces to 26 characters is the
                        // name, and AAA AAA BBBBB BBBBB after it is the first segment; a line no
                        // longer than the column has no segment.
                        if (line.Length <= DIAGRAM_NAME_COLUMNS)
                            throw new FormatException("Too few fields: a diagram name needs its first segment");
                        mDiagram = new Diagram(line.Substring(0, DIAGRAM_NAME_COLUMNS).Trim());
                        mDiagram.Segments.Add(ParseColoredSegment(Split(line.Substring(DIAGRAM_NAME_COLUMNS))));
                    }
                    break;
                case "GEO":
                    Raise(GeoSegmentFound, ParseColoredSegment(fields));
                    break;
                case "REGIONS":
                    // A region starts with a line giving its colour and first point; each indented
                    // line after it gives one more point.
                    if (continued)
                    {
                        RequireFields(fields, 2);
                        ParsePoint(fields[0], fields[1]);
                    }
                    else
                    {
                        RequireFields(fields, 3);
                        ParseColor(fields[0]);
                        ParsePoint(fields[1], fields[2]);
                    }
                    break;
                case "LABELS":
                    int close = trimmed.IndexOf('"', 1);
                    if (trimmed[0] != '"' || close < 0)
                        throw new FormatException("A label needs its text in double quotes");
                    string[] rest = Split(trimmed.Substring(close + 1));
                    RequireFields(rest, 2);
                    Raise(StaticTextFound, new StaticText(ParsePoint(rest[0], rest[1]), trimmed.Substring(1, close - 1),
                        rest.Length > 2 ? ParseColor(rest[2]) : null));
                    break;
                default:
                    throw new FormatException("Line outside a section");
            }
        }

        /// <summary>
        /// [INFO] holds its values one per line, in a fixed order.
        /// </summary>
        private void ParseInfoLine(string line)
        {
            // Post-increment: a line that fails still uses up its position, so the lines after it
            // keep their meaning.
            switch (mInfoLines++)
            {
                case 0: mInfo.SectorName = line; break;
                case 1: case 2: break; // default callsign and airport
                case 3: mInfoLat = line; break;
                case 4: mInfo.Center = ParsePoint(mInfoLat, line); break;
                case 5: mInfo.MilesPerDegLat = ParseNumber(line); break;
                case 6: mInfo.MilesPerDegLon = ParseNumber(line); break;
                case 7: mInfo.MagneticVariation = ParseNumber(line); break;
                case 8: mInfo.Scale = ParseNumber(line); break;
                default: throw new FormatException("[INFO] has more than nine lines");
            }
        }

        private void EndSection(int lineNum, string raw)
        {
            EndDiagram();
            if (mInfo != null)
            {
                // Eight lines, through the magnetic variation, are required; the scale may be
                // missing and stays 1. The error goes to the line that closed the section, which
                // is the next header or the last line of the file.
                if (mInfoLines < 8)
                    RaiseParseError(lineNum, raw, "[INFO] ended before its magnetic variation line");
                else
                    Raise(SectorInfoFound, mInfo);
                mInfo = null;
            }
        }

        private void EndDiagram()
        {
            if (mDiagram != null)
                Raise(mSection == "SID" ? SidFound : StarFound, mDiagram);
            mDiagram = null;
        }

        /// <summary>
        /// The label is every field before the last four, which are the two points.
        /// </summary>
        private LabeledSegment ParseLabeledSegment(string[] fields)
        {
            // For J 1 AAA AAA KSMP KSMP the label is J 1, joined again with single spaces.
            RequireFields(fields, 5);
            int n = fields.Length;
            return new LabeledSegment(string.Join(" ", fields, 0, n - 4),
                ParsePoint(fields[n - 4], fields[n - 3]), ParsePoint(fields[n - 2], fields[n - 1]));
        }

        private ColoredSegment ParseColoredSegment(string[] fields)
        {
            RequireFields(fields, 4);
            return new ColoredSegment(ParsePoint(fields[0], fields[1]), ParsePoint(fields[2], fields[3]),
                fields.Length > 4 ? ParseColor(fields[4]) : null);
        }

        /// <summary>
        /// A colour field: a number in the #define encoding, or the name of a #define.
        /// </summary>
        private SectorColor ParseColor(string field)
        {
            SectorColor color;
            // A define name is tried first; anything else must start with a digit, so an undefined
            // name such as Grass fails here rather than as a bad number.
            if (mColors.TryGetValue(field, out color))
                return color;
            if (!char.IsDigit(field[0]))
                throw new FormatException("Colour " + field + " is not defined");
            return ParseColorValue(field, field);
        }

        /// <summary>
        /// The value is red + 256 * green + 65536 * blue.
        /// </summary>
        private SectorColor ParseColorValue(string value, string key)
        {
            int v;
            if (!int.TryParse(value, NumberStyles.None, CultureInfo.InvariantCulture, out v))
                throw new FormatException("Bad colour value " + value);
            // 65280 gives green 255, and 16711681 gives red 1, green 0, blue 255; bits above the
            // third byte are dropped. NumberStyles.None allows digits only, so signs and spaces
            // fail.
            return new SectorColor(v & 0xFF, (v >> 8) & 0xFF, (v >> 16) & 0xFF, key);
        }

        /// <summary>
        /// A latitude and longitude, or the ID of a point defined earlier written in both fields.
        /// </summary>
        private SectorPoint ParsePoint(string lat, string lon)
        {
            // Identical fields, as in AAA AAA, name a point that must be in mPoints from an
            // earlier line.
            if (lat == lon)
            {
                Fix fix;
                if (!mPoints.TryGetValue(lat, out fix))
                    throw new FormatException("Point " + lat + " is not defined");
                return fix.Location;
            }
            // Longitude is passed first; a latitude written with E or W, or a longitude with N or
            // S, fails.
            return new SectorPoint(ParseCoordinate(lon, 'E', 'W'), ParseCoordinate(lat, 'N', 'S'));
        }

        /// <summary>
        /// N040.38.25.120 is 40 degrees, 38 minutes and 25.120 seconds. S and W are negative.
        /// </summary>
        private double ParseCoordinate(string field, char positive, char negative)
        {
            string[] parts = field.Substring(1).Split('.');
            char hemisphere = char.ToUpperInvariant(field[0]);
            double deg, min, sec;
            if ((hemisphere != positive && hemisphere != negative) || parts.Length != 4
                || !double.TryParse(parts[0], NumberStyles.None, CultureInfo.InvariantCulture, out deg)
                || !double.TryParse(parts[1], NumberStyles.None, CultureInfo.InvariantCulture, out min)
                || !double.TryParse(parts[2] + "." + parts[3], NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out sec))
                throw new FormatException("Bad coordinate " + field);
            double value = deg + min / 60 + sec / 3600;
            return hemisphere == negative ? -value : value;
        }

        private double ParseNumber(string field)
        {
            double value;
            // The invariant culture always takes '.' as the decimal point, and Float allows a sign
            // and an exponent, as in -15.5.
            if (!double.TryParse(field, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                throw new FormatException("Bad number " + field);
            return value;
        }

        /// <summary>
        /// Kept in thousandths of the written value, 112.700 as 112700.
        /// </summary>
        private int ParseFrequency(string field)
        {
            // Rounding absorbs binary error, because 112.7 times 1000 may not be exactly 112700.
            return (int)Math.Round(ParseNumber(field) * 1000);
        }

        private static void RequireFields(string[] fields, int count)
        {
            if (fields.Length < count)
                throw new FormatException(string.Format("Too few fields: {0} of {1}", fields.Length, count));
        }

        private static string[] Split(string line)
        {
            return line.Split(FIELD_SEPARATORS, StringSplitOptions.RemoveEmptyEntries);
        }

        private void Raise<T>(EventHandler<DataFoundEventArgs<T>> handler, T value)
        {
            if (handler != null)
                handler.Invoke(this, new DataFoundEventArgs<T>(value));
        }

        private void RaiseParseError(int lineNum, string line, string msg)
        {
            if (ParseError != null)
                ParseError.Invoke(this, new SectorErrorEventArgs(lineNum, line, msg));
        }
    }
}
