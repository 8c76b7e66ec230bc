/*
 * Signature of RenderedSlideChanged: it takes only SlideRenderedEventArgs and has no sender.
 */
namespace ProPresenter.BO.RenderingEngine.Renderer
{
    public delegate void SlideRenderedEventHandler(SlideRenderedEventArgs e);
}
