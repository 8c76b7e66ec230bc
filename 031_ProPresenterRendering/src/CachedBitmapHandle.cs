using System;
using Pro.Common.Components;
using Pro.Common.Mathematics;

namespace ProPresenter.Rendering;

/// <summary>
/// A lightweight disposable handle tied to a CachedBitmap. Sub-render paths receive this
/// instead of a root-owning CachedBitmap.
/// </summary>
public class CachedBitmapHandle : DisposableBase, IBitmapHandle
{
    private readonly CachedBitmap _cachedBitmap;
    private readonly RenderedBitmapHandle _renderedBitmap;

    /// <summary>
    /// Only CachedBitmap creates handles, so every handle is already in its owner's list for
    /// renderedBitmap.
    /// </summary>
    internal CachedBitmapHandle(CachedBitmap cachedBitmap, RenderedBitmapHandle renderedBitmap)
    {
        _cachedBitmap = cachedBitmap;
        _renderedBitmap = renderedBitmap;
    }

    /// <summary>
    /// Gets the render offset associated with the cached bitmap.
    /// This value specifies the pixel offset used when rendering the cached bitmap.
    /// The offset shifts the rendered output so that fractional pixel alignment
    /// can be controlled for sub-pixel positioning.
    /// </summary>
    /// <exception cref="ObjectDisposedException">Thrown if the handle has been disposed.</exception>
    public Vector2<double> RenderOffset
    {
        // Every getter checks disposal first. After release the owner may already have disposed
        // this bitmap.
        get
        {
            EnsureValid();
            return _renderedBitmap.RenderOffset;
        }
    }

    /// <summary>
    /// Gets the rendered size of the cached bitmap, in device-independent units.
    /// </summary>
    /// <exception cref="ObjectDisposedException">
    /// Thrown when the handle has been disposed.
    /// </exception>
    public Vector2<double> RenderSize
    {
        get
        {
            EnsureValid();
            return _renderedBitmap.RenderSize;
        }
    }

    public System.Windows.Media.Imaging.BitmapSource BitmapSource
    {
        get
        {
            EnsureValid();
            return _renderedBitmap.BitmapSource;
        }
    }

    /// <summary>
    /// Called by the base class when Dispose is invoked. Releases the lightweight handle
    /// back to the owning CachedBitmap.
    /// </summary>
    /// <param name="disposeObjects">Whether managed objects should be disposed (true when called from Dispose()).</param>
    protected override void OnDispose(bool disposeObjects)
    {
        // Releasing the last handle on a bitmap that is no longer current makes the owner dispose
        // that bitmap.
        _cachedBitmap?.ReleaseHandle(this, _renderedBitmap);
    }
}
