/*
 * Wraps a v2 media-management RequestError as an IMediaServiceErrorResponse.
 */
using Pro.SerializationInterop.RVProtoData.MediaManagement.v2;

namespace Pro.CoreApplication.Media;

public record MediaServiceV2ErrorResponse(RequestError Error) : IMediaServiceErrorResponse;
