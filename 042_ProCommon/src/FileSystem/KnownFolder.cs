namespace Pro.Common.FileSystem {
    // Shell folders whose place the user may have moved.
    public enum KnownFolder {
        Downloads,
    }
}
