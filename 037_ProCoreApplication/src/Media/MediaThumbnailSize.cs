using Pro.Common.Mathematics;

namespace Pro.CoreApplication.Media;

/// <summary>
/// The full preview size the media services render thumbnails at; the same 16:9 size as
/// the document-object layer's MediaThumbnailSize, which sits above this assembly.
/// </summary>
internal static class MediaThumbnailSize
{
    public static readonly Vector2<int> FullPreviewSize = new(1920, 1080);
}
