/*
 * Renders custom slides into frozen bitmaps, either for on-screen previews through a shared cache
 * or, for export, uncached at the slide's own size with full-size media preloaded.
 * RenderSlidePreview and TryGetBitmap share one static BitmapCache keyed by slide and render
 * parameters. A cached bitmap is reused only when it is at least the requested size; otherwise it
 * is redrawn. The slide's VisualInvalidated event clears the entry's IsBitmapValid flag.
 * DrawSlidePreview paints into a DrawingVisual and then rasterizes it, scaled by an optional
 * screen DPI provider that SetGetCurrentDPI can install once. Deferred requests are queued as jobs
 * on a shared worker pool.
 */
namespace ProPresenter.Rendering;

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using Pro.Common;
using Pro.Common.Background;
using Pro.Common.Cache;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Logging;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using Pro.Editor;
using ProPresenter.DO.Export;
using ProPresenter.DO.Media;
using static ProPresenter.DO.Settings.Advanced;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using Pro.ssAPI;
using ProPresenter.Rendering.Jobs;
using Rect = System.Windows.Rect;

public static class SlidePreviewRenderer
{
	private const int DPI = 96;

	/// <summary>
	/// Premultiplied 32-bit BGRA, assigned in the static constructor and used for every render
	/// target created here.
	/// </summary>
	private static readonly PixelFormat PixelFormat;

	/// <summary>
	/// Shared by RenderSlidePreview and TryGetBitmap. Each entry's Gate must be held while its
	/// bitmap or flags are read or changed.
	/// </summary>
	private static readonly BitmapCache<SlidePreviewBitmapKey> _bitmapCache;

	/// <summary>
	/// Null until SetGetCurrentDPI runs; while null, every render uses a scale of one.
	/// </summary>
	private static Func<Vector2<double>> _getCurrentDPIScalar;

	static SlidePreviewRenderer()
	{
		PixelFormat = PixelFormats.Pbgra32;
		_bitmapCache = new BitmapCache<SlidePreviewBitmapKey>();
		// The export renderer is registered as soon as this class is first used.
		ExportPrompt.SetRenderImage(RenderExportImageAsync);
	}

	public static async Task<IBitmapHandle> RenderExportImageAsync(CustomSlide slide, Color secondaryBackgroundColor, bool includeBackground, bool includeMedia)
	{
		// Element media is cast to object so the background media, of another type, can be
		// appended to the same sequence.
		IEnumerable<object> trackedMedia = from media in CustomSlide.GetTrackedMediaFromElements(slide.Elements)
			select media as object;
		object backgroundMedia = slide.BackgroundMedia;
		if (!includeMedia)
		{
			backgroundMedia = null;
		}
		IEnumerable<object> allMedia = trackedMedia.Append(backgroundMedia);
		Dictionary<object, global::System.Windows.Media.Imaging.BitmapSource> fullSizeMedia = new Dictionary<object, global::System.Windows.Media.Imaging.BitmapSource>();
		// OfType drops the null appended when media is excluded. Distinct loads shared media once.
		// Failed loads are left out so drawing falls back to the sampler's image.
		foreach (VisualMedia visualMedia in allMedia.OfType<VisualMedia>().Distinct())
		{
			global::System.Windows.Media.Imaging.BitmapSource bitmapSource;
			bitmapSource = await visualMedia.LoadFullSizeThumbnailAsync();
			if (bitmapSource != null)
			{
				fullSizeMedia[visualMedia] = bitmapSource;
			}
		}
		// Renders at the slide's own size with the screen scalar off and the background colour
		// forced, bypassing the cache entirely.
		return DrawSlidePreviewToBitmap(slide, new SlidePreviewRenderParams(slide.Size.Cast<int>(), includeBackground, includeMedia, secondaryBackgroundColor, ElementsRenderOption.None, null, IncludeTextPlaceholder: false, IncludeLinkIndicator: false, ForceBackgroundColorDraw: true, UseScreenScalar: false), fullSizeMedia);
	}

	public static IBitmapHandle RenderSlidePreview(CustomSlide slide, SlidePreviewRenderParams renderParams, CustomSlide cacheOwner = null)
	{
		if (slide == null)
		{
			throw new InvalidOperationException();
		}
		// Highlight and exclusion renders are never cached; they are drawn fresh on every call.
		if (renderParams.ElementsRenderOption != ElementsRenderOption.None)
		{
			return DrawSlidePreviewToBitmap(slide, renderParams);
		}
		// With a cacheOwner, the bitmap is stored under the owner's key and invalidated by the
		// owner's VisualInvalidated event, not the rendered slide's.
		CustomSlide key = cacheOwner ?? slide;
		CachedBitmap cachedBitmap = _bitmapCache.Get(new SlidePreviewBitmapKey(key, renderParams));
		// The gate is held across check, redraw and subscription, and the invalidation handler
		// takes the same gate, so these steps do not interleave for one entry.
		using (cachedBitmap.Gate.EnterScope())
		{
			// For example, a cached 320x180 bitmap serves a 160x90 request, but a 640x360 request
			// redraws and replaces it.
			CachedBitmapHandle cachedBitmapHandle = cachedBitmap.TryCreateHandle((BitmapSource source) => IsLargeEnough(source, renderParams));
			if (cachedBitmapHandle == null)
			{
				cachedBitmapHandle = cachedBitmap.UpdateBitmapAndCreateHandle(DrawSlidePreviewToBitmap(slide, renderParams));
			}
			if (!cachedBitmap.IsInvalidateAttached)
			{
				// A weak reference keeps the slide's event from holding the cache entry alive.
				WeakReference<CachedBitmap> entry = new WeakReference<CachedBitmap>(cachedBitmap);
				key.VisualInvalidated += delegate
				{
					if (entry.TryGetTarget(out var target))
					{
						using (target.Gate.EnterScope())
						{
							target.IsBitmapValid = false;
						}
					}
				};
				// The flag keeps each entry to a single invalidation handler, however often it is
				// rendered.
				cachedBitmap.IsInvalidateAttached = true;
			}
			return cachedBitmapHandle;
		}
	}

	public static void RenderSlidePreviewDeferred(CustomSlide slide, SlidePreviewRenderParams renderParams, Action<CustomSlide, IBitmapHandle> completedCallback, Dispatcher callbackDispatcher = null, Action<Exception> failedCallback = null)
	{
		// The default dispatcher is captured here, on the calling thread, not on the worker that
		// runs the job.
		SlidePreviewRenderJob slidePreviewRenderJob = new SlidePreviewRenderJob(slide, renderParams, completedCallback, callbackDispatcher ?? Dispatcher.CurrentDispatcher, failedCallback);
		SharedWorkerPool.Queue.AddJob(slidePreviewRenderJob);
	}

	/// <summary>
	/// Looks the bitmap up without ever drawing. It is keyed by the slide itself, so entries stored
	/// under a cacheOwner are only found by passing that owner. It returns false when there is no
	/// entry or the bitmap is too small.
	/// </summary>
	public static bool TryGetBitmap(CustomSlide slide, SlidePreviewRenderParams renderParams, [NotNullWhen(true)] out CachedBitmapHandle bitmap)
	{
		bitmap = null;
		if (!_bitmapCache.TryGet(new SlidePreviewBitmapKey(slide, renderParams), out var value) || value == null)
		{
			return false;
		}
		using (value.Gate.EnterScope())
		{
			return (bitmap = value.TryCreateHandle((BitmapSource source) => IsLargeEnough(source, renderParams))) != null;
		}
	}

	public static void SetGetCurrentDPI(Func<Vector2<double>> getCurrentDPIScalar)
	{
		// Can be set once only; a second call throws, even with the same function.
		if (_getCurrentDPIScalar != null)
		{
			throw new NotSupportedException();
		}
		_getCurrentDPIScalar = getCurrentDPIScalar;
	}

	/// <summary>
	/// Both width and height must reach the requested size; BitmapSource sizes are in
	/// device-independent units, so DPI scaling does not affect the check.
	/// </summary>
	private static bool IsLargeEnough(global::System.Windows.Media.Imaging.BitmapSource source, SlidePreviewRenderParams renderParams)
	{
		if (source.Width >= renderParams.PreviewSize.X)
		{
			return source.Height >= renderParams.PreviewSize.Y;
		}
		return false;
	}

	private static RenderedBitmapHandle DrawSlidePreviewToBitmap(CustomSlide slide, SlidePreviewRenderParams renderParams, IReadOnlyDictionary<object, global::System.Windows.Media.Imaging.BitmapSource> fullSizeMedia = null)
	{
		// DrawSlidePreview fails only when the computed pixel size is not positive in both
		// dimensions.
		if (!DrawSlidePreview(slide, renderParams, fullSizeMedia, out var renderedSlide))
		{
			throw new ArgumentException($"Cannot render a slide preview at {renderParams.PreviewSize}; both dimensions must be positive.", "renderParams");
		}
		return renderedSlide;
	}

	/// <summary>
	/// Painter's order: black fill for exclusive highlight, then background color, then background
	/// media, then shapes by ZOrder. Later draws cover earlier ones.
	/// </summary>
	private static bool DrawSlidePreview(CustomSlide slide, SlidePreviewRenderParams renderParams, IReadOnlyDictionary<object, global::System.Windows.Media.Imaging.BitmapSource> fullSizeMedia, [NotNullWhen(true)] out RenderedBitmapHandle renderedSlide)
	{
		DrawingVisual drawingVisual = new DrawingVisual();
		using (DrawingContext drawingContext = drawingVisual.RenderOpen())
		{
			// Under exclusive highlight, a black fill replaces the background colour so that only
			// the selected shapes stand out.
			if (renderParams.IncludeBackground && renderParams.ElementsRenderOption == ElementsRenderOption.ExclusiveHighlight)
			{
				drawingContext.DrawRectangle(Brushes.Black, null, (Rect)new global::Pro.Common.Mathematics.Rect<double>(Vector2<double>.Zero, renderParams.PreviewSize.Cast<double>()));
			}
			// The IgnoreBackgroundColors setting suppresses the colour fill unless the caller
			// forces it, as the export path does.
			bool drawBackgroundColor = !Settings.IgnoreBackgroundColors || renderParams.ForceBackgroundColorDraw;
			if (renderParams.IncludeBackground && renderParams.ElementsRenderOption != ElementsRenderOption.ExclusiveHighlight && drawBackgroundColor)
			{
				Color color = (slide.UseBackgroundColor ? slide.BackgroundColor : renderParams.SecondaryBackground);
				drawingContext.DrawRectangle(new SolidColorBrush(color), null, (Rect)new global::Pro.Common.Mathematics.Rect<double>(Vector2<double>.Zero, renderParams.PreviewSize.Cast<double>()));
			}
			// Background media is governed by its own flag, independent of IncludeBackground.
			if (renderParams.IncludeBackgroundMedia)
			{
				SampleMediaInfo mediaInfo = slide.BackgroundMediaSampler?.Invoke();
				Vector2<double> previewSize = renderParams.PreviewSize.Cast<double>();
				// A preloaded full-size image wins over the sampler's image. Nothing is drawn
				// without sampler info, because the scale behaviour comes from it.
				ImageSource source = ((slide.BackgroundMedia == null) ? null : fullSizeMedia?.GetValueOrDefault(slide.BackgroundMedia));
				if (source == null)
				{
					source = mediaInfo?.Source;
				}
				if (mediaInfo != null && source != null)
				{
					Vector2<double> imageSize = new Vector2<double>(source.Width, source.Height);
					switch (mediaInfo.ScaleBehavior)
					{
					case ScaleBehavior.ScaleToFit:
					case ScaleBehavior.ScaleAndBlur:
						imageSize = ScaleHelper.ScaleToFitSize(imageSize, in previewSize);
						break;
					case ScaleBehavior.ScaleToFill:
						imageSize = ScaleHelper.ScaleToFillSize(imageSize, in previewSize);
						break;
					case ScaleBehavior.StretchToFill:
						imageSize = previewSize;
						break;
					}
					// Leftover space between preview and image, negative on an axis where a filled
					// image overflows. For StretchToFill it is (0,0). Behaviours not listed above
					// keep the native size and use this difference directly, putting the image's
					// far corner on the preview's far corner.
					Vector2<double> imagePosition = previewSize - imageSize;
					ScaleBehavior scaleBehavior = mediaInfo.ScaleBehavior;
					if (scaleBehavior == ScaleBehavior.ScaleToFit || scaleBehavior == ScaleBehavior.ScaleToFill || scaleBehavior == ScaleBehavior.ScaleAndBlur)
					{
						// Scale-and-blur is always centered, whatever alignment is set. Flips still
						// apply.
						imagePosition = ScaleAlignmentHelper.GetAlignedPosition((mediaInfo.ScaleBehavior == ScaleBehavior.ScaleAndBlur) ? ScaleAlignment.MiddleCenter : mediaInfo.ScaleAlignment, mediaInfo.FlipHorizontally, mediaInfo.FlipVertically, imagePosition);
					}
					drawingContext.DrawImage(source, (Rect)new global::Pro.Common.Mathematics.Rect<double>(imagePosition, imageSize));
				}
			}
			// Only BezierPath elements are drawn, sorted by ZOrder so that higher values paint
			// over lower ones.
			BezierPath[] bezierPaths = slide.Elements.OfType<BezierPath>().OrderBy((BezierPath e) => e.ZOrder)
				.ToArray();
			foreach (BezierPath bezierPath in bezierPaths)
			{
				// A null SlideElements means no element counts as selected.
				bool isSelected = renderParams.SlideElements?.Contains(bezierPath) ?? false;
				bool exclusiveHighlight = renderParams.ElementsRenderOption == ElementsRenderOption.ExclusiveHighlight;
				// The base layer is dropped under exclusive highlight, and for selected elements
				// under ExcludeText.
				bool includeBaseLayer = !exclusiveHighlight && (renderParams.ElementsRenderOption != ElementsRenderOption.ExcludeText || !isSelected);
				// Under exclusive highlight only selected shapes are drawn at all; otherwise every
				// shape is drawn.
				if (!exclusiveHighlight || (exclusiveHighlight && isSelected))
				{
					// The scale comes from width alone: a 480-wide preview of a 1920-wide slide
					// gives 0.25, which is also applied vertically.
					BezierPathRenderParams bezierPathRenderParams = new BezierPathRenderParams(includeBaseLayer, exclusiveHighlight, includeRotation: true, includePosition: true, renderParams.IncludeTextPlaceholder, renderParams.PreviewSize.X / slide.Size.X, fullSizeMedia, RenderingMode.Preview, 0, renderParams.IncludeLinkIndicator);
					BezierPathRenderer.DrawBezierPath(bezierPath, drawingContext, bezierPathRenderParams);
				}
			}
		}
		// The screen scalar applies only when the parameters ask for it and a provider has been
		// installed.
		Vector2<double> dpiScalar = (renderParams.UseScreenScalar && _getCurrentDPIScalar != null) ? _getCurrentDPIScalar() : Vector2<double>.One;
		// The pixel size is rounded up: a 300x169 preview at scalar 1.25 gives 375x211.25, rounded
		// to 375x212, rendered at 120 DPI.
		Vector2<int> pixelSize = (renderParams.PreviewSize.Cast<double>().ComponentwiseProduct(dpiScalar).Ceiling()).Cast<int>();
		Vector2<double> dpi = dpiScalar * 96.0;
		if (pixelSize.X > 0 && pixelSize.Y > 0)
		{
			DisposableRenderTargetBitmap disposableRenderTargetBitmap = new DisposableRenderTargetBitmap(pixelSize.X, pixelSize.Y, dpi.X, dpi.Y, PixelFormat);
			disposableRenderTargetBitmap.Render(drawingVisual);
			// Freezing makes the bitmap read-only, so other threads can use it.
			disposableRenderTargetBitmap.Freeze();
			// Width and Height are in device-independent units, so the 375x212 bitmap at 120 DPI
			// reports 300x169.6, close to the requested preview size.
			renderedSlide = new RenderedBitmapHandle(Vector2<double>.Zero, new Vector2<double>(disposableRenderTargetBitmap.Width, disposableRenderTargetBitmap.Height), disposableRenderTargetBitmap);
			return true;
		}
		Log.Error("Attempted to render an image with size:({0}, {1}). Height and Width must be a positive integer.\nOrigin Values:\n\tPreviewSize = {2}\n\tScalar = {3}", pixelSize.X, pixelSize.Y, renderParams.PreviewSize, dpiScalar);
		renderedSlide = null;
		return false;
	}
}
