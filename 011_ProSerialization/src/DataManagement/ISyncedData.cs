/*
 * Contract for a disposable holder tied to a target directory and filename, which can be pointed
 * elsewhere and fed new data of type T.
 */
using System;

namespace Pro.Serialization.DataManagement;

public interface ISyncedData<S, in T> : IDisposable where S : ISyncedData<S, T>
{
    public string TargetFilename { get; }
    public string TargetDirectory { get; }

    public void ChangeTargetDirectoryFilename(string targetDirectory, string targetFilename);

    public void UpdateData(T data);
}
