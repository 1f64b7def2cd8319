/*
 * Process-wide holder of the loaded video maps, reached through Instance. Init sets the data
 * folder used by the name-based methods. GetAvailableFileNames lists the map files there, and
 * LoadVideoMaps or LoadVideoMapsAbsolute replace the loaded set, which is kept both as a
 * dictionary keyed by name or path and as a list in load order. Loads and ClearVideoMaps raise
 * VideoMapsChanged after the locks are released, while the single-map load and save methods leave
 * the loaded set untouched.
 */
using Brirevik.SimSuite.Common;
using Brirevik.SimSuite.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Runtime.CompilerServices;

namespace Brirevik.SimSuite.VideoMaps
{
    public sealed class VideoMapManager
    {
        private const string FILE_EXTENSION = "xml";

        private static VideoMapManager sInstance = new VideoMapManager();

        private string mDataPath;
        private Dictionary<string, VideoMap> mVideoMaps;

        private List<VideoMap> mVideoMapsList;

        public event EventHandler VideoMapsChanged;

        public static VideoMapManager Instance
        {
            get
            {
                return sInstance;
            }
        }

        public Dictionary<string, VideoMap> VideoMaps
        {
            get
            {
                return mVideoMaps;
            }
            set
            {
                mVideoMaps = value;
            }
        }

        public List<VideoMap> VideoMapsList
        {
            get
            {
                return mVideoMapsList;
            }
            set
            {
                mVideoMapsList = value;
            }
        }

        private VideoMapManager()
        {
            this.VideoMaps = new Dictionary<string, VideoMap>();
            mVideoMapsList = new List<VideoMap>();
        }

        /// <summary>
        /// Must run before any name-based method, since they combine file names with this folder.
        /// </summary>
        public void Init(string dataPath)
        {
            mDataPath = dataPath;
        }

        #region Event helpers

        private void RaiseVideoMapsChanged()
        {
            if (VideoMapsChanged != null)
                VideoMapsChanged.Invoke(this, EventArgs.Empty);
        }

        #endregion

        /// <summary>
        /// Returns the names, without extension, of the top-level xml files, in the form
        /// LoadVideoMaps and LoadVideoMap expect.
        /// </summary>
        public List<string> GetAvailableFileNames()
        {
            DirectoryInfo dInfo = new DirectoryInfo(mDataPath);
            FileInfo[] fileInfos = dInfo.GetFiles("*." + FILE_EXTENSION, SearchOption.TopDirectoryOnly);

            List<string> retVal = new List<string>();

            foreach (FileInfo info in fileInfos)
            {
                retVal.Add(System.IO.Path.GetFileNameWithoutExtension(info.FullName));
            }

            return retVal;
        }

        public void LoadVideoMaps(List<string> fileNames)
        {
            // All writers take mVideoMaps and then mVideoMapsList, in this order, so the
            // dictionary and the list are changed together.
            lock (mVideoMaps)
            {
                lock (mVideoMapsList)
                {
                    mVideoMaps.Clear();
                    mVideoMapsList.Clear();

                    foreach (string filename in fileNames)
                    {
                        try
                        {
                            // With data path maps and name tower, this reads maps\tower.xml. The
                            // backslash separator is hard-coded.
                            VideoMap videoMap = SerializationUtils
                                .DeserializeObjectFromFile<VideoMap>(
                                    string.Format("{0}\\{1}.{2}", mDataPath, filename, FILE_EXTENSION)
                                );
                            // A repeated name makes Add throw before the list is touched, so
                            // duplicates and unreadable files are skipped silently and the two
                            // collections stay matched.
                            mVideoMaps.Add(filename, videoMap);
                            mVideoMapsList.Add(videoMap);
                        }
                        catch
                        {
                        }
                    }
                }

            }

            // Raised even when every file failed, leaving the collections empty.
            RaiseVideoMapsChanged();
        }

        public void LoadVideoMapsAbsolute(List<string> filenames)
        {
            lock (mVideoMaps)
            {
                lock (mVideoMapsList)
                {
                    // Needed so that we can delete filenames that are bad
                    string[] filenamesArr = filenames.ToArray();

                    mVideoMaps.Clear();
                    mVideoMapsList.Clear();

                    // Enumerating the copy keeps Remove below from altering the list being looped
                    // over, which would throw.
                    foreach (string filename in filenamesArr)
                    {
                        try
                        {
                            VideoMap videoMap = SerializationUtils.DeserializeObjectFromFile<VideoMap>(filename);
                            mVideoMaps.Add(filename, videoMap);
                            mVideoMapsList.Add(videoMap);
                        }
                        catch
                        {
                            // Lets the caller see which paths loaded. If a path is listed twice,
                            // the second Add throws and Remove drops one copy, leaving one entry
                            // for the loaded map.
                            filenames.Remove(filename);
                        }
                    }
                }
            }

            RaiseVideoMapsChanged();
        }

        public VideoMap LoadVideoMapAbsolute(string filename)
        {
            try
            {
                return SerializationUtils.DeserializeObjectFromFile<VideoMap>(filename);
            }
            catch
            {
                // Failure gives null rather than an exception, and the loaded set is not changed.
                return null;
            }
        }

        public VideoMap LoadVideoMap(string filename)
        {
            try
            {
                return SerializationUtils.DeserializeObjectFromFile<VideoMap>(string.Format("{0}\\{1}.{2}", mDataPath, filename, FILE_EXTENSION));
            }
            catch
            {
                return null;
            }
        }

        public void SaveVideoMap(VideoMap map, string filename)
        {
            // The name is used as a full path, not joined with the data folder or given an
            // extension. Write errors propagate to the caller.
            SerializationUtils.SerializeObjectToFile<VideoMap>(map, filename);
        }

        public void ClearVideoMaps()
        {
            lock (mVideoMaps)
            {
                lock (mVideoMapsList)
                {
                    mVideoMaps.Clear();
                    mVideoMapsList.Clear();
                }
            }

            RaiseVideoMapsChanged();
        }
    }
}
