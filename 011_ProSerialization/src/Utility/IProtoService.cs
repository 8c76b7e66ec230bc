/*
 * Reads a protobuf message K from a file, returning a FileIOResult and the message through out.
 */
using Google.Protobuf;

using Pro.Common.FileSystem;

namespace Pro.Serialization.Utility;

public interface IProtoService
{
    #region DataAccess for individual K-Serialization Data

    FileIOResult TryReadFile<K>(string fullPath, out K? data) where K : IMessage<K>, new();
    
    #endregion
}
