/*
 * Pairs a render target bitmap with its render offset and size. Disposing this handle disposes the
 * bitmap only when disposeObjects is true.
 */
using System.Windows.Media.Imaging;
using Pro.Common.Components;
using Pro.Common.Mathematics;
using Pro.Common.Utility;

namespace ProPresenter.Rendering;

public class RenderedBitmapHandle(Vector2<double> renderOffset, Vector2<double> renderSize, DisposableRenderTargetBitmap renderTargetBitmap) : DisposableBase, IBitmapHandle
{
    public Vector2<double> RenderOffset { get; } = renderOffset;
    public Vector2<double> RenderSize { get; } = renderSize;
    /// <summary>
    /// Returns the same bitmap instance passed to the constructor, not a copy.
    /// </summary>
    public BitmapSource BitmapSource => renderTargetBitmap;

    protected override void OnDispose(bool disposeObjects)
    {
        if (disposeObjects)
            renderTargetBitmap.Dispose();
    }
}
