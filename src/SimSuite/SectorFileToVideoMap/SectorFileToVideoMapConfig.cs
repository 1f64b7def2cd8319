using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

using Brirevik.SimSuite.Common;
using Brirevik.SimSuite.Serialization;

namespace Brirevik.SimSuite.SectorFileToVideoMap
{
    /// <summary>
    /// Process-wide settings holder; Load replaces the shared instance rather than filling in the
    /// current one, so references taken before Load keep the old values.
    /// </summary>
    [Serializable]
    public sealed class SectorFileToVideoMapConfig
    {
        /// <summary>
        /// Config object instance
        /// </summary>
        public static SectorFileToVideoMapConfig Instance
        {
            get
            {
                return sInstance;
            }
        }


        // Non-serializable members
        private string mPath = "";

        /// <summary>
        /// Private so outside code reaches settings only through Instance.
        /// </summary>
        private SectorFileToVideoMapConfig()
        {
        }

        /// <summary>
        /// Loads config object from file
        /// </summary>
        /// <param name="path">Config path</param>
        public void Load(string path)
        {
            try
            {
                // On success the deserialized object becomes the instance; on any failure the
                // previous instance stays in place.
                sInstance = SerializationUtils.DeserializeObjectFromFile<SectorFileToVideoMapConfig>(path);
            }
            catch (FileNotFoundException e)
            {
                throw e;
            }
            finally
            {
                // Runs even when loading fails, so Save later writes back to this path, creating
                // the file from defaults when it was missing.
                sInstance.mPath = path;
            }
        }

        /// <summary>
        /// Saves config object to file
        /// </summary>
        public void Save()
        {
            // Writes to the path recorded by Load; without a prior Load the path is empty.
            SerializationUtils.SerializeObjectToFile<SectorFileToVideoMapConfig>(this, mPath);
        }


        // Serializable members
        private XmlColor mDefaultColorSIDs = new XmlColor(80, 80, 40);
        /// <summary>
        /// Every line kind starts with the same default colour until the user changes it.
        /// </summary>
        private XmlColor mDefaultColorSTARs = new XmlColor(80, 80, 40);
        private XmlColor mDefaultColorAirways = new XmlColor(80, 80, 40);
        private XmlColor mDefaultColorBoundaries = new XmlColor(80, 80, 40);
        private List<int> mCustomColors = new List<int>();
        /// <summary>
        /// Both import folders start in the user's Documents folder when no saved settings exist.
        /// </summary>
        private string mSectorFileFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        private string mVideoMapFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        /// <summary>
        /// The default color line drawing for SIDs
        /// </summary>
        public XmlColor DefaultColorSIDs { get => mDefaultColorSIDs; set => mDefaultColorSIDs = value;}

        /// <summary>
        /// The default color line drawing for STARs
        /// </summary>
        public XmlColor DefaultColorSTARs { get => mDefaultColorSTARs; set => mDefaultColorSTARs = value;}

        /// <summary>
        /// The default color line drawing for Airways
        /// </summary>
        public XmlColor DefaultColorAirways { get => mDefaultColorAirways; set => mDefaultColorAirways = value;}

        /// <summary>
        /// The default color line drawing for Boundaries
        /// </summary>
        public XmlColor DefaultColorBoundaries { get => mDefaultColorBoundaries; set => mDefaultColorBoundaries = value;}

        /// <summary>
        /// Custom colors list
        /// </summary>
        public List<int> CustomColors { get => mCustomColors; set => mCustomColors = value; }

        /// <summary>
        /// The default sector file import folder
        /// </summary>
        public string SectorFileFolder { get => mSectorFileFolder; set => mSectorFileFolder = value; }

        /// <summary>
        /// The default video map import folder
        /// </summary>
        public string VideoMapFolder { get => mVideoMapFolder; set => mVideoMapFolder = value; }


        // Static singleton object
        private static SectorFileToVideoMapConfig sInstance = new SectorFileToVideoMapConfig();
    }
}
