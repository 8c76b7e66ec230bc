/*
 * Caller-facing view of one rendered bitmap from a cache entry: it keeps that bitmap even after
 * the cache moves to a newer one, and each getter runs EnsureValid before reading it.
 */
using Pro.Common.Components;
using Pro.Common.Mathematics;
using Pro.Common.Utility;

namespace ProPresenter.Rendering;

public class CachedBitmapHandle : DisposableBase, IBitmapHandle
{
	private readonly CachedBitmap _cachedBitmap;
	private readonly RenderedBitmapHandle _renderedBitmap;

	public Vector2<double> RenderOffset
	{
		get
		{
			EnsureValid();
			return _renderedBitmap.RenderOffset;
		}
	}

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

	internal CachedBitmapHandle(CachedBitmap cachedBitmap, RenderedBitmapHandle renderedBitmap)
	{
		_cachedBitmap = cachedBitmap;
		_renderedBitmap = renderedBitmap;
	}

	protected override void OnDispose(bool disposeObjects)
	{
		// Releasing lets the cache dispose this bitmap once it has no handles left and is no
		// longer current.
		_cachedBitmap?.ReleaseHandle(this, _renderedBitmap);
	}
}
