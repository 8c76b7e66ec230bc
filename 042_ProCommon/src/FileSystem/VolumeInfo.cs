namespace Pro.Common.FileSystem {
    // A mounted volume: its drive letter ("D:"), its label and its root path ("D:\").
    public sealed record VolumeInfo(string Letter, string Name, string Path);
}
