namespace Pro.CoreApplication.Media;

/// <summary>
/// A successful answer of the media service carrying its data.
/// </summary>
public sealed record MediaServiceOkResponse<T>(T Data) : IMediaServiceOkResponse;
