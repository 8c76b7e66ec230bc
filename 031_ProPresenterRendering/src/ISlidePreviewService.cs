namespace ProPresenter.Rendering;

using System.Threading.Tasks;
using Pro.Common.Components;
using ProPresenter.DO.Slide.Custom;

/// <summary>
/// Renders slide previews for callers that take the renderer as a service.
/// </summary>
public interface ISlidePreviewService
{
	IBitmapHandle RenderSlidePreview(CustomSlide slide, SlidePreviewRenderParams renderParams);

	/// <summary>
	/// Renders off the calling thread.
	/// </summary>
	Task<IBitmapHandle> RenderSlidePreviewAsync(CustomSlide slide, SlidePreviewRenderParams renderParams);
}
