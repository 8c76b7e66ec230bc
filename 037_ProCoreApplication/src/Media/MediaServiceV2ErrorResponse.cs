namespace Pro.CoreApplication.Media;

using System;

/// <summary>
/// '<typeparamref name="T" />' failure response from a media service interaction.
/// </summary>
/// <typeparam name="T">Type of the sent failure response.</typeparam>
public record MediaServiceV2ErrorResponse<T>(
    string ContainerId,
    Guid? MediaReferenceId,
    T Error)
    : IMediaServiceErrorResponse;
