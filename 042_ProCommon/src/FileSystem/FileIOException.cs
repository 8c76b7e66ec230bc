/*
 * Wraps a FileIOResult in an exception whose message joins its status, path and error text.
 */
using System;

namespace Pro.Common.FileSystem {
    public class FileIOException : Exception {
        public FileIOException(FileIOResult result) : base($"{result.Status}: {result.FilePath} {result.Error}") {
            Result = result;
        }

        public FileIOResult Result { get; }
    }
}
