namespace Pro.Common.FileSystem {
    // The outcome of a file operation; true when it succeeded.
    public sealed record FileIOResult(IOResult Status, string? FilePath = null, string? Error = null) {
        public static readonly FileIOResult OK = new(IOResult.CompletedSuccessful);

        public static implicit operator bool(FileIOResult result) => result.Status == IOResult.CompletedSuccessful;
    }
}
