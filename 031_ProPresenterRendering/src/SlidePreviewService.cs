/*
 * An instance wrapper over the static SlidePreviewRenderer. The async variant runs the same cached
 * render on ImagingThreads, and neither variant passes a cache owner.
 */
namespace ProPresenter.Rendering;

using System.Threading.Tasks;
using Pro.Common.Components;
using Pro.Common.Utility;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;

public class SlidePreviewService : ISlidePreviewService
{
	public IBitmapHandle RenderSlidePreview(CustomSlide slide, SlidePreviewRenderParams renderParams)
	{
		return SlidePreviewRenderer.RenderSlidePreview(slide, renderParams);
	}

	public async Task<IBitmapHandle> RenderSlidePreviewAsync(CustomSlide slide, SlidePreviewRenderParams renderParams)
	{
		return await ImagingThreads.RunAsync(() => SlidePreviewRenderer.RenderSlidePreview(slide, renderParams));
	}
}
