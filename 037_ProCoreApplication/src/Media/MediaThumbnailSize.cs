using Pro.Common.Mathematics;

namespace Pro.CoreApplication.Media;

/// <summary>
/// The full preview size the media services render thumbnails at (16:9); 038 reads it too.
/// </summary>
public static class MediaThumbnailSize
{
    public static readonly Vector2<int> FullPreviewSize = new(1920, 1080);
}
