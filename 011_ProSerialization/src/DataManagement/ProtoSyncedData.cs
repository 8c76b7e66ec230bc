/*
 * Watches one file holding a serialized protobuf message of type T and reports its parsed
 * contents, or its removal, to callbacks supplied by the owner. Watch points a FileSystemWatcher
 * at the directory and file name, routes created, changed and renamed-into events to Read, and
 * routes deletes and renames away to dataCleared. Read skips while UpdateData is writing, and also
 * when the file's last-write time equals the one saved after the owner's last write. This keeps
 * the owner's own saves from echoing back. Changing the target raises dataCleared before the new
 * file is read.
 */
using System;
using System.IO;

using Google.Protobuf;

namespace Pro.Serialization.DataManagement;

/// <summary>
/// Keeps one file, holding one message T, in step with the owner: the file's contents go to
/// dataUpdated when it is read, and UpdateData writes the message bytes. The owner's own writes are
/// not read back.
/// </summary>
public class ProtoSyncedData<T> : IProtoSyncedData<T> where T : IMessage<T>, new()
{
    /// <summary>
    /// One parser shared by all instances of this T; it creates each message through T's
    /// parameterless constructor.
    /// </summary>
    private static readonly MessageParser<T> Parser = new(() => new T());

    private readonly Action<T> _dataUpdated;
    private readonly Action<DataClearSource> _dataCleared;
    private readonly SyncedFileValidateParseDelegate<ProtoSyncedData<T>, T>? _validateParse;
    private FileSystemWatcher? _watcher;
    /// <summary>
    /// UTC last-write time taken right after the owner's own write. Read treats a file with exactly
    /// this time as already known.
    /// </summary>
    private DateTime _written;
    /// <summary>
    /// True only while UpdateData is writing, so Read returns early for events that arrive during
    /// the write.
    /// </summary>
    private bool _writing;

    /// <summary>
    /// An existing file is read, and dataUpdated raised, before this returns.
    /// </summary>
    public ProtoSyncedData(string targetDirectory, string targetFilename, Action<T> dataUpdated, Action<DataClearSource> dataCleared, SyncedFileValidateParseDelegate<ProtoSyncedData<T>, T>? validateParse)
    {
        _dataUpdated = dataUpdated;
        _dataCleared = dataCleared;
        _validateParse = validateParse;
        Watch(targetDirectory, targetFilename);
    }

    public string TargetFilename { get; private set; } = string.Empty;
    public string TargetDirectory { get; private set; } = string.Empty;

    private string FullPath => Path.Combine(TargetDirectory, TargetFilename);

    public void ChangeTargetDirectoryFilename(string targetDirectory, string targetFilename)
    {
        _dataCleared(DataClearSource.TargetChanging);
        Watch(targetDirectory, targetFilename);
    }

    public void UpdateData(T data)
    {
        _writing = true;
        try
        {
            File.WriteAllBytes(FullPath, data.ToByteArray());
            _written = File.GetLastWriteTimeUtc(FullPath);
        }
        finally
        {
            _writing = false;
        }
    }

    public void Dispose()
    {
        _watcher?.Dispose();
    }

    private void Watch(string targetDirectory, string targetFilename)
    {
        // The old watcher is disposed before the paths change, so its events stop before FullPath
        // points elsewhere.
        _watcher?.Dispose();
        TargetDirectory = targetDirectory;
        TargetFilename = targetFilename;

        // The directory is created first, because FileSystemWatcher refuses a directory that does
        // not exist.
        Directory.CreateDirectory(targetDirectory);
        _watcher = new FileSystemWatcher(targetDirectory, targetFilename);
        _watcher.Created += (_, _) => Read();
        _watcher.Changed += (_, _) => Read();
        _watcher.Deleted += (_, _) => _dataCleared(DataClearSource.FileRemoved);
        // A rename onto the watched name counts as new contents; any other rename seen here counts
        // as removal.
        _watcher.Renamed += (_, e) =>
        {
            if (e.FullPath == FullPath)
            {
                Read();
            }
            else
            {
                _dataCleared(DataClearSource.FileRemoved);
            }
        };
        _watcher.EnableRaisingEvents = true;
        // An existing file raises no Created event, so this first read is what delivers it during
        // construction or retargeting.
        Read();
    }

    private void Read()
    {
        if (_writing || !File.Exists(FullPath) || File.GetLastWriteTimeUtc(FullPath) == _written)
        {
            return;
        }

        var data = Parser.ParseFrom(File.ReadAllBytes(FullPath));
        // With no validateParse, every parsed message is passed on. A false result drops it
        // without raising either callback.
        if (_validateParse?.Invoke(this, TargetFilename, data) ?? true)
        {
            _dataUpdated(data);
        }
    }
}
