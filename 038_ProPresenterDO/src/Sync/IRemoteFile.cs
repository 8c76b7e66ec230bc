/*
 * Describes a file on the remote side through read-only values: an ID, a deleted flag, a
 * modification stamp, its size, its paths and a sync file type.
 */
using System;
using ProPresenter.DO.CloudSync;
namespace ProPresenter.DO.Sync
{
    public interface IRemoteFile
    {
        int ID { get; }
        bool Deleted { get; }
        long DateModified { get; }
        long Size { get; }
        string RelativePath { get; }
        string ResourcePathPrefix { get; }
        SyncFileTypes Type { get; }
        string FullPath { get; }
    }
}
