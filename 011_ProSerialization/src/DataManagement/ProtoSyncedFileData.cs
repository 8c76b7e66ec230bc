using System.IO;

using Google.Protobuf;

using Pro.Common.ErrorReporting;

namespace Pro.Serialization.DataManagement;

/// <summary>
/// Each file with the target extension holds one message K, read with K's parser and written as
/// the message bytes.
/// </summary>
public class ProtoSyncedFileData<K, T> : SyncedFileData<ProtoSyncedFileData<K, T>, K, T>, IProtoSyncedFileData<K, T> where K : class, IMessage<K>, new() where T : class
{
    private static readonly MessageParser<K> Parser = new(() => new K());

    /// <summary>
    /// Files already in the directory are loaded, and fileLoaded raised for each, before this
    /// returns.
    /// </summary>
    public ProtoSyncedFileData(IErrorReporter errorReporter, string targetExtension, string targetDirectory, SyncedFileDeserializeDelegate<ProtoSyncedFileData<K, T>, K, T> deserializeFile, SyncedFileLoadedDelegate<ProtoSyncedFileData<K, T>, T> fileLoaded, SyncedFileDeletedDelegate<ProtoSyncedFileData<K, T>, T> fileDeleted, SyncedFileRenamedDelegate<ProtoSyncedFileData<K, T>, T> fileRenamed, SyncedFileUpdatedDelegate<ProtoSyncedFileData<K, T>, K, T> fileUpdated, SyncedFileValidateParseDelegate<ProtoSyncedFileData<K, T>, K>? validateParse = null, SyncedFilePrefixFileDelegate? prefixFile = null)
        : base(errorReporter, targetExtension, targetDirectory, deserializeFile, fileLoaded, fileDeleted, fileRenamed, fileUpdated, validateParse, prefixFile)
    {
        ParseAllFiles();
    }

    protected override bool OnTryParseFile(string filename, string fullPath, out K data)
    {
        data = Parser.ParseFrom(File.ReadAllBytes(fullPath));
        return true;
    }

    protected override bool OnWriteFile(string filename, string fullPath, K data)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(fullPath)!);
        File.WriteAllBytes(fullPath, data.ToByteArray());
        return true;
    }
}
