using System.IO;
using Pro.Common.Utility;

namespace Pro.Common.FileSystem {
    public static class FileInfoExtensions {
        // The last write time in whole seconds since 1970-01-01 UTC; null when the file does not exist.
        // FileInfo's cached state is used, so a file deleted after it was read still gives its time.
        public static long? FileModifiedTimestamp(this FileInfo file) {
            return file.Exists ? file.LastWriteTimeUtc.ToUnixTimestamp() : null;
        }
    }
}
