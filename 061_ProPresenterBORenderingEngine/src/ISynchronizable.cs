/*
 * Exposes a settable flag for whether the drawing state is valid.
 */
namespace ProPresenter.BO.RenderingEngine
{
    public interface ISynchronizable
    {
        bool IsValidDrawingState { get; set; }
    }
}
