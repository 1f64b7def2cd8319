/*
 * Data holders for sector map content: fixes, navaids and airports in one inheritance chain,
 * filled regions, plain, labeled and colored line segments, named diagrams, static text, runways
 * and colors, plus event argument types for reporting a problem on an input line or handing over a
 * found value. The types hold no logic beyond constructors and ToString overrides. Constructors
 * chain so that each derived or longer form sets its own extra field after the base or shorter
 * form has run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Brirevik.FlightSim.SectorFile
{
    /// <summary>
    /// Base of Navaid and Airport, so code that takes a Fix also accepts either of them.
    /// </summary>
    public class Fix
    {
        private string mID;
        private SectorPoint mLocation;

        public string ID
        {
            get { return mID; }
            set { mID = value; }
        }

        public SectorPoint Location
        {
            get { return mLocation; }
            set { mLocation = value; }
        }

        public Fix(string id, SectorPoint loc)
        {
            ID = id;
            Location = loc;
        }
    }

    /// <summary>
    /// Adds an integer frequency to a fix; the value is stored as given, with no unit or range
    /// check.
    /// </summary>
    public class Navaid : Fix
    {
        public int Frequency;

        public Navaid(string id, SectorPoint loc, int freq)
            : base(id, loc)
        {
            Frequency = freq;
        }
    }

    /// <summary>
    /// Extends Navaid, so an airport carries ID, location, frequency and airspace class, and can be
    /// passed anywhere a Navaid or Fix is expected.
    /// </summary>
    public class Airport : Navaid
    {
        public AirspaceClass AirspaceClass;

        public Airport(string id, SectorPoint loc, int freq, AirspaceClass airspaceClass)
            : base(id, loc, freq)
        {
            AirspaceClass = airspaceClass;
        }
    }

    /// <summary>
    /// A colored list of points; the points keep the order they were added in, and nothing here
    /// sorts or closes the shape.
    /// </summary>
    public class Region
    {
        private SectorColor mColor;
        private List<SectorPoint> mPoints;

        public SectorColor Color
        {
            get { return mColor; }
            set { mColor = value; }
        }

        public List<SectorPoint> Points
        {
            get { return mPoints; }
            set { mPoints = value; }
        }

        /// <summary>
        /// Starts with an empty list, so Points is non-null after the parameterless and color-only
        /// forms.
        /// </summary>
        public Region()
        {
            Points = new List<SectorPoint>();
        }

        public Region(SectorColor c)
            : this()
        {
            Color = c;
        }

        /// <summary>
        /// Chains through the other constructors, so an empty list is made and then replaced. The
        /// caller's list itself is stored, not copied, so later changes to it show in this region,
        /// and passing null leaves Points null.
        /// </summary>
        public Region(SectorColor c, List<SectorPoint> points)
            : this(c)
        {
            Points = points;
        }
    }

    public class Segment
    {
        private SectorPoint mStart;
        private SectorPoint mEnd;

        public SectorPoint Start
        {
            get { return mStart; }
            set { mStart = value; }
        }

        public SectorPoint End
        {
            get { return mEnd; }
            set { mEnd = value; }
        }

        public Segment(SectorPoint start, SectorPoint end)
        {
            Start = start;
            End = end;
        }
    }

    public class LabeledSegment : Segment
    {
        private string mLabel;

        public string Label
        {
            get { return mLabel; }
            set { mLabel = value; }
        }

        public LabeledSegment(string lbl, SectorPoint start, SectorPoint end)
            : base(start, end)
        {
            Label = lbl;
        }

        /// <summary>
        /// Returns the label alone, so a labeled segment turned into text shows only its label, not
        /// its endpoints.
        /// </summary>
        public override string ToString()
        {
            return Label;
        }
    }

    /// <summary>
    /// Red, green and blue are plain ints with no 0-255 clamping. Key is an alternate text form
    /// that ToString prefers.
    /// </summary>
    public class SectorColor
    {
        private int mRed;
        private int mGreen;
        private int mBlue;
        private string mKey;

        public int Red
        {
            get { return mRed; }
            set { mRed = value; }
        }

        public int Green
        {
            get { return mGreen; }
            set { mGreen = value; }
        }

        public int Blue
        {
            get { return mBlue; }
            set { mBlue = value; }
        }

        public string Key
        {
            get { return mKey; }
            set { mKey = value; }
        }

        public SectorColor(int red, int green, int blue, string key)
        {
            Red = red;
            Green = green;
            Blue = blue;
            Key = key;
        }

        /// <summary>
        /// A non-empty Key wins. With an empty Key the components are joined, e.g. new
        /// SectorColor(255, 128, 0, "") gives "255,128,0".
        /// </summary>
        public override string ToString()
        {
            if (Key != string.Empty)
            {
                return Key;
            }
            else
            {
                return string.Format("{0},{1},{2}", Red, Green, Blue);
            }
        }
    }

    public class StaticText
    {
        private SectorPoint mLocation;
        private string mText;
        private SectorColor mColor;

        public SectorPoint Location
        {
            get { return mLocation; }
            set { mLocation = value; }
        }

        public String Text
        {
            get { return mText; }
            set { mText = value; }
        }

        public SectorColor Color
        {
            get { return mColor; }
            set { mColor = value; }
        }

        public StaticText(SectorPoint loc, string text, SectorColor c)
        {
            Location = loc;
            Text = text;
            Color = c;
        }
    }

    /// <summary>
    /// Carries the line number, the raw line text and a message, so a handler can report a problem
    /// tied to one input line.
    /// </summary>
    public class SectorErrorEventArgs : EventArgs
    {
        private int mLineNum;
        private string mLineContents;
        private string mMsg;

        public int LineNum
        {
            get { return mLineNum; }
            set { mLineNum = value; }
        }

        public string LineContents
        {
            get { return mLineContents; }
            set { mLineContents = value; }
        }

        public string Message
        {
            get { return mMsg; }
            set { mMsg = value; }
        }

        public SectorErrorEventArgs(int lineNum, string contents, string msg)
        {
            LineNum = lineNum;
            LineContents = contents;
            Message = msg;
        }
    }

    /// <summary>
    /// Value has no setter, so it is fixed at construction and handlers can only read it.
    /// </summary>
    public class DataFoundEventArgs<T> : EventArgs
    {
        private T mValue;

        public T Value
        {
            get { return mValue; }
        }

        public DataFoundEventArgs(T value)
        {
            mValue = value;
        }
    }

    public class Diagram
    {
        private string mName;
        private List<ColoredSegment> mSegments;

        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }

        public List<ColoredSegment> Segments
        {
            get { return mSegments; }
            set  { mSegments = value; }
        }

        /// <summary>
        /// Starts with an empty list, so segments can be added right away.
        /// </summary>
        public Diagram()
        {
            Segments = new List<ColoredSegment>();
        }

        public Diagram(string name)
            : this()
        {
            Name = name;
        }

        /// <summary>
        /// Same chaining as Region: the given list replaces the empty one and is shared with the
        /// caller, not copied.
        /// </summary>
        public Diagram(string name, List<ColoredSegment> segments)
            : this(name)
        {
            Segments = segments;
        }

        /// <summary>
        /// Returns the name, so a diagram appears by its name wherever it is turned into text.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// Adds a color to each segment, so one Diagram can mix colors line by line.
    /// </summary>
    public class ColoredSegment : Segment
    {
        private SectorColor mColor;

        public SectorColor Color
        {
            get { return mColor; }
            set { mColor = value; }
        }

        public ColoredSegment(SectorPoint start, SectorPoint end, SectorColor c)
            : base(start, end)
        {
            Color = c;
        }
    }

    /// <summary>
    /// Holds each runway end's ID and heading as separate values. The constructor does not check
    /// that the headings relate to each other or that Start and End differ.
    /// </summary>
    public class Runway
    {
        private string mFirstID;
        private string mSecondID;
        private int mFirstHdg;
        private int mSecondHdg;
        private SectorPoint mStart;
        private SectorPoint mEnd;

        public string FirstID
        {
            get { return mFirstID; }
            set { mFirstID = value; }
        }

        public string SecondID
        {
            get { return mSecondID; }
            set { mSecondID = value; }
        }

        public int FirstHeading
        {
            get { return mFirstHdg; }
            set { mFirstHdg = value; }
        }

        public int SecondHeading
        {
            get { return mSecondHdg; }
            set { mSecondHdg = value; }
        }

        public SectorPoint Start
        {
            get { return mStart; }
            set { mStart = value; }
        }

        public SectorPoint End
        {
            get { return mEnd; }
            set { mEnd = value; }
        }

        public Runway(string firstID, string secondID, int firstHdg, int secondHdg, SectorPoint startLoc, SectorPoint endLoc)
        {
            FirstID = firstID;
            SecondID = secondID;
            FirstHeading = firstHdg;
            SecondHeading = secondHdg;
            Start = startLoc;
            End = endLoc;
        }
    }
}
