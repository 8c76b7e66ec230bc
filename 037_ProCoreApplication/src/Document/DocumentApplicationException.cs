using Pro.SerializationInterop.RVProtoData.Service.Document.Call;
using System;

namespace Pro.CoreApplication.Document;

/// <summary>
/// Error is non-null only when built from a core Error; the other constructors carry only a
/// message, or none.
/// </summary>
public class DocumentApplicationException : System.Exception
{
    public DocumentApplicationException()
    { }

    public DocumentApplicationException(Error error) : base($"ErrorCode: {error.Code}")
        => Error = error;

    public DocumentApplicationException(nint reference) : base($"Received native reference but expected proto array. Received:{reference}")
    { }
    
    public DocumentApplicationException(string errorDescription) : base(errorDescription)
    { }

    public Error Error { get; }

    /// <summary>
    /// The exception for an error core returned in a result: one exception per code callers catch.
    /// </summary>
    public static DocumentApplicationException FromError(Error error) => error.Code switch
    {
        Error.Types.Code.CausalBaseNotDurable => new DocumentCausalBaseNotDurableException(error),
        Error.Types.Code.PresentationUnreadable => new DocumentPresentationUnreadableException(error),
        Error.Types.Code.CloudTerminated => new DocumentCloudTerminatedException(error),
        _ => new(error),
    };
}

/// <summary>Core no longer holds the version a patch was computed from.</summary>
public sealed class DocumentCausalBaseNotDurableException(Error error) : DocumentApplicationException(error);

/// <summary>Core could not read the presentation document.</summary>
public sealed class DocumentPresentationUnreadableException(Error error) : DocumentApplicationException(error);

/// <summary>Core refused the change because the workspace's cloud sync is terminated.</summary>
public sealed class DocumentCloudTerminatedException(Error error) : DocumentApplicationException(error);
