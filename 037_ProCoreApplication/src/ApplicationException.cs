using Pro.SerializationInterop.RVProtoData.Application;
using ProtoError = Pro.SerializationInterop.RVProtoData.Application.Error;

namespace Pro.CoreApplication;

/// <summary>
/// The core application has returned an error.
/// </summary>
public class ApplicationException : Exception
{
    /// <summary>
    /// An unspecified error has occurred.
    /// </summary>
    public ApplicationException()
    {
    }

    /// <summary>
    /// An error has occurred.
    /// </summary>
    public ApplicationException(ProtoError error) : base(error.Description)
    {
    }

    /// <summary>
    /// The reference returned from the underlying application is invalid.
    /// </summary>
    /// <param name="ptr">The raw pointer received from the native side.</param>
    public static ApplicationException ForInvalidPointer(nint ptr) => new($"Received invalid pointer ({ptr}) from native code where a valid reference was expected.");

    /// <summary>
    /// The data returned from the underlying application is not a valid proto array.
    /// </summary>
    /// <param name="reference">The invalid response from the native code.</param>
    public static ApplicationException ForInvalidProto(nint reference) => new($"Received native reference but expected proto array. Received: {reference}");

    /// <summary>
    /// Only the static factory methods call this, so every message passed in is one built here.
    /// </summary>
    private ApplicationException(string message) : base(message)
    {
    }
}
