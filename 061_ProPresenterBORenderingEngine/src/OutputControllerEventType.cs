/*
 * Output controller events: move next, move previous, close, or None.
 */
namespace ProPresenter.BO.RenderingEngine
{
    public enum OutputControllerEventType
    {
        MoveNext,
        MovePrevious,
        Close,
        None
    }
}
