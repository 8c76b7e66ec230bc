namespace Pro.CoreApplication.Media;

/// <summary>
/// The media service answered with nothing usable: an error callback, or an instance pointer where
/// a protobuf buffer was expected.
/// </summary>
public class MediaApplicationException : Exception
{
    public MediaApplicationException()
    { }

    public MediaApplicationException(nint reference) : base($"Received native reference but expected proto array. Received:{reference}")
    { }
}
