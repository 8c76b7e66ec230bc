/*
 * Holds the current rendered bitmap and hands out handles to it, tracking the live handles per
 * rendered bitmap. UpdateBitmapAndCreateHandle swaps in a new bitmap. A bitmap is disposed once it
 * is no longer current, or the cache is disposed, and its last handle is released. ReleaseHandle
 * and disposal run CleanupBitmaps. Dictionary access runs under the private _gate, a separate Lock
 * instance from the public Gate.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Threading;
using System.Windows.Media.Imaging;
using Pro.Common.Collections;
using Pro.Common.Components;

namespace ProPresenter.Rendering;

public class CachedBitmap : DisposableBase
{
    public Lock Gate { get; } = new();

    /// <summary>
    /// Indicates whether the currently cached bitmap is considered valid.
    /// </summary>
    public bool IsBitmapValid { get; set; }

    /// <summary>
    /// Flag used to track whether an InvalidateOnChanged handler has been attached
    /// to prevent duplicate subscriptions.
    /// </summary>
    public bool IsInvalidateAttached { get; set; }

    public RenderedBitmapHandle? CurrentRenderedBitmap { get; private set; }

    public CachedBitmapHandle? TryCreateHandle(Func<BitmapSource, bool>? isAcceptable = null)
    {
        using var _ = _gate.EnterScope();

        var renderedBitmap = CurrentRenderedBitmap;
        var bitmapSource = renderedBitmap?.BitmapSource;
        // A null predicate yields null rather than false, so it accepts any bitmap.
        if (!IsBitmapValid || renderedBitmap is null || bitmapSource is null || (isAcceptable?.Invoke(bitmapSource) is false))
            return null;

        return CreateHandleLocked(renderedBitmap);
    }

    public CachedBitmapHandle UpdateBitmapAndCreateHandle(RenderedBitmapHandle renderedBitmap)
    {
        using var _ = _gate.EnterScope();
        
        // After disposal the new bitmap is not stored but still gets a handle, and cleanup
        // disposes it when that handle is released.
        if (!IsDisposed)
        {
            CurrentRenderedBitmap = renderedBitmap;
            IsBitmapValid = true;
        }

        var handle = CreateHandleLocked(renderedBitmap);

        // Disposes the previous bitmap here if it has no handles left.
        CleanupBitmaps();

        return handle;
    }

    private CachedBitmapHandle CreateHandleLocked(RenderedBitmapHandle renderedBitmap)
    {
        // Each rendered bitmap gets its handle list on the first handle created for it.
        if (!_activeHandles.TryGetValue(renderedBitmap, out var list))
        {
            list = [];
            _activeHandles.Add(renderedBitmap, list);
        }

        var handle = new CachedBitmapHandle(this, renderedBitmap);
        
        list.Add(handle);
        
        return handle;
    }

    internal void ReleaseHandle(CachedBitmapHandle? handle, RenderedBitmapHandle renderedBitmap)
    {
        if (handle is null)
            return;

        using (_ = _gate.EnterScope())
        {
            if (_activeHandles.TryGetValue(renderedBitmap, out var handles))
                handles.Remove(handle);
        }

        // Runs after the scope closes and takes the lock again itself.
        CleanupBitmaps();
    }

    protected override void OnDispose(bool disposeObjects) =>
        CleanupBitmaps();

    private void CleanupBitmaps()
    {
        using var _ = _gate.EnterScope();

        List<RenderedBitmapHandle>? bitmaps = null;
        
        if (IsDisposed)
        {
            CurrentRenderedBitmap = null;
            IsBitmapValid = false;
        }

        foreach (var (bitmap, handles) in _activeHandles)
        {
            // While the cache is live, the current bitmap survives even with no handles.
            if (!IsDisposed && bitmap == CurrentRenderedBitmap)
                continue;

            if (!handles.Empty())
                continue;
            
            bitmaps ??= new List<RenderedBitmapHandle>();
            bitmap.Dispose();
            bitmaps.Add(bitmap);
        }

        if (bitmaps is null)
            return;

        // Removal is deferred until after the loop because the dictionary cannot change during
        // enumeration.
        bitmaps.ForEach(b => _activeHandles.Remove(b));
    }
    
    private readonly Lock _gate = new();
    private readonly Dictionary<RenderedBitmapHandle, List<CachedBitmapHandle>> _activeHandles = [];
}
