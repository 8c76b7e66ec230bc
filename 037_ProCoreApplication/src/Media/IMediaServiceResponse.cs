namespace Pro.CoreApplication.Media;

/// <summary>
/// The answer of the media service to a request: an ok response with its data or an error
/// response.
/// </summary>
public interface IMediaServiceResponse
{
}
