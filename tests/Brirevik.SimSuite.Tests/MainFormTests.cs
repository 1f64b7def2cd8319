/*
 * Drives MainForm's private ParseFile through reflection on a small sector file that covers each
 * section the form lists, then reads the form's private check lists and output box to see what it
 * shows.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brirevik.SimSuite.SectorFileToVideoMap;
using Xunit;

namespace Brirevik.SimSuite.Tests
{
    /// <summary>
    /// Needs a display: run under xvfb-run.
    /// </summary>
    public class MainFormTests
    {
        /// <summary>
        /// The verbatim string doubles each quote, so the label line reads "RAMP 2" in quotes. SID
        /// and STAR names are padded to the 26-character name column, and pairs such as AAA AAA use
        /// the points from [VOR] and [FIXES].
        /// </summary>
        private const string SAMPLE = @"#define White 16777215
#define Taxi 8421504
[INFO]
Sample TRACON
SMP_APP
KSMP
N042.00.00.000
W071.00.00.000
60
45
15
1
[VOR]
AAA 110.000 N042.10.00.000 W071.10.00.000
[FIXES]
BBBBB N042.20.00.000 W071.20.00.000
[ARTCC]
SMP - ONE N042.00.00.000 W071.00.00.000 N042.30.00.000 W071.00.00.000
[SID]
KSMP RIVER ONE            AAA AAA BBBBB BBBBB
                          BBBBB BBBBB N042.30.00.000 W071.30.00.000 White
[STAR]
KSMP HARBOR TWO           BBBBB BBBBB AAA AAA
[LOW AIRWAY]
V1 AAA AAA BBBBB BBBBB
[GEO]
N042.01.00.000 W071.01.00.000 N042.02.00.000 W071.02.00.000 Taxi
[LABELS]
""RAMP 2"" N042.01.30.000 W071.01.30.000 White
";

        private static T Field<T>(MainForm form, string name)
        {
            // GetField returns null for a missing name, so renaming a control makes this throw
            // NullReferenceException.
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static string[] Items(MainForm form, string name)
        {
            return Field<CheckedListBox>(form, name).Items.Cast<object>().Select(i => i.ToString()).ToArray();
        }

        [Fact]
        public void ParseFileFillsTheListsAndTheOutput()
        {
            string path = System.IO.Path.GetTempFileName();
            File.WriteAllText(path, SAMPLE);
            using (MainForm form = new MainForm())
            {
                // Invoke wraps any exception from ParseFile in a TargetInvocationException.
                typeof(MainForm).GetMethod("ParseFile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { path });

                Assert.Equal(new[] { "KSMP RIVER ONE" }, Items(form, "clbSIDs"));
                Assert.Equal(new[] { "KSMP HARBOR TWO" }, Items(form, "clbSTARs"));
                Assert.Equal(new[] { "V1" }, Items(form, "clbAirways"));
                Assert.Equal(new[] { "SMP - ONE" }, Items(form, "clbBoundaries"));
                string output = Field<TextBox>(form, "txtOutput").Text;
                // The SID count is 2: one segment on its name line and one on the indented line.
                // The GEO count is expected after the label, although [GEO] comes before [LABELS]
                // in the file.
                Assert.Equal(new[] {
                    "Color definition found: White", "Color definition found: Taxi",
                    "Found sector info: Sample TRACON", "Found SID: KSMP RIVER ONE 2", "Found STAR: KSMP HARBOR TWO 1",
                    "Label found: RAMP 2 -71.025,42.025", "Found 1 GEO segments", "DONE" },
                    output.Split(new[] { "\r\n" }, System.StringSplitOptions.RemoveEmptyEntries));
            }
        }
    }
}
