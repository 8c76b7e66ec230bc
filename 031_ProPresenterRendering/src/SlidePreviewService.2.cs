/*
 * Exposes the static slide preview renderer through the service interface, rendering either on the
 * caller's thread or on the imaging threads.
 */
using System.Threading.Tasks;
using Pro.Common.Components;
using Pro.Common.Utility;
using ProPresenter.DO.Slide.Custom;

namespace ProPresenter.Rendering;

/// <inheritdoc />
public class SlidePreviewService : ISlidePreviewService
{
	/// <inheritdoc />
	public IBitmapHandle RenderSlidePreview(CustomSlide slide, SlidePreviewRenderParams renderParams)
	{
		// No cache owner is passed, so the slide itself owns its cached preview.
		return SlidePreviewRenderer.RenderSlidePreview(slide, renderParams);
	}

	/// <inheritdoc />
	public async Task<IBitmapHandle> RenderSlidePreviewAsync(CustomSlide slide, SlidePreviewRenderParams renderParams)
	{
		// Runs the same synchronous render, including its cache lookup, off the calling thread.
		return await ImagingThreads.RunAsync(() => RenderSlidePreview(slide, renderParams));
	}
}
