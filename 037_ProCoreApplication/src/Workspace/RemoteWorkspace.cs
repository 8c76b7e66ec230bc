/*
 * Immutable records for workspace metadata received from the core, plus the exception raised for
 * workspace failures. The FromProto factories copy Metadata fields one for one and convert its
 * Created and Updated millisecond counts to DateTimeOffset values. RemoteWorkspaceDocuments adds a
 * document array built from a DocumentSet.
 */
using System;
using System.Linq;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Document.Extensions;
using Pro.Common.Utility;
using Pro.SerializationInterop.RVProtoData.Service.Document;
using Pro.SerializationInterop.RVProtoData.Service.Workspace.Call;
using Pro.SerializationInterop.RVProtoData.Service.Workspace.Remote;

namespace Pro.CoreApplication.Workspace;

public record RemoteWorkspace(
    Guid Id,
    string MinimumVersion,
    string Name,
    ulong WorkspaceSizeInBytes,
    DateTimeOffset CreatedDate,
    DateTimeOffset UpdatedDate)
{
    /// <summary>
    /// Timestamps are cast from ulong to long before conversion, so 1500 becomes 1.5 seconds past
    /// the Unix epoch. Values above long.MaxValue wrap negative on the cast, and
    /// FromUnixTimeMilliseconds throws for any value outside its supported range.
    /// </summary>
    internal static RemoteWorkspace FromProto(Metadata proto)
    {
        return new RemoteWorkspace(
            proto.Uuid.ToGuidOrEmpty(),
            proto.ProVersion,
            proto.Name,
            proto.Size,
            DateTimeOffset.FromUnixTimeMilliseconds((long)proto.Created),
            DateTimeOffset.FromUnixTimeMilliseconds((long)proto.Updated));
    }
}

public record RemoteWorkspaceDocuments(
    Guid Id,
    string MinimumVersion,
    string Name,
    ulong WorkspaceSizeInBytes,
    DateTimeOffset CreatedDate,
    DateTimeOffset UpdatedDate,
    IDocument[] Documents) : RemoteWorkspace(
    Id,
    MinimumVersion,
    Name,
    WorkspaceSizeInBytes,
    CreatedDate,
    UpdatedDate)
{
    /// <summary>
    /// Unlike the internal base factory, this one is public. ToArray materializes the converted
    /// documents once, so the record holds a fixed array rather than a lazy sequence.
    /// </summary>
    public static RemoteWorkspaceDocuments FromProto(Metadata proto, DocumentSet protoDocuments)
    {
        return new RemoteWorkspaceDocuments(
            proto.Uuid.ToGuidOrEmpty(),
            proto.ProVersion,
            proto.Name,
            proto.Size,
            DateTimeOffset.FromUnixTimeMilliseconds((long)proto.Created),
            DateTimeOffset.FromUnixTimeMilliseconds((long)proto.Updated),
            protoDocuments.ToDocuments().ToArray());
    }
}

public class WorkspaceApplicationException : Exception
{
    public WorkspaceApplicationException()
    { }

    public WorkspaceApplicationException(Error error) : base($"ErrorCode: {error.Code}")
    {
        Error = error;
    }
    
    public WorkspaceApplicationException(nint reference) : base(
        $"Received native reference but expected proto array. Received:{reference}")
    { }

    public WorkspaceApplicationException(string? errorDescription) : base(errorDescription)
    {
    }

    public WorkspaceApplicationException(string? errorDescription, Exception? innerException) : base(errorDescription, innerException)
    {
    }

    /// <summary>
    /// Only the Error constructor sets this; every other constructor leaves it at its default.
    /// </summary>
    public Error Error { get; }
}
