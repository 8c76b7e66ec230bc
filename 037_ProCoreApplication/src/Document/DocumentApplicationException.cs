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
    /// The exception for an error core returned in a result.
    /// </summary>
    public static DocumentApplicationException FromError(Error error) => new(error);
}
