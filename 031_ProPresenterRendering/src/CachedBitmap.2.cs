/*
 * Keeps the current rendered bitmap of a cache entry and tracks the open handles for each rendered
 * bitmap, so a replaced bitmap is disposed only after its last handle is released. CreateHandle
 * pins the current bitmap, and ReleaseHandle unpins it and runs cleanup. Disposal runs the same
 * cleanup, but no bitmap is exempt.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Pro.Common.Collections;
using Pro.Common.Components;

namespace ProPresenter.Rendering;

internal class CachedBitmap : DisposableBase
{
	/// <summary>
	/// Guards only the handle map and the current bitmap; it is a separate object from the public
	/// Gate.
	/// </summary>
	private readonly Lock _gate = new();
	private readonly Dictionary<RenderedBitmapHandle, List<CachedBitmapHandle>> _activeHandles = [];

	public bool IsBitmapValid
	{
		get;
		set;
	}

	public bool IsInvalidateAttached
	{
		get;
		set;
	}

	public Lock Gate
	{
		get;
	} = new();

	public RenderedBitmapHandle CurrentRenderedBitmap
	{
		get;
		private set;
	}

	public void UpdateBitmap(RenderedBitmapHandle renderedBitmap)
	{
		using var _ = _gate.EnterScope();
		CurrentRenderedBitmap = renderedBitmap;
	}

	internal CachedBitmapHandle CreateHandle()
	{
		using var _ = _gate.EnterScope();
		// Throws on a disposed cache, a cleared validity flag, or a call made before any
		// UpdateBitmap.
		if (IsDisposed || !IsBitmapValid || CurrentRenderedBitmap is null)
		{
			throw new InvalidOperationException();
		}

		if (!_activeHandles.TryGetValue(CurrentRenderedBitmap, out var handles))
		{
			handles = [];
			_activeHandles.Add(CurrentRenderedBitmap, handles);
		}

		var newHandle = new CachedBitmapHandle(this, CurrentRenderedBitmap);
		handles.Add(newHandle);
		return newHandle;
	}

	internal void ReleaseHandle(CachedBitmapHandle handle, RenderedBitmapHandle renderedBitmap)
	{
		if (handle is null)
		{
			return;
		}

		using (_gate.EnterScope())
		{
			if (_activeHandles.TryGetValue(renderedBitmap, out var handles))
			{
				handles.Remove(handle);
			}
		}

		CleanupBitmaps();
	}

	protected override void OnDispose(bool disposeObjects)
	{
		CleanupBitmaps();
	}

	private void CleanupBitmaps()
	{
		using var _ = _gate.EnterScope();
		List<RenderedBitmapHandle> toRemove = null;
		foreach (var (bitmap, handles) in _activeHandles)
		{
			// While the cache is alive, the current bitmap is kept even when it has no handles;
			// after disposal it is freed as well.
			if ((!IsDisposed) && (bitmap == CurrentRenderedBitmap))
			{
				continue;
			}

			if (!handles.Empty())
			{
				continue;
			}

			toRemove ??= [];
			bitmap.Dispose();
			toRemove.Add(bitmap);
		}

		toRemove?.ForEach(b => _activeHandles.Remove(b));
	}
}
