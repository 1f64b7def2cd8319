/*
 * Starts the Windows Forms application: it checks that the per-user application data folder
 * exists, loads the shared configuration singleton from an XML file there, runs the main form
 * until it closes, and then saves the configuration. If the folder is missing, an error box is
 * shown and Main returns without loading, running or saving anything. Load and save failures are
 * reported in message boxes rather than ending the program. The path recorded during loading is
 * the one the later save writes to, so LoadConfig must run before SaveConfig.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Brirevik.SimSuite.Common;

namespace Brirevik.SimSuite.SectorFileToVideoMap 
{
    static class SectorFileToVideoMap
    {
        private const string APPDATA_FOLDER = "SectorFileToVideoMap";
        private const string CONFIG_OBJECT_FILE = "SectorFileToVideoMapConfig.xml";
        /// <summary>
        /// Full path of the data folder, set in Main before the config is loaded.
        /// </summary>
        private static string sDataPath;

        /// <summary>
        /// Application main entry point
        /// </summary>
        [STAThread]
        static void Main() 
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Init application data folder
            sDataPath = string.Format("{0}\\{1}", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), APPDATA_FOLDER);
            if (!Directory.Exists(sDataPath))
            {
                string msg = string.Format("The {0} application data folder does not exist! Please reinstall {0}.", Application.ProductName);
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Load config object
            LoadConfig();

            // Run main form
            Application.Run(new MainForm());

            // Save config object
            SaveConfig();
        }

        /// <summary>
        /// Loads the config object
        /// </summary>
        private static void LoadConfig()
        {
            try
            {
                // Load object
                string configPath = string.Format("{0}\\{1}", sDataPath, CONFIG_OBJECT_FILE);
                // Load replaces the singleton, and even when reading fails it still records this
                // path on the instance, so the later save writes the current values to this file.
                SectorFileToVideoMapConfig.Instance.Load(configPath);
            }
            catch (FileNotFoundException)
            {
                MessageBox.Show("Configuration file not found. Using defaults.", 
                    "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception e)
            {
                string msg = string.Format("The following error occurred while attempting to load configuration object:\n\n{0}", e.Message);
                MessageBox.Show(msg, "Error Loading Config", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves the sector file map config object
        /// </summary>
        public static void SaveConfig()
        {
            try
            {
                SectorFileToVideoMapConfig.Instance.Save();
            }
            catch (Exception e)
            {
                string msg = string.Format("The following error occurred while attempting to save configuration object:\n\n{0}", e.Message);
                MessageBox.Show(msg, "Error Saving Config", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
