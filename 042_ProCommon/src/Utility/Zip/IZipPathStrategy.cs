namespace Pro.Common.Utility.Zip {
    // Maps an archive entry name to the relative path it is extracted to.
    public interface IZipPathStrategy {
        string GetRelativePath(string entryName);
    }
}
