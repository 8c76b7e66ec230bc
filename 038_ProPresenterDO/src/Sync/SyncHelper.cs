/*
 * Translates file paths between the application base folder and a sync folder by swapping one
 * normalized root for the other.
 */
using Pro.Common.FileSystem;
using Pro.DO.Storage;
using static ProPresenter.DO.Settings.Sync;
namespace ProPresenter.DO.Sync
{
    public static class SyncHelper
    {
        /// <summary>
        /// Replace swaps every occurrence of the base root: with base root B and sync root S,
        /// B/Library/a.pro becomes S/Library/a.pro. An empty sync folder returns the path
        /// unnormalized.
        /// </summary>
        public static string ConvertToRepoFile(this string file, string syncFolder)
        {
            var sync = syncFolder.NormalizePath(true).TrimTrailingSlashes();
            var src = CommonPaths.Base.NormalizePath(true).TrimTrailingSlashes();
            if (string.IsNullOrEmpty(sync))
                return file;
            return file.NormalizePath(false).Replace(src, sync);
        }

        public static string ConvertToLocalFile(this string file, string syncFolder)
        {
            var sync = syncFolder.NormalizePath(true).TrimTrailingSlashes();
            var src = CommonPaths.Base.NormalizePath(true).TrimTrailingSlashes();
            if (string.IsNullOrEmpty(sync))
                return file;
            return file.NormalizePath(false).Replace(sync, src);
        }
    }
}
