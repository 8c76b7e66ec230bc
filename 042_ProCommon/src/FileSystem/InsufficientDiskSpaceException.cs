using System;

namespace Pro.Common.FileSystem {
    public class InsufficientDiskSpaceException : Exception {
        public InsufficientDiskSpaceException(string? message) : base(message) { }
    }
}
