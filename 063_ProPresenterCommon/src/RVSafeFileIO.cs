using System;
using System.IO;

namespace ProPresenter.Common
{
    /// <summary>
    /// File operations that report failure by their result instead of throwing.
    /// </summary>
    public static class RVSafeFileIO
    {
        /// <summary>
        /// Deletes the file if it exists; false when it could not be deleted.
        /// </summary>
        public static bool DeleteFile(string path)
        {
            try
            {
                if (File.Exists(path))
                    File.Delete(path);
                return true;
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Warning("Could not delete " + path + ": " + e.Message);
                return false;
            }
        }
    }
}
