/*
 * Two fixed 16:9 thumbnail sizes as integer vectors, a small preview and a full-resolution one.
 */
using Pro.Common.Mathematics;

namespace ProPresenter.DO.Media;

public static class MediaThumbnailSize
{
    public static readonly Vector2<int> SmallPreviewSize = new(480, 270);
    public static readonly Vector2<int> FullPreviewSize = new(1920, 1080);
}
