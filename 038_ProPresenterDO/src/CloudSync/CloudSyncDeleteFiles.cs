using System;

namespace ProPresenter.DO.CloudSync
{
    // Represents the explicity metadata stored for a particular mutable file type
    public interface ICloudSyncFileMetaData
    {
        /// <summary>
        /// Type is a plain int, which presumably lines up with SyncFileTypes, though this interface
        /// does not enforce that.
        /// </summary>
        int ID { get; }
        string RelativePath { get; }
        string ResourcePathPrefix { get; }
        long DateModified { get; }
        bool Deleted { get; }
        long Size { get; }
        int Type { get; }
    }

    // Represents the interface that must be implemented by classes that track file deletion during
    // the cloud sync process
    public interface ICloudSyncDeleteFiles
    {
        /// <summary>
        /// The bool result reports whether the file was taken.
        /// </summary>
        bool AddFile(ICloudSyncFileMetaData file);
        int FileCount();
        string ToString();
    }
}
