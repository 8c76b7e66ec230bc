/*
 * Signals workspace service failures: either a service Error, whose Code becomes the message, or a
 * native reference received where a proto array was expected.
 */
using Pro.SerializationInterop.RVProtoData.Service.Workspace.Call;
using System;
using Pro.CoreApplication.Workspace;

namespace Pro.CoreApplication.Workspace;
public class WorkspaceServiceException : Exception
{
    public WorkspaceServiceException() { }
    public WorkspaceServiceException(Error error): base($"ErrorCode: {error.Code}") { Error = error; }
    public WorkspaceServiceException(nint reference): base($"Received native reference but expected proto array. Received:{reference}") {}

    /// <summary>
    /// Only the Error constructor sets this; the other constructors leave it at its default value.
    /// </summary>
    public Error Error { get; }
}
