namespace Pro.CoreApplication.Media;

/// <summary>
/// A successful answer of the media service (see MediaServiceOkResponse).
/// </summary>
public interface IMediaServiceOkResponse : IMediaServiceResponse
{
}
