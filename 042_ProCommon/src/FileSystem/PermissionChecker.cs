using System;
using System.IO;

namespace Pro.Common.FileSystem {
    /// <summary>
    /// Whether the current user may read and write in a folder, found out by creating a probe file there
    /// for reading and writing; the probe is deleted when it is closed.
    /// </summary>
    public static class PermissionChecker {
        public static bool HasReadWritePermission(string path) {
            try {
                var probe = Path.Combine(path, Path.GetRandomFileName());
                using (new FileStream(probe, FileMode.CreateNew, FileAccess.ReadWrite, FileShare.None, 1, FileOptions.DeleteOnClose)) { }
                return true;
            }
            catch (UnauthorizedAccessException) {
                return false;
            }
            catch (IOException) {
                return false;
            }
        }
    }
}
