using Google.Protobuf;

namespace Pro.Serialization.DataManagement;

/// <summary>
/// One file holding one protobuf message T.
/// </summary>
public interface IProtoSyncedData<T> : ISyncedData<ProtoSyncedData<T>, T> where T : IMessage<T>, new()
{
}
