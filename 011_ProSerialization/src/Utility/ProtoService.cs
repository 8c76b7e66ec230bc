/*
 * Reads a file and parses it as protobuf message K, turning a missing file, denied access,
 * malformed data and other IO errors into a FileIOResult status. Any other exception reaches the
 * caller.
 */
using System;
using System.IO;
using Google.Protobuf;
using Pro.Common.FileSystem;

namespace Pro.Serialization.Utility;

/// <summary>
/// Reads protobuf message files; what went wrong comes back in the result, not as an exception.
/// </summary>
public class ProtoService : IProtoService
{
    public FileIOResult TryReadFile<K>(string fullPath, out K? data) where K : IMessage<K>, new()
    {
        // data stays default on every failure path, so callers must check the result before using
        // it.
        data = default;
        if (!File.Exists(fullPath))
        {
            return new FileIOResult(IOResult.NotFound, fullPath);
        }

        try
        {
            // A new parser is built on each call, from K's parameterless constructor.
            data = new MessageParser<K>(() => new K()).ParseFrom(File.ReadAllBytes(fullPath));
            return new FileIOResult(IOResult.CompletedSuccessful, fullPath);
        }
        catch (UnauthorizedAccessException e)
        {
            return new FileIOResult(IOResult.NotAuthorized, fullPath, e.Message);
        }
        catch (InvalidProtocolBufferException e)
        {
            // InvalidProtocolBufferException derives from IOException, so this catch must stay
            // before the IOException one. Otherwise malformed files would be reported as Exception
            // instead of InvalidArg.
            return new FileIOResult(IOResult.InvalidArg, fullPath, e.Message);
        }
        catch (IOException e)
        {
            return new FileIOResult(IOResult.Exception, fullPath, e.Message);
        }
    }
}
