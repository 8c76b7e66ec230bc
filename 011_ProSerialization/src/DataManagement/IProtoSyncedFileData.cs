using Google.Protobuf;

namespace Pro.Serialization.DataManagement;

/// <summary>
/// A folder of files, each holding one protobuf message K that is turned into a model T.
/// </summary>
public interface IProtoSyncedFileData<K, T> : ISyncedFileData<K, T> where K : class, IMessage<K>, new() where T : class
{
}
