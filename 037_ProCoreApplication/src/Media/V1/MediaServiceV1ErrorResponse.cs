/*
 * Error result for V1 media requests, carrying an optional media reference id and the core's
 * request error.
 */
using Pro.SerializationInterop.RVProtoData.MediaManagement.v1;

namespace Pro.CoreApplication.Media.V1;

public record MediaServiceV1ErrorResponse(Guid? MediaReferenceId, RequestError Error) : IMediaServiceErrorResponse
{
    public string? ContainerId { get; }
}
