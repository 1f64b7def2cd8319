/*
 * Loads a sector file through an event-driven parser and turns a user-chosen subset of it into a
 * video map saved as XML. Opening a file clears every list and collection, then the parser's
 * events fill four fields and the SID and STAR checklists as data is found; the airway and
 * boundary checklists are filled only when parsing completes. Saving reads those fields, the
 * checked items, the two include flags and the four color buttons, registering each color before
 * adding the elements that use it. The config singleton carries the last-used folders, the default
 * colors and the custom color palette between uses.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Brirevik.FlightSim.SectorFile;
using System.IO;
using Brirevik.SimSuite.VideoMaps;
using System.Xml.Serialization;
using Brirevik.SimSuite.Serialization;
using Brirevik.SimSuite.Common;

namespace Brirevik.SimSuite.SectorFileToVideoMap {
    public partial class MainForm : Form {
        /// <summary>
        /// Airway segments grouped by label; each key becomes one item in clbAirways, and saving
        /// looks checked items up here by the same string, so the list items and keys must stay in
        /// step.
        /// </summary>
        private Dictionary<string, List<LabeledSegment>> mAirways = new Dictionary<string, List<LabeledSegment>>();
        /// <summary>
        /// Boundary segments grouped by label, fed by all three ARTCC events; looked up by checked
        /// item text when saving, like the airways.
        /// </summary>
        private Dictionary<string, List<LabeledSegment>> mBoundaries = new Dictionary<string, List<LabeledSegment>>();
        /// <summary>
        /// GEO segments in the order the parser raised them; read only when the GEO flag is checked
        /// at save time.
        /// </summary>
        private List<ColoredSegment> mGeo = new List<ColoredSegment>();
        /// <summary>
        /// Static text labels in parse order; written only when the labels flag is checked.
        /// </summary>
        private List<StaticText> mLabels = new List<StaticText>();

        public MainForm() {
            InitializeComponent();
        }

        /// <summary>
        /// The button BackColor is the working value that saving reads, so it is seeded here from
        /// the stored defaults before the user can save.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e) {
            btnDefaultColorSIDs.BackColor = SectorFileToVideoMapConfig.Instance.DefaultColorSIDs.ToColor();
            btnDefaultColorSTARs.BackColor = SectorFileToVideoMapConfig.Instance.DefaultColorSTARs.ToColor();
            btnDefaultColorAirways.BackColor = SectorFileToVideoMapConfig.Instance.DefaultColorAirways.ToColor();
            btnDefaultColorBoundaries.BackColor = SectorFileToVideoMapConfig.Instance.DefaultColorBoundaries.ToColor();
        }

        /// <summary>
        /// Visits every index, so an empty list is a no-op; used by all eight select-all and
        /// select-none handlers.
        /// </summary>
        private void SetAllSelectStates(CheckedListBox clb, bool state) {
            for (int i = 0; i < clb.Items.Count; i++) {
                clb.SetItemChecked(i, state);
            }
        }

        private void btnSelectAllSIDs_Click(object sender, EventArgs e) {
            SetAllSelectStates(clbSIDs, true);
        }

        private void btnSelectNoneSIDs_Click(object sender, EventArgs e) {
            SetAllSelectStates(clbSIDs, false);
        }

        private void btnSelectAllSTARs_Click(object sender, EventArgs e) {
            SetAllSelectStates(clbSTARs, true);
        }

        private void btnSelectNoneSTARs_Click(object sender, EventArgs e) {
            SetAllSelectStates(clbSTARs, false);
        }

        private void btnSelectAllAirways_Click(object sender, EventArgs e) {
            SetAllSelectStates(clbAirways, true);
        }

        private void btnSelectNoneAirways_Click(object sender, EventArgs e) {
            SetAllSelectStates(clbAirways, false);
        }

        private void btnSelectAllBoundaries_Click(object sender, EventArgs e) {
            SetAllSelectStates(clbBoundaries, true);
        }

        private void btnSelectNoneBoundaries_Click(object sender, EventArgs e) {
            SetAllSelectStates(clbBoundaries, false);
        }

        /// <summary>
        /// The dialog opens in the folder remembered from the last successful open; cancelling
        /// leaves the current lists and data untouched.
        /// </summary>
        private void btnOpenSectorFile_Click(object sender, EventArgs e) {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "Select Sector File";
            dlg.CheckFileExists = true;
            dlg.CheckPathExists = true;
            dlg.AddExtension = false;
            dlg.Filter = "Sector Files(*.sct;*.sct2)|*.sct;*.sct2|All files (*.*)|*.*";
            dlg.FilterIndex = 1;
            dlg.DefaultExt = "sct";
            dlg.InitialDirectory = SectorFileToVideoMapConfig.Instance.SectorFileFolder;
            dlg.ShowHelp = false;            

            if (dlg.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {
                // Parsing runs before the folder is stored, so if it throws, the remembered folder
                // is left unchanged.
                ParseFile(dlg.FileName);
                FileInfo info = new FileInfo(dlg.FileName);
                SectorFileToVideoMapConfig.Instance.SectorFileFolder = info.DirectoryName;
            }
        }

        /// <summary>
        /// Resets every list, flag and collection first, so a second file never mixes its data with
        /// the first one's.
        /// </summary>
        private void ParseFile(string path) {
            txtOutput.Clear();
            clbSIDs.Items.Clear();
            clbSTARs.Items.Clear();
            clbAirways.Items.Clear();
            clbBoundaries.Items.Clear();
            chkIncludeGeo.Checked = false;
            chkIncludeLabels.Checked = false;
            mAirways.Clear();
            mBoundaries.Clear();
            mGeo.Clear();
            mLabels.Clear();
            // Lets the cleared controls repaint before parsing starts on this thread.
            Application.DoEvents();
            // A new parser is made on each call, so handlers are attached only to this parse and
            // never stack up across files.
            SectorParser parser = new SectorParser();
            parser.ParseError += new EventHandler<SectorErrorEventArgs>(parser_ParseError);
            parser.ParseCompleted += new EventHandler(parser_ParseCompleted);
            parser.ColorDefinitionFound += new EventHandler<DataFoundEventArgs<SectorColor>>(parser_ColorDefinitionFound);
            parser.SectorInfoFound += new EventHandler<DataFoundEventArgs<SectorInfo>>(parser_SectorInfoFound);
            parser.GeoSegmentFound += new EventHandler<DataFoundEventArgs<ColoredSegment>>(parser_GeoSegmentFound);
            parser.StaticTextFound += new EventHandler<DataFoundEventArgs<StaticText>>(parser_StaticTextFound);
            // All three ARTCC kinds share one handler, so segments with the same label from
            // different kinds merge into a single boundary entry.
            parser.ArtccSegmentFound += new EventHandler<DataFoundEventArgs<LabeledSegment>>(parser_BoundaryFound);
            parser.ArtccLowSegmentFound += new EventHandler<DataFoundEventArgs<LabeledSegment>>(parser_BoundaryFound);
            parser.ArtccHighSegmentFound += new EventHandler<DataFoundEventArgs<LabeledSegment>>(parser_BoundaryFound);
            // Low and high airways share a handler and merge by label in the same way.
            parser.LowAirwaySegmentFound += new EventHandler<DataFoundEventArgs<LabeledSegment>>(parser_AirwayFound);
            parser.HighAirwaySegmentFound += new EventHandler<DataFoundEventArgs<LabeledSegment>>(parser_AirwayFound);
            parser.SidFound += new EventHandler<DataFoundEventArgs<Diagram>>(parser_SidFound);
            parser.StarFound += new EventHandler<DataFoundEventArgs<Diagram>>(parser_StarFound);
            // Events fire from inside this call; the GEO count and the airway and boundary
            // checklists appear only once ParseCompleted is raised.
            parser.Parse(path);
        }

        /// <summary>
        /// Each error adds one line to the output showing the line number, message and line text.
        /// </summary>
        private void parser_ParseError(object sender, SectorErrorEventArgs e) {
            txtOutput.AppendText(String.Format("Error on line {0}: {1} ({2})\r\n",
                e.LineNum, e.Message, e.LineContents));
        }

        /// <summary>
        /// The dictionary keys are copied into the checklists only here; both lists are sorted, so
        /// they show in alphabetical order whatever order the keys come back in.
        /// </summary>
        private void parser_ParseCompleted(object sender, EventArgs e) {
            txtOutput.AppendText(String.Format("Found {0} GEO segments\r\n", mGeo.Count));
            txtOutput.AppendText("DONE\r\n");
            foreach (String key in mAirways.Keys) {
                clbAirways.Items.Add(key);
            }
            foreach (String key in mBoundaries.Keys) {
                clbBoundaries.Items.Add(key);
            }
        }

        private void parser_ColorDefinitionFound(object sender, DataFoundEventArgs<SectorColor> e) {
            txtOutput.AppendText(String.Format("Color definition found: {0}\r\n", e.Value.ToString()));
        }

        private void parser_SectorInfoFound(object sender, DataFoundEventArgs<SectorInfo> e) {
            txtOutput.AppendText(String.Format("Found sector info: {0}\r\n", e.Value.ToString()));
        }

        /// <summary>
        /// GEO segments are not echoed one by one; only their total is reported at completion.
        /// </summary>
        private void parser_GeoSegmentFound(object sender, DataFoundEventArgs<ColoredSegment> e) {
            mGeo.Add(e.Value);
        }

        private void parser_StaticTextFound(object sender, DataFoundEventArgs<StaticText> e) {
            txtOutput.AppendText(String.Format("Label found: {0} {1}\r\n", e.Value.Text, e.Value.Location.ToString()));
            mLabels.Add(e.Value);
        }

        /// <summary>
        /// The first segment with a label creates its list and later ones append in arrival order;
        /// for example, three segments labelled V1 give one key, V1, holding three segments.
        /// </summary>
        private void parser_AirwayFound(object sender, DataFoundEventArgs<LabeledSegment> e) {
            if (!mAirways.ContainsKey(e.Value.Label))
                mAirways.Add(e.Value.Label, new List<LabeledSegment>());
            mAirways[e.Value.Label].Add(e.Value);
        }

        private void parser_BoundaryFound(object sender, DataFoundEventArgs<LabeledSegment> e) {
            if (!mBoundaries.ContainsKey(e.Value.Label))
                mBoundaries.Add(e.Value.Label, new List<LabeledSegment>());
            mBoundaries[e.Value.Label].Add(e.Value);
        }

        /// <summary>
        /// The Diagram itself is stored as the item, shown through its ToString, and cast back to
        /// Diagram when saving.
        /// </summary>
        private void parser_SidFound(object sender, DataFoundEventArgs<Diagram> e) {
            txtOutput.AppendText(String.Format("Found SID: {0} {1}\r\n", e.Value.ToString(), e.Value.Segments.Count));
            clbSIDs.Items.Add(e.Value);
        }

        private void parser_StarFound(object sender, DataFoundEventArgs<Diagram> e) {
            txtOutput.AppendText(String.Format("Found STAR: {0} {1}\r\n", e.Value.ToString(), e.Value.Segments.Count));
            clbSTARs.Items.Add(e.Value);
        }

        /// <summary>
        /// Colors are deduplicated by name alone with a linear scan, so the first registration
        /// under a key keeps its RGB; a later color with the same key but different components is
        /// silently ignored. Convert.ToByte throws on any component outside 0 to 255.
        /// </summary>
        private void AddColor(VideoMap videoMap, SectorColor color) {
            foreach (NamedColor namedColor in videoMap.Colors) {
                if (namedColor.Name == color.Key)
                    return;
            }
            videoMap.Colors.Add(new NamedColor(color.Key, Convert.ToByte(color.Red), 
                Convert.ToByte(color.Green), Convert.ToByte(color.Blue)));
        }

        /// <summary>
        /// Shared by all four color buttons; sender identifies which one, and its BackColor is both
        /// the start and the result.
        /// </summary>
        private void ColorButton_Click(object sender, EventArgs e) {
            Button btn = sender as Button;
            ColorDialog dlg = new ColorDialog();
            dlg.Color = btn.BackColor;
            // The stored palette is copied into an array for the dialog; the stored list is
            // replaced only on OK.
            int[] customColors = SectorFileToVideoMapConfig.Instance.CustomColors.ToArray();
            dlg.CustomColors = customColors;
            dlg.AllowFullOpen = true;
            dlg.AnyColor = true;
            dlg.SolidColorOnly = false;
            dlg.ShowHelp = false;
            
            DialogResult result = dlg.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK) {
                btn.BackColor = dlg.Color;
                customColors = dlg.CustomColors;
                SectorFileToVideoMapConfig.Instance.CustomColors.Clear();
                foreach (int color in customColors) {
                    SectorFileToVideoMapConfig.Instance.CustomColors.Add(color);
                }
            }
            // The dialog is disposed whatever the result.
            dlg.Dispose();

            // All four defaults are written back even after Cancel, which simply stores the
            // unchanged values again.
            SectorFileToVideoMapConfig.Instance.DefaultColorSIDs = XmlColor.FromColor(btnDefaultColorSIDs.BackColor);
            SectorFileToVideoMapConfig.Instance.DefaultColorSTARs = XmlColor.FromColor(btnDefaultColorSTARs.BackColor);
            SectorFileToVideoMapConfig.Instance.DefaultColorAirways = XmlColor.FromColor(btnDefaultColorAirways.BackColor);
            SectorFileToVideoMapConfig.Instance.DefaultColorBoundaries = XmlColor.FromColor(btnDefaultColorBoundaries.BackColor);
        }
    
        /// <summary>
        /// Both names are required before anything is built. Elements are added in a fixed order:
        /// GEO, labels, checked SIDs, checked STARs, checked airways, then checked boundaries.
        /// </summary>
        private void btnSaveVideoMap_Click(object sender, EventArgs e) {
            if (String.IsNullOrEmpty(txtShortName.Text)) {
                MessageBox.Show(this, "Please enter a short name for the video map.", "Error", MessageBoxButtons.OK);
                txtShortName.Focus();
                return;
            }
            if (String.IsNullOrEmpty(txtLongName.Text)) {
                MessageBox.Show(this, "Please enter a long name for the video map.", "Error", MessageBoxButtons.OK);
                txtLongName.Focus();
                return;
            }

            VideoMap videoMap = new VideoMap();
            videoMap.ShortName = txtShortName.Text;
            videoMap.LongName = txtLongName.Text;
            
            if (chkIncludeGeo.Checked) {
                // A reversed copy is written, so mGeo keeps the parse order and every save writes
                // the GEO lines in the same order.
                List<ColoredSegment> geo = new List<ColoredSegment>(mGeo);
                geo.Reverse();
                foreach (ColoredSegment seg in geo) {
                    string colorKey = "";
                    // A GEO segment with no color gets a BLACK entry of 0,0,0, registered once and
                    // reused by later uncolored segments.
                    if (seg.Color == null) {
                        colorKey = "BLACK";
                        AddColor(videoMap, new SectorColor(0, 0, 0, colorKey));
                    } else {
                        colorKey = seg.Color.Key;
                        AddColor(videoMap, seg.Color);
                    }
                    videoMap.Elements.Add(new Brirevik.SimSuite.VideoMaps.Line(colorKey, seg.Start.Lon, seg.Start.Lat, seg.End.Lon, seg.End.Lat));
                }
            }

            // Labels keep their parse order, unlike the reversed GEO copy.
            if (chkIncludeLabels.Checked) {
                foreach (StaticText label in mLabels) {
                    string colorKey = "";
                    if (label.Color == null) {
                        colorKey = "BLACK";
                        AddColor(videoMap, new SectorColor(0, 0, 0, colorKey));
                    } else {
                        colorKey = label.Color.Key;
                        AddColor(videoMap, label.Color);
                    }
                    videoMap.Elements.Add(new Brirevik.SimSuite.VideoMaps.Label(colorKey, label.Location.Lon, label.Location.Lat, label.Text));
                }
            }

            // A SID segment with its own color keeps it; one without uses the SID button color
            // under an RGB key, for example 255,0,0 becomes R255G0B0.
            foreach (Diagram sid in clbSIDs.CheckedItems) {
                foreach (ColoredSegment seg in sid.Segments) {
                    string colorKey = "";
                    if (seg.Color == null) {
                        colorKey = GetColorKey(btnDefaultColorSIDs.BackColor);
                        AddColor(videoMap, new SectorColor(btnDefaultColorSIDs.BackColor.R, btnDefaultColorSIDs.BackColor.G, btnDefaultColorSIDs.BackColor.B, colorKey));
                    } else {
                        colorKey = seg.Color.Key;
                        AddColor(videoMap, seg.Color);
                    }
                    videoMap.Elements.Add(new Brirevik.SimSuite.VideoMaps.Line(colorKey, seg.Start.Lon, seg.Start.Lat, seg.End.Lon, seg.End.Lat));
                }
            }

            // STAR segments use the same rule, falling back to the STAR button color.
            foreach (Diagram star in clbSTARs.CheckedItems) {
                foreach (ColoredSegment seg in star.Segments) {
                    string colorKey = "";
                    if (seg.Color == null) {
                        colorKey = GetColorKey(btnDefaultColorSTARs.BackColor);
                        AddColor(videoMap, new SectorColor(btnDefaultColorSTARs.BackColor.R, btnDefaultColorSTARs.BackColor.G, btnDefaultColorSTARs.BackColor.B, colorKey));
                    } else {
                        colorKey = seg.Color.Key;
                        AddColor(videoMap, seg.Color);
                    }
                    videoMap.Elements.Add(new Brirevik.SimSuite.VideoMaps.Line(colorKey, seg.Start.Lon, seg.Start.Lat, seg.End.Lon, seg.End.Lat));
                }
            }

            // Airway segments always take the airway button color, whatever color the parser
            // attached. The keys came from mAirways at parse time, so each lookup finds its list.
            foreach (String key in clbAirways.CheckedItems) {
                foreach (LabeledSegment seg in mAirways[key]) {
                    string colorKey = GetColorKey(btnDefaultColorAirways.BackColor);
                    AddColor(videoMap, new SectorColor(btnDefaultColorAirways.BackColor.R, btnDefaultColorAirways.BackColor.G, btnDefaultColorAirways.BackColor.B, colorKey));
                    videoMap.Elements.Add(new Brirevik.SimSuite.VideoMaps.Line(colorKey, seg.Start.Lon, seg.Start.Lat, seg.End.Lon, seg.End.Lat));
                }
            }

            // Boundaries follow the airway rule with the boundary button color.
            foreach (String key in clbBoundaries.CheckedItems) {
                foreach (LabeledSegment seg in mBoundaries[key]) {
                    string colorKey = GetColorKey(btnDefaultColorBoundaries.BackColor);
                    AddColor(videoMap, new SectorColor(btnDefaultColorBoundaries.BackColor.R, btnDefaultColorBoundaries.BackColor.G, btnDefaultColorBoundaries.BackColor.B, colorKey));
                    videoMap.Elements.Add(new Brirevik.SimSuite.VideoMaps.Line(colorKey, seg.Start.Lon, seg.Start.Lat, seg.End.Lon, seg.End.Lat));
                }
            }

            // The suggested file name is the long name with every character that is invalid in a
            // file name removed; for example, North/South Map becomes NorthSouth Map.xml.
            String longName = videoMap.LongName;
            char[] invalidChars = System.IO.Path.GetInvalidFileNameChars();
            foreach (char c in invalidChars)
                longName = longName.Replace(c.ToString(), "");
            
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.FileName = String.Format("{0}.xml", longName);
            dlg.Filter = "XML Files (*.xml)|*.xml|All Files (*.*)|*.*";
            dlg.FilterIndex = 1;
            dlg.CheckPathExists = true;
            dlg.DefaultExt = "xml";
            dlg.InitialDirectory = SectorFileToVideoMapConfig.Instance.VideoMapFolder;
            dlg.OverwritePrompt = true;
            dlg.ShowHelp = false;
            dlg.SupportMultiDottedExtensions = true;
            dlg.Title = "Save Video Map As";
            dlg.ValidateNames = true;

            // The map is built before this dialog, so cancelling throws it away. The output line
            // and the remembered folder are updated only when serialization succeeds.
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                try {
                    SerializationUtils.SerializeObjectToFile<VideoMap>(videoMap, dlg.FileName);
                    txtOutput.AppendText("File save succeeded.\r\n");
                    FileInfo info = new FileInfo(dlg.FileName);
                    SectorFileToVideoMapConfig.Instance.VideoMapFolder = info.DirectoryName;
                } catch (Exception ex) {
                    // The inner exception's message is appended, since serialization failures
                    // often carry the useful detail there.
                    String msg = ex.Message;
                    if (ex.InnerException != null)
                        msg += "\r\n\r\n" + ex.InnerException.Message;
                    MessageBox.Show(this, msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }            
        }

        /// <summary>
        /// Equal RGB always gives an equal key, so AddColor stores a default color shared by
        /// several categories once; SIDs and STARs both left at 255,0,0 share the single entry
        /// R255G0B0.
        /// </summary>
        private string GetColorKey(System.Drawing.Color color) {
            return String.Format("R{0}G{1}B{2}", color.R, color.G, color.B);
        }

    }
}
