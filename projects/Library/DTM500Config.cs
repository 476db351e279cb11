namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// DTM500 Configuration Class
    /// </summary>
    public static class DTM500Config
    {
        /// <summary>
        /// Update DTM500 Config File Path
        /// </summary>
        /// <param name="path">Config File Path</param>
        /// <returns></returns>
        public static void UpdateConfigFilePath(string path)
        {
            // Only the first call stores a path; every later call is ignored, even when it passes
            // a different path, so the value is fixed for the rest of the process.
            if (blnConfigPathUpdated == false)
            {
                // The flag is set even if path is null or empty, and that value then stays fixed
                // as well.
                blnConfigPathUpdated = true;
                strConfigFilePath = path;
            }
        }

        /// <summary>
        /// Config File Path
        /// </summary> 
        public static string CONFIG_FILE_PATH
        {
            get 
            {
                // Returns null until UpdateConfigFilePath has been called once.
                return strConfigFilePath;
            }
        }

        /// <summary>
        /// Not initialized, so it stays null until the first UpdateConfigFilePath call.
        /// </summary>
        static string strConfigFilePath;
        /// <summary>
        /// Becomes true on the first update and is never reset anywhere in this class, which makes
        /// the stored path write-once.
        /// </summary>
        static bool blnConfigPathUpdated = false;
    }
}
