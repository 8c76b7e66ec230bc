using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Pro.Common.Cache;
using Pro.Common.Components;
using Pro.Common.Utility;
using ProPresenter.DO.Export;
using ProPresenter.DO.Media;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Settings.Advanced;
using Pro.Text;
using System.Linq;
using Pro.Common;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.Logging;
using Pro.Common.Mathematics;
using ProPresenter.DO.Slide;
using Pro.Editor;
using ProPresenter.Rendering.Jobs;
using Rect = Pro.Common.Mathematics.Rect<double>;
using AdvancedSettings = ProPresenter.DO.Settings.Advanced.Settings;
namespace ProPresenter.Rendering;

/// <summary>
/// Container for static methods to draw to a <see cref="IBitmapHandle"/> object. Intended to produce a frozen, thread-safe bitmap.
/// </summary>
public static class SlidePreviewRenderer
{
	private const int DPI = 96;
	private static readonly PixelFormat PixelFormat = System.Windows.Media.PixelFormats.Pbgra32;
	private static readonly BitmapCache<SlidePreviewBitmapKey> _bitmapCache = new BitmapCache<SlidePreviewBitmapKey>();

	/// <summary>
	/// Binds dependencies for rendering export images, necessary because dependencies are "below" the rendering assembly in the dependency graph.
	/// </summary>
	static SlidePreviewRenderer()
	{
		ExportPrompt.SetRenderImage(RenderExportImageAsync);
	}
    /// <summary>Renders an export two-up-image</summary>
    public static async  Task<IBitmapHandle> RenderExportImageAsync(CustomSlide slide, System.Windows.Media.Color secondaryBackgroundColor, bool includeBackground, bool includeMedia)
    {
        // The background media is appended as a null entry when media is excluded; the OfType
        // filter below drops it, so only visual media is ever loaded.
        var mediaToLoad = CustomSlide.GetTrackedMediaFromElements(slide.Elements).OfType<ITrackedMedia>().Cast<object>().Concat([includeMedia ? slide.BackgroundMedia : null]);
        var fullSizeMedia = new Dictionary<object, System.Windows.Media.Imaging.BitmapSource>();
        // Distinct keeps media shared by several elements from being loaded twice; a thumbnail
        // that loads as null is left out, and drawing then falls back to the sampled thumbnail.
        foreach (var visualMedia in mediaToLoad.OfType<VisualMedia>().Distinct())
        {
            System.Windows.Media.Imaging.BitmapSource source = await visualMedia.LoadFullSizeThumbnailAsync();
            if (source != null)
                fullSizeMedia[visualMedia] = source;
        }
		// Export renders at the slide's own size and never goes through the preview cache, so each
		// call draws a fresh bitmap.
		return DrawSlidePreviewToBitmap(slide, new SlidePreviewRenderParams(slide.Size.Cast<int>(), includeBackground, includeMedia, secondaryBackgroundColor, ElementsRenderOption.None, forExport: true),
			fullSizeMedia: fullSizeMedia);
    }
    

	/// <summary> Renders a single slide preview to an image that can be shared between threads. </summary>
	/// <param name="slide">The slide to render.</param>
	/// <param name="renderParams">Other render information, such as whether to include the background.</param>
	/// <param name="cacheOwner">The slide responsible for tracking the cached, rendered preview.</param>
	/// <returns>A bitmap containing the rendered image, or null if the image failed to render.</returns>
	public static IBitmapHandle RenderSlidePreview(CustomSlide slide, SlidePreviewRenderParams renderParams, CustomSlide cacheOwner = null)
	{
		// A null slide is rejected up front because both the cache key and the render read from
		// it.
		if (slide == null) throw new InvalidOperationException();
		// Highlight and exclude-text renders depend on the element selection, which the cache key
		// does not distinguish, so they are drawn fresh every time and never cached.
		if (renderParams.ElementsRenderOption != ElementsRenderOption.None)
		{
			return DrawSlidePreviewToBitmap(slide, renderParams);
		}

		// When a cache owner is given, previews are keyed and invalidated by that slide rather
		// than by the slide being drawn.
		var bitmapOwner = cacheOwner ?? slide;
		var cachedBitmap = _bitmapCache.Get(new SlidePreviewBitmapKey(bitmapOwner, renderParams));
		// The gate serialises re-rendering, invalidation and handle creation, so a reader never
		// sees a half-replaced bitmap.
		using (cachedBitmap.Gate.EnterScope())
		{
			if (!IsCachedBitmapAcceptable(cachedBitmap, renderParams))
			{
				// Setting the flag only after UpdateBitmap succeeds means a throwing render leaves
				// the entry invalid, and the next call retries.
				cachedBitmap.UpdateBitmap(DrawSlidePreviewToBitmap(slide, renderParams));
				cachedBitmap.IsBitmapValid = true;
			}

			// The handler is attached only once per cache entry; without this flag every request
			// would add another subscription to the owner's event.
			if (!cachedBitmap.IsInvalidateAttached)
			{
				// A weak reference lets the cache evict the entry even though the slide's event
				// still holds the handler.
				var cachedBitmapEntry = new WeakReference<CachedBitmap>(cachedBitmap);
				bitmapOwner.VisualInvalidated += () =>
				{
					if (cachedBitmapEntry.TryGetTarget(out var target))
					{
						using (target.Gate.EnterScope())
						{
							// Only the flag is cleared here; the bitmap itself is replaced lazily
							// on the next request.
							target.IsBitmapValid = false;
						}
					}
				};
				cachedBitmap.IsInvalidateAttached = true;
			}

			// Create a new handle for sharing the updated bitmap data. Note that this must be done in a locked context so that
			// invalidates in another thread can't cause the bitmap to become disposed while assigning the new handle.
			return cachedBitmap.CreateHandle();
		}
	}

	/// <summary>
	/// Renders a slide preview on a background thread and provides the result to a callback once complete.
	/// </summary>
	/// <param name="slide">The slide to render an image for.</param>
	/// <param name="renderParams">Records information about how the image should be rendered.</param>
	/// <param name="completedCallback">A callback that's executed once the preview image has been rendered. This callback occurs on the dispatcher thread.</param>
	/// <param name="callbackDispatcher">The dispatcher to use for the callback. This defaults to the calling thread's dispatcher.</param>
	public static void RenderSlidePreviewDeferred(CustomSlide slide, SlidePreviewRenderParams renderParams, Action<CustomSlide, IBitmapHandle> completedCallback, System.Windows.Threading.Dispatcher callbackDispatcher = null)
	{
		// The dispatcher is captured on the calling thread, because once the job runs on a worker
		// CurrentDispatcher would belong to that worker.
		SharedWorkerPool.Queue.AddJob(new SlidePreviewRenderJob(slide, renderParams, completedCallback, callbackDispatcher ?? System.Windows.Threading.Dispatcher.CurrentDispatcher));
	}

	/// <summary>
	/// Attempts to retrieve a bitmap from the slide preview cache if one exists. Does not update the slide preview if the cached version is outdated.
	/// </summary>
	/// <param name="slide">The slide to fetch from the slide preview cache.</param>
	/// <param name="renderParams">Describes how the slide should render.</param>
	/// <param name="bitmap">A representation of the cached slide preview bitmap image.</param>
	/// <returns>True if a bitmap is fetched; false otherwise.</returns>
	public static bool TryGetBitmap(CustomSlide slide, SlidePreviewRenderParams renderParams, [NotNullWhen(true)] out CachedBitmapHandle bitmap)
	{
		bitmap = null;
		// The cache is probed without creating an entry, and no rendering happens here even when
		// the entry is stale.
		if (_bitmapCache.TryGet(new SlidePreviewBitmapKey(slide, renderParams), out var cachedBitmap) && cachedBitmap != null)
		{
			using (cachedBitmap.Gate.EnterScope())
			{
				if (IsCachedBitmapAcceptable(cachedBitmap, renderParams))
				{
					bitmap = cachedBitmap.CreateHandle();
					return true;
				}
			}
		}

		return false;
	}

	private static Func<Vector2<double>> _getCurrentDPIScalar;

	/// <summary>
	/// Sets a function to retrieve the current screen DPI. This is assumed to be run on the UI thread once per tick,
	/// so expensive calls to retrieve the value are not necessary.  This cannot be rebound after setting.
	/// </summary>
	/// <param name="getCurrentDPIScalar">A function to calculate the current dpi.</param>
	public static void SetGetCurrentDPI(Func<Vector2<double>> getCurrentDPIScalar)
	{
		// Binding is allowed only once; a second call throws even when it passes the same
		// function.
		if (_getCurrentDPIScalar != null) throw new NotSupportedException();
		_getCurrentDPIScalar = getCurrentDPIScalar;
	}

	/// <summary>
	/// Determines if a cached bitmap is valid to use.
	/// </summary>
	/// <param name="cachedBitmap">Details for a previous render.</param>
	/// <param name="renderParams">Details for the render that is being requested.</param>
	/// <returns>True if the cached bitmap can be used.</returns>
	private static bool IsCachedBitmapAcceptable(CachedBitmap cachedBitmap, SlidePreviewRenderParams renderParams)
	{
		// reuse bitmaps that are at least the required size to support shrinking the window
		if (!cachedBitmap.IsBitmapValid || cachedBitmap.CurrentRenderedBitmap?.BitmapSource == null)
			return false;

		// Example: a cached 400x225 bitmap serves a 320x180 request, but a 480x270 request forces
		// a re-render.
		return cachedBitmap.CurrentRenderedBitmap.BitmapSource.Width >= renderParams.PreviewSize.X &&
			cachedBitmap.CurrentRenderedBitmap.BitmapSource.Height >= renderParams.PreviewSize.Y;
	}

	/// <summary>
	/// Renders a slide preview to a bitmap for display in the UI.
	/// </summary>
	private static RenderedBitmapHandle DrawSlidePreviewToBitmap(
		CustomSlide slide,
		SlidePreviewRenderParams renderParams,
		IReadOnlyDictionary<object, BitmapSource> fullSizeMedia = null)
	{

        // The only failure path is a non-positive pixel size after DPI scaling, which is reported
        // as an argument error.
        if (!DrawSlidePreview(slide, renderParams, fullSizeMedia, out var renderedSlide))
		{
			throw new ArgumentException($"Cannot render a slide preview at {renderParams.PreviewSize}; both dimensions must be positive.", nameof(renderParams));
		}

		return renderedSlide;
	}

	/// <summary>
	/// Draws a slide to a RenderTargetBitmap.
	/// </summary>
	/// <param name="slide">The slide model to draw.</param>
	/// <param name="renderParams">Information about how to render this bitmap.</param>
	/// <param name="fullSizeMedia">Full-size images for media, used in place of the sampled thumbnails where present.</param>
	/// <param name="renderedSlide">Out. The rendered slide. May be null depending on return value.</param>
	/// <returns>True if the slide was successfully rendered; false otherwise.</returns>
	private static bool DrawSlidePreview(CustomSlide slide, SlidePreviewRenderParams renderParams, IReadOnlyDictionary<object, BitmapSource> fullSizeMedia, [NotNullWhen(true)] out RenderedBitmapHandle renderedSlide)
    {
		var drawingVisual = new System.Windows.Media.DrawingVisual();
		using (var dc = drawingVisual.RenderOpen())
		{
			// In exclusive-highlight mode the background is plain black, so the highlighted
			// elements stand out from it.
			if (renderParams.IncludeBackground && renderParams.ElementsRenderOption == ElementsRenderOption.ExclusiveHighlight)
			{
				dc.DrawRectangle(System.Windows.Media.Brushes.Black, null,
					new Rect(Vector2<double>.Zero, renderParams.PreviewSize.Cast<double>()));
			}

			// The advanced setting that ignores background colours can be overridden per render by
			// ForceBackgroundColorDraw.
			var includeSecondaryBackground = !AdvancedSettings.IgnoreBackgroundColors || renderParams.ForceBackgroundColorDraw;
			if (renderParams.IncludeBackground && renderParams.ElementsRenderOption != ElementsRenderOption.ExclusiveHighlight && includeSecondaryBackground)
			{
				// note: we have to draw the background even if it's just the secondary background
				// because WPF will clear the background when rendering to an image
				var backgroundColor = slide.UseBackgroundColor ? slide.BackgroundColor : renderParams.SecondaryBackground;
				dc.DrawRectangle(new SolidColorBrush(backgroundColor), null, new Rect(Vector2<double>.Zero, renderParams.PreviewSize.Cast<double>()));
			}

			var includeBackgroundMedia = renderParams.IncludeBackgroundMedia;
			if (includeBackgroundMedia)
			{
				var sampleInfo = slide.BackgroundMediaSampler?.Invoke();
				var renderedSize = renderParams.PreviewSize.Cast<double>();
				// A preloaded full-size image is preferred over the sampled thumbnail; either way,
				// drawing still requires sample info for its scale behaviour.
				var renderedMedia = (slide.BackgroundMedia != null ? fullSizeMedia?.GetValueOrDefault(slide.BackgroundMedia) : null) ?? sampleInfo?.Source;
				if (sampleInfo != null && renderedMedia != null)
				{
					var scale = new Vector2<double>(renderedMedia.Width, renderedMedia.Height);
					switch (sampleInfo.ScaleBehavior)
					{
						case Pro.ssAPI.ScaleBehavior.FitWithMarginScaling:
						case Pro.ssAPI.ScaleBehavior.FillViaCropping:
							// Fit and crop both compute a fitted size here; cropping differs only
							// in being forced to centre alignment below.
							scale = scale.ScaleToFitSize(renderedSize);
							break;
						case Pro.ssAPI.ScaleBehavior.FillViaScaling:
							scale = scale.ScaleToFillSize(renderedSize);
							break;
						case Pro.ssAPI.ScaleBehavior.Stretch:
							scale = renderedSize;
							break;
					}

					// The leftover space per axis, e.g. an 800x450 canvas with a 600x450 fitted
					// image leaves (200, 0) for alignment to distribute.
					var xy = renderedSize - scale;
					switch (sampleInfo.ScaleBehavior)
					{
						case Pro.ssAPI.ScaleBehavior.FitWithMarginScaling:
						case Pro.ssAPI.ScaleBehavior.FillViaScaling:
						case Pro.ssAPI.ScaleBehavior.FillViaCropping:
							// Stretch skips alignment, since its leftover space is zero.
							xy = Pro.ssAPI.ScaleAlignmentHelper.GetAlignedPosition(sampleInfo.ScaleBehavior == Pro.ssAPI.ScaleBehavior.FillViaCropping ? Pro.ssAPI.ScaleAlignment.Center : sampleInfo.ScaleAlignment, sampleInfo.FlipHorizontally, sampleInfo.FlipVertically, xy);
							break;
					}

					dc.DrawImage(renderedMedia, new Rect(xy, scale));
				}
			}
			
			// draw all of the elements
			foreach (var elem in slide.Elements.OfType<BezierPath>().OrderBy(e => e.ZOrder))
			{
				// With no selection list, no element counts as selected.
				var isSelected = renderParams.SlideElements?.Contains(elem) ?? false;
				var isExclusiveHighlight = renderParams.ElementsRenderOption == ElementsRenderOption.ExclusiveHighlight;
				var excludeTextShape = isExclusiveHighlight || (renderParams.ElementsRenderOption == ElementsRenderOption.ExcludeText && isSelected);

				// Exclusive highlight draws only the selected elements; every other mode draws all
				// of them.
				if (renderParams.ElementsRenderOption != ElementsRenderOption.ExclusiveHighlight || isSelected)
				{
					var flags = new BezierPathRenderParams(ShowShapeFill: !excludeTextShape,
						RenderNonSelectedElements: isExclusiveHighlight,
						RenderPlaceholder: true,
						RenderWebContentInteractionLayers: true,
						RenderTextPlaceholder: renderParams.IncludeTextPlaceholder,
						RenderingScalar: renderParams.PreviewSize.X / slide.Size.X,
						BackgroundMediaThumbnailCache: fullSizeMedia,
						Mode: RenderingMode.Preview,
						// previews don't update when the transition time changes, so instead of showing the threshold opacity just always show the build out state.
						CurrentBuild: 0,
						IncludeLinkIndicator: renderParams.IncludeLinkIndicator
						);
					
					BezierPathRenderer.DrawBezierPath(elem, dc, flags);
				}
			}
		}

		// Without a bound DPI function, or when the screen scalar is off, rendering happens at 1:1
		// and 96 DPI.
		var screenScalar = renderParams.UseScreenScalar && _getCurrentDPIScalar != null ? _getCurrentDPIScalar.Invoke() : Vector2<double>.One;
		// Rounding up keeps fractional scaled sizes from being truncated, e.g. 100.5 pixels
		// becomes 101.
		var bitmapSize = renderParams.PreviewSize.Cast<double>().ComponentwiseProduct(screenScalar).Ceiling().Cast<int>();
		var dpi = screenScalar * DPI;
		if (bitmapSize.X > 0 && bitmapSize.Y > 0)
		{
			var surface = new Pro.Common.Utility.DisposableRenderTargetBitmap(bitmapSize.X, bitmapSize.Y, dpi.X, dpi.Y, PixelFormat);
			surface.Render(drawingVisual);
			// Freezing makes the bitmap readable from other threads, which the cache and the
			// deferred callbacks depend on.
			surface.Freeze();

			renderedSlide = new RenderedBitmapHandle(Vector2<double>.Zero, new Vector2<double>(surface.Width, surface.Height), surface);
			return true;
		}

		Log.Error("Attempted to render an image with size:({0}, {1}). Height and Width must be a positive integer.\nOrigin Values:\n\tPreviewSize = {2}\n\tScalar = {3}",
			bitmapSize.X, bitmapSize.Y, renderParams.PreviewSize, screenScalar);
		renderedSlide = null;
		return false;
	}
}
