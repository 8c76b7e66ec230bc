/*
 * Four directions for DVD navigation: right, left, up, down.
 */
namespace ProPresenter.BO.RenderingEngine.Entities.Enum
{
    public enum RVDVDNavigationDirection
    {
        Right,
        Left,
        Up,
        Down
    }
}
