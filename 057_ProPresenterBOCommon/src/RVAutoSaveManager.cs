using System;
using System.Linq;
using System.IO;
using ProPresenter.BO.Common;
using ProPresenter.Common;

namespace ProPresenter.BO.Common
{
    /// <summary>
    /// This class handles the working copies of auto saved presentations.
    /// A working copy is named as (AutoSaved) in the same folder as the presentation.
    /// When the working copy is newer than the disk copy, or the disk copy is empty, it replaces the disk copy; otherwise it is discarded.
    /// </summary>
    public static class RVAutoSaveManager
    {
        /// <summary>
        /// It returns the path of working copy a presentation with specified file
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string GetWorkingCopyFileName(string path)
        {
            string fullpath = string.Empty;
            string folder = Path.GetDirectoryName(path);
            string filename = Path.GetFileNameWithoutExtension(path);
            string extension = Path.GetExtension(path);

            // Inserts the suffix before the extension, e.g. "C:\Shows\Sunday.pro6" becomes
            // "C:\Shows\Sunday (AutoSaved).pro6".
            fullpath = Path.Combine(folder, filename + AUTO_SAVED_SUFFIX + extension);
            return fullpath;
        }

        /// <summary>
        /// Checks whether a presentation during open is working copy or not.
        /// </summary>
        public static bool IsWorkingCopy(string path)
        {
            // Plain substring test on the whole path, so a folder name containing the suffix also
            // matches; a null path throws.
            if (!path.Contains(AUTO_SAVED_SUFFIX))
                return false;
            return true;
        }

        /// <summary>
        /// Updates disk copy if it is older than copy or empty
        /// </summary>
        /// <param name="path"></param>
        public static void UpdateDiskCopyIfOlder(string path)
        {
            try
            {
                string workingcopy = GetWorkingCopyFileName(path);
                // If either file is missing, nothing is done and any working copy is left in
                // place.
                if (File.Exists(path) && File.Exists(workingcopy))
                {
                    FileInfo filetosave = new FileInfo(path);
                    FileInfo workingfile = new FileInfo(workingcopy);
                    DateTime diskLastModified = new FileInfo(path).LastWriteTime;
                    DateTime workingLastModified = new FileInfo(workingcopy).LastWriteTime;
                    // The working copy wins if it is newer, or if the disk copy is empty and the
                    // working copy is not; equal timestamps count as not newer, so the working
                    // copy is deleted.
                    if (DateTime.Compare(filetosave.LastWriteTime, workingfile.LastWriteTime) < 0 || (filetosave.Length==0 && workingfile.Length!=0))
                    {
                        try
                        {
                            File.Copy(workingcopy, path, true);
                            // Deleted only after the copy succeeds; if the copy throws, both files
                            // remain and a later call can try again.
                            File.Delete(workingcopy);
                            return;
                        }
                        catch { /* we just ignore copying error*/ }
                    }
                    else
                    {
                        try
                        {                            
                            File.Delete(workingcopy);
                        }
                        catch { /* we just ignore delete error*/ }
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures outside the inner copy and delete, such as invalid paths or
                // file info errors.
                RVLogManager.Logger.Error("Updating disk copy from working copy failed.", ex);
            }
        }

        /// <summary>
        /// Constant used for working copy extension
        /// </summary>
        readonly static string AUTO_SAVED_SUFFIX = " (AutoSaved)";
    }
}
