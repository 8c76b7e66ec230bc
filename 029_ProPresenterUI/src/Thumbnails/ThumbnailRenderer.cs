using System.Windows;
using System.Windows.Media;
using Pro.Common.Components;
using Pro.Common.Mathematics;
using Pro.Common.Nullability;
using Pro.Common.Utility;
using Pro.DO.Triggering;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.PanelViewSettings;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Media;
using ProPresenter.Rendering;

namespace ProPresenter.UI.Thumbnails;

public static class ThumbnailRenderer
{
	private static readonly PixelFormat PixelFormat = PixelFormats.Pbgra32;
	private const double SCREEN_DPI = 96.0;
	private const double PRINT_DPI = 300.0;

	/// <summary>
	/// Renders the thumbnails of the cues.
	/// </summary>
	/// <param name="cues">An enumerable list of the cues.</param>
	/// <param name="availableWidth">The available width for the thumbnails.</param>
	/// <param name="completedCallback">An Action to be executed once all thumbnails have been rendered.</param>
	public static void RenderThumbnails(IEnumerable<ArrangedCue> cues, double availableWidth, Action<IEnumerable<DisposableRenderTargetBitmap>> completedCallback, IApp? app)
	{
		var cueArray = cues.ToArray();
		var renderedThumbnails = new DisposableRenderTargetBitmap?[cueArray.Length];
		var renderedCount = 0;

		// Completion callback for each thumbnail render
		void OnRenderFinished(int index, IBitmapHandle bitmap)
		{
			var thumbnail = new Thumbnail
			{
				Source = cueArray[index],
				Index = index + 1,
				PreviewImage = bitmap,
				ViewSettings = new ThumbnailViewSettings(app) { ShowScrimItems = false },
				ShowBuildProgress = false,
				HideCheckerboard = true,
			};

			// Measure, layout and render the thumbnail
			thumbnail.Measure(new(availableWidth, double.PositiveInfinity)); 
			// Arranging at the desired size gives the element the measured height, which was
			// unbounded during measure.
			thumbnail.Arrange(new(thumbnail.DesiredSize));
			thumbnail.UpdateLayout();

			// Use the actual size of the thumbnail to determine the size of the render target bitmap
			// Change the DPI of the render target bitmap to 300 for better quality
			var bitmapWidth = ToPrintDpiLength(thumbnail.ActualWidth);
			var bitmapHeight = ToPrintDpiLength(thumbnail.ActualHeight);
			// Dimensions are truncated to int, so a 100.5-pixel-wide layout at 300 DPI (314.06)
			// becomes 314 pixels.
			var renderTarget = new DisposableRenderTargetBitmap((int)bitmapWidth, (int)bitmapHeight, PRINT_DPI, PRINT_DPI, PixelFormat); 
			renderTarget.Render(thumbnail);
			// Freezing makes the bitmap read-only before it is handed to the callback.
			renderTarget.Freeze();

			renderedThumbnails[index] = renderTarget;

			// Renders may finish in any order; the callback fires once, after the last one, with
			// every slot of the array filled.
			if (++renderedCount == cueArray.Length)
			{
				completedCallback(renderedThumbnails!);
			}

			// Dispose of the preview image immediately after rendering is done
			bitmap.Dispose();
		}

		for (var i = 0; i < cueArray.Length; i++)
		{
			// Each iteration gets its own copy so the deferred callback uses the index of its cue.
			var index = i; // Capture the index in a local variable for the closure
			var arrangedCue = cueArray[index];
			var customSlide = arrangedCue.Source.SlideAction?.Slide as CustomSlide;
			// A cue whose slide action is missing or not a custom slide throws here and stops the
			// loop for the rest of the cues.
			customSlide.ThrowWhenNull("slide");

			var presentation = arrangedCue.Source.ParentPresentation;
			var mediaAction = ((Cue)arrangedCue.Source).Actions.OfType<MediaAction>().FirstOrDefault();
			var backgroundColor = GetBackgroundColor(customSlide, mediaAction, presentation);

			// At 300 over 96 DPI, a 320-unit width becomes 1000 pixels; height follows the cue's
			// aspect ratio, e.g. 1000 / 1.6 = 625.
			var printWidth = ToPrintDpiLength(availableWidth);
			var renderParams = new SlidePreviewRenderParams(
				PreviewSize: new Vector2<double>(printWidth, printWidth / arrangedCue.ThumbnailAspectRatio).Cast<int>(),
				IncludeBackground: presentation?.UseBackgroundColor ?? false,
				IncludeBackgroundMedia: false,
				SecondaryBackground: backgroundColor,
				ElementsRenderOption: ElementsRenderOption.IncludeEditableElements,
				SlideElements: null,
				UseScreenScalar: false,
				IncludeLinkIndicator: false
			);
			SlidePreviewRenderer.RenderSlidePreviewDeferred(
				slide: customSlide,
				renderParams: renderParams,
				completedCallback: (customSlide, bitmap) => OnRenderFinished(index, bitmap)
			);
		}
	}

	/// <summary>
	/// Screen units are 1/96 inch, so multiplying by 300/96 keeps the same physical size at print
	/// resolution.
	/// </summary>
	private static double ToPrintDpiLength(double length) => length * PRINT_DPI / SCREEN_DPI;

	/// <summary>
	/// Gets the background color of the slide using a priority list starting with the transparent color for slide layer media, 
	/// then the slide/presentation background colors if used, then falling back to
	/// the screen color.
	/// </summary>
	private static Color GetBackgroundColor(CustomSlide slide, MediaAction? mediaAction, IPresentation? parentPresentation)
	{
		// If this is a slide layer media action, the background color should be transparent regardless of the background colors
		if (mediaAction != null && mediaAction.TriggerLayer == TriggerLayer.Foreground) 
		{
			// Foreground-layer media takes priority over any slide or presentation background color.
			return Colors.Transparent;
		}

		if (slide.UseBackgroundColor)
		{
			return slide.BackgroundColor;
		}

		if (parentPresentation != null && parentPresentation.UseBackgroundColor)
		{
			return parentPresentation.BackgroundColor;
		}

		// Reached only when neither the slide nor the presentation enables its own background
		// color.
		return DO.Settings.Display.Settings.ScreenColor;
	}
}
