/*
 * Turns an error returned by the core into an exception, choosing the type from the error's
 * service. Media errors become a MediaServiceException that also carries the typed error code, and
 * every other service gets a plain ApplicationException.
 */
using Pro.SerializationInterop.RVProtoData.Application;
using Pro.SerializationInterop.RVProtoData.MediaManagement.v1;
using ProtoError = Pro.SerializationInterop.RVProtoData.Application.Error;

namespace Pro.CoreApplication;

public class ApplicationExceptionFactory : IApplicationExceptionFactory
{
    public ApplicationException Create(ProtoError error)
    {
        // Any service other than Unknown or Media gets a base exception that keeps the core's
        // description.
        return error.Service switch
        {
            ServiceID.Unknown => new ApplicationException(error),
            ServiceID.Media => new MediaServiceException(error),
            _ => new ApplicationException(error),
        };
    }
}

public class MediaServiceException : ApplicationException
{
    public MediaServiceException(ProtoError error) : base(error)
    {
        // The raw numeric code is cast straight into the media error enum, so a code with no named
        // member still converts without error.
        ErrorCode = (RequestError.Types.ErrorCode)error.Code;
    }

    public RequestError.Types.ErrorCode ErrorCode { get; }
}
