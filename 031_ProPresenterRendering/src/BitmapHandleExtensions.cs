using System.Windows.Media.Imaging;
using Pro.Common.Components;
using Pro.Common.Mathematics;
using Pro.Common.Utility;

namespace ProPresenter.Rendering;

/// <summary>
/// Hands a loaded bitmap on as a handle: drawn at the origin, at the bitmap's own size. The bitmap
/// isn't owned by the handle, so disposing the handle leaves it as it is.
/// </summary>
public static class BitmapHandleExtensions
{
    public static IBitmapHandle ToBitmapHandle(this BitmapSource bitmap) => new BitmapSourceHandle(bitmap);

    private sealed class BitmapSourceHandle(BitmapSource bitmap) : DisposableBase, IBitmapHandle
    {
        public Vector2<double> RenderOffset => Vector2<double>.Zero;
        public Vector2<double> RenderSize { get; } = new(bitmap.Width, bitmap.Height);
        public BitmapSource BitmapSource => bitmap;
    }
}
